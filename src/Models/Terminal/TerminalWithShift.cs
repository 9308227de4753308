/*
 * Terminal record combined with a shift's id, open and close times and opener, plus flag-status
 * colors. The copy constructor takes the base terminal fields and leaves the shift data and colors
 * unset. GetStatusColor looks up the hex string for one flag status in those colors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrilaLio.SelfCheckout.Entities.ApplicationService.FlagLamp;
using BrilaLio.SelfCheckout.Entities.Enums;
using BrilaLio.SelfCheckout.Entities.Enums.Device;

namespace BrilaLio.SelfCheckout.Entities.Models.Terminal
{
    [Serializable]
    public class TerminalWithShift : Terminal
    {
        public Guid TerminalShiftId { get; set; }
        public DateTime OpenedAt { get; set; }
        public Guid? OpenedBy { get; set; }
        public string OpenedByName { get; set; }
        public DateTime? ClosedAt { get; set; }
        public List<EventColor> FlagStatusColors { get; set; }

        public TerminalWithShift()
        {

        }

        /// <summary>
        /// CustomId is not copied and keeps its default of null.
        /// </summary>
        public TerminalWithShift(Models.Terminal.Terminal terminal)
        {
            this.Id = terminal.Id;
            this.SerialNumber = terminal.SerialNumber;
            this.DisplayName = terminal.DisplayName;
            this.Model = terminal.Model;
            this.Version = terminal.Version;
            this.Status = terminal.Status;
            this.IsUsedControlScales = terminal.IsUsedControlScales;
            this.IsPOSPrintReceipt = terminal.IsPOSPrintReceipt;
            this.IsTerminalLocked = terminal.IsTerminalLocked;
            this.IsAlcoholAllowed = terminal.IsAlcoholAllowed;
            this.Active = terminal.Active;
        }

        /// <summary>
        /// Returns the HexColor of the first entry with that status, or null when none matches.
        /// FlagStatusColors must be set first, because it is read without a null check.
        /// </summary>
        public string GetStatusColor(FlagStatus status)
        {
            return FlagStatusColors.FirstOrDefault(c => c.Status == status)?.HexColor;
        }
    }
}
