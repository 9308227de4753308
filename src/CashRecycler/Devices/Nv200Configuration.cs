/*
 * Recycler configuration that carries only a port name string.
 */
namespace BrilaLio.SelfCheckout.Entities.CashRecycler.Devices
{
    public class Nv200Configuration : ICashRecyclerConfiguration
    {
        public string Port { get; set; }
    }
}
