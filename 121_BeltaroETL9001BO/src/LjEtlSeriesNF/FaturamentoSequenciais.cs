/*
 * Represents one row of the FATURAMENTO_SEQUENCIAIS set in the POS9531 EDM as a serializable
 * entity keyed by Filial and SerieNf. Each data property setter validates the incoming value,
 * raises a changing event, stores it and raises a changed event, and the two key getters turn a
 * null-or-empty field into string.Empty. CreateMetaDataMaps extends the base class metadata list
 * with an entry for this set and one column map per data property. Each data property has a
 * companion visual state rule property that raises only a plain property change notification. A
 * small IServiceProvider at the end hands out one domain service instance for any requested type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Runtime.Serialization;
using Beltaro.POS9502.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9503.EDM;
using SolsaDex.EDM;


namespace Beltaro.ETL9001.BO.LjEtlSeriesNF
{

    /// <summary>
    /// Representação da entidade [FaturamentoSequenciais]
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "FaturamentoSequenciais")]
    [BeltaroPublicationView(PrimaryKeys = "FATURAMENTO_SEQUENCIAIS.FILIAIS.FILIAL,FATURAMENTO_SEQUENCIAIS.SERIE_NF", IsUpdatable = false, EdmName = @"Beltaro.POS9531.EDM.POS9531")]
    [InjectClientsideCode("GetIdentity", @"
            if (_filial == null) _filial =  String.Empty;
            if (_serieNf == null) _serieNf =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[FaturamentoSequenciais];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[FATURAMENTO_SEQUENCIAIS];EdmParentEntityName[];IsIQueryable[true]")]

    public class FaturamentoSequenciais : Entity
    {

        #region Variaveis

        /// <summary>
        /// DataParaTransferencia
        /// </summary>
        private Nullable<DateTime> _DataParaTransferencia;

        /// <summary>
        /// Filial
        /// </summary>
        private string _Filial;

        /// <summary>
        /// Inativa
        /// </summary>
        private Nullable<bool> _Inativa;

        /// <summary>
        /// Sequencial
        /// </summary>
        private string _Sequencial;

        /// <summary>
        /// SerieNf
        /// </summary>
        private string _SerieNf;

        /// <summary>
        /// TipoSerie
        /// </summary>
        private Nullable<Int16> _TipoSerie;

        #endregion

        #region Regras de visibilidade

        /// <summary>
        /// Business Rule de visibilidade(disable, visible e readonly) da propriedade DataParaTransferencia
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
        /// <summary>
        /// Business Rule de visibilidade(disable, visible e readonly) da propriedade Filial
        /// </summary>
        private VisualStateRule _FilialStateRule;
        /// <summary>
        /// Business Rule de visibilidade(disable, visible e readonly) da propriedade Inativa
        /// </summary>
        private VisualStateRule _InativaStateRule;
        /// <summary>
        /// Business Rule de visibilidade(disable, visible e readonly) da propriedade Sequencial
        /// </summary>
        private VisualStateRule _SequencialStateRule;
        /// <summary>
        /// Business Rule de visibilidade(disable, visible e readonly) da propriedade SerieNf
        /// </summary>
        private VisualStateRule _SerieNfStateRule;
        /// <summary>
        /// Business Rule de visibilidade(disable, visible e readonly) da propriedade TipoSerie
        /// </summary>
        private VisualStateRule _TipoSerieStateRule;

        #endregion

        #region Propriedades

        /// <summary>
        /// DataParaTransferencia
        /// </summary>
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FATURAMENTO_SEQUENCIAIS.DATA_PARA_TRANSFERENCIA]")]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)][RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"FATURAMENTO_SEQUENCIAIS.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute]
        public Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // Nullable comparison treats null and null as equal, so assigning null to an
                // already null date skips validation and both events, while any date against null
                // counts as a change.
                if (_DataParaTransferencia != value)
                {
                    // Validation runs first, while the old value is still stored and before either
                    // event fires; the changing event then comes before the assignment and the
                    // changed event after it.
                    ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    // Raised only once the field holds the new value, so a handler that reads
                    // DataParaTransferencia sees the new date.
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Filial
        /// </summary>
        [
            Key()]
        [DataMember(Name = "Filial", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FATURAMENTO_SEQUENCIAIS.FILIAIS.FILIAL]")]
        [Display(Name = "Filial", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"FATURAMENTO_SEQUENCIAIS.FILIAIS.FILIAL")]
        [BeltaroStringLength(25)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [XmlAttribute]
        public string Filial
        {
            get
            {
                // When IsNullOrEmpty reports true, the field itself is overwritten with
                // string.Empty, so reading the key also changes stored state, and it does so
                // without raising any event.
                if (_Filial.IsNullOrEmpty())
                    _Filial = string.Empty;
                return _Filial;
            }
            set
            {
                // Compares against the raw field, not the normalized getter. With _Filial holding
                // "" and null assigned, "" != null is true, so null is validated and stored with
                // both events, and the next get silently turns it back into "".
                if (_Filial != value)
                {
                    ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    // The setter stores whatever passed the comparison, null included; only the
                    // getter normalizes.
                    _Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }

        /// <summary>
        /// Inativa
        /// </summary>
        [DataMember(Name = "Inativa", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FATURAMENTO_SEQUENCIAIS.INATIVA]")]
        [Display(Name = "Inativa", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"FATURAMENTO_SEQUENCIAIS.INATIVA")]
        [XmlAttribute]
        public Nullable<bool> Inativa
        {
            get
            {
                return _Inativa;
            }
            set
            {
                // A nullable bool has three states, so switching from null to false counts as a
                // change and goes through validation and both events.
                if (_Inativa != value)
                {
                    ValidateProperty("Inativa", value);
                    this.RaiseDataMemberChanging("Inativa");
                    _Inativa = value;
                    this.RaiseDataMemberChanged("Inativa");
                }
            }
        }

        /// <summary>
        /// Sequencial
        /// </summary>
        [DataMember(Name = "Sequencial", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FATURAMENTO_SEQUENCIAIS.SEQUENCIAL]")]
        [Display(Name = "Sequencial", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"FATURAMENTO_SEQUENCIAIS.SEQUENCIAL")]
        [BeltaroStringLength(7)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [XmlAttribute]
        public string Sequencial
        {
            get
            {
                // Unlike the two key getters, this returns the field as stored, so an unassigned
                // Sequencial reads as null even though its attributes mark it required with a
                // length of 7.
                return _Sequencial;
            }
            set
            {
                if (_Sequencial != value)
                {
                    ValidateProperty("Sequencial", value);
                    this.RaiseDataMemberChanging("Sequencial");
                    // No trimming or length check happens in this setter; the 7-character limit is
                    // only declared by attribute on the property.
                    _Sequencial = value;
                    this.RaiseDataMemberChanged("Sequencial");
                }
            }
        }

        /// <summary>
        /// SerieNf
        /// </summary>
        [
            Key()]
        [DataMember(Name = "SerieNf", IsRequired = true, EmitDefaultValue = true)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FATURAMENTO_SEQUENCIAIS.SERIE_NF]")]
        [Display(Name = "Serie Nf", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"FATURAMENTO_SEQUENCIAIS.SERIE_NF")]
        [BeltaroStringLength(2)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [XmlAttribute]
        public string SerieNf
        {
            get
            {
                // Same normalization as Filial, so neither key property hands out null through its
                // getter, in line with the null-to-empty snippet that the class attribute carries
                // for GetIdentity.
                if (_SerieNf.IsNullOrEmpty())
                    _SerieNf = string.Empty;
                return _SerieNf;
            }
            set
            {
                // String != compares by value, so assigning an equal but separate string instance
                // does not trigger validation or events.
                if (_SerieNf != value)
                {
                    ValidateProperty("SerieNf", value);
                    this.RaiseDataMemberChanging("SerieNf");
                    _SerieNf = value;
                    this.RaiseDataMemberChanged("SerieNf");
                }
            }
        }

        /// <summary>
        /// TipoSerie
        /// </summary>
        [DataMember(Name = "TipoSerie", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FATURAMENTO_SEQUENCIAIS.TIPO_SERIE]")]
        [Display(Name = "Tipo Serie", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"FATURAMENTO_SEQUENCIAIS.TIPO_SERIE")]
        [XmlAttribute]
        public Nullable<Int16> TipoSerie
        {
            get
            {
                return _TipoSerie;
            }
            set
            {
                // Nullable<Int16> compares by value: assigning 5 when 5 is stored does nothing,
                // while assigning null when 5 is stored validates, notifies and stores null.
                if (_TipoSerie != value)
                {
                    ValidateProperty("TipoSerie", value);
                    this.RaiseDataMemberChanging("TipoSerie");
                    _TipoSerie = value;
                    this.RaiseDataMemberChanged("TipoSerie");
                }
            }
        }

        #endregion

        /// <summary>
        /// Builds the list that ties each data property of this entity to an EDM column. It starts
        /// from the base class list, finds or creates the entry for
        /// POS9531.FATURAMENTO_SEQUENCIAIS, and appends six property maps to that entry.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
           
            // This list is the one extended and returned, and any entries the base class put in it
            // are kept.
            List<EdmEntityMetaData> listNewEntities = base.CreateMetaDataMaps();

            // FirstOrDefault gives null when no entry has this exact qualified set name, which the
            // next check handles; if several match, only the first receives the maps.
            EdmEntityMetaData ReflectionEntity = (from e in listNewEntities
                                                  where e.QualifiedEntitySetName == "POS9531.FATURAMENTO_SEQUENCIAIS"
                                                  select e).FirstOrDefault();

            if (ReflectionEntity == null)
            {
                // The new entry gets CheckExistence false and the generated
                // FATURAMENTO_SEQUENCIAIS type, and it is added to the list before any maps are
                // attached, so the maps below end up in the returned list.
                ReflectionEntity = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9531.EDM.FATURAMENTO_SEQUENCIAIS),
                    QualifiedEntitySetName = @"POS9531.FATURAMENTO_SEQUENCIAIS"
                }; listNewEntities.Add(ReflectionEntity);
            }


            // In each non-key map, Source is the entity property name and Target the column name,
            // and both QualifiedEntitySetName and RelationPropertyName point at this set itself.
            ReflectionEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Inativa",
                Target = "INATIVA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"POS9531.FATURAMENTO_SEQUENCIAIS",
                RelationPropertyName = "FATURAMENTO_SEQUENCIAIS"
            });
            
            // SerieNf is one of the two keys, matching its Key attribute and the PrimaryKeys
            // listed on the class. It keeps an empty TargetKeyName and points at this set, not a
            // related one.
            ReflectionEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "SerieNf",
                Target = "SERIE_NF",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = @"POS9531.FATURAMENTO_SEQUENCIAIS",
                RelationPropertyName = "FATURAMENTO_SEQUENCIAIS"
            });
            
            // Sequencial and TipoSerie are plain columns of this set, neither key nor foreign key.
            ReflectionEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Sequencial",
                Target = "SEQUENCIAL",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"POS9531.FATURAMENTO_SEQUENCIAIS",
                RelationPropertyName = "FATURAMENTO_SEQUENCIAIS"
            });
            
            ReflectionEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TipoSerie",
                Target = "TIPO_SERIE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"POS9531.FATURAMENTO_SEQUENCIAIS",
                RelationPropertyName = "FATURAMENTO_SEQUENCIAIS"
            });
            
            // Filial differs from every other map: it is both key and foreign key, and it points
            // at the POS9531.FILIAIS set through RelationPropertyName FILIAIS and TargetKeyName
            // FILIAL. This fits the FATURAMENTO_SEQUENCIAIS.FILIAIS.FILIAL path in its EdmKey.
            ReflectionEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Filial",
                Target = "FILIAL",
                TargetKeyName = "FILIAL",
                IsKey = true,
                IsFK = true,
                QualifiedEntitySetName = @"POS9531.FILIAIS",
                RelationPropertyName = "FILIAIS"
            });
            
            // Last of the six maps. A new data property needs its own map here with matching
            // Source and Target, or this method gives it no column mapping.
            ReflectionEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"POS9531.FATURAMENTO_SEQUENCIAIS",
                RelationPropertyName = "FATURAMENTO_SEQUENCIAIS"
            });
            // Returns the same list object obtained from the base call, now holding this entry and
            // its maps.
            return listNewEntities;
        }

        #region Interfaces Implementadas

        #region IExtensibilityHooks
        /// <summary>
        /// Evento com DomainContext
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Evento com DomainContext
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion

        #region IBusinessContextControl
        /// <summary>
        /// Excluded from both XML and data contract serialization, so it never travels with the
        /// entity.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            // Always returns null, so callers get no business context control from this entity.
            get { return null; }
        }
        #endregion

        #endregion

        #region IVisualStateRuleManager Members
        #region VisualState Properties

        /// <summary>
        /// Regra utilizada na propriedade DataParaTransferencia da entidade [FaturamentoSequenciais]
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                // Unlike the data properties, the rule setters skip validation and the data member
                // changing and changed events, and raise only a property change notification.
                if (this._DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    // The name raised is the rule property's own name, not DataParaTransferencia,
                    // so listeners on the data property are not told about rule changes.
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        /// <summary>
        /// Regra utilizada na propriedade Filial da entidade [FaturamentoSequenciais]
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FilialStateRule
        {
            get
            {
                return _FilialStateRule;
            }
            set
            {
                // Assigning a rule that != reports equal to the stored one raises nothing.
                if (this._FilialStateRule != value)
                {
                    _FilialStateRule = value;
                    RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        /// <summary>
        /// Regra utilizada na propriedade Inativa da entidade [FaturamentoSequenciais]
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule InativaStateRule
        {
            get
            {
                return _InativaStateRule;
            }
            set
            {
                // The rule properties carry XmlIgnore and IgnoreDataMember, so rules assigned here
                // stay on this object and are not serialized with its data.
                if (this._InativaStateRule != value)
                {
                    _InativaStateRule = value;
                    RaisePropertyChanged("InativaStateRule");
                }
            }
        }
        /// <summary>
        /// Regra utilizada na propriedade Sequencial da entidade [FaturamentoSequenciais]
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule SequencialStateRule
        {
            get
            {
                return _SequencialStateRule;
            }
            set
            {
                if (this._SequencialStateRule != value)
                {
                    // Stored as given, null included; no default rule is created when none is set.
                    _SequencialStateRule = value;
                    RaisePropertyChanged("SequencialStateRule");
                }
            }
        }
        /// <summary>
        /// Regra utilizada na propriedade SerieNf da entidade [FaturamentoSequenciais]
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule SerieNfStateRule
        {
            get
            {
                return _SerieNfStateRule;
            }
            set
            {
                // Same pattern as the other rules; SerieNf itself keeps its key normalization
                // whatever rule is set here.
                if (this._SerieNfStateRule != value)
                {
                    _SerieNfStateRule = value;
                    RaisePropertyChanged("SerieNfStateRule");
                }
            }
        }
        /// <summary>
        /// Regra utilizada na propriedade TipoSerie da entidade [FaturamentoSequenciais]
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TipoSerieStateRule
        {
            get
            {
                return _TipoSerieStateRule;
            }
            set
            {
                if (this._TipoSerieStateRule != value)
                {
                    // The notification follows the assignment, so handlers reading
                    // TipoSerieStateRule get the new rule.
                    _TipoSerieStateRule = value;
                    RaisePropertyChanged("TipoSerieStateRule");
                }
            }
        }
        #endregion
        #endregion
    }
    #region Dependency Inject BO
    
    /// <summary>
    /// Wraps a single LjEtlSeriesNFDomainService in the IServiceProvider interface so it can be
    /// handed to code that asks for services by type.
    /// </summary>
    public class LjEtlSeriesNFServiceProvider : IServiceProvider
    {
        /// <summary>
        /// Set once in the constructor and never reassigned afterwards.
        /// </summary>
        LjEtlSeriesNFDomainService instance;
        public LjEtlSeriesNFServiceProvider(LjEtlSeriesNFDomainService serviceInstance)
        {
            // The argument is stored as is, without a null check, so a null service makes every
            // later lookup return null.
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            // serviceType is not consulted: every request, for any type, returns the same stored
            // domain service instance.
            return instance;
        }
    }
    
    #endregion

}
