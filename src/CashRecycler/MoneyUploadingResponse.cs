/*
 * Records a loading session as two denomination lists, with the total sum and total count derived
 * from both lists on every read. StartedAt is stamped in UTC at construction; CompletedAt keeps
 * its default until a caller sets it. Both lists start empty, so the totals are zero at first.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrilaLio.SelfCheckout.Entities.CashRecycler
{
    public class MoneyUploadingResponse : ICashRecyclerResponse
    {
        public List<DenominationModel> AvaliableMoney { get; set; }
        public List<DenominationModel> InsertedMoney { get; set; }

        public double TotalSum
        {
            get
            {
                var sum = 0.0;
                foreach (var item in InsertedMoney)
                {
                    // Takes the number before the first space of the label, so "50 RUB" with Count
                    // 4 adds 200.
                    sum += Convert.ToDouble(item.Denomination.Split(' ')[0]) * item.Count;
                }
                foreach (var item in AvaliableMoney)
                {
                    sum += Convert.ToDouble(item.Denomination.Split(' ')[0]) * item.Count;
                }

                // Rounds to two places to trim floating-point drift from the summed doubles.
                return Math.Round(sum, 2);
            }
        }
        public int TotalCount => InsertedMoney.Sum(d => d.Count) + AvaliableMoney.Sum(d => d.Count);
        public DateTime StartedAt { get; set; }
        public DateTime CompletedAt { get; set; }

        public MoneyUploadingResponse()
        {
            AvaliableMoney = new List<DenominationModel>();
            InsertedMoney = new List<DenominationModel>();
            StartedAt = DateTime.UtcNow;
        }
    }
}
