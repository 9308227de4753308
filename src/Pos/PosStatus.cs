/*
 * POS terminal status with a byte message code and its description.
 */
namespace BrilaLio.SelfCheckout.Entities.Pos
{
    public class PosStatus : IPosStatus
    {
        public Status Status { get; set; }
        public byte MsgCode { get; set; }
        public string MsgDescription { get; set; }
    }
}
