/*
 * Recycler response for a payout: completion and shortage flags plus the inserted and paid
 * amounts.
 */
namespace BrilaLio.SelfCheckout.Entities.CashRecycler
{
    public class PayoutResponse : ICashRecyclerResponse
    {
        public bool IsComplete { get; set; }
        public bool IsNotEnoughMoney { get; set; }
        public decimal InsertedMoney { get; set; }
        public decimal PayoutAmount { get; set; }

        public PayoutResponse(){}

        /// <summary>
        /// IsNotEnoughMoney is not set here and stays false.
        /// </summary>
        public PayoutResponse(bool isComplete, decimal insertedMoney, decimal payoutAmount)
        {
            IsComplete = isComplete;
            PayoutAmount = payoutAmount;
            InsertedMoney = insertedMoney;
        }
    }
}
