/*
 * Reuses every DisplayErrorEventArgs member for ConfirmInformation events and adds none of its
 * own.
 */
namespace Beltaro.OmniPOS.OnlinePayment
{
    public class ConfirmInfoEventArgs : DisplayErrorEventArgs
    {

    }
}
