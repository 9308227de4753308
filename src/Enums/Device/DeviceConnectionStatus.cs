/*
 * Device states that Init and the status checks return, numbered from NotConnected at 1.
 */
namespace BrilaLio.SelfCheckout.Entities.Enums.Device
{
    public enum DeviceConnectionStatus
    {
        NotConnected = 1,
        InitializationError,
        Enabled,
        Disabled
    }
}
