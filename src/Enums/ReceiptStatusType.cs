/*
 * Receipt states with fixed numbers, from Created at 0 to PosRefundingApproved at 4.
 */
namespace BrilaLio.SelfCheckout.Entities.Enums
{
    public enum ReceiptStatusType
    {
        Created = 0,
        Paid = 1,
        Canceled = 2,
        Refunded = 3,
        PosRefundingApproved = 4
    }
}
