/*
 * Request data for attaching a device, given by type and integer id, to a terminal, with a flag
 * marking it as primary.
 */
using System;
using BrilaLio.SelfCheckout.Entities.Enums.Device;

namespace BrilaLio.SelfCheckout.Entities.Models.Terminal
{
    public class AddDeviceToTerminalModel
    {
        public Guid TerminalId { get; set; }
        public DeviceType DeviceType { get; set; }
        public int DeviceId { get; set; }
        public bool IsPrimary { get; set; }
    }
}
