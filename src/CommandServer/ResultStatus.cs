/*
 * Two outcome codes for a command: Success is 0, Error is -1.
 */
namespace BrilaLio.SelfCheckout.Entities.CommandServer
{
    public enum ResultStatus
    {
        Success = 0, Error = -1
    }
}
