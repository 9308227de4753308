/*
 * Names an extra action together with the key that identifies it.
 */
namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class AdditionalAction
    {
        public string Name { get; set; }
        public string Key { get; set; }
    }
}
