/*
 * Defines client-side records for lookup lists that back the TcsPerfil screens: users, objects,
 * profile-rule modules, transactions and columns, plus one empty complex type. Each record derives
 * from the client framework's Entity and keeps its state in private fields that only its property
 * setters change. Every setter follows the same sequence: skip equal values, announce the change,
 * validate, store, then announce completion. That sequence lets the entity base track edits and
 * original values. GetIdentity returns the single Guid field marked [Key], which the client uses
 * to tell instances apart, so two records with the same Guid count as the same entity.
 */
namespace Beltaro.TCS0101.BO.TcsPerfil {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.DomainServices.Client.Web;
    using System.Xml.Serialization;
    
    
    // Classe que encapsula informações que serão apresentadas pelo Beltaro.TCS0101.BO.TcsPerfil na tela TCS_USUARIO
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up TCS_USUARIO];DisplayName[Look Up TCS_USUARIO];Height[0];Width[0];Entities[TCS_USUARIO:UidUsuario];EdmEntityName[TCS_USUARIO]")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsPerfil")]
    public sealed class LookUpTcsUsuario : Entity {
        
        /// <summary>
        /// Backing field for NomeUsuario; changed only through the property setter so that change
        /// notification and validation run.
        /// </summary>
        private string _nomeUsuario;
        
        /// <summary>
        /// Backing field for the key; GetIdentity returns it directly, so it must stay in step with
        /// UidUsuario.
        /// </summary>
        private System.Guid _uidUsuario;
        
        /// <summary>
        /// The empty public constructor lets serializers and the client framework create an
        /// instance first and fill its properties afterwards.
        /// </summary>
        public LookUpTcsUsuario() {
        }

        /// <summary>
        /// Shown first among generated columns (Order=0), before UidUsuario (Order=1);
        /// StringLength(250) is the rule ValidateProperty checks in the setter.
        /// </summary>
        [Editable(true)]
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Nome Usuario", Order=0)]
        [StringLength(250)]
        
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO.NOME_USUARIO]")]
        [XmlAttribute()]
        public string NomeUsuario {
            get {
                return this._nomeUsuario;
            }
            set {
                // Assigning the current value does nothing: no events fire and no validation runs.
                // String != compares contents, so a new string instance with equal text is also
                // skipped.
                if ((this._nomeUsuario != value)) {
                    this.RaiseDataMemberChanging("NomeUsuario");
                    this.ValidateProperty("NomeUsuario", value);
                    this._nomeUsuario = value;
                    this.RaiseDataMemberChanged("NomeUsuario");
                }
            }
        }

        /// <summary>
        /// Key makes this the entity identity, and RoundtripOriginal keeps its original value so it
        /// can go back with later updates. Changing it after the entity is tracked changes the
        /// identity that GetIdentity reports.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Uid Usuario", Order=1)]
        
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO.UID_USUARIO]")]
        [XmlAttribute()]
        public System.Guid UidUsuario {
            get {
                return this._uidUsuario;
            }
            set {
                // RaiseDataMemberChanging runs before the field is overwritten so the base entity
                // can still see the old value when it records the change; reordering these lines
                // would record the new value instead.
                if ((this._uidUsuario != value)) {
                    this.RaiseDataMemberChanging("UidUsuario");
                    this.ValidateProperty("UidUsuario", value);
                    this._uidUsuario = value;
                    this.RaiseDataMemberChanged("UidUsuario");
                }
            }
        }
        
        /// <summary>
        /// Returns the Guid boxed as object; two instances with equal UidUsuario values therefore
        /// share one identity.
        /// </summary>
        public override object GetIdentity() {
            return this._uidUsuario;
        }
    }
    
    // Classe que encapsula informações que serão apresentadas pelo Beltaro.TCS0101.BO.TcsPerfil na tela TCS_OBJETO
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up TCS_OBJETO];DisplayName[Look Up TCS_OBJETO];Height[0];Width[0];Entities[TCS_OBJETO:UidObjeto];EdmEntityName[TCS_OBJETO]")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsPerfil")]
    public sealed class LookUpTcsObjeto : Entity {
        
        /// <summary>
        /// Backing field for DescObjeto, limited to 60 characters by the attribute on the property.
        /// </summary>
        private string _descObjeto;
        
        /// <summary>
        /// Stored as a byte, so values outside 0 to 255 cannot be held here at all.
        /// </summary>
        private byte _lxTipoObjeto;
        
        private System.Guid _uidObjeto;
        
        public LookUpTcsObjeto() {
        }
        
        /// <summary>
        /// Order=0 places the description first; with LxTipoObjeto hidden, the generated columns
        /// read DescObjeto then UidObjeto.
        /// </summary>
        [StringLength(60)]
        [Display(AutoGenerateField=true, Name="Desc Objeto", Order=0)]
        [DataMember()]
        
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_OBJETO.DESC_OBJETO]")]
        [XmlAttribute()]
        [Editable(true)]
        public string DescObjeto {
            get {
                return this._descObjeto;
            }
            set {
                if ((this._descObjeto != value)) {
                    this.RaiseDataMemberChanging("DescObjeto");
                    this.ValidateProperty("DescObjeto", value);
                    this._descObjeto = value;
                    this.RaiseDataMemberChanged("DescObjeto");
                }
            }
        }
        
        /// <summary>
        /// AutoGenerateField=false keeps this out of generated columns even though it has Order=1,
        /// yet it is still serialized through DataMember and XmlAttribute.
        /// </summary>
        [Display(AutoGenerateField=false, Name="Lx Tipo Objeto", Order=1)]
        [DataMember()]
        
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[TCS_OBJETO.LX_TIPO_OBJETO]")]
        [XmlAttribute()]
        [Editable(true)]
        public byte LxTipoObjeto {
            get {
                return this._lxTipoObjeto;
            }
            set {
                // Same guard as the other setters: an equal byte skips events and validation
                // entirely.
                if ((this._lxTipoObjeto != value)) {
                    this.RaiseDataMemberChanging("LxTipoObjeto");
                    this.ValidateProperty("LxTipoObjeto", value);
                    this._lxTipoObjeto = value;
                    this.RaiseDataMemberChanged("LxTipoObjeto");
                }
            }
        }
        
        /// <summary>
        /// Key plus RoundtripOriginal: this Guid is the identity returned by GetIdentity and its
        /// original value is kept for updates.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [Display(AutoGenerateField=true, Name="Uid Objeto", Order=2)]
        [DataMember()]
        
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_OBJETO.UID_OBJETO]")]
        [XmlAttribute()]
        [Editable(true)]
        public System.Guid UidObjeto {
            get {
                return this._uidObjeto;
            }
            set {
                if ((this._uidObjeto != value)) {
                    this.RaiseDataMemberChanging("UidObjeto");
                    this.ValidateProperty("UidObjeto", value);
                    this._uidObjeto = value;
                    this.RaiseDataMemberChanged("UidObjeto");
                }
            }
        }
        
        /// <summary>
        /// Identity comes from _uidObjeto alone; DescObjeto and LxTipoObjeto play no part in
        /// telling objects apart.
        /// </summary>
        public override object GetIdentity() {
            return this._uidObjeto;
        }
    }
    
    // Classe que encapsula informações que serão apresentadas pelo Beltaro.TCS0101.BO.TcsPerfil
    [Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[:UidModulo];EdmEntityName[]")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsPerfil")]
    public sealed class LookUpTcsPerfilRegraModulo : Entity {
        
        /// <summary>
        /// Backing field for DescModulo, the only visible field of this lookup.
        /// </summary>
        private string _descModulo;
        
        /// <summary>
        /// Backing field for the hidden key; returned by GetIdentity.
        /// </summary>
        private System.Guid _uidModulo;
        
        public LookUpTcsPerfilRegraModulo() {
        }
        
        /// <summary>
        /// Order=1 puts this first among visible columns, because UidModulo (Order=0) is hidden.
        /// Its sixty-character limit is enforced in the setter.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Módulo", Order=1)]
        [StringLength(60)]
        
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [XmlAttribute()]
        [Editable(true)]
        public string DescModulo {
            get {
                return this._descModulo;
            }
            set {
                // ValidateProperty runs before the assignment, so the StringLength(60) rule is
                // checked against the incoming value, not the stored one.
                if ((this._descModulo != value)) {
                    this.RaiseDataMemberChanging("DescModulo");
                    this.ValidateProperty("DescModulo", value);
                    this._descModulo = value;
                    this.RaiseDataMemberChanged("DescModulo");
                }
            }
        }

        /// <summary>
        /// Hidden from generated columns by AutoGenerateField=false, but still serialized and used
        /// as the key with RoundtripOriginal.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Display(AutoGenerateField=false, Order=0)]
        
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[Guid.Empty]")]
        [XmlAttribute()]
        [Editable(true)]
        public System.Guid UidModulo {
            get {
                return this._uidModulo;
            }
            set {
                if ((this._uidModulo != value)) {
                    this.RaiseDataMemberChanging("UidModulo");
                    this.ValidateProperty("UidModulo", value);
                    this._uidModulo = value;
                    this.RaiseDataMemberChanged("UidModulo");
                }
            }
        }
        
        /// <summary>
        /// Identity is the module Guid; rows with the same UidModulo are treated as one entity.
        /// </summary>
        public override object GetIdentity() {
            return this._uidModulo;
        }
    }
    
    // Classe que encapsula informações que serão apresentadas pelo Beltaro.TCS0101.BO.TcsPerfil
    [Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[:UidTransacao];EdmEntityName[]")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsPerfil")]
    public sealed class LookUpTcsPerfilRegraTransacao : Entity {
        
        /// <summary>
        /// Backing field for ClasseNome, capped at 4 characters by the property's StringLength.
        /// </summary>
        private string _classeNome;
        
        /// <summary>
        /// Backing field for DescTransacao, capped at 6 characters by the property's StringLength.
        /// </summary>
        private string _descTransacao;
        
        private System.Guid _uidTransacao;
        
        public LookUpTcsPerfilRegraTransacao() {
        }

        /// <summary>
        /// With Order=2 this appears after DescTransacao (Order=1); UidTransacao (Order=0) is
        /// hidden, so generated columns read Transação, then Código Transação.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Código Transação", Order=2)]
        
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [StringLength(4)]
        [XmlAttribute()]
        [Editable(true)]
        public string ClasseNome {
            get {
                return this._classeNome;
            }
            set {
                if ((this._classeNome != value)) {
                    this.RaiseDataMemberChanging("ClasseNome");
                    this.ValidateProperty("ClasseNome", value);
                    this._classeNome = value;
                    this.RaiseDataMemberChanged("ClasseNome");
                }
            }
        }

        /// <summary>
        /// Order=1 makes this the first visible column; StringLength(6) is what ValidateProperty
        /// checks in the setter.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Transação", Order=1)]
        
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [StringLength(6)]
        [XmlAttribute()]
        [Editable(true)]
        public string DescTransacao {
            get {
                return this._descTransacao;
            }
            set {
                if ((this._descTransacao != value)) {
                    this.RaiseDataMemberChanging("DescTransacao");
                    this.ValidateProperty("DescTransacao", value);
                    this._descTransacao = value;
                    this.RaiseDataMemberChanged("DescTransacao");
                }
            }
        }

        /// <summary>
        /// Key and RoundtripOriginal make this Guid the identity and keep its original value for
        /// updates; it is not shown in generated columns.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Display(AutoGenerateField=false, Order=0)]
        
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[Guid.Empty]")]
        [XmlAttribute()]
        [Editable(true)]
        public System.Guid UidTransacao {
            get {
                return this._uidTransacao;
            }
            set {
                if ((this._uidTransacao != value)) {
                    this.RaiseDataMemberChanging("UidTransacao");
                    this.ValidateProperty("UidTransacao", value);
                    this._uidTransacao = value;
                    this.RaiseDataMemberChanged("UidTransacao");
                }
            }
        }
        
        /// <summary>
        /// Returns _uidTransacao, so identity depends only on the transaction Guid.
        /// </summary>
        public override object GetIdentity() {
            return this._uidTransacao;
        }
    }
    
    // Classe que encapsula informações que serão apresentadas pelo Beltaro.TCS0101.BO.TcsPerfil
    [Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[:UidTransacao];EdmEntityName[]")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsPerfil")]
    public sealed class LookUpTcsPerfilRegraColuna : Entity {
        
        /// <summary>
        /// This class has the same fields, attributes and identity as
        /// LookUpTcsPerfilRegraTransacao, so changes to one may need matching changes to the other.
        /// </summary>
        private string _classeNome;
        
        private string _descTransacao;
        
        private System.Guid _uidTransacao;
        
        public LookUpTcsPerfilRegraColuna() {
        }
        
        /// <summary>
        /// Same column rules as in the transaction lookup: Order=2 follows DescTransacao, and
        /// values longer than 4 characters fail StringLength validation.
        /// </summary>
        [Editable(true)]
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Código Transação", Order=2)]
        
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [StringLength(4)]
        [XmlAttribute()]
        public string ClasseNome {
            get {
                return this._classeNome;
            }
            set {
                if ((this._classeNome != value)) {
                    this.RaiseDataMemberChanging("ClasseNome");
                    this.ValidateProperty("ClasseNome", value);
                    this._classeNome = value;
                    this.RaiseDataMemberChanged("ClasseNome");
                }
            }
        }
        
        /// <summary>
        /// Order=1 puts this first among visible columns; values over 6 characters fail validation
        /// in the setter.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Transação", Order=1)]
        [Editable(true)]
        
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [StringLength(6)]
        [XmlAttribute()]
        public string DescTransacao {
            get {
                return this._descTransacao;
            }
            set {
                if ((this._descTransacao != value)) {
                    this.RaiseDataMemberChanging("DescTransacao");
                    this.ValidateProperty("DescTransacao", value);
                    this._descTransacao = value;
                    this.RaiseDataMemberChanged("DescTransacao");
                }
            }
        }
        
        /// <summary>
        /// Hidden key column; Key and RoundtripOriginal make it the identity that GetIdentity
        /// returns and keep its original value.
        /// </summary>
        [Display(AutoGenerateField=false, Order=0)]
        [Editable(true)]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[Guid.Empty]")]
        [XmlAttribute()]
        public System.Guid UidTransacao {
            get {
                return this._uidTransacao;
            }
            set {
                // Equal Guids skip the whole block, so re-setting the key to its current value
                // raises no change events.
                if ((this._uidTransacao != value)) {
                    this.RaiseDataMemberChanging("UidTransacao");
                    this.ValidateProperty("UidTransacao", value);
                    this._uidTransacao = value;
                    this.RaiseDataMemberChanged("UidTransacao");
                }
            }
        }
        
        /// <summary>
        /// Identity is the transaction Guid held in this column record.
        /// </summary>
        public override object GetIdentity() {
            return this._uidTransacao;
        }
    }
    
    // Classe que encapsula o Visible State da instancia TcsFiltroExpressaoView para cada Expressao
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsPerfil")]
    public sealed class TcsFiltroExpressaoViewVisualStateRule : ComplexObject {
        /// <summary>
        /// Declares no data members, so an instance carries only its type when serialized as a
        /// ComplexObject.
        /// </summary>
        public TcsFiltroExpressaoViewVisualStateRule() {
        }
    }
}
