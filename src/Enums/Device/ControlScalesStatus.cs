/*
 * Control scales states: ScalesBalances 0, UnderWeight 1, OverWeight 2.
 */
namespace BrilaLio.SelfCheckout.Entities.Enums.Device
{
    public enum ControlScalesStatus
    {
        ScalesBalances,
        UnderWeight,
        OverWeight
    }
}
