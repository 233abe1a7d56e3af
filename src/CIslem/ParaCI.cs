using Galvarex.Common;
using System;
using System.Data;
using System.Globalization;
using System.Net;
using System.Xml;

namespace ValleLio.Lib.CIslem
{
    public class ParaCI
    {
        /// <summary>
        /// Fixed currency table. CINSI is the key. SEMBOLU is not unique: SEK and NOK both use
        /// "kr".
        /// </summary>
        public DataTable ParaCinsi()
        {
            DataTable ek = new DataTable();
            ek.TableName = "PARACINSI";
            ek.Columns.Add("CINSI", typeof(string));
            ek.Columns.Add("ADI", typeof(string));
            ek.Columns.Add("KISAADI", typeof(string));
            ek.Columns.Add("ALTBIRIMADI", typeof(string));
            ek.Columns.Add("KISAADIINGILIZCE", typeof(string));
            ek.Columns.Add("ALTBIRIMADIINGILIZCE", typeof(string));
            ek.Columns.Add("SEMBOLU", typeof(string));
            ek.Rows.Add("TL", "TÜRK LİRASI", "TL", "KR", "TURKISH LIRA", "KURUŞ", "₺");
            ek.Rows.Add("USD", "AMERİKAN DOLARI", "DOLAR", "CENT", "DOLLAR", "CENT", "$");
            ek.Rows.Add("EUR", "EURO", "EURO", "CENT", "EURO", "CENT", "€");
            ek.Rows.Add("GBP", "İNGİLİZ STERLİNİ", "STERLİN", "PENNY", "POUND", "PENNY", "£");
            ek.Rows.Add("JPY", "JAPON YENİ", "JAPON YENİ", "SEN", "JAPANESE YEN", "SEN", "¥");
            ek.Rows.Add("CHF", "İSVİÇRE FRANGI", "İSVİÇRE FRANGI", "RAPPEN", "SWISS FRANC", "RAPPEN", "CHF");
            ek.Rows.Add("SEK", "İSVEÇ KRONU", "İSVEÇ KRONU", "ÖRE", "SWEDISH KRONA", "ÖRE", "kr");
            ek.Rows.Add("NOK", "NORVEÇ KRONU", "NORVEÇ KRONU", "ÖRE", "NORWEGIAN KRONA", "ÖRE", "kr");
            ek.Rows.Add("ILS", "YENİ İSRAİL ŞEKELİ", "YENİ İSRAİL ŞEKELİ", "AGOROT", "NEW ISRAELI SHEKEL", "AGOROT", "₪");
            ek.Rows.Add("RUB", "RUS RUBLESİ", "RUS RUBLESİ", "KAPIKE", "RUSSIAN RUBLE", "KAPIKE", "RUB");
            ek.Rows.Add("BTC", "BİTCOİN", "BTC", "BTC", "BTC", "BTC", "BTC");
            return ek;
        }

