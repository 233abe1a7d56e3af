// Stand-in for the maker's own common library (Galvarex.Common), which no registry serves.
// Only the members that ValleLio.Lib calls are here.
using System;
using System.Globalization;

namespace Galvarex.Common
{
    public static class ObjeDonustur
    {
        public static int GalvarexDateYil(DateTime? tarih)
        {
            return tarih.HasValue ? tarih.Value.Year : 0;
        }

        public static int GalvarexDateAy(DateTime? tarih)
        {
            return tarih.HasValue ? tarih.Value.Month : 0;
        }

        public static int GalvarexDateGun(DateTime? tarih)
        {
            return tarih.HasValue ? tarih.Value.Day : 0;
        }

        public static string GalvarexString(object deger)
        {
            if (deger == null || deger == DBNull.Value) return "";
            return Convert.ToString(deger, CultureInfo.CurrentCulture);
        }

        public static decimal GalvarexDecimal(object deger)
        {
            if (GalvarexString(deger) == "") return 0;
            return Convert.ToDecimal(deger, CultureInfo.CurrentCulture);
        }

        public static long GalvarexLong(this object deger)
        {
            if (GalvarexString(deger) == "") return 0;
            return Convert.ToInt64(deger, CultureInfo.CurrentCulture);
        }
    }
}
