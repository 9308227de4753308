using BrilaLio.SelfCheckout.Entities.ApplicationService.FlagLamp;
using System;
using System.Drawing;

namespace BrilaLio.SelfCheckout.Entities.Interfaces.Terminals
{
    /// <summary>
    /// Interface for operating with device[flag].
    /// </summary>
    public interface IFlagService : IDeviceService
    {
        /// <summary>
        /// Notifies about response from the device.
        /// </summary>
        Action<FlagStatus> ActionSetFlagStatus { get; set; }

        /// <summary>
        /// Color last applied to the lamp, for example through SetLampColor.
        /// </summary>
        Color CurrentLampColor { get; }

        /// <summary>
        /// Status last applied to the flag, for example through SetFlagStatus.
        /// </summary>
        FlagStatus CurrentFlagStatus { get; }

        /// <summary>
        /// Sends a request to change the device color.
        /// </summary>
        bool SetLampColor(Color color);

        /// <summary>
        /// Sends a request to change the device status.
        /// </summary>
        bool SetFlagStatus(FlagStatus flagStatus);

        /// <summary>
        /// When false, callers should not switch the flag status.
        /// </summary>
        bool CanSwitchFlagStatus { get; }

        /// <summary>
        /// Turns on the flag's lamp output; Disable turns it off.
        /// </summary>
        void Enable();

        /// <summary>
        /// Turns off the flag's lamp output until Enable is called.
        /// </summary>
        void Disable();
    }
}
