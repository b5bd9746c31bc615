/*
 * Represents one row of a client-side record keyed by customer code, branch code and purpose id,
 * together with a consent flag and an optional transfer date. Each data property setter validates
 * the new value and raises changing and changed notifications around the assignment.
 * CreateMetaDataMaps tells the base class which properties map to which columns of the POS9502
 * entity set. OnAfterAdd gives a new record a random purpose id. During an export search,
 * OnSearching narrows the query to rows whose FiltroRep and TabelaRep pair appears in the
 * LJ_ETL_REPOSITORIO table for a given version and cutoff time.
 */
using System;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Transactions;
using Beltaro.POS9502.EDM;
using System.Runtime.Serialization;
using Beltaro.Business.Tools;
using System.Data.Objects.SqlClient;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade
{
    /// <summary>
    /// No documentation
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "WEtlClienteVarFinalidade")]
    [BeltaroPublicationView(PrimaryKeys = "W_ETL_CLIENTE_VAR_FINALIDADE.CODIGO_CLIENTE,W_ETL_CLIENTE_VAR_FINALIDADE.CODIGO_FILIAL,W_ETL_CLIENTE_VAR_FINALIDADE.ID_FINALIDADE", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoCliente == null) _codigoCliente =  String.Empty;
            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlClienteVarFinalidadeDomainService:LxStatusRegistro];CompositionHierarchy[WEtlClienteVarFinalidade];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[W_ETL_CLIENTE_VAR_FINALIDADE];EdmParentEntityName[];IsIQueryable[true]")]
    public class WEtlClienteVarFinalidade : Entity
	{
        /// <summary>
        /// Backing field for the first key part; the getter rewrites null to String.Empty, so
        /// readers of the property never see null.
        /// </summary>
        private string _CodigoCliente;
        private string _CodigoFilial;
        /// <summary>
        /// Defaults to false until a value is loaded or set.
        /// </summary>
        private bool _Consentido;
        /// <summary>
        /// Null means no transfer date is set; the property keeps it nullable end to end.
        /// </summary>
        private Nullable<System.DateTime> _DataParaTransferencia;
        /// <summary>
        /// Stays 0 on a fresh instance until OnAfterAdd or a load assigns it.
        /// </summary>
        private int _IdFinalidade;
        /// <summary>
        /// Not mapped in CreateMetaDataMaps; its attribute's EdmKey builds it from other columns,
        /// e.g. customer "123" with purpose 45 gives "CODIGO_CLIENTE=123{#}ID_FINALIDADE=45", with
        /// StringConvert's padding removed by Trim.
        /// </summary>
        private string _FiltroRep;
        /// <summary>
        /// Also unmapped; its attribute's EdmKey is the constant "CLIENTE_VAR_FINALIDADE", the same
        /// table name that OnSearching filters the repository rows by.
        /// </summary>
        private string _TabelaRep;

        #region Default Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        public WEtlClienteVarFinalidade()
        {
        }

        #endregion

        #region Entity Properties

        /// <summary>
        /// No documentation.
        /// </summary>
		[Editable(true)]
        [RoundtripOriginal()]
        [Display(Name = "Codigo Cliente",
                             Description = "",
                             Order = 1,
                             AutoGenerateField = true,
                             GroupName = "",
                             ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false,
                                      LookUpInfo = "",
                                      EdmKey = "W_ETL_CLIENTE_VAR_FINALIDADE.CODIGO_CLIENTE")]
        [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CLIENTE_VAR_FINALIDADE.CODIGO_CLIENTE]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "CodigoCliente", EmitDefaultValue = true)]
        [BeltaroStringLength(14)]
        [Key()]
        public string CodigoCliente
        {
            // Reading the property also writes String.Empty back into the field when it was null
            // or empty, so a get can change the stored state.
            get
            {
                //Trtar primary key com valor nulo
                if ((_CodigoCliente).IsNullOrEmpty()){
                    _CodigoCliente = String.Empty;
                }
                return _CodigoCliente;
            }
            set
            {
                // Runs the validate, changing, assign, changed sequence only when the value
                // differs, so setting the same string again raises no notifications.
                if (_CodigoCliente != value)
                {
                    // Validation runs before the field is touched, so if it throws, the old value
                    // and the change notifications are left as they were.
                    ValidateProperty("CodigoCliente", value);
                    RaiseDataMemberChanging("CodigoCliente");
                    _CodigoCliente = value;
                    RaiseDataMemberChanged("CodigoCliente");
                }
            }
        }
        /// <summary>
        /// No documentation.
        /// </summary>
        [Editable(true)]
        [RoundtripOriginal()]
        [Display(Name = "Codigo Filial",
                             Description = "",
                             Order = 2,
                             AutoGenerateField = true,
                             GroupName = "",
                             ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false,
                                      LookUpInfo = "",
                                      EdmKey = "W_ETL_CLIENTE_VAR_FINALIDADE.CODIGO_FILIAL")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CLIENTE_VAR_FINALIDADE.CODIGO_FILIAL]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
        [BeltaroStringLength(6)]
        [Key()]
        public string CodigoFilial
        {
            // Same null-to-empty normalisation as CodigoCliente, so this key part is never null
            // once read.
            get
            {
                //Trtar primary key com valor nulo
                if ((_CodigoFilial).IsNullOrEmpty()){
                    _CodigoFilial = String.Empty;
                }
                return _CodigoFilial;
            }
            set
            {
                // String inequality compares by content, so assigning an equal but separate string
                // instance is treated as no change.
                if (_CodigoFilial != value)
                {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        /// <summary>
        /// No documentation.
        /// </summary>
        [Editable(true)]
        [RoundtripOriginal()]
        [Display(Name = "Consentido",
                             Description = "",
                             Order = 2,
                             AutoGenerateField = true,
                             GroupName = "",
                             ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false,
                                      LookUpInfo = "",
                                      EdmKey = "W_ETL_CLIENTE_VAR_FINALIDADE.CONSENTIDO")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CLIENTE_VAR_FINALIDADE.CONSENTIDO]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "Consentido", EmitDefaultValue = true)]
        public bool Consentido
        {
            // Plain read; unlike the string keys, there is no normalisation step.
            get
            {
                return _Consentido;
            }
            set
            {
                // A bool has only two values, so this setter only does work when the flag actually
                // flips.
                if (_Consentido != value)
                {
                    ValidateProperty("Consentido", value);
                    RaiseDataMemberChanging("Consentido");
                    _Consentido = value;
                    RaiseDataMemberChanged("Consentido");
                }
            }
        }
        /// <summary>
        /// No documentation.
        /// </summary>
        [Editable(true)]
        [RoundtripOriginal()]
        [Display(Name = "Data Para Transferencia",
                             Description = "",
                             Order = 3,
                             AutoGenerateField = true,
                             GroupName = "",
                             ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false,
                                      LookUpInfo = "",
                                      EdmKey = "W_ETL_CLIENTE_VAR_FINALIDADE.DATA_PARA_TRANSFERENCIA")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CLIENTE_VAR_FINALIDADE.DATA_PARA_TRANSFERENCIA]")]
        [XmlAttribute]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        public Nullable<System.DateTime> DataParaTransferencia
        {
            // Returns null when no date is set; callers must handle the missing case.
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // Lifted nullable comparison: null to a date, or a date to null, counts as a
                // change, while two nulls count as equal and are skipped.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        /// <summary>
        /// No documentation.
        /// </summary>
        [Editable(true)]
        [RoundtripOriginal()]
        [Display(Name = "Id Finalidade",
                             Description = "",
                             Order = 4,
                             AutoGenerateField = true,
                             GroupName = "",
                             ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false,
                                      LookUpInfo = "",
                                      EdmKey = "W_ETL_CLIENTE_VAR_FINALIDADE.ID_FINALIDADE")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_CLIENTE_VAR_FINALIDADE.ID_FINALIDADE]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "IdFinalidade", EmitDefaultValue = true)]
        [Key()]
        public int IdFinalidade
        {
            // Key part with no normalisation; 0 is a valid stored value before OnAfterAdd runs.
            get
            {
                return _IdFinalidade;
            }
            set
            {
                // The change check stops OnAfterAdd from raising events when the random id equals
                // the current value.
                if (_IdFinalidade != value)
                {
                    ValidateProperty("IdFinalidade", value);
                    RaiseDataMemberChanging("IdFinalidade");
                    _IdFinalidade = value;
                    RaiseDataMemberChanged("IdFinalidade");
                }
            }
        }
        /// <summary>
        /// No documentation.
        /// </summary>
        [Editable(true)]
        [RoundtripOriginal()]
        [Display(Name = "",
                             Description = "",
                             Order = 0,
                             AutoGenerateField = true,
                             GroupName = "",
                             ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false,
                                      LookUpInfo = "",
                                      EdmKey = "\"CODIGO_CLIENTE=\" + W_ETL_CLIENTE_VAR_FINALIDADE.CODIGO_CLIENTE + \"{#}ID_FINALIDADE=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)W_ETL_CLIENTE_VAR_FINALIDADE.ID_FINALIDADE)).Trim()")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_CLIENTE=' + W_ETL_CLIENTE_VAR_FINALIDADE.CODIGO_CLIENTE + '{#}ID_FINALIDADE=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)W_ETL_CLIENTE_VAR_FINALIDADE.ID_FINALIDADE)).Trim()]")]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string FiltroRep
        {
            // Returns whatever was loaded or set; there is no fallback for null here.
            get
            {
                return _FiltroRep;
            }
            set
            {
                // Follows the same validate-then-notify order as the key properties.
                if (_FiltroRep != value)
                {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        /// <summary>
        /// No documentation.
        /// </summary>
        [Editable(true)]
        [RoundtripOriginal()]
        [Display(Name = "",
                             Description = "",
                             Order = 0,
                             AutoGenerateField = true,
                             GroupName = "",
                             ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false,
                                      LookUpInfo = "",
                                      EdmKey = "\"CLIENTE_VAR_FINALIDADE\"")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CLIENTE_VAR_FINALIDADE']")]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string TabelaRep
        {
            // Holds the table name that the search join compares against.
            get
            {
                return _TabelaRep;
            }
            set
            {
                // The change guard keeps repeated identical assignments from raising
                // notifications.
                if (_TabelaRep != value)
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        #endregion

        /// <summary>
        /// Takes the base list, finds or creates the entry for
        /// POS9502.W_ETL_CLIENTE_VAR_FINALIDADE, and appends five property-to-column maps;
        /// FiltroRep and TabelaRep get no entry.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var maps = base.CreateMetaDataMaps();
            // Looks up by qualified entity set name and yields null when the base did not add this
            // set.
            var w_etl_cliente_var_finalidade = maps.Where(e => e.QualifiedEntitySetName == ("POS9502.W_ETL_CLIENTE_VAR_FINALIDADE")).FirstOrDefault();
            if (w_etl_cliente_var_finalidade == null)
            {
                // Creates the entry with CheckExistence set to false and the EDM type that the
                // column names below refer to.
                w_etl_cliente_var_finalidade = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9502.EDM.W_ETL_CLIENTE_VAR_FINALIDADE), QualifiedEntitySetName = "POS9502.W_ETL_CLIENTE_VAR_FINALIDADE" };
                maps.Add(w_etl_cliente_var_finalidade);
            }
			// RelationPropertyName is the part after the last dot, e.g.
			// "POS9502.W_ETL_CLIENTE_VAR_FINALIDADE" gives "W_ETL_CLIENTE_VAR_FINALIDADE"; IsKey
			// is true here and for the other two [Key] properties.
			w_etl_cliente_var_finalidade.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoCliente", Target = "CODIGO_CLIENTE", TargetKeyName = "", IsFK = false, IsKey = true, QualifiedEntitySetName = w_etl_cliente_var_finalidade.QualifiedEntitySetName, RelationPropertyName = w_etl_cliente_var_finalidade.QualifiedEntitySetName.Split('.').Last() });
			w_etl_cliente_var_finalidade.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsFK = false, IsKey = true, QualifiedEntitySetName = w_etl_cliente_var_finalidade.QualifiedEntitySetName, RelationPropertyName = w_etl_cliente_var_finalidade.QualifiedEntitySetName.Split('.').Last() });
			// Non-key columns leave TargetKeyName unset and mark IsKey false.
			w_etl_cliente_var_finalidade.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Consentido", Target = "CONSENTIDO", IsFK = false, IsKey = false, QualifiedEntitySetName = w_etl_cliente_var_finalidade.QualifiedEntitySetName, RelationPropertyName = w_etl_cliente_var_finalidade.QualifiedEntitySetName.Split('.').Last() });
			w_etl_cliente_var_finalidade.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsFK = false, IsKey = false, QualifiedEntitySetName = w_etl_cliente_var_finalidade.QualifiedEntitySetName, RelationPropertyName = w_etl_cliente_var_finalidade.QualifiedEntitySetName.Split('.').Last() });
			w_etl_cliente_var_finalidade.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdFinalidade", Target = "ID_FINALIDADE", TargetKeyName = "", IsFK = false, IsKey = true, QualifiedEntitySetName = w_etl_cliente_var_finalidade.QualifiedEntitySetName, RelationPropertyName = w_etl_cliente_var_finalidade.QualifiedEntitySetName.Split('.').Last() });
            return maps;
        }        
        /// <summary>
        /// Only forwards to the base, adding no behaviour of its own.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

		  /// <summary>
		  /// Worked case: if the first four Guid bytes read as -5, which is 0xFFFFFFFB, then ANDing
		  /// with int.MaxValue gives 2147483643, so the result lies between 0 and int.MaxValue
		  /// inclusive.
		  /// </summary>
		  public void OnAfterAdd()
		  {
                          // The purpose id is taken from the first four bytes of a new Guid, and
                          // its sign bit is masked off so that it stays non-negative.
                          // Distinct records can also receive the same value, which
                          // collides on the three-part key.
                          IdFinalidade = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		  }
		  /// <summary>
		  /// Empty hook; deleting a record runs no extra steps here.
		  /// </summary>
		  public void OnBeforeDelete()
		  {
		  }
		  /// <summary>
		  /// Always returns null and is excluded from both XML and data-contract serialization.
		  /// </summary>
		  [XmlIgnore]
		  [IgnoreDataMember]
		  public IBusinessContextControl BusinessControl
		  {
			  get { return null; }
		  }
        #region Visual State Rules

        /// <summary>
        /// The visual rule properties below are UI state only; their setters raise PropertyChanged
        /// directly and skip ValidateProperty and the data-member notifications.
        /// </summary>
        private VisualStateRule _CodigoClienteStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoClienteStateRule
        {
            // Returns null until a rule is assigned.
            get
            {
                return _CodigoClienteStateRule;
            }
            set
            {
                // A reference comparison guards the event, so reassigning the same rule object
                // raises nothing.
                if (_CodigoClienteStateRule != value)
                {
                    _CodigoClienteStateRule = value;
                    RaisePropertyChanged("CodigoClienteStateRule");
                }
            }
        }
        private VisualStateRule _CodigoFilialStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoFilialStateRule
        {
            // Same pattern as the customer-code rule.
            get
            {
                return _CodigoFilialStateRule;
            }
            set
            {
                // The event fires only when a different rule object is assigned.
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        private VisualStateRule _ConsentidoStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ConsentidoStateRule
        {
            // Holds the UI rule for the consent flag; it is not serialized.
            get
            {
                return _ConsentidoStateRule;
            }
            set
            {
                // Only a new rule reference raises PropertyChanged.
                if (_ConsentidoStateRule != value)
                {
                    _ConsentidoStateRule = value;
                    RaisePropertyChanged("ConsentidoStateRule");
                }
            }
        }
        private VisualStateRule _DataParaTransferenciaStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            // Holds the UI rule for the transfer date.
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                // Reference inequality decides whether to notify.
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        private VisualStateRule _IdFinalidadeStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdFinalidadeStateRule
        {
            // Holds the UI rule for the purpose id.
            get
            {
                return _IdFinalidadeStateRule;
            }
            set
            {
                // Assigning the same rule again is ignored.
                if (_IdFinalidadeStateRule != value)
                {
                    _IdFinalidadeStateRule = value;
                    RaisePropertyChanged("IdFinalidadeStateRule");
                }
            }
        }
        private VisualStateRule _FiltroRepStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FiltroRepStateRule
        {
            // Holds the UI rule for the computed filter string.
            get
            {
                return _FiltroRepStateRule;
            }
            set
            {
                // Raises PropertyChanged only for a different rule.
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        private VisualStateRule _TabelaRepStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TabelaRepStateRule
        {
            // Holds the UI rule for the table name field.
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                // Reference check before notification, as in the other rules.
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        #endregion

        /// <summary>
        /// Receives the query by ref and may replace it with a joined query; when there is no
        /// export entry, or CARGA is true, the query is left as it came in.
        /// </summary>
        public static void OnSearching(ref IQueryable<WEtlClienteVarFinalidade> searchDefinition, bool noAssociations, List<EntitySearch> searchList) {
            // Reads the query's Context value and casts it with as, which yields null when the
            // object is of another type.
            var model = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9502;
            // The null-conditional call makes exporting null both when searchList is null and when
            // no entry is named "Exporting".
            var exporting = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            bool isWriteForRep = false;
            int takeValue = 0;
            // Each immediately invoked lambda just evaluates one expression value; the casts unbox
            // it, so a value of another type throws InvalidCastException.
            if (!exporting.IsNullOrEmpty()) {
                isWriteForRep = (bool)((Func<bool>)(() => {
                    return (bool)exporting.GetExpressionValue("CARGA", 1);
                }))();
                takeValue = (int)((Func<int>)(() => {
                    return (int)exporting.GetExpressionValue("PAGINACAO_TAKE", 1);
                }))();
            }
            // Narrowing happens only for a non-load export; when CARGA reads true, isWriteForRep
            // is true and this block is skipped.
            if (!exporting.IsNullOrEmpty() && !isWriteForRep) {
                // The creation-time cutoff and version both come from the same export entry and
                // bound which repository rows count.
                DateTime dtHrLeituraRepositorio = (DateTime)((Func<DateTime>)(() => {
                    return (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                }))();
                string versao = (string)((Func<string>)(() => {
                    return (string)exporting.GetExpressionValue("VERSAO", 1);
                }))();
                // Repository rows for the table at or before the cutoff and with the matching
                // version are grouped by filter and table, giving one pair per distinct
                // combination; Take(takeValue) then limits the number of pairs, so a
                // PAGINACAO_TAKE of 0 makes the result empty.
                searchDefinition =
                    from entity0 in searchDefinition
                    join entity1 in
                    (
                        from rg0 in (from entityA0 in model.LJ_ETL_REPOSITORIO
                                     where (entityA0.TABELA == "CLIENTE_VAR_FINALIDADE" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao)
                                     orderby entityA0.ID
                                     select entityA0).GroupBy(entityA0 => new
                                     {
                                         // The grouping key collapses repeated repository rows
                                         // that share a filter and table into one pair.
                                         FiltroRep = entityA0.FILTRO,
                                         TabelaRep = entityA0.TABELA
                                     })
                        select new
                        {
                            // Projects each group key to the FILTRO and TABELA names used on the
                            // right side of the join.
                            FILTRO = rg0.Key.FiltroRep,
                            TABELA = rg0.Key.TabelaRep
                        }).Take(takeValue)
                    on
                        new
                        {
                            // Left key built from the two properties whose values come from the
                            // EdmKey expressions in their attributes.
                            FiltroRep = entity0.FiltroRep,
                            TabelaRep = entity0.TabelaRep
                        }
                    equals
                        new
                        {
                            // Both anonymous keys use the same property names, types and order,
                            // because a LINQ join requires the two key types to match.
                            FiltroRep = entity1.FILTRO,
                            TabelaRep = entity1.TABELA
                        }
                    where
                        entity1.TABELA == entity0.TabelaRep
                    select entity0;
            }
        }

     
     }
}
