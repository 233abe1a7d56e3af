/*
 * Carries one firm introduction record and its list of chart-of-accounts records, together with
 * the request object that goes with them.
 */
using System;
using System.Collections.Generic;
using ValleLio.Lib.CIstek;
using ValleLio.Lib.CLib;
using System.ServiceModel;

namespace ValleLio.Lib.CInterface
{
    [Serializable()]
    public class PrmFirmaTanitimiType
    {
        /// <summary>
        /// Ýstek Nesnesi
        /// </summary>
        public ServisIstek Istek
        {
            get;
            set;
        }

        /// <summary>
        /// Firma Tanýtýmý Nesnesi
        /// </summary>
        public FirmaTanitimiCL FirmaTanitimi
        {
            get;
            set;
        }

        /// <summary>
        /// Hesap Planý Tanýtýmý Nesnesi
        /// </summary>
        public List<HesapPlaniTanitimiCL> HesapPlaniListesi
        {
            get;
            set;
        }

        /// <summary>
        /// FirmaTanitimi and HesapPlaniListesi start non-null, so callers can fill them or add to
        /// them straight away. Istek is not set here and stays null until it is assigned.
        /// </summary>
        public PrmFirmaTanitimiType()
        {
            FirmaTanitimi = new FirmaTanitimiCL();

            HesapPlaniListesi = new List<HesapPlaniTanitimiCL>();
        }
    }
}
