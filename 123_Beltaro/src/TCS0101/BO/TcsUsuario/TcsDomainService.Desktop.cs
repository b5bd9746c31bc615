namespace Beltaro.TCS0101.BO.TcsUsuario {
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'LookUpTbcGrupoEconomico' entity class.
    /// </summary>
    [FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Look Up TBC_GRUPO_ECONOMICO];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsUsuario")]
    public sealed class LookUpTbcGrupoEconomico : Entity {
        
        /// <summary>
        /// Identity rests only on IdGpecon; DescGrupoEconomico is display text and never affects
        /// which cached instance a loaded row maps to. The DataContract namespace must keep
        /// matching the one the service publishes, or the serializer will not bind incoming records
        /// to this type.
        /// </summary>
        private string _descGrupoEconomico;
        
        private int _idGpecon;
        
        /// <summary>
        /// Initializes a new instance of the 'LookUpTbcGrupoEconomico' class.
        /// </summary>
        public LookUpTbcGrupoEconomico() {
        }
        
        /// <summary>
        /// Gets or sets the 'DescGrupoEconomico' value.
        /// </summary>
        [XmlAttribute()]
        [Display(AutoGenerateField=true, Name="Grupo Econômico", Order=0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [StringLength(60)]
        [DataMember()]
        [Editable(true)]
        public string DescGrupoEconomico {
            get {
                return this._descGrupoEconomico;
            }
            set {
                // Assigning the value already held returns at once, with no events and no
                // validation, so rebinding identical text leaves the entity unchanged. Strings
                // compare by value, so null and an empty string count as different and swapping
                // one for the other does raise the events.
                if ((this._descGrupoEconomico != value)) {
                    // Changing is raised before the field is written so change tracking can still
                    // see the old value; moving it after the assignment would record the new value
                    // as the original.
                    this.RaiseDataMemberChanging("DescGrupoEconomico");
                    // Validation receives the incoming value before it is stored, so
                    // StringLength(60) judges the candidate text: 60 characters pass, 61 do not.
                    this.ValidateProperty("DescGrupoEconomico", value);
                    this._descGrupoEconomico = value;
                    // Changed is raised only after the write, so bound controls and listeners read
                    // the new value.
                    this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IdGpecon' value.
        /// </summary>
        [Display(AutoGenerateField=true, Name="Id Gpecon", Order=1)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [Key()]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [DataMember()]
        public int IdGpecon {
            get {
                return this._idGpecon;
            }
            // This is the key and carries RoundtripOriginal, so its original value travels back
            // with an update alongside the current one. Changing it therefore alters the entity's
            // identity.
            set {
                if ((this._idGpecon != value)) {
                    this.RaiseDataMemberChanging("IdGpecon");
                    this.ValidateProperty("IdGpecon", value);
                    this._idGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // This must return the same field marked [Key]. Two loaded rows with equal IdGpecon
            // resolve to one cached instance, and a new instance reports 0 until the key is
            // assigned.
            return this._idGpecon;
        }
    }
    
    /// <summary>
    /// The 'LookUpTbcPfj' entity class.
    /// </summary>
    [FunctionalPoint("ClassDescription[Look Up TBC_PFJ];DisplayName[Look Up TBC_PFJ];Height[0];Width[0];Entities[TBC_PFJ:IdPfj];EdmEntityName[TBC_PFJ]")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsUsuario")]
    public sealed class LookUpTbcPfj : Entity {
        
        private int _idPfj;
        
        /// <summary>
        /// Initializes a new instance of the 'LookUpTbcPfj' class.
        /// </summary>
        public LookUpTbcPfj() {
        }
        
        /// <summary>
        /// Gets or sets the 'IdPfj' value.
        /// </summary>
        [Display(AutoGenerateField=true, Name="Id Pfj", Order=0)]
        [DataMember()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
        [Key()]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Editable(true)]
        public int IdPfj {
            get {
                return this._idPfj;
            }
            set {
                if ((this._idPfj != value)) {
                    this.RaiseDataMemberChanging("IdPfj");
                    this.ValidateProperty("IdPfj", value);
                    this._idPfj = value;
                    this.RaiseDataMemberChanged("IdPfj");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // The identity is the bare int key, so rows with equal IdPfj are treated as the same
            // entity.
            return this._idPfj;
        }
    }
    
    /// <summary>
    /// The 'LookUpTcsObjeto' entity class.
    /// </summary>
    [FunctionalPoint("ClassDescription[Look Up TCS_OBJETO];DisplayName[Look Up TCS_OBJETO];Height[0];Width[0];Entities[TCS_OBJETO:UidObjeto];EdmEntityName[TCS_OBJETO]")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsUsuario")]
    public sealed class LookUpTcsObjeto : Entity {
        
        /// <summary>
        /// The only key is UidObjeto. DescObjeto and LxTipoObjeto are payload and never take part
        /// in identity.
        /// </summary>
        private string _descObjeto;
        
        /// <summary>
        /// A byte holds 0 to 255, so any code sent from the server must fit that range.
        /// AutoGenerateField=false hides it from generated forms even though its attribute names a
        /// ComboBox.
        /// </summary>
        private byte _lxTipoObjeto;
        
        private System.Guid _uidObjeto;
        
        /// <summary>
        /// Initializes a new instance of the 'LookUpTcsObjeto' class.
        /// </summary>
        public LookUpTcsObjeto() {
        }
        
        /// <summary>
        /// Gets or sets the 'DescObjeto' value.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [Display(AutoGenerateField=true, Name="Objeto", Order=2)]
        [DataMember()]
        [StringLength(6)]
        [XmlAttribute()]
        [Editable(true)]
        public string DescObjeto {
            get {
                return this._descObjeto;
            }
            set {
                // StringLength(6) caps the description at six characters. Its filter key is an
                // empty quoted string, unlike the table-qualified keys on the other lookups.
                if ((this._descObjeto != value)) {
                    this.RaiseDataMemberChanging("DescObjeto");
                    this.ValidateProperty("DescObjeto", value);
                    this._descObjeto = value;
                    this.RaiseDataMemberChanged("DescObjeto");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LxTipoObjeto' value.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[TCS_OBJETO.LX_TIPO_OBJETO]")]
        [XmlAttribute()]
        [Display(AutoGenerateField=false, Name="Lx Tipo Objeto", Order=0)]
        public byte LxTipoObjeto {
            get {
                return this._lxTipoObjeto;
            }
            set {
                if ((this._lxTipoObjeto != value)) {
                    this.RaiseDataMemberChanging("LxTipoObjeto");
                    this.ValidateProperty("LxTipoObjeto", value);
                    this._lxTipoObjeto = value;
                    this.RaiseDataMemberChanged("LxTipoObjeto");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UidObjeto' value.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(AutoGenerateField=true, Order=1)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[Guid.Empty]")]
        [Key()]
        [RoundtripOriginal()]
        public System.Guid UidObjeto {
            get {
                return this._uidObjeto;
            }
            set {
                // Guid comparison is by value, so assigning an equal Guid built elsewhere raises
                // no events.
                if ((this._uidObjeto != value)) {
                    this.RaiseDataMemberChanging("UidObjeto");
                    this.ValidateProperty("UidObjeto", value);
                    this._uidObjeto = value;
                    this.RaiseDataMemberChanged("UidObjeto");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // The Guid is boxed on return, and cache lookups compare it by value, not by
            // reference.
            return this._uidObjeto;
        }
    }
    
    /// <summary>
    /// The 'LookUpTcsPerfil' entity class.
    /// </summary>
    [FunctionalPoint("ClassDescription[Look Up TCS_PERFIL];DisplayName[Look Up TCS_PERFIL];Height[0];Width[0];Entities[TCS_PERFIL:IdPerfil];EdmEntityName[TCS_PERFIL]")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsUsuario")]
    public sealed class LookUpTcsPerfil : Entity {
        
        /// <summary>
        /// Identity rests on IdPerfil. DescPerfil is displayed first (Order 0) and the key second
        /// (Order 1).
        /// </summary>
        private string _descPerfil;
        
        private int _idPerfil;
        
        /// <summary>
        /// Initializes a new instance of the 'LookUpTcsPerfil' class.
        /// </summary>
        public LookUpTcsPerfil() {
        }
        
        /// <summary>
        /// Gets or sets the 'DescPerfil' value.
        /// </summary>
        [XmlAttribute()]
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Perfil", Order=0)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_PERFIL.DESC_PERFIL]")]
        [StringLength(60)]
        public string DescPerfil {
            get {
                return this._descPerfil;
            }
            set {
                // StringLength(60) applies here as well, checked on the candidate value before it
                // is stored.
                if ((this._descPerfil != value)) {
                    this.RaiseDataMemberChanging("DescPerfil");
                    this.ValidateProperty("DescPerfil", value);
                    this._descPerfil = value;
                    this.RaiseDataMemberChanged("DescPerfil");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IdPerfil' value.
        /// </summary>
        [Editable(true)]
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Perfil", Order=1)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_PERFIL.ID_PERFIL]")]
        [Key()]
        [RoundtripOriginal()]
        public int IdPerfil {
            get {
                return this._idPerfil;
            }
            set {
                if ((this._idPerfil != value)) {
                    this.RaiseDataMemberChanging("IdPerfil");
                    this.ValidateProperty("IdPerfil", value);
                    this._idPerfil = value;
                    this.RaiseDataMemberChanged("IdPerfil");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            return this._idPerfil;
        }
    }
    
    /// <summary>
    /// The 'LookUpTcsUsuario' entity class.
    /// </summary>
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[TCS_USUARIO:UidUsuarioCopia];EdmEntityName[TCS_USUARIO]")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsUsuario")]
    public sealed class LookUpTcsUsuario : Entity {
        
        /// <summary>
        /// The property names end in Copia, while their filter keys point at the TCS_USUARIO
        /// columns NOME_USUARIO and UID_USUARIO. Renaming a property does not change the column it
        /// filters on.
        /// </summary>
        private string _nomeUsuarioCopia;
        
        private System.Guid _uidUsuarioCopia;
        
        /// <summary>
        /// Initializes a new instance of the 'LookUpTcsUsuario' class.
        /// </summary>
        public LookUpTcsUsuario() {
        }
        
        /// <summary>
        /// Gets or sets the 'NomeUsuarioCopia' value.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(AutoGenerateField=true, Name="Nome Usuario", Order=0)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO.NOME_USUARIO]")]
        [StringLength(250)]
        public string NomeUsuarioCopia {
            get {
                return this._nomeUsuarioCopia;
            }
            set {
                // StringLength(250) is checked against the new name before it replaces the old
                // one.
                if ((this._nomeUsuarioCopia != value)) {
                    this.RaiseDataMemberChanging("NomeUsuarioCopia");
                    this.ValidateProperty("NomeUsuarioCopia", value);
                    this._nomeUsuarioCopia = value;
                    this.RaiseDataMemberChanged("NomeUsuarioCopia");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UidUsuarioCopia' value.
        /// </summary>
        [Editable(true)]
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Uid Usuario", Order=1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO.UID_USUARIO]")]
        [Key()]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public System.Guid UidUsuarioCopia {
            get {
                return this._uidUsuarioCopia;
            }
            set {
                // The key setter follows the same order as the others: Changing, then validation,
                // then the write, then Changed.
                if ((this._uidUsuarioCopia != value)) {
                    this.RaiseDataMemberChanging("UidUsuarioCopia");
                    this.ValidateProperty("UidUsuarioCopia", value);
                    this._uidUsuarioCopia = value;
                    this.RaiseDataMemberChanged("UidUsuarioCopia");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Two users with equal UidUsuarioCopia collapse into one cached instance.
            return this._uidUsuarioCopia;
        }
    }
    
    /// <summary>
    /// The 'LookUpTcsUsuarioRegraColuna' entity class.
    /// </summary>
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[:UidTransacao];EdmEntityName[]")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsUsuario")]
    public sealed class LookUpTcsUsuarioRegraColuna : Entity {
        
        /// <summary>
        /// The key UidTransacao is hidden from generated fields, so a grid shows DescTransacao
        /// (Order 1) before ClasseNome (Order 2). The class-level Entities entry has no table name
        /// before the key.
        /// </summary>
        private string _classeNome;
        
        private string _descTransacao;
        
        private System.Guid _uidTransacao;
        
        /// <summary>
        /// Initializes a new instance of the 'LookUpTcsUsuarioRegraColuna' class.
        /// </summary>
        public LookUpTcsUsuarioRegraColuna() {
        }
        
        /// <summary>
        /// Gets or sets the 'ClasseNome' value.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Código Transação", Order=2)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [StringLength(4)]
        [XmlAttribute()]
        public string ClasseNome {
            get {
                return this._classeNome;
            }
            set {
                // StringLength(4) limits ClasseNome to four characters, fewer than the six allowed
                // for DescTransacao.
                if ((this._classeNome != value)) {
                    this.RaiseDataMemberChanging("ClasseNome");
                    this.ValidateProperty("ClasseNome", value);
                    this._classeNome = value;
                    this.RaiseDataMemberChanged("ClasseNome");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DescTransacao' value.
        /// </summary>
        [Editable(true)]
        [DataMember()]
        [Display(AutoGenerateField=true, Name="Transação", Order=1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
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
        /// Gets or sets the 'UidTransacao' value.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false, Order=0)]
        [Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[Guid.Empty]")]
        [Key()]
        [RoundtripOriginal()]
        public System.Guid UidTransacao {
            get {
                return this._uidTransacao;
            }
            set {
                // Changing this hidden key still raises the full Changing and Changed sequence, so
                // change tracking records it even though no generated field shows it.
                if ((this._uidTransacao != value)) {
                    this.RaiseDataMemberChanging("UidTransacao");
                    this.ValidateProperty("UidTransacao", value);
                    this._uidTransacao = value;
                    this.RaiseDataMemberChanged("UidTransacao");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Only UidTransacao takes part in identity. Rows that share a transaction key but
            // differ in ClasseNome or DescTransacao count as one entity.
            return this._uidTransacao;
        }
    }
    
    /// <summary>
    /// The 'LookUpTcsUsuarioRegraModulo' entity class.
    /// </summary>
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[:UidModulo];EdmEntityName[]")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsUsuario")]
    public sealed class LookUpTcsUsuarioRegraModulo : Entity {
        
        /// <summary>
        /// Like the column-rule lookup, this is keyed by a hidden Guid. DescModulo is the only
        /// generated field.
        /// </summary>
        private string _descModulo;
        
        private System.Guid _uidModulo;
        
        /// <summary>
        /// Initializes a new instance of the 'LookUpTcsUsuarioRegraModulo' class.
        /// </summary>
        public LookUpTcsUsuarioRegraModulo() {
        }
        
        /// <summary>
        /// Gets or sets the 'DescModulo' value.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Display(AutoGenerateField=true, Name="Módulo", Order=1)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey['']")]
        [StringLength(60)]
        public string DescModulo {
            get {
                return this._descModulo;
            }
            set {
                // StringLength(60) is checked on the candidate value. An unchanged value skips
                // validation entirely.
                if ((this._descModulo != value)) {
                    this.RaiseDataMemberChanging("DescModulo");
                    this.ValidateProperty("DescModulo", value);
                    this._descModulo = value;
                    this.RaiseDataMemberChanged("DescModulo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UidModulo' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [Display(AutoGenerateField=false, Order=0)]
        [Editable(true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[Guid.Empty]")]
        [Key()]
        [XmlAttribute()]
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
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // The identity is UidModulo alone, so rows with equal keys merge whatever their
            // descriptions.
            return this._uidModulo;
        }
    }
}
