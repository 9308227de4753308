/*
 * Permissions a user can hold. Each is a single bit, so a set of permissions combines with bitwise
 * OR and can be tested with a mask.
 */
using System;
using System.Collections.Generic;

namespace BrilaLio.SelfCheckout.Entities.Enums
{
    /// <summary>
    /// List of the permissions which selfcheckout user could have
    /// </summary>
    [Flags]
    public enum UserPermissions
    {
        ProductEventManagement = 0b0000_0001,
        CashControl = 0b0000_0010,
        ShiftControl = 0b0000_0100,
        DeviceControl = 0b0000_1000,
        RemoveProduct = 0b0001_0000,
        CancelReceipt = 0b0010_0000,
        PrintReports = 0b0100_0000,
        // Shift control
        OpenShift = 0b1000_0000,
        CloseShift = 0b1_0000_0000,
        CloseDay = 0b10_0000_0000,

        /// <summary>
        /// Adding the ten values works like OR only because no two share a bit. The total is 1023,
        /// every bit up to CloseDay. A new permission counts in Full only if it is added to this
        /// sum too.
        /// </summary>
        Full = ProductEventManagement
               + CashControl
               + ShiftControl
               + DeviceControl
               + RemoveProduct
               + CancelReceipt
               + PrintReports
               + OpenShift
               + CloseShift
               + CloseDay
    }
}
