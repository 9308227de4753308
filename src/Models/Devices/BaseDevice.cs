/*
 * Describes one configured device: its terminal, name, assembly path, type, connection status and
 * enabled flag. DeviceResolver reads DeviceType to choose an entry and DllPath to load the driver.
 */
using BrilaLio.SelfCheckout.Entities.Enums.Device;
using System;

namespace BrilaLio.SelfCheckout.Entities.Models.Devices
{
    public class BaseDevice
    {
        public Guid TerminalId { get; set; }
        public string Name { get; set; }
        public string DllPath { get; set; }
        public DeviceType DeviceType { get; set; }
        public DeviceConnectionStatus Status { get; set; }
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Builds a placeholder for a device type with an empty terminal id, no assembly path, the
        /// enabled flag set, and status NotConnected.
        /// </summary>
        public static BaseDevice EmptyDevice(DeviceType deviceType)
        {
            return new BaseDevice
            {
                DeviceType = deviceType,
                TerminalId = Guid.Empty,
                DllPath = null,
                IsEnabled = true,
                Name = "Empty",
                Status = DeviceConnectionStatus.NotConnected
            };
        }
    }
}
