using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Objects;
using Beltaro.Omni.Stage.ERP.EDM;

namespace Beltaro.ETLOmni.BO.BeltaroOmniIntTabApoio
{
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "Colecoes")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[BeltaroOmniIntTabApoioDomainService:LxStatusOmni];CompositionHierarchy[Colecoes];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[COLECOES];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "COLECOES.COLECAO,COLECOES.ID_BELTARO", IsUpdatable = false, EdmName = "Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
    [InjectClientsideCode("GetIdentity", @"
            if (_colecao == null) _colecao =  String.Empty;")]
    public class Colecoes : Beltaro.Data.Entity
    {
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.COD_COLECAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COLECOES.COD_COLECAO")]
        [XmlAttribute()]
        [DataMember(Name = "CodColecao", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true,
	      Name = "Cod Colecao",
	      Description = "",
	      GroupName = "",
	      Order = 1)]
        [BeltaroStringLength(2)]
        public string CodColecao
        {
            // Returns the stored code as it is. Unlike Colecao, a null here stays null, which fits
            // its mapping as a nullable column of at most 2 characters.
            get
            {
                return this._CodColecao;
            }
            set
            {
                // String inequality compares by value, so assigning the same text again raises no
                // events. A change from null to an empty string counts as a change and runs the
                // full sequence.
                if (this._CodColecao != value)
                {
                    // Validation runs before any notification or assignment. If ValidateProperty
                    // throws, the field keeps its old value and neither change event fires. Every
                    // data property setter in this class uses the same four steps in this order.
                    this.ValidateProperty("CodColecao", value);
                    // Changing is raised while the old value is still in the field, and Changed
                    // only after the new value is stored, so handlers see the before and after
                    // states in that order.
                    this.RaiseDataMemberChanging("CodColecao");
                    this._CodColecao = value;
                    this.RaiseDataMemberChanged("CodColecao");
                }
            }
        }
        /// <summary>
        /// Backing field for CodColecao. Nothing in this class initializes it, so it starts as
        /// null.
        /// </summary>
        private string _CodColecao;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.COLECAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COLECOES.COLECAO")]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "Colecao", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true,
	      Name = "Colecao",
	      Description = "",
	      GroupName = "",
	      Order = 1)]
        [KeyAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        public string Colecao
        {
            get
            {
				// Lazily replaces null, or an empty string, with String.Empty, so this getter
				// never returns null. On a new object whose field was never set, the first read
				// returns "" and leaves "" in the field. This write bypasses ValidateProperty and
				// raises no change events.
				if (String.IsNullOrEmpty(this._Colecao))
	                {
	                    this._Colecao = String.Empty;
	                }
	                return this._Colecao;
            }
            set
            {
                // Compares against the raw field, not the getter. Example: the field is still null
                // and "" is assigned. The test sees null != "" and runs validation and both
                // events, even though the getter was already returning "".
                if (this._Colecao != value)
                {
                    this.ValidateProperty("Colecao", value);
                    this.RaiseDataMemberChanging("Colecao");
                    this._Colecao = value;
                    this.RaiseDataMemberChanged("Colecao");
                }
            }
        }
        /// <summary>
        /// Backing field of the first key part. It may hold null until the getter first normalizes
        /// it, but that null never leaves the getter.
        /// </summary>
        private string _Colecao;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.DATA_FINAL_META]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COLECOES.DATA_FINAL_META")]
        [XmlAttribute()]
        [DataMember(Name = "DataFinalMeta", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true,
	      Name = "Data Final Meta",
	      Description = "",
	      GroupName = "",
	      Order = 2)]
        public Nullable<DateTime> DataFinalMeta
        {
            get
            {
                // Null means no end date, matching the nullable DATA_FINAL_META column.
                return this._DataFinalMeta;
            }
            set
            {
                // Lifted comparison on Nullable<DateTime>. Null against null is equal and skips
                // the update, while null against a date, or two different dates, runs it. Two
                // dates that differ only in time of day also count as different, even though the d
                // format string shows only the date part.
                if (this._DataFinalMeta != value)
                {
                    this.ValidateProperty("DataFinalMeta", value);
                    this.RaiseDataMemberChanging("DataFinalMeta");
                    this._DataFinalMeta = value;
                    this.RaiseDataMemberChanged("DataFinalMeta");
                }
            }
        }
        /// <summary>
        /// Backing field for DataFinalMeta. It defaults to null.
        /// </summary>
        private Nullable<DateTime> _DataFinalMeta;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.DATA_INICIO_META]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COLECOES.DATA_INICIO_META")]
        [XmlAttribute()]
        [DataMember(Name = "DataInicioMeta", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true,
	      Name = "Data Inicio Meta",
	      Description = "",
	      GroupName = "",
	      Order = 3)]
        public Nullable<DateTime> DataInicioMeta
        {
            get
            {
                // Returns the stored start date, or null when none was set.
                return this._DataInicioMeta;
            }
            set
            {
                // Same lifted comparison as DataFinalMeta. Clearing a set date to null counts as a
                // change and raises both events.
                if (this._DataInicioMeta != value)
                {
                    this.ValidateProperty("DataInicioMeta", value);
                    this.RaiseDataMemberChanging("DataInicioMeta");
                    this._DataInicioMeta = value;
                    this.RaiseDataMemberChanged("DataInicioMeta");
                }
            }
        }
        /// <summary>
        /// Backing field for DataInicioMeta. It defaults to null.
        /// </summary>
        private Nullable<DateTime> _DataInicioMeta;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COLECOES.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute()]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true,
	      Name = "Data Para Transferencia",
	      Description = "",
	      GroupName = "",
	      Order = 4)]
        public Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                // Returns the stored transfer date, or null when none was set.
                return this._DataParaTransferencia;
            }
            set
            {
                // Same lifted Nullable<DateTime> comparison as the other two dates, so only a real
                // change in ticks or in nullness runs validation and events.
                if (this._DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        /// <summary>
        /// Backing field for DataParaTransferencia, filled from DATA_PARA_TRANSFERENCIA in
        /// OnSearchingReplacement.
        /// </summary>
        private Nullable<DateTime> _DataParaTransferencia;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.DESC_COLECAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COLECOES.DESC_COLECAO")]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "DescColecao", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true,
	      Name = "Desc Colecao",
	      Description = "",
	      GroupName = "",
	      Order = 5)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(40)]
        public string DescColecao
        {
            get
            {
                // Returns the field without the null-to-empty step used by Colecao. A new object
                // therefore yields null, even though the property carries the required attribute
                // and a 40-character limit.
                return this._DescColecao;
            }
            set
            {
                // Value comparison of strings, as in CodColecao. Only a different description
                // reaches ValidateProperty.
                if (this._DescColecao != value)
                {
                    this.ValidateProperty("DescColecao", value);
                    this.RaiseDataMemberChanging("DescColecao");
                    this._DescColecao = value;
                    this.RaiseDataMemberChanged("DescColecao");
                }
            }
        }
        /// <summary>
        /// Backing field for DescColecao. It starts as null.
        /// </summary>
        private string _DescColecao;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.ENVIA_ATACADO_INTERNET]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COLECOES.ENVIA_ATACADO_INTERNET")]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "EnviaAtacadoInternet", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true,
	      Name = "Envia Atacado Internet",
	      Description = "",
	      GroupName = "",
	      Order = 6)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public bool EnviaAtacadoInternet
        {
            get
            {
                // A non-nullable bool, so an unset flag reads as false. Because DataMember has
                // IsRequired true, the member must be present when a serialized payload is read
                // back.
                return this._EnviaAtacadoInternet;
            }
            set
            {
                // Assigning false to a new object equals the default and raises nothing. Only a
                // real flip reaches validation and the events.
                if (this._EnviaAtacadoInternet != value)
                {
                    this.ValidateProperty("EnviaAtacadoInternet", value);
                    this.RaiseDataMemberChanging("EnviaAtacadoInternet");
                    this._EnviaAtacadoInternet = value;
                    this.RaiseDataMemberChanged("EnviaAtacadoInternet");
                }
            }
        }
        /// <summary>
        /// Backing field mapped to ENVIA_ATACADO_INTERNET through CreateMetaDataMaps.
        /// </summary>
        private bool _EnviaAtacadoInternet;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.ENVIA_LOJA_ATACADO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COLECOES.ENVIA_LOJA_ATACADO")]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "EnviaLojaAtacado", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true,
	      Name = "Envia Loja Atacado",
	      Description = "",
	      GroupName = "",
	      Order = 7)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public bool EnviaLojaAtacado
        {
            get
            {
                // Plain bool flag read straight from the field; false when never set.
                return this._EnviaLojaAtacado;
            }
            set
            {
                // Flag comparison. Repeating the current value is a no-op, so repeated loads do
                // not raise change events.
                if (this._EnviaLojaAtacado != value)
                {
                    this.ValidateProperty("EnviaLojaAtacado", value);
                    this.RaiseDataMemberChanging("EnviaLojaAtacado");
                    this._EnviaLojaAtacado = value;
                    this.RaiseDataMemberChanged("EnviaLojaAtacado");
                }
            }
        }
        /// <summary>
        /// Backing field mapped to ENVIA_LOJA_ATACADO.
        /// </summary>
        private bool _EnviaLojaAtacado;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.ENVIA_LOJA_VAREJO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COLECOES.ENVIA_LOJA_VAREJO")]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "EnviaLojaVarejo", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true,
	      Name = "Envia Loja Varejo",
	      Description = "",
	      GroupName = "",
	      Order = 8)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public bool EnviaLojaVarejo
        {
            get
            {
                // Returns the flag as stored. It is filled from ENVIA_LOJA_VAREJO in the query
                // projection.
                return this._EnviaLojaVarejo;
            }
            set
            {
                // Only an actual change from false to true, or back, runs validation and
                // notification.
                if (this._EnviaLojaVarejo != value)
                {
                    this.ValidateProperty("EnviaLojaVarejo", value);
                    this.RaiseDataMemberChanging("EnviaLojaVarejo");
                    this._EnviaLojaVarejo = value;
                    this.RaiseDataMemberChanged("EnviaLojaVarejo");
                }
            }
        }
        /// <summary>
        /// Backing field for EnviaLojaVarejo. It defaults to false.
        /// </summary>
        private bool _EnviaLojaVarejo;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.ENVIA_REPRESENTANTE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COLECOES.ENVIA_REPRESENTANTE")]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "EnviaRepresentante", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true,
	      Name = "Envia Representante",
	      Description = "",
	      GroupName = "",
	      Order = 9)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public bool EnviaRepresentante
        {
            get
            {
                // Returns the flag filled from ENVIA_REPRESENTANTE.
                return this._EnviaRepresentante;
            }
            set
            {
                // Same bool guard as the other flags.
                if (this._EnviaRepresentante != value)
                {
                    this.ValidateProperty("EnviaRepresentante", value);
                    this.RaiseDataMemberChanging("EnviaRepresentante");
                    this._EnviaRepresentante = value;
                    this.RaiseDataMemberChanged("EnviaRepresentante");
                }
            }
        }
        /// <summary>
        /// Backing field for EnviaRepresentante. It defaults to false.
        /// </summary>
        private bool _EnviaRepresentante;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.ENVIA_VAREJO_INTERNET]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COLECOES.ENVIA_VAREJO_INTERNET")]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "EnviaVarejoInternet", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true,
	      Name = "Envia Varejo Internet",
	      Description = "",
	      GroupName = "",
	      Order = 10)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public bool EnviaVarejoInternet
        {
            get
            {
                // Returns the flag filled from ENVIA_VAREJO_INTERNET.
                return this._EnviaVarejoInternet;
            }
            set
            {
                // Unchanged values return early, before any validation.
                if (this._EnviaVarejoInternet != value)
                {
                    this.ValidateProperty("EnviaVarejoInternet", value);
                    this.RaiseDataMemberChanging("EnviaVarejoInternet");
                    this._EnviaVarejoInternet = value;
                    this.RaiseDataMemberChanged("EnviaVarejoInternet");
                }
            }
        }
        /// <summary>
        /// Backing field for EnviaVarejoInternet. It defaults to false.
        /// </summary>
        private bool _EnviaVarejoInternet;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.ID_ATRIBUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COLECOES.ID_ATRIBUTO")]
        [XmlAttribute()]
        [DataMember(Name = "IdAtributo", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true,
	      Name = "Id Atributo",
	      Description = "",
	      GroupName = "",
	      Order = 12)]
        public Nullable<Int32> IdAtributo
        {
            get
            {
                // Nullable<Int32>, so a missing ID_ATRIBUTO arrives as null rather than 0, and
                // null and 0 remain distinct values.
                return this._IdAtributo;
            }
            set
            {
                // Lifted comparison. Going from null to 0 counts as a change, while 0 to 0 or null
                // to null does not.
                if (this._IdAtributo != value)
                {
                    this.ValidateProperty("IdAtributo", value);
                    this.RaiseDataMemberChanging("IdAtributo");
                    this._IdAtributo = value;
                    this.RaiseDataMemberChanged("IdAtributo");
                }
            }
        }
        /// <summary>
        /// Backing field for IdAtributo. It starts as null.
        /// </summary>
        private Nullable<Int32> _IdAtributo;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.INATIVO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COLECOES.INATIVO")]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true,
	      Name = "Inativo",
	      Description = "",
	      GroupName = "",
	      Order = 11)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public bool Inativo
        {
            get
            {
                // A plain flag. The queries built in this class do not test it; any filtering on
                // it comes from the dynamic query passed to OnSearchingReplacement.
                return this._Inativo;
            }
            set
            {
                // Same early return on an unchanged bool as the other flags.
                if (this._Inativo != value)
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        /// <summary>
        /// Backing field mapped to INATIVO.
        /// </summary>
        private bool _Inativo;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.INIBE_DESCONTO_CLIENTE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COLECOES.INIBE_DESCONTO_CLIENTE")]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "InibeDescontoCliente", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true,
	      Name = "Inibe Desconto Cliente",
	      Description = "",
	      GroupName = "",
	      Order = 12)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public bool InibeDescontoCliente
        {
            get
            {
                // Returns the flag filled from INIBE_DESCONTO_CLIENTE.
                return this._InibeDescontoCliente;
            }
            set
            {
                // An unchanged value skips validation and both events.
                if (this._InibeDescontoCliente != value)
                {
                    this.ValidateProperty("InibeDescontoCliente", value);
                    this.RaiseDataMemberChanging("InibeDescontoCliente");
                    this._InibeDescontoCliente = value;
                    this.RaiseDataMemberChanged("InibeDescontoCliente");
                }
            }
        }
        /// <summary>
        /// Backing field for InibeDescontoCliente. It defaults to false.
        /// </summary>
        private bool _InibeDescontoCliente;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.ID_BELTARO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COLECOES.ID_BELTARO")]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "PrefixoErpOrigem", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true,
	      Name = "Id Beltaro",
	      Description = "",
	      GroupName = "",
	      Order = 13)]
        [KeyAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public int PrefixoErpOrigem
        {
            get
            {
                // Second key part alongside Colecao. Its value lives in column ID_BELTARO but is
                // serialized under the data member name PrefixoErpOrigem.
                return this._PrefixoErpOrigem;
            }
            set
            {
                // Integer comparison, so assigning the same number is a no-op. OnAfterAdd assigns
                // through this setter, so its random value is validated and announced like any
                // other edit.
                if (this._PrefixoErpOrigem != value)
                {
                    this.ValidateProperty("PrefixoErpOrigem", value);
                    this.RaiseDataMemberChanging("PrefixoErpOrigem");
                    this._PrefixoErpOrigem = value;
                    this.RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }
        /// <summary>
        /// Holds 0 until OnAfterAdd or the query projection sets it.
        /// </summary>
        private int _PrefixoErpOrigem;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COLECOES.TEMPORADA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "COLECOES.TEMPORADA")]
        [XmlAttribute()]
        [DataMember(Name = "Temporada", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true,
	      Name = "Temporada",
	      Description = "",
	      GroupName = "",
	      Order = 13)]
        public Nullable<Byte> Temporada
        {
            get
            {
                // Nullable<Byte> holds only null or 0 through 255, so a caller holding an int must
                // cast it down before assigning.
                return this._Temporada;
            }
            set
            {
                // Lifted comparison on the nullable byte. Null and 0 are different values here.
                if (this._Temporada != value)
                {
                    this.ValidateProperty("Temporada", value);
                    this.RaiseDataMemberChanging("Temporada");
                    this._Temporada = value;
                    this.RaiseDataMemberChanged("Temporada");
                }
            }
        }
        /// <summary>
        /// Backing field for Temporada, filled from TEMPORADA.
        /// </summary>
        private Nullable<Byte> _Temporada;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true,
	      Name = "",
	      Description = "",
	      GroupName = "",
	      Order = 0)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['COLECAO=' + COLECOES.COLECAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"COLECAO=\" + COLECOES.COLECAO")]
        public string FiltroRep
        {
            get
            {
                // This value has no column of its own. OnSearchingReplacement fills it with
                // "COLECAO=" followed by the Colecao code, and OnSearching joins on it. Example:
                // code 0123 gives "COLECAO=0123".
                return this._FiltroRep;
            }
            set
            {
                // String value comparison. A recomputed identical filter raises nothing.
                if (this._FiltroRep != value)
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        /// <summary>
        /// Backing field for FiltroRep. It stays null on objects not built by the query projection.
        /// </summary>
        private string _FiltroRep;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField = true,
	      Name = "",
	      Description = "",
	      GroupName = "",
	      Order = 0)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['COLECOES']")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"COLECOES\"")]
        public string TabelaRep
        {
            get
            {
                // Also computed: OnSearchingReplacement always sets "OMNI_COLECOES", which is the
                // TABELA value OnSearching filters the repository on. The two strings must stay
                // equal, or the join in OnSearching matches no row.
                return this._TabelaRep;
            }
            set
            {
                // Same string guard as FiltroRep.
                if (this._TabelaRep != value)
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        /// <summary>
        /// Backing field for TabelaRep. It stays null on objects not built by the query projection.
        /// </summary>
        private string _TabelaRep;

        #region CreateMetaDataMaps
        /// <summary>
        /// Return CreateMetadataMaps
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
			// Starts from the base class's list, so entries registered there are kept and this
			// method only adds to it.
			var r = base.CreateMetaDataMaps();
			
			// Looks up an existing map for the COLECOES set by its qualified name. FirstOrDefault
			// returns null when there is none; if several exist, only the first receives the
			// property maps below.
			var searchMap = r.Where(e => e.QualifiedEntitySetName == "Omni_Stage_ERP.COLECOES").FirstOrDefault();
			if (searchMap == null)
			{
				// Creates the map when it is missing, tied to the EDM type COLECOES with
				// CheckExistence set, and adds it to the list so that the additions below end up
				// in the returned result.
				searchMap = new EdmEntityMetaData() { CheckExistence = true, EdmEntityType = typeof(COLECOES), QualifiedEntitySetName = "Omni_Stage_ERP.COLECOES" };
				r.Add(searchMap);
			}

            // Colecao maps to COLECAO and is flagged as a key, matching KeyAttribute and the
            // PrimaryKeys list on the class.
            searchMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
				Source = "Colecao",
				Target = "COLECAO",
				TargetKeyName = "",
                IsKey = true,
                IsFK = false, 
                QualifiedEntitySetName = "Omni_Stage_ERP.COLECOES", RelationPropertyName = "COLECOES"
            });
            // From here on, each entry pairs a property name (Source) with a column (Target) under
            // the same entity set name. FiltroRep and TabelaRep get no entry, since they are built
            // in the query projection and have no column of their own.
            searchMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
				Source = "Inativo",
				Target = "INATIVO",
                IsKey = false,
                IsFK = false, 
                QualifiedEntitySetName = "Omni_Stage_ERP.COLECOES", RelationPropertyName = "COLECOES"
            });
            // The property name differs from the column. PrefixoErpOrigem is stored in ID_BELTARO.
            searchMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
				Source = "PrefixoErpOrigem",
				Target = "ID_BELTARO",
				TargetKeyName = "",
                IsKey = true,
                IsFK = false, 
                QualifiedEntitySetName = "Omni_Stage_ERP.COLECOES", RelationPropertyName = "COLECOES"
            });
            // Nullable byte property to TEMPORADA column.
            searchMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
				Source = "Temporada",
				Target = "TEMPORADA",
                IsKey = false,
                IsFK = false, 
                QualifiedEntitySetName = "Omni_Stage_ERP.COLECOES", RelationPropertyName = "COLECOES"
            });
            // CodColecao maps to COD_COLECAO. It is not part of the key, although its name
            // resembles Colecao.
            searchMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
				Source = "CodColecao",
				Target = "COD_COLECAO",
                IsKey = false,
                IsFK = false, 
                QualifiedEntitySetName = "Omni_Stage_ERP.COLECOES", RelationPropertyName = "COLECOES"
            });
            // ID_ATRIBUTO feeds the nullable IdAtributo. The map carries only names; any null
            // handling comes from the property type.
            searchMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
				Source = "IdAtributo",
				Target = "ID_ATRIBUTO",
                IsKey = false,
                IsFK = false, 
                QualifiedEntitySetName = "Omni_Stage_ERP.COLECOES", RelationPropertyName = "COLECOES"
            });
            // Description column; the 40-character limit lives on the property attribute, not on
            // this map.
            searchMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
				Source = "DescColecao",
				Target = "DESC_COLECAO",
                IsKey = false,
                IsFK = false, 
                QualifiedEntitySetName = "Omni_Stage_ERP.COLECOES", RelationPropertyName = "COLECOES"
            });
            // The three date maps that follow pair each Nullable<DateTime> property with a column
            // of matching meaning.
            searchMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
				Source = "DataFinalMeta",
				Target = "DATA_FINAL_META",
                IsKey = false,
                IsFK = false, 
                QualifiedEntitySetName = "Omni_Stage_ERP.COLECOES", RelationPropertyName = "COLECOES"
            });
            searchMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
				Source = "DataInicioMeta",
				Target = "DATA_INICIO_META",
                IsKey = false,
                IsFK = false, 
                QualifiedEntitySetName = "Omni_Stage_ERP.COLECOES", RelationPropertyName = "COLECOES"
            });
            // The five Envia flags map one to one onto their ENVIA_ columns. Their order here
            // differs from the declaration order, which does not matter because each entry names
            // its own Source and Target.
            searchMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
				Source = "EnviaLojaVarejo",
				Target = "ENVIA_LOJA_VAREJO",
                IsKey = false,
                IsFK = false, 
                QualifiedEntitySetName = "Omni_Stage_ERP.COLECOES", RelationPropertyName = "COLECOES"
            });
            searchMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
				Source = "EnviaLojaAtacado",
				Target = "ENVIA_LOJA_ATACADO",
                IsKey = false,
                IsFK = false, 
                QualifiedEntitySetName = "Omni_Stage_ERP.COLECOES", RelationPropertyName = "COLECOES"
            });
            searchMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
				Source = "EnviaRepresentante",
				Target = "ENVIA_REPRESENTANTE",
                IsKey = false,
                IsFK = false, 
                QualifiedEntitySetName = "Omni_Stage_ERP.COLECOES", RelationPropertyName = "COLECOES"
            });
            searchMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
				Source = "EnviaVarejoInternet",
				Target = "ENVIA_VAREJO_INTERNET",
                IsKey = false,
                IsFK = false, 
                QualifiedEntitySetName = "Omni_Stage_ERP.COLECOES", RelationPropertyName = "COLECOES"
            });
            searchMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
				Source = "EnviaAtacadoInternet",
				Target = "ENVIA_ATACADO_INTERNET",
                IsKey = false,
                IsFK = false, 
                QualifiedEntitySetName = "Omni_Stage_ERP.COLECOES", RelationPropertyName = "COLECOES"
            });
            // InibeDescontoCliente maps to INIBE_DESCONTO_CLIENTE.
            searchMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
				Source = "InibeDescontoCliente",
				Target = "INIBE_DESCONTO_CLIENTE",
                IsKey = false,
                IsFK = false, 
                QualifiedEntitySetName = "Omni_Stage_ERP.COLECOES", RelationPropertyName = "COLECOES"
            });
            // Sixteen property maps in total, two of them keys. Source strings are property names
            // written as text, so renaming a property without updating its Source here leaves the
            // map pointing at a name that no longer exists.
            searchMap.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
				Source = "DataParaTransferencia",
				Target = "DATA_PARA_TRANSFERENCIA",
                IsKey = false,
                IsFK = false, 
                QualifiedEntitySetName = "Omni_Stage_ERP.COLECOES", RelationPropertyName = "COLECOES"
            });
			// Returns the same list instance received from the base, now holding the COLECOES map.
			return r;
        }
		#endregion
		
		/// <summary>
		/// No Metadata documentation available.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only forwards to the base class. No property in this class triggers extra work on
			// change.
			base.OnPropertyChanged(e);
		}
			
		#region OnSearching
		/// <summary>
		/// No Metadata documentation available
        /// </summary>
        public static void OnSearching(ref IQueryable<Colecoes> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
			// Reads the object context from the query's Context property. With the as cast, a
			// context of another type yields null, and building the repository join below would
			// then throw when it reads context.LJ_ETL_REPOSITORIO.
			var context = searchDefinition.GetPropertyValue("Context") as ExtendedOmni_Stage_ERP;
			// Only the search entry named Exporting turns on the repository filter. Without it,
			// searchDefinition is returned untouched.
			var inParameter = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // maxRegisters stays 0 when no Exporting entry exists, but it is only read inside the
            // guarded block below.
            int maxRegisters = 0;
            if (!inParameter.IsNullOrEmpty())
            {
                // PAGINACAO_TAKE at index 1 is unboxed straight to int. A value of another boxed
                // type, or null, throws here instead of being converted.
                maxRegisters = (int)inParameter.GetExpressionValue("PAGINACAO_TAKE", 1);                
            }


            if (!inParameter.IsNullOrEmpty())
            {
				// The cutoff and the version come from the same entry with direct casts.
				// DATA_HORA_CRIACAO must be a boxed DateTime, while VERSAO may be a string or
				// null.
				var dtHrLeituraRepositorio = (DateTime)inParameter.GetExpressionValue("DATA_HORA_CRIACAO", 1);
				var versao = (string)inParameter.GetExpressionValue("VERSAO", 1);
                // Builds the inner set: repository rows for TABELA OMNI_COLECOES, created at or
                // before the cutoff and with the exact version, reduced by the GroupBy to distinct
                // (FILTRO, TABELA) pairs and capped at maxRegisters pairs. Outer rows are kept
                // only where FiltroRep and TabelaRep equal one of those pairs. Example: rows
                // COLECAO=01, COLECAO=01 and COLECAO=02 give two pairs; a take of 1 lets one pair
                // through, and 0 lets none.
                searchDefinition = from entity0 in searchDefinition
				join entity1 in (from entityA0 in context.LJ_ETL_REPOSITORIO
							where entityA0.TABELA == "OMNI_COLECOES"
							&& entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio 
							&& entityA0.VERSAO == versao
							orderby entityA0.ID
							select new
							{
							    // FILTRO and TABELA are renamed to FiltroRep and TabelaRep so that
							    // the anonymous key shapes on the two sides of the join line up.
							    FiltroRep = entityA0.FILTRO,
							    TabelaRep = entityA0.TABELA
							}).GroupBy(entityA0 => new
							{
                               FiltroRep = entityA0.FiltroRep,
								TabelaRep = entityA0.TabelaRep
							})
							.Select(rg0 => new{
								FiltroRep = rg0.Key.FiltroRep,
								TabelaRep = rg0.Key.TabelaRep
							})
							.Take(maxRegisters)
				on new{Key = new{FiltroRep = entity0.FiltroRep,TabelaRep = entity0.TabelaRep}} equals new{Key = new{FiltroRep = entity1.FiltroRep,TabelaRep = entity1.TabelaRep}}
				where entity1.TabelaRep == entity0.TabelaRep
				select entity0;
			}
		}
		
		/// <summary>
		/// No Metadata documentation available
        /// </summary>
        public static IQueryable<Colecoes> OnSearchingReplacement(Omni_Stage_ERP context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
			// Applies dynQuery as a string predicate, with the given ObjectParameter values, to
			// the COLECOES set. It runs before the projection, so it refers to the EDM entity's
			// members, not the Colecoes property names.
			ObjectQuery<COLECOES> query = context.COLECOES.Where(dynQuery, parameters.ToArray()); 

			// Projects each row into a new Colecoes inside the query, renaming ID_BELTARO to
			// PrefixoErpOrigem and computing the two fields that OnSearching's join compares.
			// Example: a row with COLECAO 0123 yields FiltroRep "COLECAO=0123" and TabelaRep
			// "OMNI_COLECOES".
			return query.Select(entity0 => new Colecoes() {
				CodColecao = entity0.COD_COLECAO,
				Colecao = entity0.COLECAO,
				DataFinalMeta = entity0.DATA_FINAL_META,
				DataInicioMeta = entity0.DATA_INICIO_META,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				DescColecao = entity0.DESC_COLECAO,
				EnviaAtacadoInternet = entity0.ENVIA_ATACADO_INTERNET,
				EnviaLojaAtacado = entity0.ENVIA_LOJA_ATACADO,
				EnviaLojaVarejo = entity0.ENVIA_LOJA_VAREJO,
				EnviaRepresentante = entity0.ENVIA_REPRESENTANTE,
				EnviaVarejoInternet = entity0.ENVIA_VAREJO_INTERNET,
				IdAtributo = entity0.ID_ATRIBUTO,
				PrefixoErpOrigem = entity0.ID_BELTARO,
				Inativo = entity0.INATIVO,
				InibeDescontoCliente = entity0.INIBE_DESCONTO_CLIENTE,
				Temporada = entity0.TEMPORADA,
				FiltroRep = "COLECAO=" + entity0.COLECAO, 
				TabelaRep = "OMNI_COLECOES"}); 
        }
		#endregion	

		/// <summary>
		/// No Metadata documentation available.
		/// </summary>
		public void OnAfterAdd()
		{
			// Reads the first four bytes of a new Guid as an Int32 in machine byte order, then
			// ANDs it with int.MaxValue to clear the sign bit, giving a value from 0 through
			// 2147483647. Example: bytes that read as -5 (0xFFFFFFFB) become 0x7FFFFFFB, which is
			// 2147483643. The result is random rather than sequential.
			this.PrefixoErpOrigem = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}	
		
		/// <summary>
		/// No Metadata documentation available.
		/// </summary>
        public void OnBeforeDelete()
        {
        }
        #region Validation properties

        /// <summary>
        /// Always returns null, and is excluded from both data-contract and XML serialization.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public IBusinessContextControl BusinessControl { get { return null; } }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodColecaoStateRule
        {
            get
            {
                // Returns the rule last assigned, or null when none was.
                return this._CodColecaoStateRule;
            }
            set
            {
                // VisualStateRule properties bypass ValidateProperty and the data member events
                // and raise only RaisePropertyChanged. Setting them changes display state without
                // altering any data property.
                if (this._CodColecaoStateRule != value)
                {
                    this._CodColecaoStateRule = value;
                    RaisePropertyChanged("CodColecaoStateRule");
                }
            }
        }
        /// <summary>
        /// Backing field for the CodColecao rule. It is null until a rule is assigned.
        /// </summary>
        private VisualStateRule _CodColecaoStateRule;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ColecaoStateRule
        {
            get
            {
                // Rule for the key field Colecao. It is kept separately from the key value and is
                // never serialized.
                return this._ColecaoStateRule;
            }
            set
            {
                // Reassigning the same rule raises nothing. A different rule, or null, notifies
                // ColecaoStateRule listeners.
                if (this._ColecaoStateRule != value)
                {
                    this._ColecaoStateRule = value;
                    RaisePropertyChanged("ColecaoStateRule");
                }
            }
        }
        /// <summary>
        /// Backing field for the Colecao rule.
        /// </summary>
        private VisualStateRule _ColecaoStateRule;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataFinalMetaStateRule
        {
            get
            {
                // Rule for the end date field, read straight from its field.
                return this._DataFinalMetaStateRule;
            }
            set
            {
                // The same guard and single notification as the other rule setters.
                if (this._DataFinalMetaStateRule != value)
                {
                    this._DataFinalMetaStateRule = value;
                    RaisePropertyChanged("DataFinalMetaStateRule");
                }
            }
        }
        /// <summary>
        /// Backing field for the DataFinalMeta rule.
        /// </summary>
        private VisualStateRule _DataFinalMetaStateRule;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataInicioMetaStateRule
        {
            get
            {
                // Rule for the start date field.
                return this._DataInicioMetaStateRule;
            }
            set
            {
                // An unchanged rule is ignored. Any other value raises DataInicioMetaStateRule.
                if (this._DataInicioMetaStateRule != value)
                {
                    this._DataInicioMetaStateRule = value;
                    RaisePropertyChanged("DataInicioMetaStateRule");
                }
            }
        }
        /// <summary>
        /// Backing field for the DataInicioMeta rule.
        /// </summary>
        private VisualStateRule _DataInicioMetaStateRule;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                // Rule for the transfer date field.
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                // Notifies only under the rule's own name, not under DataParaTransferencia.
                if (this._DataParaTransferenciaStateRule != value)
                {
                    this._DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        /// <summary>
        /// Backing field for the DataParaTransferencia rule.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DescColecaoStateRule
        {
            get
            {
                // Rule for the description field.
                return this._DescColecaoStateRule;
            }
            set
            {
                // Only a different rule reaches RaisePropertyChanged.
                if (this._DescColecaoStateRule != value)
                {
                    this._DescColecaoStateRule = value;
                    RaisePropertyChanged("DescColecaoStateRule");
                }
            }
        }
        /// <summary>
        /// Backing field for the DescColecao rule.
        /// </summary>
        private VisualStateRule _DescColecaoStateRule;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule EnviaAtacadoInternetStateRule
        {
            get
            {
                // Rule for the EnviaAtacadoInternet flag.
                return this._EnviaAtacadoInternetStateRule;
            }
            set
            {
                // Same change guard as the other rules; no validation runs for rules.
                if (this._EnviaAtacadoInternetStateRule != value)
                {
                    this._EnviaAtacadoInternetStateRule = value;
                    RaisePropertyChanged("EnviaAtacadoInternetStateRule");
                }
            }
        }
        /// <summary>
        /// Backing field for the EnviaAtacadoInternet rule.
        /// </summary>
        private VisualStateRule _EnviaAtacadoInternetStateRule;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule EnviaLojaAtacadoStateRule
        {
            get
            {
                // Rule for the EnviaLojaAtacado flag.
                return this._EnviaLojaAtacadoStateRule;
            }
            set
            {
                // An unchanged value returns without notifying.
                if (this._EnviaLojaAtacadoStateRule != value)
                {
                    this._EnviaLojaAtacadoStateRule = value;
                    RaisePropertyChanged("EnviaLojaAtacadoStateRule");
                }
            }
        }
        /// <summary>
        /// Backing field for the EnviaLojaAtacado rule.
        /// </summary>
        private VisualStateRule _EnviaLojaAtacadoStateRule;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule EnviaLojaVarejoStateRule
        {
            get
            {
                // Rule for the EnviaLojaVarejo flag.
                return this._EnviaLojaVarejoStateRule;
            }
            set
            {
                // Raises EnviaLojaVarejoStateRule only when the rule actually changes.
                if (this._EnviaLojaVarejoStateRule != value)
                {
                    this._EnviaLojaVarejoStateRule = value;
                    RaisePropertyChanged("EnviaLojaVarejoStateRule");
                }
            }
        }
        /// <summary>
        /// Backing field for the EnviaLojaVarejo rule.
        /// </summary>
        private VisualStateRule _EnviaLojaVarejoStateRule;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule EnviaRepresentanteStateRule
        {
            get
            {
                // Rule for the EnviaRepresentante flag.
                return this._EnviaRepresentanteStateRule;
            }
            set
            {
                // The same single-event pattern as the other rules.
                if (this._EnviaRepresentanteStateRule != value)
                {
                    this._EnviaRepresentanteStateRule = value;
                    RaisePropertyChanged("EnviaRepresentanteStateRule");
                }
            }
        }
        /// <summary>
        /// Backing field for the EnviaRepresentante rule.
        /// </summary>
        private VisualStateRule _EnviaRepresentanteStateRule;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule EnviaVarejoInternetStateRule
        {
            get
            {
                // Rule for the EnviaVarejoInternet flag.
                return this._EnviaVarejoInternetStateRule;
            }
            set
            {
                // Skips the event when the same rule is assigned again.
                if (this._EnviaVarejoInternetStateRule != value)
                {
                    this._EnviaVarejoInternetStateRule = value;
                    RaisePropertyChanged("EnviaVarejoInternetStateRule");
                }
            }
        }
        /// <summary>
        /// Backing field for the EnviaVarejoInternet rule.
        /// </summary>
        private VisualStateRule _EnviaVarejoInternetStateRule;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdAtributoStateRule
        {
            get
            {
                // Rule for the nullable IdAtributo field.
                return this._IdAtributoStateRule;
            }
            set
            {
                // Only a real change notifies listeners.
                if (this._IdAtributoStateRule != value)
                {
                    this._IdAtributoStateRule = value;
                    RaisePropertyChanged("IdAtributoStateRule");
                }
            }
        }
        /// <summary>
        /// Backing field for the IdAtributo rule.
        /// </summary>
        private VisualStateRule _IdAtributoStateRule;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule InativoStateRule
        {
            get
            {
                // Rule for the Inativo flag.
                return this._InativoStateRule;
            }
            set
            {
                // Same guard as the other rules.
                if (this._InativoStateRule != value)
                {
                    this._InativoStateRule = value;
                    RaisePropertyChanged("InativoStateRule");
                }
            }
        }
        /// <summary>
        /// Backing field for the Inativo rule.
        /// </summary>
        private VisualStateRule _InativoStateRule;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule InibeDescontoClienteStateRule
        {
            get
            {
                // Rule for the InibeDescontoCliente flag.
                return this._InibeDescontoClienteStateRule;
            }
            set
            {
                // An unchanged rule returns early.
                if (this._InibeDescontoClienteStateRule != value)
                {
                    this._InibeDescontoClienteStateRule = value;
                    RaisePropertyChanged("InibeDescontoClienteStateRule");
                }
            }
        }
        /// <summary>
        /// Backing field for the InibeDescontoCliente rule.
        /// </summary>
        private VisualStateRule _InibeDescontoClienteStateRule;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule PrefixoErpOrigemStateRule
        {
            get
            {
                // Rule for the second key part. OnAfterAdd changes the value, not this rule.
                return this._PrefixoErpOrigemStateRule;
            }
            set
            {
                // Raises PrefixoErpOrigemStateRule only on a change.
                if (this._PrefixoErpOrigemStateRule != value)
                {
                    this._PrefixoErpOrigemStateRule = value;
                    RaisePropertyChanged("PrefixoErpOrigemStateRule");
                }
            }
        }
        /// <summary>
        /// Backing field for the PrefixoErpOrigem rule.
        /// </summary>
        private VisualStateRule _PrefixoErpOrigemStateRule;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TemporadaStateRule
        {
            get
            {
                // Rule for the Temporada field.
                return this._TemporadaStateRule;
            }
            set
            {
                // The same change guard as the other rule setters.
                if (this._TemporadaStateRule != value)
                {
                    this._TemporadaStateRule = value;
                    RaisePropertyChanged("TemporadaStateRule");
                }
            }
        }
        /// <summary>
        /// Backing field for the Temporada rule.
        /// </summary>
        private VisualStateRule _TemporadaStateRule;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                // Rule for the computed FiltroRep field, which has no column of its own.
                return this._FiltroRepStateRule;
            }
            set
            {
                // Notifies only when the rule is replaced.
                if (this._FiltroRepStateRule != value)
                {
                    this._FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        /// <summary>
        /// Backing field for the FiltroRep rule.
        /// </summary>
        private VisualStateRule _FiltroRepStateRule;
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                // Rule for the computed TabelaRep field.
                return this._TabelaRepStateRule;
            }
            set
            {
                // An unchanged rule raises nothing; any other value notifies TabelaRepStateRule
                // listeners.
                if (this._TabelaRepStateRule != value)
                {
                    this._TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        /// <summary>
        /// Backing field for the TabelaRep rule. Like the other rule fields, it is null until
        /// assigned.
        /// </summary>
        private VisualStateRule _TabelaRepStateRule;

        #endregion

    }
}
