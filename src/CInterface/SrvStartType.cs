/*
 * Declares four start-up and database contracts. They cover a module check, a module-driven
 * database update with its pending-module list, a database object listing and comparison keyed by
 * VtObjeTur, and database creation from a VtOlusturGType request.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Data;
using ValleLio.Lib.CIstek;
using ValleLio.Lib.CLib;

namespace ValleLio.Lib.CInterface
{
    #region Class
    [Serializable]
    public class VtOlusturGType
    {
        public ServisIstek Istek { get; set; }
    }
    #endregion

    #region ServiceContract
    [ServiceContract]
    public interface ISrvStartSV
    {
        [OperationContract]
        DataTable ModulKontrol(StartType gType);
    }

    [ServiceContract]
    public interface ISrvKurulumSV
    {
        /// <summary>
        /// VtGuncelle takes plain module names and a kurumKod instead of a ServisIstek, and reports
        /// back as a string.
        /// </summary>
        [OperationContract]
        string VtGuncelle(List<string> moduller, string kurumKod);
        [OperationContract]
        List<string> GuncellenecekModulListesi(ServisIstek servisKontrol);
    }

    [ServiceContract]
    public interface ISrvVeriTabaniKontrolSV
    {
        /// <summary>
        /// ty selects the object kind from VtObjeTur, for example VtObjeTur.TABLE (6).
        /// </summary>
        [OperationContract]
        DataTable GetUserObjects(ServisIstek Istek, VtObjeTur ty);
        [OperationContract]
        void VtKarsilastir();
    }

    [ServiceContract]
    public interface ISrvVeriTabaniSV
    {
        [OperationContract]
        string VtOlustur(VtOlusturGType gtype);
    }
    #endregion
}
