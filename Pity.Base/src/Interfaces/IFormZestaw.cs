namespace Pity.Base.Interfaces
{
    /// <summary>
    /// A window that holds an open set: the wizards read and fill its documents.
    /// </summary>
    public interface IFormZestaw
    {
        Pity.Base.Documents.Documents Documents { get; }

        /// <summary>
        /// Stores the set in the database; false when it was not saved.
        /// </summary>
        bool SaveZestaw();

        /// <summary>
        /// Stores a saved set again under its name (a new one is first named, as by SaveZestaw).
        /// </summary>
        bool SaveEdit(bool show_msg);
    }
}
