using System.Collections.Generic;

namespace Beltaro.DataService
{
    /// <summary>
    /// What one queued save of a transaction gave back (QueueTransaction.SubmitTansaction): the view it came from
    /// and the entities its save method returned.
    /// </summary>
    public class ChangeTracker
    {
        public string ComponentName { get; set; }

        public List<object> ListReturnedObjects { get; set; }
    }
}
