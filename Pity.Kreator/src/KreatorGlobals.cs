using PitScan.Business;
using Pity.Base.Documents;

namespace Pity.Kreator
{
    /// <summary>
    /// The set and the application context the running wizard works on. Set by
    /// <see cref="KreatorComponent.InitKreator"/> from the window that hosts the wizard.
    /// </summary>
    public static class KreatorGlobals
    {
        /// <summary>
        /// Documents of the open set.
        /// </summary>
        public static Documents Docs { get; set; }

        /// <summary>
        /// Application context (database session) of the open set.
        /// </summary>
        public static ContextApp ContextApp { get; set; }
    }
}
