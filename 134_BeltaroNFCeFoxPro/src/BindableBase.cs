using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Beltaro.NFCe.FoxPro
{
    /// <summary>
    /// Base of the component's data classes: SetProperty stores a value and raises PropertyChanged
    /// when it changes. Marked DataContract (with no members of its own) so that the derived
    /// classes' DataMembers serialize.
    /// </summary>
    [DataContract]
    public abstract class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (object.Equals(storage, value)) return false;
            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// The object as JSON, written by ObjectExtension.AsJson (DataMembers only).
        /// </summary>
        public string AsJson()
        {
            return Beltaro.ObjectExtension.AsJson(this);
        }

        public void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
