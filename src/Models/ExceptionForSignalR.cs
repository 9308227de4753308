/*
 * Carries an exception's message, stack trace and source as plain settable strings.
 */
namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class ExceptionForSignalR
    {
        public string Message { get; set; }
        public string StackTrace { get; set; }
        public string Source { get; set; }

        public ExceptionForSignalR()
        { }
    }
}
