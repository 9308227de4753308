/*
 * Scale response with a clear flag and the current weight.
 */
namespace BrilaLio.SelfCheckout.Entities.ControlScales
{
    public class OnClearResponse : IControlScalesResponse
    {
        public bool IsClear { get; set; }
        public double Weight { get; set; }
    }
}
