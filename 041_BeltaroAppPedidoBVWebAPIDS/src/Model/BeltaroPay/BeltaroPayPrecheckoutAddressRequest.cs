namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.BeltaroPay
{
    /// <summary>
    /// One address of the precheckout (BeltaroPayPrecheckoutRequest.addressList). Nothing in the tree fills or reads
    /// its fields, so it carries none of its own.
    /// </summary>
    public class BeltaroPayPrecheckoutAddressRequest
    {
    }
}
