using System.Collections.Generic;
using System.IO;
using BrilaLio.SelfCheckout.Entities.Enums.Device;
using BrilaLio.SelfCheckout.Entities.Interfaces.Devices;
using BrilaLio.SelfCheckout.Entities.Models.Devices;
using BrilaLio.SelfCheckout.Entities.Models.Terminal;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace BrilaLio.SelfCheckout.Entities.Tests
{
    /// <summary>Loading a terminal's device drivers from the stand-in driver assembly.</summary>
    public class DeviceResolverTests
    {
        private const string StandIn = "BrilaLio.SelfCheckout.ApiBox.dll";

        /// <summary>
        /// A repeated key keeps its last value, and no pairs give an empty configuration, which
        /// leaves the resolver's defaults in force.
        /// </summary>
        private static IConfiguration Config(params (string key, string value)[] values)
        {
            var pairs = new Dictionary<string, string>();
            foreach (var (key, value) in values)
            {
                pairs[key] = value;
            }
            return new ConfigurationBuilder().AddInMemoryCollection(pairs).Build();
        }

        /// <summary>
        /// Name is left unset, and the facts still resolve devices, so matching does not depend on
        /// it.
        /// </summary>
        private static BaseDevice Device(DeviceType type, string dllPath) => new BaseDevice { DeviceType = type, DllPath = dllPath };

        [Fact]
        public void ResolvesRegistersAndCachesAConfiguredScanner()
        {
            var terminal = new TerminalConfiguration { Devices = new List<BaseDevice> { Device(DeviceType.BuildInBarcodeScanner, StandIn) } };
            var services = new ServiceCollection();
            var cache = new ResolvedDevices();

            var resolver = new DeviceResolver<IBarcodeScanner>(terminal, services, Config(), cache);

            Assert.NotNull(resolver.Device);
            Assert.Null(resolver.LoadException);
            Assert.Equal(DeviceConnectionStatus.Enabled, resolver.Device.Init());
            // The instance is cached under the requested interface and registered so that the
            // built provider returns the same object, and no other interface is resolved as a side
            // effect.
            Assert.Same(resolver.Device, cache[typeof(IBarcodeScanner)]);
            Assert.Same(resolver.Device, services.BuildServiceProvider().GetService<IBarcodeScanner>());
            Assert.False(cache.ContainsKey(typeof(IControlScales)));
        }

        [Fact]
        public void ATypeThatIsNotConfiguredGivesNull()
        {
            var cache = new ResolvedDevices { [typeof(IFlagLamp)] = new object() };
            var devices = new List<BaseDevice> { Device(DeviceType.BuildInBarcodeScanner, StandIn) };

            // This overload takes the device list directly instead of a TerminalConfiguration.
            var resolver = new DeviceResolver<IFlagLamp>(devices, new ServiceCollection(), Config(), cache);

            Assert.Null(resolver.Device);
            // Even though the cache already holds an object for IFlagLamp, no matching device
            // means a null Device, and the existing cache entry is left in place.
            Assert.True(cache.ContainsKey(typeof(IFlagLamp)));
            Assert.Null(resolver.LoadException);
        }

        [Fact]
        public void ApiBoxLoadsFromItsOwnPathWhateverTheDevicePath()
        {
            var devices = new List<BaseDevice> { Device(DeviceType.ControlScales, "missing-driver.dll") };
            // With ApiBox:IsUsed true the driver loads from ApiBox:DllPath, so the device's own
            // missing path is never tried.
            var config = Config(("ApiBox:IsUsed", "true"), ("ApiBox:DllPath", StandIn));

            var resolver = new DeviceResolver<IControlScales>(devices, new ServiceCollection(), config, new ResolvedDevices());

            Assert.Null(resolver.LoadException);
            Assert.NotNull(resolver.Device);
        }

        [Fact]
        public void OneInstanceServesBothConfiguredInterfaces()
        {
            var devices = new List<BaseDevice> { Device(DeviceType.BuildInBarcodeScanner, StandIn), Device(DeviceType.ControlScales, StandIn) };
            var services = new ServiceCollection();
            var cache = new ResolvedDevices();

            var scanner = new DeviceResolver<IBarcodeScanner>(devices, services, Config(), cache);
            var scales = new DeviceResolver<IControlScales>(devices, services, Config(), cache);

            Assert.NotNull(scanner.Device);
            // The shared cache lets the scales resolver return the very instance loaded for the
            // scanner, which works because ApiBoxDevice implements both interfaces.
            Assert.Same(scanner.Device, scales.Device);
            Assert.Null(scales.LoadException);
        }

        [Fact]
        public void AFailedLoadGivesNullWithLoadExceptionOrThrowsWhenAsked()
        {
            var devices = new List<BaseDevice> { Device(DeviceType.BuildInBarcodeScanner, "missing-driver.dll") };

            var resolver = new DeviceResolver<IBarcodeScanner>(devices, new ServiceCollection(), Config(), new ResolvedDevices());

            Assert.Null(resolver.Device);
            // By default a failed load is not thrown: Device is null and LoadException keeps the
            // FileNotFoundException.
            Assert.IsType<FileNotFoundException>(resolver.LoadException);

            var throwing = Config(("DeviceResolver:ThrowLoadDeviceException", "true"));
            var cache = new ResolvedDevices();
            Assert.Throws<FileNotFoundException>(() => new DeviceResolver<IBarcodeScanner>(devices, new ServiceCollection(), throwing, cache));
            // With ThrowLoadDeviceException set the exception propagates, yet the cache is still
            // left with a null entry for the type, so reading that key does not throw.
            Assert.Null(cache[typeof(IBarcodeScanner)]);
        }
    }
}
