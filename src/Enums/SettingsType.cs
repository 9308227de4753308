/*
 * Keys for store settings, numbered up from TradeMark at 0.
 */
namespace BrilaLio.SelfCheckout.Entities.Enums
{
    public enum SettingsType
    {
        TradeMark,
        Name,
        Address,
        Email,
        Phone,
        TIN,
        Logo,
        ReceiptTemplate,
        ReceiptStyleSheet,
        ReceiptItemTemplate,
        ReceiptSummaryTemplate,
        SiteThemeTemplate,
        Currency,
        AlcoholSellTime,
        ExciseStickerScan,
        /// <summary>
        /// The explicit 16 means no member takes 15 after ExciseStickerScan at 14, and
        /// BagWeightLimit follows at 17.
        /// </summary>
        MaxRetailPriceUsage = 16,
        BagWeightLimit
    }
}
