/*
 * Records, for one terminal, the version strings of its terminal web API, UI, API box and master
 * web API, with the time the record was made.
 */
using System;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class SystemVersionInfo
    {
        public Guid TerminalId { get; set; }
        public string TerminalWebApiVersion { get; set; }
        public string UiVersion { get; set; }
        public string ApiBoxVersion { get; set; }
        public string MasterWebApiVersion { get; set; }
        public DateTime CreatedAt { get; set; }  
    }
}
