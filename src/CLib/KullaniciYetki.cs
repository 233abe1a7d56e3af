/*
 * One permission row for a user: ids, a type id, two nullable short values and a full name; its
 * constructor sets nothing.
 */
using System;

namespace ValleLio.Lib.CLib
{
    public    class KullaniciYetki
    {
        public long ID { get; set; }
        public int KULLANICIID { get; set; }
        public int TURID { get; set; }
        public long YETKIID { get; set; }
        public short? YETKI { get; set; }
        public short? YETKI1 { get; set; }
        public string FULLAD { get; set; }
        public  KullaniciYetki(){  GC.SuppressFinalize(this);}

    }

}
