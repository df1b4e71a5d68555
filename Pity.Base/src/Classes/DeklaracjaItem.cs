/*
 * A flat row filled by DeklaracjeList from one Zestaw record. SendDate arrives already formatted
 * as day-month-year with dashes, or as an empty string.
 */
using System;

namespace Pity.Base.Classes
{
    public class DeklaracjaItem
    {
        public int ZestawId { get; set; }
        public String Refid { get; set; }
        public String Resultcode { get; set; }
        public String Resultdesc { get; set; }
        public String Upodate { get; set; }
        public String Doctitle { get; set; }
        public String Edek { get; set; }
        public String Upo { get; set; }
        public String SendDate { get; set; }
        public bool Czypobranoupo { get; set; }
    }
}
