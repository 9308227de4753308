/*
 * Kinds of events recorded on a receipt, numbered from IncorrectWeight at 1, so an unset 0 matches
 * none of them.
 */
namespace BrilaLio.SelfCheckout.Entities.Enums
{
    public enum ReceiptEventType
    {
        IncorrectWeight = 1,
        AgeRestrictedProduct,
        ManualChangeGiving,
        CustomerCardAccepted,
        ProductWithSecurityMark,
        ReceiptWithRefund,
        Paid,
        GarbageOnWeight,
        OwnBag
    }
}
