/*
 * Byte-backed dialog result; the default value 0 matches no member.
 */
namespace Beltaro.OmniPOS.CashManagement.ViewModel
{
    public enum DialogReturn : byte
    {
        Yes = 1,
        Cancel = 2
    }
}
