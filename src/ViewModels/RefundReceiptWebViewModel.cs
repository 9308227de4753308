/*
 * Web-facing refund receipt that adds a currency, display strings, the payment time and the
 * related sale receipt on top of the refund view model.
 */
using System;

namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class RefundReceiptWebViewModel : RefundReceiptViewModel
    {
        public string Currency { get; set; }

        public string ReceiptStatusTypeString => Status.ToString();

        /// <summary>
        /// Returns an empty string rather than null when there is no payment info.
        /// </summary>
        public string PaidTypeString => PaymentInfo?.PaymentType.ToString() ?? string.Empty;

        public string TotalAmountTypeString => $"{TotalAmount:N2}";

        public DateTime? PaymentAtTime => PaymentInfo?.CreatedAt;

        public ReceiptViewModel SaleReceipt { get; set; }

        public RefundReceiptWebViewModel()
        { }

        /// <summary>
        /// Chains to the view-model copy constructor, so items and payment info come across;
        /// SaleReceipt is left for the caller to set.
        /// </summary>
        public RefundReceiptWebViewModel(RefundReceiptViewModel model, string currency = null) : base(model)
        {
            this.Currency = currency;
        }
    }
}
