/*
 * Holds customer identifiers, two year values, two codes, an optional date and a total as plain
 * settable properties.
 */
using ValleLio.Lib.Clisans;
using System;

namespace ValleLio.Lib.CLib
{
    public class MusteriCL
    {
        /// <summary>
        /// Only LisansKodu and OdemeNumarasi start empty; MusteriAdi starts null, and
        /// OdemeOlusturmaTarihi has no value until set.
        /// </summary>
        public MusteriCL()
        {
            LisansKodu = "";
            OdemeNumarasi = "";
        }

        public long nID { get; set; }
        public long MusteriID { get; set; }
        public int BslIslemYili { get; set; }
        public int BtsIslemYili { get; set; }
        public string LisansKodu { get; set; }
        public string OdemeNumarasi { get; set; }
        public int SadeceBorclariSorgula { get; set; }
        public DateTime? OdemeOlusturmaTarihi { get; set; }
        public decimal ToplamTutar { get; set; }
        public string MusteriAdi { get; set; }
    }

}
