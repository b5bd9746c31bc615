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
        Return = ReturnReason,
        /// <summary>The reasons of a sale's cancellation and return, as the sale screen names them.</summary>
        CancelSale = CancelReason,
        DevolSale = ReturnReason
    }
}
