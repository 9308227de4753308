/*
 * Terminal log entry extended with the terminal's display name.
 */
using BrilaLio.SelfCheckout.Entities.Models.Terminal;

namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class TerminalLogViewModel : TerminalLog
    {
        public string TerminalDisplayName { get; set; }
    }
}
