/*
 * Builds a fixed list of rates in a new DataTable, choosing one of three lists by the organisation
 * code; nothing is read from outside.
 */
using System.Data;

namespace ValleLio.Lib.CIslem
{
    public  class KdvCI
    {
        /// <summary>
        /// kurumKod must be non-null and at least four characters long, because Substring(0, 4)
        /// throws otherwise.
        /// </summary>
        public DataTable KdvOran(string kurumKod)
        {
            DataTable ekKdvOran = new DataTable();
            ekKdvOran.TableName = "KDVORAN";
            ekKdvOran.Columns.Add("ID", typeof(double));
            ekKdvOran.Columns.Add("ORAN", typeof(double));
            ekKdvOran.Columns.Add("ADI", typeof(string));
            // Tested first, so a code starting with LNTR gets this five-row list whatever follows.
            if (kurumKod.Substring(0, 4) == "LNTR")
            {
                ekKdvOran.Rows.Add(1, 0, "0");
                ekKdvOran.Rows.Add(2, 1, "1");
                ekKdvOran.Rows.Add(3, 8, "8");
                ekKdvOran.Rows.Add(4, 18, "18");
                ekKdvOran.Rows.Add(5, 20, "20");
            }
            else if (kurumKod == "LNKK0116160424")
            {
                ekKdvOran.Rows.Add(1, 0, "0");
                ekKdvOran.Rows.Add(2, 5, "5");
                ekKdvOran.Rows.Add(3, 10, "10");
                ekKdvOran.Rows.Add(4, 16, "16");
                ekKdvOran.Rows.Add(5, 20, "20");
                // Rate 0 appears twice under different IDs and labels, so rows must be told apart
                // by ID, not ORAN.
                ekKdvOran.Rows.Add(6, 0, "0 => Özel Matrah");
                ekKdvOran.Rows.Add(7, 19, "19");
            }
            else
            {
                ekKdvOran.Rows.Add(1, 0, "0");
                ekKdvOran.Rows.Add(2, 5, "5");
                ekKdvOran.Rows.Add(3, 10, "10");
                ekKdvOran.Rows.Add(4, 16, "16");
                ekKdvOran.Rows.Add(5, 20, "20");
                ekKdvOran.Rows.Add(6, 0, "0 => Özel Matrah");
            }
            return ekKdvOran;
        }
        
    }
}
