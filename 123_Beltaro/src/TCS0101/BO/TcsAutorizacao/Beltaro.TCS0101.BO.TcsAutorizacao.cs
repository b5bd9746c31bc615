/*
 * Defines client-side entities built on the RIA Services Entity base: two lookup rows, one for a
 * transaction and one for a user, and an application record with description, development flag,
 * application id, URL and GUID keys. Every property setter follows the same sequence: it skips
 * equal values, raises the changing notification, validates, stores the value and raises the
 * changed notification, so the base Entity tracks each edit. Each class overrides GetIdentity to
 * return the field behind its [Key] property. The Beltaro attributes carry metadata as
 * semicolon-separated Name[value] strings alongside the standard data-annotation attributes.
 */
namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Lookup row for a transaction, keyed by UidTransacao. Its metadata string leaves
    /// ClassDescription, DisplayName and EdmEntityName empty, and Entities has no table before the
    /// colon. This differs from the user lookup below, which names its table.
    /// </summary>
    [Beltaro.Tools.FunctionalPointAttribute("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[:UidTransacao];Edmen" +
        "tityName[]")]
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao")]
    public sealed class LookUpTcsTransacaoDependente : Entity
    {
        
        private string _classeNome;
        
        private string _descTransacao;
        
        /// <summary>
        /// Stays Guid.Empty until the key is assigned. It is both the [Key] value and the identity
        /// that GetIdentity returns.
        /// </summary>
        private System.Guid _uidTransacao;
        
        public LookUpTcsTransacaoDependente()
        {
        }
        
        /// <summary>
        /// The Beltaro string marks this field IsEditable[false] even though [Editable(true)] is
        /// set. StringLength(4) means a value of five or more characters does not pass the
        /// ValidateProperty check in the setter.
        /// </summary>
        [StringLength(4)]
        [XmlAttribute()]
        [DataMemberAttribute()]
        [Display(AutoGenerateField=true, Name="Formulário", Order=2)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[\'\']")]
        public string ClasseNome
        {
            get
            {
                return this._classeNome;
            }
            set
            {
                // String != compares contents, not references. Assigning "ABCD" when the field
                // already holds "ABCD" raises no events and runs no validation. Assigning null
                // over null is skipped the same way.
                if ((this._classeNome != value))
                {
                    // RaiseDataMemberChanging comes before the old value is overwritten, so the
                    // base Entity sees the member about to change. RaiseDataMemberChanged comes
                    // after the assignment, so listeners read the new value.
                    this.RaiseDataMemberChanging("ClasseNome");
                    // Validation runs on the incoming value before the field is written, so length
                    // limits are checked against the value being set.
                    this.ValidateProperty("ClasseNome", value);
                    this._classeNome = value;
                    this.RaiseDataMemberChanged("ClasseNome");
                }
            }
        }
        
        /// <summary>
        /// Display Order 1 places this column before ClasseNome (Order 2). StringLength(6) limits
        /// the description to six characters.
        /// </summary>
        [Editable(true)]
        [XmlAttribute()]
        [DataMemberAttribute()]
        [Display(AutoGenerateField=true, Name="Transação", Order=1)]
        [Beltaro.Tools.FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[\'\']")]
        [StringLength(6)]
        public string DescTransacao
        {
            get
            {
                return this._descTransacao;
            }
            set
            {
                if ((this._descTransacao != value))
                {
                    this.RaiseDataMemberChanging("DescTransacao");
                    this.ValidateProperty("DescTransacao", value);
                    this._descTransacao = value;
                    this.RaiseDataMemberChanged("DescTransacao");
                }
            }
        }
        
        /// <summary>
        /// AutoGenerateField=false keeps the key out of generated columns. RoundtripOriginal keeps
        /// its original value for round trips alongside [Key].
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute()]
        [Display(AutoGenerateField=false, Order=0)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[Guid.Empty]")]
        [Key()]
        [RoundtripOriginal()]
        public System.Guid UidTransacao
        {
            get
            {
                return this._uidTransacao;
            }
            set
            {
                // Guid != compares by value, so reassigning the same GUID is a no-op with no
                // notifications.
                if ((this._uidTransacao != value))
                {
                    this.RaiseDataMemberChanging("UidTransacao");
                    this.ValidateProperty("UidTransacao", value);
                    this._uidTransacao = value;
                    this.RaiseDataMemberChanged("UidTransacao");
                }
            }
        }
        
        /// <summary>
        /// Returns the key field boxed as object. It must stay in step with the [Key] property,
        /// because the entity container matches instances by this value. Two rows with the same
        /// UidTransacao therefore share one identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._uidTransacao;
        }
    }
    
    /// <summary>
    /// Lookup row for an authenticated user. Its metadata names TCS_USUARIO_AUTENTICACAO as both
    /// the entity and the EDM entity, keyed by UidUsuario.
    /// </summary>
    [Beltaro.Tools.FunctionalPointAttribute("ClassDescription[Look Up TCS_USUARIO_AUTENTICACAO];DisplayName[Look Up TCS_USUAR" +
        "IO_AUTENTICACAO];Height[0];Width[0];Entities[TCS_USUARIO_AUTENTICACAO:UidUsuario]" +
        ";EdmEntityName[TCS_USUARIO_AUTENTICACAO]")]
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao")]
    public sealed class LookUpTcsUsuarioAutenticacao : Entity
    {
        
        private string _nomeUsuario;
        
        private System.Guid _uidUsuario;
        
        public LookUpTcsUsuarioAutenticacao()
        {
        }
        
        /// <summary>
        /// Display Order 0 shows the name first. StringLength(250) bounds it, and FilterDataKey
        /// ties the field to the NOME_USUARIO column.
        /// </summary>
        [XmlAttribute()]
        [DataMemberAttribute()]
        [Display(AutoGenerateField=true, Name="Nome Usuario", Order=0)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO_AUTENTICACA" +
            "O.NOME_USUARIO]")]
        [StringLength(250)]
        public string NomeUsuario
        {
            get
            {
                return this._nomeUsuario;
            }
            set
            {
                if ((this._nomeUsuario != value))
                {
                    this.RaiseDataMemberChanging("NomeUsuario");
                    this.ValidateProperty("NomeUsuario", value);
                    this._nomeUsuario = value;
                    this.RaiseDataMemberChanged("NomeUsuario");
                }
            }
        }
        
        /// <summary>
        /// Unlike UidTransacao, this key is visible (AutoGenerateField=true, Order 1), so the GUID
        /// appears after the user name in generated views.
        /// </summary>
        [RoundtripOriginal()]
        [XmlAttribute()]
        [DataMemberAttribute()]
        [Display(AutoGenerateField=true, Name="Uid Usuario", Order=1)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO_AUTENTICACA" +
            "O.UID_USUARIO]")]
        [Key()]
        public System.Guid UidUsuario
        {
            get
            {
                return this._uidUsuario;
            }
            set
            {
                if ((this._uidUsuario != value))
                {
                    this.RaiseDataMemberChanging("UidUsuario");
                    this.ValidateProperty("UidUsuario", value);
                    this._uidUsuario = value;
                    this.RaiseDataMemberChanged("UidUsuario");
                }
            }
        }
        
        /// <summary>
        /// Identity comes from the user GUID. Changing UidUsuario therefore changes which cached
        /// instance this row is matched with.
        /// </summary>
        public override object GetIdentity()
        {
            return this._uidUsuario;
        }
    }
    
    /// <summary>
    /// Application record published from the TCS0101_AUTORIZACAO EDM. PrimaryKeys names
    /// TCS_APLICACAO.UID_APLICACAO. The class metadata sets TemporaryKeyName[UidAplicacao] and
    /// LoadDetailsOnDemand[true], and ReadOnly[false] allows edits.
    /// </summary>
    [Beltaro.Tools.FunctionalPointAttribute("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];Co" +
        "mpositionHierarchy[TcsAplicacao];IsAggregationView[false];ForceAggregationPaging" +
        "[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];Temporary" +
        "KeyName[UidAplicacao];ReadOnly[false];Entities[TCS_APLICACAO:UidAplicacao];SubQu" +
        "eryInfo[];EdmEntityName[TCS_APLICACAO];EdmParentEntityName[];IsIQueryable[true]")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO", PrimaryKeys="TCS_APLICACAO.UID_APLICACAO")]
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao", Name="TcsAplicacao")]
    public sealed class TcsAplicacao : Entity
    {
        private string _descricaoAplicacao;

        private bool _emDesenvolvimento;

        private int _idAplicativo;

        /// <summary>
        /// Backs TemporaryUidAplicacao. It is kept separate from _uidAplicacao, and GetIdentity
        /// never reads it.
        /// </summary>
        private System.Guid _temporaryUidAplicacao;

        private System.Guid _uidAplicacao;

        private string _url;

        public TcsAplicacao()
        {
        }

        /// <summary>
        /// The description is required (BeltaroRequiredAttribute) and limited to 60 characters by
        /// both BeltaroStringLength and Precision[60:0]. Its metadata names UidAplicacao as
        /// ConnectedField.
        /// </summary>
        [Editable(true)]
        [Display(AutoGenerateField = true, Name = "Descrição Aplicação", Order = 1)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey = "TCS_APLICACAO.DESCRICAO_APLICACAO", LookUpInfo = "")]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(60)]
        [RoundtripOriginal()]
        [global::Beltaro.Tools.FunctionalPointAttribute("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
                "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
                "matString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunctio" +
                "n[None];ObjectClass[TextBox];ConnectedField[UidAplicacao];Mask[];MaskType[];Exc" +
                "ludedAsFilter[false];FilterDataKey[TCS_APLICACAO.DESCRICAO_APLICACAO]")]
        public string DescricaoAplicacao
        {
            get
            {
                return this._descricaoAplicacao;
            }
            set
            {
                // Same guarded sequence as the other setters. Setting the description to its
                // current text, or null over null, leaves the entity untouched.
                if ((this._descricaoAplicacao != value))
                {
                    this.RaiseDataMemberChanging("DescricaoAplicacao");
                    this.ValidateProperty("DescricaoAplicacao", value);
                    this._descricaoAplicacao = value;
                    this.RaiseDataMemberChanged("DescricaoAplicacao");
                }
            }
        }

        /// <summary>
        /// The development flag is rendered through ObjectClass[CheckBox]. Because bool cannot be
        /// null, the required attribute is always met by the default false.
        /// </summary>
        [Editable(true)]
        [Display(AutoGenerateField = true, Name = "Em Desenvolvimento", Order = 2)]
        [BeltaroPublicationFieldAttribute(EdmKey = "TCS_APLICACAO.EM_DESENVOLVIMENTO", LookUpInfo = "")]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [global::Beltaro.Tools.FunctionalPointAttribute("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
                "ll[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
                "String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
                "one];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
                "alse];FilterDataKey[TCS_APLICACAO.EM_DESENVOLVIMENTO]")]
        public bool EmDesenvolvimento
        {
            get
            {
                return this._emDesenvolvimento;
            }
            set
            {
                if ((this._emDesenvolvimento != value))
                {
                    this.RaiseDataMemberChanging("EmDesenvolvimento");
                    this.ValidateProperty("EmDesenvolvimento", value);
                    this._emDesenvolvimento = value;
                    this.RaiseDataMemberChanged("EmDesenvolvimento");
                }
            }
        }

        /// <summary>
        /// Only this property sets ForceAlways = true on its required attribute. It is shown as a
        /// ComboBox with DomainName[IdAplicativo]. The int defaults to 0 until assigned.
        /// </summary>
        [Editable(true)]
        [Display(AutoGenerateField = true, Name = "Aplicativo", Order = 2)]
        [BeltaroPublicationFieldAttribute(EdmKey = "TCS_APLICACAO.ID_APLICATIVO", LookUpInfo = "")]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [global::Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
                "Null[false];DomainName[IdAplicativo];KpiName[];KpiRelatedAttribute[];DefaultValu" +
                "e[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggrega" +
                "tionFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];Excl" +
                "udedAsFilter[false];FilterDataKey[TCS_APLICACAO.ID_APLICATIVO]")]
        public int IdAplicativo
        {
            get
            {
                return this._idAplicativo;
            }
            set
            {
                if ((this._idAplicativo != value))
                {
                    this.RaiseDataMemberChanging("IdAplicativo");
                    this.ValidateProperty("IdAplicativo", value);
                    this._idAplicativo = value;
                    this.RaiseDataMemberChanged("IdAplicativo");
                }
            }
        }

        /// <summary>
        /// Temporary key has no [Key], RoundtripOriginal or publication-field attribute, and
        /// AutoGenerateField=false hides it. Only UidAplicacao takes part in identity and
        /// publication.
        /// </summary>
        [Editable(true)]
        [Display(AutoGenerateField = false, Description = "Temporary Key", Name = "Aplicação (Tmp)", Order = 2)]
        [XmlAttribute()]
        public System.Guid TemporaryUidAplicacao
        {
            get
            {
                return this._temporaryUidAplicacao;
            }
            set
            {
                if ((this._temporaryUidAplicacao != value))
                {
                    this.RaiseDataMemberChanging("TemporaryUidAplicacao");
                    this.ValidateProperty("TemporaryUidAplicacao", value);
                    this._temporaryUidAplicacao = value;
                    this.RaiseDataMemberChanged("TemporaryUidAplicacao");
                }
            }
        }

        /// <summary>
        /// Real key of the application. Its metadata marks it IsEditable[false] and
        /// IsAutomaticSequency[true] while [Editable(true)] is also set. It is required and
        /// round-tripped with its original value.
        /// </summary>
        [Editable(true)]
        [Display(AutoGenerateField = true, Name = "Aplicação", Order = 2)]
        [Key()]
        [BeltaroPublicationFieldAttribute(EdmKey = "TCS_APLICACAO.UID_APLICACAO", LookUpInfo = "")]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [global::Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];Is" +
                "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFor" +
                "matString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunctio" +
                "n[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter" +
                "[false];FilterDataKey[TCS_APLICACAO.UID_APLICACAO]")]
        public System.Guid UidAplicacao
        {
            get
            {
                return this._uidAplicacao;
            }
            set
            {
                if ((this._uidAplicacao != value))
                {
                    this.RaiseDataMemberChanging("UidAplicacao");
                    this.ValidateProperty("UidAplicacao", value);
                    this._uidAplicacao = value;
                    this.RaiseDataMemberChanged("UidAplicacao");
                }
            }
        }

        /// <summary>
        /// Url is the only TcsAplicacao field without a required attribute, and IsNull[true]
        /// agrees. An empty or null URL is allowed, up to 250 characters.
        /// </summary>
        [Editable(true)]
        [Display(AutoGenerateField = true, Name = "Url", Order = 3)]
        [BeltaroPublicationFieldAttribute(EdmKey = "TCS_APLICACAO.URL", LookUpInfo = "")]
        [BeltaroStringLength(250)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [global::Beltaro.Tools.FunctionalPointAttribute("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
                "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
                "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
                "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fa" +
                "lse];FilterDataKey[TCS_APLICACAO.URL]")]
        public string Url
        {
            get
            {
                return this._url;
            }
            set
            {
                if ((this._url != value))
                {
                    this.RaiseDataMemberChanging("Url");
                    this.ValidateProperty("Url", value);
                    this._url = value;
                    this.RaiseDataMemberChanged("Url");
                }
            }
        }

        /// <summary>
        /// Identity uses the permanent key _uidAplicacao, not the temporary one. While UidAplicacao
        /// is still Guid.Empty, every unsaved instance reports the same identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._uidAplicacao;
        }
    }
}
