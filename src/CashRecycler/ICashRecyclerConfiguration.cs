/*
 * Declares an interface that has no members of its own.
 */
namespace BrilaLio.SelfCheckout.Entities.CashRecycler
{
    public interface ICashRecyclerConfiguration
    {
    }
}
