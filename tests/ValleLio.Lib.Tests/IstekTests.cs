/*
 * Tests the request-side types. It checks ServiceUrl lookup by name with a default fallback and
 * how ServisIstek builds its signed copy. It also checks the WCF binding and address from SetUrl
 * and the data-contract round trips of request types and the licence. The hash expectations are
 * rebuilt here with SHA-1 so they can be compared with the library's output. RoundTrip writes an
 * object with DataContractSerializer and reads it back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Runtime.Serialization;
using System.Text;
using ValleLio.Lib.CInterface;
using ValleLio.Lib.CIstek;
using ValleLio.Lib.CLib;
using ValleLio.Lib.Clisans;
using Xunit;

namespace ValleLio.Lib.Tests
{
    public class IstekTests
    {
        private static ServiceUrl Url(string ad)
        {
            return new ServiceUrl { UrlAd = ad, Url = "http://" + ad };
        }

        [Fact]
        public void GetUrl_ExactName_ThenLastDefault_ThenEmpty()
        {
            // Name lookup is case-sensitive, so "muhasebe" misses "Muhasebe". Any miss yields the
            // later default entry, "DEFAULT".
            var liste = new ServiceUrl { ServiceUrls = new List<ServiceUrl> { Url("default"), Url("Muhasebe"), Url("DEFAULT"), Url("Stok") } };

            Assert.Equal("http://Muhasebe", liste.GetUrl("Muhasebe").Url);
            Assert.Equal("http://DEFAULT", liste.GetUrl("Bordro").Url);
            Assert.Equal("http://DEFAULT", liste.GetUrl("muhasebe").Url);
            // Without a default entry the result is still an object, but its Url is null.
            Assert.Null(new ServiceUrl { ServiceUrls = new List<ServiceUrl> { Url("Stok") } }.GetUrl("Kasa").Url);
        }

        /// <summary>
        /// Base64 SHA-1 of the UTF-8 bytes, matching how the expected HashCode is formed.
        /// </summary>
        private static string Sha1(string s)
        {
            return Convert.ToBase64String(SHA1.HashData(Encoding.UTF8.GetBytes(s)));
        }

        [Fact]
        public void YeniServisIstek_CopiesFields_HashesWithLicence_ThenBlanksIt()
        {
            var istek = new ServisIstek { LinkNo = 5, KullaniciId = 7, KullaniciKod = "ADMIN", KullaniciSifre = "şifre", KurumLisans = "LN-1", KurumKod = "LNTR01", MacId = "M", CpuId = "C", Kontrol = 2, GalvarexNesneId = 9, Tarih = new DateTime(2026, 1, 2) };

            ServisIstek yeni = istek.YeniServisIstek();

            // Every call draws a new Rnd.
            Assert.NotEqual(istek.Rnd, yeni.Rnd);
            Assert.Equal("", yeni.KurumLisans);
            // The hash input is LinkNo 5, KullaniciId 7, code, password, Rnd and licence joined
            // with no separators; the licence is hashed, yet the copy's KurumLisans is empty.
            Assert.Equal(Sha1("57ADMINşifre" + yeni.Rnd + "LN-1"), yeni.HashCode);
            // The boxed types must match, because 5L and 5 are not Equal as objects: the ids are
            // long and Kontrol is int.
            Assert.Equal(new object[] { 5L, 7L, "ADMIN", "şifre", "LNTR01", "M", "C", 2, 9L, istek.Tarih },
                new object[] { yeni.LinkNo, yeni.KullaniciId, yeni.KullaniciKod, yeni.KullaniciSifre, yeni.KurumKod, yeni.MacId, yeni.CpuId, yeni.Kontrol, yeni.GalvarexNesneId, yeni.Tarih });
            // Signing the same request again gives a different hash, because Rnd changes.
            Assert.NotEqual(yeni.HashCode, istek.YeniServisIstek().HashCode);

            yeni.GetDestekHashCode();
            // yeni's KurumLisans is already empty, so the recomputed input ends at Rnd.
            Assert.Equal(Sha1("57ADMINşifre" + yeni.Rnd), yeni.HashCode);
        }

        [Fact]
        public void SetUrl_GivesAddressWithSpn_AndChannelFactoryCreatesChannel()
        {
            var islemUrl = new ServisIstekIslemUrl();
            islemUrl.SetUrl(new Uri("http://127.0.0.1:1/SrvGenel.svc"));

            Assert.Equal(new Uri("http://127.0.0.1:1/SrvGenel.svc"), islemUrl.EndpointAddress.Uri);
            // SetUrl attaches an SPN identity to the address as well as the URI.
            Assert.Equal("host/app-ws.example", islemUrl.EndpointAddress.Identity.IdentityClaim.Resource);
            var factory = new ChannelFactory<ISrvGenelSV>(islemUrl.BasicHttpBinding, islemUrl.EndpointAddress);
            // CreateChannel builds a proxy without contacting the address, so nothing has to
            // listen on port 1.
            Assert.NotNull(factory.CreateChannel());
        }

        private static T RoundTrip<T>(T nesne)
        {
            var serializer = new DataContractSerializer(typeof(T));
            var ms = new MemoryStream();
            serializer.WriteObject(ms, nesne);
            // The stream is rewound so that ReadObject starts at the written data, not at its end.
            ms.Position = 0;
            return (T)serializer.ReadObject(ms);
        }

        [Fact]
        public void ServiceContracts_Load_AndRequestTypesRoundTrip()
        {
            var contracts = typeof(ServisIstek).Assembly.GetTypes().Where(t => t.IsDefined(typeof(ServiceContractAttribute), false)).ToList();
            // The assembly must declare exactly 18 service contracts, and GetContract must accept
            // each one with at least one operation.
            Assert.Equal(18, contracts.Count);
            foreach (Type t in contracts) Assert.NotEmpty(ContractDescription.GetContract(t).Operations);

            var yetki = new KullaniciDigerYetkiType { Istek = new ServisIstek { KullaniciKod = "ADMIN", KurumLisans = "L" }.YeniServisIstek() };
            yetki.KullaniciListe.Add(new KullaniciDigerYetkiCL());
            var yetki2 = RoundTrip(yetki);
            Assert.Equal(yetki.Istek.HashCode, yetki2.Istek.HashCode);
            Assert.Equal(yetki.Istek.Rnd, yetki2.Istek.Rnd);
            Assert.Single(yetki2.KullaniciListe);

            var mobil = new ServisKullaniciMobilYetkiType { KullaniciId = 3 };
            mobil.MobKullaniciClib.LinkId = 4;
            // Records LinkId's value, so the change set must survive serialization for the two
            // GetInsert results to match.
            mobil.MobKullaniciClib.SetDegisenler(4L);
            var mobil2 = RoundTrip(mobil);
            Assert.Equal(3, mobil2.KullaniciId);
            Assert.Equal(mobil.MobKullaniciClib.GetInsert(), mobil2.MobKullaniciClib.GetInsert());

            Kurum kurum = RoundTrip(LisansIslem.Kurumlar()[0]);
            Assert.Equal("LN-11160804-01-200801", kurum.LisansKodu);
            // The name is fully qualified because a bare ValleLio here resolves to the namespace;
            // the element keeps its derived type after the round trip.
            Assert.IsType<ValleLio.Lib.Clisans.ValleLio>(kurum.LisansliModuller[1]);
            Assert.Equal(new Projeler().ModullerinHepsi().Select(m => m.GetType()), kurum.LisansliModuller.Select(m => m.GetType()));
        }
    }
}
