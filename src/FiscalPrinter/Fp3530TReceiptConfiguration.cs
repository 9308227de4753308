/*
 * Declares a class with no members that implements IFiscalReceiptConfiguration.
 */
namespace BrilaLio.SelfCheckout.Entities.FiscalPrinter
{
    public class Fp3530TReceiptConfiguration : IFiscalReceiptConfiguration
    {
    }
}
