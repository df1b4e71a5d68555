/*
 * Event data that carries only a name identifying which dialog event occurred, fixed when the
 * object is built.
 */
using System;

namespace Pity.Kreator.Events
{
    public class KreatorDlgEvent: EventArgs
    {
        #region Fields
        private String event_name = String.Empty;
        #endregion Fields

        #region Properties
        public String EventName { get { return event_name; } }
        #endregion Properties

        #region Contructor
        public KreatorDlgEvent(String event_name)
        {
            this.event_name = event_name;
        }
        #endregion CTOR
    }
}
