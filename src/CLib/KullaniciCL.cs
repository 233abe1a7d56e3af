/*
 * Plain record of one user: identity, password and validity dates, audit user ids and dates, flags
 * held as short values, a link id and picture bytes.
 */
using System;

namespace ValleLio.Lib.CLib
{
    public  class KullaniciCL
    {
        public long ID { get; set; }
        public string KODU { get; set; }
        public string ADI { get; set; }
        public string SIFRE { get; set; }
        public DateTime? BSLTARIH { get; set; }
        public DateTime? BTSTARIH { get; set; }
        public long ILKKAYITKULLANICIID { get; set; }
        public DateTime? ILKKAYITTARIHI { get; set; }
        public long SONKAYITKULLANICIID { get; set; }
        public DateTime? SONKAYITTARIHI { get; set; }
        public long SICILID { get; set; }
        public DateTime? SIFREGECERLILIKTARIH { get; set; }
        /// <summary>
        /// Flags such as this one are short, not bool, unlike KayitVarmi below.
        /// </summary>
        public short KILITLI { get; set; }
        public DateTime? KILITTARIH { get; set; }
        public DateTime? SONSIFREGUNCELLEMETARIH { get; set; }
        public short GIRISTESIFREGUNCELLE { get; set; }
        public short SIFREHERZAMANGECERLI { get; set; }
        public short SIFREDEGISTIREMEZ { get; set; }
        public short TEKGIRISLIKKULLANICI { get; set; }
        public short SISTEMYETKISI { get; set; }
        public short PROGRAMYETKISI { get; set; }
        public long LINKID { get; set; }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public byte[] RESIM { get; set; }
        public short DORLEZATEMA { get; set; }
        public bool  KayitVarmi { get; set; }
        public string MACID { get; set; }
        public int FirmaListesindeTamYetkili { get; set; }
        public int MobildeTamYetkili { get; set; }
         /// <summary>
         /// Sets nothing; GC.SuppressFinalize only removes the object from finalization, so every
         /// member starts at its type's default.
         /// </summary>
         public KullaniciCL(){  GC.SuppressFinalize(this);}
    }
   
}
