namespace BrilaLio.SelfCheckout.Entities.Enums
{
    /// <summary>
    /// Represents status of shared cash recycler
    /// </summary>
    public enum SharedCashRecyclerStatus
    {
        /// <summary>
        /// Recycler is alive and has capacity to get money
        /// </summary>
        Ready,
        /// <summary>
        /// Recycler is not working or dont have capacity to get money
        /// </summary>
        NotReady,
        /// <summary>
        /// Recycler is alive but currently proceeding another request
        /// </summary>
        Busy
    }
}
