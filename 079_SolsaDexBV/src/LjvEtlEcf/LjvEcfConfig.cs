/*
 * Defines a data entity for rows of the LJV_ECF_CONFIG table, each of which points through IdEcf
 * to one LjvEcf row. Scalar properties hold the column values, and every real change passes
 * through ValidateProperty and the changing and changed notifications of the Entity base.
 * LoadParent fills the LjvEcf navigation property by sending a serialized one-clause search to the
 * domain service. CreateMetaDataMaps tells the base mapping layer which column each property maps
 * to, which property is the key and which is the foreign key. The parent is loaded only when
 * LoadParent is called, and setting LjvEcf does not change IdEcf.
 */
namespace SolsaDex.BV.LjvEtlEcf
{
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using Beltaro.Data;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
using Beltaro.Tools;

    /// <summary>
    /// Relationship between Configuration and ECF
    /// </summary>
    [Serializable()]
	[BeltaroPublicationViewAttribute(PrimaryKeys = @"LJV_ECF_CONFIG.ID_ECF_CONFIG", IsUpdatable = false, EdmName = @"SolsaDex.BM.SolsaDex")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ECF_CONFIG_LISTA as #Alias#];EdmEntityName[LJV_ECF_CONFIG];EntityRelations[LJV_ECF(LJV_ECF)];EdmParentEntityName[LJV_ECF];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="LjvEcfConfig")]
    public class LjvEcfConfig : Entity
    {
        
		/// <summary>
		/// Backing fields for the scalar properties; the non-nullable ones (the shorts and the
		/// Guid) start at their defaults of zero and Guid.Empty until set, and the value-type ones
		/// are nullable exactly where the property attributes declare IsNull[true].
		/// </summary>
		private short _CroUsuario;
        private DateTime? _DataHoraSb;
        private DateTime? _DataHoraUsuario;
        private byte? _EstadoOperacao;
        private decimal? _GtUsuario;
        /// <summary>
        /// Foreign key to the parent LjvEcf row, and the value LoadParent searches on.
        /// </summary>
        private Guid _IdEcf;
        private short _IdEcfConfig;
        private short _NumeroUsuario;
        private string _VersaoBiblioteca;
        private string _VersaoSb;
        /// <summary>
        /// Parent entity, filled only by LoadParent or by direct assignment; it stays null until
        /// then.
        /// </summary>
        private LjvEcf _LjvEcf;

        /// <summary>
        /// Looks up the parent LjvEcf whose IdEcf equals this row's IdEcf and stores it in LjvEcf,
        /// replacing any earlier value even when the lookup finds nothing.
        /// </summary>
        public void LoadParent(LjvEtlEcfDomainService context)
        {
            #region EntitySearch
            // The service takes a batch of searches, so even a single lookup is wrapped in a list.
            List<EntitySearch> _batchSearch = new List<EntitySearch>();
            var LjvEcfSearch = new EntitySearch("LjvEcf");
            // A search clause is built from three expressions in order, field then operator then
            // value, which together read as IdEcf == value.
            LjvEcfSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdEcf"));
            LjvEcfSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The current IdEcf is captured here, so a default Guid.Empty key is searched as-is
            // rather than skipped.
            LjvEcfSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdEcf));
            _batchSearch.Add(LjvEcfSearch);

            
            // The batch is turned into a string because the service method takes the search in
            // serialized form.
            var batchSearchString = SerializationManager<List<EntitySearch>>.ObjectToString(_batchSearch);
            
            #endregion
            
            // Select(r => r) passes each row through unchanged, and FirstOrDefault keeps only the
            // first match, so no match sets LjvEcf to null and several matches keep just the
            // first.
            LjvEcf = context.GetLjvEcfByEntitySearchNoAssociations(batchSearchString, string.Empty).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Returns this entity alone as the flattened set, since it carries no detail collections;
        /// subclasses may override to add related objects.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            var resultList = new List<object> { this };
            
            return resultList;
        }
        
        /// <summary>
        /// Nothing to reset here because this entity holds no detail collections; the method is
        /// virtual so subclasses can clear their own.
        /// </summary>
        public virtual void ResetDetails() { }


