/*
 * Holds a user id and two optional dates, each null until set.
 */
using ValleLio.Lib.Clisans;
using System;

namespace ValleLio.Lib.CLib
{
    public class RaporCL
    {
        public long KullaniciID { get; set; }
        public DateTime? BslTarih { get; set; }
        public DateTime? BtsTarih { get; set; }
    }
}
