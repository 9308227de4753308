/*
 * Scale response reporting a device status value together with the measured weight.
 */
using BrilaLio.SelfCheckout.Entities.Enums.Device;

namespace BrilaLio.SelfCheckout.Entities.ControlScales
{
    public class ControlScalesStatusResponse : IControlScalesResponse
    {
        public ControlScalesStatus Status { get; set; }
        public double Weight { get; set; }
    }
}
