/*
 * Declares a class with no members beyond those of object.
 */
namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class MoneyMovingModel
    {
    }
}
