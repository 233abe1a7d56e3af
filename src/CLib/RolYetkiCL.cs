/*
 * One role permission row: ids, a type id, two nullable short values and a full name.
 */
namespace ValleLio.Lib.CLib
{
    public class RolYetkiCL
    {
        public long Id { get; set; }
        public int GrupId { get; set; }
        public int TurId { get; set; }
        public long YetkiId { get; set; }
        public short? Yetki { get; set; }
        public short? Yetki1 { get; set; }
        public string FullAd { get; set; }
    }
}
