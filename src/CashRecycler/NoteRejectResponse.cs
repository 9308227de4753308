/*
 * Recycler response carrying a note reject status; the empty constructor leaves it at the enum's
 * zero value.
 */
using BrilaLio.SelfCheckout.Entities.Enums;

namespace BrilaLio.SelfCheckout.Entities.CashRecycler
{
    public class NoteRejectResponse : ICashRecyclerResponse
    {
        public NoteRejectStatus Status;
        public NoteRejectResponse() { }
        public NoteRejectResponse(NoteRejectStatus status)
        {
            this.Status = status;
        }
    }
}
