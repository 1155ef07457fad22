/*
 * Names the character code pages a setting can select; most members carry the matching Windows
 * code page number, such as 1252 for Windows Latin or 437 for the US MS-DOS set. The values are
 * neither contiguous nor sorted, so validation should use Enum.IsDefined or explicit members
 * rather than a minimum-to-maximum range check.
 */
namespace ReceiptCapture {
    public enum CodePageEnum {

        /// <summary>
        /// Zero is the default of any CodePageEnum field or of default(CodePageEnum), so an unset
        /// value reads as CP_Null.
        /// </summary>
        CP_Null = 0,

        CP_Latin = 1252,

        CP_Cyrillic = 1251,

        CP_EasternEuropean = 1250,

        CP_Baltic = 1257,

        CP_Turkish = 1254,

        CP_US_MSDOS = 437,

        CP_LatinI_MSDOS = 850,

        CP_Russian_MSDOS = 866,

        CP_Baltic_MSDOS = 775,

        CP_Turkish_IBM = 857,

        CP_Slavic_MSDOS = 852,

        CP_Greek = 1253,

        CP_Greek_737 = 737,

        CP_Greek_869 = 869,

        CP_Latin_ISO = 28591,

        CP_EasternEuropean_ISO = 28592,

        CP_Turkish_ISO = 28593,

        CP_Baltic_ISO = 28594,

        CP_Cyrillic_ISO = 28595,

        CP_Greek_ISO = 28597,

        CP_KOI8 = 20866,

        CP_Tatar = 5000,

        CP_Tatar_MSDOS = 5001,

        CP_Roman_Macintosh = 10000,

        CP_Greek_Macintosh = 10006,

        CP_Cyrillic_Macintosh = 10007,

        CP_Ukrainian_Macintosh = 10017,

        CP_Latin2_Macintosh = 10029,

        CP_Icelandic_Macintosh = 10079,

        CP_Turkish_Macintosh = 10081,

        CP_Croatian_Macintosh = 10082,

        CP_Armenian = 5002,

        CP_Armenian_MSDOS = 5003,

        CP_Armenian_Macintosh = 5004,

        CP_Hebrew = 1255,

        CP_Hebrew_MSDOS = 862,

        CP_Hebrew_Macintosh = 10005,

        CP_Hebrew_ISO = 28598,

        CP_Latin5_ISO = 28599,

        CP_Cyrillic_MSDOS = 855,

        CP_Bashkir = 5006,

        /// <summary>
        /// 932, 936, 949 and 950 are double-byte Windows code pages, where one character can take
        /// one or two bytes.
        /// </summary>
        CP_Chinese_Simpl_GB = 936,

        CP_Chinese_Simpl_Mac = 10008,

        CP_Chinese_Trad_Big = 950,

        CP_Chinese_Trad_Mac = 10002,

        CP_Japan_Mac = 10001,

        CP_Japan_SJIS = 932,

        CP_Korean = 949,

        CP_Korean_Johab = 1361,

        CP_Korean_Mac = 10003,

        CP_Mathematical = 5007,

        CP_Digits = 5008,

        CP_Thai = 874,

        CP_Thai_Macintosh = 10021,

        CP_Vietnamese = 1258,
    }
}
