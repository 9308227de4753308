/*
 * Holds backup state in memory. It starts with no current or last backup and an Unknown status
 * until these are set.
 */
using BrilaLio.SelfCheckout.Entities.Enums;

namespace BrilaLio.SelfCheckout.Entities
{
    public class InMemoryDatabase
    {
        public string CurrentBackup { get; set; }
        public string LastBackup { get; set; }
        public BackupStatus Status { get; set; }

        public InMemoryDatabase()
        {
            CurrentBackup = null;
            LastBackup = null;
            Status = BackupStatus.Unknown;
        }
    }
}
