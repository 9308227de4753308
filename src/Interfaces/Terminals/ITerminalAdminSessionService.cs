/*
 * Models an administrator session on the terminal and the shift it manages. A session starts from
 * either a login and password or a barcode, and its outcome is an IdentityAuthModel passed to
 * EndStartSession and OnEndStartSessionCompleted. Closing, opening and reading the current shift
 * follow the same start, End and On shape. Their result is a TerminalShiftViewModel, except for
 * closing, whose callback takes no argument.
 */
using BrilaLio.SelfCheckout.Entities.Models.Terminal;
using BrilaLio.SelfCheckout.Entities.Session;
using BrilaLio.SelfCheckout.Entities.ViewModels;
using System;
using System.Threading.Tasks;

namespace BrilaLio.SelfCheckout.Entities.Interfaces.Terminals
{
    public interface ITerminalAdminSessionService
    {
        IdentityAuthModel User { get; set; }
        TerminalShiftViewModel CurrenTerminalShift { get; set; }
        bool IsStarted { get; }
        bool IsShiftOpened { get; set; }
        /// <summary>
        /// This is a synchronous Action&lt;bool&gt;, unlike the Func-returning-Task callbacks
        /// below.
        /// </summary>
        Action<bool> OnTerminalAdminSessionStarted { get; set; }

        /// <summary>
        /// StopSession is synchronous and reports a bool.
        /// </summary>
        bool StopSession();
        Task StartSession(string login, string password);
        Task StartSession(string barcode);

        #region Get User

        Task EndStartSession(IdentityAuthModel user);
        Func<IdentityAuthModel, Task> OnEndStartSessionCompleted { get; set; }
        #endregion

        void SetNewAuthToken(string newToken);

        #region Close Shift

        Task CloseShift();
        Task EndCloseShift();
        Func<Task> OnEndCloseShiftCompleted { get; set; }
        #endregion

        #region Open Shift
        Task OpenShift();
        Task EndOpenShift(TerminalShiftViewModel model);
        Func<TerminalShiftViewModel, Task> OnEndOpenShiftCompleted { get; set; }
        #endregion

        #region Get Current Shift

        Task GetCurrentShiftForTerminal();
        Task EndGetCurrentShiftForTerminal(TerminalShiftViewModel model);
        Func<TerminalShiftViewModel, Task> OnEndGetCurrentShiftForTerminalCompleted { get; set; }
        #endregion

        Action<SessionProducts> OnAdminProductsListChanged { get; set; }
    }
}
