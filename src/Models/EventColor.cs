/*
 * Pairs a flag-lamp status with a colour kept both as a Color and as a "#RRGGBB" string, with
 * static converters between the two forms.
 */
using Newtonsoft.Json;
using System.Drawing;
using System.Globalization;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class EventColor
    {
        public EventColor()
        { }

        /// <summary>
        /// An empty hexColor is derived from color, e.g. red 255, green 0, blue 128 gives
        /// "#FF0080"; a given hexColor is kept without checking it against color.
        /// </summary>
        public EventColor(ApplicationService.FlagLamp.FlagStatus status, Color color, string hexColor = "")
        {
            Status = status;
            Color = color;
            HexColor = string.IsNullOrEmpty(hexColor) ? ColorToHex(Color) : hexColor;
        }

        [JsonProperty("Status")]
        public ApplicationService.FlagLamp.FlagStatus Status { get; set; }

        [JsonProperty("Color")]
        public Color Color { get; set; }

        [JsonProperty("HexColor")]
        public string HexColor { get; set; }

        public static Color HexToColor(string hex)
        {

            if (string.IsNullOrEmpty(hex))
                return new Color();

            // With six hex digits the "FF" prefix gives full alpha, so "#00FF00" parses as
            // FF00FF00, opaque green; more digits overflow int.Parse.
            return Color.FromArgb(int.Parse(string.Concat("FF", hex.Replace("#", "")), NumberStyles.HexNumber));
        }

        public static string ColorToHex(Color color)
        {
            return $"#{color.R:X2}{color.G:X2}{color.B:X2}";
        }
    }
}
