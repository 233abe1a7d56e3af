/*
 * A role with an integer id, a name and a description.
 */
namespace ValleLio.Lib.CLib
{
    public class RolCL
    {
        public int Id { get; set; }
        public string Ad { get; set; }
        public string Aciklama { get; set; }
    }
}
