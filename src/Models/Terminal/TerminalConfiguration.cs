/*
 * Gathers what a terminal needs at run time: its device list, auth token, terminal record, store
 * settings, payment type and shift state. Lock state sits behind a property whose getter never
 * returns null. Every assignment to it raises two callbacks, passing the new state, the locked
 * flag and the caller's stack trace as text. Both callbacks are excluded from JSON and
 * data-contract serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using BrilaLio.SelfCheckout.Entities.Enums;
using BrilaLio.SelfCheckout.Entities.Enums.Device;
using BrilaLio.SelfCheckout.Entities.Models.Devices;

namespace BrilaLio.SelfCheckout.Entities.Models.Terminal
{
    public class TerminalConfiguration
    {
        private TerminalLockStateInformation _terminalLockStateInformation;

        public List<BaseDevice> Devices { get; set; }
        public string AuthToken { get; set; }
        public DateTime AuthTokenExpiredAt { get; set; }
        public bool IsUsedControlScales { get; set; }
        public bool IsRefundAvaliable { get; set; }
        public Models.Terminal.Terminal Terminal { get; set; }
        public StoreSettings StoreSettings { get; set; }
        public PaymentType AvailablePaymentType { get; set; }
        public bool IsShiftOpen { get; set; }
        public string Cashier { get; set; }
        public int HandDetectionCameraIndex { get; set; } = -1;
        public decimal MinimumPosPayment { get; set; } = 0.45m;

        public TerminalLockStateInformation TerminalLockStateInformation
        {
            // When nothing has been stored, each get returns a fresh unlocked instance, so changes
            // made to that instance are not kept.
            get => this._terminalLockStateInformation ?? new TerminalLockStateInformation();
            set
            {
                // Null is replaced by a new unlocked instance before the handlers run, so handlers
                // never receive null.
                this._terminalLockStateInformation = value ?? new TerminalLockStateInformation();

                // The call stack is captured as text so handlers can tell which code changed the
                // lock state; this happens on every set, even with no handlers attached.
                var stackTrace = new System.Diagnostics.StackTrace().ToString();

                // The full-state handler runs before the locked-flag handler, and both fire even
                // when the new value equals the old one.
                OnTerminalLockStateInformationChanged?.Invoke(this._terminalLockStateInformation, stackTrace);
                OnTerminalLockedStatusChanged?.Invoke(this._terminalLockStateInformation.IsTerminalLocked, stackTrace);
            }
        }

        [JsonIgnore]
        [IgnoreDataMember]
        public Action<Boolean, string> OnTerminalLockedStatusChanged { get; set; }


        [JsonIgnore]
        [IgnoreDataMember]
        public Action<TerminalLockStateInformation, string> OnTerminalLockStateInformationChanged { get; set; }

        public bool IsService { get; set; }
        public bool ShouldHideHistoryTab { get; set; }

        /// <summary>
        /// Takes the scale flag from the terminal, or true when terminal is null, and starts with
        /// empty StoreSettings; Devices stays null.
        /// </summary>
        public TerminalConfiguration(Models.Terminal.Terminal terminal)
        {
            IsUsedControlScales = terminal?.IsUsedControlScales ?? true;
            this.Terminal = terminal;
            this.StoreSettings = new StoreSettings();
        }

        public TerminalConfiguration()
        {
        }

        /// <summary>
        /// Returns the first device of that type, or null when none matches or Devices is null.
        /// </summary>
        public BaseDevice GetByDeviceType(DeviceType deviceType)
        {
            return Devices?.FirstOrDefault(f => f.DeviceType == deviceType);
        }
    }
}
