/*
 * Carries an NHibernate ISession, left unset by the constructor, for sharing database access.
 */
using NHibernate;

namespace PitScan.Business
{
    public class ContextApp
    {
        public ISession SessionDb { get; set; }

        public ContextApp()
        {
        }
    }
}
