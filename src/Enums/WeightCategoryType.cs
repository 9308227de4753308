/*
 * Weight category kinds: Percent is 1 and Fixed is 2, so 0 matches none.
 */
namespace BrilaLio.SelfCheckout.Entities.Enums
{
    public enum WeightCategoryType
    {
        Percent = 1,
        Fixed
    }
}
