// The WCF client's generated data contract ChangeSetEntry of TcsAutorizacaoDomainServicesoap (the generated file is not in the
// tree): written from this folder's callers, which pass it to SubmitChanges and read none of its members.
namespace SolsaDex.Tools.AuthenticationDomainService {
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    [DataContract(Name="ChangeSetEntry", Namespace="DomainServices")]
    [Serializable]
    public class ChangeSetEntry : object, IExtensibleDataObject, INotifyPropertyChanged {

        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
