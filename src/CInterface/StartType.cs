using System;
using ValleLio.Lib.CIstek;
using ValleLio.Lib.CLib;
using System.ServiceModel;

namespace ValleLio.Lib.CInterface
{
    /// <summary>
    /// Its fields travel as WCF message headers, not in the message body.
    /// </summary>
    [Serializable()]
    public class StartType
    {
        /// <summary>
        /// Modul Adi
        /// </summary>        
        [MessageHeader()]
        public string ModulAd;

        /// <summary>
        /// Kod
        /// </summary>        
        [MessageHeader()]
        public string KurumKod;

        /// <summary>
        /// Islem Istek
        /// </summary>        
        [MessageHeader()]
        public ServisIstek Istek;
    }
}
