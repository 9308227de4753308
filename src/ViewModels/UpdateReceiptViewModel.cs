/*
 * Bundles a receipt, its payment record and the products that carry warnings as one update
 * payload.
 */
using System.Collections.Generic;
using BrilaLio.SelfCheckout.Entities.Models;

namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class UpdateReceiptViewModel
    {
        public List<ProductViewModel> ProductsWithWarning { get; set; }
        public ReceiptViewModel Receipt { get; set; }
        public ReceiptPayment PaymentInfo { get; set; }
    }
}
