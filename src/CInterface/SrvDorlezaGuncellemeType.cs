/*
 * Types for the module update package that a WCF update service hands out. A client names a
 * module, its licence and its type in CheckInstitutionGType. GetUpdateModul answers with a
 * DorlezaBulutGuncelle holding four file trees, each built from DorlezaGuncellemeDosyasi nodes
 * whose bytes travel inline in the message.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Data;
using ValleLio.Lib.CIstek;

namespace ValleLio.Lib.CInterface
{
    #region DorlezaBulutGuncelle
    [Serializable]
    public class DorlezaBulutGuncelle
    {
        public short ModulId { get; set; }
        public DorlezaGuncellemeDosyasi DllFile { get; set; }
        public DorlezaGuncellemeDosyasi LibDllFile { get; set; }
        public DorlezaGuncellemeDosyasi WsDllFile { get; set; }
        public DorlezaGuncellemeDosyasi ServisFile { get; set; }

        /// <summary>
        /// All four file members start null, so a reader must check each one before walking it.
        /// </summary>
        public DorlezaBulutGuncelle()
        {

        }
    }
    #endregion

    #region CheckInstitutionGType
    [Serializable]
    public class CheckInstitutionGType
    {
        public string ModulAd { get; set; }
        public string Lisans { get; set; }
        public short ModulTip { get; set; }

        public CheckInstitutionGType()
        {

        }
    }
    #endregion

    #region DorlezaGuncellemeDosyasi
    /// <summary>
    /// Nodes nest through AltKlasor, so a whole folder tree is one object graph. The empty
    /// constructor leaves AltKlasor null, so code walking the tree has to check it at each level.
    /// </summary>
    [Serializable]
    public class DorlezaGuncellemeDosyasi
    {
        public string KlasorAd { get; set; }
        public string DosyaAd { get; set; }
        /// <summary>
        /// The content is a plain byte array, so each file is held whole in memory and in the
        /// message.
        /// </summary>
        public byte[] Dosya { get; set; }
        public List<DorlezaGuncellemeDosyasi> AltKlasor { get; set; }

        public DorlezaGuncellemeDosyasi()
        {
        
        }
    }
    #endregion

    #region ServiceContract
    [ServiceContract]
    public interface ISrvDorlezaGuncellemeSV
    {
        [OperationContract]
        DataTable GuncelModulListe(string kurumLisans);
        [OperationContract]
        DorlezaBulutGuncelle GetUpdateModul(CheckInstitutionGType istek);
    }
    #endregion
}
