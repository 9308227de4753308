/*
 * Extends the terminal record with shift times, shift status and component versions, and adds
 * read-only strings for display. ShiftTime formats the shift span against the local clock and
 * shows only the time for dates that fall on today. The copy constructor assigns the base fields
 * explicitly. It then copies again by reflection over the source's public properties.
 */
using System;
using BrilaLio.SelfCheckout.Entities.Enums;

namespace BrilaLio.SelfCheckout.Entities.Models.Terminal
{
    public class TerminalExtended: BrilaLio.SelfCheckout.Entities.Models.Terminal.Terminal
    {
        public DateTime? ShiftOpenedAt { get; set; }
        public DateTime? ShiftClosedAt { get; set; }
        public ShiftStatusType ShiftStatus { get; set; }
        public string TerminalWebApiVersion { get; set; }
        public string UiVersion { get; set; }
        public string ApiBoxVersion { get; set; }
        public string MasterWebApiVersion { get; set; }


        public string ShiftStatusString => this.ShiftStatus.ToString();

        /// <summary>
        /// These short date and time strings use the current culture and are null when the matching
        /// shift time is missing.
        /// </summary>
        public string OpenedAtDate => ShiftOpenedAt?.ToShortDateString();

        public string OpenedAtTime => ShiftOpenedAt?.ToShortTimeString();

        public string ClosedAtDate => ShiftClosedAt?.ToShortDateString();

        public string ClosedAtTime => ShiftClosedAt?.ToShortTimeString();

        /// <summary>
        /// With both times missing the result is "-". Opened today at 09:30 and not yet closed
        /// gives "09:30 - ". Closed today at 18:00 as well gives "09:30 - 18:00". A time on another
        /// day gains a dd/MM/yy prefix.
        /// </summary>
        public string ShiftTime
        {
            get
            {
                if (!ShiftOpenedAt.HasValue && !ShiftClosedAt.HasValue)
                    return "-";

                var dateTimeString = "";

                if (ShiftOpenedAt.HasValue)
                {
                    dateTimeString += ShiftOpenedAt.Value.Date == DateTime.Now.Date
                        ? ShiftOpenedAt.Value.ToString("HH:mm")
                        : ShiftOpenedAt.Value.ToString("dd/MM/yy HH:mm");

                    dateTimeString += " - ";
                }

                // No separator is added for the close time alone, so a shift with only a close
                // time shows just that time.
                if (ShiftClosedAt.HasValue)
                    dateTimeString += ShiftClosedAt.Value.Date == DateTime.Now.Date
                        ? ShiftClosedAt.Value.ToString("HH:mm")
                        : ShiftClosedAt.Value.ToString("dd/MM/yy HH:mm");

                return dateTimeString;
            }
        }

        public TerminalExtended()
        {
        }

        /// <summary>
        /// terminal must not be null, since its members are read directly.
        /// </summary>
        public TerminalExtended(BrilaLio.SelfCheckout.Entities.Models.Terminal.Terminal terminal)
        {
            this.Id = terminal.Id;
            this.SerialNumber = terminal.SerialNumber;
            this.DisplayName = terminal.DisplayName;
            this.Model = terminal.Model;
            this.CustomId = terminal.CustomId;
            this.Version = terminal.Version;
            this.Status = terminal.Status;
            this.IsUsedControlScales = terminal.IsUsedControlScales;
            this.IsPOSPrintReceipt = terminal.IsPOSPrintReceipt;
            this.IsTerminalLocked = terminal.IsTerminalLocked;
            this.IsAlcoholAllowed = terminal.IsAlcoholAllowed;
            this.Active = terminal.Active;

            // GetType returns the runtime type of the argument, so a subclass passed in also
            // offers its extra properties whenever this type has a writable one with the same
            // name.
            Type type = terminal.GetType();
            Type childType = GetType();

            foreach (var p in type.GetProperties())
            {
                System.Reflection.PropertyInfo childProperty = childType.GetProperty(p.Name);
                // Types are matched by simple name only. Properties with no setter are skipped.
                if (childProperty != null && childProperty.CanWrite && childProperty.PropertyType.Name == p.PropertyType.Name)
                {
                    // Overwrites the values assigned above with the same source values, and fills
                    // any further matching properties of a subclass argument.
                    childProperty.SetValue(this, p.GetValue(terminal));
                }
            }

        }

    }
}