        /// <summary>
        /// Returns an empty KurBilgisi, with Tarih null, when the code is empty or the date is
        /// null. Rates stay 0 when no sheet loads for the date or the four days before it
        /// (counter counts the days already stepped back).
        /// </summary>
        public KurBilgisi KKTCKurGetir(string pCinsi, DateTime? pKurTarihi, int counter = 0)
        {
            KurBilgisi returnValue = new KurBilgisi();
            if (pCinsi != "" && pKurTarihi != null)
            {
                XmlTextReader reader;
                int yil = Galvarex.Common.ObjeDonustur.GalvarexDateYil(pKurTarihi);
                int ay = Galvarex.Common.ObjeDonustur.GalvarexDateAy(pKurTarihi);
                int gun = Galvarex.Common.ObjeDonustur.GalvarexDateGun(pKurTarihi);
                // yyyyMMdd with zero padding. For example, month 3 and day 7 are appended after
                // the year as "03" and "07".
                string tarih = yil.ToString() + Galvarex.Common.GalvarexCommon.MetinSolaEkle(Galvarex.Common.ObjeDonustur.GalvarexString(ay), 2, "0") + Galvarex.Common.GalvarexCommon.MetinSolaEkle(Galvarex.Common.ObjeDonustur.GalvarexString(gun), 2, "0");
                reader = new XmlTextReader("http://www.mb.gov.ct.tr/kur/tarih/" + tarih);
                // Turning off resolvers stops the reader and document from fetching external DTDs
                // or entities.
                reader.XmlResolver = null;
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                decimal dovizAlis = 0;
                try
                {
                    doc.Load(reader);
                    XmlNodeList kurlar = doc.SelectNodes("/KKTCMB_Doviz_Kurlari/Resmi_Kurlar/Resmi_Kur");
                    foreach (XmlNode node in kurlar)
                    {
                        // If no node matches the code, no exception is raised and the values stay
                        // 0. Only a load or parse failure moves the lookup back a day.
                        if (pCinsi == node["Sembol"].InnerText)
                        {
                            returnValue.Cinsi = node["Sembol"].InnerText;
                            // The service writes rates with a dot, so they are read in the
                            // invariant culture, whatever the current one is.
                            returnValue.DovizAlis = Convert.ToDecimal(node["Doviz_Alis"].InnerText, CultureInfo.InvariantCulture);
                            returnValue.DovizSatis = Convert.ToDecimal(node["Doviz_Satis"].InnerText, CultureInfo.InvariantCulture);
                            returnValue.EfektifAlis = Convert.ToDecimal(node["Efektif_Alis"].InnerText, CultureInfo.InvariantCulture);
                            returnValue.EfektifSatis = Convert.ToDecimal(node["Efektif_Satis"].InnerText, CultureInfo.InvariantCulture);
                            break;
                        }
                    }
                }
                catch (Exception)
                {
                    // Each failure retries the previous day, passing the count on, so the lookup
                    // stops after the requested day and four days before it.
                    if (dovizAlis == decimal.Zero && counter <= 3)
                    {
                        DateTime sTarih = pKurTarihi.Value;
                        sTarih = sTarih.AddDays(-1);
                        returnValue = KKTCKurGetir(pCinsi, sTarih, counter + 1);
                    }
                }
                finally
                {
                    reader.Close();
                }
                // Set after any fallback, so Tarih always shows the requested date, even when the
                // rates came from an earlier day.
                returnValue.Tarih = pKurTarihi;
            }
            return returnValue;
        }
        /// <summary>
        /// Returns the effective rate for sKodu: buying when pAlisSatis is 1, otherwise selling.
        /// Returns 0 when the code is not listed, or when no sheet loads for the date or the four
        /// days before it (counter counts the days already stepped back).
        /// </summary>
        public decimal KurOkuKKTCMB(string sKodu, DateTime? KurTarihi, int pAlisSatis, int counter = 0)
        {
            decimal returnValue = 0;
            DataTable kurData = new DataTable();
            kurData.Columns.Add(new DataColumn("ADI", typeof(string)));
            kurData.Columns.Add(new DataColumn("KODU", typeof(string)));
            kurData.Columns.Add(new DataColumn("DOVIZALIS", typeof(string)));
            kurData.Columns.Add(new DataColumn("DOVIZSATIS", typeof(string)));
            kurData.Columns.Add(new DataColumn("EFEKTIFALIS", typeof(string)));
            kurData.Columns.Add(new DataColumn("EFEKTIFSATIS", typeof(string)));

            DataRow DataSatiri;
            XmlTextReader reader;
            int yil = Galvarex.Common.ObjeDonustur.GalvarexDateYil(KurTarihi);
            int ay = Galvarex.Common.ObjeDonustur.GalvarexDateAy(KurTarihi);
            int gun = Galvarex.Common.ObjeDonustur.GalvarexDateGun(KurTarihi);
            string tarih = yil.ToString() + Galvarex.Common.GalvarexCommon.MetinSolaEkle(Galvarex.Common.ObjeDonustur.GalvarexString(ay), 2, "0") + Galvarex.Common.GalvarexCommon.MetinSolaEkle(Galvarex.Common.ObjeDonustur.GalvarexString(gun), 2, "0");
            // This host has no "www", unlike KKTCKurGetir.
            reader=new XmlTextReader("http://mb.gov.ct.tr/kur/tarih/" + tarih);
            reader.XmlResolver = null;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            decimal dovizAlis = 0;
            try
            {
                // This sets the protocol for the whole process, not only for this request.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                doc.Load(reader);
                XmlNodeList kurlar = doc.SelectNodes("/KKTCMB_Doviz_Kurlari/Resmi_Kurlar/Resmi_Kur");
                foreach (XmlNode node in kurlar)
                {
                    DataSatiri = kurData.NewRow();
                    DataSatiri[0] = node["Isim"].InnerText;
                    DataSatiri[1] = node["Sembol"].InnerText;
                    // The Doviz columns keep the service's dot format. Only the Efektif columns
                    // take the current culture's decimal separator, in which they are read.
                    DataSatiri[2] = node["Doviz_Alis"].InnerText;
                    DataSatiri[3] = node["Doviz_Satis"].InnerText;
                    DataSatiri[4] = node["Efektif_Alis"].InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                    DataSatiri[5] = node["Efektif_Satis"].InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                    if (node["Sembol"].InnerText == "JPY")
                    {
                        // Both JPY effective rates are divided by 100.
                        DataSatiri[4] = (Galvarex.Common.ObjeDonustur.GalvarexDecimal(DataSatiri[4]) / 100);
                        DataSatiri[5] = (Galvarex.Common.ObjeDonustur.GalvarexDecimal(DataSatiri[5]) / 100);
                    }
                    if (sKodu == Galvarex.Common.ObjeDonustur.GalvarexString(DataSatiri[1]))
                    {
                        returnValue = Galvarex.Common.ObjeDonustur.GalvarexDecimal(DataSatiri[5]);
                        if (pAlisSatis == 1)
                        {
                            returnValue = Galvarex.Common.ObjeDonustur.GalvarexDecimal(DataSatiri[4]);
                        }
                        break;
                    }
                    // The matched row is never added, and kurData is not returned.
                    kurData.Rows.Add(DataSatiri);
                }
            }
            catch (Exception)
            {
                // Each failure steps back one more day, passing the count on, so the lookup stops
                // after the requested day and four days before it.
                if (counter <= 3)
                {
                    if (dovizAlis == 0)
                    {
                        DateTime sTarih = KurTarihi.Value;
                        sTarih = sTarih.AddDays(-1);
                        returnValue = KurOkuKKTCMB(sKodu, sTarih, pAlisSatis, counter + 1);
                    }
                }
            }
            finally
            {
                reader.Close();
            }
            return returnValue;
        }
    }
}
