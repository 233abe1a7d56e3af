// Stand-in for the maker's own common library (Galvarex.Common), which no registry serves.
// Only the members that ValleLio.Lib calls are here.
namespace Galvarex.Common
{
    public static class GalvarexCommon
    {
        /// <summary>
        /// Pads metin on the left with the first character of ek until it is uzunluk characters long.
        /// </summary>
        public static string MetinSolaEkle(string metin, int uzunluk, string ek)
        {
            return metin.PadLeft(uzunluk, ek[0]);
        }
    }
}
