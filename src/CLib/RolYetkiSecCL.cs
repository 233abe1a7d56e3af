/*
 * An item with id, name, parent id and type id.
 */
namespace ValleLio.Lib.CLib
{
    public class RolYetkiSecCL
    {
        public long Id { get; set; }
        public string Ad { get; set; }
        public long ParentId { get; set; }
        public int TurId { get; set; }
    }
}
