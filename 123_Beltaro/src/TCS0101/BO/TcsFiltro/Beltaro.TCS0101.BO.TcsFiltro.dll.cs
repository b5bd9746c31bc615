/*
 * Defines two client-side WCF RIA Services entities that hold lookup rows sent by the server. One
 * is keyed by an object Guid and carries a class name, a description and a byte type code. The
 * other is keyed by a user Guid and carries a user name. Every property setter follows the same
 * steps: skip an unchanged value, announce the coming change, validate against the property's
 * annotations, store the value, then announce the finished change. GetIdentity returns the same
 * Guid marked with KeyAttribute, so the client identifies each entity by that Guid.
 */
namespace Beltaro.TCS0101.BO.TcsFiltro
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Beltaro.TCS0101.BO.TcsFiltro.LookUpTcsObjetoFiltro is a Entity type that represents the LookUpTcsObjetoFiltro structural type that the server exposes. 
    /// </summary>
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[:UidObjeto];EdmEn" +
        "tityName[]")]
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsFiltro")]
    public sealed class LookUpTcsObjetoFiltro : Entity
    {
        
        /// <summary>
        /// Backing field for ClasseNome; only the setter below writes it, so every change goes
        /// through validation and change notification.
        /// </summary>
        private string _classeNome;
        
        private string _descObjeto;
        
        /// <summary>
        /// Backing field for LxTipoObjeto, a byte code limited to 0–255; it defaults to 0 until the
        /// server or a caller sets it.
        /// </summary>
        private byte _lxTipoObjeto;
        
        private System.Guid _uidObjeto;
        
        /// <summary>
        /// Initializes a new instance of the LookUpTcsObjetoFiltro class.
        /// </summary>
        public LookUpTcsObjetoFiltro() : 
                base()
        {
        }
        
        /// <summary>
        /// AutoGenerateField=false keeps this column out of generated grids and forms, while
        /// DataMember still carries it in serialization; StringLength(4) is enforced when
        /// ValidateProperty runs in the setter.
        /// </summary>
        [DataMemberAttribute()]
        [DisplayAttribute(AutoGenerateField=false, Order=2)]
        [EditableAttribute(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [StringLengthAttribute(4)]
        [XmlAttributeAttribute()]
        public string ClasseNome
        {
            get
            {
                return this._classeNome;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string raises no
                // events and does not mark the entity as changed.
                if ((this._classeNome != value))
                {
                    // The changing notification comes before validation and assignment, so the
                    // base Entity sees the old value before it is overwritten.
                    this.RaiseDataMemberChanging("ClasseNome");
                    // Runs the annotation checks on the incoming value before it is stored; for
                    // example, a five-character value exceeds the length of 4 allowed here, but
                    // would fit the length of 6 allowed on DescObjeto.
                    this.ValidateProperty("ClasseNome", value);
                    this._classeNome = value;
                    // The changed notification is raised only after the field holds the new value,
                    // so handlers that read the property see the update.
                    this.RaiseDataMemberChanged("ClasseNome");
                }
            }
        }
        
        /// <summary>
        /// This is the only generated visible column of this entity; it is labelled "Classe BO" and
        /// placed first by Order=1, since the key's Order=0 belongs to a hidden field.
        /// </summary>
        [DataMemberAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Name="Classe BO", Order=1)]
        [EditableAttribute(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [StringLengthAttribute(6)]
        [XmlAttributeAttribute()]
        public string DescObjeto
        {
            get
            {
                return this._descObjeto;
            }
            set
            {
                if ((this._descObjeto != value))
                {
                    this.RaiseDataMemberChanging("DescObjeto");
                    this.ValidateProperty("DescObjeto", value);
                    this._descObjeto = value;
                    this.RaiseDataMemberChanged("DescObjeto");
                }
            }
        }
        
        /// <summary>
        /// This property has no StringLength, so for a byte value validation comes only from
        /// whatever other annotations the setter's ValidateProperty call finds.
        /// </summary>
        [DataMemberAttribute()]
        [DisplayAttribute(AutoGenerateField=false, Order=3)]
        [EditableAttribute(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
        [XmlAttributeAttribute()]
        public byte LxTipoObjeto
        {
            get
            {
                return this._lxTipoObjeto;
            }
            set
            {
                if ((this._lxTipoObjeto != value))
                {
                    this.RaiseDataMemberChanging("LxTipoObjeto");
                    this.ValidateProperty("LxTipoObjeto", value);
                    this._lxTipoObjeto = value;
                    this.RaiseDataMemberChanged("LxTipoObjeto");
                }
            }
        }
        
        /// <summary>
        /// KeyAttribute makes this Guid the entity key, which GetIdentity returns.
        /// RoundtripOriginalAttribute sends its original value back to the server with submitted
        /// changes.
        /// </summary>
        [DataMemberAttribute()]
        [DisplayAttribute(AutoGenerateField=false, Order=0)]
        [EditableAttribute(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[Guid.Empty]")]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [XmlAttributeAttribute()]
        public System.Guid UidObjeto
        {
            get
            {
                return this._uidObjeto;
            }
            set
            {
                if ((this._uidObjeto != value))
                {
                    this.RaiseDataMemberChanging("UidObjeto");
                    this.ValidateProperty("UidObjeto", value);
                    this._uidObjeto = value;
                    this.RaiseDataMemberChanged("UidObjeto");
                }
            }
        }
                
        /// <summary>
        /// Returns the identity of the type.  May be composed of one or more property 
        /// values (a composite identity)
        /// </summary>
        /// <returns>An object or ValueType that is the identity for this type.</returns>
        public override object GetIdentity()
        {
            // The Guid is boxed and returned as the single-part identity, which matches the one
            // property marked KeyAttribute.
            return this._uidObjeto;
        }
    }
}
namespace Beltaro.TCS0101.BO.TcsFiltro {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Beltaro.TCS0101.BO.TcsFiltro.LookUpTcsUsuario is a Entity type that represents the LookUpTcsUsuario structural type that the server exposes. 
    /// </summary>
    [FunctionalPoint("ClassDescription[Look Up TCS_USUARIO];DisplayName[Look Up TCS_USUARIO];Height[0" +
        "];Width[0];Entities[TCS_USUARIO:UidUsuario];EdmEntityName[TCS_USUARIO]")]
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsFiltro")]
    public sealed class LookUpTcsUsuario : Entity {
        
        /// <summary>
        /// Backing field for NomeUsuario; StringLength(250) on the property is checked before any
        /// value reaches it.
        /// </summary>
        private string _nomeUsuario;
        
        private System.Guid _uidUsuario;
        
        /// <summary>
        /// Initializes a new instance of the LookUpTcsUsuario class.
        /// </summary>
        public LookUpTcsUsuario() : 
                base() {
        }
        
        /// <summary>
        /// Unlike the other entity, both columns here are generated for display. NomeUsuario is
        /// shown first (Order=0) and the key second (Order=1).
        /// </summary>
        [DataMemberAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Name="Nome Usuario", Order=0)]
        [EditableAttribute(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO.NOME_USUARI" +
            "O]")]
        [StringLengthAttribute(250)]
        [XmlAttributeAttribute()]
        public string NomeUsuario {
            get {
                return this._nomeUsuario;
            }
            set {
                // Equal names are ignored, so rebinding the same text to this property raises no
                // change events.
                if ((this._nomeUsuario != value)) {
                    this.RaiseDataMemberChanging("NomeUsuario");
                    this.ValidateProperty("NomeUsuario", value);
                    this._nomeUsuario = value;
                    this.RaiseDataMemberChanged("NomeUsuario");
                }
            }
        }
        
        /// <summary>
        /// This key is visible in generated UI, unlike UidObjeto. It also round-trips its original
        /// value for server-side change processing.
        /// </summary>
        [DataMemberAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Name="Uid Usuario", Order=1)]
        [EditableAttribute(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO.UID_USUARIO]" +
            "")]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [XmlAttributeAttribute()]
        public System.Guid UidUsuario {
            get {
                return this._uidUsuario;
            }
            set {
                // Guid inequality compares values, so setting the same Guid again skips validation
                // and both notifications.
                if ((this._uidUsuario != value)) {
                    this.RaiseDataMemberChanging("UidUsuario");
                    this.ValidateProperty("UidUsuario", value);
                    this._uidUsuario = value;
                    this.RaiseDataMemberChanged("UidUsuario");
                }
            }
        }
        
        /// <summary>
        /// Returns the identity of the type.  May be composed of one or more property 
        /// values (a composite identity)
        /// </summary>
        /// <returns>An object or ValueType that is the identity for this type.</returns>
        public override object GetIdentity() {
            // Returns the boxed key Guid. Two instances with the same UidUsuario therefore share
            // one identity.
            return this._uidUsuario;
        }
    }
}
