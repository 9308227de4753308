/*
 * Contract shared by every till device. Init returns a connection status right away, the status,
 * test and info checks run async, warnings arrive through OnDeviceWarning, and Dispose releases
 * the device.
 */
using BrilaLio.SelfCheckout.Entities.Enums.Device;
using System;
using System.Threading.Tasks;

namespace BrilaLio.SelfCheckout.Entities.Interfaces.Devices
{
    public interface IBaseDevice : IDisposable
    {
        Action<Models.DeviceLog> OnDeviceWarning { get; set; }

        bool IsReady { get; }

        DeviceConnectionStatus Init();

        Task<DeviceConnectionStatus> GetDeviceStatus();

        Task<DeviceConnectionStatus> TestDevice();

        Task<string> GetInfo();
    }
}
