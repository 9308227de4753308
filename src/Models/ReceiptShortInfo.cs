/*
 * Summary of one receipt for listings: fiscal and invoice numbers, item count, paid flag, creation
 * time, and a nullable total so "no total" differs from zero.
 */
using BrilaLio.SelfCheckout.Entities.ViewModels;
using System;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class ReceiptShortInfo
    {
        public Guid Id { get; set; }
        public string FiscalNumber { get; set; }
        public long InvoiceNumber { get; set; }
        public int ItemCount { get; set; }
        public bool IsPaid { get; set; }
        public decimal? TotalAmount { get; set; }
        public DateTime CreatedAt { get; set; }
    }
}
