namespace Beltaro.OmniPOS
{
    /// <summary>
    /// No explicit values: members number 0 to 3 by position, so inserting one shifts every later
    /// stored value.
    /// </summary>
    public enum ReasonsTypeEnum
    {
        CancelReason,
        DiscountReason,
        IncreaseReason,
        ReturnReason,
        /// <summary>The reasons under the names the screens use.</summary>
        Canceling = CancelReason,
        Discount = DiscountReason,
        Increment = IncreaseReason,
        Return = ReturnReason
    }
}
