/*
 * Plain settable properties for a user, its organisation, licence limits, dates and the machine
 * and addresses it works from; there is no behaviour or validation.
 */
using System;
using System.Collections.Generic;

namespace ValleLio.Lib.CLib
{
    public  class KullaniciBilgileriCL
    {
        public long KullaniciId { get; set; }
        public string KullaniciKod { get; set; }
        public string KullaniciAdi { get; set; }
        public string KurumKod { get; set; }
        public long KurumID { get; set; }
        public string KullaniciAd { get; set; }
        public string Password { get; set; }
        public bool Kilitli { get; set; }
        public string XPassword { get; set; }
        public short HataTipi { get; set; }
        public bool SunucuLokasyon { get; set; }
        /// <summary>
        /// No constructor creates this list, so it is null until assigned.
        /// </summary>
        public List<ServisKullaniciIzinAdresCL> IzinAdresList { get; set; }
        public long CalisilanFirmaId { get; set; }
        public int FirmaListesindeTamYetkili { get; set; }
        public int LisansFirmaSayisi { get; set; }        
        public int ProgramiKaydaKilitle{ get; set; }
        public int OtomatikOdeme { get; set; }
        public int TolereAy { get; set; }
        /// <summary>
        /// Nullable, so an unset date is null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? MinimumVadeTarihi  { get; set; }
        public DateTime? ProgramSonKullanmaTarihi { get; set; }
        public long BayiID { get; set; }
        public string MusteriAdi { get; set; }
        public string BilgisayarAdi { get; set; }
        public string IcIpAdresi { get; set; }
        public string DisIpAdresi { get; set; }
        public DateTime? Tarih { get; set; }
        public string Saat { get; set; }
        public string MacAdresi { get; set; }
        /// <summary>
        /// These two are the only members with initializers: false here and an empty string for
        /// CpuID, where other strings start null.
        /// </summary>
        public bool MihsapEntegrasyonuVar { get; set; } = false;
        public string CpuID { get; set; } = "";


    }
}
