/*
 * Static application-wide values: a fixed tax year and program name, a shared settable Mailer,
 * update addresses and the machine-wide data folder, which is built from PROGRAM_NAME on each
 * read.
 */
using System;
using System.IO;
using Common.MailClient;

namespace Common.Core
{
    public static class Constants
    {
        public static string APP_PATH => AppDomain.CurrentDomain.BaseDirectory;
        
        public static bool TEST_GATE => false;
        
        public static readonly int ROK_PODATKOWY = 2019;
        /// <summary>
        /// Not readonly, so assigning a new name at runtime also changes the folder that
        /// AppDataFolder returns.
        /// </summary>
        public static String PROGRAM_NAME = "PitScan2019PRO";

        public static string HelpOnline_URL => "";

        public static Mailer Mailer { get; set; }

        public static string AppDataFolder
        {
            get
            {
                var ad = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

                string path = Path.Combine(ad, PROGRAM_NAME);

                return path;
            }
        }

        /// <summary>
        /// Read from the app settings on each access; the built-in address is used only when the
        /// key is absent.
        /// </summary>
        public static string Updates_URL_PRO => System.Configuration.ConfigurationManager.AppSettings["Updates_URL_PRO"] ?? "http://www.taxscan-updates.example/update/2019/pro/";
        public static string Updates_URL_OPP => "http://www.taxscan-updates.example/update/2019/opp/";

        public static int MaxPodatnicy { get; set; } = -1;
    }
}
