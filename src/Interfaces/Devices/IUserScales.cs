/*
 * User scales: readings flow to OnWeightChanged between StartGetWeight and StopGetWeight.
 */
using System;

namespace BrilaLio.SelfCheckout.Entities.Interfaces.Devices
{
    public interface IUserScales : IBaseDevice
    {
        void StartGetWeight();
        void StopGetWeight();
        Action<double> OnWeightChanged { get; set; }
    }
}
