using Functions;
using System.IO;

namespace PitScan.Settings
{
    public class ApplicationOptions
    {
        private readonly string app_path = string.Empty;
        public OptionsData Data { get; private set; }

        /// <summary>
        /// Creates instance of ApplicationOptions.
        /// </summary>
        /// <param name="app_path">Directory where the options file is stored.</param>
        public ApplicationOptions(string app_path)
        {
            // The field first holds the directory and is replaced below by the full file path,
            // which Load and Save use.
            this.app_path = app_path;

            // Creates the data directory if it doesn't exist
            if(!Directory.Exists(app_path))
            {
                // CreateDirectory also creates any missing parent directories.
                Directory.CreateDirectory(app_path);
            }

            // Finalize path
            this.app_path = Path.Combine(app_path, "appData.xml");
        }

        /// <summary>
        /// Loads the options data from file.
        /// </summary>
        public void Load()
        {
            // Data stays null until this runs, so Save before Load passes null to the serializer.
            Data = Serialization.DeserializeFile<OptionsData>(app_path);
        }

        /// <summary>
        /// Saves the application options to file.
        /// </summary>
        public void Save()
        {
            Serialization.SerializeFile(Data, app_path);
        }

    }
}
