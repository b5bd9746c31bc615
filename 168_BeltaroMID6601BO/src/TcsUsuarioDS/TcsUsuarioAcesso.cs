/*
 * Represents one access grant that ties together a user, a company, an access group and an
 * application. The four Guid properties marked Key identify the grant, and the other properties
 * carry descriptive columns read from the linked rows. Every data setter runs in a fixed order:
 * skip an unchanged value, validate, raise the changing notice, store the value, then raise the
 * changed notice. The navigation and state-rule setters skip validation and raise only a plain
 * property change. CreateMetaDataMaps adds this entity's column mapping to the list the base class
 * returns, and OnSavingContextChanges rejects a change set that repeats a user and application
 * number other than 1. The lookup hook chooses which applications the picker offers, and the
 * private Set helpers parse text into the company and group keys, optionally reshaping it through
 * DotNetToOracle first.
 */
#pragma warning disable 1591

namespace Beltaro.MID6601.BO.TcsUsuarioDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Web.UI.WebControls;
    using System.Runtime.Serialization.Json;
    using Beltaro.MID6601.BO;
    using Beltaro.Tools;

    /// <summary>
    /// Four properties carry the Key attribute: UidAplicacao, UidEmpresa, UidGrupoAcesso and
    /// UidUsuario. They match the PrimaryKeys list in the publication attribute, so two grants are
    /// the same row only when all four Guids agree. The FunctionalPoint string names
    /// TCS_USUARIO_AUTENTICACAO as the parent entity, joined on UID_USUARIO, which is the same
    /// column the navigation property below uses. IsReference false on the data contract serializes
    /// instances by value rather than as shared references.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "TcsUsuarioAcesso")]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[Acesso];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];Entities[TCS_APLICACAO:UidAplicacao|TCS_EMPRESA_AUTENTICACAO:UidEmpresa|TCS_GRUPO_ACESSO:UidGrupoAcesso];SubQueryInfo[Select 1 From TCS_USUARIO_ACESSO as #Alias#  where #Alias#.TCS_USUARIO_AUTENTICACAO.UID_USUARIO == #ParentAlias#.UID_USUARIO];EdmEntityName[TCS_USUARIO_ACESSO];EdmParentEntityName[TCS_USUARIO_AUTENTICACAO];IsIQueryable[true]")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys = @"TCS_USUARIO_ACESSO.TCS_APLICACAO.UID_APLICACAO,TCS_USUARIO_ACESSO.TCS_EMPRESA_AUTENTICACAO.UID_EMPRESA,TCS_USUARIO_ACESSO.TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO,TCS_USUARIO_ACESSO.TCS_USUARIO_AUTENTICACAO.UID_USUARIO",
        IsUpdatable = false,
        EdmName = "Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO")]
    [System.Serializable()]
    public class TcsUsuarioAcesso : Beltaro.Data.Entity
    {

        #region Primitive Properties
    
        /// <summary>
        /// Free text for the grant itself. It is the only non-key property that CreateMetaDataMaps
        /// maps to a column of TCS_USUARIO_ACESSO. It has no BeltaroRequired attribute and is
        /// declared with a string length of 60.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_USUARIO_ACESSO.DESCRICAO_ACESSO", IsSuggestion = false, LookUpInfo = "")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_ACESSO.DESCRICAO_ACESSO]")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "DescricaoAcesso")]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Descricao Acesso", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(60)]
        public string DescricaoAcesso
        {
            get
            {
                return this._DescricaoAcesso;
            }
            set
            {
                // String inequality compares by value, so assigning an equal string held in a
                // different instance does nothing: no validation and no notices.
                if (this._DescricaoAcesso != value)
                {
                    // Validation receives the incoming value while the old one is still stored.
                    // The changing and changed notices then bracket the assignment, so during the
                    // changing notice the field still holds the old value.
                    this.ValidateProperty("DescricaoAcesso", value);
                    this.RaiseDataMemberChanging("DescricaoAcesso");
                    this._DescricaoAcesso = value;
                    // Raised only after the store, so a handler of the changed notice reads the
                    // new value through the getter.
                    this.RaiseDataMemberChanged("DescricaoAcesso");
                }
            }
        }
        /// <summary>
        /// Starts as null. A null value is consistent with the property, which carries no required
        /// attribute.
        /// </summary>
        private string _DescricaoAcesso;
    
        /// <summary>
        /// Description of the linked application, tied to the LookUpTcsAplicacao lookup over
        /// TCS_APLICACAO in the publication attribute, with UidAplicacao named as its connected
        /// field. Unlike DescricaoAcesso it is marked required, and CreateMetaDataMaps gives it no
        /// column map.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_USUARIO_ACESSO.TCS_APLICACAO.DESCRICAO_APLICACAO", IsSuggestion = false, LookUpInfo = "System.String#DescricaoAplicacao#false#::LookUpTcsAplicacao##false#false#TCS_APLICACAO#TCS_APLICACAO#Beltaro.MID6601.BO.TcsUsuarioDS#IQueryable")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[UidAplicacao];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_ACESSO.TCS_APLICACAO.DESCRICAO_APLICACAO]")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DescricaoAplicacao")]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Aplicacao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false), Beltaro.Tools.BeltaroStringLength(60)]
        public string DescricaoAplicacao
        {
            get
            {
                return this._DescricaoAplicacao;
            }
            set
            {
                if (this._DescricaoAplicacao != value)
                {
                    this.ValidateProperty("DescricaoAplicacao", value);
                    // When the field held text, a null value still passes the inequality guard, so
                    // clearing it goes through validation and both notices like any other change.
                    this.RaiseDataMemberChanging("DescricaoAplicacao");
                    this._DescricaoAplicacao = value;
                    this.RaiseDataMemberChanged("DescricaoAplicacao");
                }
            }
        }
        private string _DescricaoAplicacao;
    
        /// <summary>
        /// Access group name, tied to the LookUpTcsGrupoAcesso lookup and connected to
        /// UidGrupoAcesso. It is required, has a declared length of 60, and has no entry in the
        /// column map.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_USUARIO_ACESSO.TCS_GRUPO_ACESSO.DESCRICAO_GRUPO", IsSuggestion = false, LookUpInfo = "System.String#DescricaoGrupo#false#::LookUpTcsGrupoAcesso##false#false#TCS_GRUPO_ACESSO#TCS_GRUPO_ACESSO#Beltaro.MID6601.BO.TcsUsuarioDS#IQueryable")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[UidGrupoAcesso];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_ACESSO.TCS_GRUPO_ACESSO.DESCRICAO_GRUPO]")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DescricaoGrupo")]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Grupo de acesso", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false), Beltaro.Tools.BeltaroStringLength(60)]
        public string DescricaoGrupo
        {
            get
            {
                return this._DescricaoGrupo;
            }
            set
            {
                if (this._DescricaoGrupo != value)
                {
                    this.ValidateProperty("DescricaoGrupo", value);
                    this.RaiseDataMemberChanging("DescricaoGrupo");
                    this._DescricaoGrupo = value;
                    this.RaiseDataMemberChanged("DescricaoGrupo");
                }
            }
        }
        private string _DescricaoGrupo;
    
        /// <summary>
        /// Flag read from the linked application row. The lookup hook filters on it in one of its
        /// two branches, offering number-1 applications only when it is false.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_USUARIO_ACESSO.TCS_APLICACAO.EM_DESENVOLVIMENTO", IsSuggestion = false, LookUpInfo = "Boolean#EmDesenvolvimento#false#::LookUpTcsAplicacao##false#false#TCS_APLICACAO#TCS_APLICACAO#Beltaro.MID6601.BO.TcsUsuarioDS#IQueryable")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_ACESSO.TCS_APLICACAO.EM_DESENVOLVIMENTO]")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMember(IsRequired = true, EmitDefaultValue = true, Name = "EmDesenvolvimento")]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Em Desenvolvimento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public bool EmDesenvolvimento
        {
            get
            {
                return this._EmDesenvolvimento;
            }
            set
            {
                // A bool field defaults to false, so a new instance reads as not in development
                // until a value is assigned.
                if (this._EmDesenvolvimento != value)
                {
                    this.ValidateProperty("EmDesenvolvimento", value);
                    this.RaiseDataMemberChanging("EmDesenvolvimento");
                    this._EmDesenvolvimento = value;
                    this.RaiseDataMemberChanged("EmDesenvolvimento");
                }
            }
        }
        private bool _EmDesenvolvimento;
    
        /// <summary>
        /// Application number copied from the linked application. OnSavingContextChanges treats the
        /// value 1 specially: only grants with that number may repeat for the same user within one
        /// change set.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_USUARIO_ACESSO.TCS_APLICACAO.ID_APLICATIVO", IsSuggestion = false, LookUpInfo = "Int32#IdAplicativo#false#::LookUpTcsAplicacao##false#false#TCS_APLICACAO#TCS_APLICACAO#Beltaro.MID6601.BO.TcsUsuarioDS#IQueryable")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_ACESSO.TCS_APLICACAO.ID_APLICATIVO]")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdAplicativo")]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Aplicativo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public int IdAplicativo
        {
            get
            {
                return this._IdAplicativo;
            }
            set
            {
                // Integer comparison, so assigning the same number again raises no notices.
                if (this._IdAplicativo != value)
                {
                    this.ValidateProperty("IdAplicativo", value);
                    this.RaiseDataMemberChanging("IdAplicativo");
                    this._IdAplicativo = value;
                    this.RaiseDataMemberChanged("IdAplicativo");
                }
            }
        }
        private int _IdAplicativo;
    
        /// <summary>
        /// User authentication name from the parent TCS_USUARIO_AUTENTICACAO row. It is optional,
        /// has a declared length of 250, and is left out of generated forms because
        /// AutoGenerateField is false.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_USUARIO_ACESSO.TCS_USUARIO_AUTENTICACAO.NOME_AUTENTICACAO", IsSuggestion = false, LookUpInfo = "")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_ACESSO.TCS_USUARIO_AUTENTICACAO.NOME_AUTENTICACAO]")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "NomeAutenticacao")]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Usuário Autenticacao", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(250)]
        public string NomeAutenticacao
        {
            get
            {
                return this._NomeAutenticacao;
            }
            set
            {
                if (this._NomeAutenticacao != value)
                {
                    this.ValidateProperty("NomeAutenticacao", value);
                    this.RaiseDataMemberChanging("NomeAutenticacao");
                    this._NomeAutenticacao = value;
                    this.RaiseDataMemberChanged("NomeAutenticacao");
                }
            }
        }
        private string _NomeAutenticacao;
    
        /// <summary>
        /// Company name tied to the LookUpTcsEmpresaAutenticacao lookup over
        /// TCS_EMPRESA_AUTENTICACAO, with UidEmpresa as its connected field. It is required and has
        /// a declared length of 250.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_USUARIO_ACESSO.TCS_EMPRESA_AUTENTICACAO.NOME_EMPRESA", IsSuggestion = false, LookUpInfo = "System.String#NomeEmpresa#false#::LookUpTcsEmpresaAutenticacao##false#false#TCS_EMPRESA_AUTENTICACAO#TCS_EMPRESA_AUTENTICACAO#Beltaro.MID6601.BO.TcsUsuarioDS#IQueryable")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[UidEmpresa];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_ACESSO.TCS_EMPRESA_AUTENTICACAO.NOME_EMPRESA]")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMember(IsRequired = true, EmitDefaultValue = true, Name = "NomeEmpresa")]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Empresa", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false), Beltaro.Tools.BeltaroStringLength(250)]
        public string NomeEmpresa
        {
            get
            {
                return this._NomeEmpresa;
            }
            set
            {
                if (this._NomeEmpresa != value)
                {
                    this.ValidateProperty("NomeEmpresa", value);
                    this.RaiseDataMemberChanging("NomeEmpresa");
                    this._NomeEmpresa = value;
                    this.RaiseDataMemberChanged("NomeEmpresa");
                }
            }
        }
        private string _NomeEmpresa;
    
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_USUARIO_ACESSO.TCS_USUARIO_AUTENTICACAO.NOME_USUARIO", IsSuggestion = false, LookUpInfo = "")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_ACESSO.TCS_USUARIO_AUTENTICACAO.NOME_USUARIO]")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "NomeUsuario")]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Nome", Description = "", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(250)]
        public string NomeUsuario
        {
            get
            {
                return this._NomeUsuario;
            }
            set
            {
                if (this._NomeUsuario != value)
                {
                    this.ValidateProperty("NomeUsuario", value);
                    this.RaiseDataMemberChanging("NomeUsuario");
                    this._NomeUsuario = value;
                    this.RaiseDataMemberChanged("NomeUsuario");
                }
            }
        }
        private string _NomeUsuario;
    
        /// <summary>
        /// First of the four key Guids, and also the foreign key into TCS_APLICACAO in
        /// CreateMetaDataMaps. Being a value type, it can never hold null.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_USUARIO_ACESSO.TCS_APLICACAO.UID_APLICACAO", IsSuggestion = false, LookUpInfo = "System.Guid#UidAplicacao#true#::LookUpTcsAplicacao##false#false#TCS_APLICACAO#TCS_APLICACAO#Beltaro.MID6601.BO.TcsUsuarioDS#IQueryable")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_ACESSO.TCS_APLICACAO.UID_APLICACAO]")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMember(IsRequired = true, EmitDefaultValue = true, Name = "UidAplicacao")]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Uid Aplicacao", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.Key()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public global::System.Guid UidAplicacao
        {
            get
            {
                return this._UidAplicacao;
            }
            set
            {
                // Guid inequality compares the 16-byte value, not a reference, so reassigning an
                // equal Guid is a no-op.
                if (this._UidAplicacao != value)
                {
                    this.ValidateProperty("UidAplicacao", value);
                    this.RaiseDataMemberChanging("UidAplicacao");
                    this._UidAplicacao = value;
                    this.RaiseDataMemberChanged("UidAplicacao");
                }
            }
        }
        private global::System.Guid _UidAplicacao;
    
        /// <summary>
        /// Key and foreign key into TCS_EMPRESA_AUTENTICACAO. SetEmpresa is the in-class path that
        /// assigns it from text.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_USUARIO_ACESSO.TCS_EMPRESA_AUTENTICACAO.UID_EMPRESA", IsSuggestion = false, LookUpInfo = "System.Guid#UidEmpresa#true#::LookUpTcsEmpresaAutenticacao##false#false#TCS_EMPRESA_AUTENTICACAO#TCS_EMPRESA_AUTENTICACAO#Beltaro.MID6601.BO.TcsUsuarioDS#IQueryable")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_ACESSO.TCS_EMPRESA_AUTENTICACAO.UID_EMPRESA]")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMember(IsRequired = true, EmitDefaultValue = true, Name = "UidEmpresa")]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Uid Empresa", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.Key()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public global::System.Guid UidEmpresa
        {
            get
            {
                return this._UidEmpresa;
            }
            set
            {
                // Key values go through the same validate-then-notify sequence as any other
                // column; nothing here prevents changing them after load.
                if (this._UidEmpresa != value)
                {
                    this.ValidateProperty("UidEmpresa", value);
                    this.RaiseDataMemberChanging("UidEmpresa");
                    this._UidEmpresa = value;
                    this.RaiseDataMemberChanged("UidEmpresa");
                }
            }
        }
        private global::System.Guid _UidEmpresa;
    
        /// <summary>
        /// Key and foreign key into TCS_GRUPO_ACESSO. SetGrupoAcesso is the in-class path that
        /// assigns it from text.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_USUARIO_ACESSO.TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO", IsSuggestion = false, LookUpInfo = "System.Guid#UidGrupoAcesso#true#::LookUpTcsGrupoAcesso##false#false#TCS_GRUPO_ACESSO#TCS_GRUPO_ACESSO#Beltaro.MID6601.BO.TcsUsuarioDS#IQueryable")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_ACESSO.TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO]")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMember(IsRequired = true, EmitDefaultValue = true, Name = "UidGrupoAcesso")]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Uid Grupo Acesso", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.Key()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public global::System.Guid UidGrupoAcesso
        {
            get
            {
                return this._UidGrupoAcesso;
            }
            set
            {
                if (this._UidGrupoAcesso != value)
                {
                    this.ValidateProperty("UidGrupoAcesso", value);
                    this.RaiseDataMemberChanging("UidGrupoAcesso");
                    this._UidGrupoAcesso = value;
                    this.RaiseDataMemberChanged("UidGrupoAcesso");
                }
            }
        }
        private global::System.Guid _UidGrupoAcesso;
    
        /// <summary>
        /// Key and foreign key into TCS_USUARIO_AUTENTICACAO. It is both ends of the association on
        /// the TcsUsuarioAutenticacao navigation property and the first part of the grouping key in
        /// OnSavingContextChanges.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_USUARIO_ACESSO.TCS_USUARIO_AUTENTICACAO.UID_USUARIO", IsSuggestion = false, LookUpInfo = "")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_ACESSO.TCS_USUARIO_AUTENTICACAO.UID_USUARIO]")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMember(IsRequired = true, EmitDefaultValue = true, Name = "UidUsuario")]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Uid Usuario", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.Key()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public global::System.Guid UidUsuario
        {
            get
            {
                return this._UidUsuario;
            }
            set
            {
                // This setter does not touch the TcsUsuarioAutenticacao navigation property; that
                // reference keeps whatever object it held.
                if (this._UidUsuario != value)
                {
                    this.ValidateProperty("UidUsuario", value);
                    this.RaiseDataMemberChanging("UidUsuario");
                    this._UidUsuario = value;
                    this.RaiseDataMemberChanged("UidUsuario");
                }
            }
        }
        private global::System.Guid _UidUsuario;
    
        /// <summary>
        /// Application address tied to TCS_APLICACAO. It is optional and has a declared length of
        /// 250; the lookup hook copies the application's Url into each LookUpTcsAplicacao it
        /// returns.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "TCS_USUARIO_ACESSO.TCS_APLICACAO.URL", IsSuggestion = false, LookUpInfo = "System.String#Url#false#::LookUpTcsAplicacao##false#false#TCS_APLICACAO#TCS_APLICACAO#Beltaro.MID6601.BO.TcsUsuarioDS#IQueryable")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[250:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_USUARIO_ACESSO.TCS_APLICACAO.URL]")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "Url")]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "Url", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(250)]
        public string Url
        {
            get
            {
                return this._Url;
            }
            set
            {
                if (this._Url != value)
                {
                    this.ValidateProperty("Url", value);
                    this.RaiseDataMemberChanging("Url");
                    this._Url = value;
                    this.RaiseDataMemberChanged("Url");
                }
            }
        }
        private string _Url;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Parent user row. The Association pairs this entity's UidUsuario with the parent's
        /// UidUsuario and marks this side as the foreign key. Include makes the domain service send
        /// the parent with this entity when a query loads it. XmlIgnore and SoapIgnore keep it out
        /// of XML and SOAP serialization, while DataMember keeps it in the data contract.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = true, Name = "TcsUsuarioAutenticacao")]
        [global::System.ComponentModel.DataAnnotations.Association("FK_TcsUsuarioAutenticacao_TcsUsuarioAcesso", "UidUsuario", "UidUsuario", IsForeignKey = true)]
        [global::System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        [global::System.ServiceModel.DomainServices.Server.Include()]
        [XmlIgnore, SoapIgnore]
        public TcsUsuarioAutenticacao TcsUsuarioAutenticacao
        {
            get
            {
                return this._TcsUsuarioAutenticacao;
            }
            set
            {
                // Compares object references. Unlike the primitive setters there is no
                // ValidateProperty and no changing notice, and UidUsuario is not updated from the
                // new parent.
                if ((this._TcsUsuarioAutenticacao != value))
                {
                    this._TcsUsuarioAutenticacao = value;
                    // Only RaisePropertyChanged is used here; RaiseDataMemberChanging and
                    // RaiseDataMemberChanged are never called for the parent reference.
                    this.RaisePropertyChanged("TcsUsuarioAutenticacao");
                }
            }
        }
        private TcsUsuarioAutenticacao _TcsUsuarioAutenticacao;

        #endregion

        #region CreateMetaDataMaps

        /// <summary>
        /// Extends the list produced by the base class instead of replacing it, so any entries the
        /// base contributes stay in place.
        /// </summary>
        public override List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<global::Beltaro.Data.EdmEntityMetaData> creationResult = base.CreateMetaDataMaps();
            // Looks up an existing metadata entry for this entity set by its qualified name.
            // FirstOrDefault yields null when nothing matches.
            global::Beltaro.Data.EdmEntityMetaData iterationResult = creationResult.Where(e => e.QualifiedEntitySetName == "TCS0101_AUTORIZACAO.TCS_USUARIO_ACESSO").FirstOrDefault();
            // The is test is false for null, so this branch runs exactly when no entry was found.
            // It then creates and registers one for the TCS_USUARIO_ACESSO EDM type with
            // CheckExistence false.
            if (iterationResult is global::Beltaro.Data.EdmEntityMetaData == false)
            {
                iterationResult = new global::Beltaro.Data.EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(global::Beltaro.TCS0101_AUTORIZACAO.EDM.TCS_USUARIO_ACESSO), QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_USUARIO_ACESSO" };
                creationResult.Add(iterationResult);
            }

            // Property maps are appended to whichever entry was found or created. DescricaoAcesso
            // maps to its own column and is neither key nor foreign key. Only the five properties
            // mapped here get a column mapping; descriptive columns such as DescricaoAplicacao or
            // Url have none.
            iterationResult.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "DescricaoAcesso", Target = "DESCRICAO_ACESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_USUARIO_ACESSO", RelationPropertyName = "TCS_USUARIO_ACESSO" });
            // Each of the four Guid maps is both key and foreign key, and names the entity set and
            // relation it points to. For example, UidAplicacao goes to UID_APLICACAO on
            // TCS0101_AUTORIZACAO.TCS_APLICACAO, with TargetKeyName equal to Target.
            iterationResult.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "UidAplicacao", Target = "UID_APLICACAO", TargetKeyName = "UID_APLICACAO", IsKey = true, IsFK = true, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_APLICACAO", RelationPropertyName = "TCS_APLICACAO" });
            iterationResult.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "UidGrupoAcesso", Target = "UID_GRUPO_ACESSO", TargetKeyName = "UID_GRUPO_ACESSO", IsKey = true, IsFK = true, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_GRUPO_ACESSO", RelationPropertyName = "TCS_GRUPO_ACESSO" });
            iterationResult.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "UidEmpresa", Target = "UID_EMPRESA", TargetKeyName = "UID_EMPRESA", IsKey = true, IsFK = true, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_EMPRESA_AUTENTICACAO", RelationPropertyName = "TCS_EMPRESA_AUTENTICACAO" });
            // The user key links to TCS_USUARIO_AUTENTICACAO, the same set the class attributes
            // name as the parent entity.
            iterationResult.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "UidUsuario", Target = "UID_USUARIO", TargetKeyName = "UID_USUARIO", IsKey = true, IsFK = true, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_USUARIO_AUTENTICACAO", RelationPropertyName = "TCS_USUARIO_AUTENTICACAO" });

            // Returns the same list instance the base produced, now holding this entity's entry
            // and its five maps.
            return creationResult;
        }
        #endregion
        
        /// <summary>
        /// Both OnAfterAdd and OnBeforeDelete have empty bodies, so calling them changes nothing on
        /// the entity.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }

        #region VisualState
        /// <summary>
        /// The getter returns null on every call. IgnoreDataMember and XmlIgnore keep this property
        /// out of both the data-contract and XML serializers.
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [XmlIgnore]
        public global::Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// There is one visual state rule per primitive property, named after it. Each is a
        /// field-backed property excluded from both serializers, and each setter raises only
        /// RaisePropertyChanged without calling ValidateProperty. The rules start as null and play
        /// no part in CreateMetaDataMaps.
        /// </summary>
        private global::Beltaro.Tools.VisualStateRule _DescricaoAcessoStateRule;
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [XmlIgnore]
        public global::Beltaro.Tools.VisualStateRule DescricaoAcessoStateRule
        {
            get
            {
                return this._DescricaoAcessoStateRule;
            }
            set
            {
                // VisualStateRule values are compared with inequality, which is reference equality
                // unless that type overloads the operator.
                if (this._DescricaoAcessoStateRule != value)
                {                    
                    this._DescricaoAcessoStateRule = value;
                    // The notice carries the rule property's own name, not the name of the data
                    // property the rule belongs to.
                    this.RaisePropertyChanged("DescricaoAcessoStateRule");
                }
            }
        }

        private global::Beltaro.Tools.VisualStateRule _DescricaoAplicacaoStateRule;
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [XmlIgnore]
        public global::Beltaro.Tools.VisualStateRule DescricaoAplicacaoStateRule
        {
            get
            {
                return this._DescricaoAplicacaoStateRule;
            }
            set
            {
                if (this._DescricaoAplicacaoStateRule != value)
                {                    
                    this._DescricaoAplicacaoStateRule = value;
                    this.RaisePropertyChanged("DescricaoAplicacaoStateRule");
                }
            }
        }

        private global::Beltaro.Tools.VisualStateRule _DescricaoGrupoStateRule;
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [XmlIgnore]
        public global::Beltaro.Tools.VisualStateRule DescricaoGrupoStateRule
        {
            get
            {
                return this._DescricaoGrupoStateRule;
            }
            set
            {
                if (this._DescricaoGrupoStateRule != value)
                {                    
                    this._DescricaoGrupoStateRule = value;
                    this.RaisePropertyChanged("DescricaoGrupoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the EmDesenvolvimento flag; it follows the same pattern and stays null until
        /// assigned.
        /// </summary>
        private global::Beltaro.Tools.VisualStateRule _EmDesenvolvimentoStateRule;
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [XmlIgnore]
        public global::Beltaro.Tools.VisualStateRule EmDesenvolvimentoStateRule
        {
            get
            {
                return this._EmDesenvolvimentoStateRule;
            }
            set
            {
                if (this._EmDesenvolvimentoStateRule != value)
                {                    
                    this._EmDesenvolvimentoStateRule = value;
                    this.RaisePropertyChanged("EmDesenvolvimentoStateRule");
                }
            }
        }

        private global::Beltaro.Tools.VisualStateRule _IdAplicativoStateRule;
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [XmlIgnore]
        public global::Beltaro.Tools.VisualStateRule IdAplicativoStateRule
        {
            get
            {
                return this._IdAplicativoStateRule;
            }
            set
            {
                if (this._IdAplicativoStateRule != value)
                {                    
                    this._IdAplicativoStateRule = value;
                    this.RaisePropertyChanged("IdAplicativoStateRule");
                }
            }
        }

        private global::Beltaro.Tools.VisualStateRule _NomeAutenticacaoStateRule;
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [XmlIgnore]
        public global::Beltaro.Tools.VisualStateRule NomeAutenticacaoStateRule
        {
            get
            {
                return this._NomeAutenticacaoStateRule;
            }
            set
            {
                if (this._NomeAutenticacaoStateRule != value)
                {                    
                    this._NomeAutenticacaoStateRule = value;
                    this.RaisePropertyChanged("NomeAutenticacaoStateRule");
                }
            }
        }

        private global::Beltaro.Tools.VisualStateRule _NomeEmpresaStateRule;
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [XmlIgnore]
        public global::Beltaro.Tools.VisualStateRule NomeEmpresaStateRule
        {
            get
            {
                return this._NomeEmpresaStateRule;
            }
            set
            {
                if (this._NomeEmpresaStateRule != value)
                {                    
                    this._NomeEmpresaStateRule = value;
                    this.RaisePropertyChanged("NomeEmpresaStateRule");
                }
            }
        }

        private global::Beltaro.Tools.VisualStateRule _NomeUsuarioStateRule;
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [XmlIgnore]
        public global::Beltaro.Tools.VisualStateRule NomeUsuarioStateRule
        {
            get
            {
                return this._NomeUsuarioStateRule;
            }
            set
            {
                if (this._NomeUsuarioStateRule != value)
                {                    
                    this._NomeUsuarioStateRule = value;
                    this.RaisePropertyChanged("NomeUsuarioStateRule");
                }
            }
        }

        /// <summary>
        /// The four key Guids each have a rule too, just like the descriptive columns.
        /// </summary>
        private global::Beltaro.Tools.VisualStateRule _UidAplicacaoStateRule;
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [XmlIgnore]
        public global::Beltaro.Tools.VisualStateRule UidAplicacaoStateRule
        {
            get
            {
                return this._UidAplicacaoStateRule;
            }
            set
            {
                if (this._UidAplicacaoStateRule != value)
                {                    
                    this._UidAplicacaoStateRule = value;
                    this.RaisePropertyChanged("UidAplicacaoStateRule");
                }
            }
        }

        private global::Beltaro.Tools.VisualStateRule _UidEmpresaStateRule;
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [XmlIgnore]
        public global::Beltaro.Tools.VisualStateRule UidEmpresaStateRule
        {
            get
            {
                return this._UidEmpresaStateRule;
            }
            set
            {
                if (this._UidEmpresaStateRule != value)
                {                    
                    this._UidEmpresaStateRule = value;
                    this.RaisePropertyChanged("UidEmpresaStateRule");
                }
            }
        }

        private global::Beltaro.Tools.VisualStateRule _UidGrupoAcessoStateRule;
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [XmlIgnore]
        public global::Beltaro.Tools.VisualStateRule UidGrupoAcessoStateRule
        {
            get
            {
                return this._UidGrupoAcessoStateRule;
            }
            set
            {
                if (this._UidGrupoAcessoStateRule != value)
                {                    
                    this._UidGrupoAcessoStateRule = value;
                    this.RaisePropertyChanged("UidGrupoAcessoStateRule");
                }
            }
        }

        private global::Beltaro.Tools.VisualStateRule _UidUsuarioStateRule;
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [XmlIgnore]
        public global::Beltaro.Tools.VisualStateRule UidUsuarioStateRule
        {
            get
            {
                return this._UidUsuarioStateRule;
            }
            set
            {
                if (this._UidUsuarioStateRule != value)
                {                    
                    this._UidUsuarioStateRule = value;
                    this.RaisePropertyChanged("UidUsuarioStateRule");
                }
            }
        }

        /// <summary>
        /// Last of the thirteen rules, one for each primitive property from DescricaoAcesso to Url.
        /// </summary>
        private global::Beltaro.Tools.VisualStateRule _UrlStateRule;
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [XmlIgnore]
        public global::Beltaro.Tools.VisualStateRule UrlStateRule
        {
            get
            {
                return this._UrlStateRule;
            }
            set
            {
                if (this._UrlStateRule != value)
                {                    
                    this._UrlStateRule = value;
                    this.RaisePropertyChanged("UrlStateRule");
                }
            }
        }
        #endregion
        /// <summary>
        /// Ocorre antes de salvar para poder fazer validações em grupo dos conextos entities e lançar exceptions
        /// </summary>
        /// <param name="context">Contexto do domain</param>
        /// <param name="entities">Lista de entities que serão salvas</param>
        public static void OnSavingContextChanges(TcsUsuarioDSDomainService context, ChangeSetEntry[] entities)
        {
            Beltaro.MID6601.BO.Classes.TcsUsuarioRules rules = new Beltaro.MID6601.BO.Classes.TcsUsuarioRules();

            // Keeps only change-set entries holding this entity type that are not deletes and
            // whose IdAplicativo is not 1. It groups them by user and application number and keeps
            // groups with more than one member. The cast inside Where is reached only after the is
            // test succeeds, because && short-circuits. UidAplicacao, company and group play no
            // part in the grouping key. Only entries in this change set are compared; stored rows
            // are not queried.
            var multipleAccess = entities.Where(i => i.Entity is TcsUsuarioAcesso && ((TcsUsuarioAcesso)i.Entity).IdAplicativo != 1 && i.Operation != DomainOperation.Delete)
                                         .Select(i => i.Entity as TcsUsuarioAcesso)
                                         .GroupBy(result => new { UidUsuario = result.UidUsuario, IdAplicativo = result.IdAplicativo })
                                         .Where(groupId => groupId.Count() > 1);

            // Any remaining group aborts the whole save with a DomainException. The message goes
            // through Translate and is filled with the entry under key "1" of the IdAplicativo
            // domain values. For example, two inserts for the same user with IdAplicativo 11 form
            // a group of 2 and fail, while two with IdAplicativo 1, or an insert plus a delete for
            // 11, pass.
            if (multipleAccess.Count() > 0)
                throw new DomainException(string.Format(("Somente o aplicativo {0} permite múltiplos acessos.").Translate(), Beltaro.TCS0101.BO.Domains.IdAplicativo.GetValues()["1"]));

        }

        #region LookUp
        /// <summary>
        /// Overwrites the ref parameter with a fresh query, so the incoming searchDefinition is not
        /// kept or narrowed. The new query is deferred; during this call only the existence check
        /// below reads data.
        /// </summary>
        public static void OnLookUpingLookUpTcsAplicacao(ref IQueryable<LookUpTcsAplicacao> searchDefinition, string propertyName, Beltaro.Tools.EntitySearch entitySearch)
        {
            // A new domain service is created on each call, and both queries below go through its
            // GetTcsAplicacao.
            TcsUsuarioDSDomainService context = new TcsUsuarioDSDomainService();
            entitySearch.EntityName = string.Empty;
            // Records whether the special production entry exists. Nothing changes it after the
            // check, so the lambda that captures it sees the checked value.
            bool homologa = false;

            // Runs immediately because of FirstOrDefault. It looks for an application numbered 1
            // whose lower-cased description equals a fixed lower-case name, so the case of the
            // stored text does not matter.
            var apl = context.GetTcsAplicacao().Where(t => t.IdAplicativo == 1 && t.DescricaoAplicacao.ToLower().Equals("beltaro erp ux (production)")).FirstOrDefault();
            // homologa becomes true only when that entry was found; otherwise it stays false and
            // the query below takes its second branch.
            if (apl != null)
            {
                homologa = true;
            }

            // When the entry exists, the picker offers number-1 applications whose description
            // equals that name or contains a second fixed substring, ignoring EmDesenvolvimento.
            // Otherwise it offers number-1 applications not in development. Because && binds
            // tighter than ||, both branches also offer every number-11 application. For example,
            // an application with number 11 and EmDesenvolvimento true is listed, while one with
            // number 1, EmDesenvolvimento true and another description is not. Each match is
            // projected with five fields copied.
            searchDefinition = context.GetTcsAplicacao().Where(t => homologa ? t.IdAplicativo == 1 &&
                                                                                      (t.DescricaoAplicacao.ToLower().Equals("beltaro erp ux (production)")
                                            || t.DescricaoAplicacao.ToLower().Contains("apple"))
                                            || t.IdAplicativo == 11
                                                                               : t.IdAplicativo == 1 && t.EmDesenvolvimento == false || t.IdAplicativo == 11)
                .Select(t => new LookUpTcsAplicacao
                {
                    DescricaoAplicacao = t.DescricaoAplicacao,
                    EmDesenvolvimento = t.EmDesenvolvimento,
                    IdAplicativo = t.IdAplicativo,
                    UidAplicacao = t.UidAplicacao,
                    Url = t.Url
                });

        }
         
        /// <summary>
        /// Empty body: the chosen lookup element has no effect on this entity.
        /// </summary>
        public void OnLookUpedLookUpTcsAplicacao(object lookUpElement)
        {
        }
        #endregion
        
        #region Métodos

        /// <summary>
        /// Null, empty or whitespace text leaves UidEmpresa unchanged. Otherwise the text, reshaped
        /// by DotNetToOracle when isOracle is true, is parsed and assigned through the property
        /// setter, so validation and notices run. Text that is not a Guid makes Guid.Parse, or the
        /// Guid constructor inside DotNetToOracle, throw FormatException.
        /// </summary>
        private void SetEmpresa(string value, bool isOracle) {
            if (!String.IsNullOrWhiteSpace(value))
            {
                // With isOracle true the text is parsed twice. DotNetToOracle returns 32 hex
                // digits without hyphens, a form Guid.Parse accepts, so the stored Guid holds the
                // byte-reordered value rather than the one originally written.
                this.UidEmpresa = Guid.Parse(isOracle ? this.DotNetToOracle(value) : value);
            }
        }

        /// <summary>
        /// Follows the same rules as SetEmpresa, but writes UidGrupoAcesso.
        /// </summary>
        private void SetGrupoAcesso(string value, bool isOracle)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                this.UidGrupoAcesso = Guid.Parse(isOracle ? this.DotNetToOracle(value) : value);
            }
        }

        /// <summary>
        /// Turns Guid text into the 32 uppercase hex digits of the Guid's byte array.
        /// Guid.ToByteArray writes the first three groups little-endian, so they come out
        /// byte-reversed, while the last eight bytes keep their order. For example,
        /// 00112233-4455-6677-8899-aabbccddeeff gives 33221100554477668899AABBCCDDEEFF.
        /// </summary>
        public string DotNetToOracle(string text)
        {
            // The Guid constructor accepts the standard text forms, throws FormatException on
            // anything else and ArgumentNullException on null.
            Guid GuidMaster = new Guid(text);
            // BitConverter.ToString writes each byte as two uppercase hex digits joined by
            // hyphens; removing the hyphens leaves exactly 32 characters.
            string HexGUIDmaster = BitConverter.ToString(GuidMaster.ToByteArray()).Replace("-", "");

            // Parsing this result with Guid.Parse, as the Set helpers do, does not give back the
            // input Guid: the example above becomes 33221100-5544-7766-8899-aabbccddeeff.
            return HexGUIDmaster;
        }
        #endregion
    }
}
#pragma warning restore 1591
