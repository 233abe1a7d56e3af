/*
 * Returns a new one-row table of till/POS brands, with an integer ID and a brand name, built on
 * every call with nothing cached.
 */
using System;
using ValleLio.Lib.CLib;
using System.Data;
using System.ServiceModel;

namespace ValleLio.Lib.CIslem
{
    public class YazarKasaPosCI
    {
        public DataTable YazarKasaPosMarka()
        {
            DataTable Aktarim = new DataTable();
            Aktarim.TableName = "POS";
            Aktarim.Columns.Add("ID", typeof(System.Int32));
            Aktarim.Columns.Add("MARKAADI", typeof(System.String));

            Aktarim.Rows.Add(new object[] { 1, "HUGIN ER5200T" });
            
            return Aktarim;
        }
    }
}
