// Stands in for the page rendering inside O2S PDFRender4NET / PDFView4NET: pages are rendered by
// poppler's pdftoppm, page counts and sizes are read with PDFsharp.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace O2S.Components
{
    internal static class PdfTools
    {
        /// <summary>
        /// Finds the file for a path written with '\' separators and any letter case, as the
        /// callers name them (e.g. "pdf\upo.pdf" for Pdf/upo.pdf).
        /// </summary>
        public static string ResolvePath(string path)
        {
            // Outside programs (pdftoppm) take no '\' separators, so the path is converted first.
            string p = path.Replace('\\', Path.DirectorySeparatorChar);
            while (p.Contains("//"))
                p = p.Replace("//", "/");
            if (File.Exists(p))
                return p;

            // Callers join the program folder and a relative name without a separator; the
            // folder has no trailing separator in some hosts.
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            if (!string.IsNullOrEmpty(baseDir) && !baseDir.EndsWith(Path.DirectorySeparatorChar.ToString())
                && p.StartsWith(baseDir) && p.Length > baseDir.Length && p[baseDir.Length] != Path.DirectorySeparatorChar)
                p = baseDir + Path.DirectorySeparatorChar + p.Substring(baseDir.Length);

            string root = Path.IsPathRooted(p) ? Path.GetPathRoot(p) : Directory.GetCurrentDirectory();
            string rest = Path.IsPathRooted(p) ? p.Substring(root.Length) : p;
            string current = root;
            foreach (string part in rest.Split(new[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries))
            {
                string next = Path.Combine(current, part);
                if (!File.Exists(next) && !Directory.Exists(next))
                {
                    string found = null;
                    if (Directory.Exists(current))
                    {
                        foreach (string e in Directory.GetFileSystemEntries(current))
                        {
                            if (string.Equals(Path.GetFileName(e), part, StringComparison.OrdinalIgnoreCase))
                            {
                                found = e;
                                break;
                            }
                        }
                    }
                    if (found == null)
                        throw new FileNotFoundException("Nie znaleziono pliku PDF", path);
                    next = found;
                }
                current = next;
            }
            return current;
        }

        /// <summary>Page count and page sizes in points, read with PDFsharp.</summary>
        public static SizeF[] ReadPageSizes(string file)
        {
            using (PdfDocument doc = PdfReader.Open(file, PdfDocumentOpenMode.Import))
            {
                SizeF[] sizes = new SizeF[doc.PageCount];
                for (int i = 0; i < doc.PageCount; i++)
                    sizes[i] = new SizeF((float)doc.Pages[i].Width.Point, (float)doc.Pages[i].Height.Point);
                return sizes;
            }
        }

        /// <summary>
        /// Renders one page (0-based) to a bitmap with pdftoppm, either at the given dpi or, when
        /// width is positive, scaled to that pixel width.
        /// </summary>
        public static Bitmap RenderPage(string file, int pageIndex, double dpi, int width)
        {
            string prefix = Path.Combine(Path.GetTempPath(), "pdfpage_" + Guid.NewGuid().ToString("N"));
            int page = pageIndex + 1;
            string args = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "-f {0} -l {0} -png -singlefile ", page);
            if (width > 0)
                args += string.Format("-scale-to-x {0} -scale-to-y -1 ", width);
            else
                args += string.Format(System.Globalization.CultureInfo.InvariantCulture, "-r {0:0.##} ", dpi);
            args += "\"" + file + "\" \"" + prefix + "\"";

            ProcessStartInfo psi = new ProcessStartInfo("pdftoppm", args)
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardError = true
            };
            string png = prefix + ".png";
            try
            {
                using (Process proc = Process.Start(psi))
                {
                    string err = proc.StandardError.ReadToEnd();
                    proc.WaitForExit();
                    if (proc.ExitCode != 0 || !File.Exists(png))
                        throw new InvalidOperationException("pdftoppm: " + err);
                }
                // The bitmap is copied so the temporary file can be deleted at once.
                using (var fs = new FileStream(png, FileMode.Open, FileAccess.Read))
                using (var img = Image.FromStream(fs))
                {
                    return new Bitmap(img);
                }
            }
            finally
            {
                if (File.Exists(png))
                    File.Delete(png);
            }
        }
    }
}
