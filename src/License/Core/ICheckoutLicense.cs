/*
 * Read-only contract exposing one license string and two validity flags.
 */
namespace BrilaLio.SelfCheckout.License.Core
{
    public interface ICheckoutLicense
    {
        string LicenseInfo { get; }
        bool IsLicenseValid { get; }
        bool IsLicenseValidationCompleted { get; }
    }
}
