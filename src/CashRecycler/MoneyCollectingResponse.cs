/*
 * Recycler response pairing the outcome of emptying the payout with the banknotes counted in the
 * cash box.
 */
namespace BrilaLio.SelfCheckout.Entities.CashRecycler
{
    public class MoneyCollectingResponse: ICashRecyclerResponse
    {
        public PayoutEmptyingResult PayoutEmptyingResult { get; set; }
        public BanknotesModel BanknotesInCashbox { get; set; }
    }
}
