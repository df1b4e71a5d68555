namespace Pity.PelnoNix
{
    /// <summary>
    /// Processing state of a set on the service, sent as its integer value (zestaw/status).
    /// </summary>
    public enum ZestawStatus
    {
        /// <summary>Submitted by the user and waiting to be taken.</summary>
        Nowy = 0,
        /// <summary>Downloaded by the office and being worked on.</summary>
        WTrakcieRealizacji = 1
    }
}
