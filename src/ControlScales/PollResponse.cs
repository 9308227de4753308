/*
 * Result of one poll: a command code, channel data, an optional reject status and a report string.
 * EsspPollArgs copies these four fields into event arguments.
 */
using BrilaLio.SelfCheckout.Entities.CashRecycler;
using BrilaLio.SelfCheckout.Entities.Enums;

namespace BrilaLio.SelfCheckout.Entities.ControlScales
{
    public class PollResponse
    {
        public CCommands Command { get; set; }
        public ChannelData Data { get; set; }
        public NoteRejectStatus? NoteRejectStatus { get; set; }

        public string CommandReport { get; set; }
    }
}
