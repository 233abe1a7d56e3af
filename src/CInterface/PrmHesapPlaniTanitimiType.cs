/*
 * Chart-of-accounts envelope and its WCF contract. PrmHesapPlaniTanitimiType bundles the caller's
 * ServisIstek with one account record, an account list, VAT rates, a company list and a single
 * company record. IPrmHesapPlaniTanitimiSV exposes reads, navigation, lists, deletion and
 * per-company account-code handling over it. Most operations both take and return this envelope,
 * so a reply has the same shape as the request that produced it.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Data;
using ValleLio.Lib.CIstek;
using ValleLio.Lib.CLib;

namespace ValleLio.Lib.CInterface
{
    [Serializable]
    public class PrmHesapPlaniTanitimiType
    {
        public ServisIstek Istek { get; set; }
        public HesapPlaniTanitimiCL HesapTanitimi { get; set; }
        public List<HesapPlaniTanitimiCL> HesapPlaniListe { get; set; }
        public List<KdvOraniTanitimiCL> KdvOrani { get; set; }
        public List<FirmaTanitimiCL> Firma { get; set; }
        public FirmaTanitimiCL FirmaTanitimi { get; set; }

        /// <summary>
        /// Every record and list member is created here, so a fresh instance can be filled without
        /// null checks. Istek is the one member not set, and it stays null until the caller assigns
        /// it.
        /// </summary>
        public PrmHesapPlaniTanitimiType()
        {
            FirmaTanitimi = new FirmaTanitimiCL();
            Firma = new List<FirmaTanitimiCL>();
            KdvOrani = new List<KdvOraniTanitimiCL>();
            HesapTanitimi = new HesapPlaniTanitimiCL();
            HesapPlaniListe=new List<HesapPlaniTanitimiCL>();
        }
    }

    #region ServiceContract
    [ServiceContract]
    public interface IPrmHesapPlaniTanitimiSV
    {
        /// <summary>
        /// The save reports a long, unlike the bool or string results of the save operations in the
        /// other contracts in this namespace.
        /// </summary>
        [OperationContract]
        long KayitYaz(PrmHesapPlaniTanitimiType gType);
        [OperationContract]
        PrmHesapPlaniTanitimiType KayitOku(PrmHesapPlaniTanitimiType gType);
        [OperationContract]
        PrmHesapPlaniTanitimiType KayitOku_HesapFormat(PrmHesapPlaniTanitimiType gType);
        [OperationContract]
        PrmHesapPlaniTanitimiType IdOku(PrmHesapPlaniTanitimiType gType);
        [OperationContract]
        PrmHesapPlaniTanitimiType OncekiKayit(PrmHesapPlaniTanitimiType gType);
        [OperationContract]
        PrmHesapPlaniTanitimiType SonrakiKayit(PrmHesapPlaniTanitimiType gType);
        [OperationContract]
        PrmHesapPlaniTanitimiType IlkKayit(PrmHesapPlaniTanitimiType gType);
        [OperationContract]
        PrmHesapPlaniTanitimiType SonKayit(PrmHesapPlaniTanitimiType gType);
        [OperationContract]
        PrmHesapPlaniTanitimiType KodaGoreOku(PrmHesapPlaniTanitimiType gType);
        [OperationContract]
        DataSet Liste(PrmHesapPlaniTanitimiType gType);
        [OperationContract]
        DataTable AktifHesapPlaniListesi(PrmHesapPlaniTanitimiType gType);
        [OperationContract]
        DataTable DinakimMuavinListe(PrmHesapPlaniTanitimiType gType);
        [OperationContract]
        bool CokluHesapPlaniSilme(PrmHesapPlaniTanitimiType gType);
        /// <summary>
        /// KdvOraniListesi takes the VAT-rate envelope PrmKdvOraniTanitimiType, not this file's
        /// type, so callers must build a different request for it.
        /// </summary>
        [OperationContract]
        DataTable KdvOraniListesi(PrmKdvOraniTanitimiType gType);
        /// <summary>
        /// Here KayitIptal returns the whole envelope, whereas the company contract's KayitIptal
        /// returns only a bool.
        /// </summary>
        [OperationContract]
        PrmHesapPlaniTanitimiType KayitIptal(PrmHesapPlaniTanitimiType gType);
        [OperationContract]
        DataTable FirmadanFarkliHesapKodlariniGetir(PrmHesapPlaniTanitimiType gType);
        [OperationContract]
        bool FirmadanFarkliHesapKodlariKayit(PrmHesapPlaniTanitimiType gType);
        [OperationContract]
        DataTable MuhasebeBeyanSekli_FirmaListesi(PrmHesapPlaniTanitimiType gType);
        [OperationContract]
        PrmHesapPlaniTanitimiType HesapPlaniKayitOku(PrmHesapPlaniTanitimiType gType);
        [OperationContract]
        DataTable HesapPlaniListesi(PrmHesapPlaniTanitimiType gType);
    }
    #endregion
}
