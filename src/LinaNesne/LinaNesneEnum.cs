/*
 * Enumerations for UI objects: button permission kinds, form types and object types.
 */
namespace ValleLio.Lib.LinaNesne
{
    public enum ButonYetkiTur
    {
        YeniKayit = 1,
        Guncelle = 2
    }

    /// <summary>
    /// Each base value is a single bit (2, 4, 8 and so on up to 128), and each menu value is its
    /// form value plus one, for example Rapor 4 and RaporMenu 5.
    /// </summary>
    public enum FormTipi
    {
        Islem = 2,
        IslemMenu = 3,
        Rapor = 4,
        RaporMenu = 5,
        Analiz = 8,
        AnalizMenu = 9,
        Servis = 16,
        ServisMenu = 17,
        Tanitim = 32,
        TanitimMenu = 33,
        Parametre = 64,
        ParametreMenu = 65,
        Liste = 128,
        ListeMenu = 129
    }

    public enum NesneTur
    {
        Modul = 1,
        Menu = 2,
        Form = 3,
        Buton = 4,
        KayitButon = 5,
        Grup = 6,
        Kullanici = 7
    }
}
