namespace Beltaro.OmniPOS.OnlinePayment
{
    /// <summary>
    /// The dial-up TEF, which the sale screen's TEF administration tells apart from the other
    /// TEFs. Its client program is not in the tree: this plain stand-in keeps the base's
    /// behaviour (an operation does nothing and reports success).
    /// </summary>
    public class Dialup : OnlinePaymentBase
    {
    }
}
