/*
 * Denomination label with its current note count and a capacity limit.
 */
namespace BrilaLio.SelfCheckout.Entities.CashRecycler
{
    public class MoneyModel
    {
        public string Denomination { get; set; }
        public int Count { get; set; }
        public int MaxCount { get; set; }
    }
}
