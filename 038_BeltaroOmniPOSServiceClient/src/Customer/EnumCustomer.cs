namespace Beltaro.OmniPOS.ServiceClient.Customer
{
    /// <summary>
    /// The name type of a customer search (EnumCustomer's nameType): Optional is the 1 that every
    /// other caller of the search passes.
    /// </summary>
    public enum EnumCustomer
    {
        Optional = 1
    }
}
