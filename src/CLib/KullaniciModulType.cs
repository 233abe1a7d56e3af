/*
 * Serializable data contract carrying a request, a free-form object, a short version number and a
 * DataTable, each marked as a data member.
 */
using System;
using System.Runtime.Serialization;


namespace ValleLio.Lib.CLib
{
    [Serializable]
    [DataContract]
    public  class KullaniciModulType
    {
        [DataMember]
        public CIstek.ServisIstek Istek { get; set; }
        [DataMember]
        public object ParametrikAlan { get; set; }
        [DataMember]
        public Int16 Versiyon { get; set; }
        [DataMember]
        public System.Data.DataTable Table { get; set; }
    }

}
