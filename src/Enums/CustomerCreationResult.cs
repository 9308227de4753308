/*
 * Result codes for inserting a customer: Ok is 0, and a duplicate customer code is 1.
 */
namespace BrilaLio.SelfCheckout.Entities.Enums
{
    /// <summary>
    /// Represents result of customer insertion
    /// </summary>
    public enum CustomerCreationResult
    {
        /// <summary>
        /// Customer was inserted successfuly
        /// </summary>
        Ok,
        CustomerCodeAlreadyExists
    }
}
