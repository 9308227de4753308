/*
 * Declares an interface that has no members of its own.
 */
namespace BrilaLio.SelfCheckout.Entities.FiscalPrinter
{
    public interface IFiscalPrinterResponse
    {
    }
}
