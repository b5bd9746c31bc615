/*
 * Holds one server-side row that links a MID_CLIENT_CONFIG parent, by Guid, to a MID_CADASTRO row,
 * by int id, and carries CnpjCpfEmissor, NomeFantasiaApelido and RazaoSocialNomeCompleto alongside
 * the keys. Each data property setter does nothing on an equal value; otherwise it calls
 * ValidateProperty, RaiseDataMemberChanging, stores the value and calls RaiseDataMemberChanged, in
 * that order. A domain service drives the lifecycle hooks: OnAfterAdd gives the row a fresh Guid
 * key, OnSavingChanges rejects an insert or update whose CnpjCpfEmissor already sits on another
 * row, and OnTransactingChanges passes inserted or updated rows and the service's EDM to an ETL
 * routine. CreateMetaDataMaps ties the key and id properties to columns of
 * MID_CLIENT_CONFIG_CADASTRO, MID_CADASTRO and MID_CLIENT_CONFIG. Separate VisualStateRule
 * properties, kept out of serialization, raise property-changed notices so a view can react per
 * field.
 */
namespace Beltaro.MID6601.BO.MidClienteConfigDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
    using Beltaro.Tools;
	using Beltaro.Data;

    /// <summary>
    /// Published as a child of MID_CLIENT_CONFIG: the SubQueryInfo text matches rows whose
    /// MCLIENT_CONFIG.ID_CLIENT_CONFIG equals the parent alias's ID_CLIENT_CONFIG. The publication
    /// view names ID_CLIENT_CONFIG_CADASTRO as its primary key and sets IsUpdatable to false.
    /// </summary>
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Cadastro];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdClientConfigCadastro];ReadOnly[false];Entities[MID_CLIENT_CONFIG_CADASTRO:IdClientConfigCadastro|MID_CADASTRO:IdCadastro];SubQueryInfo[Select 1 From MID_CLIENT_CONFIG_CADASTRO as #Alias#  where #Alias#.MCLIENT_CONFIG.ID_CLIENT_CONFIG == #ParentAlias#.ID_CLIENT_CONFIG];EdmEntityName[MID_CLIENT_CONFIG_CADASTRO];EdmParentEntityName[MID_CLIENT_CONFIG];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "MidClientConfigCadastro")]
    [BeltaroPublicationView(PrimaryKeys = "MID_CLIENT_CONFIG_CADASTRO.ID_CLIENT_CONFIG_CADASTRO", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    public class MidClientConfigCadastro : Entity
    {
        #region Class Member Declarations
        /// <summary>
        /// Backing field for CnpjCpfEmissor. Only its property setter writes it, so validation and
        /// change notices run on every real change.
        /// </summary>
        private string _CnpjCpfEmissor;

        /// <summary>
        /// Starts at 0, as an int field does, until IdCadastro is set. Because the setter compares
        /// values, setting 0 on a new entity raises nothing.
        /// </summary>
        private int _IdCadastro;

        private int _IdCadastroFk;

        /// <summary>
        /// Starts as Guid.Empty until set. The MidClientConfig association pairs this value with
        /// the parent's IdClientConfig.
        /// </summary>
        private System.Guid _IdClientConfig;

        /// <summary>
        /// Entity key. OnAfterAdd fills it with a new Guid, and the temporary key copies it on
        /// demand.
        /// </summary>
        private System.Guid _IdClientConfigCadastro;

        private System.Guid _IdClientConfigFk;

        private string _NomeFantasiaApelido;

        private string _RazaoSocialNomeCompleto;

        /// <summary>
        /// Filled lazily from _IdClientConfigCadastro by the TemporaryIdClientConfigCadastro
        /// getter. After that it no longer follows the key.
        /// </summary>
        private System.Guid _TemporaryIdClientConfigCadastro;

        /// <summary>
        /// Parent reference. It is set only through the MidClientConfig property and is independent
        /// of _IdClientConfig.
        /// </summary>
        private MidClientConfig _MidClientConfig;

        /// <summary>
        /// One VisualStateRule per data property. Each is exposed through a matching StateRule
        /// property that is ignored by XML and data-contract serialization.
        /// </summary>
        private VisualStateRule _CnpjCpfEmissorStateRule;

        private VisualStateRule _IdCadastroStateRule;

        private VisualStateRule _IdCadastroFkStateRule;

        private VisualStateRule _IdClientConfigStateRule;

        private VisualStateRule _IdClientConfigCadastroStateRule;

        private VisualStateRule _IdClientConfigFkStateRule;

        private VisualStateRule _NomeFantasiaApelidoStateRule;

        private VisualStateRule _RazaoSocialNomeCompletoStateRule;
        #endregion

        #region Class Public Properties
        /// <summary>
        /// FuncPoint[Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_CONFIG_CADASTRO.MCADASTRO.CADASTRO.CNPJ_CPF]]
        /// BeltaroFuncPoint[&lt;BeltaroPublicationField&gt;&lt;EdmKey&gt;MID_CLIENT_CONFIG_CADASTRO.MCADASTRO.CADASTRO.CNPJ_CPF&lt;/EdmKey&gt;&lt;LookUpInfo&gt;System.String#CnpjCpfEmissor#false#::LookUpMcadastro##false#false#MCADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidClienteConfigDS#IQueryable&lt;/LookUpInfo&gt;&lt;/BeltaroPublicationField&gt;]
        /// </summary>
		[XmlAttribute()]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_CONFIG_CADASTRO.MCADASTRO.CADASTRO.CNPJ_CPF]")]
        [BeltaroStringLength(20)]
        [DisplayAttribute(Name="CNPJ / CPF Emissor", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CnpjCpfEmissor#false#::LookUpMcadastro##false#false#MCADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidClienteConfigDS#IQueryable", EdmKey = "MID_CLIENT_CONFIG_CADASTRO.MCADASTRO.CADASTRO.CNPJ_CPF")]
        [RoundtripOriginal()]
        [DataMember(EmitDefaultValue=true, Name="CnpjCpfEmissor")]
        [Editable(true)]
        public string CnpjCpfEmissor
        {
            get
            {
                return _CnpjCpfEmissor;
            }
            set
            {
                // An equal value returns at once, so no validation runs and no notice fires.
                // String != compares characters, so a different string instance with the same text
                // also counts as unchanged.
                if ((_CnpjCpfEmissor != value))
                {
                    // Validation sees the incoming value while the field still holds the old one.
                    // If the call throws, the field keeps its old value and neither notice is
                    // raised.
                    ValidateProperty("CnpjCpfEmissor", value);
                    // The changing notice comes before the store and the changed notice after it.
                    // Listeners therefore see the old value on the first and the new value on the
                    // second.
                    RaiseDataMemberChanging("CnpjCpfEmissor");
                    this._CnpjCpfEmissor = value;
                    RaiseDataMemberChanged("CnpjCpfEmissor");
                }
            }
        }

        /// <summary>
        /// FuncPoint[Precision[12:0];RoundtripOriginal[];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_CONFIG_CADASTRO.MCADASTRO.ID_CADASTRO]]
        /// BeltaroFuncPoint[&lt;BeltaroRequired&gt;True&lt;/BeltaroRequired&gt;&lt;BeltaroPublicationField&gt;&lt;EdmKey&gt;MID_CLIENT_CONFIG_CADASTRO.MCADASTRO.ID_CADASTRO&lt;/EdmKey&gt;&lt;LookUpInfo&gt;Int32#IdCadastro#true#::LookUpMcadastro##false#false#MCADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidClienteConfigDS#IQueryable&lt;/LookUpInfo&gt;&lt;/BeltaroPublicationField&gt;]
        /// </summary>
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_CONFIG_CADASTRO.MCADASTRO.ID_CADASTRO]")]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdCadastro#true#::LookUpMcadastro##false#false#MCADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidClienteConfigDS#IQueryable", EdmKey = "MID_CLIENT_CONFIG_CADASTRO.MCADASTRO.ID_CADASTRO")]
        [DisplayAttribute(Name="Id Cadastro", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired=true, Name="IdCadastro", EmitDefaultValue=true)]
        [Editable(true)]
        public int IdCadastro
        {
            get
            {
                return _IdCadastro;
            }
            set
            {
                // An int comparison. Writing the value the field already holds, such as 0 on a
                // fresh entity, skips validation and notices entirely.
                if ((_IdCadastro != value))
                {
                    ValidateProperty("IdCadastro", value);
                    RaiseDataMemberChanging("IdCadastro");
                    this._IdCadastro = value;
                    RaiseDataMemberChanged("IdCadastro");
                }
            }
        }

        /// <summary>
        /// FuncPoint[Precision[12:0];RoundtripOriginal[];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_CONFIG_CADASTRO.ID_CADASTRO_FK]]
        /// BeltaroFuncPoint[&lt;BeltaroRequired&gt;True&lt;/BeltaroRequired&gt;&lt;BeltaroPublicationField&gt;&lt;EdmKey&gt;MID_CLIENT_CONFIG_CADASTRO.ID_CADASTRO_FK&lt;/EdmKey&gt;&lt;LookUpInfo&gt;&lt;/LookUpInfo&gt;&lt;/BeltaroPublicationField&gt;]
        /// </summary>
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_CONFIG_CADASTRO.ID_CADASTRO_FK]")]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_CLIENT_CONFIG_CADASTRO.ID_CADASTRO_FK")]
        [DisplayAttribute(Name="Id Cadastro Fk", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="IdCadastroFk", EmitDefaultValue=true)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public int IdCadastroFk
        {
            get
            {
                return _IdCadastroFk;
            }
            set
            {
                // Same unchanged-value shortcut, and the same validate, changing, store, changed
                // order, as the other data properties.
                if ((_IdCadastroFk != value))
                {
                    ValidateProperty("IdCadastroFk", value);
                    RaiseDataMemberChanging("IdCadastroFk");
                    this._IdCadastroFk = value;
                    RaiseDataMemberChanged("IdCadastroFk");
                }
            }
        }

        /// <summary>
        /// FuncPoint[Precision[12:0];RoundtripOriginal[];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_CONFIG_CADASTRO.MCLIENT_CONFIG.ID_CLIENT_CONFIG]]
        /// BeltaroFuncPoint[&lt;BeltaroRequired&gt;True&lt;/BeltaroRequired&gt;&lt;BeltaroPublicationField&gt;&lt;EdmKey&gt;MID_CLIENT_CONFIG_CADASTRO.MCLIENT_CONFIG.ID_CLIENT_CONFIG&lt;/EdmKey&gt;&lt;LookUpInfo&gt;&lt;/LookUpInfo&gt;&lt;/BeltaroPublicationField&gt;]
        /// </summary>
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_CONFIG_CADASTRO.MCLIENT_CONFIG.ID_CLIENT_CONFIG]")]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_CLIENT_CONFIG_CADASTRO.MCLIENT_CONFIG.ID_CLIENT_CONFIG")]
        [DisplayAttribute(Name="Id Client Config", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="IdClientConfig", EmitDefaultValue=true)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public System.Guid IdClientConfig
        {
            get
            {
                return _IdClientConfig;
            }
            set
            {
                // Changing this id does not touch the MidClientConfig reference, and assigning
                // that reference does not update this id. A caller moving the row to another
                // parent must keep both in step.
                if ((_IdClientConfig != value))
                {
                    ValidateProperty("IdClientConfig", value);
                    RaiseDataMemberChanging("IdClientConfig");
                    this._IdClientConfig = value;
                    RaiseDataMemberChanged("IdClientConfig");
                }
            }
        }

        /// <summary>
        /// FuncPoint[Precision[12:0];RoundtripOriginal[];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_CONFIG_CADASTRO.ID_CLIENT_CONFIG_CADASTRO]]
        /// BeltaroFuncPoint[&lt;BeltaroRequired&gt;True&lt;/BeltaroRequired&gt;&lt;BeltaroPublicationField&gt;&lt;EdmKey&gt;MID_CLIENT_CONFIG_CADASTRO.ID_CLIENT_CONFIG_CADASTRO&lt;/EdmKey&gt;&lt;LookUpInfo&gt;&lt;/LookUpInfo&gt;&lt;/BeltaroPublicationField&gt;]
        /// </summary>
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_CONFIG_CADASTRO.ID_CLIENT_CONFIG_CADASTRO]")]
        [RoundtripOriginal()]
        [Key()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_CLIENT_CONFIG_CADASTRO.ID_CLIENT_CONFIG_CADASTRO")]
        [DisplayAttribute(Name="Id Client Config Cadastro", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="IdClientConfigCadastro", EmitDefaultValue=true)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public System.Guid IdClientConfigCadastro
        {
            get
            {
                return _IdClientConfigCadastro;
            }
            set
            {
                // Guid comparison by value. OnAfterAdd reaches this setter, so a new key passes
                // through validation and raises both notices like any other edit.
                if ((_IdClientConfigCadastro != value))
                {
                    ValidateProperty("IdClientConfigCadastro", value);
                    RaiseDataMemberChanging("IdClientConfigCadastro");
                    this._IdClientConfigCadastro = value;
                    RaiseDataMemberChanged("IdClientConfigCadastro");
                }
            }
        }

        /// <summary>
        /// FuncPoint[Precision[12:0];RoundtripOriginal[];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_CONFIG_CADASTRO.ID_CLIENT_CONFIG_FK]]
        /// BeltaroFuncPoint[&lt;BeltaroRequired&gt;True&lt;/BeltaroRequired&gt;&lt;BeltaroPublicationField&gt;&lt;EdmKey&gt;MID_CLIENT_CONFIG_CADASTRO.ID_CLIENT_CONFIG_FK&lt;/EdmKey&gt;&lt;LookUpInfo&gt;&lt;/LookUpInfo&gt;&lt;/BeltaroPublicationField&gt;]
        /// </summary>
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_CONFIG_CADASTRO.ID_CLIENT_CONFIG_FK]")]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_CLIENT_CONFIG_CADASTRO.ID_CLIENT_CONFIG_FK")]
        [DisplayAttribute(Name="Id Client Config Fk", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="IdClientConfigFk", EmitDefaultValue=true)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public System.Guid IdClientConfigFk
        {
            get
            {
                return _IdClientConfigFk;
            }
            set
            {
                // Follows the same guarded order as the other data properties. The setter itself
                // places no restriction on who may change this value.
                if ((_IdClientConfigFk != value))
                {
                    ValidateProperty("IdClientConfigFk", value);
                    RaiseDataMemberChanging("IdClientConfigFk");
                    this._IdClientConfigFk = value;
                    RaiseDataMemberChanged("IdClientConfigFk");
                }
            }
        }
        
        /// <summary>
        /// FuncPoint[Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CnpjCpfProvedor];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_CONFIG_CADASTRO.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]]
        /// BeltaroFuncPoint[&lt;BeltaroPublicationField&gt;&lt;EdmKey&gt;MID_CLIENT_CONFIG_CADASTRO.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO&lt;/EdmKey&gt;&lt;LookUpInfo&gt;System.String#NomeFantasiaApelido#false#::LookUpMcadastro##false#false#MCADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidClienteConfigDS#IQueryable&lt;/LookUpInfo&gt;&lt;/BeltaroPublicationField&gt;]
        /// </summary>
		[XmlAttribute()]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CnpjCpfProvedor];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_CONFIG_CADASTRO.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
        [BeltaroStringLength(40)]
        [DisplayAttribute(Name="Nome Fantasia", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeFantasiaApelido#false#::LookUpMcadastro##false#false#MCADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidClienteConfigDS#IQueryable", EdmKey = "MID_CLIENT_CONFIG_CADASTRO.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO")]
        [RoundtripOriginal()]
        [DataMember(EmitDefaultValue=true, Name="NomeFantasiaApelido")]
        [Editable(true)]
        public string NomeFantasiaApelido
        {
            get
            {
                return _NomeFantasiaApelido;
            }
            set
            {
                // The setter applies no length check of its own. Only the ValidateProperty call
                // can reject a value before it is stored.
                if ((_NomeFantasiaApelido != value))
                {
                    ValidateProperty("NomeFantasiaApelido", value);
                    RaiseDataMemberChanging("NomeFantasiaApelido");
                    this._NomeFantasiaApelido = value;
                    RaiseDataMemberChanged("NomeFantasiaApelido");
                }
            }
        }
        
        /// <summary>
        /// FuncPoint[Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_CONFIG_CADASTRO.MCADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO]]
        /// BeltaroFuncPoint[&lt;BeltaroPublicationField&gt;&lt;EdmKey&gt;MID_CLIENT_CONFIG_CADASTRO.MCADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO&lt;/EdmKey&gt;&lt;LookUpInfo&gt;System.String#RazaoSocialNomeCompleto#false#::LookUpMcadastro##false#false#MCADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidClienteConfigDS#IQueryable&lt;/LookUpInfo&gt;&lt;/BeltaroPublicationField&gt;]
        /// </summary>
		[FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CLIENT_CONFIG_CADASTRO.MCADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO]")]
        [BeltaroStringLength(120)]
        [DisplayAttribute(Name="Razao Social", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#RazaoSocialNomeCompleto#false#::LookUpMcadastro##false#false#MCADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidClienteConfigDS#IQueryable", EdmKey = "MID_CLIENT_CONFIG_CADASTRO.MCADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [DataMember(EmitDefaultValue=true, Name="RazaoSocialNomeCompleto")]
        [Editable(true)]
        public string RazaoSocialNomeCompleto
        {
            get
            {
                return _RazaoSocialNomeCompleto;
            }
            set
            {
                // Null and an empty string are different values here. Going from null to "" counts
                // as a change and raises both notices.
                if ((_RazaoSocialNomeCompleto != value))
                {
                    ValidateProperty("RazaoSocialNomeCompleto", value);
                    RaiseDataMemberChanging("RazaoSocialNomeCompleto");
                    this._RazaoSocialNomeCompleto = value;
                    RaiseDataMemberChanged("RazaoSocialNomeCompleto");
                }
            }
        }

		[XmlAttribute()]
        [Editable(true)]
        [DataMember(EmitDefaultValue=true, Name="EntityKeyLocalRelation")]
        [Display(Name="Id Client Config Cadastro (Tmp)", Description="Temporary Key", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public System.Guid TemporaryIdClientConfigCadastro
        {
            get
            {
                // The first read where the helper reports the temporary value empty copies the
                // current key. For example, after OnAfterAdd sets the key to G, a read returns G,
                // and later reads still return G even if the key changes.
                if ((ObjectExtension.IsNullOrEmpty(_TemporaryIdClientConfigCadastro) == true))
                {
                    this._TemporaryIdClientConfigCadastro = this._IdClientConfigCadastro;
                }
                return _TemporaryIdClientConfigCadastro;
            }
            set
            {
                // Unlike the data properties, assigning this value runs no validation and raises
                // no change notices.
                if ((_TemporaryIdClientConfigCadastro != value))
                {
                    this._TemporaryIdClientConfigCadastro = value;
                }
            }
        }

        /// <summary>
        /// Navigation to the parent, included in query results through the Include attribute. The
        /// association named FK_MidClientConfig_MidClientConfigCadastro pairs this row's
        /// IdClientConfig with the parent's IdClientConfig and marks this side as holding the
        /// foreign key.
        /// </summary>
        [SoapIgnore()]
        [Include()]
        [XmlAttribute()]
        [XmlIgnore()]
        [Display(AutoGenerateField = false)]
        [Association("FK_MidClientConfig_MidClientConfigCadastro", "IdClientConfig", "IdClientConfig", IsForeignKey=true)]
        [DataMember(EmitDefaultValue=true, Name="MidClientConfig")]
        public MidClientConfig MidClientConfig
        {
            get
            {
                return this._MidClientConfig;
            }
            set
            {
                // Compared with the != operator, so assigning the object already held does
                // nothing.
                if ((this._MidClientConfig != value))
                {
                    this._MidClientConfig = value;
                    // Assigning a different parent raises a notification under the name MidClientConfig,
                    // and it raises no data member change events.
                    this.RaisePropertyChanged("MidClientConfig");
                }
            }
        }

        /// <summary>
        /// Extends the base metadata list with this entity's property-to-column maps and returns
        /// the same list. It looks up the MID_CLIENT_CONFIG_CADASTRO entry by qualified set name
        /// and creates the entry if it is absent, then appends five maps.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var MetaData = base.CreateMetaDataMaps();

            // FirstOrDefault yields null when the base list has no entry for this set, which the
            // next check handles.
            var CodigoMidClienteConfigCadastro = (from e in MetaData where e.QualifiedEntitySetName == "MID6601.MID_CLIENT_CONFIG_CADASTRO" select e).FirstOrDefault();
            if (CodigoMidClienteConfigCadastro == null)
            {
                // A new entry is bound to the EDM type MID_CLIENT_CONFIG_CADASTRO with
                // CheckExistence false. It is added to the list so the maps below land in the
                // returned metadata.
                CodigoMidClienteConfigCadastro = new EdmEntityMetaData() { EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_CLIENT_CONFIG_CADASTRO), CheckExistence = false, QualifiedEntitySetName = "MID6601.MID_CLIENT_CONFIG_CADASTRO" };
                MetaData.Add(CodigoMidClienteConfigCadastro);
            }

            // IdCadastroFk and IdClientConfigFk map to same-named columns of this table as plain
            // columns, flagged as neither key nor foreign key.
            CodigoMidClienteConfigCadastro.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdCadastroFk", Target = "ID_CADASTRO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CLIENT_CONFIG_CADASTRO", RelationPropertyName = "MID_CLIENT_CONFIG_CADASTRO" });
            CodigoMidClienteConfigCadastro.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdClientConfigFk", Target = "ID_CLIENT_CONFIG_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CLIENT_CONFIG_CADASTRO", RelationPropertyName = "MID_CLIENT_CONFIG_CADASTRO" });
            // IdCadastro maps to ID_CADASTRO of MID_CADASTRO through the relation MCADASTRO.
            // CnpjCpfEmissor, NomeFantasiaApelido and RazaoSocialNomeCompleto get no map in this
            // method, although their EdmKey strings also pass through MCADASTRO.
            CodigoMidClienteConfigCadastro.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdCadastro", Target = "ID_CADASTRO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "MCADASTRO" });
            // The only map flagged IsKey, matching the [Key] attribute on IdClientConfigCadastro.
            CodigoMidClienteConfigCadastro.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdClientConfigCadastro", Target = "ID_CLIENT_CONFIG_CADASTRO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CLIENT_CONFIG_CADASTRO", RelationPropertyName = "MID_CLIENT_CONFIG_CADASTRO" });
            // IdClientConfig maps to ID_CLIENT_CONFIG of MID_CLIENT_CONFIG through the relation
            // MCLIENT_CONFIG, the same parent that SubQueryInfo joins on.
            CodigoMidClienteConfigCadastro.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdClientConfig", Target = "ID_CLIENT_CONFIG", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_CLIENT_CONFIG", RelationPropertyName = "MCLIENT_CONFIG" });

            // Returns the list from the base call, now holding this entity's entry and its
            // appended maps.
            return MetaData;
        }

        /// <summary>
        /// Save-time check, run with the domain service as context. For inserts and updates it
        /// enforces that no other row shares this CnpjCpfEmissor, and it throws to stop the save
        /// when one does.
        /// </summary>
        public void OnSavingChanges(MidClienteConfigDSDomainService context, ChangeOperation changeOperation)
        {
            // Any other change operation, deletes included, passes without the uniqueness check.
            if ((changeOperation.Equals(ChangeOperation.Update)
                         || changeOperation.Equals(ChangeOperation.Insert)))
            {
                {
                    // Counts rows from GetJsonMidClientConfigCadastro with the same CnpjCpfEmissor
                    // but a different key. The row's own key is excluded, so re-saving an
                    // unchanged row passes. For example, if row A holds emissor X and row B with
                    // another key is saved with X, the count is 1 and the save fails.
                    if ((context.GetJsonMidClientConfigCadastro().Where(x => x.CnpjCpfEmissor.Equals(this.CnpjCpfEmissor) && !x.IdClientConfigCadastro.Equals(this.IdClientConfigCadastro)).Count() > 0))
                    {
                        // Throws a plain Exception whose Portuguese message says an authorized
                        // user already exists for that CNPJ / CPF Emissor. Nothing is stored by
                        // this method either way.
                        throw new Exception("Já existe usuário autorizado para esse 'CNPJ / CPF Emissor'.");
                    }
                }
            }
        }
        
        /// <summary>
        /// Called with the domain service during the transaction step. It forwards inserted or
        /// updated rows, together with the service's EDM from GetEDM, to
        /// Classes.ETL.InsereDadosETL.
        /// </summary>
        public void OnTransactingChanges(MidClienteConfigDSDomainService context, ChangeOperation changeOperation)
        {
            // Deletes and other operations skip the ETL call entirely.
            if (changeOperation == ChangeOperation.Update || changeOperation == ChangeOperation.Insert)
                {
                Classes.ETL.InsereDadosETL(this, context.GetEDM());
                }
}
        
        /// <summary>
        /// Runs after the entity is added. It gives the row a fresh key so the save-time uniqueness
        /// check and the temporary key have a real Guid to work with.
        /// </summary>
        public void OnAfterAdd()
        {
            // Goes through the property setter rather than the field, so ValidateProperty and both
            // data-member notices run for the new key.
            IdClientConfigCadastro = System.Guid.NewGuid();
        }
        
        /// <summary>
        /// Empty body, so a delete runs no per-entity step here.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion

        #region Bus. Ctx. Control
        /// <summary>
        /// Hides the base member with new and is kept out of XML and data-contract serialization.
        /// </summary>
        [XmlIgnore]
		[IgnoreDataMember]
		public new IBusinessContextControl  BusinessControl {
			// Returns default for an interface type, which is null, whatever the base member would
			// return.
			get { return default(IBusinessContextControl); }
		}
		#endregion
        
        #region state rule properties

        /// <summary>
        /// State rules are view-side settings, excluded from serialization. Setting one to a
        /// different value raises a property-changed notice named after the property, with no
        /// validation and no data-member notices.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CnpjCpfEmissorStateRule
            {
            get { return _CnpjCpfEmissorStateRule; }
            set
                {
                // Compared with the != operator, so assigning the rule already held raises no
                // notice.
                if ((_CnpjCpfEmissorStateRule != value))
                    {
                    _CnpjCpfEmissorStateRule = value;
                    this.RaisePropertyChanged("CnpjCpfEmissorStateRule");
                    }
                }
            }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdCadastroStateRule
            {
            get { return _IdCadastroStateRule; }
            set
                {
                // Same pattern as the other state rules. Only a different rule raises
                // IdCadastroStateRule.
                if ((_IdCadastroStateRule != value))
                    {
                    _IdCadastroStateRule = value;
                    this.RaisePropertyChanged("IdCadastroStateRule");
                    }
                }
            }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdCadastroFkStateRule
            {
            get { return _IdCadastroFkStateRule; }
            set
                {
                if ((_IdCadastroFkStateRule != value))
                    {
                    _IdCadastroFkStateRule = value;
                    this.RaisePropertyChanged("IdCadastroFkStateRule");
                    }
                }
            }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdClientConfigStateRule
            {
            get { return _IdClientConfigStateRule; }
            set
                {
                // A change here raises only IdClientConfigStateRule and leaves the IdClientConfig
                // value and its notices untouched.
                if ((_IdClientConfigStateRule != value))
                    {
                    _IdClientConfigStateRule = value;
                    this.RaisePropertyChanged("IdClientConfigStateRule");
                    }
                }
            }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdClientConfigCadastroStateRule
            {
            get { return _IdClientConfigCadastroStateRule; }
            set
                {
                // Affects only the view rule for the key. The key value and the temporary key are
                // unchanged.
                if ((_IdClientConfigCadastroStateRule != value))
                    {
                    _IdClientConfigCadastroStateRule = value;
                    this.RaisePropertyChanged("IdClientConfigCadastroStateRule");
                    }
                }
            }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdClientConfigFkStateRule
            {
            get { return _IdClientConfigFkStateRule; }
            set
                {
                if ((_IdClientConfigFkStateRule != value))
                    {
                    _IdClientConfigFkStateRule = value;
                    this.RaisePropertyChanged("IdClientConfigFkStateRule");
                    }
                }
            }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule NomeFantasiaApelidoStateRule
            {
            get { return _NomeFantasiaApelidoStateRule; }
            set
                {
                // Raises NomeFantasiaApelidoStateRule only when the assigned rule differs from the
                // one held.
                if ((_NomeFantasiaApelidoStateRule != value))
                    {
                    _NomeFantasiaApelidoStateRule = value;
                    this.RaisePropertyChanged("NomeFantasiaApelidoStateRule");
                    }
                }
            }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule RazaoSocialNomeCompletoStateRule
            {
            get { return _RazaoSocialNomeCompletoStateRule; }
            set
                {
                // Last state rule. Like the others, it is not serialized, so it does not survive
                // the row being sent across serialization.
                if ((_RazaoSocialNomeCompletoStateRule != value))
                    {
                    _RazaoSocialNomeCompletoStateRule = value;
                    this.RaisePropertyChanged("RazaoSocialNomeCompletoStateRule");
                    }
                }
            }

        #endregion
    }
}
