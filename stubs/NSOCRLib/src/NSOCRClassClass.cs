// Stands in for the NSOCR engine's creatable COM class (Interop.NSOCRLib.NSOCRClassClass).
// Recognition is handed to the tesseract command, so the text and the word boxes come from the
// image itself. The scanner is a folder of image files named by the appSettings key
// "NSOCR.ScanFolder" (default: the "Skany" folder in the user's documents); each scan hands
// back the next file of that folder in name order.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;

namespace NSOCRLib
{
    public class NSOCRClassClass : NSOCRClass
    {
        private class Cfg
        {
            public readonly Dictionary<string, string> Options = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { "Languages/English", "1" }
            };
        }

        private class Ocr
        {
            public Cfg Cfg;
        }

        private class Img
        {
            public Ocr Ocr;
            public byte[] Data;
            public int Width, Height;
            public readonly List<int> Blocks = new List<int>();
        }

        private class Blk
        {
            public Rectangle Rect;
            public readonly List<List<OcrWord>> Lines = new List<List<OcrWord>>();
        }

        private class Scan
        {
            public Cfg Cfg;
            public int Next;
        }

        /// <summary>
        /// Option names of the configuration mapped to tesseract's language codes.
        /// </summary>
        private static readonly Dictionary<string, string> languages = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "Languages/Polish", "pol" },
            { "Languages/English", "eng" },
            { "Languages/German", "deu" }
        };

        private static readonly string[] imageExtensions = { ".png", ".jpg", ".jpeg", ".bmp", ".tif", ".tiff", ".gif" };

        private readonly object sync = new object();
        private readonly Dictionary<int, object> objects = new Dictionary<int, object>();
        private int lastHandle = 0;

        private int Add(object o)
        {
            lock (sync)
            {
                objects[++lastHandle] = o;
                return lastHandle;
            }
        }

        private T Get<T>(int handle) where T : class
        {
            lock (sync)
            {
                objects.TryGetValue(handle, out object o);
                return o as T;
            }
        }

        private int Remove<T>(int handle) where T : class
        {
            lock (sync)
            {
                if (Get<T>(handle) == null)
                    return ErrorCodes.ERROR_INVALID_HANDLE;
                objects.Remove(handle);
                return ErrorCodes.OK;
            }
        }

        /// <summary>
        /// Reports the version string of the tesseract command, not a version of the NSOCR engine.
        /// </summary>
        public int Engine_GetVersion(out string version)
        {
            try
            {
                version = Tesseract.Version();
                return ErrorCodes.OK;
            }
            catch (Exception)
            {
                version = string.Empty;
                return ErrorCodes.ERROR_OCR;
            }
        }

        /// <summary>
        /// Has no effect in this stub, so the other calls behave the same whether or not it was
        /// called first.
        /// </summary>
        public int Engine_Initialize()
        {
            return ErrorCodes.OK;
        }

        public int Engine_Uninitialize()
        {
            lock (sync)
                objects.Clear();
            return ErrorCodes.OK;
        }

        public int Cfg_Create(out int cfg)
        {
            cfg = Add(new Cfg());
            return ErrorCodes.OK;
        }

        /// <summary>
        /// Reads an options file of "Section/Name=Value" lines; other lines are skipped.
        /// </summary>
        public int Cfg_LoadOptions(int cfg, string fileName)
        {
            Cfg c = Get<Cfg>(cfg);
            if (c == null)
                return ErrorCodes.ERROR_INVALID_HANDLE;
            if (!File.Exists(fileName))
                return ErrorCodes.ERROR_FILE;
            foreach (string line in File.ReadAllLines(fileName))
            {
                int eq = line.IndexOf('=');
                if (eq > 0 && line.IndexOf('/') > 0 && line.IndexOf('/') < eq)
                    Cfg_SetOption(cfg, 0, line.Substring(0, eq).Trim(), line.Substring(eq + 1).Trim());
            }
            return ErrorCodes.OK;
        }

        public int Cfg_SetOption(int cfg, int blockType, string optionPath, string optionValue)
        {
            Cfg c = Get<Cfg>(cfg);
            if (c == null)
                return ErrorCodes.ERROR_INVALID_HANDLE;
            if (string.IsNullOrEmpty(optionPath))
                return ErrorCodes.ERROR_INVALID_PARAMETER;
            // blockType is ignored, so an option holds for every block, whereas the real engine
            // can set an option for one block type only.
            lock (sync)
                c.Options[optionPath] = optionValue ?? string.Empty;
            return ErrorCodes.OK;
        }

        public int Cfg_Destroy(int cfg)
        {
            return Remove<Cfg>(cfg);
        }

        public int Ocr_Create(int cfg, out int ocr)
        {
            ocr = 0;
            Cfg c = Get<Cfg>(cfg);
            if (c == null)
                return ErrorCodes.ERROR_INVALID_HANDLE;
            ocr = Add(new Ocr() { Cfg = c });
            return ErrorCodes.OK;
        }

        public int Ocr_Destroy(int ocr)
        {
            return Remove<Ocr>(ocr);
        }

        public int Img_Create(int ocr, out int img)
        {
            img = 0;
            Ocr o = Get<Ocr>(ocr);
            if (o == null)
                return ErrorCodes.ERROR_INVALID_HANDLE;
            img = Add(new Img() { Ocr = o });
            return ErrorCodes.OK;
        }

        public int Img_Destroy(int img)
        {
            Img i = Get<Img>(img);
            if (i == null)
                return ErrorCodes.ERROR_INVALID_HANDLE;
            ClearBlocks(i);
            return Remove<Img>(img);
        }

        /// <summary>
        /// Loads an image file held in memory (JPEG, PNG, BMP, TIFF, GIF); earlier blocks are
        /// dropped.
        /// </summary>
        public int Img_LoadFromMemory(int img, ref Array data, int dataSize)
        {
            Img i = Get<Img>(img);
            if (i == null)
                return ErrorCodes.ERROR_INVALID_HANDLE;
            if (data == null || dataSize <= 0 || dataSize > Buffer.ByteLength(data))
                return ErrorCodes.ERROR_INVALID_PARAMETER;
            byte[] bytes = new byte[dataSize];
            Buffer.BlockCopy(data, 0, bytes, 0, dataSize);
            try
            {
                using (MemoryStream ms = new MemoryStream(bytes))
                using (Image image = Image.FromStream(ms))
                {
                    i.Width = image.Width;
                    i.Height = image.Height;
                }
            }
            catch (ArgumentException)
            {
                return ErrorCodes.ERROR_FILE;
            }
            ClearBlocks(i);
            i.Data = bytes;
            return ErrorCodes.OK;
        }

        public int Img_GetSize(int img, out int width, out int height)
        {
            width = height = 0;
            Img i = Get<Img>(img);
            if (i == null)
                return ErrorCodes.ERROR_INVALID_HANDLE;
            if (i.Data == null)
                return ErrorCodes.ERROR_NO_IMAGE;
            width = i.Width;
            height = i.Height;
            return ErrorCodes.OK;
        }

        public int Img_AddBlock(int img, int xpos, int ypos, int width, int height, out int blk)
        {
            blk = 0;
            Img i = Get<Img>(img);
            if (i == null)
                return ErrorCodes.ERROR_INVALID_HANDLE;
            if (width <= 0 || height <= 0)
                return ErrorCodes.ERROR_INVALID_PARAMETER;
            blk = Add(new Blk() { Rect = new Rectangle(xpos, ypos, width, height) });
            lock (sync)
                i.Blocks.Add(blk);
            return ErrorCodes.OK;
        }

        /// <summary>
        /// Recognises the image and fills its blocks; without blocks one block covering the whole
        /// image is made. A word belongs to the block holding its centre; the lines of a block are
        /// its text rows from the top down, the words of a line go from left to right.
        /// </summary>
        public int Img_OCR(int img, int firstStep, int lastStep, int flags)
        {
            // firstStep, lastStep and flags are ignored and the whole recognition always runs,
            // whereas the real engine carries out only the steps in the given range.
            Img i = Get<Img>(img);
            if (i == null)
                return ErrorCodes.ERROR_INVALID_HANDLE;
            if (i.Data == null)
                return ErrorCodes.ERROR_NO_IMAGE;

            List<OcrWord> words;
            try
            {
                words = Tesseract.Recognize(i.Data, LanguageCodes(i.Ocr.Cfg));
            }
            catch (Exception)
            {
                return ErrorCodes.ERROR_OCR;
            }

            if (i.Blocks.Count == 0)
                Img_AddBlock(img, 0, 0, i.Width, i.Height, out int whole);

            foreach (int handle in i.Blocks)
            {
                Blk b = Get<Blk>(handle);
                List<OcrWord> inside = words.Where(w => b.Rect.Contains(w.X + w.Width / 2, w.Y + w.Height / 2)).ToList();
                b.Lines.Clear();
                b.Lines.AddRange(Rows(inside));
            }
            return ErrorCodes.OK;
        }

        /// <summary>
        /// Text of all blocks: words separated by spaces, lines by CRLF.
        /// </summary>
        public int Img_GetImgText(int img, out string text, int flags)
        {
            // flags have no effect here; the output is always the plain text of the blocks' lines.
            text = string.Empty;
            Img i = Get<Img>(img);
            if (i == null)
                return ErrorCodes.ERROR_INVALID_HANDLE;
            StringBuilder sb = new StringBuilder();
            foreach (int handle in i.Blocks)
            {
                foreach (List<OcrWord> line in Get<Blk>(handle).Lines)
                    sb.Append(string.Join(" ", line.Select(w => w.Text))).Append("\r\n");
            }
            text = sb.ToString();
            return ErrorCodes.OK;
        }

        public int Img_GetBlockCnt(int img)
        {
            Img i = Get<Img>(img);
            if (i == null)
                return ErrorCodes.ERROR_INVALID_HANDLE;
            return i.Blocks.Count;
        }

        public int Img_GetBlock(int img, int blockIndex, out int blk)
        {
            blk = 0;
            Img i = Get<Img>(img);
            if (i == null)
                return ErrorCodes.ERROR_INVALID_HANDLE;
            if (blockIndex < 0 || blockIndex >= i.Blocks.Count)
                return ErrorCodes.ERROR_INVALID_PARAMETER;
            blk = i.Blocks[blockIndex];
            return ErrorCodes.OK;
        }

        public int Blk_GetLineCnt(int blk)
        {
            Blk b = Get<Blk>(blk);
            if (b == null)
                return ErrorCodes.ERROR_INVALID_HANDLE;
            return b.Lines.Count;
        }

        public int Blk_GetWordCnt(int blk, int lineIndex)
        {
            List<OcrWord> line = GetLine(blk, lineIndex);
            if (line == null)
                return ErrorCodes.ERROR_INVALID_PARAMETER;
            return line.Count;
        }

        public int Blk_GetWordText(int blk, int lineIndex, int wordIndex, out string text)
        {
            text = string.Empty;
            OcrWord w = GetWord(blk, lineIndex, wordIndex);
            if (w == null)
                return ErrorCodes.ERROR_INVALID_PARAMETER;
            text = w.Text;
            return ErrorCodes.OK;
        }

        public int Blk_GetTextRect(int blk, int lineIndex, int wordIndex, out int x, out int y, out int width, out int height)
        {
            x = y = width = height = 0;
            OcrWord w = GetWord(blk, lineIndex, wordIndex);
            if (w == null)
                return ErrorCodes.ERROR_INVALID_PARAMETER;
            x = w.X;
            y = w.Y;
            width = w.Width;
            height = w.Height;
            return ErrorCodes.OK;
        }

        /// <summary>
        /// Recognition confidence of the word, 0 (none) to 100.
        /// </summary>
        public int Blk_GetWordQual(int blk, int lineIndex, int wordIndex)
        {
            OcrWord w = GetWord(blk, lineIndex, wordIndex);
            if (w == null)
                return ErrorCodes.ERROR_INVALID_PARAMETER;
            return w.Quality;
        }

        public int Scan_Create(int cfg, out int scan)
        {
            scan = 0;
            Cfg c = Get<Cfg>(cfg);
            if (c == null)
                return ErrorCodes.ERROR_INVALID_HANDLE;
            scan = Add(new Scan() { Cfg = c });
            return ErrorCodes.OK;
        }

        /// <summary>
        /// One device, the scan folder; its name is the folder's path. A missing folder is an
        /// error.
        /// </summary>
        public int Scan_Enumerate(int scan, out string scannerNames, int flags)
        {
            scannerNames = string.Empty;
            if (Get<Scan>(scan) == null)
                return ErrorCodes.ERROR_INVALID_HANDLE;
            string folder = ScanFolder();
            if (!Directory.Exists(folder))
                return ErrorCodes.ERROR_NO_SCANNER;
            // Commas are blanked so that the single folder path is read as one name rather than
            // split into several.
            scannerNames = folder.Replace(',', ' ');
            return ErrorCodes.OK;
        }

        /// <summary>
        /// Copies the next image of the scan folder (name order, starting again after the last)
        /// to fileName.
        /// </summary>
        public int Scan_ScanToFile(int scan, string fileName, int scannerIndex, int flags)
        {
            Scan s = Get<Scan>(scan);
            if (s == null)
                return ErrorCodes.ERROR_INVALID_HANDLE;
            // Only device index 0 exists and flags are ignored; no device is driven, and a file is
            // copied from the folder instead, so repeated scans cycle through the same images.
            if (scannerIndex != 0 || string.IsNullOrEmpty(fileName))
                return ErrorCodes.ERROR_INVALID_PARAMETER;
            string folder = ScanFolder();
            if (!Directory.Exists(folder))
                return ErrorCodes.ERROR_NO_SCANNER;
            string[] files = Directory.GetFiles(folder)
                                      .Where(f => imageExtensions.Contains(Path.GetExtension(f).ToLowerInvariant()))
                                      .OrderBy(f => f, StringComparer.OrdinalIgnoreCase)
                                      .ToArray();
            if (files.Length == 0)
                return ErrorCodes.ERROR_NO_IMAGE;
            string source;
            // Next belongs to the Scan object, so each scan handle walks the folder on its own;
            // with 3 images and Next at 4, index 1, the second file, is taken.
            lock (sync)
                source = files[s.Next++ % files.Length];
            try
            {
                File.Copy(source, fileName, true);
            }
            catch (IOException)
            {
                return ErrorCodes.ERROR_FILE;
            }
            return ErrorCodes.OK;
        }

        private static string ScanFolder()
        {
            string folder = ConfigurationManager.AppSettings["NSOCR.ScanFolder"];
            if (string.IsNullOrEmpty(folder))
                folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Skany");
            return folder;
        }

        private string LanguageCodes(Cfg cfg)
        {
            List<string> codes = new List<string>();
            lock (sync)
            {
                foreach (var lang in languages)
                {
                    if (cfg.Options.TryGetValue(lang.Key, out string on) && on == "1")
                        codes.Add(lang.Value);
                }
            }
            // Only the Polish, English and German options reach tesseract, and other language
            // options are stored but have no effect; if none of the three is set to "1", English
            // is used.
            return codes.Count > 0 ? string.Join("+", codes) : "eng";
        }

        /// <summary>
        /// Joins tesseract's lines that stand side by side (their middles within half a text height
        /// of each other) into one text row running across the block, as the block's lines.
        /// </summary>
        private static List<List<OcrWord>> Rows(List<OcrWord> words)
        {
            var lines = words.GroupBy(w => w.LineKey)
                             .Select(g => g.ToList())
                             .OrderBy(l => l.Min(w => w.Y) + l.Max(w => w.Y + w.Height));
            List<List<OcrWord>> rows = new List<List<OcrWord>>();
            List<OcrWord> row = null;
            double rowMiddle = 0, rowHeight = 0;
            foreach (List<OcrWord> line in lines)
            {
                int top = line.Min(w => w.Y);
                int bottom = line.Max(w => w.Y + w.Height);
                double middle = (top + bottom) / 2.0;
                double height = bottom - top;
                if (row != null && Math.Abs(middle - rowMiddle) < Math.Min(height, rowHeight) / 2)
                {
                    row.AddRange(line);
                }
                else
                {
                    row = new List<OcrWord>(line);
                    rows.Add(row);
                    rowMiddle = middle;
                    rowHeight = height;
                }
            }
            return rows.Select(r => r.OrderBy(w => w.X).ToList()).ToList();
        }

        private void ClearBlocks(Img i)
        {
            lock (sync)
            {
                foreach (int handle in i.Blocks)
                    objects.Remove(handle);
                i.Blocks.Clear();
            }
        }

        private List<OcrWord> GetLine(int blk, int lineIndex)
        {
            Blk b = Get<Blk>(blk);
            if (b == null || lineIndex < 0 || lineIndex >= b.Lines.Count)
                return null;
            return b.Lines[lineIndex];
        }

        private OcrWord GetWord(int blk, int lineIndex, int wordIndex)
        {
            List<OcrWord> line = GetLine(blk, lineIndex);
            if (line == null || wordIndex < 0 || wordIndex >= line.Count)
                return null;
            return line[wordIndex];
        }
    }
}
