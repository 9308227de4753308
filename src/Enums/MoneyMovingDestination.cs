/*
 * Money moves one of two ways: Input is 0 and Output is 1.
 */
namespace BrilaLio.SelfCheckout.Entities.Enums
{
    /// <summary>
    /// Direction of money transferring
    /// </summary>
    public enum MoneyMovingDestination
    {
        Input, Output
    }
}
