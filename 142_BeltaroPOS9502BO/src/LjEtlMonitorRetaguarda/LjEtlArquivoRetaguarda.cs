/*
 * Represents one row of the ETL.LJ_ETL_ARQUIVO table as a change-tracked domain entity keyed by
 * IdEtlArquivo. Its data-member setters validate a value and raise changing and changed events
 * only when the value actually differs. Child LjEtlProcessoRetaguarda rows are tied to it by
 * IdEtlArquivo: FillDetails loads them through the domain service, and AdjustHierarchyForSaving
 * links them by change-set position when they arrive in a save without associations.
 * CreateMetaDataMaps tells the data layer which properties map to which table columns. A KPI
 * description in KpiComErrosKpiInfo is recomputed from KpiComErros against one shared KpiStatus
 * instance, while VisualStateRule holders, including a nested one for the child list, carry UI
 * state that is never serialized.
 */
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.POS9502.BO.LjEtlMonitorRetaguarda
{
    //Entity - Class that represents the Entity
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Arquivos Processados];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdEtlArquivo];ReadOnly[false];Entities[LJ_ETL_ARQUIVO:IdEtlArquivo];SubQueryInfo[Select 1 From LJ_ETL_ARQUIVO as #Alias# ];EdmEntityName[LJ_ETL_ARQUIVO];EdmParentEntityName[];IsIQueryable[true]")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "LjEtlArquivoRetaguarda")]
    public class LjEtlArquivoRetaguarda : Beltaro.Data.Entity
    {
        #region Entity extensible methods

        #region Methods

        /// <summary>
        /// Replaces LjEtlProcessoRetaguardaList with the child rows whose IdEtlArquivo equals this
        /// entity's key. The rows come from whatever the domain service returns for
        /// serializedEntitySearch, which may be null, and the key filter is applied here in memory
        /// on that result rather than being passed to the service.
        /// </summary>
        public virtual void FillDetails(Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguardaDomainService context, string serializedEntitySearch = null)
        {
            // Example: if the service returns rows with IdEtlArquivo 7, 7 and 9 and this key is 7,
            // the list becomes an array holding the two rows with 7. An empty result gives an
            // empty array, not null. ToArray materializes the query once, so later enumerations of
            // the list reuse the same array instead of running it again.
            this.LjEtlProcessoRetaguardaList = context.GetLjEtlProcessoRetaguardaByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdEtlArquivo == this.IdEtlArquivo).ToArray();
        }

        /// <summary>
        /// Links child rows that arrived in a save with no association data back to this parent,
        /// both as object references and as the index-based Associations carried by each
        /// ChangeSetEntry. Returns true only when it did that, and false when no such child exists
        /// or when this entity already holds children. entity is expected to be this entity's own
        /// entry, because its position is what the children are made to point to.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(System.ServiceModel.DomainServices.Server.ChangeSetEntry entity, System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            // Stays false unless the linking branch below runs.
            bool result = false;
            // A child qualifies only if it is an LjEtlProcessoRetaguarda with no parent reference,
            // no Associations and no OriginalAssociations, and its IdEtlArquivo equals this key.
            // Children that are already linked, or that belong to another file, are left
            // untouched, so a second call finds nothing new to link.
            List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> childList = changeSet.ChangeSetEntries
                .Where(e => e.Entity is Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlProcessoRetaguarda
                            && null == ((Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlProcessoRetaguarda)e.Entity).LjEtlArquivoRetaguarda
                            && null == e.Associations
                            && null == e.OriginalAssociations
                            && ((Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlProcessoRetaguarda)e.Entity).IdEtlArquivo == this.IdEtlArquivo).ToList();

            // The list getter never returns null, so Count works even when no list was ever set. A
            // parent that already holds children is not overwritten, which keeps rows loaded by
            // FillDetails or assigned by the caller.
            if (childList.Count > 0
                && this.LjEtlProcessoRetaguardaList.Count() == 0)
            {
                // Associate the child entries of the change set
                this.LjEtlProcessoRetaguardaList = childList.Select(e => (Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlProcessoRetaguarda)e.Entity).ToList();

                // Collects each child's position in ChangeSetEntries, in the same order as
                // childList, for the parent's own association entry.
                List<int> childEntityInChangSetEntriesIndexList = new List<int>();
                // The associations record positions in the change set, not keys. Example: with the
                // parent at index 0 and qualifying children at indexes 2 and 5, each child gets
                // LjEtlArquivoRetaguarda -> [0] and the parent gets LjEtlProcessoRetaguardaList ->
                // [2, 5].
                int parentEntityIndexInChangeSetEntries = changeSet.ChangeSetEntries.IndexOf(entity);

                // Handles each child in one pass: its index is recorded, its parent reference is
                // set to this entity, and its association map is built from scratch.
                foreach (var childEntity in childList)
                {
                    childEntityInChangSetEntriesIndexList.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlProcessoRetaguarda)childEntity.Entity).LjEtlArquivoRetaguarda = this;
                    // The filter above guarantees that Associations was null for this child, so a
                    // new dictionary is created rather than added to. The key name matches the
                    // child's LjEtlArquivoRetaguarda property that was just set.
                    childEntity.Associations = new Dictionary<string, int[]>();
                    // A one-element array, because each child points to exactly one parent entry.
                    childEntity.Associations.Add("LjEtlArquivoRetaguarda", new int[] { parentEntityIndexInChangeSetEntries });
                }

                result = true;

                // The parent's entry may already carry other associations, so an existing map is
                // kept and only extended.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();

                // Dictionary.Add throws if the key is already present, so the parent's entry must
                // not already list its children when this branch runs.
                entity.Associations.Add("LjEtlProcessoRetaguardaList", childEntityInChangSetEntriesIndexList.ToArray());
            }

            // A true result means the change set was altered in place: this entity's list and the
            // Associations of several entries were rewritten.
            return result;
        }

        #endregion

        #region Fields

        /// <summary>
        /// Branch code. CreateMetaDataMaps maps it to column CODIGO_FILIAL_FK, and its property
        /// attribute limits it to 6 characters.
        /// </summary>
        private string _CodigoFilial;

        /// <summary>
        /// Together with _DataInicial, forms the pair of values that link this row to its
        /// LjEtlMonitorRetaguarda parent. Neither field gets a column map in this class's
        /// CreateMetaDataMaps.
        /// </summary>
        private System.Nullable<System.DateTime> _DataFinal;

        /// <summary>
        /// Non-nullable, so it reads as DateTime.MinValue until set. It is mapped to
        /// DATA_HORA_CRIACAO.
        /// </summary>
        private System.DateTime _DataHoraCriacao;

        /// <summary>
        /// Nullable and not marked required. It is mapped to DATA_HORA_PROXIMO_PROCESSO.
        /// </summary>
        private System.Nullable<System.DateTime> _DataHoraProximoProcesso;

        /// <summary>
        /// The other half of the DataInicial/DataFinal pair used by the LjEtlMonitorRetaguarda
        /// association.
        /// </summary>
        private System.Nullable<System.DateTime> _DataInicial;

        /// <summary>
        /// Its filter key goes through LJ_LX_ETL_TIPO, and this class's CreateMetaDataMaps adds no
        /// column map for it.
        /// </summary>
        private string _DescEtlTipo;

        /// <summary>
        /// Up to 25 characters and connected in its metadata to CodigoFilial. This override adds no
        /// column map for it.
        /// </summary>
        private string _Filial;

        /// <summary>
        /// The entity key. It is the only property CreateMetaDataMaps marks IsKey, and it is the
        /// value that child rows are matched on in FillDetails and AdjustHierarchyForSaving.
        /// </summary>
        private int _IdEtlArquivo;

        /// <summary>
        /// Mapped to ID_ETL_TIPO.
        /// </summary>
        private short _IdEtlTipo;

        /// <summary>
        /// Looked up against the KpiStatus ranges to produce _KpiComErrosKpiInfo.
        /// </summary>
        private int _KpiComErros;

        /// <summary>
        /// A byte, so it holds 0 to 255. Its filter key goes through LJ_LX_ETL_TIPO, and no column
        /// map is added for it here.
        /// </summary>
        private byte _Origem;

        /// <summary>
        /// Optional, up to 5 characters, and mapped to PREFIXO_ERP_ORIGEM.
        /// </summary>
        private string _PrefixoErpOrigem;

        /// <summary>
        /// Status code whose allowed values come from DmvStatusProcessamento (see
        /// GetProcessadoValues). It is mapped to PROCESSADO.
        /// </summary>
        private short _Processado;

        /// <summary>
        /// Optional, up to 10 characters, and mapped to VERSAO.
        /// </summary>
        private string _Versao;

        /// <summary>
        /// Mapped to XML_ARQUIVO. It is required and has no length-limit attribute.
        /// </summary>
        private string _XmlArquivo;

        /// <summary>
        /// Cached KPI description, written by CalculateKpiComErrosKpiInfo. It is an empty string
        /// when KpiComErros falls in no range.
        /// </summary>
        private string _KpiComErrosKpiInfo;

        /// <summary>
        /// Local key serialized as EntityKeyLocalRelation. It is seeded from _IdEtlArquivo on a
        /// read while it is still empty.
        /// </summary>
        private int _TemporaryIdEtlArquivo;

        /// <summary>
        /// Parent monitor row, linked through DataInicial and DataFinal.
        /// </summary>
        private Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda _LjEtlMonitorRetaguarda;

        /// <summary>
        /// Backing store for the child rows. It may be null until the first read, when the getter
        /// replaces it with an empty list.
        /// </summary>
        private System.Collections.Generic.IEnumerable<Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlProcessoRetaguarda> _LjEtlProcessoRetaguardaList;

        /// <summary>
        /// UI state for the CodigoFilial column. This field and the other StateRule fields are
        /// excluded from XML and data-contract serialization through their accessors.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;

        private Beltaro.Tools.VisualStateRule _DataFinalStateRule;

        private Beltaro.Tools.VisualStateRule _DataHoraCriacaoStateRule;

        private Beltaro.Tools.VisualStateRule _DataHoraProximoProcessoStateRule;

        private Beltaro.Tools.VisualStateRule _DataInicialStateRule;

        private Beltaro.Tools.VisualStateRule _DescEtlTipoStateRule;

        private Beltaro.Tools.VisualStateRule _FilialStateRule;

        private Beltaro.Tools.VisualStateRule _IdEtlArquivoStateRule;

        private Beltaro.Tools.VisualStateRule _IdEtlTipoStateRule;

        private Beltaro.Tools.VisualStateRule _KpiComErrosStateRule;

        /// <summary>
        /// Static, so every LjEtlArquivoRetaguarda shares one KpiStatus instance, which
        /// GetKpiComErrosKPI creates on first use.
        /// </summary>
        private static Beltaro.Tools.KpiInfo _KpiComErrosKPI;

        private Beltaro.Tools.VisualStateRule _OrigemStateRule;

        private Beltaro.Tools.VisualStateRule _PrefixoErpOrigemStateRule;

        private Beltaro.Tools.VisualStateRule _ProcessadoStateRule;

        private Beltaro.Tools.VisualStateRule _VersaoStateRule;

        private Beltaro.Tools.VisualStateRule _XmlArquivoStateRule;

        private Beltaro.Tools.VisualStateRule _KpiComErrosKpiInfoStateRule;

        /// <summary>
        /// Per-column rules for the child rows. It is created on first read and never replaced,
        /// because its accessor has no setter.
        /// </summary>
        private LjEtlProcessoRetaguardaVisualStateRule _LjEtlProcessoRetaguardaListStateRule;

        #endregion

        #region Field accessors

        #region Accessors - Entity's fields

        /// <summary>
        /// Required, at most 6 characters by BeltaroStringLength, with the CODIGO_FILIAL_FK column
        /// as its filter key.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.CODIGO_FILIAL_FK]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Código Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Beltaro.Tools.BeltaroStringLength(6)]
        public string CodigoFilial
        {
            get
            {
				return this._CodigoFilial;
            }
            set
            {
                // The string != operator compares by value, so assigning an equal string raises no
                // events and skips validation. Example: setting "001" when the field already holds
                // "001" does nothing.
                if ((this._CodigoFilial != value))
                {
                    // Validation runs on the incoming value before anything is notified or stored.
                    this.ValidateProperty("CodigoFilial", value);
                    // Changing fires while the old value is still in the field, and Changed fires
                    // after the new value is stored. A Changing handler reading the property
                    // therefore still sees the old value, and a Changed handler sees the new one.
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Hidden from generated fields, excluded as a filter, and formatted day first as
        /// dd/MM/yyyy.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Final", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DataFinal", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public System.Nullable<System.DateTime> DataFinal
        {
            get
            {
				return this._DataFinal;
            }
            set
            {
                // For Nullable<DateTime> the != operator is lifted: null against null counts as
                // equal, and null against any date counts as different, so clearing a set date
                // does raise the events.
                if ((this._DataFinal != value))
                {
                    this.ValidateProperty("DataFinal", value);
                    this.RaiseDataMemberChanging("DataFinal");
                    this._DataFinal = value;
                    this.RaiseDataMemberChanged("DataFinal");
                }
            }
        }

        /// <summary>
        /// Required, shown with the short date format "d", and filtered on DATA_HORA_CRIACAO.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Hora Criação", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DataHoraCriacao", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public System.DateTime DataHoraCriacao
        {
            get
            {
				return this._DataHoraCriacao;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so assigning the same instant
                // with a different Kind raises nothing.
                if ((this._DataHoraCriacao != value))
                {
                    this.ValidateProperty("DataHoraCriacao", value);
                    this.RaiseDataMemberChanging("DataHoraCriacao");
                    this._DataHoraCriacao = value;
                    this.RaiseDataMemberChanged("DataHoraCriacao");
                }
            }
        }

        /// <summary>
        /// The only date here without IsRequired on its DataMember and without
        /// BeltaroRequiredAttribute. It is also hidden from generated fields.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Hora Proximo Processo", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "DataHoraProximoProcesso", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> DataHoraProximoProcesso
        {
            get
            {
				return this._DataHoraProximoProcesso;
            }
            set
            {
                // Follows the same lifted comparison as DataFinal, so going from a date to null
                // counts as a change.
                if ((this._DataHoraProximoProcesso != value))
                {
                    this.ValidateProperty("DataHoraProximoProcesso", value);
                    this.RaiseDataMemberChanging("DataHoraProximoProcesso");
                    this._DataHoraProximoProcesso = value;
                    this.RaiseDataMemberChanged("DataHoraProximoProcesso");
                }
            }
        }

        /// <summary>
        /// Hidden and excluded as a filter, like DataFinal. Both dates are the parent link and
        /// carry no column map in CreateMetaDataMaps.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Inicial", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DataInicial", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public System.Nullable<System.DateTime> DataInicial
        {
            get
            {
				return this._DataInicial;
            }
            set
            {
                if ((this._DataInicial != value))
                {
                    this.ValidateProperty("DataInicial", value);
                    this.RaiseDataMemberChanging("DataInicial");
                    this._DataInicial = value;
                    this.RaiseDataMemberChanged("DataInicial");
                }
            }
        }

        /// <summary>
        /// Displayed as "Tabela", the same display name IdEtlTipo uses. Its filter reaches the
        /// description through LJ_LX_ETL_TIPO.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DESC_ETL_TIPO]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tabela", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DescEtlTipo", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string DescEtlTipo
        {
            get
            {
				return this._DescEtlTipo;
            }
            set
            {
                if ((this._DescEtlTipo != value))
                {
                    this.ValidateProperty("DescEtlTipo", value);
                    this.RaiseDataMemberChanging("DescEtlTipo");
                    this._DescEtlTipo = value;
                    this.RaiseDataMemberChanged("DescEtlTipo");
                }
            }
        }

        /// <summary>
        /// Connected to CodigoFilial in its metadata and limited to 25 characters. It is displayed
        /// at order 27, after the other generated fields.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoFilial];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.LOJAS_VAREJO.FILIAL]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Filial", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Beltaro.Tools.BeltaroStringLength(25)]
        public string Filial
        {
            get
            {
				return this._Filial;
            }
            set
            {
                if ((this._Filial != value))
                {
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }

        /// <summary>
        /// The [Key] property and marked IsAutomaticSequency. OnAfterAdd assigns it for new rows,
        /// and TemporaryIdEtlArquivo copies it while empty.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Etl Arquivo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdEtlArquivo", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public int IdEtlArquivo
        {
            get
            {
				return this._IdEtlArquivo;
            }
            set
            {
                // Because of the int comparison, reassigning the same key raises no events, even
                // from OnAfterAdd if the random value happened to match.
                if ((this._IdEtlArquivo != value))
                {
                    this.ValidateProperty("IdEtlArquivo", value);
                    this.RaiseDataMemberChanging("IdEtlArquivo");
                    this._IdEtlArquivo = value;
                    this.RaiseDataMemberChanged("IdEtlArquivo");
                }
            }
        }

        /// <summary>
        /// Displayed as "Tabela", like DescEtlTipo. It is filtered on ID_ETL_TIPO.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.ID_ETL_TIPO]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tabela", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdEtlTipo", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public short IdEtlTipo
        {
            get
            {
				return this._IdEtlTipo;
            }
            set
            {
                if ((this._IdEtlTipo != value))
                {
                    this.ValidateProperty("IdEtlTipo", value);
                    this.RaiseDataMemberChanging("IdEtlTipo");
                    this._IdEtlTipo = value;
                    this.RaiseDataMemberChanged("IdEtlTipo");
                }
            }
        }

        /// <summary>
        /// Its KpiName KpiStatus is the type that GetKpiComErrosKPI instantiates. It is excluded as
        /// a filter and has an empty display name.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[KpiStatus];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[2]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "KpiComErros", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public int KpiComErros
        {
            get
            {
				return this._KpiComErros;
            }
            set
            {
                // A change here is what OnPropertyChanged watches for to refresh
                // KpiComErrosKpiInfo.
                if ((this._KpiComErros != value))
                {
                    this.ValidateProperty("KpiComErros", value);
                    this.RaiseDataMemberChanging("KpiComErros");
                    this._KpiComErros = value;
                    this.RaiseDataMemberChanged("KpiComErros");
                }
            }
        }

        /// <summary>
        /// Its filter key goes through LJ_LX_ETL_TIPO to the ORIGEM column.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.ORIGEM]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Origem", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Origem", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public byte Origem
        {
            get
            {
				return this._Origem;
            }
            set
            {
                if ((this._Origem != value))
                {
                    this.ValidateProperty("Origem", value);
                    this.RaiseDataMemberChanging("Origem");
                    this._Origem = value;
                    this.RaiseDataMemberChanged("Origem");
                }
            }
        }

        /// <summary>
        /// Optional, hidden and excluded as a filter. Values longer than 5 characters fail the
        /// BeltaroStringLength rule.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Prefixo Erp Origem", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "PrefixoErpOrigem", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(5)]
        public string PrefixoErpOrigem
        {
            get
            {
				return this._PrefixoErpOrigem;
            }
            set
            {
                if ((this._PrefixoErpOrigem != value))
                {
                    this.ValidateProperty("PrefixoErpOrigem", value);
                    this.RaiseDataMemberChanging("PrefixoErpOrigem");
                    this._PrefixoErpOrigem = value;
                    this.RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }

        /// <summary>
        /// The only property marked IsEditable and shown as a ComboBox over DmvStatusProcessamento.
        /// It is also the only one whose BeltaroRequiredAttribute uses ForceAlways = true.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[DmvStatusProcessamento];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.PROCESSADO]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Processado", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Processado", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = true)]
        public short Processado
        {
            get
            {
				return this._Processado;
            }
            set
            {
                if ((this._Processado != value))
                {
                    this.ValidateProperty("Processado", value);
                    this.RaiseDataMemberChanging("Processado");
                    this._Processado = value;
                    this.RaiseDataMemberChanged("Processado");
                }
            }
        }

        /// <summary>
        /// Optional and limited to 10 characters.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.VERSAO]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Versao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Versao", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(10)]
        public string Versao
        {
            get
            {
				return this._Versao;
            }
            set
            {
                if ((this._Versao != value))
                {
                    this.ValidateProperty("Versao", value);
                    this.RaiseDataMemberChanging("Versao");
                    this._Versao = value;
                    this.RaiseDataMemberChanged("Versao");
                }
            }
        }

        /// <summary>
        /// Shown as an EditBox and hidden from generated fields. It is required.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.XML_ARQUIVO]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Xml Arquivo", Description = "", Order = 8, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "XmlArquivo", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string XmlArquivo
        {
            get
            {
				return this._XmlArquivo;
            }
            set
            {
                if ((this._XmlArquivo != value))
                {
                    this.ValidateProperty("XmlArquivo", value);
                    this.RaiseDataMemberChanging("XmlArquivo");
                    this._XmlArquivo = value;
                    this.RaiseDataMemberChanged("XmlArquivo");
                }
            }
        }

        /// <summary>
        /// Its KpiRelatedAttribute names KpiComErros, the value this text is derived from. It is
        /// rendered as a KpiBox.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[KpiComErros];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[KpiBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "KpiComErrosKpiInfo", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string KpiComErrosKpiInfo
        {
            get
            {
				return this._KpiComErrosKpiInfo;
            }
            set
            {
                // If this change reaches OnPropertyChanged, the name KpiComErrosKpiInfo does not
                // match ",KpiComErros,", so writing the KPI text does not start another
                // recalculation.
                if ((this._KpiComErrosKpiInfo != value))
                {
                    this.ValidateProperty("KpiComErrosKpiInfo", value);
                    this.RaiseDataMemberChanging("KpiComErrosKpiInfo");
                    this._KpiComErrosKpiInfo = value;
                    this.RaiseDataMemberChanged("KpiComErrosKpiInfo");
                }
            }
        }

        /// <summary>
        /// Serialized as EntityKeyLocalRelation and not shown as a generated field. Unlike the data
        /// members, it has no validation and raises no change events.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Etl Arquivo (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        public int TemporaryIdEtlArquivo
        {
            get
            {
                // When ObjectExtension.IsNullOrEmpty reports the field as empty, the getter copies
                // whatever IdEtlArquivo holds at that moment. A read after OnAfterAdd therefore
                // returns the new key.
                if ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._TemporaryIdEtlArquivo) == true))
                {
                    this._TemporaryIdEtlArquivo = this._IdEtlArquivo;
                }
                return this._TemporaryIdEtlArquivo;
            }
            set
            {
                // Stores the value without validation or notification, unlike the data-member
                // properties.
                if ((this._TemporaryIdEtlArquivo != value))
                {
                    this._TemporaryIdEtlArquivo = value;
                }
            }
        }

        #endregion

        #region Accessors - Entity's children

        /// <summary>
        /// Foreign-key association to the monitor through DataInicial and DataFinal on both sides.
        /// It is included in results but ignored by XML and SOAP serialization.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LjEtlMonitorRetaguarda_LjEtlArquivoRetaguarda", "DataInicial,DataFinal", "DataInicial,DataFinal", IsForeignKey = true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "LjEtlMonitorRetaguarda", EmitDefaultValue = true)]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [System.Xml.Serialization.SoapIgnore()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda LjEtlMonitorRetaguarda
        {
            get
            {
                return this._LjEtlMonitorRetaguarda;
            }
            set
            {
                // Compared by reference. The notification goes through RaisePropertyChanged rather
                // than the data-member events, and no validation runs.
                if ((this._LjEtlMonitorRetaguarda != value))
                {
                    this._LjEtlMonitorRetaguarda = value;
                    this.RaisePropertyChanged("LjEtlMonitorRetaguarda");
                }
            }
        }

        /// <summary>
        /// A composition association from IdEtlArquivo to the children's IdEtlArquivo. It is not a
        /// foreign key on this side.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LjEtlArquivoRetaguarda_LjEtlProcessoRetaguarda", "IdEtlArquivo", "IdEtlArquivo", IsForeignKey = false)]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "LjEtlProcessoRetaguardaList", EmitDefaultValue = true)]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [System.Xml.Serialization.SoapIgnore()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        public System.Collections.Generic.IEnumerable<Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlProcessoRetaguarda> LjEtlProcessoRetaguardaList
        {
            get
            {
                // Never returns null: an unset list is replaced on first read with an empty List,
                // which lets AdjustHierarchyForSaving call Count safely.
                if ((this._LjEtlProcessoRetaguardaList == null))
                {
                    this._LjEtlProcessoRetaguardaList = new System.Collections.Generic.List<Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlProcessoRetaguarda>();
                }
                return this._LjEtlProcessoRetaguardaList;
            }
            set
            {
                // Compared by reference. Assigning a different collection with the same rows still
                // raises the notification, while changing the contents of the current list raises
                // none.
                if ((this._LjEtlProcessoRetaguardaList != value))
                {
                    this._LjEtlProcessoRetaguardaList = value;
                    this.RaisePropertyChanged("LjEtlProcessoRetaguardaList");
                }
            }
        }

        #endregion

        #endregion

        #endregion

        #region Entity Framework Methods

        /// <summary>
        /// Starts from the base maps and reuses the entry for ETL.LJ_ETL_ARQUIVO if one exists.
        /// Otherwise it adds an entry bound to SolsaDex.EDM.LJ_ETL_ARQUIVO with CheckExistence
        /// false. It then appends one property map per column listed below.
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            Beltaro.Data.EdmEntityMetaData MetaData;
            List<Beltaro.Data.EdmEntityMetaData> Result = base.CreateMetaDataMaps();

            // FirstOrDefault yields null when the base returned no entry for this set name, and
            // the next branch handles that case.
            MetaData = Result.Where(e => e.QualifiedEntitySetName == "ETL.LJ_ETL_ARQUIVO").FirstOrDefault();
            if (MetaData == null)
            {
                MetaData = new Beltaro.Data.EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(SolsaDex.EDM.LJ_ETL_ARQUIVO),
                    QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO"
                };
                // Added to Result before the property maps are filled, so the maps below land in
                // the returned list either way.
                Result.Add(MetaData);
            }



            //Properties
            MetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Versao", Target = "VERSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
            MetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Processado", Target = "PROCESSADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
            MetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdEtlTipo", Target = "ID_ETL_TIPO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
            MetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "XmlArquivo", Target = "XML_ARQUIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
            // The only map flagged IsKey, matching the [Key] attribute on IdEtlArquivo.
            MetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdEtlArquivo", Target = "ID_ETL_ARQUIVO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
            MetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
            MetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DataHoraCriacao", Target = "DATA_HORA_CRIACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
            MetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "PrefixoErpOrigem", Target = "PREFIXO_ERP_ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
            MetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DataHoraProximoProcesso", Target = "DATA_HORA_PROXIMO_PROCESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });

            // Properties without a map here, such as DataInicial, DataFinal, Filial, DescEtlTipo,
            // Origem and the KPI fields, are not tied to columns by this override.
            return Result;
        }

        #endregion

        #region Specific Methods

        /// <summary>
        /// Refreshes the shared KpiStatus through KpiManager, then returns the description of the
        /// range that contains KpiComErros. It returns an empty string when no range contains the
        /// value.
        /// </summary>
        public string GetKpiForKpiComErros()
        {
            // The refresh runs on every call, so the lookup uses the ranges as they stand at that
            // moment rather than as they were when the KpiStatus was created.
            Beltaro.Business.Tools.KpiManager.UpdateKpiInfo(GetKpiComErrosKPI());
            var kpiRangeItem = GetKpiComErrosKPI().GetRangeByValue(this.KpiComErros);

            // A null range means KpiComErros lies outside every defined range, and the method
            // falls through to the empty string.
            if (!Beltaro.Tools.ObjectExtension.IsNull(kpiRangeItem))
                return kpiRangeItem.Description;

            return string.Empty;
        }

        /// <summary>
        /// Stores the text through the KpiComErrosKpiInfo setter, so its validation and change
        /// events fire only when the description actually changes.
        /// </summary>
        public void CalculateKpiComErrosKpiInfo()
        {
            this.KpiComErrosKpiInfo = GetKpiForKpiComErros();
        }

        /// <summary>
        /// Lets the base handle the notification first, then reacts only to KpiComErros.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            //(KPI) Property that is the KPI information on the inherited property KpiRelatedAttribute;
            if ((",KpiComErros,".IndexOf("," + e.PropertyName + ",") >= 0))
            {
                // The comma-wrapped IndexOf matches only the exact name. KpiComErros gives
                // ",KpiComErros," and is found. KpiComErrosKpiInfo gives ",KpiComErrosKpiInfo,"
                // and is not, so writing the KPI text here does not recurse. A null name gives
                // ",," and is not found either.
                this.CalculateKpiComErrosKpiInfo();
            }
        }

        /// <summary>
        /// Assigns through the IdEtlArquivo setter, so validation and change events fire and any
        /// earlier key is replaced. TemporaryIdEtlArquivo, if still empty, copies this value on its
        /// next read.
        /// </summary>
        public void OnAfterAdd()
        {
            // Gives a new file a key taken from the first four bytes of a fresh Guid, with the
            // sign bit masked off so the key is not negative. It is not drawn from a sequence,
            // so two files are not guaranteed distinct keys.
            this.IdEtlArquivo = System.BitConverter.ToInt32(System.Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {
        }

        #endregion

        #region Specific Properties

        /// <summary>
        /// Returns null and is excluded from both XML and data-contract serialization.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        #endregion

        #region StateRules Accessors

        /// <summary>
        /// Like every StateRule accessor below, it is excluded from XML and data-contract
        /// serialization. It raises PropertyChanged with its own name only when a different rule
        /// object is assigned.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return this._CodigoFilialStateRule;
            }
            set
            {
                if ((this._CodigoFilialStateRule != value))
                {
                    this._CodigoFilialStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the DataFinal column. Its reference comparison means that replacing a rule with
        /// an equal but distinct object still notifies.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataFinalStateRule
        {
            get
            {
                return this._DataFinalStateRule;
            }
            set
            {
                if ((this._DataFinalStateRule != value))
                {
                    this._DataFinalStateRule = value;
                    this.RaisePropertyChanged("DataFinalStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the DataHoraCriacao column. Changing it does not touch the data value or its
        /// validation.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataHoraCriacaoStateRule
        {
            get
            {
                return this._DataHoraCriacaoStateRule;
            }
            set
            {
                if ((this._DataHoraCriacaoStateRule != value))
                {
                    this._DataHoraCriacaoStateRule = value;
                    this.RaisePropertyChanged("DataHoraCriacaoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the DataHoraProximoProcesso column.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataHoraProximoProcessoStateRule
        {
            get
            {
                return this._DataHoraProximoProcessoStateRule;
            }
            set
            {
                if ((this._DataHoraProximoProcessoStateRule != value))
                {
                    this._DataHoraProximoProcessoStateRule = value;
                    this.RaisePropertyChanged("DataHoraProximoProcessoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the DataInicial column.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataInicialStateRule
        {
            get
            {
                return this._DataInicialStateRule;
            }
            set
            {
                if ((this._DataInicialStateRule != value))
                {
                    this._DataInicialStateRule = value;
                    this.RaisePropertyChanged("DataInicialStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the DescEtlTipo column.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DescEtlTipoStateRule
        {
            get
            {
                return this._DescEtlTipoStateRule;
            }
            set
            {
                if ((this._DescEtlTipoStateRule != value))
                {
                    this._DescEtlTipoStateRule = value;
                    this.RaisePropertyChanged("DescEtlTipoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Filial column.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule FilialStateRule
        {
            get
            {
                return this._FilialStateRule;
            }
            set
            {
                if ((this._FilialStateRule != value))
                {
                    this._FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the key column. It is notified under the name IdEtlArquivoStateRule, so it does
        /// not collide with the key's own change events.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule IdEtlArquivoStateRule
        {
            get
            {
                return this._IdEtlArquivoStateRule;
            }
            set
            {
                if ((this._IdEtlArquivoStateRule != value))
                {
                    this._IdEtlArquivoStateRule = value;
                    this.RaisePropertyChanged("IdEtlArquivoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the IdEtlTipo column.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule IdEtlTipoStateRule
        {
            get
            {
                return this._IdEtlTipoStateRule;
            }
            set
            {
                if ((this._IdEtlTipoStateRule != value))
                {
                    this._IdEtlTipoStateRule = value;
                    this.RaisePropertyChanged("IdEtlTipoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the KpiComErros column. Its name ends in StateRule, so the comma match in
        /// OnPropertyChanged does not treat it as a KpiComErros change.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule KpiComErrosStateRule
        {
            get
            {
                return this._KpiComErrosStateRule;
            }
            set
            {
                if ((this._KpiComErrosStateRule != value))
                {
                    this._KpiComErrosStateRule = value;
                    this.RaisePropertyChanged("KpiComErrosStateRule");
                }
            }
        }

        /// <summary>
        /// Creates the KpiStatus on the first call and returns that same static instance
        /// afterwards. The instance handed to KpiManager.UpdateKpiInfo in GetKpiForKpiComErros is
        /// therefore shared by every entity.
        /// </summary>
        public static Beltaro.Tools.KpiInfo GetKpiComErrosKPI()
        {
            if ((_KpiComErrosKPI == null))
            {
                _KpiComErrosKPI = new Beltaro.POS9502.BO.KPIs.KpiStatus();
            }
            return _KpiComErrosKPI;
        }

        /// <summary>
        /// Rule for the Origem column.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule OrigemStateRule
        {
            get
            {
                return this._OrigemStateRule;
            }
            set
            {
                if ((this._OrigemStateRule != value))
                {
                    this._OrigemStateRule = value;
                    this.RaisePropertyChanged("OrigemStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the PrefixoErpOrigem column.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule PrefixoErpOrigemStateRule
        {
            get
            {
                return this._PrefixoErpOrigemStateRule;
            }
            set
            {
                if ((this._PrefixoErpOrigemStateRule != value))
                {
                    this._PrefixoErpOrigemStateRule = value;
                    this.RaisePropertyChanged("PrefixoErpOrigemStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Processado column, the one property marked editable.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ProcessadoStateRule
        {
            get
            {
                return this._ProcessadoStateRule;
            }
            set
            {
                if ((this._ProcessadoStateRule != value))
                {
                    this._ProcessadoStateRule = value;
                    this.RaisePropertyChanged("ProcessadoStateRule");
                }
            }
        }

        /// <summary>
        /// Returns the string pairs of the DmvStatusProcessamento domain named in Processado's
        /// metadata. The domain is asked again on each call, and nothing is cached here.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetProcessadoValues()
        {
            return Beltaro.POS9502.BO.Domains.DmvStatusProcessamento.GetValues();
        }

        /// <summary>
        /// Rule for the Versao column.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule VersaoStateRule
        {
            get
            {
                return this._VersaoStateRule;
            }
            set
            {
                if ((this._VersaoStateRule != value))
                {
                    this._VersaoStateRule = value;
                    this.RaisePropertyChanged("VersaoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the XmlArquivo column.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule XmlArquivoStateRule
        {
            get
            {
                return this._XmlArquivoStateRule;
            }
            set
            {
                if ((this._XmlArquivoStateRule != value))
                {
                    this._XmlArquivoStateRule = value;
                    this.RaisePropertyChanged("XmlArquivoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the KpiComErrosKpiInfo column.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule KpiComErrosKpiInfoStateRule
        {
            get
            {
                return this._KpiComErrosKpiInfoStateRule;
            }
            set
            {
                if ((this._KpiComErrosKpiInfoStateRule != value))
                {
                    this._KpiComErrosKpiInfoStateRule = value;
                    this.RaisePropertyChanged("KpiComErrosKpiInfoStateRule");
                }
            }
        }

        /// <summary>
        /// Created on first read and then reused. Because there is no setter, callers change the
        /// per-column rules inside it rather than replacing the holder.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public LjEtlProcessoRetaguardaVisualStateRule LjEtlProcessoRetaguardaListStateRule
        {
            get
            {
                if ((this._LjEtlProcessoRetaguardaListStateRule == null))
                {
                    this._LjEtlProcessoRetaguardaListStateRule = new LjEtlProcessoRetaguardaVisualStateRule();
                }
                return this._LjEtlProcessoRetaguardaListStateRule;
            }
        }
        /// <summary>
        /// Groups the visual state rules for the child LjEtlProcessoRetaguarda rows: All plus one
        /// rule per child column. Each rule raises PropertyChanged under its own name, so a view
        /// can react to a single column.
        /// </summary>
        public class LjEtlProcessoRetaguardaVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            #region Fields

            /// <summary>
            /// Rule covering the child rows as a whole, alongside the per-column rules.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _All;

            /// <summary>
            /// Rule for the child CodRetorno column.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _CodRetorno;

            /// <summary>
            /// Rule for the child CriticaProcesso column.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _CriticaProcesso;

            /// <summary>
            /// Rule for the child DataHoraProcesso column.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _DataHoraProcesso;

            /// <summary>
            /// Rule for the child's IdEtlArquivo column. It is a VisualStateRule, not the key value
            /// of the same name on the outer entity.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _IdEtlArquivo;

            /// <summary>
            /// Rule for the child IdEtlProcesso column.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _IdEtlProcesso;

            #endregion

            #region Methods

            /// <summary>
            /// Raised by every setter below when a different rule object is assigned.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Virtual so a subclass can intercept notifications. The null check means that raising
            /// the event with no subscribers does nothing.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                if ((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Wraps the name in PropertyChangedEventArgs and routes it through the virtual
            /// OnPropertyChanged.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            #endregion

            #region StateRules Accessors

            /// <summary>
            /// Rule for all child columns. It is notified as "All" when a different object is
            /// assigned.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            /// <summary>
            /// Notified as "CodRetorno" when a different rule object is assigned.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule CodRetorno
            {
                get
                {
                    return this._CodRetorno;
                }
                set
                {
                    if ((this._CodRetorno != value))
                    {
                        this._CodRetorno = value;
                        this.RaisePropertyChanged("CodRetorno");
                    }
                }
            }

            /// <summary>
            /// Notified as "CriticaProcesso" when a different rule object is assigned.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule CriticaProcesso
            {
                get
                {
                    return this._CriticaProcesso;
                }
                set
                {
                    if ((this._CriticaProcesso != value))
                    {
                        this._CriticaProcesso = value;
                        this.RaisePropertyChanged("CriticaProcesso");
                    }
                }
            }

            /// <summary>
            /// Notified as "DataHoraProcesso" when a different rule object is assigned.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule DataHoraProcesso
            {
                get
                {
                    return this._DataHoraProcesso;
                }
                set
                {
                    if ((this._DataHoraProcesso != value))
                    {
                        this._DataHoraProcesso = value;
                        this.RaisePropertyChanged("DataHoraProcesso");
                    }
                }
            }

            /// <summary>
            /// Notified as "IdEtlArquivo" within this nested object. That event is separate from
            /// the outer entity's data-member events.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule IdEtlArquivo
            {
                get
                {
                    return this._IdEtlArquivo;
                }
                set
                {
                    if ((this._IdEtlArquivo != value))
                    {
                        this._IdEtlArquivo = value;
                        this.RaisePropertyChanged("IdEtlArquivo");
                    }
                }
            }

            /// <summary>
            /// Notified as "IdEtlProcesso" when a different rule object is assigned.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule IdEtlProcesso
            {
                get
                {
                    return this._IdEtlProcesso;
                }
                set
                {
                    if ((this._IdEtlProcesso != value))
                    {
                        this._IdEtlProcesso = value;
                        this.RaisePropertyChanged("IdEtlProcesso");
                    }
                }
            }

            #endregion
        }

        #endregion
    }
}
