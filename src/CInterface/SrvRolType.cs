/*
 * Role permission types and their contract. Roller lists roles, RolGetir and YetkiSecimListesi
 * read permissions for one role, RolYetkiYaz writes changes and YetkiSil removes them.
 * RolYetkileriDegisiklikGType describes a change set as three id lists for delete, insert and
 * update, plus a DataTable and a SQL string.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ValleLio.Lib.CIstek;
using System.Data;
using ValleLio.Lib.CLib;

namespace ValleLio.Lib.CInterface
{
    #region RolYetkileriDegisiklikGType
    #region RolYetkilerimGType
    /// <summary>
    /// These role classes are not marked Serializable and have no constructors, so every member
    /// starts null.
    /// </summary>
    public class RolYetkilerimGType
    {
        public ServisIstek Istek { get; set; }
        public RolCL RolBilgisi { get; set; }
    }
    #endregion

    #region RolYetkileriDegisiklikGType
    public class RolYetkileriDegisiklikGType
    {
        public ServisIstek Istek { get; set; }
        public RolCL Rol  { get; set; }
        /// <summary>
        /// The delete, insert and update lists all start null; a caller who has no ids of one kind
        /// leaves that list null unless they create it.
        /// </summary>
        public List<long> DeleteList { get; set; }
        public List<long> InsertList { get; set; }
        public List<long> UpdateList { get; set; }
        public DataTable DataYetki { get; set; }
        public string Sql { get; set; }
    }
    #endregion

    #region RolYetkiSecGType
    public class RolYetkiSecGType
    {
        public ServisIstek Istek { get; set; }
        public int RolId { get; set; }
    }
    #endregion
    #endregion

    #region ServiceContract
    [ServiceContract]
    public interface ISrvRolSV
    {
        [OperationContract]
        List<RolCL> Roller(ServisIstek servisKontrol);
        [OperationContract]
        RolYetkilerimCL RolGetir(RolYetkilerimGType gType);
        [OperationContract]
        List<RolYetkiSecCL> YetkiSecimListesi(RolYetkiSecGType gType);
        [OperationContract]
        int RolYetkiYaz(RolYetkileriDegisiklikGType gType);
        [OperationContract]
        void YetkiSil(RolYetkilerimGType gType);
    }
    #endregion
}
