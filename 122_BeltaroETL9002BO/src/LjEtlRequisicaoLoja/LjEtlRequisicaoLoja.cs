/*
 * Represents one row of the LJ_ETL_REQUISICAO_LOJA table as an entity. Each of its nine data
 * properties has a matching VisualStateRule property. Seven data properties are backed by columns.
 * FiltroRep and TabelaRep take their values from expressions declared in their attributes. The
 * data setters validate the value and raise changing and changed notices around the write, while
 * the rule setters raise only a property-changed notice. CreateMetaDataMaps links the seven
 * column-backed properties to their columns. OnSearching narrows a query during an export that is
 * not a full load, keeping only rows whose FiltroRep and TabelaRep pair appears in a page of
 * export log rows. OnAfterAdd gives a new row a random non-negative id.
 */
namespace Beltaro.ETL9002.BO.LjEtlRequisicaoLoja
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using SolsaDex.EDM;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// The LJ_ETL_REQUISICAO_LOJA BO.
    /// </summary>
    [DataContract(IsReference = false, Name = @"LjEtlRequisicaoLoja")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEtlRequisicaoLoja];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdEtlRequisicaoLoja];ReadOnly[false];Entities[LJ_ETL_REQUISICAO_LOJA:IdEtlRequisicaoLoja];SubQueryInfo[];EdmEntityName[LJ_ETL_REQUISICAO_LOJA];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LJ_ETL_REQUISICAO_LOJA.ID_ETL_REQUISICAO_LOJA", IsUpdatable = false, EdmName = "SolsaDex.EDM.ETL")]
    public class LjEtlRequisicaoLoja : Beltaro.Data.Entity
    {
        #region State rule generators

        #region CodigoFilial
        /// <summary>
        /// State rule for the property CodigoFilial.
        /// </summary>
        private VisualStateRule _CodigoFilialStateRule;

        /// <summary>
        /// The getter and setter of CodigoFilialStateRule
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoFilialStateRule
        {
            // Returns the rule as last assigned. Nothing here builds a default, so it stays null
            // until a caller sets one.
            get
            {
                return this._CodigoFilialStateRule;
            }

            // The attributes keep this rule out of XML and data contract serialization, so it
            // exists only on this instance and is not sent with the entity.
            set
            {
                // Assigning the rule already held skips both the write and the notice, so
                // reapplying the same rule does not make bound views refresh.
                if (_CodigoFilialStateRule != value)
                {
                    this._CodigoFilialStateRule = value;
                    // The notice carries the rule property's own name, not CodigoFilial, so
                    // listeners watching the data property are not told about rule changes.
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        #endregion
        #region DataHoraConclusao
        /// <summary>
        /// State rule for the property DataHoraConclusao.
        /// </summary>
        private VisualStateRule _DataHoraConclusaoStateRule;

        /// <summary>
        /// The getter and setter of DataHoraConclusaoStateRule
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataHoraConclusaoStateRule
        {
            get
            {
                return this._DataHoraConclusaoStateRule;
            }

            set
            {
                // Unlike the data setters, this one runs no validation and raises no changing
                // notice before the write.
                if (_DataHoraConclusaoStateRule != value)
                {
                    this._DataHoraConclusaoStateRule = value;
                    // Uses RaisePropertyChanged rather than the RaiseDataMemberChanging and
                    // RaiseDataMemberChanged pair that the data setters call.
                    this.RaisePropertyChanged("DataHoraConclusaoStateRule");
                }
            }
        }
        #endregion
        #region DataHoraRequisicao
        /// <summary>
        /// State rule for the property DataHoraRequisicao.
        /// </summary>
        private VisualStateRule _DataHoraRequisicaoStateRule;

        /// <summary>
        /// The getter and setter of DataHoraRequisicaoStateRule
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataHoraRequisicaoStateRule
        {
            get
            {
                return this._DataHoraRequisicaoStateRule;
            }

            set
            {
                // The same rule instance assigned again counts as no change, so only a different
                // rule object or null replaces the current one.
                if (_DataHoraRequisicaoStateRule != value)
                {
                    this._DataHoraRequisicaoStateRule = value;
                    this.RaisePropertyChanged("DataHoraRequisicaoStateRule");
                }
            }
        }
        #endregion
        #region ErroRequisicao
        /// <summary>
        /// State rule for the property ErroRequisicao.
        /// </summary>
        private VisualStateRule _ErroRequisicaoStateRule;

        /// <summary>
        /// The getter and setter of ErroRequisicaoStateRule
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ErroRequisicaoStateRule
        {
            get
            {
                return this._ErroRequisicaoStateRule;
            }

            set
            {
                // Clearing the rule by assigning null raises the notice when a rule was held, and
                // raises nothing when the field was already null.
                if (_ErroRequisicaoStateRule != value)
                {
                    this._ErroRequisicaoStateRule = value;
                    this.RaisePropertyChanged("ErroRequisicaoStateRule");
                }
            }
        }
        #endregion
        #region Filtro
        /// <summary>
        /// State rule for the property Filtro.
        /// </summary>
        private VisualStateRule _FiltroStateRule;

        /// <summary>
        /// The getter and setter of FiltroStateRule
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FiltroStateRule
        {
            get
            {
                return this._FiltroStateRule;
            }

            set
            {
                // The rule is stored only on this object. Other entities of the same type each
                // hold their own rule for Filtro.
                if (_FiltroStateRule != value)
                {
                    this._FiltroStateRule = value;
                    this.RaisePropertyChanged("FiltroStateRule");
                }
            }
        }
        #endregion
        #region IdEtlRequisicaoLoja
        /// <summary>
        /// State rule for the property IdEtlRequisicaoLoja.
        /// </summary>
        private VisualStateRule _IdEtlRequisicaoLojaStateRule;

        /// <summary>
        /// The getter and setter of IdEtlRequisicaoLojaStateRule
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdEtlRequisicaoLojaStateRule
        {
            get
            {
                return this._IdEtlRequisicaoLojaStateRule;
            }

            set
            {
                // This rule belongs to the key property, yet it is stored and notified exactly
                // like the others, with no special handling for the key.
                if (_IdEtlRequisicaoLojaStateRule != value)
                {
                    this._IdEtlRequisicaoLojaStateRule = value;
                    this.RaisePropertyChanged("IdEtlRequisicaoLojaStateRule");
                }
            }
        }
        #endregion
        #region StatusRequisicao
        /// <summary>
        /// State rule for the property StatusRequisicao.
        /// </summary>
        private VisualStateRule _StatusRequisicaoStateRule;

        /// <summary>
        /// The getter and setter of StatusRequisicaoStateRule
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule StatusRequisicaoStateRule
        {
            get
            {
                return this._StatusRequisicaoStateRule;
            }

            set
            {
                // The notice is raised after the field is written, so a handler reading
                // StatusRequisicaoStateRule sees the new rule.
                if (_StatusRequisicaoStateRule != value)
                {
                    this._StatusRequisicaoStateRule = value;
                    this.RaisePropertyChanged("StatusRequisicaoStateRule");
                }
            }
        }
        #endregion
        #region FiltroRep
        /// <summary>
        /// State rule for the property FiltroRep.
        /// </summary>
        private VisualStateRule _FiltroRepStateRule;

        /// <summary>
        /// The getter and setter of FiltroRepStateRule
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return this._FiltroRepStateRule;
            }

            set
            {
                // FiltroRep has a rule like the column-backed properties, even though
                // CreateMetaDataMaps maps no column to it.
                if (_FiltroRepStateRule != value)
                {
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        #endregion
        #region TabelaRep
        /// <summary>
        /// State rule for the property TabelaRep.
        /// </summary>
        private VisualStateRule _TabelaRepStateRule;

        /// <summary>
        /// The getter and setter of TabelaRepStateRule
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return this._TabelaRepStateRule;
            }

            set
            {
                // TabelaRep likewise has no column map in CreateMetaDataMaps, yet its rule works
                // the same way as the rest.
                if (_TabelaRepStateRule != value)
                {
                    this._TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        #endregion

        #endregion

        #region Data properties
        /// <summary>
        /// Property that represents the table´s field CODIGO_FILIAL .
        /// </summary>
        private string _CodigoFilial;

        /// <summary>
        /// Gets or sets the value of CodigoFilial
        /// </summary>
        [BeltaroRequired(ForceAlways = false, ErrorMessage = @"RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJ_ETL_REQUISICAO_LOJA.CODIGO_FILIAL")]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = @"CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REQUISICAO_LOJA.CODIGO_FILIAL]")]
        [Display(Name = "Codigo Filial", AutoGenerateField = true, Description = "", Order = 1, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(6)]
        public string CodigoFilial
        {
            // Returns the stored code. The attributes limit it to six characters and mark it
            // required, but the getter itself checks nothing.
            get
            {
                return this._CodigoFilial;
            }

            set
            {
                // Strings compare by value, so assigning equal text, or null over null, changes
                // nothing and raises no notices.
                if (_CodigoFilial != value)
                {
                    // Validation receives the new value before the changing notice and the write,
                    // so the checks declared in the attributes see the incoming text.
                    this.ValidateProperty("CodigoFilial", value);
                    // The changing notice is raised while the field still holds the old value, so
                    // handlers reading CodigoFilial at this point see the previous text.
                    this.RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    // The changed notice comes only after the write, so handlers see the new
                    // value. Every data setter in this class follows the same three-step order.
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Property that represents the table´s field DATA_HORA_CONCLUSAO .
        /// </summary>
        private DateTime? _DataHoraConclusao;

        /// <summary>
        /// Gets or sets the value of DataHoraConclusao
        /// </summary>
        [Display(Name = "Data Hora Conclusao", AutoGenerateField = true, Description = "", Order = 2, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJ_ETL_REQUISICAO_LOJA.DATA_HORA_CONCLUSAO")]
        [XmlAttribute]
        [DataMember(Name = @"DataHoraConclusao", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REQUISICAO_LOJA.DATA_HORA_CONCLUSAO]")]
        public DateTime? DataHoraConclusao
        {
            get
            {
                return this._DataHoraConclusao;
            }

            set
            {
                // The nullable comparison treats two nulls as equal and null against a date as
                // different, so clearing a set completion time does raise the notices.
                if (_DataHoraConclusao != value)
                {
                    // Null is passed to validation unchanged. Unlike DataHoraRequisicao, this
                    // property carries no required attribute.
                    this.ValidateProperty("DataHoraConclusao", value);
                    this.RaiseDataMemberChanging("DataHoraConclusao");
                    _DataHoraConclusao = value;
                    this.RaiseDataMemberChanged("DataHoraConclusao");
                }
            }
        }

        /// <summary>
        /// Property that represents the table´s field DATA_HORA_REQUISICAO .
        /// </summary>
        private DateTime _DataHoraRequisicao;

        /// <summary>
        /// Gets or sets the value of DataHoraRequisicao
        /// </summary>
        [XmlAttribute]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = @"RequiredMessage")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REQUISICAO_LOJA.DATA_HORA_REQUISICAO]")]
        [DataMember(IsRequired = true, Name = @"DataHoraRequisicao", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJ_ETL_REQUISICAO_LOJA.DATA_HORA_REQUISICAO")]
        [Editable(true)]
        [Display(Name = "Data Hora Requisicao", AutoGenerateField = true, Description = "", Order = 3, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public DateTime DataHoraRequisicao
        {
            // A DateTime cannot be null, so a row whose request time is never assigned keeps
            // DateTime.MinValue.
            get
            {
                return this._DataHoraRequisicao;
            }

            set
            {
                // DateTime equality compares ticks, so a change of even one tick counts as
                // different and runs validation and both notices.
                if (_DataHoraRequisicao != value)
                {
                    this.ValidateProperty("DataHoraRequisicao", value);
                    this.RaiseDataMemberChanging("DataHoraRequisicao");
                    _DataHoraRequisicao = value;
                    this.RaiseDataMemberChanged("DataHoraRequisicao");
                }
            }
        }

        /// <summary>
        /// Property that represents the table´s field ERRO_REQUISICAO .
        /// </summary>
        private string _ErroRequisicao;

        /// <summary>
        /// Gets or sets the value of ErroRequisicao
        /// </summary>
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REQUISICAO_LOJA.ERRO_REQUISICAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJ_ETL_REQUISICAO_LOJA.ERRO_REQUISICAO")]
        [DataMember(Name = @"ErroRequisicao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Erro Requisicao", AutoGenerateField = true, Description = "", Order = 4, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public string ErroRequisicao
        {
            get
            {
                return this._ErroRequisicao;
            }

            set
            {
                // Replacing an error text with null counts as a change and raises both notices.
                // Null over null does not.
                if (_ErroRequisicao != value)
                {
                    this.ValidateProperty("ErroRequisicao", value);
                    this.RaiseDataMemberChanging("ErroRequisicao");
                    _ErroRequisicao = value;
                    this.RaiseDataMemberChanged("ErroRequisicao");
                }
            }
        }

        /// <summary>
        /// Property that represents the table´s field FILTRO .
        /// </summary>
        private string _Filtro;

        /// <summary>
        /// Gets or sets the value of Filtro
        /// </summary>
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJ_ETL_REQUISICAO_LOJA.FILTRO")]
        [Display(Name = "Filtro", AutoGenerateField = true, Description = "", Order = 5, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = @"Filtro", EmitDefaultValue = true)]
        [Editable(true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = @"RequiredMessage")]
        [FunctionalPoint(@"Precision[500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REQUISICAO_LOJA.FILTRO]")]
        [RoundtripOriginal]
        [BeltaroStringLength(500)]
        public string Filtro
        {
            // Returns the stored filter text. The attributes cap it at 500 characters and mark it
            // required.
            get
            {
                return this._Filtro;
            }

            set
            {
                if (_Filtro != value)
                {
                    // ValidateProperty receives the new text before it is stored, so a value the
                    // validation rejects is examined before the field changes.
                    this.ValidateProperty("Filtro", value);
                    this.RaiseDataMemberChanging("Filtro");
                    _Filtro = value;
                    this.RaiseDataMemberChanged("Filtro");
                }
            }
        }

        /// <summary>
        /// Property that represents the table´s field ID_ETL_REQUISICAO_LOJA .
        /// </summary>
        private int _IdEtlRequisicaoLoja;

        /// <summary>
        /// Gets or sets the value of IdEtlRequisicaoLoja
        /// </summary>
        [Display(Name = "Id Etl Requisicao Loja", AutoGenerateField = true, Description = "", Order = 6, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJ_ETL_REQUISICAO_LOJA.ID_ETL_REQUISICAO_LOJA")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REQUISICAO_LOJA.ID_ETL_REQUISICAO_LOJA]")]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = @"RequiredMessage")]
        [DataMember(IsRequired = true, Name = @"IdEtlRequisicaoLoja", EmitDefaultValue = true)]
        [Key]
        [RoundtripOriginal]
        public int IdEtlRequisicaoLoja
        {
            // Returns the stored key. Until a load or OnAfterAdd assigns it, the key holds 0, the
            // default for an int.
            get
            {
                return this._IdEtlRequisicaoLoja;
            }

            set
            {
                // OnAfterAdd writes through this setter, so a newly drawn id is validated and
                // announced like any other edit.
                if (_IdEtlRequisicaoLoja != value)
                {
                    this.ValidateProperty("IdEtlRequisicaoLoja", value);
                    this.RaiseDataMemberChanging("IdEtlRequisicaoLoja");
                    _IdEtlRequisicaoLoja = value;
                    this.RaiseDataMemberChanged("IdEtlRequisicaoLoja");
                }
            }
        }

        /// <summary>
        /// Property that represents the table´s field STATUS_REQUISICAO .
        /// </summary>
        private short _StatusRequisicao;

        /// <summary>
        /// Gets or sets the value of StatusRequisicao
        /// </summary>
        [DataMember(IsRequired = true, Name = @"StatusRequisicao", EmitDefaultValue = true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = @"RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJ_ETL_REQUISICAO_LOJA.STATUS_REQUISICAO")]
        [Editable(true)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REQUISICAO_LOJA.STATUS_REQUISICAO]")]
        [XmlAttribute]
        [Display(Name = "Status Requisicao", AutoGenerateField = true, Description = "", Order = 7, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public short StatusRequisicao
        {
            // A short holds -32768 to 32767, the range any status value must fit.
            get
            {
                return this._StatusRequisicao;
            }

            set
            {
                // Comparison is by numeric value, so setting the same status again raises nothing.
                if (_StatusRequisicao != value)
                {
                    this.ValidateProperty("StatusRequisicao", value);
                    this.RaiseDataMemberChanging("StatusRequisicao");
                    _StatusRequisicao = value;
                    this.RaiseDataMemberChanged("StatusRequisicao");
                }
            }
        }

        /// <summary>
        /// Property that represents the table´s field FiltroRep .
        /// </summary>
        private string _FiltroRep;

        /// <summary>
        /// Gets or sets the value of FiltroRep
        /// </summary>
        [DataMember(IsRequired = true, Name = @"FiltroRep", EmitDefaultValue = true)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_ETL_REQUISICAO_LOJA=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ETL_REQUISICAO_LOJA.ID_ETL_REQUISICAO_LOJA)).Trim()]")]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = @"RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"""ID_ETL_REQUISICAO_LOJA="" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ETL_REQUISICAO_LOJA.ID_ETL_REQUISICAO_LOJA)).Trim()")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", AutoGenerateField = true, Description = "", Order = 0, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public string FiltroRep
        {
            // Reads only the stored field. The expression in the attributes is not evaluated by
            // this getter, so the value is whatever the data layer or a caller last assigned.
            get
            {
                return this._FiltroRep;
            }

            set
            {
                // The attributes give this value the expression "ID_ETL_REQUISICAO_LOJA=" plus the
                // trimmed id, so for id 42 it reads ID_ETL_REQUISICAO_LOJA=42. StringConvert pads
                // numbers with leading spaces, and the Trim removes them so the text can equal the
                // FILTRO values that OnSearching joins against.
                if (_FiltroRep != value)
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        /// <summary>
        /// Property that represents the table´s field TabelaRep .
        /// </summary>
        private string _TabelaRep;

        /// <summary>
        /// Gets or sets the value of TabelaRep
        /// </summary>
        [RoundtripOriginal]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"", AutoGenerateField = true, Description = "", Order = 0, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"""LJ_ETL_REQUISICAO_LOJA""")]
        [DataMember(IsRequired = true, Name = @"TabelaRep", EmitDefaultValue = true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = @"RequiredMessage")]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LJ_ETL_REQUISICAO_LOJA']")]
        public string TabelaRep
        {
            // Like FiltroRep, the getter returns only the stored field, not the constant
            // expression named in the attributes.
            get
            {
                return this._TabelaRep;
            }

            set
            {
                // The attributes give this value the constant table name LJ_ETL_REQUISICAO_LOJA.
                // OnSearching requires the same text in the log's TABELA column.
                if (_TabelaRep != value)
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }


        #endregion

        #region Internal properties

        /// <summary>
        /// Temporary
        /// </summary>
        private int _TemporaryIdEtlRequisicaoLoja;

        /// <summary>
        /// Gets and sets the temporary properties.
        /// </summary>
        [Display(Name = "Id Etl Requisicao Loja (Tmp)", AutoGenerateField = false, Description = "Temporary Key", Order = 6, GroupName = "", ResourceType = null)]
        [DataMember(Name = @"EntityKeyLocalRelation", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        public int TemporaryIdEtlRequisicaoLoja
        {
            get
            {
                // The IsNullOrEmpty extension is applied to the int field. When it reports the
                // temporary key as empty, the current key is copied in.
                if (this._TemporaryIdEtlRequisicaoLoja.IsNullOrEmpty())
                {
                    // Once a non-empty value is held, later reads return it even if
                    // IdEtlRequisicaoLoja changes afterwards.
                    this._TemporaryIdEtlRequisicaoLoja = this._IdEtlRequisicaoLoja;
                }

                return this._TemporaryIdEtlRequisicaoLoja;
            }

            set
            {
                // Unlike the data setters, no validation or change notice runs here. The
                // attributes serialize the value under the name EntityKeyLocalRelation.
                if (this._TemporaryIdEtlRequisicaoLoja != value)
                {
                    this._TemporaryIdEtlRequisicaoLoja = value;
                }
            }
        }

        /// <summary>
        /// Gets the business control.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always returns null. The attributes also keep this property out of XML and data
                // contract serialization.
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Function to generate meta data maps of this param entity.
        /// </summary>
        /// <returns>
        /// A value of List of <see cref="Beltaro.Data.EdmEntityMetaData"/>.
        /// </returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's maps and adds to that same list, so entries the base
            // creates are kept and returned.
            var baseTypes = base.CreateMetaDataMaps();

            // Using the target table name, assuming that querying the table is not just to get the fields with links to another table, but to get all fields.
            var edmBase = (from e in baseTypes
                           where e.QualifiedEntitySetName == "ETL.LJ_ETL_REQUISICAO_LOJA"
                           select e).FirstOrDefault();

            // When the base has no entry for the ETL.LJ_ETL_REQUISICAO_LOJA set, a new one is
            // created that points at the EDM table type with CheckExistence off. It is appended so
            // the property maps below have a place to go.
            if (edmBase == null)
            {
                edmBase = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(SolsaDex.EDM.LJ_ETL_REQUISICAO_LOJA),
                    QualifiedEntitySetName = "ETL.LJ_ETL_REQUISICAO_LOJA"
                };

                baseTypes.Add(edmBase);
            }

            // Each map pairs a property name (Source) with its column (Target) in the same entity
            // set. Seven maps are added, and FiltroRep and TabelaRep get none.
            edmBase.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = @"Filtro",
                Target = @"FILTRO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_REQUISICAO_LOJA",
                RelationPropertyName = "LJ_ETL_REQUISICAO_LOJA"
            });
            edmBase.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = @"CodigoFilial",
                Target = @"CODIGO_FILIAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_REQUISICAO_LOJA",
                RelationPropertyName = "LJ_ETL_REQUISICAO_LOJA"
            });
            edmBase.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = @"ErroRequisicao",
                Target = @"ERRO_REQUISICAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_REQUISICAO_LOJA",
                RelationPropertyName = "LJ_ETL_REQUISICAO_LOJA"
            });
            edmBase.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = @"StatusRequisicao",
                Target = @"STATUS_REQUISICAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_REQUISICAO_LOJA",
                RelationPropertyName = "LJ_ETL_REQUISICAO_LOJA"
            });
            edmBase.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = @"DataHoraConclusao",
                Target = @"DATA_HORA_CONCLUSAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_REQUISICAO_LOJA",
                RelationPropertyName = "LJ_ETL_REQUISICAO_LOJA"
            });
            edmBase.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = @"DataHoraRequisicao",
                Target = @"DATA_HORA_REQUISICAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_REQUISICAO_LOJA",
                RelationPropertyName = "LJ_ETL_REQUISICAO_LOJA"
            });
            // Only this map has IsKey set to true, which matches the Key attribute on
            // IdEtlRequisicaoLoja.
            edmBase.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = @"IdEtlRequisicaoLoja",
                Target = @"ID_ETL_REQUISICAO_LOJA",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "ETL.LJ_ETL_REQUISICAO_LOJA",
                RelationPropertyName = "LJ_ETL_REQUISICAO_LOJA"
            });


            // Returns the base list, which now holds this entity's entry with the maps added.
            return baseTypes;
        }

        /// <summary>
        /// The OnPropertyChanged.
        /// </summary>
        /// <param name="e">
        /// The e.
        /// </param>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only forwards to the base class, so no property change triggers extra work in this
            // class.
            base.OnPropertyChanged(e);
        }

#region Querying
        /// <summary>
        /// Searches entities to Response the query from client.
        /// </summary>
        /// <param name="searchDefinition">
        /// The search definition.
        /// </param>
        /// <param name="noAssociations">
        /// A boolean say if it're to include associations.
        /// </param>
        /// <param name="searchList">
        /// The EntitySearchList
        /// </param>
        public static void OnSearching(ref IQueryable<LjEtlRequisicaoLoja> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // Reads the query's Context property by name and casts it with as, so a query not
            // backed by ExtendedETL yields null here. The context is used only in the export
            // branch below.
            var context = ((IQueryable)searchDefinition).GetPropertyValue("Context") as ExtendedETL;
            // The result is null when searchList has no entry named Exporting. In that case both
            // branches below are skipped and searchDefinition is left as it came in.
            var exporting = (EntitySearch)searchList.FirstOrDefault(e => e.EntityName == "Exporting");

            // These defaults are read only when an Exporting entry exists, and that entry then
            // overwrites both, so they never drive the filtering themselves.
            bool carga = false;
            int paginacaoTake = 0;

            if (!exporting.IsNullOrEmpty())
            {
                // The casts need each named value to be present and of exactly that type, or they
                // throw here. For example, CARGA true marks a full load and skips the filtering.
                carga = (bool)exporting.GetExpressionValue("CARGA", 1);
                paginacaoTake = (int)exporting.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            // Filtering applies only to an export that is not a full load. A full load leaves the
            // query untouched and returns every row it already selects.
            if (!exporting.IsNullOrEmpty() && !carga)
            {
                // Both values come from the same Exporting entry and must be a DateTime and a
                // string. The read time is an inclusive upper bound in the log query.
                DateTime dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                string versao = (string)exporting.GetExpressionValue("VERSAO", 1);
                // Reads the export log for this table, up to the given read time and only for the
                // given version. The grouping merges repeated log rows for the same filter
                // and table into one. For example, three rows with FILTRO
                // "ID_ETL_REQUISICAO_LOJA=42" become a single group.
                var repositorio = from n in context.LJ_ETL_REPOSITORIO
                                  where n.TABELA == "LJ_ETL_REQUISICAO_LOJA" 
                                        && n.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
                                        && n.VERSAO == versao
                                  orderby n.ID ascending
                                  group n by new { FiltroRep = n.FILTRO, TabelaRep = n.TABELA } into rg0
                                  select new
                                  {
                                      rg0.Key.FiltroRep,
                                      rg0.Key.TabelaRep
                                  };

                // Limits the page to paginacaoTake distinct filter and table pairs. A value of 0
                // yields no pairs, so the join below returns no rows, while 50 allows at most 50
                // pairs.
                repositorio = repositorio.Take(paginacaoTake);

                // Keeps only entities whose FiltroRep and TabelaRep pair matches an export log row
                // from the page above. The join already compares TabelaRep, so the where clause
                // below adds no extra condition. Because the log rows are grouped by FILTRO
                // and TABELA, the entity is returned once.
                var result = from entity0 in searchDefinition
                             join entity1 in repositorio
                             on new
                             {
                                 entity0.FiltroRep,
                                 entity0.TabelaRep
                             }
                                    equals new
                                    {
                                        // Both anonymous types use the same member names in the
                                        // same order, which C# requires for the equals clause to
                                        // compile and compare them.
                                        FiltroRep = entity1.FiltroRep,
                                        TabelaRep = entity1.TabelaRep
                                    }
                             where entity1.TabelaRep == entity0.TabelaRep
                             select entity0;

                // Replaces the caller's query through the ref parameter. The join stays deferred
                // and runs against the database only when the caller enumerates the result.
                searchDefinition = result;
            }
        }

        #endregion Querying

        #region Actions

        /// <summary>
        /// The On after add.
        /// </summary>
        public void OnAfterAdd()
        {
            // Takes the first four bytes of a new Guid as an Int32 and masks off the sign
            // bit so the id is not negative. The id is random rather than sequential, and
            // nothing here checks it against ids already stored, so a duplicate key
            // surfaces only when the record is saved.
            IdEtlRequisicaoLoja = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// The On before delete.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #endregion Actions
    }
}
