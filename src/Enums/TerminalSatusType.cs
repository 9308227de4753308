/*
 * Terminal connection states: Disconnected 0, Connected 1, Alarm 2.
 */
namespace BrilaLio.SelfCheckout.Entities.Enums
{
    public enum TerminalSatusType
    {
        Disconnected = 0,
        Connected,
        Alarm
    }
}
