/*
 * Describes one validation message as three strings (document type, field, text) plus a
 * WarningType and a PageField. The property WarringType is backed by the field type.
 */
using System;
using Pit.Types;

namespace Pity.Base.Classes
{
    public class ErrorClass
    {
        public String TypDokumentu { get; set; }
        public String Pole { get; set; }
        public String BladMsg { get; set; }
        
        private WarningType type;
        public WarningType WarringType
        {
            get { return type; }
            set { type = value; }
        }

        private PageField page_field;
        public PageField PageField
        {
            get { return page_field; }
            set { page_field = value; }
        }

    }
}
