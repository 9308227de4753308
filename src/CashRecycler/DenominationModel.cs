/*
 * Pairs a denomination label string with a count of notes.
 */
namespace BrilaLio.SelfCheckout.Entities.CashRecycler
{
    public class DenominationModel
    {
        public string Denomination { get; set; }
        public int Count { get; set; }        
    }
}
