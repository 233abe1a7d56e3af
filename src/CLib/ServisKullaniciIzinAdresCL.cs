/*
 * One address entry for a user with ids, a type, an allow flag and an operation code.
 */
namespace ValleLio.Lib.CLib
{
    public class ServisKullaniciIzinAdresCL    
    {
        public long Id { get; set; }
        public long KullaniciId { get; set; }
        public short TurId { get; set; }
        public bool Izin { get; set; }
        public string Adres { get; set; }
        public short Islem { get; set; }
    }
}
