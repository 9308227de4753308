/*
 * Control scales device. Weight changes reach OnControlWeightChanged as a weight and a flag, and
 * CalibrateZero, CalibrateMax with a reference value and SetZero set its reference points.
 */
using System;
using System.Threading.Tasks;

namespace BrilaLio.SelfCheckout.Entities.Interfaces.Devices
{
    public interface IControlScales : IBaseDevice
    {
        /// <summary>
        /// Minimum scales sensitivity with big weight
        /// </summary>
        double ScaleDeltaWeight { get; }
        double GramMultiplier { get; }

        Action<double, bool> OnControlWeightChanged { get; set; }

        Task CalibrateZero();

        Task CalibrateMax(double maxValue);

        Task SetZero();
    }
}
