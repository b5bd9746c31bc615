/*
 * Message window options with explicit integer values, so each member keeps the same number when
 * it is cast or stored.
 */
namespace Resources
{
    public enum MessageWindowButton
    {
        OK = 0,
        OKCancel = 1,
        AbortRetryIgnore = 2,
        YesNoCancel = 3,
        YesNo = 4,
        RetryCancel = 5,
    }

    public enum MessageWindowDefaultButton
    {
        /// <summary>
        /// Each NoDefault value is the negation of the matching button value, so the sign alone
        /// tells them apart.
        /// </summary>
        NoDefaultThird = -512,
        NoDefaultSecond = -256,
        NoDefaultFirst = -1,
        FirstButton = 1,
        SecondButton = 256,
        ThirdButton = 512,
    }

    public enum MessageWindowImage
    {
        None = 0,
        Error = 16,
        Question = 32,
        Exclamation = 48,
        Information = 64,
    }

    public enum MessageWindowReturn
    {
        None = 0,
        OK = 1,
        Cancel = 2,
        Abort = 3,
        Retry = 4,
        Ignore = 5,
        Yes = 6,
        No = 7,
    }
}
