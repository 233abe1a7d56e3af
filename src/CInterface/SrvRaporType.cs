/*
 * Report envelope and a two-operation WCF contract for user log data. RaporType carries a
 * ServisIstek, a RaporCL and a DataSet, and both operations return DataSets.
 */
using System;
using System.ServiceModel;
using ValleLio.Lib.CIstek;
using ValleLio.Lib.CLib;
using System.Data;

namespace ValleLio.Lib.CInterface
{
    [Serializable]
    public class RaporType
    {
        public ServisIstek Istek { get; set; }
        public RaporCL Rapor { get; set; }
        public DataSet Data { get; set; }

        /// <summary>
        /// Rapor and Data start as empty objects; Istek starts null.
        /// </summary>
        public RaporType()
        {
            Rapor = new RaporCL();
            Data = new DataSet();
        }
    }

    #region ServiceContract
    [ServiceContract]
    public interface ISrvRaporSV
    {
        [OperationContract]
        DataSet KullaniciLog(RaporType gType);
        [OperationContract]
        DataSet KullaniciLogHareket(RaporType gType);
    }
    #endregion
}
