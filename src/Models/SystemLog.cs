/*
 * Log record for a system-level message, holding its level, host, stack trace, an optional user id
 * and a creation time.
 */
using System;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class SystemLog
    {
        public Guid Id { get; set; }
        public Guid? UserId { get; set; }
        public string Level { get; set; }
        public string Message { get; set; }
        public string Host { get; set; }
        public string StackTrace { get; set; }
        public DateTime CreatedAt { get; set; }
    }
}
