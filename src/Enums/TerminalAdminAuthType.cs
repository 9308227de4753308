/*
 * Ways an administrator can authenticate at the terminal. All is 3, which is Credentials (1) plus
 * Code (2), though the enum is not marked as flags.
 */
using System.ComponentModel.DataAnnotations;

namespace BrilaLio.SelfCheckout.Entities.Enums
{
    /// <summary>
    /// Type of Administrator authentication
    /// </summary>
    public enum TerminalAdminAuthType
    {
        [Display(Name = "Credentials")]
        Credentials = 1,

        [Display(Name = "Code")]
        Code = 2,

        [Display(Name = "All")]
        All = 3
    }
}
