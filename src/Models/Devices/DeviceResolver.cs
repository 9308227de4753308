/*
 * Loads device drivers from assemblies and records them in a shared map from interface type to
 * instance. Each resolver targets one device interface: it finds the last matching entry in the
 * device list and loads the assembly at that entry's path, or at a configured shared path for some
 * types. It picks the first exported type that implements the interface and registers one instance
 * as a singleton under each of that type's device interfaces. The shared ResolvedDevices map is
 * passed between resolvers, so an interface already present is skipped, and a driver with several
 * interfaces fills several slots at once. Failures are stored in LoadException and rethrown only
 * when configuration asks for it.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using BrilaLio.SelfCheckout.Entities.Enums.Device;
using BrilaLio.SelfCheckout.Entities.Interfaces.Devices;
using BrilaLio.SelfCheckout.Entities.Models.Terminal;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace BrilaLio.SelfCheckout.Entities.Models.Devices
{
    /// <summary>
    /// Shared between resolvers. A key with a null value means there is no configured device or the
    /// load failed for that interface.
    /// </summary>
    public class ResolvedDevices : Dictionary<Type, object>
    {
    }

    public class DeviceResolver<TDeviceInterface> where TDeviceInterface : class, IBaseDevice
    {
        private IConfiguration _configuration;

        private ResolvedDevices _resolvedInstances;

        /// <summary>
        /// Resolution runs inside the constructor, so Device and LoadException are ready as soon as
        /// it returns.
        /// </summary>
        public DeviceResolver(TerminalConfiguration terminalConfiguration, IServiceCollection collection, IConfiguration configuration, ResolvedDevices resolvedDevices)
        {
            _resolvedInstances = resolvedDevices;
            Resolve(terminalConfiguration.Devices, collection, configuration);
        }

        public DeviceResolver(List<BaseDevice> devices, IServiceCollection collection, IConfiguration configuration, ResolvedDevices resolvedDevices)
        {
            _resolvedInstances = resolvedDevices;
            Resolve(devices, collection, configuration);
        }

        private void Resolve(List<BaseDevice> devices, IServiceCollection collection, IConfiguration configuration)
        {
            try
            {
                // Assigned first because the catch block reads _throwException through this field.
                _configuration = configuration;
                // FindLastIndex means that when a type appears more than once, the last entry
                // wins. An interface missing from _typeDictionary throws KeyNotFoundException
                // here, and the catch turns that into a null slot.
                var index = devices.FindLastIndex(f => f.DeviceType == _typeDictionary[typeof(TDeviceInterface)]);
                // No configured device of this type, so the slot is set to null even if an earlier
                // resolver filled it.
                if (index == -1)
                {
                    if (_resolvedInstances.ContainsKey(typeof(TDeviceInterface)))
                    {
                        _resolvedInstances[typeof(TDeviceInterface)] = null;
                    }
                    else
                    {
                        _resolvedInstances.Add(typeof(TDeviceInterface), null);
                    }
                    return;
                }
                var device = devices[index];
                // Another resolver has already filled this slot, for example through a driver with
                // several interfaces, so the assembly is not loaded again.
                if (_resolvedInstances.ContainsKey(typeof(TDeviceInterface)))
                {
                    return;
                }
                var dllPath = device.DllPath;
                // When ApiBox:IsUsed is true, scanner, scale and flag types load from
                // ApiBox:DllPath instead of the device's own path.
                if (_isUsedApiBox && _apiBoxDeviceTypes.Contains(_typeDictionary[typeof(TDeviceInterface)]))
                {
                    dllPath = configuration.GetValue<string>("ApiBox:DllPath");
                }
                // Relative paths are resolved against the application base directory.
                dllPath = Path.IsPathRooted(dllPath) ? dllPath : Path.Combine(AppContext.BaseDirectory, dllPath);
                // First throws InvalidOperationException if no exported type implements the
                // interface, and the catch records it.
                var devicesType = Assembly.LoadFrom(dllPath)
                    .GetExportedTypes()
                    .First(t => typeof(TDeviceInterface).IsAssignableFrom(t));
                // A type that implements several device interfaces gets one instance shared by all
                // of them.
                var interfaces = devicesType.GetInterfaces();
                object instance = null;
                foreach(var @interface in interfaces)
                {
                    // Skips IBaseDevice and any interface it extends, so those are never
                    // registered or mapped.
                    if(@interface.IsAssignableFrom(typeof(object)) || @interface.IsAssignableFrom(typeof(IBaseDevice)))
                    {
                        continue;
                    }
                    if (instance == null)
                    {
                        // Only the first interface builds an instance, and the later interfaces
                        // reuse it. The provider built here only supplies constructor arguments;
                        // the instance itself is registered, so the application's final provider
                        // hands out this same driver.
                        instance = ActivatorUtilities.CreateInstance(collection.BuildServiceProvider(), devicesType);
                    }
                    // Registers the same instance as a singleton for every remaining interface.
                    collection.AddSingleton(@interface, instance);
                    // Puts the instance in the shared map only if the device list has an entry of
                    // that interface's type. An interface missing from _typeDictionary throws
                    // here, and the catch records the error.
                    if(devices.FirstOrDefault(f => f.DeviceType == _typeDictionary[@interface]) != null)
                    {
                        _resolvedInstances.Add(@interface, instance);
                    }
                    
                }
            }
            catch (Exception ex)
            {
                // Keeps the slot present so that Device returns null instead of throwing
                // KeyNotFoundException.
                if(!_resolvedInstances.ContainsKey(typeof(TDeviceInterface)))
                {
                    _resolvedInstances.Add(typeof(TDeviceInterface), null);
                }
                // Keeps the error readable through LoadException even when it is not rethrown.
                LoadException = ex;
                if (_throwException)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Read from DeviceResolver:ThrowLoadDeviceException; a missing key reads as false.
        /// </summary>
        private bool _throwException => _configuration.GetValue<bool>("DeviceResolver:ThrowLoadDeviceException");
        /// <summary>
        /// Reads as false when no configuration is set or the key is missing.
        /// </summary>
        private bool _isUsedApiBox => _configuration?.GetValue<bool>("ApiBox:IsUsed") ?? false;

        /// <summary>
        /// Maps each supported interface to the DeviceType used to match entries in the device
        /// list.
        /// </summary>
        private static readonly Dictionary<Type, DeviceType> _typeDictionary = new Dictionary<Type, DeviceType>()
        {
            {typeof(IControlScales), DeviceType.ControlScales },
            {typeof(IUserScales), DeviceType.UserScales },
            {typeof(IBarcodeScanner), DeviceType.BuildInBarcodeScanner },
            {typeof(ICashRecycler), DeviceType.CashRecyclers },
            {typeof(IFlagLamp), DeviceType.Flag },
            {typeof(IPosTerminal), DeviceType.PosTerminal },
            {typeof(IReceiptPrinter), DeviceType.ReceiptPrinter },
            {typeof(IFiscalPrinter), DeviceType.FiscalPrinter },
            {typeof(IMagneticCardReader), DeviceType.MagneticCardReader },
        };

        /// <summary>
        /// Device types that take their assembly from ApiBox:DllPath when ApiBox:IsUsed is true.
        /// </summary>
        private static readonly List<DeviceType> _apiBoxDeviceTypes = new List<DeviceType>()
        {
            DeviceType.BuildInBarcodeScanner,
            DeviceType.ControlScales,
            DeviceType.UserScales,
            DeviceType.Flag
        };

        /// <summary>
        /// Casts this resolver's slot in the shared map; it is null when no device is configured or
        /// the load failed.
        /// </summary>
        public TDeviceInterface Device => (TDeviceInterface)_resolvedInstances[typeof(TDeviceInterface)];
        public Exception LoadException { get; private set; }
    }
}
