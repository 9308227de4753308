/*
 * Warning reply from the fiscal printer; its code uses FiscalPrinterErrorEnum, the same enum as
 * errors.
 */
using BrilaLio.SelfCheckout.Entities.Enums;

namespace BrilaLio.SelfCheckout.Entities.FiscalPrinter.FiscalPrinterResponses
{
    public class FiscalPrinterWarning : IFiscalPrinterResponse
    {
        public string Text { get; set; }
        public FiscalPrinterErrorEnum WarningCode { get; set; }
    }
}
