/*
 * Checks how lamp colours per flag status are read from EventColors JSON text on StoreSettings and
 * StoreSettingsViewModel, how EventColor converts between Color and hex text, and how a terminal
 * looks up a status colour. Colors holds three entries: one with a colour name, one with only hex,
 * and one with neither.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using BrilaLio.SelfCheckout.Entities.ApplicationService.FlagLamp;
using BrilaLio.SelfCheckout.Entities.Models;
using BrilaLio.SelfCheckout.Entities.Models.Terminal;
using BrilaLio.SelfCheckout.Entities.ViewModels;
using Newtonsoft.Json;

namespace BrilaLio.SelfCheckout.Entities.Tests
{
    /// <summary>Store settings and lamp colours.</summary>
    public class StoreSettingsTests
    {
        private const string Colors = "[{\"Status\":\"Busy\",\"Color\":\"Red\",\"HexColor\":\"#FF0000\"},{\"Status\":\"Error\",\"Color\":\"\",\"HexColor\":\"#00FF00\"},{\"Status\":\"Free\",\"Color\":\"\",\"HexColor\":\"\"}]";

        /// <summary>
        /// Shared so that both the StoreSettings path and the view-model path must give the same
        /// result. A named colour is used by name, an empty name falls back to the hex value, and
        /// with both empty the colour is empty.
        /// </summary>
        private static void AssertLampColors(List<EventColor> colors)
        {
            Assert.Equal(3, colors.Count);
            Assert.Equal(FlagStatus.Busy, colors[0].Status);
            Assert.Equal(Color.Red, colors[0].Color);
            // Compared as ARGB values, so only the channels count.
            Assert.Equal(Color.FromArgb(255, 0, 255, 0).ToArgb(), colors[1].Color.ToArgb());
            Assert.Equal("#00FF00", colors[1].HexColor);
            Assert.True(colors[2].Color.IsEmpty);
        }

        [Fact]
        public void ReadsNamedAndHexOnlyLampColours()
        {
            var settings = new StoreSettings { EventColors = Colors };

            AssertLampColors(settings.FlagStatusColors);
        }

        [Fact]
        public void BadColourJsonGivesAnEmptyListAndKeepsTheText()
        {
            // Text that is not JSON, an unknown status name, or an entry without Color and
            // HexColor each give an empty list, while EventColors keeps the text unchanged.
            foreach (var bad in new[] { "not json", "[{\"Status\":\"Blue\",\"Color\":\"\",\"HexColor\":\"\"}]", "[{\"Status\":\"Busy\"}]" })
            {
                var settings = new StoreSettings { EventColors = bad };
                Assert.Empty(settings.FlagStatusColors);
                Assert.Equal(bad, settings.EventColors);
            }
            // Null text gives a null list, not an empty one.
            Assert.Null(new StoreSettings { EventColors = null }.FlagStatusColors);
        }

        [Fact]
        public void SettingsFromTheViewModelKeepItsValuesAndLampColours()
        {
            var model = new StoreSettingsViewModel { Name = "Shop", TIN = "123", Currency = "EUR", BagWeightLimit = 2.5f, TimeRestricted = "22:00", EventColors = Colors };

            // The constructor copies the view model's values except TimeRestricted, which comes
            // out as an empty string, and it parses the same colours.
            var settings = new StoreSettings(model);

            Assert.Equal("Shop", settings.Name);
            Assert.Equal("EUR", settings.Currency);
            Assert.Equal(2.5f, settings.BagWeightLimit);
            Assert.Equal("", settings.TimeRestricted);
            Assert.Equal(Colors, settings.EventColors);
            AssertLampColors(settings.FlagStatusColors);
        }

        [Fact]
        public void ViewModelParsesColoursAtOnce()
        {
            var model = new StoreSettingsViewModel { EventColors = "[{\"Status\":\"Warning\",\"Color\":\"Yellow\",\"HexColor\":\"#FFFF00\"}]" };
            // The view model parses whenever EventColors is assigned. Null clears the parsed list,
            // and bad JSON throws from the setter, whereas StoreSettings returns an empty list.
            Assert.Equal(Color.Yellow, Assert.Single(model.EventColorModel).Color);

            model.EventColors = null;
            Assert.Null(model.EventColorModel);
            Assert.ThrowsAny<JsonException>(() => model.EventColors = "not json");
        }

        [Fact]
        public void ConvertsBetweenColourAndHex()
        {
            // ColorToHex writes R, G and B as two uppercase hex digits each: 255, 0, 128 becomes
            // #FF0080.
            Assert.Equal("#FF0080", EventColor.ColorToHex(Color.FromArgb(255, 0, 128)));
            Assert.Equal(Color.FromArgb(255, 0, 255, 0).ToArgb(), EventColor.HexToColor("#00FF00").ToArgb());
            // Empty text gives the default Color, and a hex value with too many digits overflows
            // when parsed.
            Assert.Equal(new Color(), EventColor.HexToColor(""));
            Assert.Throws<OverflowException>(() => EventColor.HexToColor("#0000000000"));

            // Without hex text, the constructor derives it from the colour. Hex text that is given
            // is kept even when it does not match the colour.
            Assert.Equal("#FF0080", new EventColor(FlagStatus.Error, Color.FromArgb(255, 0, 128)).HexColor);
            Assert.Equal("#123456", new EventColor(FlagStatus.Error, Color.Red, "#123456").HexColor);
            // Alpha is dropped: an alpha of 10 still gives #FF0080.
            Assert.Equal("#FF0080", new MasterCheckoutStatus { StatusColor = Color.FromArgb(10, 255, 0, 128) }.HexColor);
        }

        [Fact]
        public void TerminalGivesTheHexColourOfAStatus()
        {
            var terminal = new TerminalWithShift();
            // With no colour list, the lookup throws ArgumentNullException. With a list, a status
            // missing from it gives null.
            Assert.Throws<ArgumentNullException>(() => terminal.GetStatusColor(FlagStatus.Busy));

            terminal.FlagStatusColors = new StoreSettings { EventColors = Colors }.FlagStatusColors;
            Assert.Equal("#00FF00", terminal.GetStatusColor(FlagStatus.Error));
            Assert.Null(terminal.GetStatusColor(FlagStatus.NoInternet));
        }
    }
}
