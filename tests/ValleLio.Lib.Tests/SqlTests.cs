/*
 * Checks the change sets of the CLib record classes. Only values passed to SetDegisenler become
 * columns, in call order. The generated insert and update SQL uses :COLUMN parameters, and the
 * update's Where clause takes the record's key. The tests also cover the log text, setting an
 * entry to null, removing one and clearing all.
 */
using System;
using ValleLio.Lib.CLib;
using Xunit;

namespace ValleLio.Lib.Tests
{
    public class SqlTests
    {
        [Fact]
        public void MobilMenu_RecordsOnlyColumnsPassedToSetDegisenler()
        {
            var menu = new KullaniciMobilMenuCL();
            // MenuId is set but not recorded, so it is missing from the insert and appears only in
            // the update's Where clause.
            menu.MenuId = 42;
            menu.MenuAdi = "Siparişler";
            menu.SetDegisenler(menu.MenuAdi);
            menu.MenuSira = 3;
            menu.SetDegisenler(menu.MenuSira);
            menu.ParentId = 7;
            menu.SetDegisenler(menu.ParentId);
            // This value adds no column; the change set keeps its three names.
            menu.SetDegisenler("kayıt yok");

            Assert.Equal("Insert INTO SERVISKULLANICIMOBILMENU (MENUADI, MENUSIRA, PARENTID) VALUES (:MENUADI, :MENUSIRA, :PARENTID)", menu.GetInsert());
            Assert.Equal("Update SERVISKULLANICIMOBILMENU SET MENUADI = :MENUADI, MENUSIRA = :MENUSIRA, PARENTID = :PARENTID Where MENUID = 42", menu.GetUpdate());
            Assert.Equal("MENUADI = Siparişler, MENUSIRA = 3, PARENTID = 7", menu.GetLog());

            // Lookup by name ignores case. A recorded column is kept with a null value, and an
            // unrecorded one such as MENUTIPI is not added.
            menu.SetDegisenlerBosalt("menuadi");
            menu.SetDegisenlerBosalt("MENUTIPI");
            // Kaldir removes the entry, so PARENTID disappears from the log instead of showing
            // NULL.
            menu.SetDegisenlerKaldir("parentid");
            Assert.Equal("MENUADI = NULL, MENUSIRA = 3", menu.GetLog());
            Assert.Null(menu.DegisenObje["MENUADI"]);

            menu.SetDegisenlerBosalt();
            Assert.Equal("", menu.GetLog());
        }

        [Fact]
        public void MobilKullanici_UpdateWhereTakesId()
        {
            var kullanici = new KullaniciMobilCL();
            kullanici.Id = 12;
            kullanici.ServisKullaniciId = 5;
            kullanici.SetDegisenler(kullanici.ServisKullaniciId);
            kullanici.SonKayitTarihi = null;
            // A null value still records its column; the log shows it as NULL.
            kullanici.SetDegisenler(kullanici.SonKayitTarihi);

            Assert.Equal("Update SERVISKULLANICIMOBIL SET SERVISKULLANICIID = :SERVISKULLANICIID, SONKAYITTARIHI = :SONKAYITTARIHI Where ID = 12", kullanici.GetUpdate());
            Assert.Equal("Insert INTO SERVISKULLANICIMOBIL (SERVISKULLANICIID, SONKAYITTARIHI) VALUES (:SERVISKULLANICIID, :SONKAYITTARIHI)", kullanici.GetInsert());
            Assert.Equal("SERVISKULLANICIID = 5, SONKAYITTARIHI = NULL", kullanici.GetLog());
        }

        [Fact]
        public void MobilYetki_UpdateWhereTakesId()
        {
            var yetki = new KullaniciMobilYetkiCL();
            yetki.Id = 7;
            yetki.SetDegisenler(yetki.Id);
            yetki.Yetki = 1;
            yetki.SetDegisenler(yetki.Yetki);
            // Removing Id from the change set takes it out of SET and the insert, but the Where
            // clause still uses its value, 7.
            yetki.SetDegisenlerKaldir("id");

            Assert.Equal("Update SERVISKULLANICIMOBILYETKI SET YETKI = :YETKI Where ID = 7", yetki.GetUpdate());
            Assert.Equal("Insert INTO SERVISKULLANICIMOBILYETKI (YETKI) VALUES (:YETKI)", yetki.GetInsert());
            Assert.Equal("YETKI = 1", yetki.GetLog());
        }
    }
}
