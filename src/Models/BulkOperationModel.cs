/*
 * One stored-procedure call: its name, its parameter object, and whether its result is ignored.
 */
namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class BulkOperationModel
    {
        public string StoredProcedureName { get; set; }
        public object Parameters { get; set; }
        public bool IgnoreResult { get; set; }
    }
}
