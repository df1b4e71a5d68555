/*
 * Keeps connection settings for the PelnoNix service in an XML file in the application data
 * folder. PelnoNixSettings is the XmlSerializer shape: a switch that allows login, the login name,
 * the encoded password and API key, and the host URL. PelnoNixSettingMain builds the file path,
 * creating the folder if needed. It reads the file into Settings with Load and writes it back with
 * Save. Settings stays null until Load runs, which ApiClass's parameterless constructor does.
 */
using Common.Core;
using System;
using System.IO;
using System.Xml.Serialization;
namespace Pity.PelnoNix
{
    [Serializable]
    public class PelnoNixSettings
    {
        private bool connect_pelnonix;
        public bool ConnectPelnoNix
        {
            get
            {
                return connect_pelnonix;
            }
            set
            {
                connect_pelnonix = value;
            }
        }
        public string Login
        {
            get
            {
                return login;
            }
            set
            {
                login = value;
            }
        }
        /// <summary>
        /// Must hold an encoded value, because ApiClass passes it through DESCoder.DESDecrypt
        /// before logging in.
        /// </summary>
        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                password = value;
            }
        }
        /// <summary>
        /// Encoded the same way as Password and decoded by ApiClass before use.
        /// </summary>
        public string ApiKey
        {
            get
            {
                return api_key;
            }
            set
            {
                api_key = value;
            }
        }
        public string HostURL
        {
            get
            {
                return host_url;
            }
            set
            {
                host_url = value;
            }
        }
        private string login = string.Empty;
        private string password = string.Empty;
        private string api_key = string.Empty;
        /// <summary>
        /// XmlSerializer keeps this default when the file has no HostURL element, so such a file
        /// still yields a host.
        /// </summary>
        private string host_url = "https://service.example";
    }
    public class PelnoNixSettingMain
    {
        private readonly string app_path = string.Empty;
        private PelnoNixSettings settings;
        public PelnoNixSettings Settings
        {
            get
            {
                return settings;
            }
        }

        /// <summary>
        /// Creates the data folder up front so Save can open the file without checking for the
        /// folder.
        /// </summary>
        public PelnoNixSettingMain()
        {
            app_path = Constants.AppDataFolder;
            if (Directory.Exists(app_path) == false) { Directory.CreateDirectory(app_path); }
            app_path = Path.Combine(app_path, "pelnonix.xml");
        }
        /// <summary>
        /// A missing file, an empty file or any read or parse error each leave Settings as fresh
        /// defaults. Only the error case shows a message box.
        /// </summary>
        public void Load()
        {
            try
            {
                if (File.Exists(app_path))
                {
                    FileStream sw = new FileStream(app_path, FileMode.Open);
                    if (sw.Length > 0)
                    {
                        XmlSerializer ser = new XmlSerializer(typeof(PelnoNixSettings));
                        settings = (PelnoNixSettings)ser.Deserialize(sw);
                    }
                    else
                    {
                        settings = new PelnoNixSettings();
                    }
                    sw.Close();
                }
                else
                {
                    settings = new PelnoNixSettings();
                }
            }
            catch (Exception ex)
            {
                settings = new PelnoNixSettings();
                Base.CommonDialogs.MessageBoxError(ex);
            }
        }
        public void Save()
        {
            try
            {
                // FileMode.Create overwrites an existing file. The empty catch below discards any
                // failure, so a failed save is not reported.
                FileStream sw = new FileStream(app_path, FileMode.Create);
                XmlSerializer ser = new XmlSerializer(typeof(PelnoNixSettings));
                ser.Serialize(sw, settings);
                sw.Close();
            }
            catch
            { }
        }
    }
}
