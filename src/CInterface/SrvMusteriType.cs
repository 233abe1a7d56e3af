/*
 * Customer envelope and contract. MusteriType wraps a ServisIstek, one MusteriCL and a customer
 * list. The service returns account movements as a DataTable and a generated payment number as a
 * string.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Data;
using ValleLio.Lib.CIstek;
using ValleLio.Lib.CLib;

namespace ValleLio.Lib.CInterface
{
    #region MusteriType
    [Serializable]
    public class MusteriType
    {
        public ServisIstek Istek { get; set; }
        public MusteriCL Musteri { get; set; }
        public List<MusteriCL> MusteriListesi { get; set; }

        /// <summary>
        /// Both customer members are created up front; Istek is left null.
        /// </summary>
        public MusteriType()
        {
            Musteri = new MusteriCL();
            MusteriListesi = new List<MusteriCL>();
        }
    }
    #endregion

    #region ServiceContract
    [ServiceContract]
    public interface ISrvMusteriSV
    {
        [OperationContract]
        DataTable MusteriHesapHareketleri(MusteriType gType);
        [OperationContract]
        string OdemeNumarasiUret(MusteriType gType);
    }
    #endregion
    
}
