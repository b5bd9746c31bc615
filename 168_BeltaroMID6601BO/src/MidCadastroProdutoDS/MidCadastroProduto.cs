/*
 * Defines one editable row of the MID_CADASTRO_PRODUTO table. Besides the table's own columns, it
 * carries values whose publication keys run through the MCADASTRO and MPRODUTO relations. Every
 * data property uses the same setter pattern: skip an equal value, validate, raise a changing
 * notice, store, then raise a changed notice. CreateMetaDataMaps gives the base entity the
 * property-to-column maps, and only the table's own columns and its two foreign keys appear there.
 * A change to kpiProperties is turned into a status text through one KpiInfo object shared by all
 * instances. Saving logs the operation before running the form rules, and the transaction hook
 * passes inserted or updated rows to ETL.InsereDadosETL.
 */
namespace Beltaro.MID6601.BO.MidCadastroProdutoDS
{
    using System;
    using System.Data.Linq;
    using System.Linq;
    using System.ComponentModel;
    using System.Collections.Generic;
    using Beltaro.Data;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;


    /// <summary>
    /// Class that represents the existing MID_CADASTRO_PRODUTO entity.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="MidCadastroProduto")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[MidCadastroProdutoDSDomainService:LxStatusEtl];CompositionHierarchy[MidCadastroProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdCadastroProduto];ReadOnly[false];Entities[MID_CADASTRO_PRODUTO:IdCadastroProduto|MID_CADASTRO:IdCadastro|MID_PRODUTO:IdProduto];SubQueryInfo[];EdmEntityName[MID_CADASTRO_PRODUTO];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "MID_CADASTRO_PRODUTO.ID_CADASTRO_PRODUTO", IsUpdatable = true, EdmName ="Beltaro.MID6601.EDM.MID6601")]
    public class MidCadastroProduto : Beltaro.Data.Entity
    {

        #region Primitive Properties

