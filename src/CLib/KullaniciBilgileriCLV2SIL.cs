/*
 * Plain data holder with no logic of its own. Every member is an auto-property, so numbers start
 * at zero, flags at false, and strings and IzinAdresList at null until a caller assigns them.
 */
using System.Collections.Generic;

namespace ValleLio.Lib.CLib
{
    public class KullaniciBilgileriCLV2SIL
    {
        public long KullaniciId { get; set; }
        public string KullaniciKod { get; set; }
        public string KurumKod { get; set; }
        public string KullaniciAd { get; set; }
        public string Password { get; set; }
        public bool Kilitli { get; set; }
        public string XPassword { get; set; }
        public short HataTipi { get; set; }
        public bool SunucuLokasyon { get; set; }
        public List<ServisKullaniciIzinAdresCL> IzinAdresList { get; set; }
        public long CalisilanFirmaId { get; set; }
        public int FirmaListesindeTamYetkili { get; set; }
    }
}
