/*
 * Describes a terminal as a whole: its configuration, initialization flags, discovered devices,
 * service provider, and one property per device or business service, including IStoreService.
 * Setup is split across three steps: registering services with an IServiceCollection and
 * IConfiguration, initializing devices and services from a TerminalConfiguration, and
 * StartInitialization, which receives an ICheckoutLicense and an optional logger. Login follows
 * the start, End and On shape, with a TerminalConfiguration as its result.
 */
using BrilaLio.SelfCheckout.Entities.Models;
using BrilaLio.SelfCheckout.Entities.Models.Devices;
using BrilaLio.SelfCheckout.Entities.Models.Terminal;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using BrilaLio.SelfCheckout.License.Core;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;

namespace BrilaLio.SelfCheckout.Entities.Interfaces.Terminals {
    public interface ITerminal
    {
        TerminalConfiguration GetTerminalConfiguration();

        bool IsConfigurationWasSet { get; }

        bool IsTerminalInitialized { get; }

        List<BaseDevice> AvailableDevices { get; }

        IServiceProvider ServiceProvider { get; }

        ICashRecyclerService CashRecyclerService { get; }

        IBarcodeScannerService BarcodeScannerService { get; }

        IControlScalesService ControlScalesService { get; }

        IMagneticCardReaderService MagneticCardReaderService { get; }

        IFlagService FlagService { get; }

        IUserScalesService UserScalesService { get; }

        IStoreService StoreService { get; }

        IReceiptPrinterService ReceiptPrinterService { get; }

        IPosTerminalService PosTerminalService { get; }

        IFiscalPrinterService FiscalPrinterService { get; }

        ISessionService SessionService { get; }

        ITerminalService TerminalService { get; }

        ITerminalLogsSender TerminalLogsSender { get; }
        ITerminalAdminSessionService TerminalAdminSessionService { get; }

        IMultimediaService MultimediaService { get; }

        void LoadServicesToContainer(IServiceCollection collection, IConfiguration configuration);

        void InitDevices(TerminalConfiguration configuration);

        void InitServices(TerminalConfiguration configuration);

        /// <summary>
        /// logger defaults to null, so a caller may start initialization with only the license.
        /// </summary>
        void StartInitialization(ICheckoutLicense license, ILogger logger = null);

        /// <summary>
        /// ApiBoxVersion is the only settable property here. Every service and flag is read-only.
        /// </summary>
        string ApiBoxVersion { get; set; }

        #region Terminal Login
        Task Login();

        Task EndLogin(TerminalConfiguration terminalConfiguration);

        Func<TerminalConfiguration, Task> OnCompleteLogin { get; set; }
        #endregion

    }
}
