/*
 * Event data for an add-button action, carrying a field number, a calculation name and an
 * arbitrary tag object, set once through the constructor.
 */
using PitScan.Business;
using Pity.Base.Documents;
using System;

namespace Pity.Base.Events
{
    public class AddButtonEvent : EventArgs
    {
        public string FieldNr { get { return field_nr; } }
        public object Tag { get { return tag; } }
        public string CalcName { get { return calc_name; } }

        string field_nr = string.Empty;
        object tag;
        string calc_name = string.Empty;

        /// <summary>
        /// Stores the arguments unchanged; the tag may be any object, including null.
        /// </summary>
        public AddButtonEvent(string field_nr, object tag, string calc_name)
        {
            this.field_nr = field_nr;
            this.tag = tag;
            this.calc_name = calc_name;
        }
    }
}
