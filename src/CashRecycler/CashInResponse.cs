/*
 * Recycler response holding one inserted amount as a double; the parameterless constructor leaves
 * it at zero.
 */
namespace BrilaLio.SelfCheckout.Entities.CashRecycler
{
    public class CashInResponse : ICashRecyclerResponse
    {
        public double Value { get; set; }
        public CashInResponse()
        { }

        public CashInResponse(double value)
        {
            this.Value = value;
        }
    }
}
