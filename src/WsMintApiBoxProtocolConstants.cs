/*
 * Holds the string keys that name each message of the WS-MINT API Box, always in the form
 * Area:Kind, such as "BarcodeScanner:Value" or "CashRecycler:Warning". Because they are const, the
 * C# compiler copies each value into every assembly that uses it, so after a string changes, all
 * of those assemblies must be rebuilt to stay in step.
 */
using System;

namespace BrilaLio.SelfCheckout.Entities
{
    /// <summary>
    /// Protocol-string identifiers for WS-MINT API Box
    /// These values are kept in Entities because they are shared between Infrastructure context (middleware)
    /// and Application context (services/handlers).
    /// </summary>
    public static class WsMintApiBoxProtocolConstants
    {
        // ApiBox
        public const string ApiBoxDevices = "ApiBox:Devices";
        public const string ApiBoxPingServer = "ApiBox:Ping";
        public const string ApiBoxVersion = "ApiBox:Version";

        // Barcode
        public const string BarcodeValue = "BarcodeScanner:Value";
        /// <summary>
        /// Each key writes its Area: prefix out by hand, so a typo in one key cuts it off from its
        /// group without any compile error.
        /// </summary>
        public const string BarcodeWarning = "BarcodeScanner:Warning";

        // Flag
        public const string FlagWarning = "FlagLamp:Warning";

        // ControlScales
        public const string ControlScalesValue = "ControlScales:Value";
        public const string ControlScalesWarning = "ControlScales:Warning";

        // UserScales
        public const string UserScalesValue = "UserScales:Value";
        public const string UserScalesWarning = "UserScales:Warning";

        // CashRecycler
        public const string CashRecyclerValue = "CashRecycler:Value";
        public const string CashRecyclerCommandStatus = "CashRecycler:CommandStatus";
        public const string CashRecyclerPayout = "CashRecycler:Payout";
        public const string CashRecyclerPayoutInfo = "CashRecycler:PayoutInfo";
        public const string CashRecyclerMoneyCollecting = "CashRecycler:MoneyCollecting";
        public const string CashRecyclerMoneyUploading = "CashRecycler:MoneyUploading";
        public const string CashRecyclerWarning = "CashRecycler:Warning";
    }
}
