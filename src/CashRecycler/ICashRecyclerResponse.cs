/*
 * Declares an interface with no members, usable only as a type.
 */
namespace BrilaLio.SelfCheckout.Entities.CashRecycler
{
    public interface ICashRecyclerResponse
    {
    }
}
