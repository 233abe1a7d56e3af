/*
 * Declares FavouritesCL as a public class with no members.
 */
namespace ValleLio.Lib.CLib
{
    public class FavouritesCL
    {
    }
}
