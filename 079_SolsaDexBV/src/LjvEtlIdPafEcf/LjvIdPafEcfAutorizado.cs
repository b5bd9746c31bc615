/*
 * Represents one row of the LJV_ID_PAF_ECF_AUTORIZADO table as a serializable entity with
 * change-notifying column properties, a reference to its parent LjvIdPafEcf row, and a temporary
 * key copied lazily from the primary key. Column setters run validation and raise changing and
 * changed notifications through the Entity base class, but only when the value actually differs.
 * LoadParent fills the parent reference by querying the domain service with a serialized search on
 * IdPafEcf, so IdPafEcf must be set before it is called. CreateMetaDataMaps extends the base
 * metadata list with the column-to-property mappings, marking the primary key and the foreign key
 * to the parent table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using Beltaro.Data;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace SolsaDex.BV.LjvEtlIdPafEcf
{

    /// <summary>
    /// The publication view names ID_PAF_ECF_AUTORIZADO as primary key and marks the view not
    /// updatable. The FunctionalPoint string gives IdPafEcfAutorizado as the temporary key and
    /// LJV_ID_PAF_ECF as the parent entity.
    /// </summary>
    [Serializable]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "LJV_ID_PAF_ECF_AUTORIZADO.ID_PAF_ECF_AUTORIZADO", IsUpdatable = false, EdmName = "SolsaDex.BM.SolsaDex")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPafEcfAutorizado];ReadOnly[false];Entities[LJV_ID_PAF_ECF_AUTORIZADO:IdPafEcfAutorizado];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ID_PAF_ECF_AUTORIZADO_LISTA as #Alias#];EdmEntityName[LJV_ID_PAF_ECF_AUTORIZADO];EntityRelations[LJV_ID_PAF_ECF(LJV_ID_PAF_ECF)];EdmParentEntityName[LJV_ID_PAF_ECF];IsIQueryable[true]")]
        
    [DataContract(IsReference = false, Name = "LjvIdPafEcfAutorizado")]
    public class LjvIdPafEcfAutorizado : Entity
    {
        #region Métodos

        
        /// <summary>
        /// Loads the parent row whose IdPafEcf equals this entity's IdPafEcf and stores it in
        /// LjvIdPafEcf, replacing any earlier reference. It needs a live domain service context,
        /// because the entity only builds the query.
        /// </summary>
        public void LoadParent (LjvEtlIdPafEcfDomainService context)
        {
            // The search is a list holding one EntitySearch rooted at the LjvIdPafEcf entity. Its
            // expressions are appended as field, operator, value to form the condition IdPafEcf ==
            // this.IdPafEcf; with IdPafEcf 42, parents are matched against 42.
            List<EntitySearch> entitySearch = new List<EntitySearch>();
            EntitySearch rootEntitySearch = new EntitySearch("LjvIdPafEcf");
            rootEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPafEcf"));
            rootEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            rootEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdPafEcf));
            entitySearch.Add(rootEntitySearch);

            // The criteria reach the service as a string, so the list is serialized first rather
            // than passed as objects.
            string es = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // The query variant without associations is called with an empty second argument.
            // FirstOrDefault keeps the first match and yields the type's default value when no
            // parent row matches, so LjvIdPafEcf can end up unset after this call.
            this.LjvIdPafEcf = context.GetLjvIdPafEcfByEntitySearchNoAssociations(es, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Returns the entity tree flattened into a list. Here it holds only this entity, since the
        /// class declares no child collections, and overrides may append more.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> entityTree = new List<object>() { this};

            return entityTree;
        }

        /// <summary>
        /// Has no body here; being virtual, derived classes can override it to clear detail data.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        #endregion

        #region Atributos

        private System.Guid _IdEcf;

        /// <summary>
        /// Propriedade que representa a coluna ID_ECF da tabela LJV_ID_PAF_ECF_AUTORIZADO.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"IdEcf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Ecf", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF_AUTORIZADO.ID_ECF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ID_PAF_ECF_AUTORIZADO.ID_ECF")]
        [RoundtripOriginalAttribute()]
        public System.Guid IdEcf 
        { 
            get
            {
                return this._IdEcf;
            }
            set
            {
                // Comparing first makes assigning the current value a no-op, with no validation
                // and no notifications. Validation runs before the changing notification, so if
                // ValidateProperty throws, neither event fires and the field keeps its old value.
                if (_IdEcf != value)
                {
                    this.ValidateProperty("IdEcf", value);
                    this.RaiseDataMemberChanging("IdEcf");
                    this._IdEcf = value;
                    this.RaiseDataMemberChanged("IdEcf");
                }
            }
        }

        private int _IdPafEcf;

        /// <summary>
        /// Propriedade que representa a coluna ID_PAF_ECF da tabela LJV_ID_PAF_ECF_AUTORIZADO.<para />
        /// É chave estrangeira de <see cref="Beltaro.Entity.LJV_ID_PAF_ECF" />.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"IdPafEcf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Paf Ecf", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF_AUTORIZADO.LJV_ID_PAF_ECF.ID_PAF_ECF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ID_PAF_ECF_AUTORIZADO.LJV_ID_PAF_ECF.ID_PAF_ECF")]
        [RoundtripOriginalAttribute()]
        public int IdPafEcf 
        { 
            get
            {
                return this._IdPafEcf;
            }
            set
            {
                // Follows the same pattern as IdEcf. This is the foreign key to the parent row,
                // and changing it neither reloads nor clears LjvIdPafEcf, so the reference stays
                // stale until LoadParent runs again.
                if (this._IdPafEcf != value)
                {
                    this.ValidateProperty("IdPafEcf", value);
                    this.RaiseDataMemberChanging("IdPafEcf");
                    this._IdPafEcf = value;
                    this.RaiseDataMemberChanged("IdPafEcf");
                }
            }
        }

        private Guid _IdPafEcfAutorizado;

        /// <summary>
        /// Propriedade que representa a coluna ID_PAF_ECF_AUTORIZADO da tabela LJV_ID_PAF_ECF_AUTORIZADO.<para />
        /// É chave primária de <see cref="Beltaro.Entity.LJV_ID_PAF_ECF_AUTORIZADO" />.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"IdPafEcfAutorizado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Paf Ecf Autorizado", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF_AUTORIZADO.ID_PAF_ECF_AUTORIZADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ID_PAF_ECF_AUTORIZADO.ID_PAF_ECF_AUTORIZADO")]
        [RoundtripOriginalAttribute()]
        [Key()]
        public System.Guid IdPafEcfAutorizado 
        { 
            get
            {
                return this._IdPafEcfAutorizado;
            }
            set
            {
                // Changing the primary key does not update TemporaryIdPafEcfAutorizado once that
                // has been read or set, because the temporary key only copies the primary key
                // while it is empty.
                if (_IdPafEcfAutorizado != value)
                {
                    this.ValidateProperty("IdPafEcfAutorizado", value);
                    this.RaiseDataMemberChanging("IdPafEcfAutorizado");
                    this._IdPafEcfAutorizado = value;
                    this.RaiseDataMemberChanged("IdPafEcfAutorizado");
                }
            }
        }

        private int _IdTerminal;

        /// <summary>
        /// Propriedade que representa a coluna ID_TERMINAL da tabela LJV_ID_PAF_ECF_AUTORIZADO.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"IdTerminal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Terminal", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF_AUTORIZADO.ID_TERMINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ID_PAF_ECF_AUTORIZADO.ID_TERMINAL")]
        [RoundtripOriginalAttribute()]
        public int IdTerminal 
        { 
            get
            {
                return this._IdTerminal;
            }
            set
            {
                if (this._IdTerminal != value)
                {
                    this.ValidateProperty("IdTerminal", value);
                    this.RaiseDataMemberChanging("IdTerminal");
                    this._IdTerminal = value;
                    this.RaiseDataMemberChanged("IdTerminal");
                }
            }
        }

        /// <summary>
        /// Backing field for the temporary key; it starts empty and is filled on first read.
        /// </summary>
        private Guid _TemporaryIdPafEcfAutorizado;

        [DataMember(Name = @"TemporaryIdPafEcfAutorizado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Paf Ecf Autorizado (Tmp)", Description = @"Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public System.Guid TemporaryIdPafEcfAutorizado 
        { 
            get
            {
                // Reading the property fills it from the primary key when IsNullOrEmpty reports it
                // empty, so any read has a side effect, including the read a serializer makes.
                // Example: with the key at G and the temporary key empty, the first read stores
                // and returns G. If the key later changes to H, the property still returns G.
                if (_TemporaryIdPafEcfAutorizado.IsNullOrEmpty()) _TemporaryIdPafEcfAutorizado = this._IdPafEcfAutorizado;
        
                return this._TemporaryIdPafEcfAutorizado;
            }
            set
            {
                // The setter stores the value without validation or change notifications, unlike
                // the column properties.
                if (this._TemporaryIdPafEcfAutorizado != value)
                    this._TemporaryIdPafEcfAutorizado = value;
            }
        }

        private LjvIdPafEcf _LjvIdPafEcf;

        /// <summary>
        /// Relacionamento entre as entidades <see cref="Beltaro.Entity.LJV_ID_PAF_ECF_AUTORIZADO.LJV_ID_PAF_ECF" /> e <see cref="Beltaro.Entity.LJV_ID_PAF_ECF.LJV_ID_PAF_ECF_LIST" />.<para />
        /// A entidade atual é a entidade FK.<para />
        /// A entidade referenciada é o lado PK deste relacionamento.
        /// </summary>
        [DataMember(Name = @"LjvIdPafEcf", IsRequired = false, EmitDefaultValue = true)]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_LjvIdPafEcf_LjvIdPafEcfAutorizado", "IdPafEcf", "IdPafEcf", IsForeignKey = true)]        
        
        public LjvIdPafEcf LjvIdPafEcf 
        { 
            get
            {
                return this._LjvIdPafEcf;
            }
            set
            {
                // Assigning the parent raises only a property-changed notification, with no
                // validation or changing event, and leaves IdPafEcf untouched. The Association
                // attribute pairs the two IdPafEcf properties, but this code does not copy between
                // them.
                if (this._LjvIdPafEcf != value)
                {
                    this._LjvIdPafEcf = value;
                    this.RaisePropertyChanged("LjvIdPafEcf");
                }
            }
        }

        /// <summary>
        /// Builds on the base class's metadata list: it finds or creates the entry for the
        /// SolsaDex.LJV_ID_PAF_ECF_AUTORIZADO entity set, then appends one property map per mapped
        /// column. Only IdEcf, IdTerminal, IdPafEcfAutorizado and IdPafEcf get maps; the temporary
        /// key and the parent reference have none.
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData em;

            List<EdmEntityMetaData> metadatas = base.CreateMetaDataMaps();

            em = metadatas.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ID_PAF_ECF_AUTORIZADO").FirstOrDefault();
            // When the base list has no entry for this set, a new one is created with
            // CheckExistence false and the generated model type. It is added to the list so the
            // caller sees it in the returned result.
            if (em == null)
            {
                em = new EdmEntityMetaData
                {
                    CheckExistence = false
                    ,
                    EdmEntityType = typeof(SolsaDex.BM.LJV_ID_PAF_ECF_AUTORIZADO)
                    ,
                    QualifiedEntitySetName = "SolsaDex.LJV_ID_PAF_ECF_AUTORIZADO"
                };

                metadatas.Add(em);
            }

            // Each map ties Source, the property name on this class, to Target, the column name.
            // The EdmKey matches the one in the property's BeltaroPublicationField attribute.
            em.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = @"LJV_ID_PAF_ECF_AUTORIZADO.ID_ECF"
                ,
                Source = @"IdEcf"
                ,
                Target = @"ID_ECF"
                ,
                NoUpdatable = false
                ,
                IsKey = false
                ,
                IsFK = false
                ,
                QualifiedEntitySetName = @"SolsaDex.LJV_ID_PAF_ECF_AUTORIZADO"
                ,
                RelationPropertyName = @"LJV_ID_PAF_ECF_AUTORIZADO"
            }
            );
            em.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = @"LJV_ID_PAF_ECF_AUTORIZADO.ID_TERMINAL"
                ,
                Source = @"IdTerminal"
                ,
                Target = @"ID_TERMINAL"
                ,
                NoUpdatable = false
                ,
                IsKey = false
                ,
                IsFK = false
                ,
                QualifiedEntitySetName = @"SolsaDex.LJV_ID_PAF_ECF_AUTORIZADO"
                ,
                RelationPropertyName = @"LJV_ID_PAF_ECF_AUTORIZADO"
            }
            );
            // Only this map sets IsKey, matching the Key attribute on IdPafEcfAutorizado.
            em.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = @"LJV_ID_PAF_ECF_AUTORIZADO.ID_PAF_ECF_AUTORIZADO"
                ,
                Source = @"IdPafEcfAutorizado"
                ,
                Target = @"ID_PAF_ECF_AUTORIZADO"
                ,
                TargetKeyName = @""
                ,
                NoUpdatable = false
                ,
                IsKey = true
                ,
                IsFK = false
                ,
                QualifiedEntitySetName = @"SolsaDex.LJV_ID_PAF_ECF_AUTORIZADO"
                ,
                RelationPropertyName = @"LJV_ID_PAF_ECF_AUTORIZADO"
            }
            );
            // The foreign key map differs from the other three. It carries the parent's entity set
            // name, the relation name LJV_ID_PAF_ECF and IsFK true, matching its three-part EdmKey
            // that passes through the parent table.
            em.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = @"LJV_ID_PAF_ECF_AUTORIZADO.LJV_ID_PAF_ECF.ID_PAF_ECF"
                ,
                Source = @"IdPafEcf"
                ,
                Target = @"ID_PAF_ECF"
                ,
                TargetKeyName = @""
                ,
                NoUpdatable = false
                ,
                IsKey = false
                ,
                IsFK = true
                ,
                QualifiedEntitySetName = @"SolsaDex.LJV_ID_PAF_ECF"
                ,
                RelationPropertyName = @"LJV_ID_PAF_ECF"
            }
            );

            // Returns the same list instance received from the base, with the entry for this set
            // added or extended.
            return metadatas;
        }

        #endregion
    }
}
