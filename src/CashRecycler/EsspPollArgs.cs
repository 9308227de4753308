/*
 * Event arguments carrying one poll result: a command code, channel data, an optional reject
 * status and a report object. The second constructor copies these four values from a poll
 * response, so the report string is stored in an object-typed property.
 */
using BrilaLio.SelfCheckout.Entities.ControlScales;
using BrilaLio.SelfCheckout.Entities.Enums;
using System;

namespace BrilaLio.SelfCheckout.Entities.CashRecycler
{
    public class EsspPollArgs : EventArgs
    {
        public CCommands Command { get; set; }
        public ChannelData Data { get; set; }
        public NoteRejectStatus? NoteRejectStatus { get; set; }
        public object CommandReport { get; set; }

        public EsspPollArgs()
        { }

        /// <summary>
        /// Throws NullReferenceException when model is null.
        /// </summary>
        public EsspPollArgs(PollResponse model)
        {
            Command = model.Command;
            Data = model.Data;
            NoteRejectStatus = model.NoteRejectStatus;
            CommandReport = model.CommandReport;
        }
    }
}
