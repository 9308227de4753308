/*
 * A response that carries one settable weight reading from the control scales.
 */
namespace BrilaLio.SelfCheckout.Entities.ControlScales
{
    public interface IControlScalesResponse
    {
        double Weight { get; set; }
    }
}
