namespace Beltaro.OmniPOS
{
    public static class ApplicationExtension
    {
        private delegate void NoArgDelegate();
    }

    public enum MessageWindowButton
    {
        /// <summary>
        /// These values equal the Win32 message box button flags MB_OK through MB_RETRYCANCEL.
        /// </summary>
        OK = 0,
        OKCancel = 1,
        AbortRetryIgnore = 2,
        YesNoCancel = 3,
        YesNo = 4,
        RetryCancel = 5,
        /// <summary>Yes/No, as the fiscal printer classes name it.</summary>
        SimNao = YesNo,
        /// <summary>OK, as the sale and promotion classes spell it.</summary>
        Ok = OK,
        /// <summary>OK/Cancel, as the point of sale's screens spell it.</summary>
        OkCancel = OKCancel,
        /// <summary>No and Yes, with No first.</summary>
        NO_YES = 6,
        /// <summary>A single Close button.</summary>
        Close = 7,
        /// <summary>Cancel and New (an OMS or pre-sale prompt); CancelNewEnter also answers New to Enter.</summary>
        CancelNew = 8,
        CancelNewEnter = 9,
        /// <summary>Every button.</summary>
        All = 10,
        /// <summary>No button: a notice that closes by itself.</summary>
        None = -1
    }

    public enum MessageWindowReturn
    {
        /// <summary>
        /// These values equal the Win32 dialog result ids, with 0 meaning no result.
        /// </summary>
        None = 0,
        OK = 1,
        Cancel = 2,
        Abort = 3,
        Retry = 4,
        Ignore = 5,
        Yes = 6,
        No = 7,
        /// <summary>New, the answer of CancelNew's second button.</summary>
        New = 8,
        /// <summary>OK, as the point of sale's screens spell it.</summary>
        Ok = OK,
        /// <summary>Yes and No, as the sale screen spells them.</summary>
        YES = Yes,
        NO = No,
    }

    public enum MessageWindowImage
    {
        None = 0,
        /// <summary>
        /// These are the Win32 icon flag values, 0x10 through 0x40.
        /// </summary>
        Error = 16,
        Question = 32,
        Exclamation = 48,
        /// <summary>Same icon as Exclamation, as in WPF's MessageBoxImage.</summary>
        Warning = 48,
        Information = 64,
        /// <summary>Win32's MB_ICONSTOP, the same icon as Error.</summary>
        Stop = 16,
        /// <summary>The point of sale's own pictures: loyalty programme and waiting.</summary>
        Loyalty = 80,
        Clock = 96,
        /// <summary>Information, as the manual invoice names it.</summary>
        Info = Information,
        /// <summary>Error and Warning, as the sale screen spells them.</summary>
        ERROR = Error,
        WARNING = Warning
    }

    public enum MessageWindowDefaultButton
    {
        /// <summary>
        /// Each NoDefault member is the negation of the matching button value: -1, -256 and -512.
        /// </summary>
        NoDefaultThird = -512,        // None
        NoDefaultSecond = -256,       // None
        FirstButton = 0x000001, 			// First button is default
        NoDefaultFirst = -1,          // None
        SecondButton = 0x000100, 			// Second button is default
        ThirdButton = 0x000200, 			// Third button is default
        /// <summary>Value of an unset DefaultButton: the message window keeps its own default.</summary>
        Default = 0,
        /// <summary>No default button.</summary>
        NoButton = NoDefaultFirst,
        /// <summary>No of a Yes/No message (its second button) is the default.</summary>
        No = SecondButton,
        /// <summary>The second button, as the sale screen names it.</summary>
        Button2 = SecondButton,
    }
}
