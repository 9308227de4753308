/*
 * Recycler response carrying a single string value.
 */
namespace BrilaLio.SelfCheckout.Entities.CashRecycler
{
    public class PayoutSchemeFullForValueResponse : ICashRecyclerResponse
    {
        public string Value { get; set; }
    }
}
