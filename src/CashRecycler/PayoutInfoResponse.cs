/*
 * Recycler response listing payout contents per denomination; the list starts empty.
 */
using System.Collections.Generic;

namespace BrilaLio.SelfCheckout.Entities.CashRecycler
{
    public class PayoutInfoResponse : ICashRecyclerResponse
    {
        public List<MoneyModel> PayoutInfo { get; set; }
        public PayoutInfoResponse()
        {
            PayoutInfo = new List<MoneyModel>();
        }
    }
}
