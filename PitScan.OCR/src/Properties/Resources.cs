using System.IO;

namespace PitScan.OCR.Properties
{
    /// <summary>
    /// Resources embedded in the assembly.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Common Polish first names, one per line, UTF-8 text.
        /// </summary>
        internal static byte[] imiona
        {
            get
            {
                using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("PitScan.OCR.Properties.imiona.txt"))
                using (MemoryStream ms = new MemoryStream())
                {
                    stream.CopyTo(ms);
                    return ms.ToArray();
                }
            }
        }
    }
}
