namespace SolsaDex.Tools.AuthenticationDomainService {
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [SerializableAttribute()]
    [DataContractAttribute(Name="TcsIdentidadeExterna", Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao")]
    public class TcsIdentidadeExterna : object, IExtensibleDataObject, INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private string IdentidadeExternaField;
        
        [OptionalFieldAttribute()]
        private System.Guid TemporaryUidIdentidadeExternaField;
        
        [OptionalFieldAttribute()]
        private System.Guid UidIdentidadeExternaField;
        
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
        public string IdentidadeExterna {
            get {
                return this.IdentidadeExternaField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentidadeExternaField, value) != true)) {
                    this.IdentidadeExternaField = value;
                    this.RaisePropertyChanged("IdentidadeExterna");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Guid TemporaryUidIdentidadeExterna {
            get {
                return this.TemporaryUidIdentidadeExternaField;
            }
            set {
                if ((this.TemporaryUidIdentidadeExternaField.Equals(value) != true)) {
                    this.TemporaryUidIdentidadeExternaField = value;
                    this.RaisePropertyChanged("TemporaryUidIdentidadeExterna");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Guid UidIdentidadeExterna {
            get {
                return this.UidIdentidadeExternaField;
            }
            set {
                if ((this.UidIdentidadeExternaField.Equals(value) != true)) {
                    this.UidIdentidadeExternaField = value;
                    this.RaisePropertyChanged("UidIdentidadeExterna");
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
