/*
 * Base class that keeps the ContextApp passed to its constructor, giving subclasses its session.
 */
namespace PitScan.Business
{
    public class ContextBaseClass
    {
        public ContextApp Context { get; set; }

        public ContextBaseClass(ContextApp context)
        {
            Context = context;
        }
    }
}
