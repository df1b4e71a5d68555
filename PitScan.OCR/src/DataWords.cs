/*
 * One word found on a page, with its position, size, page, block and line numbers and a quality
 * value; Punkt builds a new PointF from PozX and PozY.
 */
using System.Drawing;

namespace PitScan.OCR
{
    public class DataWords
    {
        public string Word { get; set; }
        public int PozX { get; set; }
        public int PozY { get; set; }
        public int Wight { get; set; }
        public int Height { get; set; }

        public int PageNumber { get; set; }
        public int LineNumber { get; set; }
        public int BlockNumber { get; set; }
        public int WordQuality { get; set; }

        public PointF Punkt { get { return new PointF(PozX, PozY); } }
    }
}
