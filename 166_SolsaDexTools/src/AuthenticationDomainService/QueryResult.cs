// The WCF client's generated data contract QueryResult of TcsAutorizacaoDomainServicesoap (the generated file is not in the
// tree): written from this folder's callers, which derive the QueryResultOf... results from it and call its RaisePropertyChanged; nothing reads more of it.
namespace SolsaDex.Tools.AuthenticationDomainService {
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    [DataContract(Name="QueryResult", Namespace="DomainServices")]
    [Serializable]
    public class QueryResult : object, IExtensibleDataObject, INotifyPropertyChanged {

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
