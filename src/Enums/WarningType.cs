/*
 * Warning kinds: AgeRestricted is 0, WeightMismatch is 1.
 */
namespace BrilaLio.SelfCheckout.Entities.Enums
{
    public enum WarningType
    {
        AgeRestricted,
        WeightMismatch
    }
}
