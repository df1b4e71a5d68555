using Pit.Types;

namespace Pity.Base.Classes
{
    /// <summary>
    /// One kind of form to add to an open set: its type, whose it is and how many copies.
    /// </summary>
    public class NewDocumentClass
    {
        public DocType TypDokumentu { get; set; }

        /// <summary>
        /// True for the taxpayer's form, false for the spouse's.
        /// </summary>
        public bool Podatnik { get; set; }

        public int IloscDok { get; set; }
    }
}
