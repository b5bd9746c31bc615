namespace Beltaro.OmniPOS.Sale.Business
{
    /// <summary>
    /// Error numbers the sale and the order report through their DisplayError event.
    /// </summary>
    public enum SaleErrorCode
    {
        ApplyDiscountInvalid = 1
    }
}
