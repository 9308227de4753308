/*
 * Describes whether a terminal is locked and why, through a flag, a reason code and a free-text
 * comment. Static properties act as named presets: Unlocked clears the flag, and each of the
 * others calls LockedBy with its own reason code, which sets the flag. Each preset access builds a
 * new instance, so a caller may change what it gets without affecting later reads.
 */
using BrilaLio.SelfCheckout.Entities.Enums;

namespace BrilaLio.SelfCheckout.Entities.Models.Terminal
{
    public class TerminalLockStateInformation
    {
        public TerminalLockStateInformation()
        {
        }

        /// <summary>
        /// CommentType stays at the enum default and Comment stays null.
        /// </summary>
        public static TerminalLockStateInformation Unlocked => new TerminalLockStateInformation
        {
            IsTerminalLocked = false
        };

        public static TerminalLockStateInformation Unknown
            => LockedBy(TerminalLockStateCommentType.Unknown);

        public static TerminalLockStateInformation LockedFromMaster =>
            LockedBy(TerminalLockStateCommentType.LockedFromMaster);

        public static TerminalLockStateInformation MasterNotResponding =>
            LockedBy(TerminalLockStateCommentType.MasterNotResponding);

        public static TerminalLockStateInformation InternalError =>
            LockedBy(TerminalLockStateCommentType.InternalError);

        public static TerminalLockStateInformation DeviceMalfunction =>
            LockedBy(TerminalLockStateCommentType.DeviceMalfunction);

        public static TerminalLockStateInformation ShiftShouldBeClosed =>
            LockedBy(TerminalLockStateCommentType.ShiftShouldBeClosed);

        public static TerminalLockStateInformation ShiftClosed =>
            LockedBy(TerminalLockStateCommentType.ShiftClosed);

        public static TerminalLockStateInformation NeedPrintZReport =>
            LockedBy(TerminalLockStateCommentType.NeedPrintZReport);

        public static TerminalLockStateInformation FiscalPrinter72HNoInternet =>
            LockedBy(TerminalLockStateCommentType.FiscalPrinter72HNoInternet);

        public bool IsTerminalLocked { get; set; }
        public TerminalLockStateCommentType CommentType { get; set; }
        public string Comment { get; set; }

        /// <summary>
        /// Comment stays null here.
        /// </summary>
        public static TerminalLockStateInformation LockedBy(TerminalLockStateCommentType type) =>
            new TerminalLockStateInformation
            {
                IsTerminalLocked = true,
                CommentType = type
            };
    }
}
