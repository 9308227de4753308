/*
 * Stand-in for the ApiBox device driver library that a terminal loads through DeviceResolver. It
 * drives no hardware: a barcode scanner and control scales that are always Enabled, whose
 * callbacks are plain properties and whose calibration calls complete at once.
 */
using System;
using System.Threading.Tasks;
using BrilaLio.SelfCheckout.Entities.Enums.Device;
using BrilaLio.SelfCheckout.Entities.Interfaces.Devices;
using BrilaLio.SelfCheckout.Entities.Models;

namespace BrilaLio.SelfCheckout.ApiBox
{
    public class ApiBoxDevice : IBarcodeScanner, IControlScales
    {
        public Action<DeviceLog> OnDeviceWarning { get; set; }
        public Action<string> OnBarcodeScannerChange { get; set; }
        public Action<double, bool> OnControlWeightChanged { get; set; }

        public bool IsReady => true;
        public double ScaleDeltaWeight => 0;
        public double GramMultiplier => 1;

        public DeviceConnectionStatus Init() => DeviceConnectionStatus.Enabled;

        public Task<DeviceConnectionStatus> GetDeviceStatus() => Task.FromResult(DeviceConnectionStatus.Enabled);

        public Task<DeviceConnectionStatus> TestDevice() => Task.FromResult(DeviceConnectionStatus.Enabled);

        public Task<string> GetInfo() => Task.FromResult("ApiBox stand-in, no hardware");

        public void ForceGoodReadTone()
        {
        }

        public Task CalibrateZero() => Task.CompletedTask;

        public Task CalibrateMax(double maxValue) => Task.CompletedTask;

        public Task SetZero() => Task.CompletedTask;

        public void Dispose()
        {
        }
    }
}
