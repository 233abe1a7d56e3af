/*
 * VAT-rate envelope and its WCF contract. Each operation exchanges a PrmKdvOraniTanitimiType that
 * holds a ServisIstek and one KdvOraniTanitimiCL. Navigation and reads return the envelope, Liste
 * returns a DataTable, and the save and transfer operations answer only with a bool.
 */
using System;
using System.ServiceModel;
using System.Data;
using ValleLio.Lib.CIstek;
using ValleLio.Lib.CLib;

namespace ValleLio.Lib.CInterface
{
    [Serializable]
    public class PrmKdvOraniTanitimiType
    {
        public ServisIstek Istek { get; set; }
        public KdvOraniTanitimiCL KdvOraniTanitimi { get; set; }

        /// <summary>
        /// The rate record is created up front, so it is never null on a fresh instance; Istek
        /// stays null until set.
        /// </summary>
        public PrmKdvOraniTanitimiType()
        {
            KdvOraniTanitimi = new KdvOraniTanitimiCL();
        }
    }

    #region ServiceContract
    [ServiceContract]
    public interface IPrmKdvOraniTanitimiSV
    {
        [OperationContract]
        bool KayitYaz(PrmKdvOraniTanitimiType gType);
        [OperationContract]
        PrmKdvOraniTanitimiType KayitOku(PrmKdvOraniTanitimiType gType);
        [OperationContract]
        PrmKdvOraniTanitimiType OncekiKayit(PrmKdvOraniTanitimiType gType);
        [OperationContract]
        PrmKdvOraniTanitimiType SonrakiKayit(PrmKdvOraniTanitimiType gType);
        [OperationContract]
        PrmKdvOraniTanitimiType SonKayit(PrmKdvOraniTanitimiType gType);
        [OperationContract]
        PrmKdvOraniTanitimiType IlkKayit(PrmKdvOraniTanitimiType gType);
        [OperationContract]
        DataTable Liste(PrmKdvOraniTanitimiType gType);
        /// <summary>
        /// Kayit_Sil returns the envelope rather than a flag, so a record comes back in the reply
        /// to a delete.
        /// </summary>
        [OperationContract]
        PrmKdvOraniTanitimiType Kayit_Sil(PrmKdvOraniTanitimiType gType);
        [OperationContract]
        bool YoneticiKdvOranlariAktar(PrmKdvOraniTanitimiType gType);
    }
    #endregion
}
