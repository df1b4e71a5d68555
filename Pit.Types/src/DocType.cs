/*
 * Gives each form or attachment kind a fixed integer code and adds alias names that resolve to the
 * same code. Because an alias equals its primary member, casting a stored int back yields one
 * value that several names compare equal to. ToString on such a value may return any of those
 * names, so text must not be used to tell aliases apart.
 */
namespace Pit.Types
{
    /// <summary>
    /// Kind of a form or attachment. The value is stored as an int in Pit.Rodzaj, so existing
    /// values must not change. Several spellings name the same form and share its value; they
    /// must not appear together in one switch.
    /// </summary>
    public enum DocType
    {
        /// <summary>
        /// Zero is the default of any DocType field that is never set, so it has to stay None.
        /// </summary>
        None = 0,
        NONE = None,

        PIT11 = 1,
        PIT_11 = PIT11,
        Pit11 = PIT11,

        PIT2 = 2,

        PIT28 = 3,
        PIT_28 = PIT28,
        Pit28 = PIT28,

        PIT28B = 4,
        PIT_28B = PIT28B,
        Pit28B = PIT28B,
        Pit28b = PIT28B,

        PIT36 = 5,
        PIT_36 = PIT36,
        Pit36 = PIT36,
        PIT_36_13_01 = PIT36,
        PIT_36_2019 = PIT36,

        PIT36L = 6,
        PIT_36L = PIT36L,
        Pit36L = PIT36L,

        PIT37 = 7,
        PIT_37 = PIT37,
        Pit37 = PIT37,
        PIT_37_2016 = PIT37,

        PIT38 = 8,
        PIT_38 = PIT38,
        Pit38 = PIT38,
        PIT_38_2019 = PIT38,

        PIT39 = 9,
        PIT_39 = PIT39,
        Pit39 = PIT39,

        PIT40 = 10,

        PIT_11ALL = 11,

        PIT_2K = 12,
        PIT_2k = PIT_2K,
        Pit2K = PIT_2K,
        Pit2k = PIT_2K,
        ZalacznikPIT2K = PIT_2K,

        PIT_28A = 13,

        PIT_B = 14,
        Pit_B = PIT_B,
        ZalacznikPITB = PIT_B,
        Pit36zalB = PIT_B,
        PITZalacznikBParent = PIT_B,
        /// <summary>
        /// PIT_11_14_01 here and PIT_38_11 below are aliases of attachment codes (PIT_B and
        /// PIT_ZG), not of PIT11 or PIT38.
        /// </summary>
        PIT_11_14_01 = PIT_B,

        PIT_D = 15,
        Pit_D = PIT_D,
        PitD = PIT_D,

        PIT_O = 16,
        Pit_O = PIT_O,
        PitO = PIT_O,
        Zalacznik_O = PIT_O,

        PIT_M = 17,
        Pit_M = PIT_M,
        PitM = PIT_M,
        ZalacznikPITM = PIT_M,
        Zalacznik_M = PIT_M,

        PIT_Z = 18,
        Pit_Z = PIT_Z,

        PIT_ZG = 19,
        Pit_ZG = PIT_ZG,
        PitZG = PIT_ZG,
        PitZg = PIT_ZG,
        ZG = PIT_ZG,
        ZalacznikPITZG = PIT_ZG,
        Zalacznik_G1 = PIT_ZG,
        PIT_38_11 = PIT_ZG,

        PIT_SSER = 20,
        Pit_SSE_R = PIT_SSER,

        PIT_IP = 21,
        Pit_IP = PIT_IP,
        PitIP = PIT_IP,

        PIT_OP = 22,
        Pit_OP = PIT_OP,
        PitOP = PIT_OP,

        PIT_BR = 23,
        Pit_BR = PIT_BR,
        PitBR = PIT_BR,

        PIT_DS = 24,
        Pit_DS = PIT_DS,
        PitDS = PIT_DS,
        PIT_DS_2019 = PIT_DS,

        Przelew = 25,
        PRZELEW = Przelew,
        PRZELEW_IMIENNY = Przelew,

        ZAP_3 = 26,
        A_ZAP_3 = ZAP_3,

        PIT37_15B_Z = 27,
        DRA = 28,
        SzybkiPIT3S = 29,

        /// <summary>Official receipt (UPO); a copied set leaves these rows out.</summary>
        UPODokument = 30,
        UPO = UPODokument,
        UPO_ELSTER = UPODokument,
        E_UPO = UPODokument,
        Dok_UPO_E = UPODokument,

        PIT_ROK_Podatkowy = 31,
        NIP_B = 32,
        NIP_C = 33,
        NIP_D = 34,
        Nip1 = 35,
        Nip3 = 36,
        UPL1 = 37,
        ZAK = 38,
        ZAL_5 = 39,
        NFX = 40,
        PPK = 41,

        PIT_0 = 42,
        Pit0 = PIT_0,

        PIT_OBCi = 43,
        PIT_8BC_2019 = 44,
        PIT_D_SPADEK = 45,
        Spadek = 46,
        ZdarzeniaPrawne = 47,
        PIT_28_POZOSTALE_ZAL = 48,
        PIT_28_WNIOSEK_ZAW = 49,
        PIT_28_WNIOSEK_ZKUP = 50,
        PIT_28_ZP_B = 51,
        PitWyliczPRyczSamoch = 52,
        Zalacznik_G2 = 53,
        Zalacznik_G3 = 54,
        Zalacznik_K1 = 55,
        Zalacznik_P = 56,
        Zalacznik_R = 57,
        Zalacznik_T1 = 58,
        Pit12 = 59,
        /// <summary>
        /// Code 60 is not used; Pit4R follows Pit12 at 61.
        /// </summary>
        Pit4R = 61,
        Pit8AR = 62,
        /// <summary>
        /// These two names reuse codes 15 and 16, so they are aliases of PIT_D and PIT_O, not new
        /// kinds.
        /// </summary>
        WniosekOOdliczeniaOdDochodu = PIT_D,
        Info = PIT_O,
        /// <summary>
        /// Codes 63 and 64 are unused, so the values are not contiguous, and a cast from a stored
        /// int can produce a value that no member names; Enum.IsDefined tells those cases apart.
        /// </summary>
        Other = 65
    }
}
