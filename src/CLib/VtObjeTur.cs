/*
 * Lists database object kinds with explicit, non-consecutive values, so each name is tied to its
 * number rather than its position.
 */
namespace ValleLio.Lib.CLib
{
    public enum VtObjeTur
    {
        FUNCTION = 0,
        INDEX = 1,
        PROCEDURE = 4,
        TABLE = 6,
        TRIGGER = 7,
        VIEW = 9,
        SCRIPT = 10
    }
}
