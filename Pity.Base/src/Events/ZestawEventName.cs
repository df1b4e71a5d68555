namespace Pity.Base.Events
{
    /// <summary>
    /// What happened to the open set; carried by ZestawEvent.
    /// </summary>
    public enum ZestawEventName
    {
        /// <summary>
        /// The set was checked or sent: its sending state may have changed.
        /// </summary>
        ZestawCheck
    }
}
