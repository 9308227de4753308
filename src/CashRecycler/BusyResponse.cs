/*
 * Recycler response with a single flag saying whether the device is busy.
 */
namespace BrilaLio.SelfCheckout.Entities.CashRecycler
{
    public class BusyResponse : ICashRecyclerResponse
    {
        public bool IsBusy { get; set; }
    }
}
