/*
 * An enum with no named members; its only default value is 0.
 */
namespace BrilaLio.SelfCheckout.Entities.CashRecycler
{
    public enum CCommands
    {
    }
}
