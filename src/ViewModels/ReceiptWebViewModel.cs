/*
 * Web-facing receipt that adds a currency and display strings for status, payment type and total,
 * plus the payment time taken from PaymentInfo.
 */
using System;

namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class ReceiptWebViewModel : ReceiptViewModel
    {
        public string Currency { get; set; }

        public string ReceiptStatusTypeString => Status.ToString();

        public string PaidTypeString => PaymentType.ToString();

        /// <summary>
        /// N2 gives two decimals with group separators in the current culture, e.g. 1234.5 shows as
        /// 1,234.50 under en-US.
        /// </summary>
        public string TotalAmountTypeString => $"{TotalAmount:N2}";

        /// <summary>
        /// Null when PaymentInfo is null.
        /// </summary>
        public DateTime? PaymentAtTime => PaymentInfo?.CreatedAt;

        public ReceiptWebViewModel()
        { }

        public ReceiptWebViewModel(ReceiptViewModel model, string currency = null) : base(model)
        {
            this.Currency = currency;
        }
    }
}
