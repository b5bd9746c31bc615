/*
 * Holds a proxy user name and domain for data binding, raising PropertyChanged with the property's
 * name on every assignment, even when the value stays the same.
 */
using System.ComponentModel;

namespace SolsaDex.Instance.Manager.Classes
{
    public class ProxyData : INotifyPropertyChanged
    {
        public string UserProxy
        {
            get
            {
                return userProxy;
            }
            set
            {
                userProxy = value;
                PropertyChanged(this, new PropertyChangedEventArgs("UserProxy"));
            }
        }

        public string DomainProxy
        {
            get
            {
                return domainProxy;
            }
            set
            {
                domainProxy = value;
                PropertyChanged(this, new PropertyChangedEventArgs("DomainProxy"));
            }
        }

        /// <summary>
        /// Starts with an empty handler so setters can raise the event without a null check.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }

        private string userProxy;
        private string domainProxy;
    }
}
