/*
 * One mutable object serves as both request and reply for the mobile-permission contract. Each of
 * the three operations takes a ServisKullaniciMobilYetkiType and returns the same type. It carries
 * ids, the mobile user, permission and menu lists, a DataSet, and the IslemSonuc and
 * IslemSonucAciklama outcome fields.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ValleLio.Lib.CIstek;
using ValleLio.Lib.CLib;
using System.Data;

namespace ValleLio.Lib.CInterface
{
    /// <summary>
    /// This class is not marked Serializable and uses public fields. Every field is initialised, so
    /// nothing is null on a fresh instance: the ids start at 0, IslemSonuc at false and the
    /// description empty.
    /// </summary>
    public class ServisKullaniciMobilYetkiType
    {
        public long FirmaId = 0;
        public long PlasiyerId = 0;
        public long KullaniciId = 0;
        public bool IslemSonuc = false;
        public string IslemSonucAciklama = "";
        public KullaniciMobilCL MobKullaniciClib = new KullaniciMobilCL();
        public List<KullaniciMobilYetkiCL> MobYetkiListCLib = new List<KullaniciMobilYetkiCL>();
        public List<KullaniciMobilMenuCL> MobMenuListCLib = new List<KullaniciMobilMenuCL>();
        public DataSet Data = new DataSet();
        public ServisIstek ServisKontrol = new ServisIstek();
    }

    #region ServiceContract
    [ServiceContract]
    public interface ISrvKullaniciMobilYetkiSV
    {
        [OperationContract]
        ServisKullaniciMobilYetkiType SabitYukleme(ServisKullaniciMobilYetkiType pType);
        [OperationContract]
        ServisKullaniciMobilYetkiType KullaniciKayitOku(ServisKullaniciMobilYetkiType pType);
        [OperationContract]
        ServisKullaniciMobilYetkiType Kayit(ServisKullaniciMobilYetkiType pType);
    }
    #endregion
}
