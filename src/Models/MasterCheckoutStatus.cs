/*
 * Message with a status colour whose HexColor is derived on each read as "#RRGGBB", dropping
 * alpha.
 */
using System.Drawing;
using BrilaLio.SelfCheckout.Entities.Enums.Device;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class MasterCheckoutStatus
    {
        public string Message { get; set; }
        public Color StatusColor { get; set; }
        public string HexColor => $"#{StatusColor.R:X2}{StatusColor.G:X2}{StatusColor.B:X2}";
    }
}
