/*
 * Shift state, with Closed at 0, so an unset value means Closed.
 */
namespace BrilaLio.SelfCheckout.Entities.Enums
{
    public enum ShiftStatusType
    {
        Closed = 0,
        Opened = 1
    }
}
