/*
 * Names the states tracked for the flag lamp, from the normal busy and free states through
 * warnings, errors and age checks to no internet and being switched off.
 */
namespace BrilaLio.SelfCheckout.Entities.ApplicationService.FlagLamp
{
    public enum FlagStatus
    {
        /// <summary>
        /// Busy means: Main functions, If no errors and no weight on platform
        /// </summary>
        Busy,
        /// <summary>
        /// Free means: All functions is busy
        /// </summary>
        Free,
        /// <summary>
        /// Warning means: Main functions, If warnings exist and no weight on platform
        /// </summary>
        Warning,
        /// <summary>
        /// Error means: Main functions, If errors exist
        /// </summary>
        Error,
        /// <summary>
        /// Start state: Flag state after initialization
        /// </summary>
        Start,
        /// <summary>
        /// Item is age restricted and need to ask user owner
        /// </summary>
        AgeRestricted,
        /// <summary>
        /// Restricted connection to the internet
        /// </summary>
        NoInternet,
        /// <summary>
        /// Disable has no description. No value is set by hand, so Busy is 0 and Disable is 7, and
        /// inserting a member shifts every later number.
        /// </summary>
        Disable,

    }
}
