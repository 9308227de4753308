/*
 * How a product's weight is obtained. Numbering starts at 1, so the default 0 matches no member.
 */
namespace BrilaLio.SelfCheckout.Entities.Enums
{
    public enum ProductWeightType
    {
        ByWeight = 1,
        ByBarcode
    }
}
