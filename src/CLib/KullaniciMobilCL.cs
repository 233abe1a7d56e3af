/*
 * Tracks the changed columns of one SERVISKULLANICIMOBIL row and turns them into SQL text. Each
 * column setter stores its column name in _kolonAdi. The caller then calls SetDegisenler with the
 * value, which files it under that name in DegisenObje and clears _kolonAdi. GetInsert, GetUpdate
 * and GetLog hand the collected map to SqlVtIslem. Before that, SetDegisenlerKaldir removes single
 * entries, SetDegisenlerBosalt(name) nulls one out, and SetDegisenlerBosalt() empties the map.
 */
using System;
using System.Collections.Generic;
using ValleLio.Lib.Vt;
using Galvarex.Common;

namespace ValleLio.Lib.CLib
{
    [Serializable]
    public class KullaniciMobilCL
    {
        public KullaniciMobilCL()
        {
            // Assigns _id directly rather than through Id, so construction leaves _kolonAdi empty
            // and the change map empty.
            _id = 0;
            _kayitVarmi = false;
            _kayitEdildimi = false;
            _iptalEdildimi = false;
            SetDegisenlerBosalt();
        }

        private DateTime? _ilkKayitTarihi;
        private DateTime? _sonKayitTarihi;
        private bool _kayitVarmi = false;
        private bool _kayitEdildimi = false;
        private bool _iptalEdildimi = false;
        private string _log = "";
        private string _sonucAciklama = "";
        /// <summary>
        /// Column name left by the most recent setter. It holds only one name, so each setter must
        /// be followed by its SetDegisenler call before the next setter runs.
        /// </summary>
        private string _kolonAdi = "";
        private string _tabloAdi = "SERVISKULLANICIMOBIL";

        /// <summary>
        /// Maps an upper-case column name to its new value; a later value for the same column
        /// replaces the earlier one.
        /// </summary>
        private Dictionary<string, object> _degisenObje = new Dictionary<string, object>();

        private long _id = 0;
        private long _servisKullaniciId = 0;
        private long _ilkKayitKullaniciId = 0;
        private long _sonKayitKullaniciId = 0;
        private long _linkId = 0;

        public bool KayitVarmi
        {
            get { return _kayitVarmi; }
            set { _kayitVarmi = value; }
        }

        public bool KayitEdildimi
        {
            get { return _kayitEdildimi; }
            set { _kayitEdildimi = value; }
        }

        public bool IptalEdildimi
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

        public Dictionary<string, object> DegisenObje
        {
            get { return _degisenObje; }
            set { _degisenObje = value; }
        }

        public long Id
        {
            get { return _id; }
            set
            {
                _id = value;
                _kolonAdi = "ID";
            }
        }

        public long ServisKullaniciId
        {
            get { return _servisKullaniciId; }
            set
            {
                _servisKullaniciId = value;
                _kolonAdi = "SERVISKULLANICIID";
            }
        }

        public long IlkKayitKullaniciId
        {
            get { return _ilkKayitKullaniciId; }
            set
            {
                _ilkKayitKullaniciId = value;
                _kolonAdi = "ILKKAYITKULLANICIID";
            }
        }

        public long SonKayitKullaniciId
        {
            get { return _sonKayitKullaniciId; }
            set
            {
                _sonKayitKullaniciId = value;
                _kolonAdi = "SONKAYITKULLANICIID";
            }
        }

        public DateTime? IlkKayitTarihi
        {
            get { return _ilkKayitTarihi; }
            set
            {
                _ilkKayitTarihi = value;
                _kolonAdi = "ILKKAYITTARIHI";
            }
        }

        public DateTime? SonKayitTarihi
        {
            get { return _sonKayitTarihi; }
            set
            {
                _sonKayitTarihi = value;
                _kolonAdi = "SONKAYITTARIHI";
            }
        }

        /// <summary>
        /// Removes the column from the change map so it is left out of the next statement. The name
        /// is upper-cased first, so "linkId" matches "LINKID". The parameter shadows the _kolonAdi
        /// field, which stays untouched.
        /// </summary>
        public void SetDegisenlerKaldir(string _kolonAdi)
        {
            _kolonAdi = _kolonAdi.ToUpper();
            //Daha önce eklenmiş update için
            if (_degisenObje.ContainsKey(_kolonAdi))
            {
                _degisenObje.Remove(_kolonAdi);
            }
        }

        public long LinkId
        {
            get { return _linkId; }
            set
            {
                _linkId = value;
                _kolonAdi = "LINKID";
            }
        }

        public void SetDegisenlerBosalt()
        {
            _degisenObje.Clear();
        }

        /// <summary>
        /// Keeps a column in the map but sets its value to null; a column not yet present is not
        /// added.
        /// </summary>
        public void SetDegisenlerBosalt(string _kolonAdi)
        {
            _kolonAdi = _kolonAdi.ToUpper();
            if (_degisenObje.ContainsKey(_kolonAdi))
            {
                _degisenObje.Remove(_kolonAdi);
                _degisenObje.Add(_kolonAdi, null); //Boşalt
            }
        }

        /// <summary>
        /// Example: after SonKayitKullaniciId = 7, SetDegisenler(7) stores 7 under
        /// SONKAYITKULLANICIID. A second call with no setter in between adds nothing, because
        /// _kolonAdi is then empty.
        /// </summary>
        public void SetDegisenler(object param)
        {
            _kolonAdi.ToUpper();
            //Daha önce eklenmiş update için
            if (_degisenObje.ContainsKey(_kolonAdi)) _degisenObje.Remove(_kolonAdi);
            if (_kolonAdi.Length > 0) _degisenObje.Add(_kolonAdi, param); //Parametre Değerleri
            _kolonAdi = "";
        }

        public string GetUpdate()
        {
            string xupdate = "";
            xupdate = SqlVtIslem.GetUpdate(_degisenObje);
            // The WHERE clause uses the current _id, so Id must hold the row's key before this is
            // called.
            xupdate = "Update " + _tabloAdi + " SET " + xupdate + " Where ID = " + _id.GalvarexLong();
            return xupdate;
        }

        public string GetInsert()
        {
            string xinsert = "";
            xinsert = SqlVtIslem.GetInsert(_degisenObje);
            // Only columns present in the change map appear, so a column never passed to
            // SetDegisenler is not part of the insert.
            xinsert = "Insert INTO " + _tabloAdi + " " + xinsert;
            return xinsert;
        }

        public string GetLog()
        {
            string xlog = SqlVtIslem.GetLog(_degisenObje);
            return xlog;
        }
    }
}
