/*
 * Extends IDeviceService for a user scale that reports weights as doubles, with start and stop
 * calls.
 */
using System;

namespace BrilaLio.SelfCheckout.Entities.Interfaces.Terminals
{
    public interface IUserScalesService : IDeviceService
    {
        double LastWeightResult { get; }

        Action<double> OnWeightChanged { get;set; }

        void StartGetWeight();

        void StopGetWeight();

        bool IsWaitingWeight { get; }
    }
}
