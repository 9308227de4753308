using System;

namespace BrilaLio.SelfCheckout.Entities.Interfaces.Terminals
{
    /// <summary>
    /// Interface for operating with device[magnetic card reader].
    /// </summary>
    public interface IMagneticCardReaderService : IDeviceService
    {
        /// <summary>
        /// Getting last magnetic card data.
        /// </summary>
        string LastCardDataResult { get; }

        /// <summary>
        /// Notifies about getting the magnetic card data.
        /// </summary>
        Action<string> OnGetCardData { get; set; }
    }
}
