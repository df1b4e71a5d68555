namespace PitScan.Settings
{
    /// <summary>
    /// Property initializers set the defaults that a new instance carries before any file is read.
    /// </summary>
    public class OptionsData
    {
        /// <summary>
        /// Enables or disables checking for updates.
        /// </summary>
        public bool AutomaticUpdates { get; set; } = true;

        /// <summary>
        /// Enables or disables showing ads.
        /// </summary>
        public bool ShowAd { get; set; } = false;

        /// <summary>
        /// The folder where the app will save new data scouted.
        /// </summary>
        public string DataFolder { get; set; } = string.Empty;

        /// <summary>
        /// The folder where the app will save the database.
        /// </summary>
        public string DatabaseFolder { get; set; } = string.Empty;

        /// <summary>
        /// Controls whether to show opponent information.
        /// </summary>
        public bool ShowOppInfo { get; set; } = true;

        /// <summary>
        /// The public parameterless constructor lets a serializer create an instance and then
        /// assign each property.
        /// </summary>
        public OptionsData() { }
    }
}
