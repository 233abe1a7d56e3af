/*
 * Two plain records with explicit backing fields: one holds an id, licence string, version and
 * path, the other a module name and version. Each property just reads or writes its field with no
 * checks, so null and any text are stored as given.
 */
namespace ValleLio.Lib.CLib
{
    public   class ServisUpdateCL
    {
        /// <summary>
        /// Fields start at 0 or null and change only through the setters.
        /// </summary>
        private long _id;
       
        private string _kurumLisans;
        private string _versiyon;

        private string _yol;
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        public string KurumLisans
        {
            get
            {
                return _kurumLisans;
            }
            set
            {
                _kurumLisans = value;
            }
        }

        public string Versiyon
        {
            get
            {
                return _versiyon;
            }
            set
            {
                _versiyon = value;
            }
        }
        public string Yol
        {
            get
            {
                return _yol;
            }
            set
            {
                _yol = value;
            }
        }
    }
    /// <summary>
    /// Unrelated to ServisUpdateCL by inheritance, though both carry a Versiyon string.
    /// </summary>
    public class GuncelDosyaBilgisiCL
    {
        private string _modulAd;
        private string _versiyon;
        public string ModulAd
        {
            get
            {
                return _modulAd;
            }
            set
            {
                _modulAd = value;
            }
        }
        public string Versiyon
        {
            get
            {
                return _versiyon;
            }
            set
            {
                _versiyon = value;
            }
        }
    }
}
