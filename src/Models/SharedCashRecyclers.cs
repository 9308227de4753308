/*
 * Tracks which terminal holds each shared cash recycler through one process-wide instance, whose
 * calls take turns on it. A terminal checks IsReady, claims the recycler with StartPayment, which
 * tells whether the claim holds, and releases it with
 * PaymentDone, found by terminal serial, or FreeCashRecycler, found by recycler id;
 * CanCancelPayment tells whether that terminal may abort. IsReady, FreeCashRecycler and
 * StartPayment add an unknown recycler id on first use.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using BrilaLio.SelfCheckout.Entities.Enums;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    /// <summary>
    /// IsReady is derived from Status; TerminalSerialNumber names the holding terminal while Status
    /// is Busy.
    /// </summary>
    public class SharedCashRecycler
    {
        public string CashRecyclerId { get; set; }
        public string TerminalSerialNumber { get; set; }
        public SharedCashRecyclerStatus Status { get; set; }
        public bool IsReady => Status == SharedCashRecyclerStatus.Ready;
    }

    public class SharedCashRecyclers
    {
        public List<SharedCashRecycler> CashRecyclers { get; set; }

        /// <summary>
        /// Private, so Instance is the only object of this type.
        /// </summary>
        private SharedCashRecyclers()
        {
            CashRecyclers = new List<SharedCashRecycler>();
        }

        /// <summary>
        /// Created by the static initializer before first use, so Instance is never null.
        /// </summary>
        static SharedCashRecyclers _instance = new SharedCashRecyclers();
        public static SharedCashRecyclers Instance => _instance;

        /// <summary>
        /// Returns the stored readiness; an unknown id is registered as Ready and reported true, so
        /// the first query for a recycler always succeeds.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public bool IsReady(string cashRecyclerId)
        {
            SharedCashRecycler sharedCashRecycler = CashRecyclers.FirstOrDefault(c => c.CashRecyclerId == cashRecyclerId);

            if (sharedCashRecycler != null)
            {
                return sharedCashRecycler.IsReady;
            }
            else
            {
                CashRecyclers.Add(new SharedCashRecycler()
                {
                    CashRecyclerId = cashRecyclerId,
                    Status = SharedCashRecyclerStatus.Ready
                });

                return true;
            }
        }

        /// <summary>
        /// Releases by recycler id whichever terminal holds it, registering an unknown id as Ready.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void FreeCashRecycler(string cashRecyclerId)
        {
            SharedCashRecycler sharedCashRecycler = CashRecyclers.FirstOrDefault(c => c.CashRecyclerId == cashRecyclerId);

            if (sharedCashRecycler != null)
            {
                sharedCashRecycler.TerminalSerialNumber = string.Empty;
                sharedCashRecycler.Status = SharedCashRecyclerStatus.Ready;
            }
            else
            {
                CashRecyclers.Add(new SharedCashRecycler()
                {
                    CashRecyclerId = cashRecyclerId,
                    TerminalSerialNumber = string.Empty,
                    Status = SharedCashRecyclerStatus.Ready
                });
            }
        }

        /// <summary>
        /// Claims the recycler for this terminal only when it is Ready; when another terminal holds
        /// it, the call changes nothing and returns false, so a terminal pays only on true. An
        /// unknown id is added already Busy for this terminal.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public bool StartPayment(string cashRecyclerId, string terminalSerialNumber)
        {
            SharedCashRecycler sharedCashRecycler = CashRecyclers.FirstOrDefault(c => c.CashRecyclerId == cashRecyclerId);

            if (sharedCashRecycler != null)
            {
                if (sharedCashRecycler.IsReady)
                {
                    sharedCashRecycler.Status = SharedCashRecyclerStatus.Busy;
                    sharedCashRecycler.TerminalSerialNumber = terminalSerialNumber;
                }
                return sharedCashRecycler.Status == SharedCashRecyclerStatus.Busy && sharedCashRecycler.TerminalSerialNumber == terminalSerialNumber;
            }
            else
            {
                CashRecyclers.Add(new SharedCashRecycler()
                {
                    CashRecyclerId = cashRecyclerId,
                    TerminalSerialNumber = terminalSerialNumber,
                    Status = SharedCashRecyclerStatus.Busy
                });
                return true;
            }
        }

        /// <summary>
        /// Releases the first recycler held by this serial number; when none matches, nothing
        /// happens.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void PaymentDone(string terminalSerialNumber)
        {
            SharedCashRecycler sharedCashRecycler = CashRecyclers.FirstOrDefault(c => c.TerminalSerialNumber == terminalSerialNumber);

            if (sharedCashRecycler != null)
            {
                sharedCashRecycler.TerminalSerialNumber = string.Empty;
                sharedCashRecycler.Status = SharedCashRecyclerStatus.Ready;
            }
        }

        /// <summary>
        /// True when the recycler is unknown or Busy for this same terminal; false when it is Ready
        /// or held by another terminal, e.g. R1 Busy for T1 gives true for T1 and false for T2.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public bool CanCancelPayment(string cashRecyclerId, string terminalSerialNumber)
        {
            SharedCashRecycler sharedCashRecycler = CashRecyclers.FirstOrDefault(c => c.CashRecyclerId == cashRecyclerId);

            if (sharedCashRecycler == null || (!sharedCashRecycler.IsReady && sharedCashRecycler.TerminalSerialNumber == terminalSerialNumber))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
