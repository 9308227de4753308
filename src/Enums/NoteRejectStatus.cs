/*
 * Codes for how a banknote was handled. NoResponse is -2, CommandNotExecuted is -1 and
 * NoteAccepted is 0, and each reject reason after it counts up by one, so LengthFail is 1.
 * Reordering the list renumbers every later code.
 */
namespace BrilaLio.SelfCheckout.Entities.Enums
{
    public enum NoteRejectStatus
    {
        NoResponse = -2, CommandNotExecuted = -1, NoteAccepted = 0, LengthFail, AverageFail, CoastLineFail, GrapthFail, BuriedFail,
        ChannelInhibit, SecondNoteDetected, RejectedByHost, CrossChannelDetected, RearSensorError, NoteTooLong, DisabledByHost,
        SlowwMech, StrimAttempt, FraudChannel, NoNotesDetected, PeakDetectFail, TwistedNoteRejected, EscrowTimeOut,
        BarcodeScanFail, NoCamActivate, SlotFail1, SlotFail2, LensOversample,
        WidthDetectionFail, ShortNoteDetect, PayoutNote, DoubleNoteDetected, UnableToStack
    }
}
