/*
 * Recycler configuration holding a remote endpoint string, a local listening IP and port, and a
 * timeout span.
 */
using System;

namespace BrilaLio.SelfCheckout.Entities.CashRecycler.Devices
{
    public class GloryConfiguration : ICashRecyclerConfiguration
    {
        public string EndPoint { get; set; }
        public string ListeningIp { get; set; }
        public TimeSpan TimeOut { get; set; }
        public int ListeningPort { get; set; }
    }
}
