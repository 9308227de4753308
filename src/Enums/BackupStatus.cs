/*
 * Results of a database restore. Unknown is 0, so an unset field holds Unknown.
 */
namespace BrilaLio.SelfCheckout.Entities.Enums
{
    /// <summary>
    /// Status of restoring DB from backup file
    /// </summary>
    public enum BackupStatus
    {
        Unknown,
        /// <summary>
        /// File not found or file is not valid
        /// </summary>
        Error,
        Success
    }
}
