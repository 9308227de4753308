/*
 * Request to run the action with a given key, carrying untyped data.
 */
namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class AdditionalActionRequest
    {
        public string Key { get; set; }
        public object Data { get; set; }
    }
}
