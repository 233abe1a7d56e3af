using ValleLio.Lib.CLib;

namespace ValleLio.Lib.Vt
{
    /// <summary>
    /// Standard audit columns that every table object must expose: the id, link id, and creator and
    /// last-editor user ids and times.
    /// </summary>
    public interface IVtTable
    {
        #region Standart Alanlar
        /// <summary>
        /// Tabloya ait Id alanı
        /// </summary>
        VtKolon Id { get; set; }
        /// <summary>
        /// Tabloya ait Link Id alanı
        /// </summary>
        VtKolon LinkId { get; set; }
        /// <summary>
        /// Tabloya ait İlk Kaydı Yapan Kullanıcı Id alanı
        /// </summary>
        VtKolon IlkKayitKullaniciId { get; set; }
        /// <summary>
        /// Tabloya ait İlk Kayıt Tarihi alanı
        /// </summary>
        VtKolon IlkKayitTarihi { get; set; }
        /// <summary>
        /// Tabloya ait Son Kaydı Yapan Kullanıcı Id alanı
        /// </summary>
        VtKolon SonKayitKullaniciId { get; set; }
        /// <summary>
        /// Tabloya ait Son Kayıt Tarihi alanı
        /// </summary>
        VtKolon SonKayitTarihi { get; set; }
        #endregion
    }
    #region Enumlar
    /// <summary>
    /// Length semantics for string columns, in characters or in bytes.
    /// </summary>
    public enum StringTip
    {
        CHAR,
        BYTE
    }
    public enum VtIndexTur
    {
        INDEX,
        UNIQUE_INDEX
    }
    public enum VtKisitlamaTur
    {
        Check,
        ForeignKey,
        Unique
    }
    /// <summary>
    /// Member names match database column type names. LONG_RAW stands for the type written with a
    /// space, since an identifier cannot contain one.
    /// </summary>
    public enum VeriTip
    {
        VARCHAR2,
        CHAR,
        NUMBER,
        INTEGER,
        DATE,
        LONG,
        LONG_RAW,
        RAW,
        NVARCHAR2,
        ROWID,
        NCHAR,
        MLSLABEL,
        CLOB,
        NCLOB,
        BLOB,
        BFILE,
        FLOAT,
        UROWID,
        BINARY_DOUBLE,
        BINARY_FLOAT,
        URITYPE,
        TIMESTAMP
    }
    #endregion
}
