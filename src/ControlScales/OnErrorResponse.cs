/*
 * Scale response carrying only a weight value, named for the error case.
 */
using BrilaLio.SelfCheckout.Entities.Enums.Device;

namespace BrilaLio.SelfCheckout.Entities.ControlScales
{
    public class OnErrorResponse : IControlScalesResponse
    {
        public double Weight { get; set; }
    }
}
