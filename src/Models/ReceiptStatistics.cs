/*
 * Sales for one date: a count and a summed amount.
 */
using System;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class ReceiptStatistics
    {
        public DateTime SaleDate { get; set; }
        public int SaleCount { get; set; }
        public decimal SaleSum { get; set; }
    }
}
