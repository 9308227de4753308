/*
 * Fiscal printer paper widths. Width57mm is 0, so it is the default.
 */
namespace BrilaLio.SelfCheckout.Entities.Enums
{
    public enum FiscalPrinterPaperWidthEnum
    {
        Width57mm,
        Width80mm
    }
}
