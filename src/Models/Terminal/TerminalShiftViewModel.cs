/*
 * Shift record extended with the user's names and email for display. The copy constructor takes
 * every shift field from an existing TerminalShift and leaves the user fields null.
 */
namespace BrilaLio.SelfCheckout.Entities.Models.Terminal
{
    public class TerminalShiftViewModel : TerminalShift
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string UsertName { get; set; }
        public string Email { get; set; }

        public TerminalShiftViewModel()
        {

        }

        /// <summary>
        /// terminalShift must not be null.
        /// </summary>
        public TerminalShiftViewModel(TerminalShift terminalShift)
        {
            OpenedAt = terminalShift.OpenedAt;
            ClosedAt = terminalShift.ClosedAt;
            OpenedBy = terminalShift.OpenedBy;
            ClosedBy = terminalShift.ClosedBy;
            Id = terminalShift.Id;
            TerminalId = terminalShift.TerminalId;
        }
    }
}
