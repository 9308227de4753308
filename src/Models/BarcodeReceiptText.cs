/*
 * Receipt text that holds barcode content; IsEAN starts false unless set explicitly.
 */
using BrilaLio.SelfCheckout.Entities.FiscalPrinter;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class BarcodeReceiptText : IReceiptText
    {
        public string Text { get; set; }
        public bool IsEAN { get; set; } = false;
    }
}
