/*
 * WCF contract for company definition records. Single-record reads and first, previous, next and
 * last navigation all take and return PrmFirmaTanitimiType, so one object shape travels in both
 * directions. Lists come back as DataTable. Chart-of-accounts operations are declared here too.
 * The two creation methods take the company request, while HesapPlaniListesi takes the
 * chart-of-accounts envelope.
 */
using System.ServiceModel;
using System.Data;

namespace ValleLio.Lib.CInterface
{
    #region ServiceContract
    [ServiceContract]
    public interface IPrmFirmaTanitimiSV
    {
        /// <summary>
        /// KayitYaz returns a string, not an id or a bool.
        /// </summary>
        [OperationContract]
        string KayitYaz(PrmFirmaTanitimiType gType);
        [OperationContract]
        PrmFirmaTanitimiType KayitOku(PrmFirmaTanitimiType gType);
        [OperationContract]
        PrmFirmaTanitimiType OncekiKayit(PrmFirmaTanitimiType gType);
        [OperationContract]
        PrmFirmaTanitimiType SonrakiKayit(PrmFirmaTanitimiType gType);
        [OperationContract]
        PrmFirmaTanitimiType SonKayit(PrmFirmaTanitimiType gType);
        [OperationContract]
        PrmFirmaTanitimiType IlkKayit(PrmFirmaTanitimiType gType);
        [OperationContract]
        DataTable AktifListe(PrmFirmaTanitimiType gType);
        [OperationContract]
        DataTable TumListe(PrmFirmaTanitimiType gType);
        [OperationContract]
        bool KayitIptal(PrmFirmaTanitimiType gType);
        /// <summary>
        /// This is the only operation here whose request is PrmHesapPlaniTanitimiType instead of
        /// PrmFirmaTanitimiType.
        /// </summary>
        [OperationContract]
        DataSet HesapPlaniListesi(PrmHesapPlaniTanitimiType gType);
        [OperationContract]
        bool FirmadanHesapPlaniolustur(PrmFirmaTanitimiType gType);
        [OperationContract]
        bool StandartHesapPlaniolustur(PrmFirmaTanitimiType gType);
        [OperationContract]
        DataTable MuhasebeBeyanSekliListe(PrmFirmaTanitimiType gType);
        [OperationContract]
        bool HesapPlani_KayitIptal(PrmFirmaTanitimiType gType);
        [OperationContract]
        DataTable FirmaCariListesi(PrmFirmaTanitimiType gType);
        [OperationContract]
        string OfisYonetimiMesajKontrol(PrmFirmaTanitimiType gType);
    }
    #endregion
}
