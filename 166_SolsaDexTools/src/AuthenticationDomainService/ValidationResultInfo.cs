// The WCF client's generated data contract ValidationResultInfo of TcsAutorizacaoDomainServicesoap (the generated file is not in the
// tree): written from this folder's callers, which name it only as a known type.
namespace SolsaDex.Tools.AuthenticationDomainService {
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    [DataContract(Name="ValidationResultInfo", Namespace="DomainServices")]
    [Serializable]
    public class ValidationResultInfo : object, IExtensibleDataObject, INotifyPropertyChanged {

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
