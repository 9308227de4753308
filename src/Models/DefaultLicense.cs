/*
 * License object whose LicenseInfo is always null and whose validity and validation-completed
 * flags are set by callers.
 */
using BrilaLio.SelfCheckout.License.Core;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class DefaultLicense : ICheckoutLicense
    {
        public string LicenseInfo => null;
        public bool IsLicenseValid { get; set; }
        public bool IsLicenseValidationCompleted { get; set; }
    }
}
