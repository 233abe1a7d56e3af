/*
 * General-purpose WCF contract covering service addresses, link generation, binding settings,
 * object and button permission checks, and a liveness probe. DorlezaServisCType returns a licence
 * number together with a service URL.
 */
using System;
using System.ServiceModel;
using ValleLio.Lib.CIstek;
using ValleLio.Lib.CLib;
using ValleLio.Lib.LinaNesne;

namespace ValleLio.Lib.CInterface
{
    [Serializable]
    public class DorlezaServisCType
    {
        public string LisansNo;
        /// <summary>
        /// Url is initialised inline, so a new instance never has a null URL object; LisansNo has
        /// no initialiser and starts null.
        /// </summary>
        public ServiceUrl Url = new ServiceUrl();
    }

    #region ServiceContract
    [ServiceContract]
    public interface ISrvGenelSV
    {
        [OperationContract]
        DorlezaServisCType GetAdress(bool local);
        [OperationContract]
        Link LinkUret(Link link);
        [OperationContract]
        LinaHttpBindingCL LinaBasicHttpBindingBilileri();
        [OperationContract]
        bool LinaYetki(ServisIstek istek, long kullaniciId, int nesneTur, long nesneId);
        /// <summary>
        /// butonTur is a ButonYetkiTur, whose only named values are YeniKayit (1) and Guncelle (2).
        /// </summary>
        [OperationContract]
        bool KayitButonYetki(ServisIstek istek, long kullaniciId, ButonYetkiTur butonTur, long nesneId);
        [OperationContract]
        void LinaId();
        [OperationContract]
        bool ServisKontrol();
        [OperationContract]
        string ServerPath(ServisIstek istek);
    }
    #endregion
}
