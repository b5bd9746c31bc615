namespace Beltaro.Data
{
    using System.Collections.Generic;
    using Beltaro.Tools;

    /// <summary>
    /// A change saved on behalf of another entity (a representation): the services save a view's
    /// change as the changes of the tables behind it (GetRepresentations), each marked with the
    /// service context that saves it, and copy the keys the save gives back onto the view's entity.
    /// </summary>
    public partial class EntityChange
    {
        private Dictionary<string, string> keysForRefresh;

        /// <summary>The service context that saves this change ("serviceContext0", ...).</summary>
        public string Mark { get; set; }

        /// <summary>The entity this change stands for, which takes its keys after the save (null when none).</summary>
        public Entity Representation { get; set; }

        /// <summary>Key properties to copy after the save: property of Entity, property of Representation.</summary>
        public Dictionary<string, string> KeysForRefresh
        {
            get { return keysForRefresh ?? (keysForRefresh = new Dictionary<string, string>()); }
            set { keysForRefresh = value; }
        }

        /// <summary>
        /// After the save, takes into Entity the keys the database gave, then copies the listed keys
        /// onto Representation.
        /// </summary>
        public void RefreshKeys()
        {
            if (this.Entity == null) return;
            this.Entity.RefreshKeys();
            if (this.Representation == null) return;
            foreach (KeyValuePair<string, string> key in this.KeysForRefresh)
                this.Representation.SetPropertyValue(key.Value, this.Entity.GetPropertyValue(key.Key));
        }
    }
}
