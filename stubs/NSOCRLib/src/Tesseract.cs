// Stands in for the recognition core of the NSOCR engine (Interop.NSOCRLib): runs the tesseract
// command on an image and reads its TSV output, one word with its box and confidence per row.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;

namespace NSOCRLib
{
    /// <summary>
    /// A recognised word: its text, its box in image pixels, its confidence 0-100 and the line of
    /// the page layout it belongs to.
    /// </summary>
    internal class OcrWord
    {
        public string Text;
        public int X, Y, Width, Height;
        public int Quality;
        public string LineKey;
    }

    internal static class Tesseract
    {
        private const string COMMAND = "tesseract";

        /// <summary>
        /// First line of "tesseract --version", e.g. "tesseract 5.3.0".
        /// </summary>
        public static string Version()
        {
            string output = Run("--version", out string error);
            string text = string.IsNullOrWhiteSpace(output) ? error : output;
            return text.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries)[0].Trim();
        }

        /// <summary>
        /// Recognises the image (any format tesseract reads: JPEG, PNG, TIFF, BMP, GIF) with the
        /// given languages ("pol", "pol+eng").
        /// </summary>
        public static List<OcrWord> Recognize(byte[] image, string languages)
        {
            string dir = Path.Combine(Path.GetTempPath(), "nsocr-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string input = Path.Combine(dir, "page.img");
                string outBase = Path.Combine(dir, "page");
                File.WriteAllBytes(input, image);
                Run(string.Format("\"{0}\" \"{1}\" -l {2} tsv", input, outBase, languages), out string error);
                string tsv = outBase + ".tsv";
                if (!File.Exists(tsv))
                    throw new InvalidOperationException(error);
                return ParseTsv(File.ReadAllLines(tsv, Encoding.UTF8));
            }
            finally
            {
                try { Directory.Delete(dir, true); } catch (IOException) { }
            }
        }

        /// <summary>
        /// Columns: level, page_num, block_num, par_num, line_num, word_num, left, top, width,
        /// height, conf, text. Level 5 rows are words.
        /// </summary>
        private static List<OcrWord> ParseTsv(string[] lines)
        {
            List<OcrWord> words = new List<OcrWord>();
            for (int i = 1; i < lines.Length; i++)
            {
                string[] col = lines[i].Split('\t');
                if (col.Length < 12 || col[0] != "5")
                    continue;
                string text = col[11].Trim();
                if (text.Length == 0)
                    continue;
                double conf = double.Parse(col[10], CultureInfo.InvariantCulture);
                words.Add(new OcrWord()
                {
                    Text = text,
                    X = int.Parse(col[6], CultureInfo.InvariantCulture),
                    Y = int.Parse(col[7], CultureInfo.InvariantCulture),
                    Width = int.Parse(col[8], CultureInfo.InvariantCulture),
                    Height = int.Parse(col[9], CultureInfo.InvariantCulture),
                    Quality = (int)Math.Round(Math.Max(0.0, Math.Min(100.0, conf))),
                    LineKey = col[1] + "/" + col[2] + "/" + col[3] + "/" + col[4]
                });
            }
            return words;
        }

        private static string Run(string arguments, out string error)
        {
            ProcessStartInfo psi = new ProcessStartInfo(COMMAND, arguments)
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardOutputEncoding = Encoding.UTF8,
                StandardErrorEncoding = Encoding.UTF8
            };
            // One thread per recognition: pages are recognised side by side, and tesseract's own
            // OpenMP threads running at once slow each other down many times over.
            psi.EnvironmentVariables["OMP_THREAD_LIMIT"] = "1";
            using (Process p = Process.Start(psi))
            {
                var errorTask = p.StandardError.ReadToEndAsync();
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                error = errorTask.Result;
                if (p.ExitCode != 0)
                    throw new InvalidOperationException(COMMAND + " " + arguments + ": " + error);
                return output;
            }
        }
    }
}
