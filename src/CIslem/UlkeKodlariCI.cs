/*
 * Builds an in-memory table of countries, with an integer ID, a display name and a two-letter
 * code, from rows written into the code. One call creates, fills and returns a new table, and
 * nothing is stored between calls. The rows are added in ascending ID order, but the IDs have gaps
 * and the codes repeat or are empty in places. For that reason a row's index is not its ID, and a
 * lookup by code can return no row, one row or several rows.
 */
using System;
using ValleLio.Lib.CLib;
using System.Data;

namespace ValleLio.Lib.CIslem
{
    /// <summary>
    /// Has no fields and keeps no state. An instance can be reused, and calls do not affect each
    /// other.
    /// </summary>
    public class UlkeKodlariCI
    {
        /// <summary>
        /// Builds the table from scratch on every call and hands it to the caller, who owns it and
        /// may change it freely. Two calls never share a table, so concurrent calls do not touch
        /// the same DataTable. The cost is that every call rebuilds every row.
        /// </summary>
        public DataTable UlkeKodlariOku()
        {
            // The table name is set before any rows are added. A DataTable with an empty TableName
            // cannot be written to XML, so without this line the returned table could not be
            // serialized when it is passed on or saved.
            DataTable Aktarim = new DataTable();
            Aktarim.TableName = "ULKEKODLARI";
            // Rows.Add with an object array fills columns by position, so every row below depends
            // on this column order: ID, then AD, then ULKEKODU. Inserting a column before ULKEKODU
            // would shift each value into the wrong column, or fail where a string lands in the
            // Int32 ID column.
            Aktarim.Columns.Add("ID", typeof(System.Int32));
            Aktarim.Columns.Add("AD", typeof(System.String));
            // ULKEKODU has no unique constraint and no primary key, so the table accepts the
            // repeated and empty codes below without complaint.
            Aktarim.Columns.Add("ULKEKODU", typeof(System.String));

            // The first row has ID 0 with an empty name and an empty code. A list bound to this
            // table shows a blank first entry, and a filter such as ULKEKODU = '' matches this row
            // together with every other row whose code is empty.
            Aktarim.Rows.Add(new object[] { 0, "", "" });
            // From ID 1 to ID 13 the row index and the ID are equal, because row 0 holds ID 0.
            // That match ends at the next row.
            Aktarim.Rows.Add(new object[] { 1, "FRANSA (FRANCE)", "FR" });
            Aktarim.Rows.Add(new object[] { 2, "BELÇİKA (BELGIUM)", "BE" });
            Aktarim.Rows.Add(new object[] { 3, "HOLLANDA (NETHERLANDS)", "NL" });
            Aktarim.Rows.Add(new object[] { 4, "ALMANYA (GERMANY)", "DE" });
            Aktarim.Rows.Add(new object[] { 5, "İTALYA (ITALY)", "IT" });
            Aktarim.Rows.Add(new object[] { 6, "BİRLEŞİK KRALLIK (İngiltere, Galler, İskoçya ve Kuzey İrlanda)", "GB" });
            Aktarim.Rows.Add(new object[] { 7, "İRLANDA (IRELAND)", "IE" });
            Aktarim.Rows.Add(new object[] { 8, "DANİMARKA (DENMARK)", "DK" });
            Aktarim.Rows.Add(new object[] { 9, "YUNANİSTAN (GREECE)", "GR" });
            Aktarim.Rows.Add(new object[] { 10, "PORTEKİZ (PORTUCAL)", "PT" });
            Aktarim.Rows.Add(new object[] { 11, "İSPANYA (SPAIN)", "ES" });
            Aktarim.Rows.Add(new object[] { 12, "LÜKSEMBURG (LUXEMBOURG)", "LU" });
            Aktarim.Rows.Add(new object[] { 13, "ABD MINOR OUTLYING ADALARI", "UM" });
            // The ID jumps from 13 to 21 here, so Rows[14] holds ID 21 and Rows[21] holds some
            // other country. To find a row by ID, use a filter such as Select("ID = 21") or scan
            // the rows; never index by the ID.
            Aktarim.Rows.Add(new object[] { 21, "SEPTE (CEUTA)", "XC" });
            // IDs 22 and 23 share the code XL. A lookup by code for XL returns both rows, and code
            // that keeps only the first match gets ID 22.
            Aktarim.Rows.Add(new object[] { 22, "CEUTA VE MELİLLA (CEUTA AND MELILLA)", "XL" });
            Aktarim.Rows.Add(new object[] { 23, "MELİLLA (MELILLA)", "XL" });
            Aktarim.Rows.Add(new object[] { 24, "İZLANDA (ICELAND)", "IS" });
            Aktarim.Rows.Add(new object[] { 28, "NORVEÇ (NORWAY)", "NO" });
            // The code TF appears here and again at ID 894, with a different name. A code-to-name
            // lookup must choose between two rows or accept both.
            Aktarim.Rows.Add(new object[] { 29, "GÜNEY FRANSIZ TOPRAK (FRENCH SOUTHERN TERRITORIES)", "TF" });
            Aktarim.Rows.Add(new object[] { 30, "İSVEÇ (SWEDEN)", "SE" });
            Aktarim.Rows.Add(new object[] { 32, "FİNLANDİYA (FINLAND)", "FI" });
            Aktarim.Rows.Add(new object[] { 36, "İSVİÇRE (SWITZERLAND)", "CH" });
            Aktarim.Rows.Add(new object[] { 38, "AVUSTURYA (AUSTRIA)", "AT" });
            Aktarim.Rows.Add(new object[] { 41, "FAROE ADALARI (FAROE ISLANDS)", "FO" });
            Aktarim.Rows.Add(new object[] { 43, "ANDORRA (ANDORRA)", "AD" });
            Aktarim.Rows.Add(new object[] { 44, "CEBELİTARIK (GIBRALTAR)", "GI" });
            Aktarim.Rows.Add(new object[] { 45, "VATİKAN (VATICAN CITY STATE)", "VA" });
            Aktarim.Rows.Add(new object[] { 46, "MALTA (MALTA)", "MT" });
            // The code MK also belongs to ID 96. For example, Select("ULKEKODU = 'MK'") returns
            // the two rows with IDs 48 and 96, in that order. This name is also in mixed case,
            // unlike most names in the table.
            Aktarim.Rows.Add(new object[] { 48, "Eski Yugoslavya Cumhuriyeti (YUGOSLAVIA)", "MK" });
            Aktarim.Rows.Add(new object[] { 52, "TÜRKİYE (TURKEY)", "TR" });
            Aktarim.Rows.Add(new object[] { 53, "ESTONYA (ESTONIA)", "EE" });
            Aktarim.Rows.Add(new object[] { 54, "LETONYA (LATVIA)", "LV" });
            Aktarim.Rows.Add(new object[] { 55, "LİTVANYA (LITHUANIA)", "LT" });
            Aktarim.Rows.Add(new object[] { 60, "POLONYA (POLAND)", "PL" });
            Aktarim.Rows.Add(new object[] { 62, "ÇEK CUMHURİYETİ (CZECH REPUBLIC)", "CZ" });
            Aktarim.Rows.Add(new object[] { 63, "SLOVAKYA (SLOVAKIA )", "SK" });
            Aktarim.Rows.Add(new object[] { 64, "MACARİSTAN (HUNGARY)", "HU" });
            Aktarim.Rows.Add(new object[] { 66, "ROMANYA (ROMANIA)", "RO" });
            Aktarim.Rows.Add(new object[] { 68, "BULGARİSTAN (BULGARIA)", "BG" });
            Aktarim.Rows.Add(new object[] { 70, "ARNAVUTLUK (ALBANIA)", "AL" });
            Aktarim.Rows.Add(new object[] { 72, "UKRAYNA (UKRAINE)", "UA" });
            Aktarim.Rows.Add(new object[] { 73, "BEYAZ RUSYA (BELARUS)", "BY" });
            Aktarim.Rows.Add(new object[] { 74, "MOLDOVA (MOLDOVA)", "MD" });
            Aktarim.Rows.Add(new object[] { 75, "RUSYA FEDERASYONU (RUSSIA)", "RU" });
            Aktarim.Rows.Add(new object[] { 76, "GÜRCİSTAN (GEORGIA)", "GE" });
            Aktarim.Rows.Add(new object[] { 77, "ERMENİSTAN (ARMENIA)", "AM" });
            Aktarim.Rows.Add(new object[] { 78, "AZERBEYCAN-NAHÇIVAN (AZERBAIJAN-NAKHCHIVAN)", "AZ" });
            Aktarim.Rows.Add(new object[] { 79, "KAZAKİSTAN (KAZAKHISTAN)", "KZ" });
            Aktarim.Rows.Add(new object[] { 80, "TÜRKMENİSTAN (TURKMENISTAN)", "TM" });
            Aktarim.Rows.Add(new object[] { 81, "ÖZBEKİSTAN (UZBEKISTAN)", "UZ" });
            Aktarim.Rows.Add(new object[] { 82, "TACİKİSTAN (TAJIKISTAN)", "TJ" });
            Aktarim.Rows.Add(new object[] { 83, "KIRGIZİSTAN (KYRGYZSTAN)", "KG" });
            // IDs 84 to 87 have empty codes, so these four rows cannot be found by code. Filtering
            // out empty codes removes them, together with row 0.
            Aktarim.Rows.Add(new object[] { 84, "ÇEÇEN CUMHURİYETİ (CHECHEN REPUBLIC)", "" });
            Aktarim.Rows.Add(new object[] { 85, "DAĞISTAN CUMHURİYETİ (REPUBLIC OF DAGESTAN)", "" });
            Aktarim.Rows.Add(new object[] { 86, "TATARİSTAN (TATARISTAN)", "" });
            Aktarim.Rows.Add(new object[] { 87, "YAKUTİSTAN (YAKUTIA)", "" });
            Aktarim.Rows.Add(new object[] { 91, "SLOVENYA (SLOVENIA)", "SI" });
            Aktarim.Rows.Add(new object[] { 92, "HIRVATİSTAN (CROATIA)", "HR" });
            Aktarim.Rows.Add(new object[] { 93, "BOSNA-HERSEK (BOSNIA AND HERZEGOVINA)", "BA" });
            // ID 94 also has an empty code. Its name has no space before the English part, so code
            // that splits names at the opening parenthesis gets a different part here than for
            // most rows.
            Aktarim.Rows.Add(new object[] { 94, "YUGOSLAVYA(SIRBİSTAN VE KARADAĞ)YUGOSLAVIA (SERBIA AND MONTENEGRO)", "" });
            Aktarim.Rows.Add(new object[] { 95, "KOSOVA (KOSOVO)", "XK" });
            Aktarim.Rows.Add(new object[] { 96, "MAKEDONYA (MACEDONIA)", "MK" });
            Aktarim.Rows.Add(new object[] { 97, "KARADAĞ (MONTENEGRO)", "ME" });
            Aktarim.Rows.Add(new object[] { 98, "SIRBİSTAN (SERBIA)", "RS" });
            // Another gap follows: IDs go 98, 104, 182, 204, so the difference between the row
            // index and the ID grows larger further down.
            Aktarim.Rows.Add(new object[] { 104, "MYANMAR (MYANMAR)", "MM" });
            Aktarim.Rows.Add(new object[] { 182, "COOK ADALARI (COOK ISLANDS)", "CK" });
            Aktarim.Rows.Add(new object[] { 204, "FAS (MOROCCO)", "MA" });
            Aktarim.Rows.Add(new object[] { 208, "CEZAYİR (ALGERIA)", "DZ" });
            Aktarim.Rows.Add(new object[] { 212, "TUNUS (TUNISIA)", "TN" });
            Aktarim.Rows.Add(new object[] { 216, "LİBYA (LIBYA)", "LY" });
            Aktarim.Rows.Add(new object[] { 220, "MISIR (EGYPT)", "EG" });
            Aktarim.Rows.Add(new object[] { 224, "SUDAN (SUDAN)", "SD" });
            Aktarim.Rows.Add(new object[] { 228, "MORİTANYA (MAURITANIA)", "MR" });
            Aktarim.Rows.Add(new object[] { 232, "MALİ (MALI)", "ML" });
            Aktarim.Rows.Add(new object[] { 236, "BURKİNA FASO (BURKINA FASO)", "BF" });
            Aktarim.Rows.Add(new object[] { 240, "NİJER (NIGER)", "NE" });
            Aktarim.Rows.Add(new object[] { 244, "ÇAD (CHAD)", "TD" });
            Aktarim.Rows.Add(new object[] { 247, "CAPE VERDE (CAPE VERDE)", "CV" });
            Aktarim.Rows.Add(new object[] { 248, "SENEGAL (SENEGAL)", "SN" });
            Aktarim.Rows.Add(new object[] { 252, "GAMBİYA (GAMBIYA)", "GM" });
            Aktarim.Rows.Add(new object[] { 257, "GİNE-BİSSAU (GUINEA-BISSAU)", "GW" });
            Aktarim.Rows.Add(new object[] { 260, "GİNE (GUINEA)", "GN" });
            Aktarim.Rows.Add(new object[] { 264, "SIERRA LEONE (SIERRA LEONE)", "SL" });
            Aktarim.Rows.Add(new object[] { 268, "LİBERYA (LIBERIA)", "LR" });
            Aktarim.Rows.Add(new object[] { 272, "FİLDİŞİ SAHİLİ (IVORY COAST)", "CI" });
            Aktarim.Rows.Add(new object[] { 276, "GANA (GHANA)", "GH" });
            Aktarim.Rows.Add(new object[] { 280, "TOGO (TOGO)", "TG" });
            Aktarim.Rows.Add(new object[] { 284, "BENİN (BENIN)", "BJ" });
            Aktarim.Rows.Add(new object[] { 288, "NİJERYA (NIGERIA)", "NG" });
            Aktarim.Rows.Add(new object[] { 302, "KAMERUN (CAMEROON)", "CM" });
            Aktarim.Rows.Add(new object[] { 306, "ORTA AFRİKA CUMHURİYETİ (CENTRAL AFRICAN REPUBLIC)", "CF" });
            Aktarim.Rows.Add(new object[] { 310, "EKVATOR GİNESİ (EQUATORIAL GUINEA)", "GQ" });
            Aktarim.Rows.Add(new object[] { 311, "SAO TOME AND PRINCIPE (SAO TOME AND PRINCIPE)", "ST" });
            Aktarim.Rows.Add(new object[] { 314, "GABON (GABON)", "GA" });
            // The name holds a non-breaking space (U+00A0) before the opening parenthesis, written
            // as an escape. An exact text search or a filter typed with an ordinary space will not
            // match this name.
            Aktarim.Rows.Add(new object[] { 318, "KONGO (DEMOCRATIC REPUBLIC OF THE CONGO\u00A0(KINSHASA))", "CD" });
            Aktarim.Rows.Add(new object[] { 322, "Kongo (Demokratik Cum.) Eski Zaire (CONGO, REPUBLIC OF(BRAZZAVILLE))", "CG" });
            Aktarim.Rows.Add(new object[] { 324, "RUANDA (RUANDA)", "RW" });
            Aktarim.Rows.Add(new object[] { 328, "BURUNDİ (BURUNDI)", "BI" });
            Aktarim.Rows.Add(new object[] { 329, "ST. HELENA VE BAĞLANTILARI (SAINT HELENA,ASCENSION AND TRISTAN DA CUNHA)", "SH" });
            Aktarim.Rows.Add(new object[] { 330, "ANGOLA (ANGOLA)", "AO" });
            Aktarim.Rows.Add(new object[] { 334, "ETİYOPYA (ETHIOPIA)", "ET" });
            Aktarim.Rows.Add(new object[] { 336, "ERİTRE (ERITREA)", "ER" });
            Aktarim.Rows.Add(new object[] { 338, "CİBUTİ (CIBUTI)", "DJ" });
            Aktarim.Rows.Add(new object[] { 342, "SOMALİ (SOMALIA)", "SO" });
            Aktarim.Rows.Add(new object[] { 346, "KENYA (KENYA)", "KE" });
            Aktarim.Rows.Add(new object[] { 350, "UGANDA (UGANDA)", "UG" });
            Aktarim.Rows.Add(new object[] { 352, "Tanzanya (Birleşik Cum.) (TANZANIA; OFFICIALLY THE UNITED REPUBLIC OF TANZANIA)", "TZ" });
            Aktarim.Rows.Add(new object[] { 355, "SEYŞEL ADALARI VE BAĞLANTILARI (SEYCHELLES)", "SC" });
            // ID 357 has an empty code, so like the other empty-code rows it drops out of any list
            // built from the codes.
            Aktarim.Rows.Add(new object[] { 357, "İNGİLİZ HİNT OKY.TOPRAKLARI (BRITISH INDIAN OCEAN TERRITORY)", "" });
            Aktarim.Rows.Add(new object[] { 366, "MOZAMBİK (MOZAMBIQUE)", "MZ" });
            Aktarim.Rows.Add(new object[] { 370, "MADAGASKAR (MADAGASKAR)", "MG" });
            Aktarim.Rows.Add(new object[] { 372, "REUNİON (REUNION)", "RE" });
            Aktarim.Rows.Add(new object[] { 373, "MAURİTİUS (MAURITIUS)", "MU" });
            Aktarim.Rows.Add(new object[] { 375, "KOMORO ADALARI (COMOROS)", "KM" });
            Aktarim.Rows.Add(new object[] { 377, "MAYOTTE (MAYOTTE)", "YT" });
            Aktarim.Rows.Add(new object[] { 378, "ZAMBİA (ZAMBIA)", "ZM" });
            Aktarim.Rows.Add(new object[] { 382, "ZİMBABWE (ZIMBABWE)", "ZW" });
            Aktarim.Rows.Add(new object[] { 386, "MALAVİ (MALAWI)", "MW" });
            Aktarim.Rows.Add(new object[] { 389, "NAMİBYA (NAMIBIA)", "NA" });
            Aktarim.Rows.Add(new object[] { 390, "GÜNEY AFRİKA CUMHURİYETİ (REPUBLIC OF SOUTH AFRICA)", "ZA" });
            Aktarim.Rows.Add(new object[] { 391, "BOTSVANA (BOTSWANA)", "BW" });
            Aktarim.Rows.Add(new object[] { 393, "SWAZİLAND (SWAZILAND)", "SZ" });
            Aktarim.Rows.Add(new object[] { 395, "LESOTHO (LESOTHO)", "LS" });
            Aktarim.Rows.Add(new object[] { 400, "AMERİKA BİRLEŞİK DEVLETLERİ (UNITED STATES OF AMERICA)", "US" });
            Aktarim.Rows.Add(new object[] { 404, "KANADA (CANADA)", "CA" });
            Aktarim.Rows.Add(new object[] { 406, "GRÖNLAND (GRÖNLAND)", "GL" });
            Aktarim.Rows.Add(new object[] { 408, "ST. PİERRE VE MİQUELON (ST. PIERRE VE MIQUELON)", "PM" });
            Aktarim.Rows.Add(new object[] { 412, "MEKSİKA (MEXICO)", "MX" });
            Aktarim.Rows.Add(new object[] { 413, "BERMUDA (BERMUDA)", "BM" });
            Aktarim.Rows.Add(new object[] { 416, "GUATEMALA (GUATEMALA)", "GT" });
            Aktarim.Rows.Add(new object[] { 421, "BELİZE (BELIZE)", "BZ" });
            Aktarim.Rows.Add(new object[] { 424, "HONDURAS (HONDURAS)", "HN" });
            Aktarim.Rows.Add(new object[] { 428, "EL SALVADOR (EL SALVADOR)", "SV" });
            Aktarim.Rows.Add(new object[] { 432, "NİKARAGUA (NICARAGUA)", "NI" });
            Aktarim.Rows.Add(new object[] { 436, "KOSTA RİKA (COSTA RICA)", "CR" });
            // ID 438 has an empty code even though its neighbours have codes. A join or lookup on
            // ULKEKODU will not reach this row.
            Aktarim.Rows.Add(new object[] { 438, "LIECHTENSTEIN (LIECHTENSTEIN)", "" });
            Aktarim.Rows.Add(new object[] { 442, "PANAMA (PANAMA)", "PA" });
            Aktarim.Rows.Add(new object[] { 446, "ANGUILLA (ANGUILLA)", "AI" });
            Aktarim.Rows.Add(new object[] { 448, "KÜBA (CUBA)", "CU" });
            Aktarim.Rows.Add(new object[] { 449, "ST. KİTTS ve NEVİS (SAINT KITTS AND NEVIS)", "KN" });
            Aktarim.Rows.Add(new object[] { 452, "HAİTİ (HAITI)", "HT" });
            Aktarim.Rows.Add(new object[] { 453, "BAHAMALAR (BAHAMAS)", "BS" });
            Aktarim.Rows.Add(new object[] { 454, "TURKS VE CAİCOS ADASI (TURKS AND CAICOS ISLANDS)", "TC" });
            Aktarim.Rows.Add(new object[] { 456, "DOMİNİK CUMHURİYETİ (DOMINICAN REPUBLIC)", "DO" });
            Aktarim.Rows.Add(new object[] { 457, "ABD VİRJİN ADALARI (US VIRGIN ISLANDS)", "VI" });
            Aktarim.Rows.Add(new object[] { 458, "GUADELUP (GUADELOUPE)", "GP" });
            Aktarim.Rows.Add(new object[] { 459, "ANTIGUA VE BERMUDA (ANTIGUA AND BARBUDA)", "AG" });
            // ID 460 has no English name in parentheses and no code. Code that expects a "LOCAL
            // (ENGLISH)" name pattern or a non-empty code must handle this row on its own.
            Aktarim.Rows.Add(new object[] { 460, "DOMINICA", "" });
            Aktarim.Rows.Add(new object[] { 461, "İNGİLİZ VİRGİN ADALARI (BRITISH VIRGIN ISLANDS)", "VG" });
            Aktarim.Rows.Add(new object[] { 462, "MARTİNİK (MARTINIQUE)", "MQ" });
            Aktarim.Rows.Add(new object[] { 463, "CAYMAN ADALARI (CAYMAN ISLANDS)", "KY" });
            Aktarim.Rows.Add(new object[] { 464, "JAMAİKA (JAMAICA)", "JM" });
            Aktarim.Rows.Add(new object[] { 465, "ST. LUCİA (SAINT LUCIA)", "LC" });
            Aktarim.Rows.Add(new object[] { 467, "ST VİNCENT VE GRENADİNLER (SAINT VINCENT AND THE GRENADINES)", "VC" });
            Aktarim.Rows.Add(new object[] { 469, "BARBADOS (BARBADOS)", "BB" });
            Aktarim.Rows.Add(new object[] { 470, "MONTSERRAT (MONTSERRAT)", "MS" });
            Aktarim.Rows.Add(new object[] { 472, "TRİNİDAD VE TOBAGO (TRINIDAD AND TOBAGO)", "TT" });
            Aktarim.Rows.Add(new object[] { 473, "GRENADA (GRENADA)", "GD" });
            Aktarim.Rows.Add(new object[] { 474, "ARUBA (ARUBA)", "AW" });
            Aktarim.Rows.Add(new object[] { 478, "HOLLANDA ANTİLLERİ (NETHERLANDS ANTILLES)", "" });
            Aktarim.Rows.Add(new object[] { 480, "KOLOMBİYA (COLOMBIA)", "CO" });
            Aktarim.Rows.Add(new object[] { 484, "VENEZUELLA (VENEZUELA)", "VE" });
            Aktarim.Rows.Add(new object[] { 488, "GUYANA (GUYANA)", "GY" });
            Aktarim.Rows.Add(new object[] { 492, "SURİNAM (SURINAME)", "SR" });
            Aktarim.Rows.Add(new object[] { 493, "MONACO (MONACO)", "MC" });
            Aktarim.Rows.Add(new object[] { 496, "FRANSIZ GUYANASI (FRENCH GUIANA)", "GF" });
            Aktarim.Rows.Add(new object[] { 500, "EKVATOR (EQUATOR)", "EC" });
            Aktarim.Rows.Add(new object[] { 504, "PERU (PERU)", "PE" });
            Aktarim.Rows.Add(new object[] { 508, "BREZİLYA (BRAZIL)", "BR" });
            Aktarim.Rows.Add(new object[] { 512, "ŞİLİ (CHILE)", "CL" });
            Aktarim.Rows.Add(new object[] { 516, "BOLİVYA (BOLIVIA)", "BO" });
            Aktarim.Rows.Add(new object[] { 520, "PARAGUAY (PARAGUAY)", "PY" });
            Aktarim.Rows.Add(new object[] { 524, "URUGUAY (URUGAY)", "UY" });
            Aktarim.Rows.Add(new object[] { 528, "ARJANTİN (ARGENTINA)", "AR" });
            Aktarim.Rows.Add(new object[] { 529, "FALKLAND ADALARI (FALKLAND ISLANDS)", "FK" });
            Aktarim.Rows.Add(new object[] { 600, "KIBRIS RUM KESİMİ (SOUTHERN CYPRUS)", "CY" });
            // IDs 600 and 601 sit next to each other with different codes, CY and KT. Each code
            // appears only once, so a lookup by either code returns a single row.
            Aktarim.Rows.Add(new object[] { 601, "KUZEY KIBRIS TÜRK CUMHURİYETİ (NORTHERN CYPRUS)", "KT" });
            Aktarim.Rows.Add(new object[] { 604, "LÜBNAN (LEBANON)", "LB" });
            Aktarim.Rows.Add(new object[] { 608, "SURİYE (SYRIA)", "SY" });
            Aktarim.Rows.Add(new object[] { 612, "IRAK (IRAQ)", "IQ" });
            Aktarim.Rows.Add(new object[] { 616, "İRAN (PERSIA)", "IR" });
            Aktarim.Rows.Add(new object[] { 624, "İSRAİL (ISRAEL)", "IL" });
            Aktarim.Rows.Add(new object[] { 625, "FİLİSTİN (PALESTINE)", "PS" });
            Aktarim.Rows.Add(new object[] { 626, "DOĞU TİMOR (EAST TIMOR)", "TL" });
            Aktarim.Rows.Add(new object[] { 628, "ÜRDÜN (JORDAN)", "JO" });
            Aktarim.Rows.Add(new object[] { 632, "SUUDİ ARABİSTAN (SAUDI ARABIA)", "SA" });
            Aktarim.Rows.Add(new object[] { 636, "KUVEYT (KUWAIT)", "KW" });
            Aktarim.Rows.Add(new object[] { 640, "BAHREYN (BAHRAIN)", "BH" });
            Aktarim.Rows.Add(new object[] { 644, "KATAR (QATAR)", "QA" });
            Aktarim.Rows.Add(new object[] { 647, "BİRLEŞİK ARAP EMİRLİKLERİ (UNITED ARAB EMIRATES)", "AE" });
            // ID 648 has an empty code between two rows that have codes. Its row still counts in
            // the ID order, so the next ID is 649.
            Aktarim.Rows.Add(new object[] { 648, "DUBAİ (DUBAI)", "" });
            Aktarim.Rows.Add(new object[] { 649, "UMMAN (OMMAN)", "OM" });
            Aktarim.Rows.Add(new object[] { 652, "KUZEY YEMEN (NORTH YEMEN)", "" });
            Aktarim.Rows.Add(new object[] { 653, "YEMEN (YEMEN)", "YE" });
            Aktarim.Rows.Add(new object[] { 656, "GÜNEY YEMEN (SOUTH YEMEN)", "" });
            Aktarim.Rows.Add(new object[] { 660, "AFGANİSTAN (AFGHANISTAN)", "AF" });
            Aktarim.Rows.Add(new object[] { 662, "PAKİSTAN (PAKISTAN)", "PK" });
            Aktarim.Rows.Add(new object[] { 664, "HİNDİSTAN (INDIA)", "IN" });
            Aktarim.Rows.Add(new object[] { 666, "BANGLADEŞ (BANGLADESH)", "BD" });
            Aktarim.Rows.Add(new object[] { 667, "MALDİV ADALARI (MALDIVES)", "MV" });
            Aktarim.Rows.Add(new object[] { 669, "SRİ LANKA (SRI LANKA)", "LK" });
            Aktarim.Rows.Add(new object[] { 672, "NEPAL (NEPAL)", "NP" });
            // The name at ID 690 has no English part in parentheses, in the same way as ID 460.
            Aktarim.Rows.Add(new object[] { 690, "VİETNAM", "VN" });
            Aktarim.Rows.Add(new object[] { 700, "ENDONEZYA (INDONESIA)", "ID" });
            Aktarim.Rows.Add(new object[] { 701, "MALEZYA (MALAYSIA)", "MY" });
            Aktarim.Rows.Add(new object[] { 703, "BRUNEİ (BRUNEI DARUSSALAM)", "BN" });
            Aktarim.Rows.Add(new object[] { 706, "SİNGAPUR (SINGAPORE)", "SG" });
            Aktarim.Rows.Add(new object[] { 708, "FİLİPİNLER (PHILIPPINES)", "PH" });
            Aktarim.Rows.Add(new object[] { 716, "MOĞOLİSTAN (MONGOLIA)", "MN" });
            Aktarim.Rows.Add(new object[] { 720, "ÇİN HALK CUMHURİYETİ (CHINA)", "CN" });
            Aktarim.Rows.Add(new object[] { 724, "KUZEY KORE DEMOKRATİK HALK CUM. (KOREA, DEMOCRATIC PEOPLE'S REP. (NORTH KOREA))", "KP" });
            Aktarim.Rows.Add(new object[] { 728, "GÜNEY KORE CUMHURİYETİ (KOREA, REPUBLIC OF (SOUTH KOREA))", "KR" });
            Aktarim.Rows.Add(new object[] { 732, "JAPONYA (JAPAN)", "JP" });
            Aktarim.Rows.Add(new object[] { 736, "TAYVAN (TAIWAN)", "TW" });
            Aktarim.Rows.Add(new object[] { 740, "HONG KONG (HONG KONG)", "HK" });
            Aktarim.Rows.Add(new object[] { 743, "MAKAO (MACAU)", "MO" });
            Aktarim.Rows.Add(new object[] { 800, "AVUSTRALYA (AUSTRALIA)", "AU" });
            Aktarim.Rows.Add(new object[] { 801, "PAPUA YENİ GİNE (PAPUA NEW GUINEA)", "PG" });
            Aktarim.Rows.Add(new object[] { 802, "AVUSTRALYA OKYANUSU (AUSTRALIA OCEAN)", "" });
            Aktarim.Rows.Add(new object[] { 803, "NAURU (NAURU)", "NR" });
            Aktarim.Rows.Add(new object[] { 804, "YENİ ZELANDA (NEW ZEALAND)", "NZ" });
            Aktarim.Rows.Add(new object[] { 806, "SOLOMON ADALARI (SOLOMON ISLANDS)", "SB" });
            Aktarim.Rows.Add(new object[] { 807, "TUVALU (TUVALU)", "TV" });
            Aktarim.Rows.Add(new object[] { 809, "YENİ KALODENYA VE BAĞLANTILARI (NEW CALEDONIA)", "" });
            Aktarim.Rows.Add(new object[] { 811, "WALLİS VE FUTUNA ADALARI (WALLIS AND FUTUNA ISLANDS)", "WF" });
            Aktarim.Rows.Add(new object[] { 812, "KİRİBATİ (KIRIBATI)", "KI" });
            Aktarim.Rows.Add(new object[] { 813, "PİTCAİRN (PITCAIRN ISLAND)", "PN" });
            Aktarim.Rows.Add(new object[] { 814, "YENİ ZELANDA OKYANUSU (NEW ZEALAND OCEAN)", "" });
            Aktarim.Rows.Add(new object[] { 815, "FİJİ (FIJI)", "FJ" });
            Aktarim.Rows.Add(new object[] { 816, "VANUATU (VANUATU)", "VU" });
            Aktarim.Rows.Add(new object[] { 817, "TONGA (TONGA)", "TO" });
            Aktarim.Rows.Add(new object[] { 819, "Samoa (Batı Samoa) (SAMOA)", "" });
            Aktarim.Rows.Add(new object[] { 820, "KUZEY MARİANA ADALARI (NORTHERN MARIANA ISLANDS)", "MP" });
            Aktarim.Rows.Add(new object[] { 822, "FRANSIZ POLİNEZYASI (FRENCH POLYNESIA)", "PF" });
            Aktarim.Rows.Add(new object[] { 823, "MİKRONEZYA (MICRONESIA)", "FM" });
            Aktarim.Rows.Add(new object[] { 824, "MARSHALL ADALARI (MARSHALL ISLANDS)", "" });
            Aktarim.Rows.Add(new object[] { 825, "PALAU (PALAU)", "PW" });
            Aktarim.Rows.Add(new object[] { 830, "AMERİKA SAMOASI (AMERICAN SAMOA)", "AS" });
            Aktarim.Rows.Add(new object[] { 831, "GUAM (GUAM)", "GU" });
            Aktarim.Rows.Add(new object[] { 832, "BİRLEŞİK DEVLETLER M (-)", "" });
            Aktarim.Rows.Add(new object[] { 833, "KOKOS ADALARI (COCOS (KEELING) ISLANDS)", "CC" });
            Aktarim.Rows.Add(new object[] { 834, "CHRISTMAS ADALARI (CHRISTMAS ISLAND)", "" });
            Aktarim.Rows.Add(new object[] { 835, "HEARD ADALARI VE MC DONALD ADALARI (HEARD ISLAND AND MCDONALD ISLANDS)", "HM" });
            Aktarim.Rows.Add(new object[] { 836, "NORFOLK ADASI (NORFOLK ISLAND)", "NF" });
            Aktarim.Rows.Add(new object[] { 838, "NİUE (NIUE)", "NU" });
            Aktarim.Rows.Add(new object[] { 839, "TOKELAU (TOKELAU)", "TK" });
            Aktarim.Rows.Add(new object[] { 890, "KUTUP BÖLGELERİ (POLE REGIONS)", "" });
            Aktarim.Rows.Add(new object[] { 891, "ANTARTİKA (ANTARCTICA)", "AQ" });
            Aktarim.Rows.Add(new object[] { 892, "BOUVET ADASI (BOUVET ISLAND)", "BV" });
            Aktarim.Rows.Add(new object[] { 893, "GÜNEY GEORGIA VE GÜNEY SANDWİCH ADALARI (SOUTH GEORGIA AND THE SOUTH SANDWICH ISLANDS)", "GS" });
            // The second row with code TF, after ID 29. Of the two rows with this code, this one
            // has the higher ID.
            Aktarim.Rows.Add(new object[] { 894, "FRANSIZ GÜNEY TOPRAKLARI (FRENCH SOUTHERN TERRITORIES)", "TF" });
            Aktarim.Rows.Add(new object[] { 901, "BİSMARK ARCHİPELAGO (BISMARCK ARCHIPELAGO)", "" });
            // ID 958 has an empty code, so it can only be selected by its ID or its name.
            Aktarim.Rows.Add(new object[] { 958, "BİLİNEMEYEN ÜLKE VE TOPRAKLAR (UNKNOWN COUNTRY AND TERRITORIES)", "" });
            // ID 960 has a mixed-case name and an empty code, like ID 819.
            Aktarim.Rows.Add(new object[] { 960, "Serbest Bölge (BA-BS DE KULLANILAN) (FREE ZONE)", "" });
            // The last row, with the highest ID.
            Aktarim.Rows.Add(new object[] { 961, "GÜNEY SUDAN CUMHURİYETİ (SOUTH SUDAN)", "SS" });

            // AcceptChanges is not called, so every returned row still has RowState Added.
            // GetChanges on this table returns all of its rows, and a data adapter update would
            // try to insert each one.
            return Aktarim;
        }
    }
}
