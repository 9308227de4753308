/*
 * Plain set of note counters for stacked, stored, dispensed, moved to stack and rejected notes,
 * each starting at zero.
 */
namespace BrilaLio.SelfCheckout.Entities.CashRecycler
{
    public class CountersData
    {
        public int StackedCount { get; set; }
        public int StoredCount { get; set; }
        public int DispensedCount { get; set; }
        public int TransferredToStack { get; set; }
        public int Rejected { get; set; }
    }
}
