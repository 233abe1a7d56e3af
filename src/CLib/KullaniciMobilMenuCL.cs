/*
 * Models one row of the SERVISKULLANICIMOBILMENU table and builds SQL text from the changed
 * columns only. Each property setter stores its value and records the column name in _kolonAdi. A
 * following SetDegisenler(value) call then moves that name and the value into _degisenObje.
 * GetInsert, GetUpdate and GetLog hand that dictionary to SqlVtIslem to produce their strings.
 * Callers must set a property and call SetDegisenler before setting the next one, or the earlier
 * column name is overwritten and that change is lost.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace ValleLio.Lib.CLib
{
    /// <summary>
    /// The status flags, Log and SonucAciklama are plain holders that none of the SQL builders
    /// below reads; only _degisenObje, _tabloAdi and _menuId shape the generated text.
    /// </summary>
    [Serializable]
    public class KullaniciMobilMenuCL
    {
        /// <summary>
        /// Both dates stay null until a caller sets them; the constructor does not touch them.
        /// </summary>
        private System.Nullable<DateTime> _ilkKayitTarihi;
        private System.Nullable<DateTime> _sonKayitTarihi;
        private bool _kayitVarmi = false;
        private bool _kayitEdildimi = false;
        private bool _iptalEdildimi = false;
        private string _log = "";
        private string _sonucAciklama = "";
        /// <summary>
        /// Column name left by the most recent property setter and consumed by SetDegisenler, which
        /// clears it back to empty; an empty name means no column is pending.
        /// </summary>
        private string _kolonAdi = "";
        /// <summary>
        /// Table name used by GetUpdate and GetInsert; assigning TabloAdi redirects both.
        /// </summary>
        private string _tabloAdi = "SERVISKULLANICIMOBILMENU";
        /// <summary>
        /// Change set keyed by upper-case column name, each mapped to the value to write; its
        /// contents alone decide which columns appear in the SQL.
        /// </summary>
        private Dictionary<string, object> _degisenObje = new Dictionary<string, object>();
        /// <summary>
        /// Used as the WHERE key in GetUpdate whether or not MENUID is also in _degisenObje.
        /// </summary>
        private long _menuId = 0;
        private string _menuAdi = "";
        private string _menuPageAdi = "";
        private int _modulId = 0;
        private int _modulTipi = 0;
        private int _menuSira = 0;
        private int _menuTipi = 0;
        private long _parentId = 0;
        private long _ilkKayitKullaniciId = 0;
        private long _sonKayitKullaniciId = 0;
        private long _linkId = 0;

        /// <summary>
        /// Resets the flags and empties the change set, so a new object starts with no pending
        /// columns.
        /// </summary>
        public KullaniciMobilMenuCL()
        {
            _kayitVarmi = false;
            _kayitEdildimi = false;
            _iptalEdildimi = false;
            SetDegisenlerBosalt();
        }

        public Boolean KayitVarmi
        {
            get { return _kayitVarmi; }
            set { _kayitVarmi = value; }
        }
        public Boolean KayitEdildimi
        {
            get { return _kayitEdildimi; }
            set { _kayitEdildimi = value; }
        }
        public Boolean IptalEdildimi
        {
            get { return _iptalEdildimi; }
            set { _iptalEdildimi = value; }
        }
        public string Log
        {
            get { return _log; }
            set { _log = value; }
        }

        public string SonucAciklama
        {
            get { return _sonucAciklama; }
            set { _sonucAciklama = value; }
        }

        public string TabloAdi
        {
            get { return _tabloAdi; }
            set { _tabloAdi = value; }
        }

        /// <summary>
        /// Replacing the dictionary swaps the change set every method here works on; assigning null
        /// makes SetDegisenler and the clear/remove methods throw on their next call.
        /// </summary>
        public Dictionary<string, object> DegisenObje
        {
            get { return _degisenObje; }
            set { _degisenObje = value; }
        }
        /// <summary>
        /// Like every column setter, this only stores the value and names the column; nothing
        /// enters _degisenObje until SetDegisenler runs. Setting MenuId also changes the row
        /// GetUpdate targets.
        /// </summary>
        public long MenuId
        {
            set
            {
                _menuId = value;
                _kolonAdi = "MENUID";
            }
            get { return _menuId; }
        }
        public string MenuAdi
        {
            set
            {
                _menuAdi = value;
                _kolonAdi = "MENUADI";
            }
            get { return _menuAdi; }
        }
        public string MenuPageAdi
        {
            set
            {
                _menuPageAdi = value;
                _kolonAdi = "MENUPAGEADI";
            }
            get { return _menuPageAdi; }
        }
        public int ModulId
        {
            set
            {
                _modulId = value;
                _kolonAdi = "MODULID";
            }
            get { return _modulId; }
        }
        public int ModulTipi
        {
            set
            {
                _modulTipi = value;
                _kolonAdi = "MODULTIPI";
            }
            get { return _modulTipi; }
        }
        public int MenuSira
        {
            set
            {
                _menuSira = value;
                _kolonAdi = "MENUSIRA";
            }
            get { return _menuSira; }
        }
        public int MenuTipi
        {
            set
            {
                _menuTipi = value;
                _kolonAdi = "MENUTIPI";
            }
            get { return _menuTipi; }
        }
        public long ParentId
        {
            set
            {
                _parentId = value;
                _kolonAdi = "PARENTID";
            }
            get { return _parentId; }
        }
        public long LinkId
        {
            set
            {
                _linkId = value;
                _kolonAdi = "LINKID";
            }
            get { return _linkId; }
        }
        public long IlkKayitKullaniciId
        {
            set
            {
                _ilkKayitKullaniciId = value;
                _kolonAdi = "ILKKAYITKULLANICIID";
            }
            get { return _ilkKayitKullaniciId; }
        }
        public long SonKayitKullaniciId
        {
            set
            {
                _sonKayitKullaniciId = value;
                _kolonAdi = "SONKAYITKULLANICIID";
            }
            get { return _sonKayitKullaniciId; }
        }
        /// <summary>
        /// Null is accepted and stored as given.
        /// </summary>
        public System.Nullable<DateTime> IlkKayitTarihi
        {
            set 
            { 
                _ilkKayitTarihi = value;
                _kolonAdi = "ILKKAYITTARIHI";
            }
            get { return _ilkKayitTarihi; }
        }
        public System.Nullable<DateTime> SonKayitTarihi
        {
            set 
            { 
                _sonKayitTarihi = value;
                _kolonAdi = "SONKAYITTARIHI";
            }
            get { return _sonKayitTarihi; }
        }

        /// <summary>
        /// Removes one column from the change set so later SQL leaves it out. The argument shadows
        /// the field and is upper-cased, so "menuadi" matches "MENUADI". An absent key is ignored,
        /// and a null argument throws on ToUpper.
        /// </summary>
        public void SetDegisenlerKaldir(string _kolonAdi)
        {
            _kolonAdi = _kolonAdi.ToUpper();
            if (_degisenObje.ContainsKey(_kolonAdi))
            {
                _degisenObje.Remove(_kolonAdi);
            }
        }

        /// <summary>
        /// Drops every pending column, so a later GetInsert or GetUpdate sees an empty change set.
        /// </summary>
        public void SetDegisenlerBosalt()
        {
            _degisenObje.Clear();

        }

        /// <summary>
        /// Keeps an existing column but blanks its value; for example {MENUADI: "Ana"} becomes
        /// {MENUADI: null}. A column not already present is not added.
        /// </summary>
        public void SetDegisenlerBosalt(string _kolonAdi)
        {
            _kolonAdi = _kolonAdi.ToUpper();
            if (_degisenObje.ContainsKey(_kolonAdi))
            {
                _degisenObje.Remove(_kolonAdi);
                _degisenObje.Add(_kolonAdi, null);
            }

        }
        /// <summary>
        /// Records the pending column with param as its value, replacing any earlier value for that
        /// column; param is stored as passed, not read from the field. With no pending column
        /// nothing is added. Because the name is cleared afterwards, two calls after one setter
        /// record the column once.
        /// </summary>
        public void SetDegisenler(object param)
        {
            _kolonAdi.ToUpper();
            if (_degisenObje.ContainsKey(_kolonAdi)) _degisenObje.Remove(_kolonAdi);
            if (_kolonAdi.Length > 0) _degisenObje.Add(_kolonAdi, param);
            _kolonAdi = "";
        }

        /// <summary>
        /// Builds "Update &lt;table&gt; SET &lt;fragment&gt; Where MENUID = &lt;id&gt;".
        /// SqlVtIslem.GetUpdate supplies the fragment from the change set, and the key comes from
        /// _menuId through GalvarexLong; with MenuId 42 the text ends "Where MENUID = 42".
        /// </summary>
        public String GetUpdate()
        {

            string strQuery = "";
            strQuery = ValleLio.Lib.Vt.SqlVtIslem.GetUpdate(_degisenObje);
            strQuery = "Update " + _tabloAdi + " SET " + strQuery + " Where MENUID = " + Galvarex.Common.ObjeDonustur.GalvarexLong(_menuId).ToString();
            return strQuery;
        }

        /// <summary>
        /// Prefixes "Insert INTO &lt;table&gt; " to the fragment SqlVtIslem.GetInsert builds, so
        /// only columns recorded through SetDegisenler are inserted.
        /// </summary>
        public String GetInsert()
        {

            string strQuery = "";
            strQuery = ValleLio.Lib.Vt.SqlVtIslem.GetInsert(_degisenObje);
            strQuery = "Insert INTO " + _tabloAdi + " " + strQuery;
            return strQuery;
        }
        /// <summary>
        /// Returns SqlVtIslem.GetLog's output for the current change set; the Log property plays no
        /// part.
        /// </summary>
        public String GetLog()
        {
            string strLogquery = ValleLio.Lib.Vt.SqlVtIslem.GetLog(_degisenObje);
            return strLogquery;
        }
    }
}
