/*
 * Client-side entity for one row of the LJ_ETL_ESTATISTICA table. The row is identified by the
 * composite key branch code, statistic date and ETL type id, and it carries an error count, a
 * processed count and an optional last-run timestamp. Each of the six data properties writes
 * through the entity's change-tracking and validation calls. Matching VisualStateRule properties
 * hold per-field interface state that stays out of serialization. ClientContext ties the entity to
 * a MonitorDomainContext, from which BusinessControl is read. OnAfterAdd is the hook that does
 * real work: it fills business values and draws a random IdEtlTipo for a new row.
 */
namespace Beltaro.ETL9003.BO.Monitor {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    using System.Windows;
    using System.Xml.Serialization;
    using Beltaro.Tools;


    /// <summary>
    /// The data-contract name and namespace identify this type in serialized payloads. The
    /// publication view lists the same three key columns, in the same order, as the properties
    /// marked with KeyAttribute and as the key built in GetIdentity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.ETL9003.BO.Monitor", Name="LjEtlEstatistica")]
    [BeltaroPublicationViewAttribute(EdmName="SolsaDex.EDM.ETL", PrimaryKeys="LJ_ETL_ESTATISTICA.CODIGO_FILIAL,LJ_ETL_ESTATISTICA.DATA_ESTATISTICA,LJ_ETL_ESTATISTICA.ID_E" +
        "TL_TIPO")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];C" +
        "ompositionHierarchy[LjEtlEstatistica];IsOlap[false];IsAggregationView[false];Forc" +
        "eAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDeman" +
        "d[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_ETL_E" +
        "STATISTICA];EdmParentEntityName[];IsIQueryable[true]")]
    public sealed class LjEtlEstatistica : Entity {
        #region Constructors
        /// <summary>
        /// Does no setup, so every field starts at its type default until a setter or OnAfterAdd
        /// assigns it.
        /// </summary>
        public LjEtlEstatistica() {
        }
        #endregion
        #region Chaves
        /// <summary>
        /// First part of the composite key: a required string of at most 6 characters,
        /// round-tripped with its original value so the key of an edited row can still be matched.
        /// </summary>
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(6)]
        [KeyAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Name="Codigo Filial", Order=1)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];" +
            "IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey[LJ_ETL_ESTATISTICA.CODIGO_FILIAL]")]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_ESTATISTICA.CODIGO_FILIAL", LookUpInfo="")]
        public string CodigoFilial {
            // Returns the stored field directly; it can be null on a fresh entity, and GetIdentity
            // handles that case.
            get {
                return this._codigoFilial;
            }
            set {
                // Equal values return early, so re-assigning the same code raises no change events
                // and runs no validation.
                if ((this._codigoFilial != value)) {
                    // The changing notification comes before validation and assignment, so the
                    // entity records the edit before the field moves; the changed notification
                    // then follows the new value.
                    this.RaiseDataMemberChanging("CodigoFilial");
                    // Checks the incoming value against this property's validation attributes
                    // while the old value is still in the field, so a rejected value never reaches
                    // storage.
                    this.ValidateProperty("CodigoFilial", value);
                    this._codigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Second key part, a required date shown with the short date format.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=true, Name="Data Estatistica", Order=2)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [KeyAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_ESTATISTICA.DATA_ESTATISTICA", LookUpInfo="")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true" +
            "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];Excl" +
            "udedAsFilter[false];FilterDataKey[LJ_ETL_ESTATISTICA.DATA_ESTATISTICA]")]
        public System.DateTime DataEstatistica {
            get {
                return this._dataEstatistica;
            }
            set {
                // DateTime equality compares ticks, so two dates on the same day but with
                // different times still count as a change.
                if ((this._dataEstatistica != value)) {
                    this.RaiseDataMemberChanging("DataEstatistica");
                    this.ValidateProperty("DataEstatistica", value);
                    this._dataEstatistica = value;
                    this.RaiseDataMemberChanged("DataEstatistica");
                }
            }
        }

        /// <summary>
        /// The only nullable column, so it is the one data property without a required attribute;
        /// null means no process time has been recorded.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=true, Name="Data Hora Ultimo Processo", Order=3)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_ESTATISTICA.DATA_HORA_ULTIMO_PROCESSO", LookUpInfo="")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunc" +
            "tion[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[LJ_ETL_ESTATISTICA.DATA_HORA_ULTIMO_PROCESSO]")]
        public System.Nullable<System.DateTime> DataHoraUltimoProcesso {
            get {
                return this._dataHoraUltimoProcesso;
            }
            set {
                // Lifted Nullable comparison: null to null is treated as equal and raises nothing,
                // while null to a value, or the reverse, counts as a change.
                if ((this._dataHoraUltimoProcesso != value)) {
                    this.RaiseDataMemberChanging("DataHoraUltimoProcesso");
                    this.ValidateProperty("DataHoraUltimoProcesso", value);
                    this._dataHoraUltimoProcesso = value;
                    this.RaiseDataMemberChanged("DataHoraUltimoProcesso");
                }
            }
        }

        /// <summary>
        /// Third key part; OnAfterAdd fills it for a new row with a value from 0 to 32767.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=true, Name="Id Etl Tipo", Order=4)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_ESTATISTICA.ID_ETL_TIPO", LookUpInfo="")]
        [KeyAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];" +
            "IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclude" +
            "dAsFilter[false];FilterDataKey[LJ_ETL_ESTATISTICA.ID_ETL_TIPO]")]
        public short IdEtlTipo {
            get {
                return this._idEtlTipo;
            }
            set {
                if ((this._idEtlTipo != value)) {
                    this.RaiseDataMemberChanging("IdEtlTipo");
                    this.ValidateProperty("IdEtlTipo", value);
                    this._idEtlTipo = value;
                    this.RaiseDataMemberChanged("IdEtlTipo");
                }
            }
        }

        /// <summary>
        /// Required error count; as a non-nullable int it defaults to 0 rather than null.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=true, Name="Qtde Erro", Order=5)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_ESTATISTICA.QTDE_ERRO", LookUpInfo="")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
            "];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Data" +
            "FormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunc" +
            "tion[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclud" +
            "edAsFilter[false];FilterDataKey[LJ_ETL_ESTATISTICA.QTDE_ERRO]")]
        public int QtdeErro {
            get {
                return this._qtdeErro;
            }
            set {
                if ((this._qtdeErro != value)) {
                    this.RaiseDataMemberChanging("QtdeErro");
                    this.ValidateProperty("QtdeErro", value);
                    this._qtdeErro = value;
                    this.RaiseDataMemberChanged("QtdeErro");
                }
            }
        }

        /// <summary>
        /// Required processed-row count, written through the same compare, notify, validate, store
        /// sequence as the other data properties.
        /// </summary>
        [DisplayAttribute(AutoGenerateField=true, Name="Qtde Processada", Order=6)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_ESTATISTICA.QTDE_PROCESSADA", LookUpInfo="")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Da" +
            "taFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" +
            "unction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Ex" +
            "cludedAsFilter[false];FilterDataKey[LJ_ETL_ESTATISTICA.QTDE_PROCESSADA]")]
        public int QtdeProcessada {
            get {
                return this._qtdeProcessada;
            }
            set {
                if ((this._qtdeProcessada != value)) {
                    this.RaiseDataMemberChanging("QtdeProcessada");
                    this.ValidateProperty("QtdeProcessada", value);
                    this._qtdeProcessada = value;
                    this.RaiseDataMemberChanged("QtdeProcessada");
                }
            }
        }

        /// <summary>
        /// PT: Implementa a recupera&#231;&#227;o da chave de uma entidade. EN: Implements the method
        /// for entity keys recovery.
        /// </summary>
        /// <returns>
        /// PT: A chave da Entidade. EN: Entity key.
        /// </returns>
        public override object GetIdentity() {
            // Replaces a null branch code with an empty string in the field itself, so calling
            // GetIdentity also changes the entity's stored code.
            if ((this._codigoFilial == null)) _codigoFilial = string.Empty;
            if ((this._codigoFilial == null)) {
                return null;
            }
            else {
                // The key is built from code, date and type id in that order, so two rows are the
                // same entity only when all three match.
                return EntityKey.Create(this._codigoFilial, this._dataEstatistica, this._idEtlTipo);
            }
        }
        #endregion
        #region Propriedades
        /// <summary>
        /// Kept out of both data-contract and XML serialization, so the context link never travels
        /// with the entity's data.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public MonitorDomainContext ClientContext {
            get {
                // Reads back the stored domain context; BusinessControl depends on this value.
                return ((MonitorDomainContext)(this._clientContext));
            }
            set {
                // Plain assignment with no change notification, so bindings are not told when the
                // context is swapped.
                this._clientContext = value;
            }
        }
        #endregion
        #region Métodos
        /// <summary>
        /// Resolves an entity from a name, for callers that walk a composition by name.
        /// </summary>
        public Entity GetEntityInstanceByName(string entityName) {
            Entity entity = null;
            // The switch on the name is case-sensitive; any other name, including null, leaves the
            // result null.
            switch (entityName) {
                case "LjEtlEstatistica":
                    entity = this;
                    break;
            }
            return entity;
        }

        /// <summary>
        /// Has an empty body, so the context, detail name and force flag have no effect.
        /// </summary>
        public void LoadDetails(MonitorDomainContext context = null, string detailName = "", bool force = false ) {
        }
        #endregion
        #region Gerenciamento do Estado da Interface
        /// <summary>
        /// PT: O estado atual do controle de neg&#243;cio EN: Current state for the business
        /// control
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl {
            get {
                // Returns null when no ClientContext is set, so callers must handle a missing
                // business control before using it.
                return ((ClientContext == null) ? (null) : (ClientContext.BusinessControl));
            }
        }

        /// <summary>
        /// PT: Gerência o estado atual do objeto de negócio Codigo Filial EN: Current state
        /// for business object Codigo Filial
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CodigoFilialStateRule {
            get {
                return this._CodigoFilialStateRule;
            }
            set {
                // Reference comparison: assigning the same rule object again raises nothing.
                if ((this._CodigoFilialStateRule != value)) {
                    this._CodigoFilialStateRule = value;
                    // Uses RaisePropertyChanged rather than the data-member calls, so changing a
                    // state rule notifies bindings without marking the entity as edited or running
                    // validation.
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        /// <summary>
        /// PT: Gerência o estado atual do objeto de negócio Data Estatistica EN: Current state
        /// for business object Data Estatistica
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataEstatisticaStateRule {
            // Same pattern as CodigoFilialStateRule, applied to the statistic date field.
            get {
                return this._DataEstatisticaStateRule;
            }
            set {
                if ((this._DataEstatisticaStateRule != value)) {
                    this._DataEstatisticaStateRule = value;
                    this.RaisePropertyChanged("DataEstatisticaStateRule");
                }
            }
        }

        /// <summary>
        /// PT: Gerência o estado atual do objeto de negócio Data Hora Ultimo Processo EN: Current
        /// state for business object Data Hora Ultimo Processo
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataHoraUltimoProcessoStateRule {
            // Holds the interface state for the optional last-process timestamp.
            get {
                return this._DataHoraUltimoProcessoStateRule;
            }
            set {
                if ((this._DataHoraUltimoProcessoStateRule != value)) {
                    this._DataHoraUltimoProcessoStateRule = value;
                    this.RaisePropertyChanged("DataHoraUltimoProcessoStateRule");
                }
            }
        }

        /// <summary>
        /// PT: Gerência o estado atual do objeto de negócio Id Etl Tipo EN: Current state for
        /// business object Id Etl Tipo
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdEtlTipoStateRule {
            // Holds the interface state for the type id, whose value OnAfterAdd assigns on new
            // rows.
            get {
                return this._IdEtlTipoStateRule;
            }
            set {
                if ((this._IdEtlTipoStateRule != value)) {
                    this._IdEtlTipoStateRule = value;
                    this.RaisePropertyChanged("IdEtlTipoStateRule");
                }
            }
        }

        /// <summary>
        /// PT: Gerência o estado atual do objeto de negócio Qtde Erro EN: Current state for
        /// business object Qtde Erro
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule QtdeErroStateRule {
            // Holds the interface state for the error count.
            get {
                return this._QtdeErroStateRule;
            }
            set {
                if ((this._QtdeErroStateRule != value)) {
                    this._QtdeErroStateRule = value;
                    this.RaisePropertyChanged("QtdeErroStateRule");
                }
            }
        }

        /// <summary>
        /// PT: Gerência o estado atual do objeto de negócio Qtde Processada EN: Current state
        /// for business object Qtde Processada
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule QtdeProcessadaStateRule {
            // Holds the interface state for the processed count.
            get {
                return this._QtdeProcessadaStateRule;
            }
            set {
                if ((this._QtdeProcessadaStateRule != value)) {
                    this._QtdeProcessadaStateRule = value;
                    this.RaisePropertyChanged("QtdeProcessadaStateRule");
                }
            }
        }
        #endregion
        #region Fields
        /// <summary>
        /// Backing field for the first key part; null until assigned, and turned into an empty
        /// string by GetIdentity.
        /// </summary>
        private string _codigoFilial;

        private System.DateTime _dataEstatistica;

        /// <summary>
        /// Backing field for the only value in the entity that may legitimately stay null.
        /// </summary>
        private System.Nullable<System.DateTime> _dataHoraUltimoProcesso;

        private short _idEtlTipo;

        private int _qtdeErro;

        private int _qtdeProcessada;

        /// <summary>
        /// Reference-typed rule fields; each starts null until a caller assigns a VisualStateRule
        /// through its property.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;

        private Beltaro.Tools.VisualStateRule _DataEstatisticaStateRule;

        private Beltaro.Tools.VisualStateRule _DataHoraUltimoProcessoStateRule;

        private Beltaro.Tools.VisualStateRule _IdEtlTipoStateRule;

        private Beltaro.Tools.VisualStateRule _QtdeErroStateRule;

        private Beltaro.Tools.VisualStateRule _QtdeProcessadaStateRule;

        /// <summary>
        /// Stored as the concrete context type; set through ClientContext and read by
        /// BusinessControl.
        /// </summary>
        private MonitorDomainContext _clientContext;
        #endregion
        /// <summary>
        /// Runs after a new entity is added: it first lets the main module assign business values,
        /// then overwrites IdEtlTipo with a random value.
        /// </summary>
        public void OnAfterAdd() {
            // Checks that a main module exists before using it, so adding an entity outside a
            // loaded module skips the business-value step instead of failing.
            if (Application.Current.GetMainModule() != null)
                Application.Current.GetMainModule().SetBusinessValues(this);
            // Reads the first two bytes of a new GUID as a short. Math.Max raises -32768 to -32767
            // before Math.Abs, because Math.Abs(short.MinValue) throws OverflowException. Example
            // on a little-endian machine: bytes 0x10, 0xFF give 0xFF10 = -240, Max keeps -240, and
            // Abs yields 240. The value goes through the IdEtlTipo setter, so it is validated and
            // change-tracked, and it replaces any type id that SetBusinessValues may have set.
            IdEtlTipo = Math.Abs(Math.Max(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0), (short)(-short.MaxValue)));
        }

        /// <summary>
        /// Empty body, so selecting an entity triggers no extra loading on this type.
        /// </summary>
        public void OnAfterSelect(MonitorDomainContext context) {
        }

        /// <summary>
        /// Empty body, so deletion proceeds without any entity-level preparation.
        /// </summary>
        public void OnBeforeDelete() {
        }

        /// <summary>
        /// Empty body, so the passed context is not used to reload anything.
        /// </summary>
        public void RequeryDetails(MonitorDomainContext context) {
        }

    }
}
