/*
 * Holds one currency's four rates and date as KKTCKurGetir fills them; Tarih stays null when no
 * lookup runs.
 */
using System;

namespace ValleLio.Lib.CIslem
{
    public class KurBilgisi
    {
  
        public string Cinsi { get; set; }
        public DateTime? Tarih { get; set; }
        public decimal DovizAlis { get; set; }
        public decimal DovizSatis { get; set; }
        public decimal EfektifAlis { get; set; }
        public decimal EfektifSatis { get; set; }
    }
}
