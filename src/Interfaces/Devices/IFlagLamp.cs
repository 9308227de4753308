/*
 * Signal lamp device. SwitchToColor takes a nullable colour and returns a bool, and Enable and
 * Disable turn the lamp and its button reporting on or off. The lamp takes System.Drawing colours,
 * not FlagStatus values, so the caller turns a status into a colour before calling it.
 */
using BrilaLio.SelfCheckout.Entities.ApplicationService.FlagLamp;
using System.Drawing;

namespace BrilaLio.SelfCheckout.Entities.Interfaces.Devices
{
    public interface IFlagLamp : IBaseDevice
    {
        /// <summary>
        /// Switch color at lamp hardware level
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        bool SwitchToColor(Color? color);

        /// <summary>
        /// Enable lamp/"Receive status of button press" functionality
        /// </summary>
        void Enable();

        /// <summary>
        /// Disbale lamp/"Receive status of button press" functionality
        /// </summary>
        void Disable();
    }
}
