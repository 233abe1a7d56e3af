/*
 * Checks the CIslem lookup classes against their built-in tables: VAT rates per institution code,
 * the currency list, country codes and the POS brand. It also checks the append-only message log,
 * for its layout and for whole entries under concurrent writers. Each test builds its own objects.
 * The log test is the only one that touches the file system, and it removes its file afterwards.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using ValleLio.Lib.CIslem;
using Xunit;

namespace ValleLio.Lib.Tests
{
    public class IslemTests
    {
        /// <summary>
        /// Joins each row's ORAN in table order, so the assertions check both which rates are
        /// present and their order.
        /// </summary>
        private static string Oranlar(string kurumKod)
        {
            return string.Join(",", new KdvCI().KdvOran(kurumKod).Rows.Cast<DataRow>().Select(r => r["ORAN"]));
        }

        [Fact]
        public void KdvOran_TurkeyCodes_TheOneWith19_AndOthers()
        {
            Assert.Equal("0,1,8,18,20", Oranlar("LNTR0116160424"));
            // The two LNKK codes differ only in their last digit; only the 0424 one gets an extra
            // 19 row appended after the six shared rates.
            Assert.Equal("0,5,10,16,20,0,19", Oranlar("LNKK0116160424"));
            Assert.Equal("0,5,10,16,20,0", Oranlar("LNKK0116160425"));
            // Row 5 is the second 0 rate, which carries its own label.
            Assert.Equal("0 => Özel Matrah", new KdvCI().KdvOran("LNKK0116160425").Rows[5]["ADI"]);
        }

        [Fact]
        public void ParaCinsi_ListsCurrencies()
        {
            DataTable para = new ParaCI().ParaCinsi();
            Assert.Equal("PARACINSI", para.TableName);
            Assert.Equal(11, para.Rows.Count);
            // Single fails if USD is missing or occurs twice.
            DataRow usd = para.Select("CINSI = 'USD'").Single();
            Assert.Equal("AMERİKAN DOLARI", usd["ADI"]);
            Assert.Equal("$", usd["SEMBOLU"]);
        }

        [Fact]
        public async Task MesajYaz_AppendsObjectThenText_EachBetweenSeparators_AlsoFromManyThreads()
        {
            // A fresh GUID name keeps concurrent runs from sharing a log; the finally block
            // deletes it.
            string dosya = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".log");
            try
            {
                ServisMesajCI.MesajYaz(dosya, new KurBilgisi { Cinsi = "USD", DovizAlis = 1.5m });
                ServisMesajCI.MesajYaz(dosya, "ikinci mesaj");

                string metin = File.ReadAllText(dosya);
                string nl = Regex.Escape(Environment.NewLine);
                // Each entry is a newline, a header line that starts with "--" and ends in dashes,
                // the body, and a closing dash line. The object is written as XML with a Cinsi
                // child. Consecutive entries are separated by a blank line.
                Assert.Matches("^" + nl + "--[^\r\n]+--------" + nl + "(.|\n)*<KurBilgisi(.|\n)*<Cinsi>USD</Cinsi>(.|\n)*</KurBilgisi>" + nl
                    + "-----------------------------" + nl + nl + "--[^\r\n]+--------" + nl + "ikinci mesaj" + nl
                    + "-----------------------------" + nl + "$", metin);

                // Four long-running tasks each write 100 messages concurrently to the same file.
                await Task.WhenAll(Enumerable.Range(0, 4).Select(k => Task.Factory.StartNew(() =>
                {
                    for (int i = 0; i < 100; i++) ServisMesajCI.MesajYaz(dosya, "paralel " + k + "-" + i);
                }, TaskCreationOptions.LongRunning)).ToArray());
                metin = File.ReadAllText(dosya);
                // i % 4 is the task and i / 4 its message index, so 0 to 399 covers each message
                // once; for example, i = 6 gives "paralel 2-1". An interleaved write would break
                // the surrounding newlines.
                for (int i = 0; i < 400; i++)
                    Assert.Contains(Environment.NewLine + "paralel " + i % 4 + "-" + i / 4 + Environment.NewLine, metin);
            }
            finally
            {
                File.Delete(dosya);
            }
        }

        [Fact]
        public void UlkeKodlariOku_BlankRowFirst_FindsByIdAndCode()
        {
            DataTable ulkeler = new UlkeKodlariCI().UlkeKodlariOku();
            // Row 0 is a blank entry with ID 0 and two empty strings, placed ahead of the real
            // countries.
            Assert.Equal(new object[] { 0, "", "" }, ulkeler.Rows[0].ItemArray);
            Assert.Equal("HONDURAS (HONDURAS)", ulkeler.Select("ID = 424").Single()["AD"]);
            Assert.Equal(38, ulkeler.Select("ULKEKODU = 'AT'").Single()["ID"]);
            Assert.Equal(224, ulkeler.Select("ULKEKODU = 'SD'").Single()["ID"]);
        }

        [Fact]
        public void YazarKasaPosMarka_ListsTheBrand()
        {
            DataTable pos = new YazarKasaPosCI().YazarKasaPosMarka();
            Assert.Equal("POS", pos.TableName);
            // The table must hold exactly one row, with ID 1.
            Assert.Equal(new object[] { 1, "HUGIN ER5200T" }, pos.Rows.Cast<DataRow>().Single().ItemArray);
        }
    }
}
