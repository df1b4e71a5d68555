using System.Collections.Generic;

namespace Pity.Base.Classes
{
    /// <summary>
    /// One field of a document as stored in the database (Tools.GetXmlData): the field index as
    /// name, the value as text, the summed elements of a calculated field, the manual-entry flag
    /// and the field attribute. FieldAttribute is empty in data saved without it.
    /// </summary>
    public class SaveFieldClass
    {
        public string FieldName { get; set; }

        public string Value { get; set; }

        public bool HasElements { get; set; }

        public List<CalcClass> Elements { get; set; } = new List<CalcClass>();

        public bool IsCalculate { get; set; } = true;

        public int? FieldAttribute { get; set; }
    }
}
