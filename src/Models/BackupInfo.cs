/*
 * Backup summary: the last backup kept as a string, plus its status.
 */
using BrilaLio.SelfCheckout.Entities.Enums;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class BackupInfo
    {
        public string LastBackup { get; set; }
        public BackupStatus Status { get; set; }
    }
}
