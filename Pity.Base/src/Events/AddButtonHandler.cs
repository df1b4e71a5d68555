namespace Pity.Base.Events
{
    /// <summary>
    /// Handler of the buttons shown under a page field (summator, office choice, OPP choice).
    /// </summary>
    public delegate void AddButtonHandler(object sender, AddButtonEvent e);
}
