/*
 * Supplies the license catalogue from code rather than from storage. Kurumlar builds the list of
 * institutions, here one made by LsKibris.TalroTix; KurumOku picks one by license code, and
 * ModulNameList turns its licensed modules into assembly file names. Moduller is the common shape
 * of a module, and each subclass fills in its code, display name and three file names in its
 * constructor. Projeler.ModullerinHepsi returns the full module list, independent of any license.
 * Every call builds new objects, so changes a caller makes to a returned Kurum or module are not
 * seen by later calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValleLio.Lib.Clisans
{
    public static class LisansIslem
    {
        /// <summary>
        /// Returns exactly one Kurum, freshly built on each call.
        /// </summary>
        public static List<Kurum> Kurumlar()
        {
            var kurumlar = new List<Kurum>();
            // LsKibris is internal, so outside this assembly the institution is reached through
            // these public methods.
            kurumlar.Add(LsKibris.TalroTix());
            return kurumlar;
        }

        public static Kurum KurumOku(string lisansKodu)
        {
            List<Kurum> kurumlar = Kurumlar();
            // Exact, case-sensitive match that returns null when no Kurum carries the given code.
            return kurumlar.FirstOrDefault(m => m.LisansKodu == lisansKodu);
        }

        /// <summary>
        /// Collects file names per flag: all UI names first, then Lib, then WS, each in
        /// LisansliModuller order. With all three flags false it returns an empty list without
        /// touching kurum, even for an unknown code. With any flag true, an unknown code leaves
        /// kurum null and the member access throws NullReferenceException.
        /// </summary>
        public static List<string> ModulNameList(string lisansKodu, bool dll, bool lib, bool ws)
        {
            // Looked up once; every flag below reads the same Kurum.
            Kurum kurum = KurumOku(lisansKodu);
            var liste = new List<string>();

            // The != "" test skips empty names, but a null name is not equal to "" and would be
            // kept. Every module defined here sets all three names, so for TalroTix, dll and ws
            // both true give 58 names, 29 of each kind.
            if (dll) liste.AddRange(kurum.LisansliModuller.Where(m => m.ProjeDll != "").Select(m => m.ProjeDll));
            if (lib) liste.AddRange(kurum.LisansliModuller.Where(m => m.ProjeLibDll != "").Select(m => m.ProjeLibDll));
            if (ws) liste.AddRange(kurum.LisansliModuller.Where(m => m.ProjeWSDll != "").Select(m => m.ProjeWSDll));

            return liste;
        }
    }

    internal static class LsKibris
    {
        /// <summary>
        /// Builds the institution with all 29 modules, in a fixed order that differs from ModulKodu
        /// order.
        /// </summary>
        internal static Kurum TalroTix()
        {
            // The object initializer fills every Kurum property except LisansKodu.
            var kurum = new Kurum
            {
                Adi = "JaltaTor",
                IlPlaka = "01",
                Yili = "2008",
                Ayi = "01",
                Nosu = "11160804",
                SonKullanmaTarihi = new DateTime(2100, 12, 31),
                LisansliModuller = new List<Moduller>()
                {
                    new Muhasebe(),
                    new ValleLio(),
                    new Personel(),
                    new Isletme(),
                    new Izin(),
                    new Pdks(),
                    new Bordro(),
                    new Ortak(),
                    new ResmiEvraklar(),
                    new Cari(),
                    new Stok(),
                    new Fatura(),
                    new CekSenet(),
                    new Kasa(),
                    new Banka(),
                    new Siparis(),
                    new Mobil(),
                    new Perakende(),
                    new TaksitliSatis(),
                    new PosKasa(),
                    new GalvarexGenel(),
                    new Uretim(),
                    new UretimBasit(),
                    new EFatura(),
                    new Teklif(),
                    new Satinalma(),
                    new OfisYonetimi(),
                    new Mihsap(),
                    new Yonetici(),
                }
            };
            // Set after the initializer, since an initializer cannot read the object it is
            // building. The code is "LN-" + Nosu + "-" + IlPlaka + "-" + Yili + Ayi, so Nosu "N",
            // IlPlaka "P", Yili "Y" and Ayi "A" give "LN-N-P-YA", with no separator between the
            // last two.
            kurum.LisansKodu = "LN-" + kurum.Nosu + "-" + kurum.IlPlaka + "-" + kurum.Yili + kurum.Ayi;
            return kurum;
        }
    }

    /// <summary>
    /// Base shape of a module: a numeric code, a display name and the UI, Lib and WS assembly file
    /// names. A bare Moduller leaves the strings null.
    /// </summary>
    public class Moduller
    {
        /// <summary>
        /// Defaults to 0 in a bare Moduller; every subclass here sets a non-zero code.
        /// </summary>
        public int ModulKodu { get; set; }
        public string ModulAdi { get; set; }
        public string ProjeDll { get; set; }
        public string ProjeLibDll { get; set; }
        public string ProjeWSDll { get; set; }
    }

    /// <summary>
    /// Holds the complete module catalogue. It must be kept in step with the licensed list in
    /// TalroTix and with the KnownType list on Kurum.
    /// </summary>
    public class Projeler
    {
        /// <summary>
        /// Modül nesnelerinde parametre verilmiştir. 
        /// 3 - UI, 
        /// 4 -Lib, 
        /// 5 - WS.
        /// Projeler eklendiğinde satağa yansıtılmalıdır.
        /// </summary>
        /// <returns></returns>
        public List<Moduller> ModullerinHepsi()
        {
            // The same 29 modules in the same order as the licensed list in TalroTix, as new
            // instances on each call, so changes to one returned list reach neither the next call
            // nor the licensed list.
            var modullerinHepsi = new List<Moduller>
            {
                new Muhasebe(),
                new ValleLio(),
                new Personel(),
                new Isletme(),
                new Izin(),
                new Pdks(),
                new Bordro(),
                new Ortak(),
                new ResmiEvraklar(),
                new Cari(),
                new Stok(),
                new Fatura(),
                new CekSenet(),
                new Kasa(),
                new Banka(),
                new Siparis(),
                new Mobil(),
                new Perakende(),
                new TaksitliSatis(),
                new PosKasa(),
                new GalvarexGenel(),
                new Uretim(),
                new UretimBasit(),
                new EFatura(),
                new Teklif(),
                new Satinalma(),
                new OfisYonetimi(),
                new Mihsap(),
                new Yonetici()
            };
            return modullerinHepsi;
        }
    }

    //Sonradan Var Olan Modeller
    public class Muhasebe : Moduller
    {
        /// <summary>
        /// Every module constructor follows one pattern. The three file names are the class name
        /// plus ".dll", ".Lib.dll" and ".WS.dll", and ModulKodu is distinct across all 29 modules,
        /// from 102 to 999.
        /// </summary>
        public Muhasebe()
        {
            ModulKodu = 102;
            ModulAdi = "Muhasebe";
            ProjeDll = "Muhasebe.dll";
            ProjeLibDll = "Muhasebe.Lib.dll";
            ProjeWSDll = "Muhasebe.WS.dll";
        }
    }

    public class Isletme : Moduller
    {
        public Isletme()
        {
            ModulKodu = 103;
            // ModulAdi is display text and need not match the file names: here it carries the
            // dotted capital İ, while the files use plain Isletme.
            ModulAdi = "İşletme";
            ProjeDll = "Isletme.dll";
            ProjeLibDll = "Isletme.Lib.dll";
            ProjeWSDll = "Isletme.WS.dll";
        }
    }

    public class Personel : Moduller
    {
        public Personel()
        {
            ModulKodu = 109;
            ModulAdi = "Personel";
            ProjeDll = "Personel.dll";
            ProjeLibDll = "Personel.Lib.dll";
            ProjeWSDll = "Personel.WS.dll";
        }
    }

    public class Bordro : Moduller
    {
        public Bordro()
        {
            ModulKodu = 110;
            ModulAdi = "Bordro";
            ProjeDll = "Bordro.dll";
            ProjeLibDll = "Bordro.Lib.dll";
            ProjeWSDll = "Bordro.WS.dll";
        }
    }

    public class Izin : Moduller
    {
        public Izin()
        {
            ModulKodu = 111;
            ModulAdi = "Izin";
            ProjeDll = "Izin.dll";
            ProjeLibDll = "Izin.Lib.dll";
            ProjeWSDll = "Izin.WS.dll";
        }
    }

    public class Pdks : Moduller
    {
        public Pdks()
        {
            ModulKodu = 112;
            ModulAdi = "Pdks";
            ProjeDll = "Pdks.dll";
            ProjeLibDll = "Pdks.Lib.dll";
            ProjeWSDll = "Pdks.WS.dll";
        }
    }

    public class ResmiEvraklar : Moduller
    {
        public ResmiEvraklar()
        {
            ModulKodu = 120;
            ModulAdi = "ResmiEvraklar";
            ProjeDll = "ResmiEvraklar.dll";
            ProjeLibDll = "ResmiEvraklar.Lib.dll";
            ProjeWSDll = "ResmiEvraklar.WS.dll";
        }
    }

    public class OfisYonetimi : Moduller
    {
        public OfisYonetimi()
        {
            ModulKodu = 130;
            ModulAdi = "OfisYonetimi";
            ProjeDll = "OfisYonetimi.dll";
            ProjeLibDll = "OfisYonetimi.Lib.dll";
            ProjeWSDll = "OfisYonetimi.WS.dll";
        }
    }

    public class Mihsap : Moduller
    {
        public Mihsap()
        {
            ModulKodu = 140;
            ModulAdi = "Mihsap";
            ProjeDll = "Mihsap.dll";
            ProjeLibDll = "Mihsap.Lib.dll";
            ProjeWSDll = "Mihsap.WS.dll";
        }
    }

    public class Cari : Moduller
    {
        public Cari()
        {
            ModulKodu = 210;
            ModulAdi = "Cari";
            ProjeDll = "Cari.dll";
            ProjeLibDll = "Cari.Lib.dll";
            ProjeWSDll = "Cari.WS.dll";
        }
    }

    public class Stok : Moduller
    {
        public Stok()
        {
            ModulKodu = 220;
            ModulAdi = "Stok";
            ProjeDll = "Stok.dll";
            ProjeLibDll = "Stok.Lib.dll";
            ProjeWSDll = "Stok.WS.dll";
        }
    }

    public class Fatura : Moduller
    {
        public Fatura()
        {
            ModulKodu = 230;
            ModulAdi = "Fatura";
            ProjeDll = "Fatura.dll";
            ProjeLibDll = "Fatura.Lib.dll";
            ProjeWSDll = "Fatura.WS.dll";
        }
    }

    public class EFatura : Moduller
    {
        public EFatura()
        {
            // No other subclass here uses 231. Keep codes distinct when adding a module so modules
            // can still be told apart by ModulKodu.
            ModulKodu = 231;
            ModulAdi = "EFatura";
            ProjeDll = "EFatura.dll";
            ProjeLibDll = "EFatura.Lib.dll";
            ProjeWSDll = "EFatura.WS.dll";
        }
    }

    public class CekSenet : Moduller
    {
        public CekSenet()
        {
            ModulKodu = 240;
            ModulAdi = "CekSenet";
            ProjeDll = "CekSenet.dll";
            ProjeLibDll = "CekSenet.Lib.dll";
            ProjeWSDll = "CekSenet.WS.dll";
        }
    }

    public class Kasa : Moduller
    {
        public Kasa()
        {
            ModulKodu = 250;
            ModulAdi = "Kasa";
            ProjeDll = "Kasa.dll";
            ProjeLibDll = "Kasa.Lib.dll";
            ProjeWSDll = "Kasa.WS.dll";
        }
    }

    public class Banka : Moduller
    {
        public Banka()
        {
            ModulKodu = 260;
            ModulAdi = "Banka";
            ProjeDll = "Banka.dll";
            ProjeLibDll = "Banka.Lib.dll";
            ProjeWSDll = "Banka.WS.dll";
        }
    }

    public class Siparis : Moduller
    {
        public Siparis()
        {
            ModulKodu = 270;
            ModulAdi = "Siparis";
            ProjeDll = "Siparis.dll";
            ProjeLibDll = "Siparis.Lib.dll";
            ProjeWSDll = "Siparis.WS.dll";
        }
    }

    public class Teklif : Moduller
    {
        public Teklif()
        {
            ModulKodu = 271;
            ModulAdi = "Teklif";
            ProjeDll = "Teklif.dll";
            ProjeLibDll = "Teklif.Lib.dll";
            ProjeWSDll = "Teklif.WS.dll";
        }
    }

    public class Satinalma : Moduller
    {
        public Satinalma()
        {
            ModulKodu = 272;
            ModulAdi = "Satinalma";
            ProjeDll = "Satinalma.dll";
            ProjeLibDll = "Satinalma.Lib.dll";
            ProjeWSDll = "Satinalma.WS.dll";
        }
    }

    public class Mobil : Moduller
    {
        public Mobil()
        {
            ModulKodu = 280;
            ModulAdi = "Mobil";
            ProjeDll = "Mobil.dll";
            ProjeLibDll = "Mobil.Lib.dll";
            ProjeWSDll = "Mobil.WS.dll";
        }
    }

    public class Perakende : Moduller
    {
        public Perakende()
        {
            ModulKodu = 290;
            ModulAdi = "Perakende";
            ProjeDll = "Perakende.dll";
            ProjeLibDll = "Perakende.Lib.dll";
            ProjeWSDll = "Perakende.WS.dll";
        }
    }

    public class TaksitliSatis : Moduller
    {
        public TaksitliSatis()
        {
            ModulKodu = 300;
            ModulAdi = "TaksitliSatis";
            ProjeDll = "TaksitliSatis.dll";
            ProjeLibDll = "TaksitliSatis.Lib.dll";
            ProjeWSDll = "TaksitliSatis.WS.dll";
        }
    }

    public class PosKasa : Moduller
    {
        public PosKasa()
        {
            ModulKodu = 310;
            ModulAdi = "PosKasa";
            ProjeDll = "PosKasa.dll";
            ProjeLibDll = "PosKasa.Lib.dll";
            ProjeWSDll = "PosKasa.WS.dll";
        }
    }

    public class Uretim : Moduller
    {
        public Uretim()
        {
            ModulKodu = 315;
            ModulAdi = "Uretim";
            ProjeDll = "Uretim.dll";
            ProjeLibDll = "Uretim.Lib.dll";
            ProjeWSDll = "Uretim.WS.dll";
        }
    }

    public class UretimBasit : Moduller
    {
        public UretimBasit()
        {
            ModulKodu = 316;
            // ModulAdi contains a space, "Uretim Basit", while the class and file names run
            // together as UretimBasit.
            ModulAdi = "Uretim Basit";
            ProjeDll = "UretimBasit.dll";
            ProjeLibDll = "UretimBasit.Lib.dll";
            ProjeWSDll = "UretimBasit.WS.dll";
        }
    }

    public class GalvarexGenel : Moduller
    {
        public GalvarexGenel()
        {
            ModulKodu = 320;
            ModulAdi = "GalvarexGenel";
            ProjeDll = "GalvarexGenel.dll";
            ProjeLibDll = "GalvarexGenel.Lib.dll";
            ProjeWSDll = "GalvarexGenel.WS.dll";
        }
    }

    public class Ortak : Moduller
    {
        public Ortak()
        {
            // Ortak sits eighth in the licensed list, between Bordro and ResmiEvraklar, even
            // though its code is 888.
            ModulKodu = 888;
            ModulAdi = "Ortak";
            ProjeDll = "Ortak.dll";
            ProjeLibDll = "Ortak.Lib.dll";
            ProjeWSDll = "Ortak.WS.dll";
        }
    }

    public class Yonetici : Moduller
    {
        public Yonetici()
        {
            // Yonetici comes last in both the licensed list and ModullerinHepsi.
            ModulKodu = 900;
            ModulAdi = "Yonetici";
            ProjeDll = "Yonetici.dll";
            ProjeLibDll = "Yonetici.Lib.dll";
            ProjeWSDll = "Yonetici.WS.dll";
        }
    }

    public class ValleLio : Moduller
    {
        public ValleLio()
        {
            // Holds the highest code, 999, and the second place in both module lists. Its ModulAdi
            // does not contain the class name, so ModulAdi cannot be used to derive the file
            // names.
            ModulKodu = 999;
            ModulAdi = "JaltaTor Destek";
            ProjeDll = "ValleLio.dll";
            ProjeLibDll = "ValleLio.Lib.dll";
            ProjeWSDll = "ValleLio.WS.dll";
        }
    }
}
