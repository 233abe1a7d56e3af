/*
 * Declares HesapPlaniTanitimiCL as a public class with no members.
 */
namespace ValleLio.Lib.CLib
{
    public class HesapPlaniTanitimiCL
    {
    }
}
