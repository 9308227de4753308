/*
 * Modes for the fiscal printer's Artikul table, with None set to -1.
 */
namespace BrilaLio.SelfCheckout.Entities.Enums
{
    public enum FiscalPrinterArtikulTableMode
    {
        None = -1,
        RegisterNew = 0,
        UseProgrammed = 1,
        RegisterNewBughalterCode = 2
    }
}
