/*
 * Outcome of a command: its id, a status value and a message text.
 */
namespace BrilaLio.SelfCheckout.Entities.CommandServer
{
    public class Result
    {
        public string CommandId { get; set; }
        public ResultStatus Status { get; set; }
        public string Message { get; set; }
    }
}
