/*
 * Describes one licensed institution: its identifying text fields, a license code, an expiry date
 * and the modules it may use. The class enforces no rules of its own. LisansKodu is stored as
 * given and is not rebuilt when Nosu, IlPlaka, Yili or Ayi change.
 */
using System;
using System.Collections.Generic;

namespace ValleLio.Lib.Clisans
{
    // KnownType lists Kurum, Moduller and each Moduller subclass of the license catalogue, so a
    // data-contract serializer can read and write LisansliModuller entries by their concrete type.
    // A new Moduller subclass has to be added here too, or serializing a list that holds it fails.
    [Serializable, System.Runtime.Serialization.KnownType(typeof (Moduller)), System.Runtime.Serialization.KnownType(typeof (Kurum)),
     System.Runtime.Serialization.KnownType(typeof (ValleLio)), System.Runtime.Serialization.KnownType(typeof (Muhasebe)),
     System.Runtime.Serialization.KnownType(typeof (Isletme)), System.Runtime.Serialization.KnownType(typeof (Personel)), System.Runtime.Serialization.KnownType(typeof (Bordro)), System.Runtime.Serialization.KnownType(typeof (Izin)), System.Runtime.Serialization.KnownType(typeof (Pdks)), System.Runtime.Serialization.KnownType(typeof (Ortak)),
     System.Runtime.Serialization.KnownType(typeof (ResmiEvraklar)), System.Runtime.Serialization.KnownType(typeof (Cari)), System.Runtime.Serialization.KnownType(typeof (Stok)), System.Runtime.Serialization.KnownType(typeof (Fatura)), System.Runtime.Serialization.KnownType(typeof (CekSenet)), System.Runtime.Serialization.KnownType(typeof (Kasa)), System.Runtime.Serialization.KnownType(typeof (Banka)), System.Runtime.Serialization.KnownType(typeof (Siparis)), System.Runtime.Serialization.KnownType(typeof (Mobil)),
     System.Runtime.Serialization.KnownType(typeof (Perakende)), System.Runtime.Serialization.KnownType(typeof (TaksitliSatis)), System.Runtime.Serialization.KnownType(typeof (PosKasa)), System.Runtime.Serialization.KnownType(typeof (GalvarexGenel)), System.Runtime.Serialization.KnownType(typeof (Uretim)), System.Runtime.Serialization.KnownType(typeof (UretimBasit)),
     System.Runtime.Serialization.KnownType(typeof (EFatura)), System.Runtime.Serialization.KnownType(typeof (Teklif)), System.Runtime.Serialization.KnownType(typeof (Satinalma)), System.Runtime.Serialization.KnownType(typeof (OfisYonetimi)), System.Runtime.Serialization.KnownType(typeof (Mihsap)), System.Runtime.Serialization.KnownType(typeof (Yonetici))]
    public class Kurum
    {
        private string _adi;
        // Yili, Ayi, Nosu and IlPlaka are strings, so values such as "01" keep their leading zero
        // when joined into a license code.
        private string _yili;
        private string _ayi;
        private string _nosu;
        private string _ilPlaka;
        private string _lisansKodu;
        // Not nullable, so a Kurum whose date was never set reports DateTime.MinValue.
        private DateTime _sonKullanmaTarihi;
        // Null until assigned, so a Kurum built without a module list yields null here rather than
        // an empty list.
        private List<Moduller> _lisansliModuller;

        public string Adi
        {
            get { return _adi; }
            set { _adi = value; }
        }

        public string Yili
        {
            get { return _yili; }
            set { _yili = value; }
        }

        public string Ayi
        {
            get { return _ayi; }
            set { _ayi = value; }
        }

        public string Nosu
        {
            get { return _nosu; }
            set { _nosu = value; }
        }

        public string IlPlaka
        {
            get { return _ilPlaka; }
            set { _ilPlaka = value; }
        }

        // Looked up by exact, case-sensitive equality when a Kurum is found by license code.
        public string LisansKodu
        {
            get { return _lisansKodu; }
            set { _lisansKodu = value; }
        }

        public DateTime SonKullanmaTarihi
        {
            get { return _sonKullanmaTarihi; }
            set { _sonKullanmaTarihi = value; }
        }

        public List<Moduller> LisansliModuller
        {
            get { return _lisansliModuller; }
            set { _lisansliModuller = value; }
        }
    }
}
