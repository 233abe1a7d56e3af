using System.Collections.Generic;
using System.Linq;

namespace ValleLio.Lib.Vt
{
    /// <summary>
    /// Builds SQL text from a change set (column name to value). Values are not written into the
    /// SQL: each column becomes the parameter :COLUMN, and whoever runs the statement binds the
    /// change set's values under the same names.
    /// </summary>
    public static class SqlVtIslem
    {
        /// <summary>
        /// "COL1 = :COL1, COL2 = :COL2", for after "Update TABLE SET ".
        /// </summary>
        public static string GetUpdate(Dictionary<string, object> degisenObje)
        {
            return string.Join(", ", degisenObje.Keys.Select(k => k + " = :" + k));
        }

        /// <summary>
        /// "(COL1, COL2) VALUES (:COL1, :COL2)", for after "Insert INTO TABLE ".
        /// </summary>
        public static string GetInsert(Dictionary<string, object> degisenObje)
        {
            return "(" + string.Join(", ", degisenObje.Keys) + ") VALUES (" + string.Join(", ", degisenObje.Keys.Select(k => ":" + k)) + ")";
        }

        /// <summary>
        /// Readable text of the changes, "COL1 = value, COL2 = NULL", for a change log.
        /// </summary>
        public static string GetLog(Dictionary<string, object> degisenObje)
        {
            return string.Join(", ", degisenObje.Select(d => d.Key + " = " + (d.Value == null ? "NULL" : d.Value.ToString())));
        }
    }
}
