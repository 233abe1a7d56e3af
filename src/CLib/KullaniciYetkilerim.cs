/*
 * A user with its permission rows, plus two request shapes that pair a ServisIstek with a user
 * record; the request types start with every member null.
 */
using System.Collections.Generic;

namespace ValleLio.Lib.CLib
{
    public class KullaniciYetkilerim
    {
        
        /// <summary>
        /// Creates an empty user and permission list ready to fill.
        /// </summary>
        public KullaniciYetkilerim()
        {
            Kullanici = new KullaniciCL();
            KullaniciYetki = new List<KullaniciYetki>();
        }

        public KullaniciCL Kullanici { get; set; }
        public List<KullaniciYetki> KullaniciYetki { get; set; }
        /// <summary>
        /// Not created by the constructor, so null until set.
        /// </summary>
        public List<ServisKullaniciIzinAdresCL> IzinAdreses { get; set; }
    }

    public  class KullaniciYetkilerimGType
    {
        public CIstek.ServisIstek Istek { get; set; }
        public KullaniciCL KullaniciBilgisi { get; set; }

    }
    public  class KullaniciYetkileriDegisiklikGType
    {
        public CIstek.ServisIstek Istek { get; set; }
        public KullaniciCL Kullanici { get; set; }
        public List<ServisKullaniciIzinAdresCL> IzinAdreses { get; set; }
        public string Sql { get; set; }
        public System.Data.DataTable DataYetki { get; set; }
    }
}
