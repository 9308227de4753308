/*
 * Pairs a receipt view model with its ReceiptPayment record; data only.
 */
using BrilaLio.SelfCheckout.Entities.Models;

namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class ReceiptWithPaymentInfoViewModel
    {
        public ReceiptViewModel Receipt { get; set; }
        public ReceiptPayment PaymentInfo { get; set; }
    }
}
