/*
 * Tests the display models built from terminals and shifts: copying a terminal into
 * TerminalExtended and TerminalWithShift, the ShiftTime text, TerminalShiftViewModel and
 * TerminalLog.CategoryDescription. Each test builds a model from known values and asserts which
 * properties are copied or how they are formatted. NewTerminal supplies the shared source
 * terminal.
 */
using System;
using BrilaLio.SelfCheckout.Entities.Enums;
using BrilaLio.SelfCheckout.Entities.Enums.Device;
using BrilaLio.SelfCheckout.Entities.Models.Terminal;

namespace BrilaLio.SelfCheckout.Entities.Tests
{
    /// <summary>Terminals and shifts for display.</summary>
    public class TerminalDisplayTests
    {
        /// <summary>
        /// Every field gets a non-default value, including the Alarm status and both true flags, so
        /// a field that is not copied shows up as a mismatch.
        /// </summary>
        private static Terminal NewTerminal() => new Terminal { Id = Guid.NewGuid(), SerialNumber = "S1", DisplayName = "T1", Model = "M", CustomId = "c", Status = TerminalSatusType.Alarm, IsAlcoholAllowed = true, Active = true };

        [Fact]
        public void CopiesATerminalWithItsShiftTimes()
        {
            // The shift times are based on today's date because the expected text shows times
            // only; 17.5 hours is 17:30.
            var today = DateTime.Now.Date;
            var source = new TerminalExtended(NewTerminal()) { ShiftOpenedAt = today.AddHours(8), ShiftClosedAt = today.AddHours(17.5), ShiftStatus = ShiftStatusType.Opened, UiVersion = "2.1" };

            // Copying a TerminalExtended rather than a plain Terminal checks that the shift fields
            // and UiVersion carry over along with the terminal fields.
            var copy = new TerminalExtended(source);

            Assert.Equal("08:00 - 17:30", copy.ShiftTime);
            Assert.Equal("T1", copy.DisplayName);
            Assert.Equal("c", copy.CustomId);
            Assert.Equal("2.1", copy.UiVersion);
            Assert.Equal(ShiftStatusType.Opened, copy.ShiftStatus);
        }

        [Fact]
        public void ShiftTimeShowsTheDateOfOtherDaysAndADashWithoutTimes()
        {
            // A fixed past date is not today, so the expected text includes the date as dd/MM/yy;
            // with no closing time it ends right after " - ".
            var opened = new DateTime(2024, 2, 1, 8, 0, 0);
            Assert.Equal($"{opened:dd/MM/yy HH:mm} - ", new TerminalExtended { ShiftOpenedAt = opened }.ShiftTime);
            // With neither time set, the text is a single dash.
            Assert.Equal("-", new TerminalExtended(NewTerminal()).ShiftTime);
            // Only a closing time today gives just "09:15" (9.25 hours), with no dash.
            Assert.Equal("09:15", new TerminalExtended { ShiftClosedAt = DateTime.Now.Date.AddHours(9.25) }.ShiftTime);
        }

        [Fact]
        public void TerminalWithShiftCopiesAllButCustomId()
        {
            var terminal = NewTerminal();

            var copy = new TerminalWithShift(terminal);

            Assert.Equal(terminal.Id, copy.Id);
            Assert.Equal("S1", copy.SerialNumber);
            Assert.Equal(TerminalSatusType.Alarm, copy.Status);
            Assert.True(copy.IsAlcoholAllowed && copy.Active);
            // CustomId is expected to stay null even though the source has "c".
            Assert.Null(copy.CustomId);
        }

        [Fact]
        public void ShiftViewModelCopiesTheShift()
        {
            var shift = new TerminalShift { Id = Guid.NewGuid(), TerminalId = Guid.NewGuid(), OpenedAt = DateTime.Now, OpenedBy = Guid.NewGuid(), ClosedBy = Guid.NewGuid() };

            var model = new TerminalShiftViewModel(shift);

            Assert.Equal(shift.Id, model.Id);
            Assert.Equal(shift.TerminalId, model.TerminalId);
            Assert.Equal(shift.OpenedAt, model.OpenedAt);
            Assert.Equal(shift.ClosedBy, model.ClosedBy);
            // ClosedAt was never set on the shift, and FirstName is not filled from it.
            Assert.Null(model.ClosedAt);
            Assert.Null(model.FirstName);
        }

        [Fact]
        public void LogCategoryDescriptionJoinsDeviceAndCategory()
        {
            // The device type name and the category name are joined with no separator.
            Assert.Equal("FlagError", new TerminalLog { DeviceType = DeviceType.Flag, Category = TerminalLogCategory.Error }.CategoryDescription);
            // With no device type set, only the category name is expected.
            Assert.Equal("Warning", new TerminalLog { Category = TerminalLogCategory.Warning }.CategoryDescription);
        }
    }
}
