/*
 * Request envelope and WCF contract for a grid service: each of the four operations takes a
 * DjaBelgeType that pairs the caller's ServisIstek with one DjaBelgeCL record. Ekle answers with a
 * record and KayitOku with a list of them.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using ValleLio.Lib.CIstek;
using ValleLio.Lib.CLib;

namespace ValleLio.Lib.CInterface
{
    [Serializable]
    public class DjaBelgeType
    {
        /// <summary>
        /// There is no constructor, so Istek and Belge stay null until the caller sets them.
        /// </summary>
        public ServisIstek Istek { get; set; }
        public DjaBelgeCL Belge { get; set; }
    }

    #region ServiceContract
    [ServiceContract]
    public interface ISrvDjaGridSV
    {
        [OperationContract]
        DjaBelgeCL Ekle(DjaBelgeType gType);
        [OperationContract]
        void Guncelle(DjaBelgeType gType);
        [OperationContract]
        void KayitSil(DjaBelgeType gType);
        [OperationContract]
        List<DjaBelgeCL> KayitOku(DjaBelgeType gType);
    }
    #endregion
}
