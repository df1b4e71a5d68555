/*
 * Holds one calculated entry as five plain get/set properties backed by private fields, with no
 * logic of its own. Both strings start as string.Empty and the decimal as zero.
 */
namespace Pity.Base.Classes
{
    public class CalcClass
    {
        /// <summary>
        /// Starting at string.Empty means readers get null only if a caller assigns null.
        /// </summary>
        private string guid_doc = string.Empty;
        public string GuidDoc
        {
            get { return guid_doc; }
            set { guid_doc = value; }
        }

        private string nr_pola = string.Empty;
        public string NrPola
        {
            get { return nr_pola; }
            set { nr_pola = value; }
        }

        private string opis = string.Empty;
        public string Opis
        {
            get { return opis; }
            set { opis = value; }
        }

        private decimal kwota;
        public decimal Kwota
        {
            get { return kwota; }
            set { kwota = value; }
        }

        private bool main;
        public bool Main
        {
            get { return main; }
            set { main = value; }
        }
    }
}
