/*
 * Exposes terminal-wide events as settable Action delegates: close-day triggers, reconnect,
 * uploaded files, shift changes and validity, critical device errors, payment method changes and
 * device status updates. It also carries the same per-device, critical and warning log views as
 * ITerminalLogsSender, and methods for logging, lock checks, additional actions and language
 * changes.
 */
using BrilaLio.SelfCheckout.Entities.Enums;
using BrilaLio.SelfCheckout.Entities.Enums.Device;
using BrilaLio.SelfCheckout.Entities.Models;
using BrilaLio.SelfCheckout.Entities.Models.Devices;
using BrilaLio.SelfCheckout.Entities.Models.Terminal;
using BrilaLio.SelfCheckout.Entities.ViewModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BrilaLio.SelfCheckout.Entities.Interfaces.Terminals
{
    public interface ITerminalService
    {
        Action OnCloseDayTrigger { get; set; }

        /// <summary>
        /// Unlike OnCloseDayTrigger, this warning passes a long to its handler.
        /// </summary>
        Action<long> OnCloseDayWarningTrigger { get; set; }

        Action OnInitReconect { get; set; }

        Action<string> OnFilesUploaded { get; set; }

        Action<bool> OnShiftChanged { get; set; }

        Action<bool> OnIsShiftValid { get; set; }

        Dictionary<BaseDevice, List<TerminalLog>> DeviceLogs { get; }

        IEnumerable<TerminalLog> CriticalLogs { get; }

        IEnumerable<TerminalLog> WarningLogs { get; }

        bool HasCriticalLogs { get; }

        Action<TerminalNotification> OnCriticalDeviceError { get; set; }

        Action<PaymentType> OnAvailablePaymentMethodsChanged { get; set; }

        Action<List<BaseDevice>> OnDeviceStatusUpdated { get; set; }

        /// <summary>
        /// Despite its On prefix, OnDeviceTesting is a method taking a DeviceType, not a settable
        /// delegate.
        /// </summary>
        void OnDeviceTesting(DeviceType deviceType);
        void SendLog(string message, TerminalLogCategory category);
        void SendAcceptIncorrectWeightLog(ProductViewModel product);
        void SendAcceptAgeRestrictionLog();
        void UpdateLogsChanged();
        void CheckTerminalLockedStatus();
        /// <summary>
        /// Available actions are listed synchronously, while processing a chosen
        /// AdditionalActionRequest is asynchronous.
        /// </summary>
        List<AdditionalAction> GetAdditionalActions();
        Task ProcessAdditionalAction(AdditionalActionRequest request);
        Task ChangeLanguage(string languageCode);
    }
}
