/*
 * Fiscal printer reply with a success flag, a text and a warning list; Warnings isn't initialized,
 * so it may be null.
 */
using System.Collections.Generic;

namespace BrilaLio.SelfCheckout.Entities.FiscalPrinter.FiscalPrinterResponses
{
    public class FiscalPrinterResponse : IFiscalPrinterResponse
    {
        public bool IsSuccess { get; set; }
        public string Text { get; set; }
        public List<string> Warnings { get; set; }
    }
}
