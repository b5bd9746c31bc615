/*
 * Defines LjEtlArquivo, a serializable data-contract entity for one row of LJ_ETL_ARQUIVO together
 * with its composed list of LjEtlProcesso runs. Its scalar properties share one change-tracking
 * setter pattern, and CreateMetaDataMaps ties them to EDM columns and to the LJ_LX_ETL_TIPO lookup
 * through IdEtlTipo. Hooks that take an LjEtlArquivosDomainService drive the side effects.
 * OnSavingChanges posts a reprocess request over HTTP when IdMsgEnsemble is set, OnSavedChanges
 * deletes the child runs and decrements LjEtlEstatistica counters, and OnDeleting hands the key to
 * a service. AdjustHierarchyForSaving rebuilds parent and child links inside a ChangeSet, and the
 * nested LjEtlProcessoVisualStateRule carries per-column UI state for the runs.
 */
namespace Beltaro.POS9502.BO.LjEtlArquivos
{
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using d = System.ComponentModel.DataAnnotations;
    using i = System.ComponentModel;
    using Beltaro.Tools;
    using System.Xml.Xsl;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using SolsaDex.EDM;
    using Beltaro.POS9502.BO;
    using Beltaro.Business.Tools;
    using System.ComponentModel;
    using System.Threading;
    using System.Net.Http;
  
    /// <summary>
    /// Entity keyed by IdEtlArquivo. Its attributes publish it as not updatable through the view
    /// and describe a parent-and-runs composition whose details load on demand, which is why
    /// FillDetails and AdjustHierarchyForSaving exist to populate and wire LjEtlProcessoList.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO", IsUpdatable = false, EdmName = "SolsaDex.EDM.ETL")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[LjEtlArquivo];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEtlArquivo,LjEtlArquivo.LjEtlProcesso];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdEtlArquivo];ReadOnly[false];Entities[LJ_ETL_ARQUIVO:IdEtlArquivo];SubQueryInfo[];EdmEntityName[LJ_ETL_ARQUIVO];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjEtlArquivo")]
    public class LjEtlArquivo : Entity
    {
        /// <summary>
        /// Populates LjEtlProcessoList for this file only. The optional serialized search goes to
        /// the service unchanged, and the result is narrowed to runs whose IdEtlArquivo equals this
        /// key. That result replaces whatever list was held before.
        /// </summary>
        public virtual void FillDetails(LjEtlArquivosDomainService context, string serializedEntitySearch = null)
        {
            // ToArray materializes the filtered runs once, so later enumeration of the list does
            // not run the query again.
            this.LjEtlProcessoList = context.GetLjEtlProcessoByEntitySearchNoAssociations(serializedEntitySearch).Where (r => r.IdEtlArquivo == this.IdEtlArquivo).ToArray();
        }

