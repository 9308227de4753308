/*
 * Recycler response that wraps one status snapshot of payout and cash box.
 */
namespace BrilaLio.SelfCheckout.Entities.CashRecycler
{
    public class MoneyStatusResponse : ICashRecyclerResponse
    {
        public CashRecyclerStatus Status { get; set; }
    }
}