        /// <summary>
        /// There are no comments for CodigoPfj in the schema.
        /// </summary>
        [DisplayAttribute(Name = "Código Terceiro", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "CodigoPfj", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [Editable(true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.MCADASTRO.CADASTRO.CODIGO_PFJ]")]
        [BeltaroPublicationField( EdmKey = "MID_CADASTRO_PRODUTO.MCADASTRO.CADASTRO.CODIGO_PFJ", IsSuggestion = false, LookUpInfo = "System.String#CodigoPfj#false#::LookUpMcadastro##false#false#MCADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidCadastroProdutoDS#IQueryable")]
        public string CodigoPfj
        {
            // The publication key runs through MCADASTRO.CADASTRO to CODIGO_PFJ, so the value
            // belongs to the related registration and not to a column of this table.
            // CreateMetaDataMaps adds no column map for it, and it has no required attribute.
            get
            {
                // Returns the stored field directly. Nothing is fetched through the MCADASTRO
                // relation when the property is read.
                return this._CodigoPfj;
            }
            set
            {
                // Assigning the value already held does nothing: no validation and no notices.
                // Strings compare by content, so setting the same text twice raises events once.
                // Null and an empty string are still different, so switching between them counts
                // as a change.
                if (this._CodigoPfj != value)
                {
                    // Validation runs before any notice or assignment. If ValidateProperty throws,
                    // the field keeps its old value and neither notice is raised. The name is
                    // passed as a string, so it must be updated by hand if the property is ever
                    // renamed; the compiler does not check it.
                    this.ValidateProperty("CodigoPfj", value);
                    // The changing notice goes out while the field still holds the old value. The
                    // changed notice goes out only after the new value is stored, so each handler
                    // sees the state on its own side of the assignment.
                    this.RaiseDataMemberChanging("CodigoPfj");
                    this._CodigoPfj = value;
                    this.RaiseDataMemberChanged("CodigoPfj");
                }
            }
        }
        /// <summary>
        /// Null on a new instance. The getter applies no fallback, so callers must handle null.
        /// </summary>
        private string _CodigoPfj;

        /// <summary>
        /// There are no comments for DataEntradaContingenciaAuto in the schema.
        /// </summary>
        [DisplayAttribute(Name = "Data Entrada Contingencia Auto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "DataEntradaContingenciaAuto", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [Editable(true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.DATA_ENTRADA_CONTINGENCIA_AUTO]")]
        [BeltaroPublicationField( EdmKey = "MID_CADASTRO_PRODUTO.DATA_ENTRADA_CONTINGENCIA_AUTO", IsSuggestion = false, LookUpInfo = "")]
        public Nullable<System.DateTime> DataEntradaContingenciaAuto
        {
            // A nullable date where null means no value is stored. The d format in its attribute
            // asks for a date-only display.
            get
            {
                return this._DataEntradaContingenciaAuto;
            }
            set
            {
                // The lifted != on Nullable<DateTime> treats two nulls as equal and null against
                // any date as different. Setting a first date or clearing a set one therefore both
                // go through validation and the notices. DateTime equality compares ticks only, so
                // a value that differs only in Kind is ignored.
                if (this._DataEntradaContingenciaAuto != value)
                {
                    this.ValidateProperty("DataEntradaContingenciaAuto", value);
                    this.RaiseDataMemberChanging("DataEntradaContingenciaAuto");
                    this._DataEntradaContingenciaAuto = value;
                    this.RaiseDataMemberChanged("DataEntradaContingenciaAuto");
                }
            }
        }
        private Nullable<System.DateTime> _DataEntradaContingenciaAuto;

        /// <summary>
        /// There are no comments for DataEnvioEmail in the schema.
        /// </summary>
        [DisplayAttribute(Name = "Data Envio Email", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "DataEnvioEmail", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [Editable(true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.DATA_ENVIO_EMAIL]")]
        [BeltaroPublicationField( EdmKey = "MID_CADASTRO_PRODUTO.DATA_ENVIO_EMAIL", IsSuggestion = false, LookUpInfo = "")]
        public Nullable<System.DateTime> DataEnvioEmail
        {
            // A nullable date like DataEntradaContingenciaAuto, mapped by CreateMetaDataMaps to
            // the DATA_ENVIO_EMAIL column of this table.
            get
            {
                return this._DataEnvioEmail;
            }
            set
            {
                // Same null rules as the other nullable date: null to null is skipped, and null to
                // a date or a date to null is a change.
                if (this._DataEnvioEmail != value)
                {
                    this.ValidateProperty("DataEnvioEmail", value);
                    this.RaiseDataMemberChanging("DataEnvioEmail");
                    this._DataEnvioEmail = value;
                    this.RaiseDataMemberChanged("DataEnvioEmail");
                }
            }
        }
        private Nullable<System.DateTime> _DataEnvioEmail;

        /// <summary>
        /// There are no comments for DataFinalUtilizacao in the schema.
        /// </summary>
        [DisplayAttribute(Name = "Data Final Contrato", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "DataFinalUtilizacao", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [Editable(true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.DATA_FINAL_UTILIZACAO]")]
        [BeltaroPublicationField( EdmKey = "MID_CADASTRO_PRODUTO.DATA_FINAL_UTILIZACAO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public System.DateTime DataFinalUtilizacao
        {
            // Non-nullable and required. A new instance holds DateTime.MinValue until a date is
            // assigned. The publication key of kpiProperties counts the days from DateTime.Now to
            // this column.
            get
            {
                return this._DataFinalUtilizacao;
            }
            set
            {
                // Because the default is DateTime.MinValue, assigning MinValue to a fresh instance
                // raises no notice and skips validation entirely.
                if (this._DataFinalUtilizacao != value)
                {
                    this.ValidateProperty("DataFinalUtilizacao", value);
                    this.RaiseDataMemberChanging("DataFinalUtilizacao");
                    this._DataFinalUtilizacao = value;
                    this.RaiseDataMemberChanged("DataFinalUtilizacao");
                }
            }
        }
        /// <summary>
        /// Starts at DateTime.MinValue, not null, because DateTime is a value type.
        /// </summary>
        private System.DateTime _DataFinalUtilizacao;

        /// <summary>
        /// There are no comments for DataInicioUtlizacao in the schema.
        /// </summary>
        [DisplayAttribute(Name = "Data Inicio Contrato", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "DataInicioUtlizacao", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [Editable(true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.DATA_INICIO_UTLIZACAO]")]
        [BeltaroPublicationField( EdmKey = "MID_CADASTRO_PRODUTO.DATA_INICIO_UTLIZACAO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public System.DateTime DataInicioUtlizacao
        {
            // Same shape as DataFinalUtilizacao: a required non-nullable date that starts at
            // DateTime.MinValue. Nothing in this class compares the two dates.
            get
            {
                return this._DataInicioUtlizacao;
            }
            set
            {
                // As with the end date, assigning MinValue on a fresh instance is skipped because
                // it equals the default.
                if (this._DataInicioUtlizacao != value)
                {
                    this.ValidateProperty("DataInicioUtlizacao", value);
                    this.RaiseDataMemberChanging("DataInicioUtlizacao");
                    this._DataInicioUtlizacao = value;
                    this.RaiseDataMemberChanged("DataInicioUtlizacao");
                }
            }
        }
        private System.DateTime _DataInicioUtlizacao;

        /// <summary>
        /// There are no comments for DescrProduto in the schema.
        /// </summary>
        [DisplayAttribute(Name = "Descrição Produto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "DescrProduto", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [Editable(true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.MPRODUTO.DESCR_PRODUTO]")]
        [BeltaroPublicationField( EdmKey = "MID_CADASTRO_PRODUTO.MPRODUTO.DESCR_PRODUTO", IsSuggestion = false, LookUpInfo = "System.String#DescrProduto#false#::LookUpMproduto##false#false#MPRODUTO#MID_PRODUTO#Beltaro.MID6601.BO.MidCadastroProdutoDS#IQueryable")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(90)]
        public string DescrProduto
        {
            // The value comes through the MPRODUTO relation from MID_PRODUTO.DESCR_PRODUTO, and
            // CreateMetaDataMaps gives it no column map.
            get
            {
                return this._DescrProduto;
            }
            set
            {
                // The description is limited to 90 characters by BeltaroStringLength(90) and is
                // required. It is checked at this point, before the field changes.
                if (this._DescrProduto != value)
                {
                    this.ValidateProperty("DescrProduto", value);
                    this.RaiseDataMemberChanging("DescrProduto");
                    this._DescrProduto = value;
                    this.RaiseDataMemberChanged("DescrProduto");
                }
            }
        }
        private string _DescrProduto;

        /// <summary>
        /// There are no comments for EnderecoEletronico in the schema.
        /// </summary>
        [DisplayAttribute(Name = "Endereco Eletronico", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "EnderecoEletronico", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [Editable(true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.MCADASTRO.CADASTRO.ENDERECO_ELETRONICO]")]
        [BeltaroPublicationField( EdmKey = "MID_CADASTRO_PRODUTO.MCADASTRO.CADASTRO.ENDERECO_ELETRONICO", IsSuggestion = false, LookUpInfo = "System.String#EnderecoEletronico#false#::LookUpMcadastro##false#false#MCADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidCadastroProdutoDS#IQueryable")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public string EnderecoEletronico
        {
            // Reached through MCADASTRO.CADASTRO like CodigoPfj. Unlike CodigoPfj and
            // NomeFantasiaApelido, which come through the same relation, it carries
            // BeltaroRequiredAttribute.
            get
            {
                return this._EnderecoEletronico;
            }
            set
            {
                // Follows the common pattern. A value equal by content to the current one raises
                // nothing.
                if (this._EnderecoEletronico != value)
                {
                    this.ValidateProperty("EnderecoEletronico", value);
                    this.RaiseDataMemberChanging("EnderecoEletronico");
                    this._EnderecoEletronico = value;
                    this.RaiseDataMemberChanged("EnderecoEletronico");
                }
            }
        }
        private string _EnderecoEletronico;

        /// <summary>
        /// There are no comments for ErroEnvioEmail in the schema.
        /// </summary>
        [DisplayAttribute(Name = "Erro Envio Email", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "ErroEnvioEmail", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [Editable(true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.ERRO_ENVIO_EMAIL]")]
        [BeltaroPublicationField( EdmKey = "MID_CADASTRO_PRODUTO.ERRO_ENVIO_EMAIL", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroStringLength(200)]
        public string ErroEnvioEmail
        {
            // Nullable text limited to 200 characters by BeltaroStringLength(200). It is null by
            // default and mapped to ERRO_ENVIO_EMAIL.
            get
            {
                return this._ErroEnvioEmail;
            }
            set
            {
                // The length limit is applied in ValidateProperty before the store, so an
                // over-long value never replaces the current text unless validation lets it
                // through.
                if (this._ErroEnvioEmail != value)
                {
                    this.ValidateProperty("ErroEnvioEmail", value);
                    this.RaiseDataMemberChanging("ErroEnvioEmail");
                    this._ErroEnvioEmail = value;
                    this.RaiseDataMemberChanged("ErroEnvioEmail");
                }
            }
        }
        private string _ErroEnvioEmail;

        /// <summary>
        /// There are no comments for IdCadastro in the schema.
        /// </summary>
        [DisplayAttribute(Name = "Id Cadastro", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "IdCadastro", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [Editable(true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.MCADASTRO.ID_CADASTRO]")]
        [BeltaroPublicationField( EdmKey = "MID_CADASTRO_PRODUTO.MCADASTRO.ID_CADASTRO", IsSuggestion = false, LookUpInfo = "Int32#IdCadastro#true#::LookUpMcadastro##false#false#MCADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidCadastroProdutoDS#IQueryable")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public int IdCadastro
        {
            // Foreign key to MID_CADASTRO: CreateMetaDataMaps marks it IsFK with relation name
            // MCADASTRO. It is an int that starts at 0, so assigning 0 to a new instance raises
            // nothing. It is also the third value after the operation in the log call.
            get
            {
                return this._IdCadastro;
            }
            set
            {
                if (this._IdCadastro != value)
                {
                    this.ValidateProperty("IdCadastro", value);
                    this.RaiseDataMemberChanging("IdCadastro");
                    this._IdCadastro = value;
                    this.RaiseDataMemberChanged("IdCadastro");
                }
            }
        }
        private int _IdCadastro;

        /// <summary>
        /// There are no comments for IdCadastroProduto in the schema.
        /// </summary>
        [DisplayAttribute(Name = "Id Cadastro Produto", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "IdCadastroProduto", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [Editable(true)]
        [KeyAttribute]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.ID_CADASTRO_PRODUTO]")]
        [BeltaroPublicationField( EdmKey = "MID_CADASTRO_PRODUTO.ID_CADASTRO_PRODUTO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public global::System.Guid IdCadastroProduto
        {
            // The only property with KeyAttribute and the only map in CreateMetaDataMaps with
            // IsKey true. It is Guid.Empty on a new instance until OnAfterAdd assigns a fresh
            // Guid. TemporaryIdCadastroProduto copies it while its own value is unset.
            get
            {
                return this._IdCadastroProduto;
            }
            set
            {
                // Guids compare by value, so reassigning the same key is ignored. A fresh Guid
                // from OnAfterAdd differs from the empty default, so it goes through validation
                // and both notices.
                if (this._IdCadastroProduto != value)
                {
                    this.ValidateProperty("IdCadastroProduto", value);
                    this.RaiseDataMemberChanging("IdCadastroProduto");
                    this._IdCadastroProduto = value;
                    this.RaiseDataMemberChanged("IdCadastroProduto");
                }
            }
        }
        /// <summary>
        /// Guid.Empty until assigned. TemporaryIdCadastroProduto reads this field directly, not
        /// through the property.
        /// </summary>
        private global::System.Guid _IdCadastroProduto;

        /// <summary>
        /// There are no comments for IdGpeconFk in the schema.
        /// </summary>
        [DisplayAttribute(Name = "Grupo Econômico", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "IdGpeconFk", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [Editable(true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.MCADASTRO.ID_GPECON_FK]")]
        [BeltaroPublicationField( EdmKey = "MID_CADASTRO_PRODUTO.MCADASTRO.ID_GPECON_FK", IsSuggestion = false, LookUpInfo = "Int32#IdGpeconFk#false#::LookUpMcadastro##false#false#MCADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidCadastroProdutoDS#IQueryable")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public int IdGpeconFk
        {
            // Comes through the MCADASTRO relation as MCADASTRO.ID_GPECON_FK and has no column
            // map. OnSavingChanges still passes it to the log call, right after
            // IndicaContingenciaAuto.
            get
            {
                return this._IdGpeconFk;
            }
            set
            {
                if (this._IdGpeconFk != value)
                {
                    this.ValidateProperty("IdGpeconFk", value);
                    this.RaiseDataMemberChanging("IdGpeconFk");
                    this._IdGpeconFk = value;
                    this.RaiseDataMemberChanged("IdGpeconFk");
                }
            }
        }
        private int _IdGpeconFk;

        /// <summary>
        /// There are no comments for IdProduto in the schema.
        /// </summary>
        [DisplayAttribute(Name = "Id Produto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "IdProduto", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [Editable(true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.MPRODUTO.ID_PRODUTO]")]
        [BeltaroPublicationField( EdmKey = "MID_CADASTRO_PRODUTO.MPRODUTO.ID_PRODUTO", IsSuggestion = false, LookUpInfo = "Int32#IdProduto#true#::LookUpMproduto##false#false#MPRODUTO#MID_PRODUTO#Beltaro.MID6601.BO.MidCadastroProdutoDS#IQueryable")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public int IdProduto
        {
            // Foreign key to MID_PRODUTO through relation MPRODUTO. The save hook sends it to the
            // log call as the first value after the operation.
            get
            {
                return this._IdProduto;
            }
            set
            {
                if (this._IdProduto != value)
                {
                    this.ValidateProperty("IdProduto", value);
                    this.RaiseDataMemberChanging("IdProduto");
                    this._IdProduto = value;
                    this.RaiseDataMemberChanged("IdProduto");
                }
            }
        }
        private int _IdProduto;

        /// <summary>
        /// There are no comments for Inativo in the schema.
        /// </summary>
        [DisplayAttribute(Name = "Inativo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [Editable(true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.INATIVO]")]
        [BeltaroPublicationField( EdmKey = "MID_CADASTRO_PRODUTO.INATIVO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public bool Inativo
        {
            // Maps to this table's own INATIVO column. ProdutoInativo, by contrast, has a key that
            // runs through MPRODUTO. A new instance is false, so setting false raises nothing.
            get
            {
                return this._Inativo;
            }
            set
            {
                if (this._Inativo != value)
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        private bool _Inativo;

        /// <summary>
        /// There are no comments for IndicaAutorizaSincrono in the schema.
        /// </summary>
        [DisplayAttribute(Name = "Indica Autoriza Sincrono", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "IndicaAutorizaSincrono", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [Editable(true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.INDICA_AUTORIZA_SINCRONO]")]
        [BeltaroPublicationField( EdmKey = "MID_CADASTRO_PRODUTO.INDICA_AUTORIZA_SINCRONO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public bool IndicaAutorizaSincrono
        {
            // Mapped to INDICA_AUTORIZA_SINCRONO. Unlike IndicaContingenciaAuto, it is not passed
            // to the log call in OnSavingChanges.
            get
            {
                return this._IndicaAutorizaSincrono;
            }
            set
            {
                if (this._IndicaAutorizaSincrono != value)
                {
                    this.ValidateProperty("IndicaAutorizaSincrono", value);
                    this.RaiseDataMemberChanging("IndicaAutorizaSincrono");
                    this._IndicaAutorizaSincrono = value;
                    this.RaiseDataMemberChanged("IndicaAutorizaSincrono");
                }
            }
        }
        private bool _IndicaAutorizaSincrono;

        /// <summary>
        /// There are no comments for IndicaContingenciaAuto in the schema.
        /// </summary>
        [DisplayAttribute(Name = "Contingência Automatica", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "IndicaContingenciaAuto", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [Editable(true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.INDICA_CONTINGENCIA_AUTO]")]
        [BeltaroPublicationField( EdmKey = "MID_CADASTRO_PRODUTO.INDICA_CONTINGENCIA_AUTO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public bool IndicaContingenciaAuto
        {
            // The only flag the log call receives. In the GerarLog argument list it follows
            // IdCadastro and one null slot.
            get
            {
                return this._IndicaContingenciaAuto;
            }
            set
            {
                if (this._IndicaContingenciaAuto != value)
                {
                    this.ValidateProperty("IndicaContingenciaAuto", value);
                    this.RaiseDataMemberChanging("IndicaContingenciaAuto");
                    this._IndicaContingenciaAuto = value;
                    this.RaiseDataMemberChanged("IndicaContingenciaAuto");
                }
            }
        }
        private bool _IndicaContingenciaAuto;

        /// <summary>
        /// There are no comments for kpiProperties in the schema.
        /// </summary>
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "kpiProperties", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [Editable(true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[kpiStatusContrato];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[(int)EntityFunctions.DiffDays(DateTime.Now, MID_CADASTRO_PRODUTO.DATA_FINAL_UTILIZACAO)]")]
        [BeltaroPublicationField( EdmKey = "(int)EntityFunctions.DiffDays(DateTime.Now, MID_CADASTRO_PRODUTO.DATA_FINAL_UTILIZACAO)", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public int kpiProperties
        {
            // Holds a day count. The publication key is
            // (int)EntityFunctions.DiffDays(DateTime.Now, DATA_FINAL_UTILIZACAO), so an end date
            // 30 days ahead yields 30 and one 5 days past yields -5. The setter does not compute
            // it, it has no column map, and it is excluded as a filter.
            get
            {
                return this._kpiProperties;
            }
            set
            {
                // When a change notice named kpiProperties reaches OnPropertyChanged,
                // kpiPropertiesKpiInfo is recomputed. An unchanged value raises no notice, so the
                // text stays as it was.
                if (this._kpiProperties != value)
                {
                    this.ValidateProperty("kpiProperties", value);
                    this.RaiseDataMemberChanging("kpiProperties");
                    this._kpiProperties = value;
                    this.RaiseDataMemberChanged("kpiProperties");
                }
            }
        }
        /// <summary>
        /// Starts at 0. Until a value arrives, the status text is computed for a count of 0
        /// whenever it is recalculated.
        /// </summary>
        private int _kpiProperties;

        /// <summary>
        /// There are no comments for LxAmbiente in the schema.
        /// </summary>
        [DisplayAttribute(Name = "Ambiente", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "LxAmbiente", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [Editable(true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxAmbiente];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.LX_AMBIENTE]")]
        [BeltaroPublicationField( EdmKey = "MID_CADASTRO_PRODUTO.LX_AMBIENTE", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=true)]
        public byte LxAmbiente
        {
            // A byte, so values run from 0 to 255. Its ComboBox lists the dmvLxAmbiente domain
            // returned by GetLxAmbienteValues. Its required attribute uses ForceAlways=true, like
            // LxSituacaoServico, while the other required properties use false.
            get
            {
                return this._LxAmbiente;
            }
            set
            {
                // A new instance starts at 0, so assigning 0 is skipped without validation.
                if (this._LxAmbiente != value)
                {
                    this.ValidateProperty("LxAmbiente", value);
                    this.RaiseDataMemberChanging("LxAmbiente");
                    this._LxAmbiente = value;
                    this.RaiseDataMemberChanged("LxAmbiente");
                }
            }
        }
        private byte _LxAmbiente;

        /// <summary>
        /// There are no comments for LxSituacaoServico in the schema.
        /// </summary>
        [DisplayAttribute(Name = "Situação Serviço", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "LxSituacaoServico", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [Editable(true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxSituacaoServico];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.LX_SITUACAO_SERVICO]")]
        [BeltaroPublicationField( EdmKey = "MID_CADASTRO_PRODUTO.LX_SITUACAO_SERVICO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=true)]
        public int LxSituacaoServico
        {
            // An int code for the dmvLxSituacaoServico domain, which GetLxSituacaoServicoValues
            // lists. It is the second value after the operation in the log call.
            get
            {
                return this._LxSituacaoServico;
            }
            set
            {
                // Follows the common pattern. An equal code raises nothing, so re-selecting the
                // current entry in a list changes nothing.
                if (this._LxSituacaoServico != value)
                {
                    this.ValidateProperty("LxSituacaoServico", value);
                    this.RaiseDataMemberChanging("LxSituacaoServico");
                    this._LxSituacaoServico = value;
                    this.RaiseDataMemberChanged("LxSituacaoServico");
                }
            }
        }
        private int _LxSituacaoServico;

        /// <summary>
        /// There are no comments for NomeFantasiaApelido in the schema.
        /// </summary>
        [DisplayAttribute(Name = "Terceiro", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "NomeFantasiaApelido", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [Editable(true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
        [BeltaroPublicationField( EdmKey = "MID_CADASTRO_PRODUTO.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO", IsSuggestion = false, LookUpInfo = "System.String#NomeFantasiaApelido#false#::LookUpMcadastro##false#false#MCADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidCadastroProdutoDS#IQueryable")]
        public string NomeFantasiaApelido
        {
            // Text reached through MCADASTRO.CADASTRO, like CodigoPfj, with no required attribute
            // and no column map.
            get
            {
                return this._NomeFantasiaApelido;
            }
            set
            {
                if (this._NomeFantasiaApelido != value)
                {
                    this.ValidateProperty("NomeFantasiaApelido", value);
                    this.RaiseDataMemberChanging("NomeFantasiaApelido");
                    this._NomeFantasiaApelido = value;
                    this.RaiseDataMemberChanged("NomeFantasiaApelido");
                }
            }
        }
        private string _NomeFantasiaApelido;

        /// <summary>
        /// There are no comments for ProdutoInativo in the schema.
        /// </summary>
        [DisplayAttribute(Name = "Inativo", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "ProdutoInativo", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [Editable(true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.MPRODUTO.INATIVO]")]
        [BeltaroPublicationField( EdmKey = "MID_CADASTRO_PRODUTO.MPRODUTO.INATIVO", IsSuggestion = false, LookUpInfo = "Boolean#ProdutoInativo#false#::LookUpMproduto##false#false#MPRODUTO#MID_PRODUTO#Beltaro.MID6601.BO.MidCadastroProdutoDS#IQueryable")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public bool ProdutoInativo
        {
            // Comes through MPRODUTO.INATIVO and has AutoGenerateField false, so generated forms
            // leave it out. Inativo is this row's own flag.
            get
            {
                return this._ProdutoInativo;
            }
            set
            {
                if (this._ProdutoInativo != value)
                {
                    this.ValidateProperty("ProdutoInativo", value);
                    this.RaiseDataMemberChanging("ProdutoInativo");
                    this._ProdutoInativo = value;
                    this.RaiseDataMemberChanged("ProdutoInativo");
                }
            }
        }
        private bool _ProdutoInativo;

        /// <summary>
        /// There are no comments for TempoGuarda in the schema.
        /// </summary>
        [DisplayAttribute(Name = "Tempo Guarda", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "TempoGuarda", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [Editable(true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_PRODUTO.TEMPO_GUARDA]")]
        [BeltaroPublicationField( EdmKey = "MID_CADASTRO_PRODUTO.TEMPO_GUARDA", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public int TempoGuarda
        {
            // An int mapped to TEMPO_GUARDA. This class sets no range for it, so any limit depends
            // on ValidateProperty and the attributes.
            get
            {
                return this._TempoGuarda;
            }
            set
            {
                if (this._TempoGuarda != value)
                {
                    this.ValidateProperty("TempoGuarda", value);
                    this.RaiseDataMemberChanging("TempoGuarda");
                    this._TempoGuarda = value;
                    this.RaiseDataMemberChanged("TempoGuarda");
                }
            }
        }
        private int _TempoGuarda;

        /// <summary>
        /// There are no comments for kpiPropertiesKpiInfo in the schema.
        /// </summary>
        [DisplayAttribute(Name = "Status Contrato", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "kpiPropertiesKpiInfo", EmitDefaultValue = true)]
        [XmlAttributeAttribute]
        [Editable(true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[kpiProperties];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[KpiBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField( EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
        public string kpiPropertiesKpiInfo
        {
            // Holds the description of the KPI range that kpiProperties falls in, or an empty
            // string when no range matches. It is written by CalculatekpiPropertiesKpiInfo, and
            // its publication key is empty.
            get
            {
                return this._kpiPropertiesKpiInfo;
            }
            set
            {
                // Writing the same text again is skipped, so recalculating with an unchanged
                // kpiProperties raises no further notice.
                if (this._kpiPropertiesKpiInfo != value)
                {
                    this.ValidateProperty("kpiPropertiesKpiInfo", value);
                    this.RaiseDataMemberChanging("kpiPropertiesKpiInfo");
                    this._kpiPropertiesKpiInfo = value;
                    this.RaiseDataMemberChanged("kpiPropertiesKpiInfo");
                }
            }
        }
        private string _kpiPropertiesKpiInfo;

        /// <summary>
        /// Temporary Key
        /// </summary>
        [DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue = true)]
        [DisplayAttribute(Name = "Id Cadastro Produto (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [XmlAttributeAttribute]
        [Editable(true)]
        public System.Guid TemporaryIdCadastroProduto
        {
            // Serialized under the name EntityKeyLocalRelation and hidden from generated forms.
            // The getter fills itself lazily: a read while ObjectExtension.IsNullOrEmpty reports
            // it unset copies the current primary key. Once it holds a value that check accepts,
            // later changes to IdCadastroProduto no longer reach it.
            get
            {
                if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdCadastroProduto)) // [RFS4928] - Deve utilizar a chave inicial enquanto não salvar
               {
                   // Copies from the backing field, not the property, so this read triggers no
                   // validation and no notices.
                   this._TemporaryIdCadastroProduto = this._IdCadastroProduto;
               }
                return this._TemporaryIdCadastroProduto;
            }
            set
            {
                // Unlike the data properties, this setter neither validates nor raises any notice.
                // It only stores a value that differs from the current one.
                if (this._TemporaryIdCadastroProduto != value) // [RFS4928] - Temporary Key nunca é nulo
               {
                   this._TemporaryIdCadastroProduto = value;
               }
            }
        }
        /// <summary>
        /// Kept apart from _IdCadastroProduto so the key the getter first captures survives later
        /// changes to IdCadastroProduto.
        /// </summary>
        private System.Guid _TemporaryIdCadastroProduto;

        #endregion
        /// <summary>
        /// Extends the base list of entity metadata. It reuses the base entry whose
        /// QualifiedEntitySetName is MID6601.MID_CADASTRO_PRODUTO, or creates one, then appends
        /// this class's column maps to it.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
      {
      List<EdmEntityMetaData> lstMetaDataMap = base.CreateMetaDataMaps();
      // FirstOrDefault returns null when no entry matches, which the next check handles. If
      // several entries matched, only the first would receive the maps.
      EdmEntityMetaData cachedEDMMetaData = lstMetaDataMap.Where(e => e.QualifiedEntitySetName == "MID6601.MID_CADASTRO_PRODUTO").FirstOrDefault();

      if(cachedEDMMetaData == null)
      {
         // A new entry is tied to the EDM type MID_CADASTRO_PRODUTO and uses the same set name the
         // search above looked for, so a later search finds it.
         cachedEDMMetaData = new EdmEntityMetaData()
         {
            CheckExistence = false,
            EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_CADASTRO_PRODUTO),
            QualifiedEntitySetName = "MID6601.MID_CADASTRO_PRODUTO"
         };
         // Adding the entry to the list is what makes it visible to the caller, because only the
         // list is returned.
         lstMetaDataMap.Add(cachedEDMMetaData);
      }
      
      // Fourteen maps follow, one for each column of this table that the class carries, and they
      // are appended on every call to whichever entry was found or created. Each Source must equal
      // a property name and each Target a column of the EDM type. Properties reached through
      // relations, such as CodigoPfj or DescrProduto, and the computed kpiProperties get no map.
      cachedEDMMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false , IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO_PRODUTO", RelationPropertyName = "MID_CADASTRO_PRODUTO"});
      cachedEDMMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxAmbiente", Target = "LX_AMBIENTE", IsKey = false , IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO_PRODUTO", RelationPropertyName = "MID_CADASTRO_PRODUTO"});
      cachedEDMMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TempoGuarda", Target = "TEMPO_GUARDA", IsKey = false , IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO_PRODUTO", RelationPropertyName = "MID_CADASTRO_PRODUTO"});
      cachedEDMMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataEnvioEmail", Target = "DATA_ENVIO_EMAIL", IsKey = false , IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO_PRODUTO", RelationPropertyName = "MID_CADASTRO_PRODUTO"});
      cachedEDMMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ErroEnvioEmail", Target = "ERRO_ENVIO_EMAIL", IsKey = false , IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO_PRODUTO", RelationPropertyName = "MID_CADASTRO_PRODUTO"});
      // The only map with IsKey true. It ties IdCadastroProduto to the primary key
      // ID_CADASTRO_PRODUTO, matching the KeyAttribute on the property and the PrimaryKeys of the
      // class attribute.
      cachedEDMMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdCadastroProduto", Target = "ID_CADASTRO_PRODUTO", TargetKeyName = "", IsKey = true , IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO_PRODUTO", RelationPropertyName = "MID_CADASTRO_PRODUTO"});
      // A foreign key map: IsFK is true, QualifiedEntitySetName names the parent set
      // MID6601.MID_PRODUTO instead of this table, and RelationPropertyName is MPRODUTO, the
      // relation used in the publication keys.
      cachedEDMMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdProduto", Target = "ID_PRODUTO", TargetKeyName = "", IsKey = false , IsFK = true, QualifiedEntitySetName = "MID6601.MID_PRODUTO", RelationPropertyName = "MPRODUTO"});
      cachedEDMMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxSituacaoServico", Target = "LX_SITUACAO_SERVICO", IsKey = false , IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO_PRODUTO", RelationPropertyName = "MID_CADASTRO_PRODUTO"});
      cachedEDMMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataFinalUtilizacao", Target = "DATA_FINAL_UTILIZACAO", IsKey = false , IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO_PRODUTO", RelationPropertyName = "MID_CADASTRO_PRODUTO"});
      cachedEDMMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataInicioUtlizacao", Target = "DATA_INICIO_UTLIZACAO", IsKey = false , IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO_PRODUTO", RelationPropertyName = "MID_CADASTRO_PRODUTO"});
      // The second foreign key, for MID_CADASTRO through relation MCADASTRO, built the same way as
      // the IdProduto map.
      cachedEDMMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdCadastro", Target = "ID_CADASTRO", TargetKeyName = "", IsKey = false , IsFK = true, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "MCADASTRO"});
      cachedEDMMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaAutorizaSincrono", Target = "INDICA_AUTORIZA_SINCRONO", IsKey = false , IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO_PRODUTO", RelationPropertyName = "MID_CADASTRO_PRODUTO"});
      cachedEDMMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaContingenciaAuto", Target = "INDICA_CONTINGENCIA_AUTO", IsKey = false , IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO_PRODUTO", RelationPropertyName = "MID_CADASTRO_PRODUTO"});
      cachedEDMMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataEntradaContingenciaAuto", Target = "DATA_ENTRADA_CONTINGENCIA_AUTO", IsKey = false , IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO_PRODUTO", RelationPropertyName = "MID_CADASTRO_PRODUTO"});
      // Returns the list received from the base, now holding the found or new entry with the
      // appended maps.
      return lstMetaDataMap;
   }
    
    /// <summary>
    /// Turns the current kpiProperties number into a range description. UpdateKpiInfo runs on the
    /// shared KpiInfo first, then GetRangeByValue picks the range for the value. When no range
    /// matches, the result is an empty string.
    /// </summary>
    public string GetKpiForkpiProperties()
    {
        // Both calls here get the one static KpiInfo from GetkpiPropertiesKPI, so this update is
        // seen by every instance that looks up a range afterwards.
        Beltaro.Business.Tools.KpiManager.UpdateKpiInfo(GetkpiPropertiesKPI());
        // The lookup uses the stored kpiProperties as it is. It is not recomputed from
        // DataFinalUtilizacao here, so a stale day count gives a stale description.
        KpiRangeItem kpiRange = GetkpiPropertiesKPI().GetRangeByValue(this.kpiProperties);
        // Only a range that passes the IsNull check yields its Description. The empty-string
        // fallback keeps the result non-null when nothing matches.
        if (!kpiRange.IsNull()) return kpiRange.Description;
        return string.Empty;
    }

    /// <summary>
    /// Writes the description through the kpiPropertiesKpiInfo setter. An unchanged text raises no
    /// notice, while a new one goes through validation and both notices.
    /// </summary>
    public void CalculatekpiPropertiesKpiInfo()
    {
       this.kpiPropertiesKpiInfo =  GetKpiForkpiProperties();
    }
    
        /// <summary>
        /// [Customization] - DataMemberChanged method
        /// </summary>
        /// <param name="e">Event args</param>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // Base handling runs first, and the KPI text is updated after it.
            base.OnPropertyChanged(e);
            
            // The commas on both sides make this an exact name match. kpiProperties becomes
            // ,kpiProperties, and is found, while kpiPropertiesKpiInfo becomes
            // ,kpiPropertiesKpiInfo, and is not, so writing the text below does not re-enter this
            // branch. A null PropertyName becomes ,, and is not found. More names can be added
            // between commas in the list.
            if (",kpiProperties,".IndexOf("," + e.PropertyName + ",") >= 0)
            {
               this.CalculatekpiPropertiesKpiInfo();
            }
        }

        /// <summary>
        /// [Customization] - Business rule for saving changes
        /// </summary>
        /// <param name="context">The current execution context</param>
        /// <param name="changeOperation">Operation that triggered the event</param>
        public void OnSavingChanges(MidCadastroProdutoDSDomainService context, ChangeOperation changeOperation)
        {
           // Insert, Update and Delete all write a log entry. Any other operation value passes
           // through both blocks without effect.
           if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update || changeOperation == ChangeOperation.Delete)
           {       
             //----------------------------------------------------------------------------------------------------------
              // Acao - GerarLog
              // Descricao: Gerar log da operação (incluir, alterar ou excluir) em Cadastro de produto contratado.
              //----------------------------------------------------------------------------------------------------------
              Beltaro.MID6601.BO.Classes.MidLogRules objMidLogRules = new Beltaro.MID6601.BO.Classes.MidLogRules();
              // Arguments are positional, so their order must follow the parameters of GerarLog.
              // Null fills the eight slots this entity passes nothing for. The logged values are
              // the ones held at this point, before fvCadastroProduto below runs.
              objMidLogRules.GerarLog("MidCadastroProduto", changeOperation, this.IdProduto, this.LxSituacaoServico, this.IdCadastro, null, this.IndicaContingenciaAuto, this.IdGpeconFk, null, null, null, null, null, null, null, this.LxAmbiente);
           }

           // Deletes stop after logging, so only inserts and updates reach the product-contract
           // form rules.
           if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
           {
              //----------------------------------------------------------------------------------------------------------
              // Acao - fvCadastroProduto
              // Descricao: Implementar a função de comunicação do formulário de contratação de produtos com serviço WCF
              //----------------------------------------------------------------------------------------------------------
              Beltaro.MID6601.BO.Classes.MidCadastroProdutoRules objMidCadastroProdutoRules = new Beltaro.MID6601.BO.Classes.MidCadastroProdutoRules();
              // Runs after the log entry is written and receives the entity itself. Any change it
              // makes to this instance comes after the logged values were read.
              objMidCadastroProdutoRules.fvCadastroProduto(this, changeOperation);
           }
        }

        /// <summary>
        /// [Customization] - Business rule for transacting changes
        /// </summary>
        /// <param name="context">The current execution context</param>
        /// <param name="changeOperation">Operation that triggered the event</param>
        public void OnTransactingChanges(MidCadastroProdutoDSDomainService context, ChangeOperation changeOperation)
        {
            // Only inserts and updates reach the ETL step, and a delete does nothing here. The
            // context must not be null for those two operations, because GetEDM is called on it.
            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                //----------------------------------------------------------------------------------------------------------
                // Ação - Insere uma nova linha em MID_CADASTRO_PRODUTO
                // Descrição: Mapeia e insere dados necessários para a MID
                //----------------------------------------------------------------------------------------------------------
                Beltaro.MID6601.BO.Classes.ETL.InsereDadosETL(this, context.GetEDM());
            }
        }

        /// <summary>
        /// [Customization] - Business rule executed after an entity is added
        /// </summary>
        public void OnAfterAdd()
        {
           // Gives each newly added row its own Guid key through the property setter, so the key
           // goes through validation and both notices. Calling this again would replace the key
           // with another Guid.
           this.IdCadastroProduto = System.Guid.NewGuid();
        }

        /// <summary>
        /// [Customization] - Business rule executed before an entity is deleted
        /// </summary>
        public void OnBeforeDelete()
        {
        }


        #region Data validation


        /// <summary>
        /// A business context control that configures this entity with UI business rules.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get 
            {
               // Always null here. XmlIgnore and IgnoreDataMember keep it out of both XML and
               // data-contract serialization.
               return null;
            }
        }

        #endregion


        #region Visual Properties Rules

        /// <summary>
        /// Data type quick mask validations rules
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoPfjStateRule
        {
            // Each StateRule property holds a VisualStateRule for one data property of the same
            // base name. XmlIgnore and IgnoreDataMember keep it out of serialization, so it does
            // not travel with the entity.
            get { return _CodigoPfjStateRule; }
            set
            {
                // Unlike the data setters, these setters call only RaisePropertyChanged: there is
                // no ValidateProperty and no changing notice. The != here is reference inequality
                // unless VisualStateRule overloads it, so assigning the same rule object again
                // raises nothing.
                if (_CodigoPfjStateRule != value)
                {
                    _CodigoPfjStateRule = value;
                    this.RaisePropertyChanged("CodigoPfjStateRule");
                }
            }
        }

        private VisualStateRule _CodigoPfjStateRule;

        /// <summary>
        /// Data type quick mask validations rules
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataEntradaContingenciaAutoStateRule
        {
            // Same pattern for the contingency entry date. Assigning null clears the rule and
            // raises a notice if a rule was set.
            get { return _DataEntradaContingenciaAutoStateRule; }
            set
            {
                if (_DataEntradaContingenciaAutoStateRule != value)
                {
                    _DataEntradaContingenciaAutoStateRule = value;
                    this.RaisePropertyChanged("DataEntradaContingenciaAutoStateRule");
                }
            }
        }

        private VisualStateRule _DataEntradaContingenciaAutoStateRule;

        /// <summary>
        /// Data type quick mask validations rules
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataEnvioEmailStateRule
        {
            // Rule for DataEnvioEmail. The name passed to RaisePropertyChanged is the rule
            // property's own name, not the data property's.
            get { return _DataEnvioEmailStateRule; }
            set
            {
                if (_DataEnvioEmailStateRule != value)
                {
                    _DataEnvioEmailStateRule = value;
                    this.RaisePropertyChanged("DataEnvioEmailStateRule");
                }
            }
        }

        private VisualStateRule _DataEnvioEmailStateRule;

        /// <summary>
        /// Data type quick mask validations rules
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataFinalUtilizacaoStateRule
        {
            // Rule for DataFinalUtilizacao. Changing it does not touch the date or the KPI text
            // derived from that date.
            get { return _DataFinalUtilizacaoStateRule; }
            set
            {
                if (_DataFinalUtilizacaoStateRule != value)
                {
                    _DataFinalUtilizacaoStateRule = value;
                    this.RaisePropertyChanged("DataFinalUtilizacaoStateRule");
                }
            }
        }

        private VisualStateRule _DataFinalUtilizacaoStateRule;

        /// <summary>
        /// Data type quick mask validations rules
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataInicioUtlizacaoStateRule
        {
            // Rule for DataInicioUtlizacao, following the same set-only-when-different pattern.
            get { return _DataInicioUtlizacaoStateRule; }
            set
            {
                if (_DataInicioUtlizacaoStateRule != value)
                {
                    _DataInicioUtlizacaoStateRule = value;
                    this.RaisePropertyChanged("DataInicioUtlizacaoStateRule");
                }
            }
        }

        private VisualStateRule _DataInicioUtlizacaoStateRule;

        /// <summary>
        /// Data type quick mask validations rules
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescrProdutoStateRule
        {
            // Rule for DescrProduto. It is independent of the 90-character limit, which
            // ValidateProperty applies in the data setter.
            get { return _DescrProdutoStateRule; }
            set
            {
                if (_DescrProdutoStateRule != value)
                {
                    _DescrProdutoStateRule = value;
                    this.RaisePropertyChanged("DescrProdutoStateRule");
                }
            }
        }

        private VisualStateRule _DescrProdutoStateRule;

        /// <summary>
        /// Data type quick mask validations rules
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EnderecoEletronicoStateRule
        {
            // Rule for EnderecoEletronico. It changes no data and triggers no validation.
            get { return _EnderecoEletronicoStateRule; }
            set
            {
                if (_EnderecoEletronicoStateRule != value)
                {
                    _EnderecoEletronicoStateRule = value;
                    this.RaisePropertyChanged("EnderecoEletronicoStateRule");
                }
            }
        }

        private VisualStateRule _EnderecoEletronicoStateRule;

        /// <summary>
        /// Data type quick mask validations rules
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ErroEnvioEmailStateRule
        {
            // Rule for ErroEnvioEmail, following the same pattern as the rules above.
            get { return _ErroEnvioEmailStateRule; }
            set
            {
                if (_ErroEnvioEmailStateRule != value)
                {
                    _ErroEnvioEmailStateRule = value;
                    this.RaisePropertyChanged("ErroEnvioEmailStateRule");
                }
            }
        }

        private VisualStateRule _ErroEnvioEmailStateRule;

        /// <summary>
        /// Data type quick mask validations rules
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdCadastroStateRule
        {
            // Rule for the IdCadastro foreign key. Setting it leaves the key value and its column
            // map unchanged.
            get { return _IdCadastroStateRule; }
            set
            {
                if (_IdCadastroStateRule != value)
                {
                    _IdCadastroStateRule = value;
                    this.RaisePropertyChanged("IdCadastroStateRule");
                }
            }
        }

        private VisualStateRule _IdCadastroStateRule;

        /// <summary>
        /// Data type quick mask validations rules
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdCadastroProdutoStateRule
        {
            // Rule for the primary key IdCadastroProduto. It does not affect
            // TemporaryIdCadastroProduto.
            get { return _IdCadastroProdutoStateRule; }
            set
            {
                if (_IdCadastroProdutoStateRule != value)
                {
                    _IdCadastroProdutoStateRule = value;
                    this.RaisePropertyChanged("IdCadastroProdutoStateRule");
                }
            }
        }

        private VisualStateRule _IdCadastroProdutoStateRule;

        /// <summary>
        /// Data type quick mask validations rules
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdGpeconFkStateRule
        {
            // Rule for IdGpeconFk, the value reached through MCADASTRO.
            get { return _IdGpeconFkStateRule; }
            set
            {
                if (_IdGpeconFkStateRule != value)
                {
                    _IdGpeconFkStateRule = value;
                    this.RaisePropertyChanged("IdGpeconFkStateRule");
                }
            }
        }

        private VisualStateRule _IdGpeconFkStateRule;

        /// <summary>
        /// Data type quick mask validations rules
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdProdutoStateRule
        {
            // Rule for the IdProduto foreign key.
            get { return _IdProdutoStateRule; }
            set
            {
                if (_IdProdutoStateRule != value)
                {
                    _IdProdutoStateRule = value;
                    this.RaisePropertyChanged("IdProdutoStateRule");
                }
            }
        }

        private VisualStateRule _IdProdutoStateRule;

        /// <summary>
        /// Data type quick mask validations rules
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule InativoStateRule
        {
            // Rule for Inativo, this row's own flag, not ProdutoInativo.
            get { return _InativoStateRule; }
            set
            {
                if (_InativoStateRule != value)
                {
                    _InativoStateRule = value;
                    this.RaisePropertyChanged("InativoStateRule");
                }
            }
        }

        private VisualStateRule _InativoStateRule;

        /// <summary>
        /// Data type quick mask validations rules
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IndicaAutorizaSincronoStateRule
        {
            // Rule for IndicaAutorizaSincrono.
            get { return _IndicaAutorizaSincronoStateRule; }
            set
            {
                if (_IndicaAutorizaSincronoStateRule != value)
                {
                    _IndicaAutorizaSincronoStateRule = value;
                    this.RaisePropertyChanged("IndicaAutorizaSincronoStateRule");
                }
            }
        }

        private VisualStateRule _IndicaAutorizaSincronoStateRule;

        /// <summary>
        /// Data type quick mask validations rules
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IndicaContingenciaAutoStateRule
        {
            // Rule for IndicaContingenciaAuto.
            get { return _IndicaContingenciaAutoStateRule; }
            set
            {
                if (_IndicaContingenciaAutoStateRule != value)
                {
                    _IndicaContingenciaAutoStateRule = value;
                    this.RaisePropertyChanged("IndicaContingenciaAutoStateRule");
                }
            }
        }

        private VisualStateRule _IndicaContingenciaAutoStateRule;

        /// <summary>
        /// Data type quick mask validations rules
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule kpiPropertiesStateRule
        {
            // Changing this rule raises kpiPropertiesStateRule. Even if that notice reaches
            // OnPropertyChanged, the comma check there does not match it, so the KPI text is not
            // recomputed.
            get { return _kpiPropertiesStateRule; }
            set
            {
                if (_kpiPropertiesStateRule != value)
                {
                    _kpiPropertiesStateRule = value;
                    this.RaisePropertyChanged("kpiPropertiesStateRule");
                }
            }
        }

        private VisualStateRule _kpiPropertiesStateRule;

        /// <summary>
        /// Static, so one KpiInfo is shared by every instance of this class. It stays null until
        /// the first call to GetkpiPropertiesKPI.
        /// </summary>
        private static KpiInfo _kpiPropertiesKPI;
        /**
        * <summary>
        * KPI static variable
        * </summary>
        */
        public static KpiInfo GetkpiPropertiesKPI()
        {
            // Created on first use as a kpiStatusContrato and reused on every later call, so state
            // set by KpiManager.UpdateKpiInfo persists from one call to the next.
            if (_kpiPropertiesKPI == null)
            {
            //Registra o componente KPI na entidade.
             _kpiPropertiesKPI = new Beltaro.MID6601.BO.KPIs.kpiStatusContrato();
            }
    
            return _kpiPropertiesKPI;
        }

        /// <summary>
        /// Data type quick mask validations rules
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxAmbienteStateRule
        {
            // Rule for LxAmbiente. Its ComboBox entries come from GetLxAmbienteValues, not from
            // this rule.
            get { return _LxAmbienteStateRule; }
            set
            {
                if (_LxAmbienteStateRule != value)
                {
                    _LxAmbienteStateRule = value;
                    this.RaisePropertyChanged("LxAmbienteStateRule");
                }
            }
        }

        private VisualStateRule _LxAmbienteStateRule;
        /// <summary>
        /// Obtem os valores do dominio
        /// </summary>
        public Dictionary<string, string> GetLxAmbienteValues()
        {
            // Delegates to the dmvLxAmbiente domain named in the LxAmbiente attribute. The result
            // is whatever that domain returns, keyed and valued by strings while the property is a
            // byte.
            return Beltaro.MID6601.BO.Domains.dmvLxAmbiente.GetValues();
        }

        /// <summary>
        /// Data type quick mask validations rules
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxSituacaoServicoStateRule
        {
            // Rule for LxSituacaoServico.
            get { return _LxSituacaoServicoStateRule; }
            set
            {
                if (_LxSituacaoServicoStateRule != value)
                {
                    _LxSituacaoServicoStateRule = value;
                    this.RaisePropertyChanged("LxSituacaoServicoStateRule");
                }
            }
        }

        private VisualStateRule _LxSituacaoServicoStateRule;
        /// <summary>
        /// Obtem os valores do dominio
        /// </summary>
        public Dictionary<string, string> GetLxSituacaoServicoValues()
        {
            // Delegates to the dmvLxSituacaoServico domain. Keys are strings while
            // LxSituacaoServico is an int, so matching a selected entry to the property needs a
            // conversion.
            return Beltaro.MID6601.BO.Domains.dmvLxSituacaoServico.GetValues();
        }

        /// <summary>
        /// Data type quick mask validations rules
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NomeFantasiaApelidoStateRule
        {
            // Rule for NomeFantasiaApelido, the text reached through MCADASTRO.CADASTRO.
            get { return _NomeFantasiaApelidoStateRule; }
            set
            {
                if (_NomeFantasiaApelidoStateRule != value)
                {
                    _NomeFantasiaApelidoStateRule = value;
                    this.RaisePropertyChanged("NomeFantasiaApelidoStateRule");
                }
            }
        }

        private VisualStateRule _NomeFantasiaApelidoStateRule;

        /// <summary>
        /// Data type quick mask validations rules
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ProdutoInativoStateRule
        {
            // Rule for ProdutoInativo, which generated forms leave out because AutoGenerateField
            // is false.
            get { return _ProdutoInativoStateRule; }
            set
            {
                if (_ProdutoInativoStateRule != value)
                {
                    _ProdutoInativoStateRule = value;
                    this.RaisePropertyChanged("ProdutoInativoStateRule");
                }
            }
        }

        private VisualStateRule _ProdutoInativoStateRule;

        /// <summary>
        /// Data type quick mask validations rules
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TempoGuardaStateRule
        {
            // Rule for TempoGuarda.
            get { return _TempoGuardaStateRule; }
            set
            {
                if (_TempoGuardaStateRule != value)
                {
                    _TempoGuardaStateRule = value;
                    this.RaisePropertyChanged("TempoGuardaStateRule");
                }
            }
        }

        private VisualStateRule _TempoGuardaStateRule;

        /// <summary>
        /// Data type quick mask validations rules
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule kpiPropertiesKpiInfoStateRule
        {
            // Rule for the KPI description text. Like the other rules, it is not serialized and
            // changing it does not recompute the text.
            get { return _kpiPropertiesKpiInfoStateRule; }
            set
            {
                if (_kpiPropertiesKpiInfoStateRule != value)
                {
                    _kpiPropertiesKpiInfoStateRule = value;
                    this.RaisePropertyChanged("kpiPropertiesKpiInfoStateRule");
                }
            }
        }

        private VisualStateRule _kpiPropertiesKpiInfoStateRule;

        #endregion

    }
}
