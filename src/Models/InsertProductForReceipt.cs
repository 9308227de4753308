/*
 * Values for one product line on a receipt, linked by ReceiptId; quantity is a double here,
 * whereas ReceiptItem keeps it as decimal.
 */
using System;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class InsertProductForReceipt
    {
        public Guid Id { get; set; }
        public Guid ReceiptId { get; set; }
        public string ProductBarcode { get; set; }
        public string ProductName { get; set; }
        public decimal FullPrice { get; set; }
        public decimal ProductPrice { get; set; }
        public double ProductQuantity { get; set; }
        public bool ProductIsAgeRestricted { get; set; }
    }
}
