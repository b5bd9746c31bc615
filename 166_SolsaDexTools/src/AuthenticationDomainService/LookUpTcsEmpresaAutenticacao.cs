namespace SolsaDex.Tools.AuthenticationDomainService {
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [SerializableAttribute()]
    [DataContractAttribute(Name="LookUpTcsEmpresaAutenticacao", Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao")]
    public class LookUpTcsEmpresaAutenticacao : object, IExtensibleDataObject, INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private string NomeEmpresaField;
        
        [OptionalFieldAttribute()]
        private System.Guid UidEmpresaField;
        
        [BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string NomeEmpresa {
            get {
                return this.NomeEmpresaField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeEmpresaField, value) != true)) {
                    this.NomeEmpresaField = value;
                    this.RaisePropertyChanged("NomeEmpresa");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Guid UidEmpresa {
            get {
                return this.UidEmpresaField;
            }
            set {
                if ((this.UidEmpresaField.Equals(value) != true)) {
                    this.UidEmpresaField = value;
                    this.RaisePropertyChanged("UidEmpresa");
                }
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
