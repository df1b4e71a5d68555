/*
 * Describes one set from the items array of ApiBiuro/zestaw/all. Newtonsoft.Json fills the
 * properties by matching JSON names without regard to case, and unmatched fields keep their
 * defaults.
 */
using System;
namespace Pity.PelnoNix.Items
{
    public class Zestaw
    {
        public int ID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// GetZestawy sorts its list by this value, newest first.
        /// </summary>
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// Kept as a raw int, the same form in which UpdateStatus sends ZestawStatus.
        /// </summary>
        public int Status { get; set; }
        public string KRS { get; set; }
        public bool ZgodaOpp { get; set; }
        public string UserID { get; set; }
        public int PaymentStatus { get; set; }
        public decimal PitAmount { get; set; }
        public string P24Token { get; set; }
        public string P24SessionId { get; set; }
        public bool SharedSettlement { get; set; }
        public bool eDeclaration { get; set; }
        public bool SendEmail { get; set; }
        public int LastIncome { get; set; }
        public decimal LastAmountCurrency { get; set; }
        public string P24OrderId { get; set; }
        public string Uwagi { get; set; }
        public int OcrStatus { get; set; }
        public string UserEmail { get; set; }
        public string CelSzczegolowy { get; set; }
        public string UrzadSkarbowy { get; set; }
        public bool Fvat { get; set; }
    }
}
