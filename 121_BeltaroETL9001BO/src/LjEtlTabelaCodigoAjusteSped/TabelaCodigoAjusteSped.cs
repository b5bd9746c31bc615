/*
 * Holds one row of the TABELA_CODIGO_AJUSTE_SPED table as an entity with twelve data properties,
 * each backed by a private field, and a VisualStateRule for each of them that lives only in
 * memory. Every data setter does nothing when the new value equals the stored one. Otherwise it
 * validates the value, raises a changing notification, stores the value and raises a changed
 * notification, always in that order. CreateMetaDataMaps adds to the base class's entity maps an
 * entry for the POS9531.TABELA_CODIGO_AJUSTE_SPED set and links each property name to its column,
 * with IdCodigoAjusteSped as the only key. OnAfterAdd overwrites that key with a non-negative
 * 64-bit value taken from a new Guid.
 */
namespace Beltaro.ETL9001.BO.LjEtlTabelaCodigoAjusteSped
{
    using System;
    using System.Collections.Generic;
	using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Data;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
        
    /// <summary>
    /// The DataContract name fixes the serialized type name apart from the CLR name. The
    /// publication view lists ID_CODIGO_AJUSTE_SPED as primary key, which is the same column that
    /// carries [Key] on IdCodigoAjusteSped and the only one that CreateMetaDataMaps marks IsKey. If
    /// the key ever changes, these three places must change together.
    /// </summary>
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlTabelaCodigoAjusteSpedDomainService:LxStatusRegistro];CompositionHierarchy[TabelaCodigoAjusteSped];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TABELA_CODIGO_AJUSTE_SPED];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable()]    
    [DataContract(IsReference=false, Name="TabelaCodigoAjusteSped")]
		[BeltaroPublicationView(PrimaryKeys="TABELA_CODIGO_AJUSTE_SPED.ID_CODIGO_AJUSTE_SPED", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    public class TabelaCodigoAjusteSped : global::Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing fields for the twelve data properties. Each is written only through its property
        /// setter, so the notifications fire. Until the fields are assigned, the value types hold
        /// their defaults: DataInicio is DateTime.MinValue, IdCodigoAjusteSped and
        /// IndicadorApuracao are 0 and Inativo is false. The strings and nullable fields start as
        /// null.
        /// </summary>
        private string _CodigoAjuste;
        private Nullable<System.DateTime> _DataFim;
        private System.DateTime _DataInicio;
        private Nullable<System.DateTime> _DataParaTransferencia;
        private string _DescricaoAjuste;
        private long _IdCodigoAjusteSped;
        private Nullable<int> _IdSubItemApuracao;
        private bool _Inativo;
        private int _IndicadorApuracao;
        private Nullable<decimal> _PorcCredPresumido;
        private string _Tabela;
        private string _Uf;
        /// <summary>
        /// One rule per data property, null until a caller assigns one. These fields are not
        /// serialized because their properties carry XmlIgnore and IgnoreDataMember, so a round
        /// trip through either serializer drops them.
        /// </summary>
        VisualStateRule _CodigoAjusteStateRule;
        VisualStateRule _DataFimStateRule;
        VisualStateRule _DataInicioStateRule;
        VisualStateRule _DataParaTransferenciaStateRule;
        VisualStateRule _DescricaoAjusteStateRule;
        VisualStateRule _IdCodigoAjusteSpedStateRule;
        VisualStateRule _IdSubItemApuracaoStateRule;
        VisualStateRule _InativoStateRule;
        VisualStateRule _IndicadorApuracaoStateRule;
        VisualStateRule _PorcCredPresumidoStateRule;
        VisualStateRule _TabelaStateRule;
        VisualStateRule _UfStateRule;
        /// <summary>
        /// Required, and limited to 15 characters both by the string-length attribute and by
        /// Precision[15:0]. Because DataMember has IsRequired=true, DataContractSerializer rejects
        /// a payload that omits this member instead of leaving it null.
        /// </summary>
        [Beltaro.Tools.BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage" )]
        [DataMember(IsRequired=true, Name="CodigoAjuste")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Codigo Ajuste", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_CODIGO_AJUSTE_SPED.CODIGO_AJUSTE")]
        [Beltaro.Tools.BeltaroStringLength(15)][Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_CODIGO_AJUSTE_SPED.CODIGO_AJUSTE]")]
        public string CodigoAjuste
        {
            get
            {
                return this._CodigoAjuste;
            }
            set
            {
                // String != compares values ordinally, so changing "ab" to "AB" counts as a
                // change, while assigning null over null, or the same text over itself, raises
                // nothing and skips validation.
                if ((this._CodigoAjuste != value))
                {
                    // Validation runs before anything is stored. If ValidateProperty throws, the
                    // exception leaves the setter before the assignment, so the field keeps its
                    // old value and neither notification fires. The name is a string literal and
                    // must be updated by hand if the property is renamed.
                    ValidateProperty("CodigoAjuste", value);
                    // The changing notification is raised before the field is written, so its
                    // handlers still read the old value. The changed notification that follows
                    // sees the new one.
                    this.RaiseDataMemberChanging("CodigoAjuste");
                    this._CodigoAjuste = value;
                    this.RaiseDataMemberChanged("CodigoAjuste");
                }
            }
        }
        
        /// <summary>
        /// Optional end date: the attribute says IsNull[true] and no required attribute is present.
        /// DataMember has no IsRequired here, so a payload that omits it deserializes with null.
        /// </summary>
        [DataMember(Name="DataFim")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Data Fim", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_CODIGO_AJUSTE_SPED.DATA_FIM")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_CODIGO_AJUSTE_SPED.DATA_FIM]")]
        public Nullable<System.DateTime> DataFim
        {
            get
            {
                return this._DataFim;
            }
            set
            {
                // The lifted DateTime comparison treats two nulls as equal and null versus any
                // date as different. Between two dates it compares ticks only and ignores Kind.
                // For example, a Utc value with the same ticks as the stored Local value counts as
                // equal, so the stored Kind is kept.
                if ((this._DataFim != value))
                {
                    ValidateProperty("DataFim", value);
                    this.RaiseDataMemberChanging("DataFim");
                    this._DataFim = value;
                    this.RaiseDataMemberChanged("DataFim");
                }
            }
        }
        
        /// <summary>
        /// Required and non-nullable, so a new instance holds DateTime.MinValue until this is set.
        /// Any check for emptiness has to look for that value, not for null.
        /// </summary>
        [Beltaro.Tools.BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage" )]
        [DataMember(IsRequired=true, Name="DataInicio")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Data Inicio", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_CODIGO_AJUSTE_SPED.DATA_INICIO")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_CODIGO_AJUSTE_SPED.DATA_INICIO]")]
        public System.DateTime DataInicio
        {
            get
            {
                return this._DataInicio;
            }
            set
            {
                // Equality ignores DateTime.Kind, as with DataFim. Assigning the same instant with
                // a different Kind is treated as no change and raises nothing.
                if ((this._DataInicio != value))
                {
                    ValidateProperty("DataInicio", value);
                    this.RaiseDataMemberChanging("DataInicio");
                    this._DataInicio = value;
                    this.RaiseDataMemberChanged("DataInicio");
                }
            }
        }
        
        /// <summary>
        /// Optional date shown with the short date format d. A null here and a null incoming value
        /// compare equal, so clearing an already empty date does nothing.
        /// </summary>
        [DataMember(Name="DataParaTransferencia")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Data Para Transferencia", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_CODIGO_AJUSTE_SPED.DATA_PARA_TRANSFERENCIA")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_CODIGO_AJUSTE_SPED.DATA_PARA_TRANSFERENCIA]")]
        public Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // Same tick-only comparison as the other date setters. Moving between null and a
                // date is always treated as a change.
                if ((this._DataParaTransferencia != value))
                {
                    ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// Required text with no string-length attribute and Precision[0:0], unlike CodigoAjuste
        /// and Tabela. Any length limit is left to validation or to the column.
        /// </summary>
        [Beltaro.Tools.BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage" )]
        [DataMember(IsRequired=true, Name="DescricaoAjuste")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Descricao Ajuste", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_CODIGO_AJUSTE_SPED.DESCRICAO_AJUSTE")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_CODIGO_AJUSTE_SPED.DESCRICAO_AJUSTE]")]
        public string DescricaoAjuste
        {
            get
            {
                return this._DescricaoAjuste;
            }
            set
            {
                // Same ordinal comparison as CodigoAjuste. Whitespace or case differences count as
                // changes and trigger validation.
                if ((this._DescricaoAjuste != value))
                {
                    ValidateProperty("DescricaoAjuste", value);
                    this.RaiseDataMemberChanging("DescricaoAjuste");
                    this._DescricaoAjuste = value;
                    this.RaiseDataMemberChanged("DescricaoAjuste");
                }
            }
        }
        
        /// <summary>
        /// The only [Key] property and the key column in CreateMetaDataMaps, marked
        /// IsAutomaticSequency[true]. OnAfterAdd assigns it through this setter, so that assignment
        /// is validated and notified like any other edit.
        /// </summary>
        [KeyAttribute()]
        [DataMember(IsRequired=true, Name="IdCodigoAjusteSped")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Codigo Ajuste Sped", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_CODIGO_AJUSTE_SPED.ID_CODIGO_AJUSTE_SPED")]
        [Beltaro.Tools.BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage" )]
        [Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_CODIGO_AJUSTE_SPED.ID_CODIGO_AJUSTE_SPED]")]
        public long IdCodigoAjusteSped
        {
            get
            {
                return this._IdCodigoAjusteSped;
            }
            set
            {
                // Comparison is plain long equality. If OnAfterAdd produces the value already
                // stored, the setter raises nothing.
                if ((this._IdCodigoAjusteSped != value))
                {
                    ValidateProperty("IdCodigoAjusteSped", value);
                    this.RaiseDataMemberChanging("IdCodigoAjusteSped");
                    this._IdCodigoAjusteSped = value;
                    this.RaiseDataMemberChanged("IdCodigoAjusteSped");
                }
            }
        }
        
        /// <summary>
        /// Optional integer: null and 0 are different values here. Assigning 0 to a null field
        /// therefore counts as a change and raises both notifications.
        /// </summary>
        [DataMember(Name="IdSubItemApuracao")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Sub Item Apuracao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_CODIGO_AJUSTE_SPED.ID_SUB_ITEM_APURACAO")]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_CODIGO_AJUSTE_SPED.ID_SUB_ITEM_APURACAO]")]
        public Nullable<int> IdSubItemApuracao
        {
            get
            {
                return this._IdSubItemApuracao;
            }
            set
            {
                // The lifted int comparison treats null versus a number as unequal and null versus
                // null as equal.
                if ((this._IdSubItemApuracao != value))
                {
                    ValidateProperty("IdSubItemApuracao", value);
                    this.RaiseDataMemberChanging("IdSubItemApuracao");
                    this._IdSubItemApuracao = value;
                    this.RaiseDataMemberChanged("IdSubItemApuracao");
                }
            }
        }
        
        /// <summary>
        /// Required flag. Being a non-nullable bool it always holds true or false, and a new
        /// instance starts as false.
        /// </summary>
        [Beltaro.Tools.BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage" )]
        [DataMember(IsRequired=true, Name="Inativo")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Inativo", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_CODIGO_AJUSTE_SPED.INATIVO")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_CODIGO_AJUSTE_SPED.INATIVO]")]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                // Only an actual flip from false to true, or back, passes this check.
                if ((this._Inativo != value))
                {
                    ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        /// <summary>
        /// Required integer that defaults to 0 on a new instance. That is a real value rather than
        /// an empty one, so leaving it unset stores 0.
        /// </summary>
        [Beltaro.Tools.BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage" )]
        [DataMember(IsRequired=true, Name="IndicadorApuracao")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Indicador Apuracao", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_CODIGO_AJUSTE_SPED.INDICADOR_APURACAO")]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_CODIGO_AJUSTE_SPED.INDICADOR_APURACAO]")]
        public int IndicadorApuracao
        {
            get
            {
                return this._IndicadorApuracao;
            }
            set
            {
                // Plain int equality. Re-assigning the current number does nothing.
                if ((this._IndicadorApuracao != value))
                {
                    ValidateProperty("IndicadorApuracao", value);
                    this.RaiseDataMemberChanging("IndicadorApuracao");
                    this._IndicadorApuracao = value;
                    this.RaiseDataMemberChanged("IndicadorApuracao");
                }
            }
        }
        
        /// <summary>
        /// Optional decimal declared with Precision[13:10] and displayed with N10, that is, ten
        /// decimal places.
        /// </summary>
        [DataMember(Name="PorcCredPresumido")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Porc Cred Presumido", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_CODIGO_AJUSTE_SPED.PORC_CRED_PRESUMIDO")]
        [Beltaro.Tools.FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_CODIGO_AJUSTE_SPED.PORC_CRED_PRESUMIDO]")]
        public Nullable<decimal> PorcCredPresumido
        {
            get
            {
                return this._PorcCredPresumido;
            }
            set
            {
                // Decimal equality ignores scale. If 5.0 is stored, assigning 5.00 counts as
                // equal, so the stored value keeps its original scale and nothing is raised. Null
                // compared with null also counts as equal.
                if ((this._PorcCredPresumido != value))
                {
                    ValidateProperty("PorcCredPresumido", value);
                    this.RaiseDataMemberChanging("PorcCredPresumido");
                    this._PorcCredPresumido = value;
                    this.RaiseDataMemberChanged("PorcCredPresumido");
                }
            }
        }
        
        /// <summary>
        /// Required, and limited to 15 characters both by the string-length attribute and by
        /// Precision[15:0]. The same limit applies to CodigoAjuste.
        /// </summary>
        [Beltaro.Tools.BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage" )]
        [Beltaro.Tools.BeltaroStringLength(15)]
        [DataMember(IsRequired=true, Name="Tabela")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Tabela", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_CODIGO_AJUSTE_SPED.TABELA")]
        [Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_CODIGO_AJUSTE_SPED.TABELA]")]
        public string Tabela
        {
            get
            {
                return this._Tabela;
            }
            set
            {
                // Ordinal comparison, the same as the other string setters.
                if ((this._Tabela != value))
                {
                    ValidateProperty("Tabela", value);
                    this.RaiseDataMemberChanging("Tabela");
                    this._Tabela = value;
                    this.RaiseDataMemberChanged("Tabela");
                }
            }
        }
        
        /// <summary>
        /// Required two-character code, limited by the string-length attribute and Precision[2:0].
        /// </summary>
        [Beltaro.Tools.BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage" )]
        [Beltaro.Tools.BeltaroStringLength(2)]
        [DataMember(IsRequired=true, Name="Uf")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Uf", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELA_CODIGO_AJUSTE_SPED.UF")]
        [Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELA_CODIGO_AJUSTE_SPED.UF]")]
        public string Uf
        {
            get
            {
                return this._Uf;
            }
            set
            {
                // Ordinal comparison, so "sp" and "SP" are different values and switching between
                // them is validated and notified.
                if ((this._Uf != value))
                {
                    ValidateProperty("Uf", value);
                    this.RaiseDataMemberChanging("Uf");
                    this._Uf = value;
                    this.RaiseDataMemberChanged("Uf");
                }
            }
        }
        
        
        /// <summary>
        /// Declaração dos MetaDatas da entidade e suas propriedades.
        /// </summary>
        /// <returns>MetaDatas</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            //Bascula as propriedades da entidade principal do bo para as respectivas entidades do edm
            List<EdmEntityMetaData> myMetaDataMaps = base.CreateMetaDataMaps();
        
            // Looks for an entry that the base call may already have produced for this entity set.
            // The match is an exact string comparison, and FirstOrDefault takes the first match or
            // null.
            EdmEntityMetaData myMetaData = myMetaDataMaps.Where(e => e.QualifiedEntitySetName == "POS9531.TABELA_CODIGO_AJUSTE_SPED").FirstOrDefault();
            // When the base list has no entry for this set, one is created. The entry is tied to
            // the generated EDM type, with CheckExistence set to false.
            if (myMetaData == null)
            {
                myMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.TABELA_CODIGO_AJUSTE_SPED), QualifiedEntitySetName = "POS9531.TABELA_CODIGO_AJUSTE_SPED" };
                // The new entry is added to the same list that is returned, so callers see it
                // without any extra step.
                myMetaDataMaps.Add(myMetaData);
            }
            // Each map ties a property name (Source) to a column (Target). The Source strings must
            // match the property names above exactly, because they are literals rather than
            // compiler-checked references. Every call appends all twelve maps to whatever the
            // entry's PropertiesMap already holds.
            myMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Uf", Target = "UF",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TABELA_CODIGO_AJUSTE_SPED", RelationPropertyName = "TABELA_CODIGO_AJUSTE_SPED" });
            myMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Tabela", Target = "TABELA",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TABELA_CODIGO_AJUSTE_SPED", RelationPropertyName = "TABELA_CODIGO_AJUSTE_SPED" });
            myMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TABELA_CODIGO_AJUSTE_SPED", RelationPropertyName = "TABELA_CODIGO_AJUSTE_SPED" });
            myMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataFim", Target = "DATA_FIM",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TABELA_CODIGO_AJUSTE_SPED", RelationPropertyName = "TABELA_CODIGO_AJUSTE_SPED" });
            myMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataInicio", Target = "DATA_INICIO",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TABELA_CODIGO_AJUSTE_SPED", RelationPropertyName = "TABELA_CODIGO_AJUSTE_SPED" });
            myMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoAjuste", Target = "CODIGO_AJUSTE",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TABELA_CODIGO_AJUSTE_SPED", RelationPropertyName = "TABELA_CODIGO_AJUSTE_SPED" });
            myMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescricaoAjuste", Target = "DESCRICAO_AJUSTE",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TABELA_CODIGO_AJUSTE_SPED", RelationPropertyName = "TABELA_CODIGO_AJUSTE_SPED" });
            myMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicadorApuracao", Target = "INDICADOR_APURACAO",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TABELA_CODIGO_AJUSTE_SPED", RelationPropertyName = "TABELA_CODIGO_AJUSTE_SPED" });
            myMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PorcCredPresumido", Target = "PORC_CRED_PRESUMIDO",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TABELA_CODIGO_AJUSTE_SPED", RelationPropertyName = "TABELA_CODIGO_AJUSTE_SPED" });
            myMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdSubItemApuracao", Target = "ID_SUB_ITEM_APURACAO",   IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TABELA_CODIGO_AJUSTE_SPED", RelationPropertyName = "TABELA_CODIGO_AJUSTE_SPED" });
            // The only map with IsKey=true, and the only one that sets TargetKeyName, here to an
            // empty string. It matches the [Key] attribute and the publication view's PrimaryKeys.
            myMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdCodigoAjusteSped", Target = "ID_CODIGO_AJUSTE_SPED", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.TABELA_CODIGO_AJUSTE_SPED", RelationPropertyName = "TABELA_CODIGO_AJUSTE_SPED" });
            myMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA",  IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TABELA_CODIGO_AJUSTE_SPED", RelationPropertyName = "TABELA_CODIGO_AJUSTE_SPED" });
        
            // Returns the list obtained from the base call, now holding this entity's entry and
            // its property maps.
            return myMetaDataMaps;
        }

        /// <summary>
        /// Passa o ID gerado através de um C# Guid para o ID da entidade.
        /// </summary>
        public void OnAfterAdd()
        {
            // Takes the first eight bytes of a new Guid as a 64-bit integer and masks off the sign bit, so
            // the key is never negative. For example, bytes that read as -1 become long.MaxValue.
            // Two readings that differ only in the sign bit give the same key.
            IdCodigoAjusteSped = System.BitConverter.ToInt64(System.Guid.NewGuid().ToByteArray(), 0) & long.MaxValue;
        }
    

        public void OnBeforeDelete()
        {
        }
         
    	/// <summary>
		/// BusinessContextControl 
		/// </summary>
    	[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			// Has no setter, and this getter returns null on every call, so any code that reads
			// BusinessControl from this entity gets null.
			get
		    {
		        return null;
		    }
		}

		/// <summary>
		/// Holds the visual rule for CodigoAjuste. Like the other rule properties, it raises only
		/// RaisePropertyChanged and does not call ValidateProperty or the changing/changed pair
		/// that the data properties use.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
	    public VisualStateRule CodigoAjusteStateRule
	    {
		    get
		    {
				return this._CodigoAjusteStateRule;
		    }
		    set
		    {
		        // The comparison uses != as defined for VisualStateRule. Assigning a rule equal to
		        // the stored one raises nothing.
		        if(this._CodigoAjusteStateRule != value)
		        {
					this._CodigoAjusteStateRule = value;
		            // The literal must equal the property name for listeners that match on it.
		            this.RaisePropertyChanged("CodigoAjusteStateRule");
		        }
		    }
	    }

		/// <summary>
		/// Holds the visual rule for DataFim. It follows the same pattern: stored only in memory,
		/// and notified through RaisePropertyChanged when it changes.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
	    public VisualStateRule DataFimStateRule
	    {
		    get
		    {
				return this._DataFimStateRule;
		    }
		    set
		    {
		        if(this._DataFimStateRule != value)
		        {
					this._DataFimStateRule = value;
		            this.RaisePropertyChanged("DataFimStateRule");
		        }
		    }
	    }

		/// <summary>
		/// Holds the visual rule for DataInicio. Nothing is serialized, so the rule has to be set
		/// again after the entity is deserialized.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
	    public VisualStateRule DataInicioStateRule
	    {
		    get
		    {
				return this._DataInicioStateRule;
		    }
		    set
		    {
		        if(this._DataInicioStateRule != value)
		        {
					this._DataInicioStateRule = value;
		            this.RaisePropertyChanged("DataInicioStateRule");
		        }
		    }
	    }

		/// <summary>
		/// Holds the visual rule for DataParaTransferencia, with the same compare, store and notify
		/// steps.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
	    public VisualStateRule DataParaTransferenciaStateRule
	    {
		    get
		    {
				return this._DataParaTransferenciaStateRule;
		    }
		    set
		    {
		        if(this._DataParaTransferenciaStateRule != value)
		        {
					this._DataParaTransferenciaStateRule = value;
		            this.RaisePropertyChanged("DataParaTransferenciaStateRule");
		        }
		    }
	    }

		/// <summary>
		/// Holds the visual rule for DescricaoAjuste. Setting it runs no validation and leaves the
		/// data-change notifications alone.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
	    public VisualStateRule DescricaoAjusteStateRule
	    {
		    get
		    {
				return this._DescricaoAjusteStateRule;
		    }
		    set
		    {
		        if(this._DescricaoAjusteStateRule != value)
		        {
					this._DescricaoAjusteStateRule = value;
		            this.RaisePropertyChanged("DescricaoAjusteStateRule");
		        }
		    }
	    }

		/// <summary>
		/// Holds the visual rule for the key property IdCodigoAjusteSped. Changing it does not
		/// touch the key value itself.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
	    public VisualStateRule IdCodigoAjusteSpedStateRule
	    {
		    get
		    {
				return this._IdCodigoAjusteSpedStateRule;
		    }
		    set
		    {
		        if(this._IdCodigoAjusteSpedStateRule != value)
		        {
					this._IdCodigoAjusteSpedStateRule = value;
		            this.RaisePropertyChanged("IdCodigoAjusteSpedStateRule");
		        }
		    }
	    }

		/// <summary>
		/// Holds the visual rule for IdSubItemApuracao, notified by name only when the reference
		/// changes under !=.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
	    public VisualStateRule IdSubItemApuracaoStateRule
	    {
		    get
		    {
				return this._IdSubItemApuracaoStateRule;
		    }
		    set
		    {
		        if(this._IdSubItemApuracaoStateRule != value)
		        {
					this._IdSubItemApuracaoStateRule = value;
		            this.RaisePropertyChanged("IdSubItemApuracaoStateRule");
		        }
		    }
	    }

		/// <summary>
		/// Holds the visual rule for Inativo, kept in memory and excluded from XML and
		/// data-contract serialization.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
	    public VisualStateRule InativoStateRule
	    {
		    get
		    {
				return this._InativoStateRule;
		    }
		    set
		    {
		        if(this._InativoStateRule != value)
		        {
					this._InativoStateRule = value;
		            this.RaisePropertyChanged("InativoStateRule");
		        }
		    }
	    }

		/// <summary>
		/// Holds the visual rule for IndicadorApuracao, with the same pattern as the other rule
		/// properties.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
	    public VisualStateRule IndicadorApuracaoStateRule
	    {
		    get
		    {
				return this._IndicadorApuracaoStateRule;
		    }
		    set
		    {
		        if(this._IndicadorApuracaoStateRule != value)
		        {
					this._IndicadorApuracaoStateRule = value;
		            this.RaisePropertyChanged("IndicadorApuracaoStateRule");
		        }
		    }
	    }

		/// <summary>
		/// Holds the visual rule for PorcCredPresumido. Its notification name, like the others, is
		/// a hand-written literal.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
	    public VisualStateRule PorcCredPresumidoStateRule
	    {
		    get
		    {
				return this._PorcCredPresumidoStateRule;
		    }
		    set
		    {
		        if(this._PorcCredPresumidoStateRule != value)
		        {
					this._PorcCredPresumidoStateRule = value;
		            this.RaisePropertyChanged("PorcCredPresumidoStateRule");
		        }
		    }
	    }

		/// <summary>
		/// Holds the visual rule for Tabela, raised through RaisePropertyChanged only when the new
		/// rule differs.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
	    public VisualStateRule TabelaStateRule
	    {
		    get
		    {
				return this._TabelaStateRule;
		    }
		    set
		    {
		        if(this._TabelaStateRule != value)
		        {
					this._TabelaStateRule = value;
		            this.RaisePropertyChanged("TabelaStateRule");
		        }
		    }
	    }

		/// <summary>
		/// Holds the visual rule for Uf, the last of the twelve, one for each data property.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
	    public VisualStateRule UfStateRule
	    {
		    get
		    {
				return this._UfStateRule;
		    }
		    set
		    {
		        if(this._UfStateRule != value)
		        {
					this._UfStateRule = value;
		            this.RaisePropertyChanged("UfStateRule");
		        }
		    }
	    }
		}
}
