/*
 * Represents one LjvAtendimentoEntregaTransportadora row as an entity keyed by
 * IdAtendimentoEntregaTransportadora and linked to a parent LjvAtendimentoEntrega through
 * IdAtendimentoEntrega. Each data property setter ignores an equal value; otherwise it validates,
 * raises a changing event, stores the value and raises a changed event. LoadParent uses the domain
 * service to fetch the parent whose key equals the current IdAtendimentoEntrega and stores it in
 * the association property. CreateMetaDataMaps extends the base metadata list with one entry that
 * maps each data property to its column, marking which is the key and which is the foreign key.
 * TemporaryIdAtendimentoEntregaTransportadora falls back to the real key until it is given a value
 * of its own.
 */
namespace SolsaDex.BV.LjvEtlAtendimento
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Design;
    using System.Data;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Tools;
    

    /// <summary>
    /// The class attributes name IdAtendimentoEntregaTransportadora as both the primary key and the
    /// temporary key, and declare LJV_ATENDIMENTO_ENTREGA as the parent entity of this one.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "LjvAtendimentoEntregaTransportadora")]
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.ID_ATENDIMENTO_ENTREGA_TRANSPORTADORA", IsUpdatable = false, EdmName = "SolsaDex.BM.SolsaDex")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAtendimentoEntregaTransportadora];ReadOnly[false];Entities[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA:IdAtendimentoEntregaTransportadora];SubQueryInfo[Select 1 " +
        "From #ParentAlias#.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA_LISTA as #Alias#];Ed" +
        "mEntityName[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA];EntityRelations[LJV_ATENDIMEN" +
        "TO_ENTREGA(LJV_ATENDIMENTO_ENTREGA)#LJV_ATENDIMENTO(LJV_ATENDIMENTO)];EdmParentEntityNam" +
        "e[LJV_ATENDIMENTO_ENTREGA];IsIQueryable[true]")]
    public class LjvAtendimentoEntregaTransportadora : Entity
    {
        /// <summary>
        /// Member corresponding to <see cref="IdAtendimentoEntrega"/>
        /// </summary>
        private System.Guid _IdAtendimentoEntrega;
        
        /// <summary>
        /// Member corresponding to <see cref="IdAtendimentoEntregaTransportadora"/>
        /// </summary>
        private System.Guid _IdAtendimentoEntregaTransportadora;
        
        /// <summary>
        /// Member corresponding to <see cref="IdTransportadora"/>
        /// </summary>
        private int _IdTransportadora;
        
        /// <summary>
        /// Member corresponding to <see cref="Pagamento"/>
        /// </summary>
        private Nullable<int> _Pagamento;

        /// <summary>
        /// Member corresponding to <see cref="Transportadora"/>
        /// </summary>
        private string _Transportadora;
        
        /// <summary>
        /// Member corresponding to <see cref="ValorFrete"/>
        /// </summary>
        private decimal _ValorFrete;

        /// <summary>
        /// Member corresponding to <see cref="TemporaryIdAtendimentoEntregaTransportadora"/>
        /// </summary>
        private System.Guid _TemporaryIdAtendimentoEntregaTransportadora;

        /// <summary>
        /// Relationship member corresponding to <see cref="LjvAtendimentoEntrega"/>
        /// </summary>
        private LjvAtendimentoEntrega _LjvAtendimentoEntrega;

        /// <summary>
        /// Replaces LjvAtendimentoEntrega with the parent whose IdAtendimentoEntrega equals this
        /// entity's IdAtendimentoEntrega, so that key must be set before the call. A null context
        /// throws NullReferenceException when the service method is called.
        /// </summary>
        public void LoadParent(LjvEtlAtendimentoDomainService context)
        {
            // The search is a list of EntitySearch objects, each holding expressions in field,
            // operator, value order. Here a single search is built, so the filter is one equality
            // test.
            var entitySearches = new List<EntitySearch>();
            var p = new EntitySearch($"LjvAtendimentoEntrega");
        
                p.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtendimentoEntrega"));
                p.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                // The value is the current IdAtendimentoEntrega captured at call time. If it
                // changes afterwards, the loaded parent will not follow it.
                p.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdAtendimentoEntrega));
        
            entitySearches.Add(p);
        
            // The service method takes the search as a serialized string, not as objects, so the
            // list is converted with SerializationManager before the call.
            var searchParam = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
            // FirstOrDefault gives null when nothing matches, which clears any parent already
            // held. The assignment goes through the LjvAtendimentoEntrega setter, so a change
            // event is raised only when the reference actually changes.
            LjvAtendimentoEntrega = context.GetLjvAtendimentoEntregaByEntitySearchNoAssociations(searchParam, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Get a list of all Entities in the entity graph 
        /// </summary>
        /// <returns>List of entities in the entity graph</returns>
        public virtual List<object> GetFlatEntities()
        {
            // Only this instance is returned. The parent in LjvAtendimentoEntrega is not part of
            // the list, so callers walking the graph see a single entity unless a derived type
            // overrides this.
            var entities = new List<object>()
            {
                this
            };
            return entities;
        }

        /// <summary>
        /// Method that detach entities added in details for inclusion
        /// </summary>
        public virtual void ResetDetails()
        {
        }



        /// <summary>
        /// This is the foreign key to the parent, as its FilterDataKey and EdmKey paths through
        /// LJV_ATENDIMENTO_ENTREGA show. RoundtripOriginal keeps its original value available
        /// alongside the current one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdAtendimentoEntrega", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        [Display(Name = "Id Atendimento Entrega", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.ID_ATENDIMENTO_ENTREGA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.ID_ATENDIMENTO_ENTREGA")]
        public System.Guid IdAtendimentoEntrega
        {
            get
            {
                return this._IdAtendimentoEntrega;
            }
            set
            {
                // An equal value returns at once, so reassigning the same Guid runs no validation
                // and raises no events.
                if ((this._IdAtendimentoEntrega != value))
                {
                    // Validation runs before anything is stored or announced. If ValidateProperty
                    // throws, the field keeps its old value and neither changing nor changed is
                    // raised.
                    this.ValidateProperty("IdAtendimentoEntrega", value);
                    this.RaiseDataMemberChanging("IdAtendimentoEntrega");
                    this._IdAtendimentoEntrega = value;
                    this.RaiseDataMemberChanged("IdAtendimentoEntrega");
                }
            }
        }

        /// <summary>
        /// The Key attribute makes this the entity identity. Its metadata marks it
        /// IsAutomaticSequency true, while IdAtendimentoEntrega is marked false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdAtendimentoEntregaTransportadora", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        [Display(Name = "Id Atendimento Entrega Transportadora", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Key()]
        [FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.ID_ATENDIMENTO_ENTREGA_TRANSPORTADORA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.ID_ATENDIMENTO_ENTREGA_TRANSPORTADORA")]
        public System.Guid IdAtendimentoEntregaTransportadora
        {
            get
            {
                return this._IdAtendimentoEntregaTransportadora;
            }
            set
            {
                // Guid comparison is by value, so assigning a new instance with the same value is
                // a no-op.
                if ((this._IdAtendimentoEntregaTransportadora != value))
                {
                    this.ValidateProperty("IdAtendimentoEntregaTransportadora", value);
                    this.RaiseDataMemberChanging("IdAtendimentoEntregaTransportadora");
                    this._IdAtendimentoEntregaTransportadora = value;
                    this.RaiseDataMemberChanged("IdAtendimentoEntregaTransportadora");
                }
            }
        }

        /// <summary>
        /// As a non-nullable int this defaults to 0 on a new instance, and 0 is stored as is;
        /// nothing here treats it as missing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdTransportadora", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        [Display(Name = "Id Transportadora", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.ID_TRANSPORTADORA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.ID_TRANSPORTADORA")]
        public int IdTransportadora
        {
            get
            {
                return this._IdTransportadora;
            }
            set
            {
                if ((this._IdTransportadora != value))
                {
                    this.ValidateProperty("IdTransportadora", value);
                    this.RaiseDataMemberChanging("IdTransportadora");
                    this._IdTransportadora = value;
                    this.RaiseDataMemberChanged("IdTransportadora");
                }
            }
        }

        /// <summary>
        /// This is the only nullable data property: its metadata says IsNull true and its
        /// DataMember omits IsRequired, unlike the other columns.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Pagamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        [Display(Name = "Pagamento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.PAGAMENTO")]
        public Nullable<int> Pagamento
        {
            get
            {
                return this._Pagamento;
            }
            set
            {
                // Lifted comparison on Nullable<int> means null to null is treated as equal and
                // skipped, while null to 0 or 0 to null counts as a change and raises both events.
                if ((this._Pagamento != value))
                {
                    this.ValidateProperty("Pagamento", value);
                    this.RaiseDataMemberChanging("Pagamento");
                    this._Pagamento = value;
                    this.RaiseDataMemberChanged("Pagamento");
                }
            }
        }

        /// <summary>
        /// BeltaroStringLength and the Precision metadata both give 250 as the limit. The setter
        /// itself does not truncate; any enforcement is left to ValidateProperty.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Transportadora", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        [Display(Name = "Transportadora", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(250)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.TRANSPORTADORA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.TRANSPORTADORA")]
        public string Transportadora
        {
            get
            {
                return this._Transportadora;
            }
            set
            {
                // String != compares contents, not references. Assigning a different string object
                // with the same text therefore does nothing, while changing only the case, such as
                // "abc" to "ABC", counts as a change.
                if ((this._Transportadora != value))
                {
                    this.ValidateProperty("Transportadora", value);
                    this.RaiseDataMemberChanging("Transportadora");
                    this._Transportadora = value;
                    this.RaiseDataMemberChanged("Transportadora");
                }
            }
        }

        /// <summary>
        /// Precision 14:2 with the N2 format means two decimal places are expected. The setter does
        /// not round the value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "ValorFrete", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Editable(true)]
        [Display(Name = "Valor Frete", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.VALOR_FRETE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.VALOR_FRETE")]
        public decimal ValorFrete
        {
            get
            {
                return this._ValorFrete;
            }
            set
            {
                // Decimal equality ignores scale, so 10.5m and 10.50m compare equal. Replacing one
                // with the other keeps the old value, with its old scale, and raises no events.
                if ((this._ValorFrete != value))
                {
                    this.ValidateProperty("ValorFrete", value);
                    this.RaiseDataMemberChanging("ValorFrete");
                    this._ValorFrete = value;
                    this.RaiseDataMemberChanged("ValorFrete");
                }
            }
        }

        /// <summary>
        /// This property has no RoundtripOriginal and, unlike the data properties, its setter
        /// neither validates nor raises change events.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "TemporaryIdAtendimentoEntregaTransportadora", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Atendimento Entrega Transportadora (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public System.Guid TemporaryIdAtendimentoEntregaTransportadora
        {
            get
            {
                // When IsNullOrEmpty reports the temporary key as empty, the getter copies the
                // current real key into it and keeps it. For example, if the real key is G1 on
                // first read, the temporary key stays G1 even after
                // IdAtendimentoEntregaTransportadora later changes to G2.
                if (_TemporaryIdAtendimentoEntregaTransportadora.IsNullOrEmpty()) _TemporaryIdAtendimentoEntregaTransportadora = this._IdAtendimentoEntregaTransportadora;
                return this._TemporaryIdAtendimentoEntregaTransportadora;
            }
            set
            {
                // Setting an explicit value replaces the fallback. Later reads return that value
                // for as long as IsNullOrEmpty does not report it as empty.
                if ((this._TemporaryIdAtendimentoEntregaTransportadora != value)) this._TemporaryIdAtendimentoEntregaTransportadora = value;
            }
        }

        /// <summary>
        /// Gets the related "LjvAtendimentoEntrega" parent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "LjvAtendimentoEntrega", EmitDefaultValue = true)]
        [XmlAttribute()]
        [IncludeAttribute()]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_LjvAtendimentoEntrega_LjvAtendimentoEntregaTransportadora", "IdAtendimentoEntrega", "IdAtendimentoEntrega", IsForeignKey = true)]
        public LjvAtendimentoEntrega LjvAtendimentoEntrega
        {
            get
            {
                return this._LjvAtendimentoEntrega;
            }
            set
            {
                // Compared by reference, not by key. A different instance of the same parent still
                // replaces the current one. It does not update IdAtendimentoEntrega.
                if(!object.ReferenceEquals(this._LjvAtendimentoEntrega, value))
                {
                    this._LjvAtendimentoEntrega = value;
                    // The association raises RaisePropertyChanged, not the
                    // RaiseDataMemberChanging/RaiseDataMemberChanged pair used by the data
                    // columns, and it runs no ValidateProperty step.
                    this.RaisePropertyChanged("LjvAtendimentoEntrega");
                }
            }
        }
        /// <summary>
        /// Builds on the list from the base class rather than replacing it. Callers get the base
        /// entries plus this entity's column mappings.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var entitiesMap = base.CreateMetaDataMaps();
            // The entry is found by exact qualified set name. When several match, only the first
            // receives the property maps below.
            var mapAux = entitiesMap.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA").FirstOrDefault();
            if (mapAux == null)
            {
                // When the base supplies no entry, one is created for the
                // LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA type with CheckExistence false and added
                // to the list before being filled.
                mapAux = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(SolsaDex.BM.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA), QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA" };
                entitiesMap.Add(mapAux);
            }
            // The adds are unconditional: if the matched entry already holds property maps, these
            // six are appended after them. Each map links a property name (Source) to a column
            // name (Target), with NoUpdatable false throughout.
            mapAux.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.PAGAMENTO", Source = "Pagamento", Target = "PAGAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA" });
            mapAux.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.VALOR_FRETE", Source = "ValorFrete", Target = "VALOR_FRETE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA" });
            mapAux.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.TRANSPORTADORA", Source = "Transportadora", Target = "TRANSPORTADORA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA" });
            mapAux.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.ID_TRANSPORTADORA", Source = "IdTransportadora", Target = "ID_TRANSPORTADORA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA" });
            // This is the only map with IsKey true, matching the Key attribute on
            // IdAtendimentoEntregaTransportadora.
            mapAux.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.ID_ATENDIMENTO_ENTREGA_TRANSPORTADORA", Source = "IdAtendimentoEntregaTransportadora", Target = "ID_ATENDIMENTO_ENTREGA_TRANSPORTADORA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA" });
            // The foreign-key map is stored on this entity's entry but carries the parent's set
            // name and relation name, which ties IdAtendimentoEntrega to the
            // ID_ATENDIMENTO_ENTREGA column of LJV_ATENDIMENTO_ENTREGA.
            mapAux.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.ID_ATENDIMENTO_ENTREGA", Source = "IdAtendimentoEntrega", Target = "ID_ATENDIMENTO_ENTREGA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA" });
            // Returns the same list object the base call produced, now extended, not a copy.
            return entitiesMap;
        }
    }
}
