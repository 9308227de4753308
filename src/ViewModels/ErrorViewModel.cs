/*
 * ShowRequestId is false when RequestId is null or empty, and true otherwise.
 */
namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class ErrorViewModel
    {
        public string RequestId { get; set; }

        public bool ShowRequestId => !string.IsNullOrEmpty(RequestId);
    }
}
