/*
 * Holds a weight value and its delta weight as two settable doubles.
 */
namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class WeightInfo
    {
        public double Weight { get; set; }
        public double DeltaWeight { get; set; }
    }
}
