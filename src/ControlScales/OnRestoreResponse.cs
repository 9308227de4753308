/*
 * Scale response carrying only a weight value, named for the restore case.
 */
namespace BrilaLio.SelfCheckout.Entities.ControlScales
{
    public class OnRestoreResponse : IControlScalesResponse
    {
        public double Weight { get; set; }
    }
}
