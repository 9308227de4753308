/*
 * Holds terminal logs grouped by device, separate critical and warning sequences, a
 * HasCriticalLogs flag, notifications and master checkout logs. SendLog accepts a ready
 * TerminalLog, a message with a category, or a DeviceLog. OnLogsListChanged receives the
 * per-device dictionary.
 */
using BrilaLio.SelfCheckout.Entities.Enums;
using BrilaLio.SelfCheckout.Entities.Models;
using BrilaLio.SelfCheckout.Entities.Models.Devices;
using BrilaLio.SelfCheckout.Entities.Models.Terminal;
using System;
using System.Collections.Generic;

namespace BrilaLio.SelfCheckout.Entities.Interfaces.Terminals
{
    public interface ITerminalLogsSender
    {
        ListWithDataChangedEvent<ExceptionForSignalR> MasterCheckoutLogs { get; }

        Dictionary<BaseDevice, List<TerminalLog>> TerminalLogs { get; }

        TerminalNotification Notifications { get; }

        IEnumerable<TerminalLog> CriticalLogs { get; }

        IEnumerable<TerminalLog> WarningLogs { get; }

        bool HasCriticalLogs { get; }

        Action<Dictionary<BaseDevice, List<TerminalLog>>> OnLogsListChanged { get; set; }

        void SendLog(TerminalLog log);

        void SendLog(string message, TerminalLogCategory category);

        void SendLog(DeviceLog deviceLog);
        void Init();
    }
}
