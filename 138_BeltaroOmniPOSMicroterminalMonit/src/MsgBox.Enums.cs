/*
 * Named options for a message box: the icon to show, which button set to offer, which button
 * starts as default, and the button the user chose.
 */
namespace Beltaro.OmniPOS.Microterminal.Monitor
{
	public enum MsgBoxIcon
	{
		Error,
		Question,
		Warning,
		Information
		
	}
	
	public enum MsgBoxButtonsToDisplay
	{
		Ok,
        OkCancel ,
        AbortRetryIgnore,
        YesNoCancel,
        YesNo,
        RetryCancel
    }
	
	public enum MsgBoxButtonDefault
	{
		 SecundButtonDefault,
         ThirdButtonDefault
    }
	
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
}
