/*
 * Declares VtObje as a public class with no members.
 */
namespace ValleLio.Lib.Vt
{
    public class VtObje
    {
    }
}
