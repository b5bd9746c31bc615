using System;

namespace ModelBase
{
    /// <summary>
    /// Message handed to the screen through BindableBase's DisplayMsgBox and DisplayWaitWindow
    /// events.
    /// </summary>
    public class MsgBoxEventArgs : EventArgs
    {
        public string Message { get; set; }
    }
}
