/*
 * WCF contract for a user's per-company permissions. All operations take the same
 * KullaniciDigerYetkiType request, and every reply except the boolean write is an ADO.NET
 * DataTable or DataSet, so callers read columns by name rather than through typed objects.
 */
using System.ServiceModel;
using System.Data;
using ValleLio.Lib.CIstek;
using ValleLio.Lib.CLib;

namespace ValleLio.Lib.CInterface
{
    #region ServiceContract
    [ServiceContract]
    public interface IKullaniciDigerYetkiSV
    {
        /// <summary>
        /// The bool is the only outcome this operation carries back.
        /// </summary>
        [OperationContract]
        bool KulFirmaYetkiYaz(KullaniciDigerYetkiType gType);
        [OperationContract]
        DataTable KulFirmaYetkiOku(KullaniciDigerYetkiType gType);
        [OperationContract]
        DataTable KullanicilariOku(KullaniciDigerYetkiType gType);
        [OperationContract]
        DataTable FirmaOku(KullaniciDigerYetkiType gType);
        [OperationContract]
        DataSet DataAktar(KullaniciDigerYetkiType gType);
        [OperationContract]
        DataTable TabloAktar(KullaniciDigerYetkiType gType);
        [OperationContract]
        DataTable TabloIsimleriAktar(KullaniciDigerYetkiType gType);
    }
    #endregion
}
