/*
 * Enums for message box results, button sets, icons and which button is the default. MsgBoxReturn
 * includes Undefined for a result that matches none of the buttons.
 */
namespace ModelBase
{
    public enum MsgBoxReturn
    {
        Yes,
        No,
        Ok,
        Cancel,
        Abort,
        Retry,
        Ignore,
        Undefined
    }

    public enum MsgBoxButtonsToDisplay
    {
        Ok,
        OkCancel,
        AbortRetryIgnore,
        YesNoCancel,
        YesNo,
        RetryCancel,
    }

    public enum MsgBoxIcon
    {
        Error,
        Question,
        Warning,
        Information,
    }

    public enum MsgBoxButtonDefault
    {
        SecundButtonDefault,
        ThirdButtonDefault,
    }
}
