/*
 * Link between the till and the store's master checkout. Init sets it up, Configure receives the
 * IServiceCollection so it can add services, and OnStop shuts it down. Shifts are opened, closed
 * and looked up per terminal, and the lock state and master checkout status are exposed through
 * properties and callbacks.
 */
using Microsoft.Extensions.DependencyInjection;
using BrilaLio.SelfCheckout.Entities.Models;
using BrilaLio.SelfCheckout.Entities.Models.Terminal;
using System;
using System.Threading.Tasks;

namespace BrilaLio.SelfCheckout.Entities.Interfaces.Stores
{
    public interface IStoreIntegration
    {
        bool IsLocked { get; set; }
        string LockedReason { get; }
        Task Init();
        Task Configure(IServiceCollection services);
        void OnStop();
        Action<Guid, Exception, bool> OnErrorOccured { get; set; }
        Action<MasterCheckoutStatus> OnMasterCheckoutStatusChanged { get; set; }
        Action<MasterCheckoutStatus> OnGetCurrentMasterCheckoutStatus { get; set; }
        /// <summary>
        /// RequestUpdateMasterDb reports its outcome by calling the given callback with a bool, not
        /// through its own Task result.
        /// </summary>
        Task RequestUpdateMasterDb(Func<bool, Task> onUpdateFinished);
        Task SyncronizeMasterReceipts(IdDateTime period);
        Task<TerminalShift> OpenShift(Guid terminalId, Guid userId);
        Task<bool> CloseShift(TerminalShift terminalShift);
        Task<TerminalShiftViewModel> GetCurrentShiftForTerminal(Guid terminalId);
    }
}
