using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using PdfSharp.Fonts;

namespace Pity.Base.Printing
{
    /// <summary>
    /// Gives PDFsharp the TrueType files of the fonts the forms are drawn with ("Arial"). The
    /// Windows font folder is used when present; elsewhere fontconfig picks the closest TrueType
    /// font (e.g. DejaVu Sans), which has the Polish letters.
    /// </summary>
    public class PdfFontResolver : IFontResolver
    {
        private static readonly Dictionary<string, byte[]> fonts = new Dictionary<string, byte[]>();

        /// <summary>
        /// Installs the resolver once, before the first font is made.
        /// </summary>
        public static void Register()
        {
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new PdfFontResolver();
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            string face = string.Format("{0}|{1}|{2}", familyName.ToLowerInvariant(), isBold, isItalic);
            return new FontResolverInfo(face);
        }

        public byte[] GetFont(string faceName)
        {
            lock (fonts)
            {
                byte[] data;
                if (!fonts.TryGetValue(faceName, out data))
                {
                    string[] parts = faceName.Split('|');
                    data = File.ReadAllBytes(FindFile(parts[0], parts[1] == "True", parts[2] == "True"));
                    fonts[faceName] = data;
                }
                return data;
            }
        }

        private static string FindFile(string family, bool bold, bool italic)
        {
            string windows = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "Fonts");
            if (Directory.Exists(windows) && family == "arial")
            {
                string name = bold ? (italic ? "arialbi.ttf" : "arialbd.ttf") : (italic ? "ariali.ttf" : "arial.ttf");
                if (File.Exists(Path.Combine(windows, name)))
                    return Path.Combine(windows, name);
            }

            string style = bold ? (italic ? "Bold Italic" : "Bold") : (italic ? "Italic" : "Regular");
            string file = FcMatch(string.Format("{0}:fontformat=TrueType:style={1}", family, style));
            if (file == null)
                file = FcMatch("sans:fontformat=TrueType");
            if (file == null)
                throw new FileNotFoundException("Brak czcionki TrueType dla " + family);
            return file;
        }

        private static string FcMatch(string pattern)
        {
            try
            {
                var psi = new ProcessStartInfo("fc-match", "-f \"%{file}\" \"" + pattern + "\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    CreateNoWindow = true
                };
                using (Process p = Process.Start(psi))
                {
                    string file = p.StandardOutput.ReadToEnd().Trim();
                    p.WaitForExit();
                    if (file.EndsWith(".ttf", StringComparison.OrdinalIgnoreCase) && File.Exists(file))
                        return file;
                }
            }
            catch (Exception)
            {
                // No fontconfig: the caller tries the next pattern.
            }
            return null;
        }
    }
}

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace Pity.Base.Printing
{
    internal static class PdfFontSetup
    {
        /// <summary>
        /// Runs when the assembly is loaded, so every PDF drawing finds its fonts.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Init()
        {
            PdfFontResolver.Register();
        }
    }
}
