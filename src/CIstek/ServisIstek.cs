/*
 * Carries the user, license and device details of a service request and signs them with a hash.
 * YeniServisIstek copies the details into a fresh instance and gives it a new random Guid. It then
 * computes HashCode over them and blanks KurumLisans, so the license text shapes the hash but the
 * returned object does not carry it. GetDestekHashCode recomputes the hash on the current instance
 * instead.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace ValleLio.Lib.CIstek
{
    public class ServisIstek
    {
        private string _kullaniciKod = "";
        private string _kullaniciSifre = "";
        /// <summary>
        /// Each instance starts with its own Guid, so two requests with identical fields still hash
        /// differently.
        /// </summary>
        private Guid _rnd = Guid.NewGuid();
        private string _hashCode = "";

        private string _macId = "";
        private string _CpuId = "";
        private int _kontrol = 0;
        private long _linkNo;
        private long _kullaniciId;
        private string _kurumLisans;
        private string _kurumKod;
        private long _galvarexNesneId;
        private DateTime? _tarih;
        private DateTime? _sistemTarih;

        public long LinkNo
        {
            get { return _linkNo; }
            set { _linkNo = value; }
        }

        public long KullaniciId
        {
            get { return _kullaniciId; }
            set { _kullaniciId = value; }
        }

        public string KullaniciKod
        {
            get { return _kullaniciKod; }
            set { _kullaniciKod = value; }
        }

        public string KullaniciSifre
        {
            get { return _kullaniciSifre; }
            set { _kullaniciSifre = value; }
        }

        public Guid Rnd
        {
            get { return _rnd; }
            set { _rnd = value; }
        }

        public string KurumLisans
        {
            get { return _kurumLisans; }
            set { _kurumLisans = value; }
        }

        public string KurumKod
        {
            get { return _kurumKod; }
            set { _kurumKod = value; }
        }

        public string HashCode
        {
            get { return _hashCode; }
            set { _hashCode = value; }
        }

        public long GalvarexNesneId
        {
            get { return _galvarexNesneId; }
            set { _galvarexNesneId = value; }
        }

        public DateTime? Tarih
        {
            get { return _tarih; }
            set { _tarih = value; }
        }

        public DateTime? SistemTarih
        {
            get { return _sistemTarih; }
            set { _sistemTarih = value; }
        }

        public string MacId
        {
            get { return _macId; }
            set { _macId = value; }
        }

        public string CpuId
        {
            get { return _CpuId; }
            set { _CpuId = value; }
        }

        public int Kontrol
        {
            get { return _kontrol; }
            set { _kontrol = value; }
        }

        /// <summary>
        /// Joins LinkNo, KullaniciId, KullaniciKod, KullaniciSifre, Rnd (in its hyphenated text
        /// form) and KurumLisans with no separator, and null strings join as empty. The UTF-8 bytes
        /// are hashed with SHA-1 and the 20-byte digest is stored as 28 Base64 characters. For
        /// example, LinkNo 5 and KullaniciId 12 start the text with "512".
        /// </summary>
        private void CodeUret()
        {
            string metin = _linkNo + _kullaniciId.ToString() + _kullaniciKod + _kullaniciSifre + _rnd + KurumLisans;

            var sha1 = SHA1.Create();
            var inputByte = Encoding.UTF8.GetBytes(metin);
            byte[] hash = sha1.ComputeHash(inputByte);
            _hashCode = Convert.ToBase64String(hash);
        }

        public ServisIstek YeniServisIstek()
        {
            var yIstek = new ServisIstek();
            yIstek.LinkNo = LinkNo;
            yIstek.KullaniciId = KullaniciId;
            yIstek.KullaniciKod = KullaniciKod;
            yIstek.KullaniciSifre = KullaniciSifre;
            yIstek.KurumLisans = KurumLisans;
            yIstek.KurumKod = KurumKod;
            yIstek.GalvarexNesneId = GalvarexNesneId;
            yIstek.Tarih = Tarih;
            yIstek.SistemTarih = SistemTarih;
            yIstek.MacId = MacId;
            yIstek.Kontrol = Kontrol;
            yIstek.CpuId = CpuId;
            yIstek.Rnd = Guid.NewGuid();
            // CodeUret has to run before KurumLisans is blanked below, because the license text is
            // one of the hashed inputs.
            yIstek.CodeUret();
            //Son Bilgiler bu aşamada silinir
            yIstek.KurumLisans = "";
            return yIstek;
        }

        /// <summary>
        /// Overwrites HashCode from the fields as they stand now, including the current Rnd and
        /// KurumLisans. On an object returned by YeniServisIstek the license is already empty, so
        /// the result matches the stored HashCode only if the license was null or empty to begin
        /// with.
        /// </summary>
        public void GetDestekHashCode()
        {
            CodeUret();
        }
    }
}
