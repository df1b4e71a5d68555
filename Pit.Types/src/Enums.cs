namespace Pit.Types
{
    /// <summary>
    /// Settlement method (box 6 of PIT-36/PIT-37). Stored as an int in Zestawy.SposobRozliczenia.
    /// Names from different screens that mean the same choice share a value.
    /// </summary>
    public enum SposobRozliczenia
    {
        /// <summary>Individually (6.1).</summary>
        Podatnik = 1,
        Indywidualnie = Podatnik,
        Separate = Podatnik,
        Osobno = Podatnik,

        /// <summary>Jointly with the spouse (6.2).</summary>
        Malzonek = 2,
        ZMalzonkiem = Malzonek,
        Joint = Malzonek,
        Wspolnie = Malzonek,
        Mazonkowie_Razem = Malzonek,

        /// <summary>Jointly with a deceased spouse (6.3).</summary>
        Razem = 3,
        ZmarlymMalzonkiem = Razem,
        Orphaned = Razem,
        Male_MazonkowieJednoosobowy = Razem,

        /// <summary>As a single parent (6.4).</summary>
        Oboje = 4,
        Samotnie = Oboje,
        Independent = Oboje,
        ROK_INNY = Oboje,

        ROK_MALZ = 5
    }

    /// <summary>Additional options chosen for the taxpayer and/or the spouse.</summary>
    public enum OpcjaRozliczenia
    {
        Brak = 0,
        Ulga = 1,
        Podatnik = Ulga,
        Oferta = 2,
        Malzonek = Oferta,
        UlgaIOferta = 3,
        PodatnikMalzonek = UlgaIOferta,
        Okres12miesiecy = 4
    }

    /// <summary>State of a set. Stored as an int in Zestawy.Status, as the saved-sets list reads it.</summary>
    public enum StatusZestawu
    {
        Otwarty = 0,
        Saved = Otwarty,
        BrakWyslaniaDoBramy = Otwarty,
        Send = 1,
        Wyslano = Send,
        Printed = 2,
        Status_zestawu_wydr_ok = Printed,
        Status_zestawu_wydr_czesciowo = Printed
    }

    /// <summary>State of one document of a set.</summary>
    public enum StanDokumentu
    {
        calypit = 0,
        Dodano = 1,
        Stan_dok_wydr_ok = 2
    }

    /// <summary>Kind of a validation message shown for a field.</summary>
    public enum WarningType
    {
        None = 0,
        NONE = None,
        NoError = None,
        Clear = None,

        Info = 1,
        Information = Info,
        InfoAlready = Info,

        Warning = 2,
        WARNING = Warning,
        WARN = Warning,

        Error = 3,
        ERROR = Error,
        FORCE = Error,
        REQUIRED = Error,
        Caption = Error,
        MainDocError = Error,

        CriticalError = 4
    }

    /// <summary>Kind of a taxpayer identifier.</summary>
    public enum IdentyfikatorType
    {
        Nip = 0,
        Pesel = 1
    }

    /// <summary>Tags of special page fields; the names are stored as text.</summary>
    public enum TagField
    {
        Field_71,
        Field_72,
        Kraj,
        KwotaWolna,
        Na_rachunek_platnika_podatku,
        NrKonta,
        NrSwift,
        OswiadczenieKontyn,
        OswiadczeniePI,
        SwiadceniaZwolnienieZ_OPP_nie_podleaja_oplacaniu_w_RP,
        pit_Name,
        pit_country,
        pit_rach_bank,
        pit_rach_przelew
    }

    /// <summary>State of a set downloaded from the online service. Stored as an int.</summary>
    public enum PelnoNixZestawStatus
    {
        NieRozpoczęty = 0,
        Down = 1,
        Wys = 2
    }

    /// <summary>Kind of a form file attached to an online set.</summary>
    public enum PitFormType
    {
        Pit11 = 0
    }
}
