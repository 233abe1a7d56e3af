/*
 * Plain data holder with no behaviour; its numeric properties start at zero and TabloAdi at null
 * until assigned.
 */
namespace ValleLio.Lib.CLib
{
    public class KullaniciDigerYetkiCL
    {
        public long Id { get; set; }
        public int Tip { get; set; }
        public int IslemYili { get; set; }
        public long KullaniciID { get; set; }
        public long FirmaID { get; set; }
        public int Yetki { get; set; }
        public int TamYetki { get; set; }
        public string TabloAdi { get; set; }
    }
}
