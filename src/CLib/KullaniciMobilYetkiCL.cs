/*
 * Models one row of the SERVISKULLANICIMOBILYETKI table and builds SQL text from the changed
 * columns only. Each setter stores its value and names its column in _kolonAdi.
 * SetDegisenler(value) then files that name and the value into _degisenObje, which GetInsert,
 * GetUpdate and GetLog pass to SqlVtIslem. A property must be set and followed by SetDegisenler
 * before the next setter, or the first column name is replaced and its change is dropped.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace ValleLio.Lib.CLib
{
    /// <summary>
    /// Flags, Log and SonucAciklama are plain holders; only _degisenObje, _tabloAdi and _id feed
    /// the generated SQL.
    /// </summary>
    [Serializable]
    public class KullaniciMobilYetkiCL
    {
        private System.Nullable<DateTime> _ilkKayitTarihi;
        private System.Nullable<DateTime> _sonKayitTarihi;
        private bool _kayitVarmi = false;
        private bool _kayitEdildimi = false;
        private bool _iptalEdildimi = false;
        private string _log = "";
        private string _sonucAciklama = "";
        /// <summary>
        /// Pending column name written by the last setter; SetDegisenler reads it and resets it to
        /// empty.
        /// </summary>
        private string _kolonAdi = "";
        private string _tabloAdi = "SERVISKULLANICIMOBILYETKI";
        /// <summary>
        /// Upper-case column name to new value; only these entries reach the SQL.
        /// </summary>
        private Dictionary<string, object> _degisenObje = new Dictionary<string, object>();
        /// <summary>
        /// WHERE key for GetUpdate, taken from this field rather than from the change set.
        /// </summary>
        private long _id = 0;
        private long _servisKullaniciId = 0;
        private long _firmaId = 0;
        private long _mobMenuId = 0;
        private int _yetki = 0;
        private int _durum = 0;
        private long _ilkKayitKullaniciId = 0;
        private long _sonKayitKullaniciId = 0;
        private long _linkId = 0;

        /// <summary>
        /// Sets _id to zero, clears the flags and empties the change set, so nothing is pending at
        /// the start.
        /// </summary>
        public KullaniciMobilYetkiCL()
        {
            _id = 0;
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
        /// Assigning a different dictionary changes what every method here reads and edits; null
        /// makes the change-set methods throw.
        /// </summary>
        public Dictionary<string, object> DegisenObje
        {
            get { return _degisenObje; }
            set { _degisenObje = value; }
        }
        /// <summary>
        /// Stores the key used by GetUpdate; as with all setters, the column joins the change set
        /// only through SetDegisenler.
        /// </summary>
        public long Id
        {
            set
            {
                _id = value;
                _kolonAdi = "ID";
            }
            get { return _id; }
        }
        public long ServisKullaniciId
        {
            set
            {
                _servisKullaniciId = value;
                _kolonAdi = "SERVISKULLANICIID";
            }
            get { return _servisKullaniciId; }
        }
        public long FirmaId
        {
            set
            {
                _firmaId = value;
                _kolonAdi = "FIRMAID";
            }
            get { return _firmaId; }
        }
        public long MobMenuId
        {
            set
            {
                _mobMenuId = value;
                _kolonAdi = "MOBMENUID";
            }
            get { return _mobMenuId; }
        }
        public int Yetki
        {
            set
            {
                _yetki = value;
                _kolonAdi = "YETKI";
            }
            get { return _yetki; }
        }
        public int Durum
        {
            set
            {
                _durum = value;
                _kolonAdi = "DURUM";
            }
            get { return _durum; }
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
        /// Upper-cases the shadowing argument and removes that column if present, so "yetki"
        /// removes "YETKI"; a missing key does nothing, and null throws on ToUpper.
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
        /// Empties the whole change set.
        /// </summary>
        public void SetDegisenlerBosalt()
        {
            _degisenObje.Clear();

        }

        /// <summary>
        /// Sets an existing column's value to null, e.g. {DURUM: 1} becomes {DURUM: null}; absent
        /// columns are not created.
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
        /// Stores param under the pending column, replacing an earlier value. It adds nothing when
        /// no setter ran since the last call, because the name is cleared after each call.
        /// </summary>
        public void SetDegisenler(object param)
        {
            _kolonAdi.ToUpper();
            if (_degisenObje.ContainsKey(_kolonAdi)) _degisenObje.Remove(_kolonAdi);
            if (_kolonAdi.Length > 0) _degisenObje.Add(_kolonAdi, param);
            _kolonAdi = "";
        }

        /// <summary>
        /// Produces "Update &lt;table&gt; SET &lt;fragment&gt; Where ID = &lt;id&gt;" from
        /// SqlVtIslem.GetUpdate and _id via GalvarexLong; with Id 7 it ends "Where ID = 7".
        /// </summary>
        public String GetUpdate()
        {

            string strQuery = "";
            strQuery = ValleLio.Lib.Vt.SqlVtIslem.GetUpdate(_degisenObje);
            strQuery = "Update " + _tabloAdi + " SET " + strQuery + " Where ID = " + Galvarex.Common.ObjeDonustur.GalvarexLong(_id).ToString();
            return strQuery;
        }

        /// <summary>
        /// Prepends "Insert INTO &lt;table&gt; " to SqlVtIslem.GetInsert's fragment, so only
        /// recorded columns are inserted.
        /// </summary>
        public String GetInsert()
        {

            string strQuery = "";
            strQuery = ValleLio.Lib.Vt.SqlVtIslem.GetInsert(_degisenObje);
            strQuery = "Insert INTO " + _tabloAdi + " " + strQuery;
            return strQuery;
        }
        /// <summary>
        /// Returns SqlVtIslem.GetLog's text for the change set.
        /// </summary>
        public String GetLog()
        {
            string strLogquery = ValleLio.Lib.Vt.SqlVtIslem.GetLog(_degisenObje);
            return strLogquery;
        }
    }
}
