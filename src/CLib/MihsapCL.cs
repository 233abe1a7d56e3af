/*
 * Plain data shapes with no behaviour: a MihsapHesapPlaniCL entry, plus two owner records that
 * each carry a list of those entries. Every string defaults to empty, every number to zero and
 * each list to an empty list, so an untouched object has no null members.
 */
namespace ValleLio.Lib.CLib
{
#region Mihsap İstek Entityleri
    
    public class MihsapHesapPlaniCL //- mihsap tarafından beklenen hesap planı entitisi
    {
        public string hesapAdi { get; set; } = "";
        public bool detayMi { get; set; } = false;
        public string hesapKodu { get; set; } = "";
    }

    public class MihsapMukellefCL //- mihsap tarafından beklenen müşteri entitisi
    {
        public string firmaUnvan { get; set; } = "";
        public string defterTuru { get; set; } = "";
        public string isletmeDefterTuru { get; set; } = "";
        public string acikAdres  { get; set; } = "";
        public string mukellefKimlikNo { get; set; } = "";
        /// <summary>
        /// This is a public field, not an auto-property, so a serializer that reads only properties
        /// leaves it out.
        /// </summary>
        public System.Collections.Generic.List<MihsapHesapPlaniCL> hesapPlanList = new System.Collections.Generic.List<MihsapHesapPlaniCL>();
        public long musavirReferansId { get; set; } = 0;
        public long referansId { get; set; } = 0;
        public string telefonNumarasi { get; set; } = "";
    }

    public class MihsapMusavirBilgisiCL //- mihsap tarafından beklenen müşavir entitisi
    {
        public string ad { get; set; } = "";
        public string soyad { get; set; } = "";
        public string acikAdres { get; set; } = "";
        public string defterTuru { get; set; } = "";
        public string isletmeDefterTuru { get; set; } = "";
        public string firmaUnvan { get; set; } = "";
        public string musavirKimlikNo { get; set; } = "";
        /// <summary>
        /// An int, so it cannot hold values above int.MaxValue, unlike the long referansId in
        /// MihsapMukellefCL.
        /// </summary>
        public int referansId { get; set; } = 0;
        public string telefonNumarasi { get; set; } = "";
        public string email { get; set; } = "";
        /// <summary>
        /// Also a field rather than a property, starting as an empty list.
        /// </summary>
        public System.Collections.Generic.List<MihsapHesapPlaniCL> hesapPlanList = new System.Collections.Generic.List<MihsapHesapPlaniCL>();
    }
#endregion
}
