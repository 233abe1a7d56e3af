/*
 * Holds the data for one request about a user's other permissions: the request object, one
 * permission record and a list of them. The constructor fills both permission members, so only
 * Istek starts out null.
 */
using System;
using System.Collections.Generic;
using ValleLio.Lib.CIstek;
using ValleLio.Lib.CLib;
using System.ServiceModel;

namespace ValleLio.Lib.CInterface
{
    [Serializable()]
    public class KullaniciDigerYetkiType
    {
        /// <summary>
        /// Ýstek Nesnesi
        /// </summary>
        public ServisIstek Istek
        {
            get;
            set;
        }

        /// <summary>
        /// Kullanýcý Diðer Yetkici Nesnesi
        /// </summary>
        public KullaniciDigerYetkiCL DigerYetki
        {
            get;
            set;
        }

        /// <summary>
        /// Kullanýcý Diðer Yetkici Nesnesi
        /// </summary>
        public List<KullaniciDigerYetkiCL> KullaniciListe
        {
            get;
            set;
        }

        /// <summary>
        /// Istek is left unset and stays null until a caller assigns it. DigerYetki and
        /// KullaniciListe start as an empty object and an empty list, so code can read or add to
        /// them without a null check.
        /// </summary>
        public KullaniciDigerYetkiType()
        {
            DigerYetki = new KullaniciDigerYetkiCL();
            KullaniciListe = new List<KullaniciDigerYetkiCL>();
        }
    }
}
