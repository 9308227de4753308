namespace BrilaLio.SelfCheckout.Entities.Enums
{
    /// <summary>
    /// Top Products mode which means where and how to know what products are "TOP"
    /// </summary>
    public enum TopProductsMode
    {
        /// <summary>
        /// Top Products are automatically detected by sales
        /// </summary>
        Auto,
        /// <summary>
        /// Hybrid mode. "Auto" + "Manual"
        /// </summary>
        Mix,
        /// <summary>
        /// Top Products are setted manually by user
        /// </summary>
        Manual
    }
}
