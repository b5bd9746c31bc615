using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace Beltaro.OmniPOS.Microterminal.ModelBase
{
    /// <summary>
    /// Base of the microterminal's objects and tables: property change notification, the modified
    /// flag of a table row and the error of its last save.
    /// </summary>
    public abstract class BindableBase : INotifyPropertyChanged, IDisposable
    {
        [SQLite.Ignore, JsonIgnore]
        public Exception SaveException { get; set; }

        [SQLite.Ignore, JsonIgnore]
        public bool ObjectModified { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (object.Equals(storage, value))
                return false;
            storage = value;
            ObjectModified = true;
            OnPropertyChanged(propertyName);
            return true;
        }

        public void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public virtual void Dispose()
        {
        }
    }
}
