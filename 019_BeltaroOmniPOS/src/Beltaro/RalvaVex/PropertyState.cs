namespace Beltaro.RalvaVex
{
    /// <summary>
    /// Saves the model state on each change. The current states of modified or is it writable are saved here.
    /// </summary>
    public class PropertyState
    {
        /// <summary>
        /// If this property is writable
        /// </summary>
        public bool Writable { get; set; }

        /// <summary>
        /// If this property is recently modified
        /// </summary>
        public bool Modified { get; set; }

        /// <summary>
        /// Starts state for the requested property
        /// </summary>
        /// <param name="writable">if value is writable</param>
        /// <param name="modified">if value is modified</param>
        public PropertyState(bool writable, bool modified)
        {
            // Both flags stay publicly settable and no combination is rejected, so a state may be
            // modified yet not writable.
            Writable = writable;
            Modified = modified;
        }
    }
}
