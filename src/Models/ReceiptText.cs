/*
 * Receipt line of text paired with an integer font selector.
 */
using BrilaLio.SelfCheckout.Entities.FiscalPrinter;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class ReceiptText : IReceiptText
    {
        public string Text { get; set; }
        public int Font { get; set; }
    }
}
