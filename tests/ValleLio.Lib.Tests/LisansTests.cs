/*
 * Checks the built-in licence table: exactly one institution, found only by its exact licence
 * code. ModulNameList adds one group of DLL names per flag, always in UI, library, service order,
 * and each group follows the module order of ModullerinHepsi.
 */
using System.Collections.Generic;
using System.Linq;
using ValleLio.Lib.Clisans;
using Xunit;

namespace ValleLio.Lib.Tests
{
    public class LisansTests
    {
        private const string Kod = "LN-11160804-01-200801";

        [Fact]
        public void KurumOku_FindsBuiltInLicence_NullForUnknown()
        {
            Kurum kurum = Assert.Single(LisansIslem.Kurumlar());
            Assert.Equal(Kod, kurum.LisansKodu);
            Assert.Equal("JaltaTor", LisansIslem.KurumOku(Kod).Adi);
            // The lowercase code returns null, so the lookup is case-sensitive.
            Assert.Null(LisansIslem.KurumOku("ln-11160804-01-200801"));
        }

        [Fact]
        public void ModulNameList_EachFlagAddsItsGroup_InOrder()
        {
            List<Moduller> moduller = new Projeler().ModullerinHepsi();
            // The licence grants every module of ModullerinHepsi, in the same order.
            Assert.Equal(moduller.Select(m => m.ModulKodu), LisansIslem.KurumOku(Kod).LisansliModuller.Select(m => m.ModulKodu));

            List<string> ui = moduller.Select(m => m.ProjeDll).ToList();
            List<string> lib = moduller.Select(m => m.ProjeLibDll).ToList();
            List<string> ws = moduller.Select(m => m.ProjeWSDll).ToList();
            Assert.Equal("Muhasebe.dll", ui[0]);
            Assert.Equal(ui, LisansIslem.ModulNameList(Kod, true, false, false));
            Assert.Equal(lib, LisansIslem.ModulNameList(Kod, false, true, false));
            Assert.Equal(ws, LisansIslem.ModulNameList(Kod, false, false, true));
            // All three flags give every UI name, then every library name, then every service
            // name; no flag gives an empty list.
            Assert.Equal(ui.Concat(lib).Concat(ws), LisansIslem.ModulNameList(Kod, true, true, true));
            Assert.Empty(LisansIslem.ModulNameList(Kod, false, false, false));
        }
    }
}
