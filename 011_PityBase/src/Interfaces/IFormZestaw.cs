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
    }
}
