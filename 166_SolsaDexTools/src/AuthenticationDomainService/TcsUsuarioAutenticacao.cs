namespace SolsaDex.Tools.AuthenticationDomainService {
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [SerializableAttribute()]
    [DataContractAttribute(Name="TcsUsuarioAutenticacao", Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao")]
    public class TcsUsuarioAutenticacao : object, IExtensibleDataObject, INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private string NomeAutenticacaoField;
        
        [OptionalFieldAttribute()]
        private string NomeEmpresaField;
        
        [OptionalFieldAttribute()]
        private System.Guid TemporaryUidUsuarioField;
        
        [OptionalFieldAttribute()]
        private System.Guid UidEmpresaField;
        
        [OptionalFieldAttribute()]
        private System.Guid UidUsuarioField;
        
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
        public string NomeAutenticacao {
            get {
                return this.NomeAutenticacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeAutenticacaoField, value) != true)) {
                    this.NomeAutenticacaoField = value;
                    this.RaisePropertyChanged("NomeAutenticacao");
                }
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
        public System.Guid TemporaryUidUsuario {
            get {
                return this.TemporaryUidUsuarioField;
            }
            set {
                if ((this.TemporaryUidUsuarioField.Equals(value) != true)) {
                    this.TemporaryUidUsuarioField = value;
                    this.RaisePropertyChanged("TemporaryUidUsuario");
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
        
        [DataMemberAttribute()]
        public System.Guid UidUsuario {
            get {
                return this.UidUsuarioField;
            }
            set {
                if ((this.UidUsuarioField.Equals(value) != true)) {
                    this.UidUsuarioField = value;
                    this.RaisePropertyChanged("UidUsuario");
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
