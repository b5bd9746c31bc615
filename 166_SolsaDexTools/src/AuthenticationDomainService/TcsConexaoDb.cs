namespace SolsaDex.Tools.AuthenticationDomainService {
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [SerializableAttribute()]
    [DataContractAttribute(Name="TcsConexaoDb", Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao")]
    public class TcsConexaoDb : object, IExtensibleDataObject, INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private string NomeConexaoField;
        
        [OptionalFieldAttribute()]
        private System.Guid TemporaryUidConexaoDbField;
        
        [OptionalFieldAttribute()]
        private System.Guid UidConexaoDbField;
        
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
        public System.Guid TemporaryUidConexaoDb {
            get {
                return this.TemporaryUidConexaoDbField;
            }
            set {
                if ((this.TemporaryUidConexaoDbField.Equals(value) != true)) {
                    this.TemporaryUidConexaoDbField = value;
                    this.RaisePropertyChanged("TemporaryUidConexaoDb");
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
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
