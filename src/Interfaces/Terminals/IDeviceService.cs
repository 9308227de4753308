using BrilaLio.SelfCheckout.Entities.Enums.Device;
using BrilaLio.SelfCheckout.Entities.Models;
using System;
using System.Threading.Tasks;

namespace BrilaLio.SelfCheckout.Entities.Interfaces.Terminals
{
    /// <summary>
    /// Base device operating interface.
    /// </summary>
    public interface IDeviceService
    {
        /// <summary>
        /// Getting the device ready to use information.
        /// </summary>
        bool IsReady { get; }

        /// <summary>
        /// Initializing the device.
        /// </summary>
        DeviceConnectionStatus InitDevice();

        /// <summary>
        /// Notifies about problems with the device.
        /// </summary>
        Action<DeviceLog> OnDeviceWarning { get; set; }

        /// <summary>
        /// Getting the device connection status async.
        /// </summary>
        Task<DeviceConnectionStatus> GetDeviceConnectionStatus();

        /// <summary>
        /// Getting the device test async.
        /// </summary>
        Task<DeviceConnectionStatus> TestDevice();

        /// <summary>
        /// Getting the device name.
        /// </summary>
        Task<string> GetInfo();
    }
}
