/*
 * Represents one row of the ETL.LJ_ETL_ARQUIVO entity set as a serializable domain entity. It
 * keeps a backing field per column, a lazily created collection of child LjEtlProcesso records,
 * and a visual state rule per column. Data property setters skip equal values; otherwise they
 * validate, announce the change, store the value and announce again through members of the Entity
 * base class. FillDetails loads the children from an LjEtlApiDomainService and keeps only those
 * whose IdEtlArquivo equals this key, so the key must be set first. On save,
 * AdjustHierarchyForSaving links children that arrived without association data back to this
 * parent by change set position, and CreateMetaDataMaps tells the data layer which properties map
 * to which columns.
 */
#pragma warning disable 1591
namespace Beltaro.POS9502.BO.LjEtlApi
{

    using Beltaro.Data;
    using SolsaDex.EDM;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;

    /// <summary>
    /// Entity type 'LjEtlArquivo'
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO", IsUpdatable = false, EdmName = "SolsaDex.EDM.ETL")]
    [DataContract(IsReference = false, Name = "LjEtlArquivo")]
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEtlArquivo,LjEtlArquivo.LjEtlProcesso];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdEtlArquivo];ReadOnly[false];Entities[LJ_ETL_ARQUIVO:IdEtlArquivo];SubQueryInfo[];EdmEntityName[LJ_ETL_ARQUIVO];EdmParentEntityName[];IsIQueryable[true]")]
    public class LjEtlArquivo : Entity
    {
        #region Members 

        /// <summary>
        /// Backing fields for the column values. They are written through the property setters
        /// below, which is where validation and change notifications happen. Assigning a field
        /// directly, as the TemporaryIdEtlArquivo getter does for its own field, bypasses both.
        /// </summary>
        private string _CodigoFilialFk;
        private DateTime _DataHoraCriacao;
        private DateTime? _DataHoraProximoProcesso;
        private string _DescEad;
        private string _DescEadDestino;
        private string _DescEtlTipo;
        private int _IdEtlArquivo;
        private short _IdEtlTipo;
        private bool _Inativo;
        private byte _Origem;
        private string _PrefixoErpOrigem;
        private bool _Prioridade;
        private short _Processado;
        private int _QtdeRegistros;
        private string _Versao;
        private string _XmlArquivo;
        /// <summary>
        /// Client-side key that the TemporaryIdEtlArquivo getter seeds from _IdEtlArquivo when the
        /// IsNullOrEmpty extension reports it unset. Once it reports set, later changes to
        /// IdEtlArquivo no longer reach it.
        /// </summary>
        private int _TemporaryIdEtlArquivo;

        /// <summary>
        /// Child records. The field may hold null, but reads never return null because the
        /// LjEtlProcessoList getter replaces null with a new empty List. FillDetails and
        /// AdjustHierarchyForSaving both overwrite it wholesale rather than adding to it.
        /// </summary>
        private IEnumerable<LjEtlProcesso> _LjEtlProcessoList;

        /// <summary>
        /// One rule object per column. They start null and nothing in this class creates them;
        /// callers assign them through the matching StateRule properties. The child rule object, by
        /// contrast, is created on demand.
        /// </summary>
        private VisualStateRule _CodigoFilialFkStateRule;
        private VisualStateRule _DataHoraCriacaoStateRule;
        private VisualStateRule _DataHoraProximoProcessoStateRule;
        private VisualStateRule _DescEadStateRule;
        private VisualStateRule _DescEadDestinoStateRule;
        private VisualStateRule _DescEtlTipoStateRule;
        private VisualStateRule _IdEtlArquivoStateRule;
        private VisualStateRule _IdEtlTipoStateRule;
        private VisualStateRule _InativoStateRule;
        private VisualStateRule _OrigemStateRule;
        private VisualStateRule _PrefixoErpOrigemStateRule;
        private VisualStateRule _PrioridadeStateRule;
        private VisualStateRule _ProcessadoStateRule;
        private VisualStateRule _QtdeRegistrosStateRule;
        private VisualStateRule _VersaoStateRule;
        private VisualStateRule _XmlArquivoStateRule;

        #endregion


        #region Visual State Rules

        /// <summary>
        /// The XmlIgnore and IgnoreDataMember pair keeps this rule out of both XML serialization
        /// and data contract serialization, so state rules never travel with the entity's data. The
        /// same pair is on every rule property in this region and in the nested class.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoFilialFkStateRule
        {
            get { return _CodigoFilialFkStateRule; }
            // Notifies only when the new rule compares unequal to the current one, so assigning
            // the same rule again raises no PropertyChanged. The notice goes through
            // RaisePropertyChanged alone, and no validation step runs, unlike the data properties
            // further down.
            set
            {
                if (_CodigoFilialFkStateRule != value)
                {
                    _CodigoFilialFkStateRule = value;
                    RaisePropertyChanged("CodigoFilialFkStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataHoraCriacaoStateRule
        {
            get { return _DataHoraCriacaoStateRule; }
            set
            {
                if (_DataHoraCriacaoStateRule != value)
                {
                    _DataHoraCriacaoStateRule = value;
                    RaisePropertyChanged("DataHoraCriacaoStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataHoraProximoProcessoStateRule
        {
            get { return _DataHoraProximoProcessoStateRule; }
            set
            {
                if (_DataHoraProximoProcessoStateRule != value)
                {
                    _DataHoraProximoProcessoStateRule = value;
                    RaisePropertyChanged("DataHoraProximoProcessoStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DescEadStateRule
        {
            get { return _DescEadStateRule; }
            set
            {
                if (_DescEadStateRule != value)
                {
                    _DescEadStateRule = value;
                    RaisePropertyChanged("DescEadStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DescEadDestinoStateRule
        {
            get { return _DescEadDestinoStateRule; }
            set
            {
                if (_DescEadDestinoStateRule != value)
                {
                    _DescEadDestinoStateRule = value;
                    RaisePropertyChanged("DescEadDestinoStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DescEtlTipoStateRule
        {
            get { return _DescEtlTipoStateRule; }
            set
            {
                if (_DescEtlTipoStateRule != value)
                {
                    _DescEtlTipoStateRule = value;
                    RaisePropertyChanged("DescEtlTipoStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdEtlArquivoStateRule
        {
            get { return _IdEtlArquivoStateRule; }
            set
            {
                if (_IdEtlArquivoStateRule != value)
                {
                    _IdEtlArquivoStateRule = value;
                    RaisePropertyChanged("IdEtlArquivoStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdEtlTipoStateRule
        {
            get { return _IdEtlTipoStateRule; }
            set
            {
                if (_IdEtlTipoStateRule != value)
                {
                    _IdEtlTipoStateRule = value;
                    RaisePropertyChanged("IdEtlTipoStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule InativoStateRule
        {
            get { return _InativoStateRule; }
            set
            {
                if (_InativoStateRule != value)
                {
                    _InativoStateRule = value;
                    RaisePropertyChanged("InativoStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule OrigemStateRule
        {
            get { return _OrigemStateRule; }
            set
            {
                if (_OrigemStateRule != value)
                {
                    _OrigemStateRule = value;
                    RaisePropertyChanged("OrigemStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule PrefixoErpOrigemStateRule
        {
            get { return _PrefixoErpOrigemStateRule; }
            set
            {
                if (_PrefixoErpOrigemStateRule != value)
                {
                    _PrefixoErpOrigemStateRule = value;
                    RaisePropertyChanged("PrefixoErpOrigemStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule PrioridadeStateRule
        {
            get { return _PrioridadeStateRule; }
            set
            {
                if (_PrioridadeStateRule != value)
                {
                    _PrioridadeStateRule = value;
                    RaisePropertyChanged("PrioridadeStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ProcessadoStateRule
        {
            get { return _ProcessadoStateRule; }
            set
            {
                if (_ProcessadoStateRule != value)
                {
                    _ProcessadoStateRule = value;
                    RaisePropertyChanged("ProcessadoStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule QtdeRegistrosStateRule
        {
            get { return _QtdeRegistrosStateRule; }
            set
            {
                if (_QtdeRegistrosStateRule != value)
                {
                    _QtdeRegistrosStateRule = value;
                    RaisePropertyChanged("QtdeRegistrosStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule VersaoStateRule
        {
            get { return _VersaoStateRule; }
            set
            {
                if (_VersaoStateRule != value)
                {
                    _VersaoStateRule = value;
                    RaisePropertyChanged("VersaoStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule XmlArquivoStateRule
        {
            get { return _XmlArquivoStateRule; }
            set
            {
                if (_XmlArquivoStateRule != value)
                {
                    _XmlArquivoStateRule = value;
                    RaisePropertyChanged("XmlArquivoStateRule");
                }
            }
        }

        /// <summary>
        /// Created lazily on first read and then reused, so every reader shares one
        /// LjEtlProcessoVisualStateRule instance and sets its per-column rules on that instance.
        /// There is no setter: the object cannot be swapped, only its properties changed.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public LjEtlProcessoVisualStateRule LjEtlProcessoListStateRule
        {
            get
            {
                if (_LjEtlProcessoListStateRule == null)
                {
                    _LjEtlProcessoListStateRule = new LjEtlProcessoVisualStateRule();
                }
                return (_LjEtlProcessoListStateRule);
            }
        }

        /// <summary>
        /// Backing field for the child rule object; it stays null until LjEtlProcessoListStateRule
        /// is first read.
        /// </summary>
        private LjEtlProcessoVisualStateRule _LjEtlProcessoListStateRule;


        /// <summary>
        /// Class to control LjEtlArquivo.LjEtlProcesso property visibility and editability based on conditional expressions evaluation.
        /// </summary>
        public class LjEtlProcessoVisualStateRule : INotifyPropertyChanged
        {
            #region Members

            /// <summary>
            /// One rule slot for each child column plus one named All. Each starts null and is set
            /// only through its property.
            /// </summary>
            private VisualStateRule _All;
            private VisualStateRule _CodRetorno;
            private VisualStateRule _CriticaProcesso;
            private VisualStateRule _DataHoraProcesso;
            private VisualStateRule _IdEtlArquivo;
            private VisualStateRule _IdEtlProcesso;

            #endregion

            #region INotifyPropertyChanged
            /// <summary>
            /// Raised by RaisePropertyChanged for each effective change to a rule property,
            /// carrying that property's name.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;
            #endregion

            #region Notifications

            /// <summary>
            /// Invokes handlers unless the IsNull extension reports the event as null; invoking an
            /// event with no subscribers would throw a NullReferenceException. The method is
            /// virtual, so a subclass can intercept or extend notification.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if (!PropertyChanged.IsNull())
                {
                    PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Wraps the name in PropertyChangedEventArgs. Callers pass literal strings, so
            /// renaming a property without updating its string leaves listeners watching the old
            /// name.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            #endregion Notifications

            #region Properties

            /// <summary>
            /// All uses the same equal-value check as the other rule slots; what consumers do with
            /// it is decided outside this class.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule All
            {
                get { return _All; }
                set
                {
                    if (_All != value)
                    {
                        _All = value;
                        RaisePropertyChanged("All");
                    }
                }
            }

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule CodRetorno
            {
                get { return _CodRetorno; }
                set
                {
                    if (_CodRetorno != value)
                    {
                        _CodRetorno = value;
                        RaisePropertyChanged("CodRetorno");
                    }
                }
            }

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule CriticaProcesso
            {
                get { return _CriticaProcesso; }
                set
                {
                    if (_CriticaProcesso != value)
                    {
                        _CriticaProcesso = value;
                        RaisePropertyChanged("CriticaProcesso");
                    }
                }
            }

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule DataHoraProcesso
            {
                get { return _DataHoraProcesso; }
                set
                {
                    if (_DataHoraProcesso != value)
                    {
                        _DataHoraProcesso = value;
                        RaisePropertyChanged("DataHoraProcesso");
                    }
                }
            }

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdEtlArquivo
            {
                get { return _IdEtlArquivo; }
                set
                {
                    if (_IdEtlArquivo != value)
                    {
                        _IdEtlArquivo = value;
                        RaisePropertyChanged("IdEtlArquivo");
                    }
                }
            }

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdEtlProcesso
            {
                get { return _IdEtlProcesso; }
                set
                {
                    if (_IdEtlProcesso != value)
                    {
                        _IdEtlProcesso = value;
                        RaisePropertyChanged("IdEtlProcesso");
                    }
                }
            }

            #endregion Properties
        }

        #endregion Visual State Rules


        #region Constructors

        /// <summary>
        /// Default construction chains to the flagged constructor with true, so defaults are
        /// applied whenever no flag is given.
        /// </summary>
        public LjEtlArquivo() : this(true)
        {
        }

        /// <summary>
        /// With setDefaults false, every field keeps the CLR default: 0 for numbers, false for
        /// flags, null for strings and the nullable date, and DateTime.MinValue for
        /// DataHoraCriacao.
        /// </summary>
        public LjEtlArquivo(bool setDefaults)
        {
            if (setDefaults)
            {
                // Goes through the property setter, but _QtdeRegistros is already 0 from field
                // initialization. The equality check therefore ends the setter at once, and no
                // validation or notification runs.
                QtdeRegistros = 0;
            }
        }


        #endregion

        #region Entity Methods

        /// <summary>
        /// Replaces LjEtlProcessoList with the children the domain service returns for the given
        /// serialized search, keeping only those whose IdEtlArquivo equals this entity's key. The
        /// search text is passed through as given, including null when omitted. ToArray makes the
        /// list a fixed snapshot, so later changes to the key or to the service's data are not
        /// reflected until FillDetails runs again.
        /// </summary>
        public virtual void FillDetails(LjEtlApiDomainService context, string serializedEntitySearch = null)
        {
            // Example: if the service returns children with keys 7, 7 and 9 and this entity's
            // IdEtlArquivo is 7, the list becomes an array of the two children with key 7. The
            // assignment goes through the setter, which raises PropertyChanged because the array
            // is a new reference.
            LjEtlProcessoList = context.GetLjEtlProcessoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdEtlArquivo == IdEtlArquivo).ToArray();
        }


        /// <summary>
        /// Runs during a save to connect children that came in the change set without association
        /// data to this parent. A child qualifies only if it is an LjEtlProcesso entry whose
        /// LjEtlArquivo reference, Associations and OriginalAssociations are all null and whose
        /// IdEtlArquivo equals this key. Rewiring happens only when at least one child qualifies
        /// and this parent's own list is empty. The method then returns true; otherwise it returns
        /// false with nothing changed.
        /// </summary>
        public virtual Boolean AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            Boolean result = false;
            // The filter is evaluated once here and copied into a List, so the index lookups below
            // see a stable set. Entries that already have associations are skipped, which also
            // keeps a second call from linking the same children twice.
            List<ChangeSetEntry> associationChangeEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjEtlProcesso && ((LjEtlProcesso)e.Entity).LjEtlArquivo == null && e.Associations == null && e.OriginalAssociations == null && ((LjEtlProcesso)e.Entity).IdEtlArquivo == IdEtlArquivo).ToList();

            // LjEtlProcessoList never yields null here because its getter substitutes an empty
            // List. A parent that already carries children is left alone, even if unlinked
            // children with the same key are in the change set.
            if (associationChangeEntries.Count > 0 && LjEtlProcessoList.Count() == 0)
            {
                // The parent's list is replaced with exactly the qualifying children, in change
                // set order.
                LjEtlProcessoList = associationChangeEntries.Select(e => (LjEtlProcesso)e.Entity).ToList();

                List<Int32> associationChangeEntityIndexes = new List<Int32>();
                // Position of the parent in the change set; the associations written below refer
                // to entries by position rather than by object. If the parent entry is not in
                // ChangeSetEntries, IndexOf gives -1, and that value is stored as it is.
                Int32 thisEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                // Worked example: entries parent, childA and childB sit at positions 0, 1 and 2,
                // all with IdEtlArquivo 7. Each child gets Associations mapping LjEtlArquivo to
                // [0] and its LjEtlArquivo reference set to this parent. The parent then receives
                // LjEtlProcessoList mapped to [1, 2].
                foreach (ChangeSetEntry associationEntry in associationChangeEntries)
                {
                    associationChangeEntityIndexes.Add(changeSet.ChangeSetEntries.IndexOf(associationEntry));
                    ((LjEtlProcesso)associationEntry.Entity).LjEtlArquivo = this;
                    // A new dictionary always replaces null here because the filter required
                    // Associations to be null. The key LjEtlArquivo names the child's reference
                    // back to this parent.
                    associationEntry.Associations = new Dictionary<String, Int32[]>();
                    ((Dictionary<String, Int32[]>)associationEntry.Associations).Add("LjEtlArquivo", new Int32[] { thisEntityIndex });
                }
                result = true;
                // The parent may already carry associations for other relations, so an existing
                // dictionary is reused. That object is cast to Dictionary<String, Int32[]>, which
                // throws InvalidCastException if it is another dictionary type. Add throws
                // ArgumentException if the dictionary already holds a LjEtlProcessoList key.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<String, Int32[]>();
                }
                ((Dictionary<String, Int32[]>)entity.Associations).Add("LjEtlProcessoList", associationChangeEntityIndexes.ToArray());
            }

            // True tells the caller that this call modified the change set entries and the
            // parent's child list.
            return result;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Required both by BeltaroRequired and by the data contract through IsRequired, and mapped
        /// to CODIGO_FILIAL_FK in CreateMetaDataMaps. RoundtripOriginal has WCF RIA Services send
        /// the original value back with updates.
        /// </summary>
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Codigo Filial Fk", GroupName = "", ResourceType = null, Description = "", Order = 1, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "CodigoFilialFk", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.CODIGO_FILIAL_FK")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.CODIGO_FILIAL_FK]")]
        public string CodigoFilialFk
        {
            get
            {
                return _CodigoFilialFk;
            }

            set
            {
                // Strings compare by content with ordinal rules: a different instance holding the
                // same characters is no change, while null and an empty string count as different.
                // The steps run as validate, announce changing, store, announce changed, so the
                // changing notice fires while the old value is still in place.
                if (_CodigoFilialFk != value)
                {
                    ValidateProperty("CodigoFilialFk", value);
                    RaiseDataMemberChanging("CodigoFilialFk");
                    _CodigoFilialFk = value;
                    RaiseDataMemberChanged("CodigoFilialFk");
                }
            }
        }


        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Data Hora Criacao", GroupName = "", ResourceType = null, Description = "", Order = 2, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "DataHoraCriacao", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO]")]
        public DateTime DataHoraCriacao
        {
            get
            {
                return _DataHoraCriacao;
            }

            set
            {
                // DateTime equality compares ticks only. A value with the same ticks but a
                // different Kind, such as local versus UTC for the same clock reading, counts as
                // unchanged and is not stored.
                if (_DataHoraCriacao != value)
                {
                    ValidateProperty("DataHoraCriacao", value);
                    RaiseDataMemberChanging("DataHoraCriacao");
                    _DataHoraCriacao = value;
                    RaiseDataMemberChanged("DataHoraCriacao");
                }
            }
        }


        /// <summary>
        /// The only date that may be null: it has no BeltaroRequired and its data member is not
        /// marked required, matching IsNull[true] in its functional point string.
        /// </summary>
        [Editable(true)]
        [Display(Name = "Data Hora Proximo Processo", GroupName = "", ResourceType = null, Description = "", Order = 3, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember(Name = "DataHoraProximoProcesso", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO]")]
        public DateTime? DataHoraProximoProcesso
        {
            get
            {
                return _DataHoraProximoProcesso;
            }

            set
            {
                // Lifted comparison on DateTime?: null to null is no change, null to a value or a
                // value to null is a change, and two values compare by ticks.
                if (_DataHoraProximoProcesso != value)
                {
                    ValidateProperty("DataHoraProximoProcesso", value);
                    RaiseDataMemberChanging("DataHoraProximoProcesso");
                    _DataHoraProximoProcesso = value;
                    RaiseDataMemberChanged("DataHoraProximoProcesso");
                }
            }
        }


        /// <summary>
        /// DescEad, DescEadDestino, DescEtlTipo, Inativo and Origem have EdmKey paths through
        /// LJ_LX_ETL_TIPO and IsEditable[false] in their functional point strings, and none of them
        /// is added in CreateMetaDataMaps. Their setters still validate and raise notifications
        /// like every other data property.
        /// </summary>
        [Editable(true)]
        [BeltaroStringLength(150)]
        [Display(Name = "Desc Ead", GroupName = "", ResourceType = null, Description = "", Order = 2, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember(Name = "DescEad", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DESC_EAD")]
        [FunctionalPoint("Precision[150:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DESC_EAD]")]
        public string DescEad
        {
            get
            {
                return _DescEad;
            }

            set
            {
                if (_DescEad != value)
                {
                    ValidateProperty("DescEad", value);
                    RaiseDataMemberChanging("DescEad");
                    _DescEad = value;
                    RaiseDataMemberChanged("DescEad");
                }
            }
        }


        [Editable(true)]
        [BeltaroStringLength(150)]
        [Display(Name = "Desc Ead Destino", GroupName = "", ResourceType = null, Description = "", Order = 3, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember(Name = "DescEadDestino", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DESC_EAD_DESTINO")]
        [FunctionalPoint("Precision[150:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DESC_EAD_DESTINO]")]
        public string DescEadDestino
        {
            get
            {
                return _DescEadDestino;
            }

            set
            {
                if (_DescEadDestino != value)
                {
                    ValidateProperty("DescEadDestino", value);
                    RaiseDataMemberChanging("DescEadDestino");
                    _DescEadDestino = value;
                    RaiseDataMemberChanged("DescEadDestino");
                }
            }
        }


        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(40)]
        [Display(Name = "Desc Etl Tipo", GroupName = "", ResourceType = null, Description = "", Order = 4, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "DescEtlTipo", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DESC_ETL_TIPO")]
        [FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.DESC_ETL_TIPO]")]
        public string DescEtlTipo
        {
            get
            {
                return _DescEtlTipo;
            }

            set
            {
                if (_DescEtlTipo != value)
                {
                    ValidateProperty("DescEtlTipo", value);
                    RaiseDataMemberChanging("DescEtlTipo");
                    _DescEtlTipo = value;
                    RaiseDataMemberChanged("DescEtlTipo");
                }
            }
        }


        /// <summary>
        /// The entity key for RIA Services through the Key attribute, and the only property mapped
        /// with IsKey true in CreateMetaDataMaps. The publication view on the class names the same
        /// column as its primary key.
        /// </summary>
        [Key()]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Id Etl Arquivo", GroupName = "", ResourceType = null, Description = "", Order = 4, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "IdEtlArquivo", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[2];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO]")]
        public int IdEtlArquivo
        {
            get
            {
                return _IdEtlArquivo;
            }

            set
            {
                // Changing the key after FillDetails leaves LjEtlProcessoList holding the children
                // of the old key, since this setter does not reload it. AdjustHierarchyForSaving
                // compares children against whatever value is current at save time. This setter
                // does not update the TemporaryIdEtlArquivo copy.
                if (_IdEtlArquivo != value)
                {
                    ValidateProperty("IdEtlArquivo", value);
                    RaiseDataMemberChanging("IdEtlArquivo");
                    _IdEtlArquivo = value;
                    RaiseDataMemberChanged("IdEtlArquivo");
                }
            }
        }


        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Id Etl Tipo", GroupName = "", ResourceType = null, Description = "", Order = 5, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "IdEtlTipo", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.ID_ETL_TIPO")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.ID_ETL_TIPO]")]
        public short IdEtlTipo
        {
            get
            {
                return _IdEtlTipo;
            }

            set
            {
                // short holds -32768 to 32767. A wider value assigned with a cast wraps in an
                // unchecked context, so (short)40000 stores -25536 and passes this setter as an
                // ordinary change.
                if (_IdEtlTipo != value)
                {
                    ValidateProperty("IdEtlTipo", value);
                    RaiseDataMemberChanging("IdEtlTipo");
                    _IdEtlTipo = value;
                    RaiseDataMemberChanged("IdEtlTipo");
                }
            }
        }


        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Inativo", GroupName = "", ResourceType = null, Description = "", Order = 8, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.INATIVO")]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.INATIVO]")]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }

            set
            {
                if (_Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }


        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Origem", GroupName = "", ResourceType = null, Description = "", Order = 9, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "Origem", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.ORIGEM")]
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.LJ_LX_ETL_TIPO.ORIGEM]")]
        public byte Origem
        {
            get
            {
                return _Origem;
            }

            set
            {
                // byte holds 0 to 255. In an unchecked context (byte)300 becomes 44, because only
                // the low eight bits are kept.
                if (_Origem != value)
                {
                    ValidateProperty("Origem", value);
                    RaiseDataMemberChanging("Origem");
                    _Origem = value;
                    RaiseDataMemberChanged("Origem");
                }
            }
        }


        /// <summary>
        /// Marked required with a length limit of 5, matching Precision[5:0]. The data contract
        /// also marks it required, so data contract deserialization rejects a payload that lacks
        /// this member.
        /// </summary>
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(5)]
        [Display(Name = "Prefixo Erp Origem", GroupName = "", ResourceType = null, Description = "", Order = 6, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "PrefixoErpOrigem", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM")]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM]")]
        public string PrefixoErpOrigem
        {
            get
            {
                return _PrefixoErpOrigem;
            }

            set
            {
                if (_PrefixoErpOrigem != value)
                {
                    ValidateProperty("PrefixoErpOrigem", value);
                    RaiseDataMemberChanging("PrefixoErpOrigem");
                    _PrefixoErpOrigem = value;
                    RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }


        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Prioridade", GroupName = "", ResourceType = null, Description = "", Order = 8, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "Prioridade", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.PRIORIDADE")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.PRIORIDADE]")]
        public bool Prioridade
        {
            get
            {
                return _Prioridade;
            }

            set
            {
                if (_Prioridade != value)
                {
                    ValidateProperty("Prioridade", value);
                    RaiseDataMemberChanging("Prioridade");
                    _Prioridade = value;
                    RaiseDataMemberChanged("Prioridade");
                }
            }
        }


        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Processado", GroupName = "", ResourceType = null, Description = "", Order = 6, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "Processado", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.PROCESSADO")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.PROCESSADO]")]
        public short Processado
        {
            get
            {
                return _Processado;
            }

            set
            {
                // Same short range as IdEtlTipo; the meaning of particular values is decided
                // outside this class.
                if (_Processado != value)
                {
                    ValidateProperty("Processado", value);
                    RaiseDataMemberChanging("Processado");
                    _Processado = value;
                    RaiseDataMemberChanged("Processado");
                }
            }
        }


        /// <summary>
        /// Declares DefaultValue[0] in its functional point string, and is set to 0 by the default
        /// constructor and by OnAfterAdd.
        /// </summary>
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Qtde Registros", GroupName = "", ResourceType = null, Description = "", Order = 11, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "QtdeRegistros", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.QTDE_REGISTROS")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.QTDE_REGISTROS]")]
        public int QtdeRegistros
        {
            get
            {
                return _QtdeRegistros;
            }

            set
            {
                if (_QtdeRegistros != value)
                {
                    ValidateProperty("QtdeRegistros", value);
                    RaiseDataMemberChanging("QtdeRegistros");
                    _QtdeRegistros = value;
                    RaiseDataMemberChanged("QtdeRegistros");
                }
            }
        }


        /// <summary>
        /// Optional like DataHoraProximoProcesso: it has no BeltaroRequired and no IsRequired on
        /// its data member.
        /// </summary>
        [Editable(true)]
        [BeltaroStringLength(10)]
        [Display(Name = "Versao", GroupName = "", ResourceType = null, Description = "", Order = 7, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember(Name = "Versao", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.VERSAO")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.VERSAO]")]
        public string Versao
        {
            get
            {
                return _Versao;
            }

            set
            {
                if (_Versao != value)
                {
                    ValidateProperty("Versao", value);
                    RaiseDataMemberChanging("Versao");
                    _Versao = value;
                    RaiseDataMemberChanged("Versao");
                }
            }
        }


        /// <summary>
        /// Required and mapped to XML_ARQUIVO; unlike the other text columns, it carries no
        /// BeltaroStringLength attribute.
        /// </summary>
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "Xml Arquivo", GroupName = "", ResourceType = null, Description = "", Order = 8, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "XmlArquivo", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.XML_ARQUIVO")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.XML_ARQUIVO]")]
        public string XmlArquivo
        {
            get
            {
                return _XmlArquivo;
            }

            set
            {
                if (_XmlArquivo != value)
                {
                    ValidateProperty("XmlArquivo", value);
                    RaiseDataMemberChanging("XmlArquivo");
                    _XmlArquivo = value;
                    RaiseDataMemberChanged("XmlArquivo");
                }
            }
        }


        /// <summary>
        /// Travels in data contracts under the name EntityKeyLocalRelation rather than its property
        /// name, and AutoGenerateField false keeps it out of generated forms. Its name matches
        /// TemporaryKeyName in the class functional point string.
        /// </summary>
        [Display(AutoGenerateField = false, Name = "Id Etl Arquivo (Tmp)", GroupName = "", ResourceType = null, Order = 4, Description = "Temporary Key")]
        [Editable(true)]
        [DataMember(EmitDefaultValue = true, Name = "EntityKeyLocalRelation")]
        [XmlAttribute]
        public int TemporaryIdEtlArquivo
        {
            get
            {
                // Seeds the value from the backing field _IdEtlArquivo, not from the property,
                // whenever the IsNullOrEmpty extension reports it unset, so reading it never
                // raises IdEtlArquivo notifications.
                if (_TemporaryIdEtlArquivo.IsNullOrEmpty())
                {
                    _TemporaryIdEtlArquivo = this._IdEtlArquivo;
                }
                return _TemporaryIdEtlArquivo;
            }
            set
            {
                // Stores the value without validation or change notification, unlike the data
                // properties. A later read returns this value as long as IsNullOrEmpty does not
                // report it unset.
                if (_TemporaryIdEtlArquivo != value)
                {
                    _TemporaryIdEtlArquivo = value;
                }
            }
        }


        /// <summary>
        /// Association pairs IdEtlArquivo on this entity with IdEtlArquivo on each child, Include
        /// sends the children along with the parent, and Composition makes them part of the parent
        /// so they are saved with it. AdjustHierarchyForSaving restores the links when children
        /// arrive without association data.
        /// </summary>
        [Display(AutoGenerateField = false)]
        [Association("FK_LjEtlArquivo_LjEtlProcesso", "IdEtlArquivo", "IdEtlArquivo", IsForeignKey = false)]
        [DataMember(EmitDefaultValue = true, Name = "LjEtlProcessoList")]
        [Include()]
        [Composition()]
        [SoapIgnore()]
        [XmlAttribute]
        [XmlIgnore]
        public IEnumerable<LjEtlProcesso> LjEtlProcessoList
        {
            get
            {
                // Reading never returns null: a missing list is replaced by an empty List, which
                // is why AdjustHierarchyForSaving can count it without a null check.
                if (_LjEtlProcessoList == null)
                {
                    _LjEtlProcessoList = new List<LjEtlProcesso>();
                }
                return _LjEtlProcessoList;
            }
            set
            {
                // IEnumerable has no equality operator, so this is a reference comparison: a new
                // collection with the same children still raises PropertyChanged, while assigning
                // the same instance does not. Setting null is allowed, and a later read turns it
                // into an empty list.
                if (_LjEtlProcessoList != value)
                {
                    _LjEtlProcessoList = value;
                    RaisePropertyChanged("LjEtlProcessoList");
                }
            }
        }

        #endregion

        #region ObjectContext Mapping Entries
        /// <summary>
        /// Builds on the base class maps: finds or adds the entry for ETL.LJ_ETL_ARQUIVO, then
        /// appends one property map per persisted property, eleven in all. Each map pairs the
        /// entity property name as Source with its column name as Target, under the same set name
        /// and relation property name. Only IdEtlArquivo is flagged as a key, and none is flagged
        /// as a foreign key.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData entry;

            // Starting from the base list lets the base class contribute its own entries; this
            // override only adds to that list.
            var maps = base.CreateMetaDataMaps();

            // Adding LJ_ETL_ARQUIVO map...
            entry = maps.Where(e => e.QualifiedEntitySetName == "ETL.LJ_ETL_ARQUIVO").FirstOrDefault();
            // Reusing an existing entry with the same qualified name prevents two entries for one
            // entity set; the property maps below are then appended to that entry.
            if (entry == null)
            {
                // A new entry ties the qualified set name to the LJ_ETL_ARQUIVO type and sets
                // CheckExistence to false.
                entry = new EdmEntityMetaData
                {
                    EdmEntityType = typeof(LJ_ETL_ARQUIVO),
                    QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO",
                    CheckExistence = false
                };
                // Added before the property maps are appended; those maps go into the same object,
                // so they are included in the returned list.
                maps.Add(entry);
            }

            // Adding Property "Versao" (LJ_ETL_ARQUIVO.VERSAO)
            entry.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                IsKey = false,
                IsFK = false,
                Source = "Versao",
                Target = "VERSAO",
                QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO",
                RelationPropertyName = "LJ_ETL_ARQUIVO"
            });

            // Adding Property "Prioridade" (LJ_ETL_ARQUIVO.PRIORIDADE)
            entry.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                IsKey = false,
                IsFK = false,
                Source = "Prioridade",
                Target = "PRIORIDADE",
                QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO",
                RelationPropertyName = "LJ_ETL_ARQUIVO"
            });

            // Adding Property "Processado" (LJ_ETL_ARQUIVO.PROCESSADO)
            entry.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                IsKey = false,
                IsFK = false,
                Source = "Processado",
                Target = "PROCESSADO",
                QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO",
                RelationPropertyName = "LJ_ETL_ARQUIVO"
            });

            // Adding Property "IdEtlTipo" (LJ_ETL_ARQUIVO.ID_ETL_TIPO)
            entry.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                IsKey = false,
                IsFK = false,
                Source = "IdEtlTipo",
                Target = "ID_ETL_TIPO",
                QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO",
                RelationPropertyName = "LJ_ETL_ARQUIVO"
            });

            // Adding Property "XmlArquivo" (LJ_ETL_ARQUIVO.XML_ARQUIVO)
            entry.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                IsKey = false,
                IsFK = false,
                Source = "XmlArquivo",
                Target = "XML_ARQUIVO",
                QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO",
                RelationPropertyName = "LJ_ETL_ARQUIVO"
            });

            // Adding Property "IdEtlArquivo" (LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO)
            entry.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                IsKey = true,
                IsFK = false,
                Source = "IdEtlArquivo",
                Target = "ID_ETL_ARQUIVO",
                TargetKeyName = "",
                QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO",
                RelationPropertyName = "LJ_ETL_ARQUIVO"
            });

            // Adding Property "QtdeRegistros" (LJ_ETL_ARQUIVO.QTDE_REGISTROS)
            entry.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                IsKey = false,
                IsFK = false,
                Source = "QtdeRegistros",
                Target = "QTDE_REGISTROS",
                QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO",
                RelationPropertyName = "LJ_ETL_ARQUIVO"
            });

            // Adding Property "CodigoFilialFk" (LJ_ETL_ARQUIVO.CODIGO_FILIAL_FK)
            entry.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                IsKey = false,
                IsFK = false,
                Source = "CodigoFilialFk",
                Target = "CODIGO_FILIAL_FK",
                QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO",
                RelationPropertyName = "LJ_ETL_ARQUIVO"
            });

            // Adding Property "DataHoraCriacao" (LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO)
            entry.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                IsKey = false,
                IsFK = false,
                Source = "DataHoraCriacao",
                Target = "DATA_HORA_CRIACAO",
                QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO",
                RelationPropertyName = "LJ_ETL_ARQUIVO"
            });

            // Adding Property "PrefixoErpOrigem" (LJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM)
            entry.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                IsKey = false,
                IsFK = false,
                Source = "PrefixoErpOrigem",
                Target = "PREFIXO_ERP_ORIGEM",
                QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO",
                RelationPropertyName = "LJ_ETL_ARQUIVO"
            });

            // Adding Property "DataHoraProximoProcesso" (LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO)
            entry.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                IsKey = false,
                IsFK = false,
                Source = "DataHoraProximoProcesso",
                Target = "DATA_HORA_PROXIMO_PROCESSO",
                QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO",
                RelationPropertyName = "LJ_ETL_ARQUIVO"
            });

            // Returns the base list with this entity's entry included, so callers receive all maps
            // in one list.
            return maps;

        }



        #endregion

        #region Default Scaffolding Code

        /// <summary>
        /// Called after a new record is added; it assigns a fresh client-side key and resets the
        /// record count. Setting IdEtlArquivo goes through its setter, so validation and change
        /// notifications run for the new key.
        /// </summary>
        public void OnAfterAdd()
        {
            // Builds a client-side key from the first four bytes of a new Guid, read as an Int32
            // with the sign bit masked off. For example, bytes that read as -1234 give
            // 2147482414. The value is random rather than sequential, so two new records can
            // collide. It is replaced if the database assigns the key, since the key field is
            // marked as an automatic sequence.
            this.IdEtlArquivo = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
            // Goes through the setter, so a record whose count had changed raises the usual
            // changing and changed notifications, while a count that is already 0 triggers
            // nothing.
            this.QtdeRegistros = 0;
        }

        public void OnBeforeDelete()
        { }


        /// <summary>
        /// Always returns null; no business context control is attached to this entity.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        #endregion
    }
}
#pragma warning restore 1591
