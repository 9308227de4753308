/*
 * Message envelope with an id, a key string and an untyped payload.
 */
namespace BrilaLio.SelfCheckout.Entities.CommandServer
{
    public class DataModel
    {
        public string Id { get; set; }
        public string Key { get; set; }
        public object Data { get; set; }
    }
}
