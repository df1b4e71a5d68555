namespace Pity.Kreator
{
    /// <summary>
    /// Reliefs of the PIT/O attachment offered by the wizards: the first seven are deducted from
    /// income, the rest from tax.
    /// </summary>
    public enum Ulga
    {
        Darowizna,
        Rehabilitacja,
        Internet,
        NienalezniePobraneSwiadczenia,
        NoweTechnologie,
        IKZE,
        InneDochod,
        WyszkolenieUczniow,
        SkladkiSpoleczne,
        Prorodzinna,
        Art27gUstawy,
        InnePodatek
    }
}
