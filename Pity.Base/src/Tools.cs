/*
 * Static helpers with no shared state for fetching files, decoding birth dates, serializing a
 * document's fields and probing the machine, network and installed runtime. CheckTls12 chains
 * probes: it rejects old Windows first, then asks Get45PlusFromRegistry, which hands the Release
 * number to CheckFor45PlusVersion. GetPublicIP falls back to GetIPAddress when the web lookup
 * fails.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Xml.Serialization;
using Pity.Base.Classes;
using Pity.Base.Dialogs;
using Pity.Base.Documents;
using PitDB.Model;
using Microsoft.Win32;
using NHibernate;
using NHibernate.Linq;

namespace Pity.Base
{
	public class Tools
	{
		public static string ReadTextFromTxtFile(string path)
		{
			string s = File.ReadAllText(path);
			return s;
		}

		//*przenoszenie dowolnej liczby plików z podającego serwera*
		//format remoteUri on jest typu "ftp://ftpaddress/somefolder/" ścieżka ze slashem na końcu
		public static void DownloadFiles(string[] files,
			string remoteUri, string path)
		{
			// URL and local name are plain concatenations, so path needs its own trailing
			// separator, e.g. C:\In\ plus a.bmp. Files download one after another, and the first
			// failure throws and skips the rest.
			WaitCursor.Show();
			string fileName, destFile;
			WebClient ftpClient = new WebClient();

			foreach (string file in files)
			{
				fileName = file;
				// add a '/ before file name ' In url like this www.abc.com/HUDAA.bmp
				destFile = remoteUri + fileName;
				// eg : D:\FileFromServer\\bb.bmp
				string localFile = path + fileName;
				ftpClient.DownloadFile(destFile, localFile);
			}
		}

		public static void DownloadFile(string file, string remoteUri, string path)
		{
			WaitCursor.Show();

			WebClient ftpClient = new WebClient();
			var fileName = file;
			// add a '/ before file name ' In url like this www.abc.com/HUDAA.bmp
			var destFile = remoteUri + fileName;
			// eg : D:\FileFromServer\\bb.bmp
			var localFile = path + fileName;
			ftpClient.DownloadFile(destFile, localFile);
		}

		/// <summary>
		/// Returns the first UrzadSkarbowy whose Kod equals kod, or null, querying through the
		/// caller's NHibernate session.
		/// </summary>
		public static UrzadSkarbowy GetUrzadSkarbiwyByKod(string kod,ISession session)
		{
			return session.Query<UrzadSkarbowy>().FirstOrDefault(g=>g.Kod==kod);
		}

		public static DateTime PeselToDataUr(string pesel)
		{
			// Any length other than 11 returns DateTime.MaxValue; non-digit characters in the
			// first six positions make Convert.ToInt32 throw.
			if (pesel.Length != 11) return DateTime.MaxValue;

			string d_mc_sw = pesel.Substring(0, 2);
			int rok = Convert.ToInt32(d_mc_sw);
			int mc = Convert.ToInt32(pesel.Substring(2, 2));
			int dzien = Convert.ToInt32(pesel.Substring(4, 2));

			// Month 0–19 means the 1900s, 20–39 the 2000s and 40–59 the 1800s, with the offset
			// subtracted: digits 05 23 15 give year 2005, month 3, day 15. A month of 60 or more
			// is left unadjusted, so the DateTime constructor throws.
			if (mc >= 0 && mc < 20)
				rok = Convert.ToInt32("19" + d_mc_sw);
			else if (mc >= 20 && mc < 40)
			{
				mc -= 20;
				rok = Convert.ToInt32("20" + d_mc_sw);
			}
			else if (mc >= 40 && mc < 60)
			{
				mc -= 40;
				rok = Convert.ToInt32("18" + d_mc_sw);
			}
			return new DateTime(rok, mc, dzien);
		}


		//Serialize
		public static String GetXmlData(Document doc)
		{
			// Fields are named by their index and null ones are skipped, so names can jump, e.g. 0
			// then 2 when field 1 is null.
			List<SaveFieldClass> xmlField = new List<SaveFieldClass>();
			var cnt = doc.GetFieldsCount();
			for (int i = 0; i < cnt; i++)
			{
				var field = doc.GetField(i);
				if (field != null)
				{
					var saveField = new SaveFieldClass()
					{
						FieldName = i.ToString(),
						Value = field.Value.ToString(),
					};
					// Exact type test: a subclass of PageCalcField would not have its Elements
					// saved.
					if (field.GetType() == typeof(PageCalcField))
					{
						saveField.HasElements = true;
						saveField.Elements = field.Elements;
					}

					saveField.IsCalculate = field.IsCaclulate;
					saveField.FieldAttribute = (int)field.Attribute;
					xmlField.Add(saveField);
				}
			}
			XmlSerializer xmlSerializer = new XmlSerializer(xmlField.GetType());
			StringWriter textWriter = new StringWriter();
			xmlSerializer.Serialize(textWriter, xmlField);
			return textWriter.ToString();
		}

		public static bool NetworkAvailable()
		{
			Ping ping;
			try
			{
				ping = new Ping();
				// Pings the host of the update URL; any exception counts as no network, just like
				// a non-success reply.
				return ping.Send(new Uri(Common.Core.Constants.Updates_URL_PRO).Host).Status == IPStatus.Success;
			}
			catch
			{
				return false;
			}
		}

		public static String GetUniqueId()
		{
			// Returns the ProcessorID of the first WMI processor object; no objects gives an empty
			// string.
			ManagementObjectSearcher Mos = new ManagementObjectSearcher("Select * From Win32_processor");
			foreach (ManagementObject Mo in Mos.Get())
			{
				return Mo["ProcessorID"].ToString();
			}

			return "";
		}

		public static String GetIPAddress()
		{
			try
			{
				// No IPv4 entry for the local host name, or any exception, yields an empty string.
				String strHostName = Dns.GetHostName();
				IPHostEntry ipEntry = Dns.GetHostEntry(strHostName);
				IPAddress[] addr = ipEntry.AddressList;
				foreach (IPAddress a in addr)
				{
					//!!!Ważne jeżeli ustawimy zakres tylko na IPV4 funkcja poniżej przyspiesza działanie
					if (a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
					{
						return a.ToString();
					}
				}
				return string.Empty;
			}
			catch
			{
				return string.Empty;
			}
		}

		public static String GetPublicIP()
		{
			try
			{
				// ipify replies with the public address as text; on any failure the local IPv4 or
				// an empty string comes back instead, and the caller cannot tell which.
				return new WebClient().DownloadString("https://api.ipify.org");
			}
			catch
			{
				return GetIPAddress();
			}
		}

		public static String FileToBase64(String file_input)
		{
			// A missing file yields an empty string, not an exception.
			if (File.Exists(file_input) == false) return string.Empty;
			Byte[] inArray = File.ReadAllBytes(file_input);
			String base64_output = Convert.ToBase64String(inArray);
			return base64_output;
		}

		public static void ShowAd()
		{
		}

		/// <summary>
		/// Versions 4 and up inspect subkeys of v4: 4.0 reads the Client or Full Install value, 4.5
		/// without client needs only a Full Release value, and other pairs return false. Lower
		/// versions scan NDP subkey names. Any exception, including a missing key or a non-int
		/// value, returns true.
		/// </summary>
		public static bool IsDotNetInstalled(int majorVersion, int minorVersion, bool client)
		{
			try
			{

				if (majorVersion >= 4)
				{
					string[] subkeyNames;
					using (RegistryKey ndpKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\"))
					{
						subkeyNames = ndpKey.GetSubKeyNames();

						foreach (string versionKeyName in subkeyNames)
						{
							if (versionKeyName == "v4")
							{
								using (RegistryKey versionKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4"))
								{
									string[] subkeyNames2 = versionKey.GetSubKeyNames();
									foreach (string productVersionKey in subkeyNames2)
									{
										if (majorVersion == 4 && minorVersion == 0)
										{
											if (client && productVersionKey == "Client")
											{
												object a = Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Client", "Install", null);
												return (int)a == 1;
											}
											if (!client)
											{
												if (productVersionKey == "Full")
												{
													object a = Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full", "Install", null);
													return (int)a == 1;
												}
											}
										}
										else if (majorVersion == 4 && minorVersion == 5)
										{
											if (client == false)
											{
												var value = Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\NET Framework Setup\NDP\" + versionKeyName + "\\Full", "Release", null);
												return value != null;
											}
										}
										else
										{
											return false;
										}
									}
								}
							}
						}
					}
				}
				else
				{
					string[] subkeyNames;
					using (RegistryKey ndpKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP"))
					{
						subkeyNames = ndpKey.GetSubKeyNames();
						foreach (string versionKeyName in subkeyNames)
						{
							int vernum1 = 0, vernum2 = 0;
							if (versionKeyName.Contains("v"))
							{
								// v3.5 becomes " 3" and "5", and TryParse accepts the space,
								// giving 3.5; v2.0.50727 gives 2.0. Names without a v stay 0.0.
								var items = versionKeyName.Replace('v', ' ').Split(new char[]
								{
								'.'
								}, StringSplitOptions.RemoveEmptyEntries);
								int num1;
								if (items.Length >= 1 && int.TryParse(items[0], out num1))
									vernum1 = num1;
								int num2;
								if (items.Length >= 2 && int.TryParse(items[1], out num2))
									vernum2 = num2;
							}

							// The first qualifying subkey that has an Install value decides the
							// result; those without one are skipped.
							if (vernum1 > majorVersion || (vernum1 == majorVersion && vernum2 >= minorVersion))
							{
								var value = Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\NET Framework Setup\NDP\" + versionKeyName, "Install", null);
								if (value != null)
									return (int)value == 1;
							}
						}
					}
				}
				return false;
			}
			catch
			{
				return true;
			}

		}

		public static bool IsWinVistaOrLower()
		{
			/*  Operating System          Version number
			 *  Windows Vista             6.0
			    Windows Server 2008       6.0
				Windows Server 2008 R2    6.1
				Windows 7                 6.1
				Windows 8                 6.2
				Windows 8.1               6.3
				Windows 10                6.3*
			 */

			var os = Environment.OSVersion;
			var ver = $"{os.Version.Major}.{os.Version.Minor}";
			double version;
			// Parsed with the invariant culture so the dot is the separator in any locale: 6.0
			// gives true, 6.1 gives false.
			if (Double.TryParse(ver, NumberStyles.Float, CultureInfo.InvariantCulture, out version))
			{
				if (version <= 6)
				{
					return true;
				}
			}

			return false;
		}

		public static bool IsAlreadyOcrRegistered()
		{
			using (RegistryKey rk = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Default))
			{
				// The Wow6432Node CLSID is tried before the default one; the key merely existing
				// counts as registered.
				RegistryKey subkey = rk.OpenSubKey(@"Wow6432Node\CLSID\{C428DD94-A519-4FDB-BD43-10E1B86CE59C}") ??
									 rk.OpenSubKey(@"CLSID\{C428DD94-A519-4FDB-BD43-10E1B86CE59C}");

				if (subkey != null)
				{
					subkey.Dispose();
					return true;
				}

				return false;
			}
		}

		public static bool IsOcrFileExist()
		{
			var fileLibPath = "Interop.NSOCRLib.dll";

			return File.Exists(Path.Combine(Common.Core.Constants.APP_PATH, fileLibPath));
		}

		public static bool Get45PlusFromRegistry()
		{
			// Reads the 32-bit registry view; a missing key or Release value gives false.
			using (RegistryKey ndpKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\"))
			{
				if (ndpKey != null && ndpKey.GetValue("Release") != null)
				{
					return CheckFor45PlusVersion((int)ndpKey.GetValue("Release"));
				}
				return false;
			}
		}

		// Checking the version using >= enables forward compatibility.
		private static bool CheckFor45PlusVersion(int releaseKey)
		{
			// Every branch returns true, so the result is true exactly when releaseKey is at least
			// 378389; e.g. 380000 passes only the last check.
			if (releaseKey >= 394802)
				return true;
			if (releaseKey >= 394254)
				return true;
			if (releaseKey >= 393295)
				return true;
			if (releaseKey >= 379893)
				return true;
			if (releaseKey >= 378675)
				return true;
			if (releaseKey >= 378389)
				return true;
			return false;
		}
		
		/// <summary>
		/// True only when Windows is newer than 6.0 and the 4.5+ check passes. Old Windows shows
		/// WinVersionInfoDialog and skips the runtime check; on a missing runtime, answering Yes
		/// opens the download yet still returns false.
		/// </summary>
		public static bool CheckTls12()
		{
			if (IsWinVistaOrLower())
			{
				using (WinVersionInfoDialog dialog = new WinVersionInfoDialog())
				{
					dialog.ShowDialog();
				}

				return false;
			}

			if (Get45PlusFromRegistry() is false)
			{
				if (CommonDialogs.MessageBoxYesNo("Brak zainstalowanej wersji .NetFramework 4.5 lub wyższej.\n" +
												  "Kliknij TAK jeśli chcesz przejść do strony pobrania oprogramowania.\n" +
												  @"W przeciwnym wypadku kliknij NIE") is DialogResult.No)
				{
					return false;
				}

				Process.Start("https://download.microsoft.com/download/E/2/1/E21644B5-2DF2-47C2-91BD-63C560427900/NDP452-KB2901907-x86-x64-AllOS-ENU.exe");

				return false;
			}

			return true;
		}

		public static bool FileInUse(string path)
		{
			try
			{
				// OpenOrCreate creates a missing file, and the read-write stream makes CanWrite
				// true whenever it opens, so only an IOException, such as another process's lock,
				// reports true; denied access propagates.
				using (var fs = new FileStream(path, FileMode.OpenOrCreate))
				{
					return fs.CanWrite is false;
				}
			}
			catch (IOException)
			{
				return true;
			}
		}

	}
}
