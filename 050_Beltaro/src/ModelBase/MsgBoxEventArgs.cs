using System;

namespace ModelBase
{
    /// <summary>
    /// A message box a model asks its view to show (BindableBase.DisplayMsgBox) or the wait window
    /// (DisplayWaitWindow), with the choices of Library.cs.
    /// </summary>
    public class MsgBoxEventArgs : EventArgs
    {
        public string Message { get; set; }
        public string Title { get; set; }
        public MsgBoxButtonsToDisplay Buttons { get; set; }
        public MsgBoxIcon Icon { get; set; }
        public MsgBoxButtonDefault ButtonDefault { get; set; }
    }

    /// <summary>
    /// The state BindableBase keeps for each property: whether it is a column (writable) and
    /// whether it was changed.
    /// </summary>
    public class PropertyState
    {
        public bool Writable { get; set; }

        public bool Modified { get; set; }

        public PropertyState(bool writable, bool modified)
        {
            Writable = writable;
            Modified = modified;
        }
    }
}
