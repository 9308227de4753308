/*
 * Categories for terminal log entries, with fixed numbers. All at 0 stands apart, and the real
 * categories start at 10 with TerminalAuthorized and TerminalNotAuthorized at 11.
 */
namespace BrilaLio.SelfCheckout.Entities.Enums
{
    public enum TerminalLogCategory
    {
        /// <summary>
        /// Only for filtering (without full log category)
        /// </summary>
        All = 0,
        /// <summary>
        /// Occurs when terminal running in blocked mode is correctly Authorized in master checkout (B2C crons)
        /// </summary>
        TerminalAuthorized = 10,

        /// <summary>
        /// Occurs when terminal running in blocked mode can not be authorized in master checkout(B2C crons)
        /// </summary>
        TerminalNotAuthorized = 11,

        Warning = 12,

        Critical = 13,

        /// <summary>
        /// No member takes 14: Warning is 12 and Critical 13, and this one jumps to 15. The values
        /// are set by hand, so a new member needs an unused number.
        /// </summary>
        ProductAcceptIncorectWeight = 15,

        UiException = 16,

        OK = 17,

        Error = 18,

        /// <summary>
        /// Returns when product weight updated by scanning attached to product tag(update product weight protocol)
        /// </summary>
        ProductWeightAcceptedByTag = 19
    }
}
