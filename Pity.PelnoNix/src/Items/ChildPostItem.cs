/*
 * Holds a child entry with PESEL, MonthsPodatnik and MonthsMalzonek strings, received in
 * ZestawPackItem.Childs.
 */
namespace Pity.PelnoNix.Items
{
    public class ChildPostItem
    {
        public string PESEL { get; set; }
        public string MonthsPodatnik { get; set; }
        public string MonthsMalzonek { get; set; }
    }
}
