/*
 * Scale response carrying only a weight value, named for the good case.
 */
namespace BrilaLio.SelfCheckout.Entities.ControlScales
{
    public class OnGoodResponse : IControlScalesResponse
    {
        public double Weight { get; set; }
    }
}
