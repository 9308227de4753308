/*
 * Checks TerminalConfiguration: setting TerminalLockStateInformation raises the locked-status and
 * lock-state callbacks. It also checks the TerminalLockStateInformation presets and the LockedBy
 * factory, device lookup by type, and what each constructor sets for control scales and store
 * settings.
 */
using System.Collections.Generic;
using BrilaLio.SelfCheckout.Entities.Enums;
using BrilaLio.SelfCheckout.Entities.Enums.Device;
using BrilaLio.SelfCheckout.Entities.Models.Devices;
using BrilaLio.SelfCheckout.Entities.Models.Terminal;

namespace BrilaLio.SelfCheckout.Entities.Tests
{
    /// <summary>A terminal's configuration and lock state.</summary>
    public class TerminalConfigurationTests
    {
        [Fact]
        public void LockStateChangesRaiseBothEventsAndNullUnlocks()
        {
            var configuration = new TerminalConfiguration();
            var locked = new List<bool>();
            var states = new List<TerminalLockStateInformation>();
            // Both callbacks receive a second argument that these tests ignore.
            configuration.OnTerminalLockedStatusChanged = (isLocked, stack) => locked.Add(isLocked);
            configuration.OnTerminalLockStateInformationChanged = (state, stack) => states.Add(state);

            // A new configuration starts in an unlocked state, not null.
            Assert.False(configuration.TerminalLockStateInformation.IsTerminalLocked);
            configuration.TerminalLockStateInformation = TerminalLockStateInformation.ShiftClosed;
            Assert.Equal(TerminalLockStateCommentType.ShiftClosed, configuration.TerminalLockStateInformation.CommentType);
            // Null is replaced by an unlocked state. The getter then returns that state, and the
            // second callback receives it.
            configuration.TerminalLockStateInformation = null;

            // Each of the two assignments fired both callbacks once, with locked true and then
            // false.
            Assert.Equal(new[] { true, false }, locked);
            Assert.Equal(2, states.Count);
            Assert.False(states[1].IsTerminalLocked);
            Assert.Same(states[1], configuration.TerminalLockStateInformation);
        }

        [Fact]
        public void PresetsAreNewInstancesAndLockedByLocksWithItsType()
        {
            // Each read of a preset builds a new instance.
            Assert.NotSame(TerminalLockStateInformation.Unknown, TerminalLockStateInformation.Unknown);
            Assert.False(TerminalLockStateInformation.Unlocked.IsTerminalLocked);
            var preset = TerminalLockStateInformation.FiscalPrinter72HNoInternet;
            Assert.True(preset.IsTerminalLocked);
            Assert.Equal(TerminalLockStateCommentType.FiscalPrinter72HNoInternet, preset.CommentType);
            // LockedBy gives a locked state of the given type with no comment.
            var lockedBy = TerminalLockStateInformation.LockedBy(TerminalLockStateCommentType.DeviceMalfunction);
            Assert.True(lockedBy.IsTerminalLocked);
            Assert.Null(lockedBy.Comment);
        }

        [Fact]
        public void FindsTheFirstDeviceOfAType()
        {
            var configuration = new TerminalConfiguration();
            Assert.Null(configuration.GetByDeviceType(DeviceType.Flag));

            var first = new BaseDevice { DeviceType = DeviceType.Flag, Name = "first" };
            configuration.Devices = new List<BaseDevice> { BaseDevice.EmptyDevice(DeviceType.ControlScales), first, new BaseDevice { DeviceType = DeviceType.Flag } };

            // The first match in list order is returned. No match gives null, as does a new
            // configuration with no devices set.
            Assert.Same(first, configuration.GetByDeviceType(DeviceType.Flag));
            Assert.Null(configuration.GetByDeviceType(DeviceType.PosTerminal));
            var empty = configuration.GetByDeviceType(DeviceType.ControlScales);
            // EmptyDevice gives a device that is NotConnected, enabled, and without a DllPath.
            Assert.Equal(DeviceConnectionStatus.NotConnected, empty.Status);
            Assert.True(empty.IsEnabled);
            Assert.Null(empty.DllPath);
        }

        [Fact]
        public void ConstructorTakesControlScalesFromTheTerminalOrAssumesThem()
        {
            // IsUsedControlScales is taken from the terminal, and a null terminal gives true. The
            // terminal constructor creates StoreSettings, while the parameterless one leaves it
            // null.
            var withTerminal = new TerminalConfiguration(new Terminal { IsUsedControlScales = false });
            Assert.False(withTerminal.IsUsedControlScales);
            Assert.NotNull(withTerminal.StoreSettings);
            Assert.True(new TerminalConfiguration(null).IsUsedControlScales);
            Assert.Null(new TerminalConfiguration().StoreSettings);
        }
    }
}
