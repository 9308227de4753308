/*
 * Refund receipt view model that adds refund items and a PaymentInfo member hiding the base one;
 * its setter stamps the payment's ReceiptId with this refund's Id. There are two copy
 * constructors: one from another view model, which carries items and payment across, and one from
 * a base RefundReceipt, which leaves both unset.
 */
using System.Collections.Generic;
using BrilaLio.SelfCheckout.Entities.Models;

namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class RefundReceiptViewModel : RefundReceipt
    {
        private ReceiptPayment _paymentInfo;

        public List<RefundItem> RefundItems { get; set; }

        /// <summary>
        /// Declared with new, so code that holds the object as a RefundReceipt reads the base
        /// member, not this one.
        /// </summary>
        public new ReceiptPayment PaymentInfo
        {
            get => _paymentInfo;
            set
            {
                if (value == null)
                {
                    _paymentInfo = null;
                    return;
                }

                // Reads this.Id at assignment time, so Id must already be set; changing Id later
                // does not update the stored payment.
                value.ReceiptId = this.Id;
                _paymentInfo = value;
            }
        }

        public RefundReceiptViewModel()
        { }

        public RefundReceiptViewModel(RefundReceiptViewModel viewModel)
        {
            Id = viewModel.Id;
            FiscalNumber = viewModel.FiscalNumber;
            TerminalId = viewModel.TerminalId;
            CustomerId = viewModel.CustomerId;
            ReceiptId = viewModel.ReceiptId;
            ReceiptEventId = viewModel.ReceiptEventId;
            TotalAmount = viewModel.TotalAmount;
            Status = viewModel.Status;
            ConfirmedBy = viewModel.ConfirmedBy;
            UserName = viewModel.UserName;
            CreatedAt = viewModel.CreatedAt;
            UpdatedAt = viewModel.UpdatedAt;
            RefundItems = viewModel.RefundItems;
            // Must stay after Id = viewModel.Id, because the setter reads Id to stamp the
            // payment's ReceiptId.
            PaymentInfo = viewModel.PaymentInfo;
        }

        /// <summary>
        /// RefundItems and PaymentInfo are not taken from a base RefundReceipt, so both stay null
        /// here.
        /// </summary>
        public RefundReceiptViewModel(RefundReceipt refundReceipt)
        {
            Id = refundReceipt.Id;
            FiscalNumber = refundReceipt.FiscalNumber;
            TerminalId = refundReceipt.TerminalId;
            CustomerId = refundReceipt.CustomerId;
            ReceiptId = refundReceipt.ReceiptId;
            ReceiptEventId = refundReceipt.ReceiptEventId;
            TotalAmount = refundReceipt.TotalAmount;
            Status = refundReceipt.Status;
            ConfirmedBy = refundReceipt.ConfirmedBy;
            UserName = refundReceipt.UserName;
            CreatedAt = refundReceipt.CreatedAt;
            UpdatedAt = refundReceipt.UpdatedAt;
        }
    }
}
