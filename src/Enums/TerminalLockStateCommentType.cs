/*
 * Reasons a terminal is locked, as bit flags so several can hold at once. Each value is its own
 * power of two, from 1 up to 1024.
 */
using System;

namespace BrilaLio.SelfCheckout.Entities.Enums
{
    /// <summary>
    /// Identifies reason why terminal was locked
    /// </summary>
    [Flags]
    public enum TerminalLockStateCommentType
    {
        /// <summary>
        /// Unknown is 1, not 0, so a value of 0 gives no reason at all. For example,
        /// LockedFromMaster | ShiftClosed is 4 + 128 = 132.
        /// </summary>
        Unknown = 1,
        /// <summary>
        /// Another lock reason
        /// </summary>
        Custom = 2,

        /// <summary>
        /// Locked from master checkout(global lock for all terminals)
        /// </summary>
        LockedFromMaster = 4,
        MasterNotResponding = 8,
        InternalError = 16,
        DeviceMalfunction = 32,
        ShiftShouldBeClosed = 64,
        ShiftClosed = 128,
        NeedPrintZReport = 256,
        FiscalPrinter72HNoInternet = 512,
        NoPaymentDevices = 1024
    }
}
