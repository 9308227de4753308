using BrilaLio.SelfCheckout.Entities.ControlScales;
using BrilaLio.SelfCheckout.Entities.Models;
using System;
using System.Threading.Tasks;

namespace BrilaLio.SelfCheckout.Entities.Interfaces.Terminals
{
    /// <summary>
    /// Interface for operating with device[control scales].
    /// </summary>
    public interface IControlScalesService : IDeviceService
    {
        /// <summary>
        /// Weight difference reported by the scales, separate from LastWeightResult which holds the
        /// last absolute reading.
        /// </summary>
        double ScaleDeltaWeight { get; }
        /// <summary>
        /// Getting weight last command response
        /// </summary>
        double LastWeightResult { get; }

        /// <summary>
        /// Notifies about response from the device.
        /// </summary>
        Action<double, bool> OnWeightChanged { get; set; }

        /// <summary>
        /// Setting the zero device.
        /// </summary>
        Task CalibrateZero();

        /// <summary>
        /// Setting the maximum device.
        /// </summary>
        Task CalibrateMax(double maxValue);

        /// <summary>
        /// Mute under and over weight audio signals
        /// </summary>
        Task MuteUnderAndOverWeightSignals();

        /// <summary>
        /// Unmute under and over weight audio signals
        /// </summary>
        Task UnmuteUnderAndOverWeightSignals();

        /// <summary>
        /// Make current position zero
        /// </summary>
        Task SetZero();

        /// <summary>
        /// Set temporary zero
        /// </summary>
        Task<bool> SetTemporaryZero();

        /// <summary>
        /// Reset temporary zero
        /// </summary>
        Task ResetTemporaryZero();
    }
}
