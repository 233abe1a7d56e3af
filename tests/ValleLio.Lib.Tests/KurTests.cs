using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using ValleLio.Lib.CIslem;
using Xunit;

namespace ValleLio.Lib.Tests
{
    /// <summary>
    /// Starts the KKTCMB stand-in over the sheets in kur/ (one Friday, 2026-12-11) and points
    /// HttpClient's proxy at it, so the library's own URLs reach it.
    /// </summary>
    public class KurSunucusu
    {
        public KurSunucusu()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            string klasor = Path.Combine(AppContext.BaseDirectory, "kur");
            // Main loops forever, so it runs on a background thread that does not keep the test
            // process alive.
            new Thread(() => KKTCMB.Program.Main(new[] { port.ToString(), klasor })) { IsBackground = true }.Start();
            HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + port);
            // Polls up to 100 times at 50 ms, about 5 s. If it never connects, the constructor
            // returns anyway and the tests fail later.
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", port).Dispose(); return; }
                catch (SocketException) { Thread.Sleep(50); }
            }
        }
    }

    public class KurTests : IClassFixture<KurSunucusu>
    {
        private static readonly DateTime Cuma = new DateTime(2026, 12, 11);

        public KurTests()
        {
            // xUnit builds a new instance for each test, so each one starts in tr-TR even though
            // the tests switch to en-US midway.
            CultureInfo.CurrentCulture = new CultureInfo("tr-TR");
        }

        [Fact]
        public void KKTCKurGetir_SheetDay_FallsBackUpToFourDays_AnyCulture_EmptyWithoutCodeOrDate()
        {
            KurBilgisi kur = new ParaCI().KKTCKurGetir("EUR", Cuma);
            Assert.Equal(new object[] { "EUR", Cuma, 49.1000m, 49.2000m, 49.0500m, 49.3000m },
                new object[] { kur.Cinsi, kur.Tarih, kur.DovizAlis, kur.DovizSatis, kur.EfektifAlis, kur.EfektifSatis });

            // Sunday has no sheet, so the values come from an earlier day, but Tarih stays the
            // requested date.
            KurBilgisi pazar = new ParaCI().KKTCKurGetir("USD", Cuma.AddDays(2));
            Assert.Equal(Cuma.AddDays(2), pazar.Tarih);
            Assert.Equal(42.1010m, pazar.DovizAlis);
            Assert.Equal(42.3030m, pazar.EfektifSatis);

            // An empty currency leaves Tarih null; a null date leaves both Tarih and Cinsi null.
            Assert.Null(new ParaCI().KKTCKurGetir("", Cuma).Tarih);
            KurBilgisi bos = new ParaCI().KKTCKurGetir("USD", null);
            Assert.Null(bos.Tarih);
            Assert.Null(bos.Cinsi);

            KurBilgisi eski = new ParaCI().KKTCKurGetir("USD", Cuma.AddDays(5));
            Assert.Equal(Cuma.AddDays(5), eski.Tarih);
            Assert.Equal(0m, eski.DovizAlis);

            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            Assert.Equal(49.1000m, new ParaCI().KKTCKurGetir("EUR", Cuma).DovizAlis);
        }

        [Fact]
        public void KurOkuKKTCMB_EffectiveRates_JpyPer1_AnyCulture_UnknownAndNoSheetGiveZero()
        {
            var para = new ParaCI();
            Assert.Equal(42.3030m, para.KurOkuKKTCMB("USD", Cuma, 0));
            Assert.Equal(42.0505m, para.KurOkuKKTCMB("USD", Cuma, 1));
            Assert.Equal(0.274m, para.KurOkuKKTCMB("JPY", Cuma, 0));
            Assert.Equal(0.269m, para.KurOkuKKTCMB("JPY", Cuma.AddDays(4), 1));
            // A currency missing from the sheet gives 0, not an exception.
            Assert.Equal(0m, para.KurOkuKKTCMB("GBP", Cuma, 0));
            Assert.Equal(0m, para.KurOkuKKTCMB("USD", Cuma.AddDays(5), 0));

            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            Assert.Equal(42.0505m, para.KurOkuKKTCMB("USD", Cuma, 1));
            Assert.Equal(0.274m, para.KurOkuKKTCMB("JPY", Cuma, 0));
        }
    }
}
