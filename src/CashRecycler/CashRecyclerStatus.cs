/*
 * Snapshot of payout and cash box contents as denomination lists, with cash box totals computed
 * each time they are read. All three collections start empty, so the derived totals are zero until
 * the lists are filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrilaLio.SelfCheckout.Entities.CashRecycler
{
    public class CashRecyclerStatus
    {
        public List<MoneyModel> PayoutStatus { get; set; }
        public List<MoneyModel> CashBoxStatus { get; set; }
        public Dictionary<double, int> MinimalNominalsQuantity { get; set; }
        public int CashBoxCount => CashBoxStatus.Sum(b => b.Count);
        /// <summary>
        /// Parses the number before the first space of each label, so "100 RUB" with Count 3 adds
        /// 300. A label without a leading number makes Convert throw.
        /// </summary>
        public decimal CasBoxTotalSum => CashBoxStatus.Sum(b => Convert.ToDecimal(b.Denomination.Split(' ')[0]) * b.Count);
        public int CashBoxMaxCount { get; set; }

        public CashRecyclerStatus()
        {
            PayoutStatus = new List<MoneyModel>();
            CashBoxStatus = new List<MoneyModel>();
            MinimalNominalsQuantity = new Dictionary<double, int>();
        }
    }
}
