using System;
using System.Collections.Generic;

namespace Beltaro.DataService
{
    /// <summary>
    /// A save a view leaves in the cache until its transaction is submitted (the controllers' Save...InCache):
    /// the transaction, the view (component) it comes from, its entities and, for a child view, the map to its
    /// parent view (ViewMapHelper).
    /// </summary>
    public class SaveInformation<T>
    {
        public Guid TransactionID { get; set; }

        public string ComponentName { get; set; }

        public List<T> DataList { get; set; }

        public string ViewMapInfo { get; set; }

        public void Validate()
        {
            if (this.TransactionID == Guid.Empty)
                throw new ArgumentException("TransactionID não informado.");
            if (string.IsNullOrEmpty(this.ComponentName))
                throw new ArgumentException("ComponentName não informado.");
            if (this.DataList == null)
                throw new ArgumentException("DataList não informado.");
        }
    }
}
