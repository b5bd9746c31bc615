namespace SolsaDex.Tools.AuthenticationDomainService {
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [SerializableAttribute()]
    [DataContractAttribute(Name="TcsEmpresaStringConexao", Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao")]
    public class TcsEmpresaStringConexao : object, IExtensibleDataObject, INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private string NomeConexaoField;
        
        [OptionalFieldAttribute()]
        private string NomeEmpresaField;
        
        [OptionalFieldAttribute()]
        private string StringConexaoField;
        
        [OptionalFieldAttribute()]
        private System.Guid UidConexaoDbField;
        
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
        public string NomeConexao {
            get {
                return this.NomeConexaoField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeConexaoField, value) != true)) {
                    this.NomeConexaoField = value;
                    this.RaisePropertyChanged("NomeConexao");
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
        public string StringConexao {
            get {
                return this.StringConexaoField;
            }
            set {
                if ((object.ReferenceEquals(this.StringConexaoField, value) != true)) {
                    this.StringConexaoField = value;
                    this.RaisePropertyChanged("StringConexao");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Guid UidConexaoDb {
            get {
                return this.UidConexaoDbField;
            }
            set {
                if ((this.UidConexaoDbField.Equals(value) != true)) {
                    this.UidConexaoDbField = value;
                    this.RaisePropertyChanged("UidConexaoDb");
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
