/*
 * One entry of ZestawPackItem.Donations read from the set package JSON. It carries an ID, a Name
 * with address fields, long and decimal amounts for Podatnik and Malzonek, and an attached file as
 * Base64 text.
 */
namespace Pity.PelnoNix.Items
{
    public class DonationPostItem
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Country { get; set; }
        public string City { get; set; }
        public string Street { get; set; }
        public string HouseNr { get; set; }
        public string ApartmentNr { get; set; }
        public string PostalCode { get; set; }
        public string PostOfficeCity { get; set; }
        public long AmountPodatnik { get; set; }
        public long AmountMalzonek { get; set; }
        public decimal AmountPodatnikCurrency { get; set; }
        public decimal AmountMalzonekCurrency { get; set; }
        public string FileBase64 { get; set; }
    }
}
