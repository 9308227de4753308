/*
 * Device log entry whose constructor fixes its DeviceType to ControlScales, so callers never set
 * it.
 */
using BrilaLio.SelfCheckout.Entities.Enums.Device;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class ControlScalesLog : DeviceLog
    {
        public ControlScalesLog()
        {
            DeviceType = DeviceType.ControlScales;
        }
    }
}
