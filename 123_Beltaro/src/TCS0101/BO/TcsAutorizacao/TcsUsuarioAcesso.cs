/*
 * Client-side WCF RIA Services entity for one access row, identified by four Guids: application,
 * company, access group and user. Every scalar property setter does the same steps in order: skip
 * equal values, raise DataMemberChanging, validate, store the field, raise DataMemberChanged. The
 * TcsUsuarioAutenticacao reference is wrapped in an EntityRef that is created on first read and
 * filtered by UidUsuario. Its setter keeps UidUsuario and the parent's TcsUsuarioAcessoList in
 * step with the reference. GetIdentity builds the client-side identity from the four key fields.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;

namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
    /// <summary>
    /// The class metadata lists the same four key columns as the PrimaryKeys of the publication
    /// view, and its SubQueryInfo links each row to its parent user through UID_USUARIO.
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[Acesso];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];Entities[TCS_APLICACAO:UidAplicacao|TCS_EMPRESA_AUTENTICACAO:UidEmpresa|TCS_GRUPO_ACESSO:UidGrupoAcesso];SubQueryInfo[Select 1 From TCS_USUARIO_ACESSO as #Alias#  where #Alias#.TCS_USUARIO_AUTENTICACAO.UID_USUARIO == #ParentAlias#.UID_USUARIO];EdmEntityName[TCS_USUARIO_ACESSO];EdmParentEntityName[TCS_USUARIO_AUTENTICACAO];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(EdmName = "Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO", PrimaryKeys = "TCS_USUARIO_ACESSO.TCS_APLICACAO.UID_APLICACAO,TCS_USUARIO_ACESSO.TCS_EMPRESA_AUTENTICACAO.UID_EMPRESA,TCS_USUARIO_ACESSO.TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO,TCS_USUARIO_ACESSO.TCS_USUARIO_AUTENTICACAO.UID_USUARIO")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao", Name="TcsUsuarioAcesso")]
    public sealed class TcsUsuarioAcesso : global::System.ServiceModel.DomainServices.Client.Entity
    {
        private string _descricaoAcesso;
        private string _descricaoAplicacao;
        private string _descricaoGrupo;
        private bool _emDesenvolvimento;
        private int _idAplicativo;
        private string _nomeAutenticacao;
        private string _nomeEmpresa;
        private string _nomeUsuario;
        /// <summary>
        /// Stays null until the TcsUsuarioAutenticacao getter first runs; the setter reads that
        /// getter before using the field, so the field is never null inside the setter.
        /// </summary>
        private EntityRef<TcsUsuarioAutenticacao> _tcsUsuarioAutenticacao;
        /// <summary>
        /// The four Guid fields are the composite key. GetIdentity reads them directly, so a field
        /// holds Guid.Empty until its setter or materialization gives it a value.
        /// </summary>
        private global::System.Guid _uidAplicacao;
        private global::System.Guid _uidEmpresa;
        private global::System.Guid _uidGrupoAcesso;
        private global::System.Guid _uidUsuario;
        private string _url;
        
        /// <summary>
        /// Leaves every field at its default: null strings, false, 0 and Guid.Empty, with no
        /// related user attached.
        /// </summary>
        public TcsUsuarioAcesso()
        {
        }
        
        /// <summary>
        /// IsNull[true] and no BeltaroRequired, so null is accepted here; BeltaroStringLength caps
        /// the text at 60 characters.
        /// </summary>
        [Display(AutoGenerateField = true, Name = "Descrição Acesso", Order = 1)]
        [Editable(true)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_ACESSO.DESCRICAO_ACESSO]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "TCS_USUARIO_ACESSO.DESCRICAO_ACESSO", LookUpInfo = "")]
        [BeltaroStringLength(60)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute]
        public string DescricaoAcesso
        {
            get
            {
                return this._descricaoAcesso;
            }
            set
            {
                // Assigning the current value again is a no-op: no events and no validation. For
                // strings the != compares content, not reference.
                if ((this._descricaoAcesso != value))
                {
                    // Raised before validation and before the field changes, so change tracking
                    // sees the old value first.
                    this.RaiseDataMemberChanging("DescricaoAcesso");
                    // If validation fails and throws, the exception leaves this setter before the
                    // assignment, so the old value stays and no Changed event is raised.
                    this.ValidateProperty("DescricaoAcesso", value);
                    this._descricaoAcesso = value;
                    // Raised only after the store, so handlers read the new value.
                    this.RaiseDataMemberChanged("DescricaoAcesso");
                }
            }
        }

        /// <summary>
        /// Required lookup text taken from the related application; IsNull[false] matches the
        /// BeltaroRequired attribute below.
        /// </summary>
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_ACESSO.TCS_APLICACAO.DESCRICAO_APLICACAO]")]
        [Display(AutoGenerateField = true, Name = "Aplicação", Order = 1)]
        [Editable(true)]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_ACESSO.TCS_APLICACAO.DESCRICAO_APLICACAO", LookUpInfo="System.String#DescricaoAplicacao#false#::LookUpTcsAplicacao##false#false#TCS_APLICACAO#TCS_APLICACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(60)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute]
        public string DescricaoAplicacao
        {
            get
            {
                return this._descricaoAplicacao;
            }
            set
            {
                // Same guard and event order as DescricaoAcesso; unlike it, a null or empty value
                // fails BeltaroRequired in the validation step.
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
        /// Required text of at most 60 characters, taken from the TCS_GRUPO_ACESSO row through the
        /// group lookup named in LookUpInfo.
        /// </summary>
        [Display(AutoGenerateField = true, Name = "Grupo de acesso", Order = 1)]
        [Editable(true)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_ACESSO.TCS_GRUPO_ACESSO.DESCRICAO_GRUPO]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_ACESSO.TCS_GRUPO_ACESSO.DESCRICAO_GRUPO", LookUpInfo="System.String#DescricaoGrupo#false#::LookUpTcsGrupoAcesso##false#false#TCS_GRUPO_ACESSO#TCS_GRUPO_ACESSO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(60)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute]
        public string DescricaoGrupo
        {
            get
            {
                return this._descricaoGrupo;
            }
            set
            {
                if ((this._descricaoGrupo != value))
                {
                    this.RaiseDataMemberChanging("DescricaoGrupo");
                    this.ValidateProperty("DescricaoGrupo", value);
                    this._descricaoGrupo = value;
                    this.RaiseDataMemberChanged("DescricaoGrupo");
                }
            }
        }
        
        /// <summary>
        /// Bool copied from the application row through the application lookup. Its default of
        /// false is still a value, so it can pass the required check without being set.
        /// </summary>
        [Display(AutoGenerateField = true, Name = "Em Desenvolvimento", Order = 2)]
        [Editable(true)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_ACESSO.TCS_APLICACAO.EM_DESENVOLVIMENTO]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_ACESSO.TCS_APLICACAO.EM_DESENVOLVIMENTO", LookUpInfo="Boolean#EmDesenvolvimento#false#::LookUpTcsAplicacao##false#false#TCS_APLICACAO#TCS_APLICACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute]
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
        /// Int read from the application row and shown as a ComboBox over the IdAplicativo domain.
        /// The required rule sets ForceAlways = true, and the field starts at 0.
        /// </summary>
        [Display(AutoGenerateField = true, Name = "Aplicativo", Order = 2)]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[IdAplicativo];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_ACESSO.TCS_APLICACAO.ID_APLICATIVO]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_ACESSO.TCS_APLICACAO.ID_APLICATIVO", LookUpInfo="Int32#IdAplicativo#false#::LookUpTcsAplicacao##false#false#TCS_APLICACAO#TCS_APLICACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = true )]
        [RoundtripOriginalAttribute()]
        [XmlAttribute]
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
        /// Hidden from generated fields (AutoGenerateField = false). It holds the authentication
        /// name of the parent user, is nullable and is limited to 250 characters.
        /// </summary>
        [Display(AutoGenerateField = false, Name = "Usuário Autenticação", Order = 4)]
        [Editable(true)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_ACESSO.TCS_USUARIO_AUTENTICACAO.NOME_AUTENTICACAO]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_ACESSO.TCS_USUARIO_AUTENTICACAO.NOME_AUTENTICACAO", LookUpInfo="")]
        [BeltaroStringLength(250)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute]
        public string NomeAutenticacao
        {
            get
            {
                return this._nomeAutenticacao;
            }
            set
            {
                if ((this._nomeAutenticacao != value))
                {
                    this.RaiseDataMemberChanging("NomeAutenticacao");
                    this.ValidateProperty("NomeAutenticacao", value);
                    this._nomeAutenticacao = value;
                    this.RaiseDataMemberChanged("NomeAutenticacao");
                }
            }
        }

        /// <summary>
        /// Required company name, limited to 250 characters, filled through the
        /// TCS_EMPRESA_AUTENTICACAO lookup.
        /// </summary>
        [Display(AutoGenerateField = true, Name = "Empresa", Order = 1)]
        [Editable(true)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_ACESSO.TCS_EMPRESA_AUTENTICACAO.NOME_EMPRESA]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_ACESSO.TCS_EMPRESA_AUTENTICACAO.NOME_EMPRESA", LookUpInfo="System.String#NomeEmpresa#false#::LookUpTcsEmpresaAutenticacao##false#false#TCS_EMPRESA_AUTENTICACAO#TCS_EMPRESA_AUTENTICACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(250)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute]
        public string NomeEmpresa
        {
            get
            {
                return this._nomeEmpresa;
            }
            set
            {
                if ((this._nomeEmpresa != value))
                {
                    this.RaiseDataMemberChanging("NomeEmpresa");
                    this.ValidateProperty("NomeEmpresa", value);
                    this._nomeEmpresa = value;
                    this.RaiseDataMemberChanged("NomeEmpresa");
                }
            }
        }
        
        /// <summary>
        /// Hidden, nullable user name, limited to 250 characters. It uses the same user lookup,
        /// with the same extra TCS0101024 entry, as UidUsuario.
        /// </summary>
        [Display(AutoGenerateField = false, Name = "Nome", Order = 6)]
        [Editable(true)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_ACESSO.TCS_USUARIO_AUTENTICACAO.NOME_USUARIO]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_ACESSO.TCS_USUARIO_AUTENTICACAO.NOME_USUARIO", LookUpInfo="System.String#NomeUsuario#false#::LookUpTcsUsuarioAutenticacao#TCS0101024#false#false#TCS_USUARIO_AUTENTICACAO#TCS_USUARIO_AUTENTICACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable")]
        [BeltaroStringLength(250)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute]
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
        /// The association is a foreign key: this entity's UidUsuario points at the parent's
        /// UidUsuario. XmlIgnore keeps the navigation reference out of XML serialization.
        /// </summary>
        [Association("FK_TcsUsuarioAutenticacao_TcsUsuarioAcesso", "UidUsuario", "UidUsuario", IsForeignKey=true)]
        [Display(AutoGenerateField = false)]
        [XmlAttribute]
        [XmlIgnore()]
        public TcsUsuarioAutenticacao TcsUsuarioAutenticacao
        {
            get
            {
                // The EntityRef is created on first read. FilterTcsUsuarioAutenticacao is its
                // predicate, so which entity it returns depends on the current UidUsuario.
                if ((this._tcsUsuarioAutenticacao == null))
                {
                    this._tcsUsuarioAutenticacao = new EntityRef<TcsUsuarioAutenticacao>(this, "TcsUsuarioAutenticacao", this.FilterTcsUsuarioAutenticacao);
                }
                return this._tcsUsuarioAutenticacao.Entity;
            }
            set
            {
                // Going through the getter, not the field, makes sure the EntityRef exists before
                // it is used below.
                TcsUsuarioAutenticacao previousValue = this.TcsUsuarioAutenticacao;
                if ((previousValue != value))
                {
                    // Validation runs before any side is changed, so a failing value leaves the
                    // key, the reference and both lists as they were.
                    this.ValidateProperty("TcsUsuarioAutenticacao", value);
                    if ((previousValue != null))
                    {
                        // Detaches from the old parent first: the reference is cleared, then this
                        // row leaves that parent's TcsUsuarioAcessoList.
                        this._tcsUsuarioAutenticacao.Entity = null;
                        previousValue.TcsUsuarioAcessoList.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the parent key so the filter matches. For example, a parent with
                        // UidUsuario G sets this.UidUsuario to G, and FilterTcsUsuarioAutenticacao
                        // then returns true for that parent. The UidUsuario setter raises its own
                        // change events.
                        this.UidUsuario = value.UidUsuario;
                    }
                    else
                    {
                        // Clearing the reference also resets the foreign key to Guid.Empty.
                        this.UidUsuario = default(global::System.Guid);
                    }
                    // Set after the key is updated, so the stored entity and UidUsuario agree.
                    this._tcsUsuarioAutenticacao.Entity = value;
                    if ((value != null))
                    {
                        // Adds this row to the new parent's list, so both directions of the link
                        // show the new state.
                        value.TcsUsuarioAcessoList.Add(this);
                    }
                    // Only the navigation property is announced here; the key change was already
                    // announced by the UidUsuario setter.
                    this.RaisePropertyChanged("TcsUsuarioAutenticacao");
                }
            }
        }
        
        /// <summary>
        /// First of the four [Key] parts. Changing it changes what GetIdentity returns, and it is
        /// required, with its value taken from the application lookup.
        /// </summary>
        [Display(AutoGenerateField = false, Name = "Uid Aplicacao", Order = 2)]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_ACESSO.TCS_APLICACAO.UID_APLICACAO]")]
        [Key()]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_ACESSO.TCS_APLICACAO.UID_APLICACAO", LookUpInfo="System.Guid#UidAplicacao#true#::LookUpTcsAplicacao##false#false#TCS_APLICACAO#TCS_APLICACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute]
        public global::System.Guid UidAplicacao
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
        /// Second key part, taken from the company lookup. Like the other key Guids it is hidden
        /// and required.
        /// </summary>
        [Display(AutoGenerateField = false, Name = "Uid Empresa", Order = 2)]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_ACESSO.TCS_EMPRESA_AUTENTICACAO.UID_EMPRESA]")]
        [Key()]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_ACESSO.TCS_EMPRESA_AUTENTICACAO.UID_EMPRESA", LookUpInfo="System.Guid#UidEmpresa#true#::LookUpTcsEmpresaAutenticacao##false#false#TCS_EMPRESA_AUTENTICACAO#TCS_EMPRESA_AUTENTICACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute]
        public global::System.Guid UidEmpresa
        {
            get
            {
                return this._uidEmpresa;
            }
            set
            {
                if ((this._uidEmpresa != value))
                {
                    this.RaiseDataMemberChanging("UidEmpresa");
                    this.ValidateProperty("UidEmpresa", value);
                    this._uidEmpresa = value;
                    this.RaiseDataMemberChanged("UidEmpresa");
                }
            }
        }
        
        /// <summary>
        /// Third key part, taken from the access-group lookup.
        /// </summary>
        [Display(AutoGenerateField = false, Name = "Uid Grupo Acesso", Order = 2)]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_ACESSO.TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO]")]
        [Key()]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_ACESSO.TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO", LookUpInfo="System.Guid#UidGrupoAcesso#true#::LookUpTcsGrupoAcesso##false#false#TCS_GRUPO_ACESSO#TCS_GRUPO_ACESSO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute]
        public global::System.Guid UidGrupoAcesso
        {
            get
            {
                return this._uidGrupoAcesso;
            }
            set
            {
                if ((this._uidGrupoAcesso != value))
                {
                    this.RaiseDataMemberChanging("UidGrupoAcesso");
                    this.ValidateProperty("UidGrupoAcesso", value);
                    this._uidGrupoAcesso = value;
                    this.RaiseDataMemberChanged("UidGrupoAcesso");
                }
            }
        }
        
        /// <summary>
        /// Fourth key part and also the foreign key of the TcsUsuarioAutenticacao association. That
        /// association's setter writes it through this setter, so the same events and validation
        /// apply.
        /// </summary>
        [Display(AutoGenerateField = false, Name = "Uid Usuario", Order = 2)]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_ACESSO.TCS_USUARIO_AUTENTICACAO.UID_USUARIO]")]
        [Key()]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_ACESSO.TCS_USUARIO_AUTENTICACAO.UID_USUARIO", LookUpInfo="System.Guid#UidUsuario#true#::LookUpTcsUsuarioAutenticacao#TCS0101024#false#false#TCS_USUARIO_AUTENTICACAO#TCS_USUARIO_AUTENTICACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute]
        public global::System.Guid UidUsuario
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
        /// Hidden, nullable text of at most 250 characters, copied from the application row through
        /// the application lookup.
        /// </summary>
        [Display(AutoGenerateField = false, Name = "Url", Order = 4)]
        [Editable(true)]
        [FunctionalPoint("Precision[250:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_ACESSO.TCS_APLICACAO.URL]")]
        [BeltaroPublicationFieldAttribute(EdmKey="TCS_USUARIO_ACESSO.TCS_APLICACAO.URL", LookUpInfo="System.String#Url#false#::LookUpTcsAplicacao##false#false#TCS_APLICACAO#TCS_APLICACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable")]
        [BeltaroStringLength(250)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute]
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
        /// Predicate for the EntityRef. It matches a candidate whose UidUsuario equals this row's
        /// current UidUsuario, compared as Guid values.
        /// </summary>
        private bool FilterTcsUsuarioAutenticacao(TcsUsuarioAutenticacao entity)
        {
            return (entity.UidUsuario == this.UidUsuario);
        }
        
        public override object GetIdentity()
        {
            // Arguments are passed in the order application, company, group, user, the same order
            // as the PrimaryKeys of the view. Two rows share an identity only when all four match,
            // so the same user and application under a different group is a different entity.
            return EntityKey.Create(_uidAplicacao, _uidEmpresa, _uidGrupoAcesso, _uidUsuario);
        }
    }
}
