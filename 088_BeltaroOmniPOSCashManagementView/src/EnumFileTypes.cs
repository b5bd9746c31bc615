/*
 * Three file type options, numbered 0, 1 and 2 by default.
 */
namespace Beltaro.OmniPOS.CashManagement.ViewModel
{
    public enum EnumFileTypes
    {
        Option1,
        Option2,
        Option3,
    }
}