        /// <summary>
        /// Required non-nullable short column; like every scalar setter below, assigning the
        /// current value returns at once with no validation and no events.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"CroUsuario", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(Name = @"Cro Usuario", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType=null), RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.CRO_USUARIO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_ECF_CONFIG.CRO_USUARIO")]
        public Int16 CroUsuario
        {
            get
            {
                return _CroUsuario;
            }
            set
            {
                // The equality guard keeps repeated assignments of the same value from raising
                // change notifications or running validation again.
                if (_CroUsuario != value)
                {
                    // Validation runs before the changing event and the assignment, so if
                    // ValidateProperty throws, the field keeps its old value and no change event
                    // is raised.
                    this.ValidateProperty("CroUsuario", value);
                    this.RaiseDataMemberChanging("CroUsuario");
                    _CroUsuario = value;
                    this.RaiseDataMemberChanged("CroUsuario");
                }
            }
        }

        /// <summary>
        /// Optional date-time column; null is a legal value.
        /// </summary>
        [DataMember(Name = @"DataHoraSb", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(Name = @"Data Hora Sb", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType=null), RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.DATA_HORA_SB];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_ECF_CONFIG.DATA_HORA_SB")]
        public DateTime? DataHoraSb
        {
            get
            {
                return _DataHoraSb;
            }
            set
            {
                // Lifted comparison on a nullable: null against null counts as equal and skips the
                // update, while null against any value counts as a change.
                if (_DataHoraSb != value)
                {
                    this.ValidateProperty("DataHoraSb", value);
                    this.RaiseDataMemberChanging("DataHoraSb");
                    _DataHoraSb = value;
                    this.RaiseDataMemberChanged("DataHoraSb");
                }
            }
        }

        /// <summary>
        /// Optional date-time column, set through the same guarded validate, notify and assign
        /// sequence.
        /// </summary>
        [DataMember(Name = @"DataHoraUsuario", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(Name = @"Data Hora Usuario", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType=null), RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.DATA_HORA_USUARIO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_ECF_CONFIG.DATA_HORA_USUARIO")]
        public DateTime? DataHoraUsuario
        {
            get
            {
                return _DataHoraUsuario;
            }
            set
            {
                if (_DataHoraUsuario != value)
                {
                    this.ValidateProperty("DataHoraUsuario", value);
                    this.RaiseDataMemberChanging("DataHoraUsuario");
                    _DataHoraUsuario = value;
                    this.RaiseDataMemberChanged("DataHoraUsuario");
                }
            }
        }

        /// <summary>
        /// Optional byte column, so any stored value lies in 0 to 255 or is null.
        /// </summary>
        [DataMember(Name = @"EstadoOperacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(Name = @"Estado Operacao", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType=null), RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.ESTADO_OPERACAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_ECF_CONFIG.ESTADO_OPERACAO")]
        public byte? EstadoOperacao
        {
            get
            {
                return _EstadoOperacao;
            }
            set
            {
                // A change from 5 to null, or from null to 5, passes this guard; a change from
                // null to null does not.
                if (_EstadoOperacao != value)
                {
                    this.ValidateProperty("EstadoOperacao", value);
                    this.RaiseDataMemberChanging("EstadoOperacao");
                    _EstadoOperacao = value;
                    this.RaiseDataMemberChanged("EstadoOperacao");
                }
            }
        }

        /// <summary>
        /// Optional decimal column whose attributes declare 17 digits with 2 after the point and an
        /// N2 display format.
        /// </summary>
        [DataMember(Name = @"GtUsuario", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(Name = @"Gt Usuario", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType=null), RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint("Precision[17:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.GT_USUARIO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_ECF_CONFIG.GT_USUARIO")]
        public decimal? GtUsuario
        {
            get
            {
                return _GtUsuario;
            }
            set
            {
                // Decimal equality compares numeric value, so assigning 1.50m when 1.5m is stored
                // is not treated as a change.
                if (_GtUsuario != value)
                {
                    this.ValidateProperty("GtUsuario", value);
                    this.RaiseDataMemberChanging("GtUsuario");
                    _GtUsuario = value;
                    this.RaiseDataMemberChanged("GtUsuario");
                }
            }
        }

        /// <summary>
        /// Foreign-key property; its filter and EDM keys go through LJV_ECF, and AutoGenerateField
        /// is false, so generated forms leave it out.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"IdEcf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(Name = @"Id Ecf", Description = @"", Order = 1, AutoGenerateField = false, GroupName = @"", ResourceType=null), RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.LJV_ECF.ID_ECF];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_ECF_CONFIG.LJV_ECF.ID_ECF")]
        public Guid IdEcf
        {
            get
            {
                return _IdEcf;
            }
            set
            {
                // Guid comparison is by value, so assigning an equal Guid from another instance
                // raises nothing.
                if (_IdEcf != value)
                {
                    this.ValidateProperty("IdEcf", value);
                    this.RaiseDataMemberChanging("IdEcf");
                    _IdEcf = value;
                    this.RaiseDataMemberChanged("IdEcf");
                }
            }
        }

        /// <summary>
        /// Primary key of the entity, marked [Key] and matching the PrimaryKeys of the class
        /// attribute; its attributes flag it as an automatic sequence.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"IdEcfConfig", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(Name = @"Id Ecf Config", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType=null), RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.ID_ECF_CONFIG];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_ECF_CONFIG.ID_ECF_CONFIG")]
        [Key()]
        public Int16 IdEcfConfig
        {
            get
            {
                return _IdEcfConfig;
            }
            set
            {
                // Changing the key on an entity that is already tracked goes through the same
                // notifications as any other column.
                if (_IdEcfConfig != value)
                {
                    this.ValidateProperty("IdEcfConfig", value);
                    this.RaiseDataMemberChanging("IdEcfConfig");
                    _IdEcfConfig = value;
                    this.RaiseDataMemberChanged("IdEcfConfig");
                }
            }
        }

        /// <summary>
        /// Required non-nullable short column, so zero is the value it holds until set.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"NumeroUsuario", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(Name = @"Numero Usuario", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"", ResourceType=null), RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.NUMERO_USUARIO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_ECF_CONFIG.NUMERO_USUARIO")]
        public Int16 NumeroUsuario
        {
            get
            {
                return _NumeroUsuario;
            }
            set
            {
                if (_NumeroUsuario != value)
                {
                    this.ValidateProperty("NumeroUsuario", value);
                    this.RaiseDataMemberChanging("NumeroUsuario");
                    _NumeroUsuario = value;
                    this.RaiseDataMemberChanged("NumeroUsuario");
                }
            }
        }

        /// <summary>
        /// Required string column; the BeltaroStringLength attribute carries a length of 10.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"VersaoBiblioteca", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(Name = @"Versao Biblioteca", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType=null), RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.VERSAO_BIBLIOTECA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_ECF_CONFIG.VERSAO_BIBLIOTECA")]
        public string VersaoBiblioteca
        {
            get
            {
                return _VersaoBiblioteca;
            }
            set
            {
                // The string != operator compares contents, not references, so an equal string
                // from another instance is not treated as a change, and null against an empty
                // string is.
                if (_VersaoBiblioteca != value)
                {
                    this.ValidateProperty("VersaoBiblioteca", value);
                    this.RaiseDataMemberChanging("VersaoBiblioteca");
                    _VersaoBiblioteca = value;
                    this.RaiseDataMemberChanged("VersaoBiblioteca");
                }
            }
        }

        /// <summary>
        /// Required string column carrying the same length attribute of 10 as VersaoBiblioteca.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"VersaoSb", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), Display(Name = @"Versao Sb", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"", ResourceType=null), RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.VERSAO_SB];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_ECF_CONFIG.VERSAO_SB")]
        public string VersaoSb
        {
            get
            {
                return _VersaoSb;
            }
            set
            {
                if (_VersaoSb != value)
                {
                    this.ValidateProperty("VersaoSb", value);
                    this.RaiseDataMemberChanging("VersaoSb");
                    _VersaoSb = value;
                    this.RaiseDataMemberChanged("VersaoSb");
                }
            }
        }

        /// <summary>
        /// Navigation to the parent, joined on IdEcf at both ends; it is left out of XML and SOAP
        /// serialization but kept as a data member and included in the entity's associations.
        /// </summary>
        [DataMember(Name = @"LjvEcf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Include]
        [Display(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        [Association(@"FK_LjvEcf_LjvEcfConfig", "IdEcf", "IdEcf", IsForeignKey = true)]
        public LjvEcf LjvEcf
        {
            get
            {
                return _LjvEcf;
            }
            set
            {
                // Uses reference identity, so assigning another LjvEcf instance with the same data
                // still counts as a change.
                if (!ReferenceEquals(_LjvEcf, value))
                {
                    _LjvEcf = value;
                    // Unlike the scalar setters, this one runs no validation and raises only a
                    // plain property-changed event, with no changing event before it.
                    RaisePropertyChanged("LjvEcf");
                }
            }
        }

        /// <summary>
        /// Adds this entity's column mappings to the list the base class builds, so the base can
        /// match the properties to the LJV_ECF_CONFIG columns.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list is kept and extended rather than replaced, so entries that the base
            // class adds are preserved.
            var resultList = base.CreateMetaDataMaps();
            
            // The entry for this table is matched by its qualified entity set name; if the base
            // already supplied one, the property maps are added to it.
            var metaData = resultList.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ECF_CONFIG").FirstOrDefault();
            // With no existing entry, a new one is created for the SolsaDex.BM.LJV_ECF_CONFIG type
            // with CheckExistence turned off.
            if (metaData == null)
            {
                metaData = new EdmEntityMetaData
                               {
                                   CheckExistence = false,
                                   EdmEntityType = typeof(SolsaDex.BM.LJV_ECF_CONFIG),
                                   QualifiedEntitySetName = "SolsaDex.LJV_ECF_CONFIG",
                               };

                // The new entry must be added to the list, or the property maps that follow would
                // be attached to an object no caller sees.
                resultList.Add(metaData);
            }

            // One map per scalar property, ten in all: Source is the property name, Target is the
            // column, and EdmKey matches the key in that property's attributes; the LjvEcf
            // navigation property is not mapped.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ECF_CONFIG.VERSAO_SB", Source = "VersaoSb", Target = "VERSAO_SB", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"SolsaDex.LJV_ECF_CONFIG", RelationPropertyName = "LJV_ECF_CONFIG" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ECF_CONFIG.GT_USUARIO", Source = "GtUsuario", Target = "GT_USUARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"SolsaDex.LJV_ECF_CONFIG", RelationPropertyName = "LJV_ECF_CONFIG" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ECF_CONFIG.CRO_USUARIO", Source = "CroUsuario", Target = "CRO_USUARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"SolsaDex.LJV_ECF_CONFIG", RelationPropertyName = "LJV_ECF_CONFIG" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ECF_CONFIG.DATA_HORA_SB", Source = "DataHoraSb", Target = "DATA_HORA_SB", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"SolsaDex.LJV_ECF_CONFIG", RelationPropertyName = "LJV_ECF_CONFIG" });
			// The only map with IsKey set, matching the [Key] property IdEcfConfig.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ECF_CONFIG.ID_ECF_CONFIG", Source = "IdEcfConfig", Target = "ID_ECF_CONFIG", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = @"SolsaDex.LJV_ECF_CONFIG", RelationPropertyName = "LJV_ECF_CONFIG" });
			// The only map with IsFK set; it names the LJV_ECF entity set and relation, and its
			// dotted EdmKey matches the filter key on the IdEcf property.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ECF_CONFIG.LJV_ECF.ID_ECF", Source = "IdEcf", Target = "ID_ECF", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = @"SolsaDex.LJV_ECF", RelationPropertyName = "LJV_ECF" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ECF_CONFIG.NUMERO_USUARIO", Source = "NumeroUsuario", Target = "NUMERO_USUARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"SolsaDex.LJV_ECF_CONFIG", RelationPropertyName = "LJV_ECF_CONFIG" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ECF_CONFIG.ESTADO_OPERACAO", Source = "EstadoOperacao", Target = "ESTADO_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"SolsaDex.LJV_ECF_CONFIG", RelationPropertyName = "LJV_ECF_CONFIG" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ECF_CONFIG.DATA_HORA_USUARIO", Source = "DataHoraUsuario", Target = "DATA_HORA_USUARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"SolsaDex.LJV_ECF_CONFIG", RelationPropertyName = "LJV_ECF_CONFIG" });
			// Every map here has NoUpdatable false, so every column is marked as writable at the
			// property level.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ECF_CONFIG.VERSAO_BIBLIOTECA", Source = "VersaoBiblioteca", Target = "VERSAO_BIBLIOTECA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"SolsaDex.LJV_ECF_CONFIG", RelationPropertyName = "LJV_ECF_CONFIG" });			

            // Returns the base list together with this table's entry and its ten new maps.
            return resultList;
        }
    }
}
