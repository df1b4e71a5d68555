/*
 * Package for one set returned by ApiClass.GetZestaw. Any list is null when the request failed or
 * the JSON omits it.
 */
using System.Collections.Generic;
namespace Pity.PelnoNix.Items
{
    public class ZestawPackItem
    {
        public List<UserFilesItem> UserFiles { get; set; }
        public List<DonationPostItem> Donations { get; set; }
        public List<ChildPostItem> Childs { get; set; }
        public List<DonationOtherPostItem> DonationsOther { get; set; }
    }
}
