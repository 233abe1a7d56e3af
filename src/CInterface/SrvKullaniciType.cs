/*
 * User-session contract. KullaniciDogrula checks a user, and the other operations read modules,
 * users and permissions, manage favourites, theme, password, profile picture and language data.
 * Favourites are keyed by form id. FavouritesGType carries one FormId for adding, deleting and
 * theme saving, while FavouritesListGType carries a list for UpdateFavourites.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Data;
using ValleLio.Lib.CIstek;
using ValleLio.Lib.CLib;

namespace ValleLio.Lib.CInterface
{
    #region KullaniciISlemleriType
    [Serializable]
    public class KullaniciISlemleriType
    {
        public ServisIstek Istek { get; set; }
        public string YeniSifre { get; set; }
        public string EskiSifre { get; set; }
        public List<HesapPlaniTanitimiCL> HesapPlaniListesi { get; set; }

        /// <summary>
        /// Only HesapPlaniListesi is created here; Istek and both password strings start null.
        /// </summary>
        public KullaniciISlemleriType()
        {
            HesapPlaniListesi = new List<HesapPlaniTanitimiCL>();
        }
        
    }
    #endregion

    #region FavouritesGType
    [Serializable]
    public class FavouritesGType
    {
        public ServisIstek Istek { get; set; }
        public long FormId { get; set; }
    }
    #endregion

    #region FavouritesListGType
    [Serializable]
    public class FavouritesListGType
    {
        /// <summary>
        /// A fresh instance holds an empty FormId list rather than null.
        /// </summary>
        public FavouritesListGType()
        {
            FormId = new List<long>();
        }

        public ServisIstek Istek { get; set; }
        public List<long> FormId { get; set; }
    }
    #endregion

    #region ServiceContract
    [ServiceContract]
    public interface ISrvKullaniciSV
    {
        [OperationContract]
        KullaniciBilgileriCL KullaniciDogrula(KullaniciBilgileriCL user);
        [OperationContract]
        KullaniciModulType KullaniciModulleriVs(KullaniciModulType gType);
        [OperationContract]
        List<KullaniciCL> KullaniciList(ServisIstek servisKontrol);
        [OperationContract]
        KullaniciYetkilerim KullaniciGetir(KullaniciYetkilerimGType gType);
        [OperationContract]
        List<FavouritesCL> FavouritesList(ServisIstek istek);
        [OperationContract]
        void AddFavourites(FavouritesGType gType);
        [OperationContract]
        void DeleteFavourites(FavouritesGType gType);
        [OperationContract]
        void UpdateFavourites(FavouritesListGType gType);
        [OperationContract]
        long KullaniciYetkiYaz(KullaniciYetkileriDegisiklikGType gType);
        /// <summary>
        /// TemaKaydet takes FavouritesGType, whose only data besides Istek is the long FormId,
        /// while TemaCek returns a short.
        /// </summary>
        [OperationContract]
        void TemaKaydet(FavouritesGType gType);
        [OperationContract]
        short TemaCek(ServisIstek servisKontrol);
        /// <summary>
        /// The outcome comes back as an int, not a bool.
        /// </summary>
        [OperationContract]
        int SifreDegistir(KullaniciISlemleriType gType);
        /// <summary>
        /// Image bytes travel as a plain byte array in both directions, so the whole picture is
        /// buffered in the message.
        /// </summary>
        [OperationContract]
        int ResimYukle(ServisIstek link, byte[] resim);
        [OperationContract]
        byte[] ResimCek(ServisIstek link);
        [OperationContract]
        DataSet HesapPlaniListesi(PrmHesapPlaniTanitimiType gType);
        [OperationContract]
        DataSet DilDestegi(KullaniciISlemleriType gType);
    }
    #endregion

}
