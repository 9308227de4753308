/*
 * Voice prompts numbered up from None at 0, so StartShopping is 1 and each later prompt is one
 * more. Adding a member anywhere but the end renumbers every prompt after it.
 */
namespace BrilaLio.SelfCheckout.Entities.Enums
{
    public enum Voice
    {
        None = 0,
        StartShopping,
        ChooseLanguage,
        ConfirmAdministratorCall,
        WaitForAdministrator,
        PutPackageOnPlatform,
        ScanProduct,
        ScanAndPutProductOnPlatform,
        PutProductOnPlatform,
        ChoosePaymentType,
        ScanCustomerCard,
        InsertCardIntoBankTerminal,
        InsertMoney,
        DoNotForgetProducts,
        AreYouStillWithUs,
        CallAdministratorToCancelReceipt,
        TurnOffVoice,
        ChooseBag,
        WarningRestriction,
        ProductNotFound,
        ClearPlatform,
        ThxForThePurches
    }
}
