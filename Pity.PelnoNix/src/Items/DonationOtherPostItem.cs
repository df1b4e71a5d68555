/*
 * One entry of ZestawPackItem.DonationsOther from the set package JSON. It carries a name, a note,
 * long and decimal amounts for Podatnik and Malzonek, and a file as a path and Base64 text.
 */
namespace Pity.PelnoNix.Items
{
    public class DonationOtherPostItem
    {
        public string Name { get; set; }
        public string Note { get; set; }
        public long AmountPodatnik { get; set; }
        public long AmountMalzonek { get; set; }
        public decimal AmountPodatnikCurrency { get; set; }
        public decimal AmountMalzonekCurrency { get; set; }
        public string FilePath { get; set; }
        public string FileBase64 { get; set; }
    }
}
