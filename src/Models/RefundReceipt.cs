/*
 * A refund receipt tied to its original receipt and a receipt event, with amount, status and the
 * confirming user; it is built empty or copied from a RefundReceiptViewModel.
 */
using BrilaLio.SelfCheckout.Entities.Enums;
using BrilaLio.SelfCheckout.Entities.ViewModels;
using System;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class RefundReceipt
    {
        public Guid Id { get; set; }
        public string FiscalNumber { get; set; }
        public Guid TerminalId { get; set; }
        public Guid? CustomerId { get; set; }
        public Guid ReceiptId { get; set; }
        public Guid ReceiptEventId { get; set; }
        public decimal TotalAmount { get; set; }
        public ReceiptStatusType Status { get; set; }
        public Guid ConfirmedBy { get; set; }
        public string UserName { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime UpdatedAt { get; set; }

        /// <summary>
        /// Leaves every property at its default, e.g. Guid.Empty and a null CustomerId, for callers
        /// that fill them later.
        /// </summary>
        public RefundReceipt()
        { }

        /// <summary>
        /// Copies each property one to one, CustomerId staying null when the view model has none; a
        /// null view model throws NullReferenceException.
        /// </summary>
        public RefundReceipt(RefundReceiptViewModel refundReceiptViewModel)
        {
            this.Id = refundReceiptViewModel.Id;
            this.FiscalNumber = refundReceiptViewModel.FiscalNumber;
            this.TerminalId = refundReceiptViewModel.TerminalId;
            this.CustomerId = refundReceiptViewModel.CustomerId;
            this.ReceiptId = refundReceiptViewModel.ReceiptId;
            this.ReceiptEventId = refundReceiptViewModel.ReceiptEventId;
            this.TotalAmount = refundReceiptViewModel.TotalAmount;
            this.Status = refundReceiptViewModel.Status;
            this.ConfirmedBy = refundReceiptViewModel.ConfirmedBy;
            this.UserName = refundReceiptViewModel.UserName;
            this.CreatedAt = refundReceiptViewModel.CreatedAt;
            this.UpdatedAt = refundReceiptViewModel.UpdatedAt;
        }

    }
}
