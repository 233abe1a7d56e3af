// Uses ValleLio.Lib as a caller would.
// dotnet run --project example -- KURUMKOD [CURRENCY yyyy-MM-dd]
using System;
using System.Data;
using System.Globalization;
using ValleLio.Lib.CIslem;
using ValleLio.Lib.CIstek;
using ValleLio.Lib.CLib;
using ValleLio.Lib.Clisans;

namespace ValleLio.Lib.Example
{
    /// <summary>
    /// Exercises the library end to end: VAT rates, licence modules, a signed service request and a
    /// mobile menu change set, with central bank rates fetched only when a currency and a date are
    /// also given.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // The first argument is required; without it this line throws before anything is
            // printed.
            string kurumKod = args[0];
            // String concatenation below formats decimal values with the current culture, so under
            // tr-TR they print with a comma decimal separator.
            CultureInfo.CurrentCulture = new CultureInfo("tr-TR");

            Console.WriteLine("VAT rates for " + kurumKod + ":");
            foreach (DataRow satir in new KdvCI().KdvOran(kurumKod).Rows)
                Console.WriteLine("  " + satir["ID"] + "  %" + satir["ORAN"] + "  " + satir["ADI"]);

            // Index 0 assumes the built-in licence list is not empty; LisansTests expects it to
            // hold exactly one institution.
            Kurum kurum = LisansIslem.Kurumlar()[0];
            Console.WriteLine("Modules of licence " + kurum.LisansKodu + " (" + kurum.Adi + "):");
            // The flags true, false, false select only the UI DLL names of the licensed modules,
            // in module order.
            Console.WriteLine("  " + string.Join(", ", LisansIslem.ModulNameList(kurum.LisansKodu, true, false, false)));

            var istek = new ServisIstek { LinkNo = 1, KullaniciId = 1, KullaniciKod = "ADMIN", KullaniciSifre = "1234", KurumKod = kurumKod, KurumLisans = kurum.LisansKodu };
            // The returned copy has a new Rnd and a HashCode built from LinkNo, user id, code,
            // password, Rnd and licence, here "11ADMIN1234" + Rnd + licence; its KurumLisans is
            // blank.
            Console.WriteLine("Signed request hash: " + istek.YeniServisIstek().HashCode);

            var menu = new KullaniciMobilMenuCL();
            menu.MenuId = 42;
            menu.SetDegisenler(menu.MenuId);
            menu.MenuAdi = "Siparişler";
            menu.SetDegisenler(menu.MenuAdi);
            menu.MenuSira = 3;
            menu.SetDegisenler(menu.MenuSira);
            // Values are not in the SQL; they are bound under the :COLUMN names, and the update's
            // Where clause takes MENUID from MenuId.
            Console.WriteLine("Mobile menu insert: " + menu.GetInsert());
            Console.WriteLine("Mobile menu update: " + menu.GetUpdate());
            Console.WriteLine("Mobile menu log:    " + menu.GetLog());

            // With only a currency and no date, the program stops here.
            if (args.Length < 3) return;
            string cinsi = args[1];
            // The date must be exactly yyyy-MM-dd, or ParseExact throws a FormatException.
            DateTime tarih = DateTime.ParseExact(args[2], "yyyy-MM-dd", CultureInfo.InvariantCulture);
            var para = new ParaCI();
            KurBilgisi kur = para.KKTCKurGetir(cinsi, tarih);
            Console.WriteLine("KKTCMB " + cinsi + " on " + args[2] + ": Doviz alis " + kur.DovizAlis + ", satis " + kur.DovizSatis
                + "; Efektif alis " + kur.EfektifAlis + ", satis " + kur.EfektifSatis);
            // The third argument picks the side: 1 gives the effective buying rate and 0 the
            // effective selling rate.
            Console.WriteLine("KurOkuKKTCMB effective buying " + para.KurOkuKKTCMB(cinsi, tarih, 1) + ", selling " + para.KurOkuKKTCMB(cinsi, tarih, 0));
        }
    }
}
