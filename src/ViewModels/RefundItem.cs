/*
 * Declares an empty view model class that holds no data or behavior.
 */
namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class RefundItem
    {
    }
}