        /// <summary>
        /// This method can be used to adjust the composition hierarchy
        /// You may change the associations here
        /// </summary>
        /// <param name="entity">The entity being saved</param>
        /// <param name="changeSet">The current changeset</param>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Returns true only when it actually rebuilt the links; in every other case the change
            // set and this entity are left untouched and false is returned.
            bool ret = false;
            // Selects run entries that arrived detached. Each one must be a LjEtlProcesso with no
            // parent reference, no current or original associations, and a foreign key equal to
            // this file's key. Runs already linked, or belonging to another file, are skipped so
            // they are never wired twice.
            var LjEtlProcessoEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjEtlProcesso && ((LjEtlProcesso)e.Entity).LjEtlArquivo == null && e.Associations == null && e.OriginalAssociations == null && ((LjEtlProcesso)e.Entity).IdEtlArquivo == this.IdEtlArquivo).ToList();
                    // Rebuilds only when such runs exist and this file holds none yet. The
                    // LjEtlProcessoList getter creates an empty list on first read, so the Count
                    // check works on a fresh entity. If the file already holds even one run, the
                    // detached entries are left alone.
                    if (LjEtlProcessoEntries.Count > 0 && this.LjEtlProcessoList.Count() == 0)
                    {
                        // The detached runs become this file's list, in the order they appear in
                        // the change set.
                        this.LjEtlProcessoList = LjEtlProcessoEntries.Select(e => ((LjEtlProcesso)e.Entity)).ToList();

                        // Collects the change-set positions of the runs for the parent's side of
                        // the association.
                        var myChanges = new List<int>();
                        // Position of this file's own entry, which each child association points
                        // back to. Example: with the parent at index 0 and runs at indexes 2 and
                        // 5, each run gets LjEtlArquivo -> [0] and the parent gets
                        // LjEtlProcessoList -> [2, 5].
                        int myPosition = changeSet.ChangeSetEntries.IndexOf(entity);
                        foreach (var entry in LjEtlProcessoEntries)
                        {
                            // IndexOf searches the same ChangeSetEntries list used for the parent,
                            // so child and parent indexes refer to one numbering.
                            myChanges.Add(changeSet.ChangeSetEntries.IndexOf(entry));
                            ((LjEtlProcesso)entry.Entity).LjEtlArquivo = this;
                            // A new dictionary is safe to create here because the filter only
                            // admitted entries whose Associations were null.
                            entry.Associations = new Dictionary<string, int[]>();
                            entry.Associations.Add("LjEtlArquivo", new int[] { myPosition });
                        }
                        ret = true;

                        // The parent may already carry other associations, so a dictionary is
                        // created only when none exists. Dictionary.Add throws if a
                        // LjEtlProcessoList key is already present, so the parent entry must not
                        // carry one before this call.
                        if (entity.Associations == null)
                        {
                            entity.Associations = new Dictionary<string, int[]>();
                        }
                        entity.Associations.Add("LjEtlProcessoList", myChanges.ToArray());
                    }
                    return ret;
        }

        /// <summary>
        /// Year part of the creation timestamp; its publication key reads Year of
        /// DATA_HORA_CRIACAO. OnSavedChanges combines it with MesCriacao and DataCriacao to rebuild
        /// the statistics date.
        /// </summary>
        private int _AnoCriacao;

        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[Year(LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO)]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="@Year[LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO]")]
        [DataMember(IsRequired = true, Name = "AnoCriacao", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), XmlAttribute, RoundtripOriginal]
        public int AnoCriacao
        {
            get
            {
                return this._AnoCriacao;
            }
            set
            {
                // Every scalar setter follows the same order: an equal value is ignored; otherwise
                // the value is validated, the Changing notice is raised, the field is written and
                // the Changed notice is raised. Because validation comes first, the field keeps
                // its old value if ValidateProperty throws.
                if (this._AnoCriacao != value)
                {
                    this.ValidateProperty("AnoCriacao", value);
                    this.RaiseDataMemberChanging("AnoCriacao");
                    this._AnoCriacao = value;
                    this.RaiseDataMemberChanged("AnoCriacao");
                }
            }
        }
        
        /// <summary>
        /// Branch code backed by CODIGO_FILIAL_FK. OnSavedChanges matches it, together with
        /// IdEtlTipo and the creation date, to find the LjEtlEstatistica row to adjust.
        /// </summary>
        private string _CodigoFilial;

        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.CODIGO_FILIAL_FK]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_ARQUIVO.CODIGO_FILIAL_FK")]
        [DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true), Display(Name = "Código Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null), XmlAttribute, RoundtripOriginal]
        public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                if (this._CodigoFilial != value)
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        
        /// <summary>
        /// Holds the day of month of DATA_HORA_CRIACAO, per its publication key, and is the day
        /// argument when OnSavedChanges builds the statistics date.
        /// </summary>
        private int _DataCriacao;

        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[Day(LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO)]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="@Day[LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO]")]
        [DataMember(IsRequired = true, Name = "DataCriacao", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true), Display(Name = "Data Criacao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), XmlAttribute, RoundtripOriginal]
        public int DataCriacao
        {
            get
            {
                return this._DataCriacao;
            }
            set
            {
                if (this._DataCriacao != value)
                {
                    this.ValidateProperty("DataCriacao", value);
                    this.RaiseDataMemberChanging("DataCriacao");
                    this._DataCriacao = value;
                    this.RaiseDataMemberChanged("DataCriacao");
                }
            }
        }
        
        /// <summary>
        /// Full creation timestamp mapped to DATA_HORA_CRIACAO. The three calendar properties are
        /// its year, month and day projections, and CreateMetaDataMaps maps none of them to a
        /// column.
        /// </summary>
        private System.DateTime _DataHoraCriacao;

        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO")]
        [DataMember(IsRequired = true, Name = "DataHoraCriacao", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true), Display(Name = "Data Hora Criação", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null), XmlAttribute, RoundtripOriginal]
        public System.DateTime DataHoraCriacao
        {
            get
            {
                return this._DataHoraCriacao;
            }
            set
            {
                if (this._DataHoraCriacao != value)
                {
                    this.ValidateProperty("DataHoraCriacao", value);
                    this.RaiseDataMemberChanging("DataHoraCriacao");
                    this._DataHoraCriacao = value;
                    this.RaiseDataMemberChanged("DataHoraCriacao");
                }
            }
        }
        
        /// <summary>
        /// Optional next-run timestamp mapped to DATA_HORA_PROXIMO_PROCESSO; unlike the creation
        /// timestamp, it is not required and may be null.
        /// </summary>
        private System.Nullable<System.DateTime> _DataHoraProximoProcesso;

        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO")]
        [DataMember(Name = "DataHoraProximoProcesso", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true), Display(Name = "Data Hora Proximo Processo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null), XmlAttribute, RoundtripOriginal]
        public System.Nullable<System.DateTime> DataHoraProximoProcesso
        {
            get
            {
                return this._DataHoraProximoProcesso;
            }
            set
            {
                // Nullable comparison: a change is detected when exactly one side is null, or when
                // both hold values that differ. Example: null to null, or one time to the same
                // time, does nothing; null to any time, or a time to null, raises the
                // notifications.
                if (this._DataHoraProximoProcesso.HasValue != value.HasValue ||
                    (this._DataHoraProximoProcesso.HasValue && this._DataHoraProximoProcesso.GetValueOrDefault() != value.GetValueOrDefault()))
                {
                    this.ValidateProperty("DataHoraProximoProcesso", value);
                    this.RaiseDataMemberChanging("DataHoraProximoProcesso");
                    this._DataHoraProximoProcesso = value;
                    this.RaiseDataMemberChanged("DataHoraProximoProcesso");
                }
            }
        }
        
        /// <summary>
        /// Description of the file type, reached through the LJ_LX_ETL_TIPO relation rather than a
        /// column of this table, and limited to 40 characters. CreateMetaDataMaps gives it no
        /// entry.
        /// </summary>
        private string _DescEtlTipo;

        [FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DESC_ETL_TIPO]")]
        [BeltaroStringLength(40)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DESC_ETL_TIPO")]
        [DataMember(IsRequired = true, Name = "DescEtlTipo", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true), Display(Name = "Tipo Arquivo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null), XmlAttribute, RoundtripOriginal]
        public string DescEtlTipo
        {
            get
            {
                return this._DescEtlTipo;
            }
            set
            {
                if (this._DescEtlTipo != value)
                {
                    this.ValidateProperty("DescEtlTipo", value);
                    this.RaiseDataMemberChanging("DescEtlTipo");
                    this._DescEtlTipo = value;
                    this.RaiseDataMemberChanged("DescEtlTipo");
                }
            }
        }
        
        /// <summary>
        /// Primary key, marked as automatically sequenced. OnAfterAdd assigns a provisional value,
        /// and FillDetails, AdjustHierarchyForSaving and OnSavedChanges all use it to find this
        /// file's runs.
        /// </summary>
        private int _IdEtlArquivo;

        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO")]
        [DataMember(IsRequired = true, Name = "IdEtlArquivo", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true), Display(Name = "Id Etl Arquivo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null), XmlAttribute, RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Key]
        public int IdEtlArquivo
        {
            get
            {
                return this._IdEtlArquivo;
            }
            set
            {
                if (this._IdEtlArquivo != value)
                {
                    this.ValidateProperty("IdEtlArquivo", value);
                    this.RaiseDataMemberChanging("IdEtlArquivo");
                    this._IdEtlArquivo = value;
                    this.RaiseDataMemberChanged("IdEtlArquivo");
                }
            }
        }
        
        /// <summary>
        /// Foreign key to LJ_LX_ETL_TIPO, mapped with IsFK in CreateMetaDataMaps. It also selects
        /// the LjEtlEstatistica row in OnSavedChanges.
        /// </summary>
        private short _IdEtlTipo;

        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.ID_ETL_TIPO]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.ID_ETL_TIPO")]
        [DataMember(IsRequired = true, Name = "IdEtlTipo", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true), Display(Name = "Id Etl Tipo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null), XmlAttribute, RoundtripOriginal]
        public short IdEtlTipo
        {
            get
            {
                return this._IdEtlTipo;
            }
            set
            {
                if (this._IdEtlTipo != value)
                {
                    this.ValidateProperty("IdEtlTipo", value);
                    this.RaiseDataMemberChanging("IdEtlTipo");
                    this._IdEtlTipo = value;
                    this.RaiseDataMemberChanged("IdEtlTipo");
                }
            }
        }
        
        /// <summary>
        /// Optional message id. When it is set, OnSavingChanges sends it as IdEnsemble in a
        /// reprocess request before the save proceeds.
        /// </summary>
        private System.Nullable<int> _IdMsgEnsemble;

        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.ID_MSG_ENSEMBLE]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_ARQUIVO.ID_MSG_ENSEMBLE")]
        [DataMember(Name = "IdMsgEnsemble", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true), Display(Name = "Id Msg Ensemble", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null), XmlAttribute, RoundtripOriginal]
        public System.Nullable<int> IdMsgEnsemble
        {
            get
            {
                return this._IdMsgEnsemble;
            }
            set
            {
                // Checks both the value and HasValue, so switching between null and 0 still counts
                // as a change even though GetValueOrDefault gives 0 on both sides.
                if ((((this._IdMsgEnsemble.GetValueOrDefault() != value.GetValueOrDefault())) || (this._IdMsgEnsemble.HasValue != value.HasValue)))
                {
                    this.ValidateProperty("IdMsgEnsemble", value);
                    this.RaiseDataMemberChanging("IdMsgEnsemble");
                    this._IdMsgEnsemble = value;
                    this.RaiseDataMemberChanged("IdMsgEnsemble");
                }
            }
        }
        
        /// <summary>
        /// Month part of the creation timestamp, read as Month of DATA_HORA_CRIACAO. It is the
        /// month argument of the statistics date in OnSavedChanges.
        /// </summary>
        private int _MesCriacao;

        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[Month(LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO)]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="@Month[LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO]")]
        [DataMember(IsRequired = true, Name = "MesCriacao", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), XmlAttribute, RoundtripOriginal]
        public int MesCriacao
        {
            get
            {
                return this._MesCriacao;
            }
            set
            {
                if (this._MesCriacao != value)
                {
                    this.ValidateProperty("MesCriacao", value);
                    this.RaiseDataMemberChanging("MesCriacao");
                    this._MesCriacao = value;
                    this.RaiseDataMemberChanged("MesCriacao");
                }
            }
        }
        
        /// <summary>
        /// Origin code reached through the LJ_LX_ETL_TIPO relation. It is a byte, so it holds 0 to
        /// 255, and CreateMetaDataMaps does not map it to a column of this table.
        /// </summary>
        private byte _Origem;

        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.ORIGEM]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.ORIGEM")]
        [DataMember(IsRequired = true, Name = "Origem", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true), Display(Name = "Origem", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null), XmlAttribute, RoundtripOriginal]
        public byte Origem
        {
            get
            {
                return this._Origem;
            }
            set
            {
                if (this._Origem != value)
                {
                    this.ValidateProperty("Origem", value);
                    this.RaiseDataMemberChanging("Origem");
                    this._Origem = value;
                    this.RaiseDataMemberChanged("Origem");
                }
            }
        }

        private string _PrefixoErpOrigem;

        [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM]")]
        [BeltaroStringLength(5)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM")]
        [DataMember(IsRequired = true, Name = "PrefixoErpOrigem", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true), Display(Name = "Prefixo Erp Origem", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null), XmlAttribute, RoundtripOriginal]
        public string PrefixoErpOrigem
        {
            get
            {
                return this._PrefixoErpOrigem;
            }
            set
            {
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
        /// Processing status, the only property whose FunctionalPoint marks it editable and whose
        /// required check is forced. Its options come from DmvStatusProcessamento through
        /// GetProcessadoValues, and a value of 1 on update is what triggers the cleanup in
        /// OnSavedChanges.
        /// </summary>
        private short _Processado;

        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[DmvStatusProcessamento];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.PROCESSADO]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_ARQUIVO.PROCESSADO")]
        [DataMember(IsRequired = true, Name = "Processado", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true), Display(Name = "Processado", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null), XmlAttribute, RoundtripOriginal]
        public short Processado
        {
            get
            {
                return this._Processado;
            }
            set
            {
                if (this._Processado != value)
                {
                    this.ValidateProperty("Processado", value);
                    this.RaiseDataMemberChanging("Processado");
                    this._Processado = value;
                    this.RaiseDataMemberChanged("Processado");
                }
            }
        }
        
        private string _Versao;

        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.VERSAO]")]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_ARQUIVO.VERSAO")]
        [DataMember(Name = "Versao", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true), Display(Name = "Versao", Description = "", Order = 9, AutoGenerateField = false, GroupName = "", ResourceType = null), XmlAttribute, RoundtripOriginal]
        public string Versao
        {
            get
            {
                return this._Versao;
            }
            set
            {
                if (this._Versao != value)
                {
                    this.ValidateProperty("Versao", value);
                    this.RaiseDataMemberChanging("Versao");
                    this._Versao = value;
                    this.RaiseDataMemberChanged("Versao");
                }
            }
        }
        
        /// <summary>
        /// Required text payload mapped to XML_ARQUIVO, shown in an edit box. No length attribute
        /// is set on it, unlike the other string columns.
        /// </summary>
        private string _XmlArquivo;

        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.XML_ARQUIVO]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_ARQUIVO.XML_ARQUIVO")]
        [DataMember(IsRequired = true, Name = "XmlArquivo", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true), Display(Name = "Xml Arquivo", Description = "", Order = 10, AutoGenerateField = false, GroupName = "", ResourceType = null), XmlAttribute, RoundtripOriginal]
        public string XmlArquivo
        {
            get
            {
                return this._XmlArquivo;
            }
            set
            {
                if (this._XmlArquivo != value)
                {
                    this.ValidateProperty("XmlArquivo", value);
                    this.RaiseDataMemberChanging("XmlArquivo");
                    this._XmlArquivo = value;
                    this.RaiseDataMemberChanged("XmlArquivo");
                }
            }
        }
        /// <summary>
        /// Client-side key serialized under the name EntityKeyLocalRelation; CreateMetaDataMaps
        /// does not map it to any column.
        /// </summary>
        private int _TemporaryIdEtlArquivo;

        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue =  true)]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name="Id Etl Arquivo (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null), XmlAttribute]
        public int TemporaryIdEtlArquivo
        {
            get
            {
                // While the backing field counts as empty by the IsNullOrEmpty extension, it is
                // seeded from IdEtlArquivo, so the temporary key mirrors the real key until
                // something sets it.
                if (this._TemporaryIdEtlArquivo.IsNullOrEmpty() == true)
                    this._TemporaryIdEtlArquivo = this._IdEtlArquivo;
                return _TemporaryIdEtlArquivo;
            }
            set
            {
                // Stores only a differing value and, unlike the mapped properties, runs no
                // validation and raises no change notification.
                if(value != this._TemporaryIdEtlArquivo)
                    _TemporaryIdEtlArquivo = value;
            }
        }
        
        /// <summary>
        /// Composed child runs joined on IdEtlArquivo on both sides. FillDetails fills the list
        /// from the service, and AdjustHierarchyForSaving fills it from a change set.
        /// </summary>
        [Include]
        [Display(AutoGenerateField=false)]
        [XmlIgnore]
        [ Composition]
        [ Association("FK_LjEtlArquivo_LjEtlProcesso", "IdEtlArquivo", "IdEtlArquivo", IsForeignKey=false)]
        [XmlAttribute, SoapIgnore, DataMember(Name = "LjEtlProcessoList", EmitDefaultValue = true)]
        public IEnumerable<LjEtlProcesso> LjEtlProcessoList
        {
            get
            {
                // An unset list is replaced with an empty List that is kept, so readers never
                // receive null.
                if(this._LjEtlProcessoList == null)
                    this._LjEtlProcessoList = new List<LjEtlProcesso>();                
                return this._LjEtlProcessoList;
            }
            set
            {
                // Compares references, so assigning a different collection with the same items
                // still raises the notice, while assigning the same instance again does not.
                if(this._LjEtlProcessoList != value)
                {
                    this._LjEtlProcessoList = value;
                    RaisePropertyChanged("LjEtlProcessoList");
                }
            }
        }            
        /// <summary>
        /// May hold any IEnumerable, including the array that FillDetails assigns, so code reading
        /// it must not assume a List.
        /// </summary>
        private IEnumerable<LjEtlProcesso> _LjEtlProcessoList;
        /// <summary>
        /// Register here all meta data mapping information for the entities
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData map;
            // Starts from the base class maps and extends them with this entity's columns.
            List<EdmEntityMetaData> metadata = base.CreateMetaDataMaps();

            // Reuses an entry for ETL.LJ_ETL_ARQUIVO if the base list already has one. Otherwise
            // it adds a new entry with CheckExistence off, so the property maps below have a place
            // to go.
            map = metadata.Where(e => e.QualifiedEntitySetName == "ETL.LJ_ETL_ARQUIVO").FirstOrDefault();
            if (map == null)
            {
                map = new EdmEntityMetaData()
                      {
                          CheckExistence = false,
                          EdmEntityType = typeof(LJ_ETL_ARQUIVO),
                          QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO",
                      };
                metadata.Add(map);
            }
	          // Each entry pairs an entity property (Source) with its column (Target) in
	          // ETL.LJ_ETL_ARQUIVO. The year, month and day projections, DescEtlTipo and Origem
	          // get no entry, because their publication keys are computed or reached through the
	          // type lookup.
	          map.PropertiesMap.Add(new EdmEntityPropertydMap()
                                  {
                                      Source = "Versao",
                                      Target = "VERSAO",
                                      IsKey = false,
                                      IsFK = false,
                                      RelationPropertyName="LJ_ETL_ARQUIVO",
                                      QualifiedEntitySetName="ETL.LJ_ETL_ARQUIVO",
                                  });
            
	          map.PropertiesMap.Add(new EdmEntityPropertydMap()
                                  {
                                      Source = "Processado",
                                      Target = "PROCESSADO",
                                      IsKey = false,
                                      IsFK = false,
                                      RelationPropertyName="LJ_ETL_ARQUIVO",
                                      QualifiedEntitySetName="ETL.LJ_ETL_ARQUIVO",
                                  });
            
	          map.PropertiesMap.Add(new EdmEntityPropertydMap()
                                  {
                                      Source = "XmlArquivo",
                                      Target = "XML_ARQUIVO",
                                      IsKey = false,
                                      IsFK = false,
                                      RelationPropertyName="LJ_ETL_ARQUIVO",
                                      QualifiedEntitySetName="ETL.LJ_ETL_ARQUIVO",
                                  });
            
	          // The only entry flagged IsKey, tying IdEtlArquivo to ID_ETL_ARQUIVO.
	          map.PropertiesMap.Add(new EdmEntityPropertydMap()
                                  {
                                      Source = "IdEtlArquivo",
                                      Target = "ID_ETL_ARQUIVO",
                                      TargetKeyName = "",
                                      IsKey = true,
                                      IsFK = false,
                                      RelationPropertyName="LJ_ETL_ARQUIVO",
                                      QualifiedEntitySetName="ETL.LJ_ETL_ARQUIVO",
                                  });
            
	          map.PropertiesMap.Add(new EdmEntityPropertydMap()
                                  {
                                      Source = "IdMsgEnsemble",
                                      Target = "ID_MSG_ENSEMBLE",
                                      IsKey = false,
                                      IsFK = false,
                                      RelationPropertyName="LJ_ETL_ARQUIVO",
                                      QualifiedEntitySetName="ETL.LJ_ETL_ARQUIVO",
                                  });
            
	          map.PropertiesMap.Add(new EdmEntityPropertydMap()
                                  {
                                      Source = "CodigoFilial",
                                      Target = "CODIGO_FILIAL_FK",
                                      IsKey = false,
                                      IsFK = false,
                                      RelationPropertyName="LJ_ETL_ARQUIVO",
                                      QualifiedEntitySetName="ETL.LJ_ETL_ARQUIVO",
                                  });
            
	          map.PropertiesMap.Add(new EdmEntityPropertydMap()
                                  {
                                      Source = "DataHoraCriacao",
                                      Target = "DATA_HORA_CRIACAO",
                                      IsKey = false,
                                      IsFK = false,
                                      RelationPropertyName="LJ_ETL_ARQUIVO",
                                      QualifiedEntitySetName="ETL.LJ_ETL_ARQUIVO",
                                  });
            
	          map.PropertiesMap.Add(new EdmEntityPropertydMap()
                                  {
                                      Source = "PrefixoErpOrigem",
                                      Target = "PREFIXO_ERP_ORIGEM",
                                      IsKey = false,
                                      IsFK = false,
                                      RelationPropertyName="LJ_ETL_ARQUIVO",
                                      QualifiedEntitySetName="ETL.LJ_ETL_ARQUIVO",
                                  });
            
	          map.PropertiesMap.Add(new EdmEntityPropertydMap()
                                  {
                                      Source = "DataHoraProximoProcesso",
                                      Target = "DATA_HORA_PROXIMO_PROCESSO",
                                      IsKey = false,
                                      IsFK = false,
                                      RelationPropertyName="LJ_ETL_ARQUIVO",
                                      QualifiedEntitySetName="ETL.LJ_ETL_ARQUIVO",
                                  });
            
	          // Unlike the others, this entry points at ETL.LJ_LX_ETL_TIPO with IsFK set,
	          // recording IdEtlTipo as the link to the type table rather than as a plain column.
	          map.PropertiesMap.Add(new EdmEntityPropertydMap()
                                  {
                                      Source = "IdEtlTipo",
                                      Target = "ID_ETL_TIPO",
                                      TargetKeyName = "",
                                      IsKey = false,
                                      IsFK = true,
                                      RelationPropertyName="LJ_LX_ETL_TIPO",
                                      QualifiedEntitySetName="ETL.LJ_LX_ETL_TIPO",
                                  });
            // Returns the same list instance it got from the base class, now extended.
            return metadata;
        }

        /// <summary>
        /// Runs after a save when this file was updated with Processado equal to 1, or was deleted.
        /// It removes the file's runs and rolls back their share of the statistics. For each run it
        /// deletes the run, finds the LjEtlEstatistica row for this branch, type and creation date,
        /// and decrements one counter chosen by the run's CodRetorno.
        /// </summary>
        public void OnSavedChanges(LjEtlArquivosDomainService context, ChangeOperation changeOperation)
        {
            // Any other case, such as an insert or an update with another Processado value, does
            // nothing.
            if((this.Processado == 1 && changeOperation == ChangeOperation.Update) || changeOperation == ChangeOperation.Delete)
            {
                try
                {
                    // Rebuilds the statistics date from the stored year, month and day. Parts out
                    // of range, such as a month of 0, make the DateTime constructor throw, and the
                    // catch below handles it.
                    DateTime _DataEstatistica = new DateTime(this.AnoCriacao,this.MesCriacao,this.DataCriacao);

                    // Runs are read again from the service rather than taken from
                    // LjEtlProcessoList, so the cleanup does not depend on FillDetails having been
                    // called.
                    List<LjEtlProcesso> oLjEtlProcesso = context.GetLjEtlProcesso().Where(it => it.IdEtlArquivo == this.IdEtlArquivo).ToList();
                    foreach(LjEtlProcesso itProc in oLjEtlProcesso)
                    {
                        // Each run is deleted and saved on its own before its statistics are
                        // touched.
                        context.AddCustomChanges(itProc, null, ChangeOperation.Delete);
                        context.SaveCustomChanges();

                        // The statistics row is looked up again for each run. When none matches,
                        // the run is still deleted but no counter changes.
                        LjEtlEstatistica ojetlest = context.GetLjEtlEstatistica().Where(it => it.CodigoFilial == this.CodigoFilial && it.IdEtlTipo == this.IdEtlTipo && it.DataEstatistica == _DataEstatistica).FirstOrDefault();
                        if(!ojetlest.IsNullOrEmpty())
                        {
                            // Example: for runs with CodRetorno 0, -1 and -2, the first and third
                            // decrement QtdeProcessada and the second decrements QtdeErro. Any
                            // other code changes neither counter, though the row is still saved as
                            // an update.
                            if(itProc.CodRetorno == 0 || itProc.CodRetorno == -2)
                            {
                                ojetlest.QtdeProcessada--;
                            }                            
                            if(itProc.CodRetorno == -1)
                            {
                                ojetlest.QtdeErro--;
                            }
                            // Saved straight away, so each run's adjustment is persisted before
                            // the next run is handled.
                            context.AddCustomChanges(ojetlest, null, ChangeOperation.Update);
                            context.SaveCustomChanges();
                        }
                    }
                }
                catch(Exception ex)
                {
                    // Any failure in the date, the queries or the saves is rethrown as a
                    // DomainException carrying the original message.
                    throw new DomainException("Não foi possível atualizar a quantidade de registros processados devido ao seguinte erro:" + ex.Message + ex.InnerException ?? "");
                }
            }
        }

        /// <summary>
        /// Runs before a save when IdMsgEnsemble is set. It asks an external HTTP endpoint to
        /// reprocess that message and throws a DomainException if the request fails. It ignores
        /// changeOperation, so inserts, updates and deletes all trigger the request.
        /// </summary>
        public void OnSavingChanges(LjEtlArquivosDomainService context, ChangeOperation changeOperation)
        {
            if (!this.IdMsgEnsemble.IsNullOrEmpty())
            {
                // Declared outside the try so the finally block can dispose the response whether
                // or not an error occurs.
                System.Net.Http.HttpResponseMessage res = null;
                try
                {
                    // The endpoint address comes from the ENSEMBLE_ENDERECO parameter. A missing
                    // or empty value stops here with a DomainException, which the catch below
                    // wraps again.
                    string EnsembleAddress = BeltaroParameters.GetParameter<string>("ENSEMBLE_ENDERECO");
                    if (EnsembleAddress.IsNullOrEmpty())
                        throw new DomainException("Parâmetro com o endereço do Ensemble não encontrado! Verifique!");

                    // The payload carries only the message id; the ?? 0 fallback applies only if
                    // IdMsgEnsemble is null.
                    Beltaro.POS9502.BO.Classes.LjEtlPostReprocess postRequest = new Beltaro.POS9502.BO.Classes.LjEtlPostReprocess()
                    {
                        IdEnsemble = this.IdMsgEnsemble ?? 0,
                    };

                    string resultado = string.Empty;
                    // Creates a fresh client for each call, with redirects and proxy use disabled,
                    // and disposes it at the end of the using block.
                    using (var httpClient = new System.Net.Http.HttpClient(new System.Net.Http.WebRequestHandler() { AllowAutoRedirect = false, UseProxy = false }))
                    {
                        // The same absolute address serves as both base address and POST target,
                        // so the request goes to exactly that URL. new Uri throws for a relative
                        // or malformed value.
                        httpClient.BaseAddress = new Uri(EnsembleAddress);
                        httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/x-www-form-urlencoded"));
                        // Two-minute timeout (0 hours, 2 minutes, 0 seconds). Because .Result
                        // blocks the calling thread, a save can wait up to that long here, and a
                        // timeout surfaces as an exception that the catch handles.
                        httpClient.Timeout = new TimeSpan(0, 2, 0);
                        // The request object is serialized as JSON in the body.
                        res = httpClient.PostAsJsonAsync(EnsembleAddress, postRequest).Result;
                        // On a non-success status, the response body becomes the error text. A
                        // failure with an empty body uses the status code as the error text.
                        if (!res.IsSuccessStatusCode)
                        {
                            resultado = res.Content.ReadAsStringAsync().Result;
                            if (resultado.IsNullOrEmpty())
                                resultado = res.StatusCode.ToString();
                        }
                        // resultado is filled only on a non-success status, so a successful call
                        // never throws here.
                        if (!resultado.IsNullOrEmpty())
                            throw new DomainException("Ocorreu o seguinte erro ao solicitar o reprocessamento da mensagem no Ensemble. \r\n " + resultado);
                    }
                }
                catch (Exception ex)
                {
                    // Every exception, including the DomainExceptions thrown above, is replaced by
                    // a new DomainException built from GetCompleteMessage.
                    throw new DomainException(ex.GetCompleteMessage(null));
                }
                finally
                {
                    // Releases the response even when reading it or the checks above threw.
                    if (res != null)
                        res.Dispose();
                }
            }
        }
        
        /// <summary>
        /// Creates a new LjEtlArquivosDomainService instance, not the one handling the current
        /// request, and passes only this file's key to its OnDeletedChanges.
        /// </summary>
        public void OnDeleting()
        {
            LjEtlArquivosDomainService oDomainService = new LjEtlArquivosDomainService();
            oDomainService.OnDeletedChanges(this.IdEtlArquivo);
        }

        /// <summary>
        /// Example of the masking: if the first four GUID bytes read as -5 (0xFFFFFFFB), the AND
        /// with int.MaxValue clears the sign bit and yields 0x7FFFFFFB, which is 2147483643.
        /// Non-negative values pass through unchanged, so the result lies between 0 and
        /// int.MaxValue.
        /// </summary>
        public void OnAfterAdd()
        {           
            // A new record gets a non-negative id taken from the first four bytes of a fresh GUID,
            // so the client can key the file and its runs before the database assigns anything.
            // Uniqueness is likely but not checked here.
            this.IdEtlArquivo = BitConverter.ToInt32(System.Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// Delete hook that only calls OnDeleting, so both entry points reach the same service
        /// call.
        /// </summary>
        public void OnBeforeDelete()
        {
            this.OnDeleting();
        } 

        /// <summary>
        /// Always returns null, and is excluded from both data-contract and XML serialization.
        /// </summary>
        [ IgnoreDataMember]
        [ XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// The per-field visual state holders that follow each pair a VisualStateRule with the
        /// property of the same prefix. Each is kept out of serialization and raises
        /// PropertyChanged only when a different rule instance is assigned.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _AnoCriacaoStateRule;
        [ IgnoreDataMember]
        [ XmlIgnore]
        public Beltaro.Tools.VisualStateRule AnoCriacaoStateRule
        {
            get
            {
                return this._AnoCriacaoStateRule;
            }

            set
            {
                // Reference comparison: assigning the same rule again raises nothing, while
                // setting null over an existing rule raises the notice.
                if(this._AnoCriacaoStateRule != value)
                {
                    this._AnoCriacaoStateRule = value;
                    RaisePropertyChanged("AnoCriacaoStateRule");
                }
            }
        }
        
        private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
        [ IgnoreDataMember]
        [ XmlIgnore]
        public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return this._CodigoFilialStateRule;
            }

            set
            {
                if(this._CodigoFilialStateRule != value)
                {
                    this._CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        
        private Beltaro.Tools.VisualStateRule _DataCriacaoStateRule;
        [ IgnoreDataMember]
        [ XmlIgnore]
        public Beltaro.Tools.VisualStateRule DataCriacaoStateRule
        {
            get
            {
                return this._DataCriacaoStateRule;
            }

            set
            {
                if(this._DataCriacaoStateRule != value)
                {
                    this._DataCriacaoStateRule = value;
                    RaisePropertyChanged("DataCriacaoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for the creation timestamp. The year, month and day projections carry their own
        /// separate rules, so changing this one does not affect theirs.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataHoraCriacaoStateRule;
        [ IgnoreDataMember]
        [ XmlIgnore]
        public Beltaro.Tools.VisualStateRule DataHoraCriacaoStateRule
        {
            get
            {
                return this._DataHoraCriacaoStateRule;
            }

            set
            {
                if(this._DataHoraCriacaoStateRule != value)
                {
                    this._DataHoraCriacaoStateRule = value;
                    RaisePropertyChanged("DataHoraCriacaoStateRule");
                }
            }
        }
        
        private Beltaro.Tools.VisualStateRule _DataHoraProximoProcessoStateRule;
        [ IgnoreDataMember]
        [ XmlIgnore]
        public Beltaro.Tools.VisualStateRule DataHoraProximoProcessoStateRule
        {
            get
            {
                return this._DataHoraProximoProcessoStateRule;
            }

            set
            {
                if(this._DataHoraProximoProcessoStateRule != value)
                {
                    this._DataHoraProximoProcessoStateRule = value;
                    RaisePropertyChanged("DataHoraProximoProcessoStateRule");
                }
            }
        }
        
        private Beltaro.Tools.VisualStateRule _DescEtlTipoStateRule;
        [ IgnoreDataMember]
        [ XmlIgnore]
        public Beltaro.Tools.VisualStateRule DescEtlTipoStateRule
        {
            get
            {
                return this._DescEtlTipoStateRule;
            }

            set
            {
                if(this._DescEtlTipoStateRule != value)
                {
                    this._DescEtlTipoStateRule = value;
                    RaisePropertyChanged("DescEtlTipoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for the key column. TemporaryIdEtlArquivo has no rule of its own.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _IdEtlArquivoStateRule;
        [ IgnoreDataMember]
        [ XmlIgnore]
        public Beltaro.Tools.VisualStateRule IdEtlArquivoStateRule
        {
            get
            {
                return this._IdEtlArquivoStateRule;
            }

            set
            {
                if(this._IdEtlArquivoStateRule != value)
                {
                    this._IdEtlArquivoStateRule = value;
                    RaisePropertyChanged("IdEtlArquivoStateRule");
                }
            }
        }
        
        private Beltaro.Tools.VisualStateRule _IdEtlTipoStateRule;
        [ IgnoreDataMember]
        [ XmlIgnore]
        public Beltaro.Tools.VisualStateRule IdEtlTipoStateRule
        {
            get
            {
                return this._IdEtlTipoStateRule;
            }

            set
            {
                if(this._IdEtlTipoStateRule != value)
                {
                    this._IdEtlTipoStateRule = value;
                    RaisePropertyChanged("IdEtlTipoStateRule");
                }
            }
        }
        
        private Beltaro.Tools.VisualStateRule _IdMsgEnsembleStateRule;
        [ IgnoreDataMember]
        [ XmlIgnore]
        public Beltaro.Tools.VisualStateRule IdMsgEnsembleStateRule
        {
            get
            {
                return this._IdMsgEnsembleStateRule;
            }

            set
            {
                if(this._IdMsgEnsembleStateRule != value)
                {
                    this._IdMsgEnsembleStateRule = value;
                    RaisePropertyChanged("IdMsgEnsembleStateRule");
                }
            }
        }
        
        private Beltaro.Tools.VisualStateRule _MesCriacaoStateRule;
        [ IgnoreDataMember]
        [ XmlIgnore]
        public Beltaro.Tools.VisualStateRule MesCriacaoStateRule
        {
            get
            {
                return this._MesCriacaoStateRule;
            }

            set
            {
                if(this._MesCriacaoStateRule != value)
                {
                    this._MesCriacaoStateRule = value;
                    RaisePropertyChanged("MesCriacaoStateRule");
                }
            }
        }
        
        private Beltaro.Tools.VisualStateRule _OrigemStateRule;
        [ IgnoreDataMember]
        [ XmlIgnore]
        public Beltaro.Tools.VisualStateRule OrigemStateRule
        {
            get
            {
                return this._OrigemStateRule;
            }

            set
            {
                if(this._OrigemStateRule != value)
                {
                    this._OrigemStateRule = value;
                    RaisePropertyChanged("OrigemStateRule");
                }
            }
        }
        
        private Beltaro.Tools.VisualStateRule _PrefixoErpOrigemStateRule;
        [ IgnoreDataMember]
        [ XmlIgnore]
        public Beltaro.Tools.VisualStateRule PrefixoErpOrigemStateRule
        {
            get
            {
                return this._PrefixoErpOrigemStateRule;
            }

            set
            {
                if(this._PrefixoErpOrigemStateRule != value)
                {
                    this._PrefixoErpOrigemStateRule = value;
                    RaisePropertyChanged("PrefixoErpOrigemStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for the status combo box, whose options GetProcessadoValues supplies.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ProcessadoStateRule;
        [ IgnoreDataMember]
        [ XmlIgnore]
        public Beltaro.Tools.VisualStateRule ProcessadoStateRule
        {
            get
            {
                return this._ProcessadoStateRule;
            }

            set
            {
                if(this._ProcessadoStateRule != value)
                {
                    this._ProcessadoStateRule = value;
                    RaisePropertyChanged("ProcessadoStateRule");
                }
            }
        }
        /// <summary>
        /// Returns the string pairs from DmvStatusProcessamento.GetValues that serve as
        /// Processado's options; each call delegates to that domain again.
        /// </summary>
        public Dictionary<string, string> GetProcessadoValues()
        {
            return Beltaro.POS9502.BO.Domains.DmvStatusProcessamento.GetValues();
        }

        private Beltaro.Tools.VisualStateRule _VersaoStateRule;
        [ IgnoreDataMember]
        [ XmlIgnore]
        public Beltaro.Tools.VisualStateRule VersaoStateRule
        {
            get
            {
                return this._VersaoStateRule;
            }

            set
            {
                if(this._VersaoStateRule != value)
                {
                    this._VersaoStateRule = value;
                    RaisePropertyChanged("VersaoStateRule");
                }
            }
        }
        
        private Beltaro.Tools.VisualStateRule _XmlArquivoStateRule;
        [ IgnoreDataMember]
        [ XmlIgnore]
        public Beltaro.Tools.VisualStateRule XmlArquivoStateRule
        {
            get
            {
                return this._XmlArquivoStateRule;
            }

            set
            {
                if(this._XmlArquivoStateRule != value)
                {
                    this._XmlArquivoStateRule = value;
                    RaisePropertyChanged("XmlArquivoStateRule");
                }
            }
        }

        /// <summary>
        /// Grouped visual rules for the child runs. The holder is created on first read, and since
        /// there is no setter it is never replaced.
        /// </summary>
        [ IgnoreDataMember]
        [ XmlIgnore]
        public LjEtlProcessoVisualStateRule LjEtlProcessoListStateRule
        {
            get
            {
                if(this._LjEtlProcessoListStateRule == null)
                {
                    this._LjEtlProcessoListStateRule = new LjEtlProcessoVisualStateRule();
                }
                return this._LjEtlProcessoListStateRule;
            }
        }
        
        private LjEtlProcessoVisualStateRule _LjEtlProcessoListStateRule;
        /// <summary>
        /// Holds one VisualStateRule per run column plus one named All. It does not derive from
        /// Entity, so it reports changes through its own PropertyChanged event.
        /// </summary>
        public class LjEtlProcessoVisualStateRule: INotifyPropertyChanged
        {
            /// <summary>
            /// Marked NonSerialized so subscribed handlers are not carried along when the holder is
            /// serialized.
            /// </summary>
            [field: System.NonSerialized]
            private PropertyChangedEventHandler _PropertyChanged;

            /// <summary>
            /// Subscription is lock-free. Add and remove build a new combined delegate and publish
            /// it with Interlocked.CompareExchange, retrying when another thread changed the field
            /// between the read and the swap.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged
            {
                add
                {
                    PropertyChangedEventHandler handler2;
                    PropertyChangedEventHandler _PropertyChanged = this._PropertyChanged;
                    do
                    {
                        handler2 = _PropertyChanged;
                        PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) Delegate.Combine(handler2, value);
                        // CompareExchange returns the value it found in the field. If that differs
                        // from handler2, another thread changed it first, and the loop retries
                        // with the fresh value.
                        _PropertyChanged = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._PropertyChanged, handler3, handler2);
                    }
                    while(_PropertyChanged != handler2);                
                }
                remove
                {
                    PropertyChangedEventHandler handler2;
                    PropertyChangedEventHandler _PropertyChanged = this._PropertyChanged;
                    do
                    {
                        handler2 = _PropertyChanged;
                        // Removal mirrors the add loop. Removing a handler that was never added
                        // leaves the delegate unchanged, and without contention the loop ends on
                        // the first pass.
                        PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) Delegate.Remove(handler2, value);
                        _PropertyChanged = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._PropertyChanged, handler3, handler2);
                    }
                    while(_PropertyChanged != handler2);              
                }
            }
        
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // Invokes subscribers only when a handler is attached, as judged by the IsNull
                // extension.
                if(!this._PropertyChanged.IsNull())
                {
                    this._PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Wraps a property name in PropertyChangedEventArgs for the setters below.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Rule named All, held apart from the per-column rules and notified under the name
            /// All.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _All;
            [ IgnoreDataMember]
            [ XmlIgnore]
            public Beltaro.Tools.VisualStateRule All
            {
                get
                {
                    return this._All;
                }

                set
                {
                    if(this._All != value)
                    {
                        this._All = value;
                        RaisePropertyChanged("All");
                    }
                }
            }
            
            /// <summary>
            /// Rule for the run's CodRetorno column, the value OnSavedChanges reads to choose which
            /// counter to decrement.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _CodRetorno;
            [ IgnoreDataMember]
            [ XmlIgnore]
            public Beltaro.Tools.VisualStateRule CodRetorno
            {
                get
                {
                    return this._CodRetorno;
                }

                set
                {
                    if(this._CodRetorno != value)
                    {
                        this._CodRetorno = value;
                        RaisePropertyChanged("CodRetorno");
                    }
                }
            }
            
            private Beltaro.Tools.VisualStateRule _CriticaProcesso;
            [ IgnoreDataMember]
            [ XmlIgnore]
            public Beltaro.Tools.VisualStateRule CriticaProcesso
            {
                get
                {
                    return this._CriticaProcesso;
                }

                set
                {
                    if(this._CriticaProcesso != value)
                    {
                        this._CriticaProcesso = value;
                        RaisePropertyChanged("CriticaProcesso");
                    }
                }
            }
            
            private Beltaro.Tools.VisualStateRule _DataHoraProcesso;
            [ IgnoreDataMember]
            [ XmlIgnore]
            public Beltaro.Tools.VisualStateRule DataHoraProcesso
            {
                get
                {
                    return this._DataHoraProcesso;
                }

                set
                {
                    if(this._DataHoraProcesso != value)
                    {
                        this._DataHoraProcesso = value;
                        RaisePropertyChanged("DataHoraProcesso");
                    }
                }
            }
            
            /// <summary>
            /// Rule for the run's IdEtlArquivo column, the foreign key that ties each run to its
            /// parent file.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _IdEtlArquivo;
            [ IgnoreDataMember]
            [ XmlIgnore]
            public Beltaro.Tools.VisualStateRule IdEtlArquivo
            {
                get
                {
                    return this._IdEtlArquivo;
                }

                set
                {
                    if(this._IdEtlArquivo != value)
                    {
                        this._IdEtlArquivo = value;
                        RaisePropertyChanged("IdEtlArquivo");
                    }
                }
            }
            
            /// <summary>
            /// Rule for the run's own key column; as with every rule here, assigning a new instance
            /// raises PropertyChanged with the property's name.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _IdEtlProcesso;
            [ IgnoreDataMember]
            [ XmlIgnore]
            public Beltaro.Tools.VisualStateRule IdEtlProcesso
            {
                get
                {
                    return this._IdEtlProcesso;
                }

                set
                {
                    if(this._IdEtlProcesso != value)
                    {
                        this._IdEtlProcesso = value;
                        RaisePropertyChanged("IdEtlProcesso");
                    }
                }
            }
        }
	}
}
