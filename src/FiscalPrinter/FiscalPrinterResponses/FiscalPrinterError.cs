/*
 * Error reply from the fiscal printer, pairing a message text with a code from
 * FiscalPrinterErrorEnum.
 */
using BrilaLio.SelfCheckout.Entities.Enums;

namespace BrilaLio.SelfCheckout.Entities.FiscalPrinter.FiscalPrinterResponses
{
    public class FiscalPrinterError : IFiscalPrinterResponse
    {
        public string Text { get; set; }
        public FiscalPrinterErrorEnum ErrorCode { get; set; }
    }
}
