/*
 * Contract for checking whether client modules are current. CheckModulGType names one module and a
 * working year, and CheckModulListGType asks for the whole list, with a SystemUpdate flag. Replies
 * are a string, GuncelDosyaBilgisiCL lists or DataTables. A get and set pair stores the client
 * update interval as an int.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Data;
using ValleLio.Lib.CIstek;
using ValleLio.Lib.CLib;

namespace ValleLio.Lib.CInterface
{
    #region CheckModulGType
    [Serializable]
    public class CheckModulGType
    {
        public string ModulAd { get; set; }
        /// <summary>
        /// IslemYili is an int with no initialiser, so an unset year goes out as 0.
        /// </summary>
        public int IslemYili { get; set; }
        public ServisIstek Istek { get; set; }

        public CheckModulGType()
        {
        }
    }
    #endregion

    #region CheckModulListGType
    [Serializable]
    public class CheckModulListGType
    {
        public bool SystemUpdate { get; set; }
        public ServisIstek Istek { get; set; }

        public CheckModulListGType()
        {
        }
    }
    #endregion

    #region ServiceContract
    [ServiceContract]
    public interface ISrvGuncelBilgiSV
    {
        [OperationContract]
        string CheckModul(CheckModulGType gType);
        [OperationContract]
        List<GuncelDosyaBilgisiCL> CheckModulList(CheckModulListGType gType);
        /// <summary>
        /// GuncelModulList takes no ServisIstek, so it is the one read here that carries no caller
        /// context.
        /// </summary>
        [OperationContract]
        List<GuncelDosyaBilgisiCL> GuncelModulList();
        [OperationContract]
        DataTable VtGuncelModulList(ServisIstek istek);
        [OperationContract]
        DataTable VtGuncelModulYaz(ServisIstek istek);
        /// <summary>
        /// The interval is written as an int, the same type ClientUpdateTimeGet returns.
        /// </summary>
        [OperationContract]
        void ClientUpdateTimeSet(ServisIstek istek, int zaman);
        [OperationContract]
        int ClientUpdateTimeGet(ServisIstek istek);
        [OperationContract]
        DataSet VersiyonDestekBilgileri(CheckModulGType gType);
    }
    #endregion

}
