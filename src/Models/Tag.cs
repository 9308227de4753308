/*
 * Holds one settable string Key and nothing else.
 */
namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class Tag
    {
        public string Key { get; set; }
    }
}
