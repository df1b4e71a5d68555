using System.Collections.Generic;

namespace Pity.Base.CalcItems
{
    /// <summary>
    /// The calculator breakdown of one field: the items whose sum the field holds.
    /// </summary>
    public class CalcField
    {
        public string FieldName { get; set; } = string.Empty;

        public List<CalcItem> CalcItems { get; set; } = new List<CalcItem>();

        public decimal Suma
        {
            get
            {
                decimal s = 0m;
                foreach (CalcItem i in CalcItems)
                    s += i.Wartosc;
                return s;
            }
        }
    }

    /// <summary>
    /// One described amount of a field's breakdown.
    /// </summary>
    public class CalcItem
    {
        public string Opis { get; set; } = string.Empty;

        public decimal Wartosc { get; set; }
    }
}
