/*
 * Links a cash recycler id to a terminal serial number.
 */
namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class CashRecyclerTerminalModel
    {
        public string CashRecyclerId { get; set; }
        public string TerminalSerialNumber { get; set; }
    }
}
