/*
 * Decimal amounts for money inserted and money paid out in one payment.
 */
namespace BrilaLio.SelfCheckout.Entities.CashRecycler
{
    public class PayCompleteModel
    {
        public decimal InsertedMoney { get; set; }
        public decimal Payout { get; set; }
    }
}
