using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Controls;

namespace Beltaro.OmniPOS.Microterminal.Monitor.Core.VirtualDisplay
{
    /// <summary>Base of the virtual display's cells: a control whose properties notify their changes.</summary>
    public class VirtualDisplayBase : UserControl, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (Equals(storage, value))
                return false;
            storage = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            return true;
        }
    }
}
