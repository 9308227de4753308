/*
 * Card reader device: each read reaches OnCardReaderChange as a string.
 */
using System;

namespace BrilaLio.SelfCheckout.Entities.Interfaces.Devices
{
    public interface IMagneticCardReader : IBaseDevice
    {
        Action<string> OnCardReaderChange { get; set; }
    }
}
