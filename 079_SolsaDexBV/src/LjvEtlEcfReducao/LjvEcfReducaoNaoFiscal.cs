/*
 * Represents one row of the LJV_ECF_REDUCAO_NAO_FISCAL table as an entity whose parent is an
 * LjvEcfReducao record, linked through IdEcfReducao. Every mapped property setter follows the same
 * order: skip when the value is unchanged, validate, raise the changing notice, assign, then raise
 * the changed notice. LoadParent builds a one-condition search on IdEcfReducao, serializes it and
 * asks the domain service for the parent, caching the result in LjvEcfReducao. CreateMetaDataMaps
 * extends the base metadata with one property-to-column entry per mapped property. A temporary key
 * mirrors the real key until it is given its own value.
 */
namespace SolsaDex.BV.LjvEtlEcfReducao {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using SolsaDex.BM;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;

    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LjvEcfReducaoNaoFiscal")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LJV_ECF_REDUCAO_NAO_FISCAL.ID_REDUCAO_NAO_FISCAL", IsUpdatable=false, EdmName="SolsaDex.BM.SolsaDex")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdReducaoNaoFiscal];ReadOnly[false];Entities[LJV_ECF_REDUCAO_NAO_FISCAL:IdReducaoNaoFiscal];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ECF_REDUCAO_NAO_FISCAL_LISTA as #Alias#];EdmEntityName[LJV_ECF_REDUCAO_NAO_FISCAL];EntityRelations[LJV_ECF_REDUCAO(LJV_ECF_REDUCAO)];EdmParentEntityName[LJV_ECF_REDUCAO];IsIQueryable[true]")]
    public class LjvEcfReducaoNaoFiscal : Beltaro.Data.Entity {
        
        /// <summary>
        /// Backing field for ContadorNaoFiscal; null is allowed because the column is declared
        /// IsNull[true] with precision 12:0.
        /// </summary>
        private System.Nullable<int> _ContadorNaoFiscal;
        
        private string _DescNaoFiscal;
        
        /// <summary>
        /// Foreign key to the parent record; LoadParent searches on this value and the association
        /// attribute on LjvEcfReducao joins on it.
        /// </summary>
        private System.Guid _IdEcfReducao;
        
        /// <summary>
        /// Primary key backing field; the metadata marks it IsAutomaticSequency[true] and the map
        /// entry below sets IsKey.
        /// </summary>
        private System.Guid _IdReducaoNaoFiscal;
        
        private bool _IndicaSaida;
        
        /// <summary>
        /// A byte holds only 0 to 255, which covers the declared precision of 3:0 digits only up to
        /// 255.
        /// </summary>
        private byte _SeqNaoFiscal;
        
        /// <summary>
        /// Nullable amount with precision 14:2; the UI format is N2, so 1234.5 would display as
        /// 1,234.50 in an invariant-style culture.
        /// </summary>
        private System.Nullable<decimal> _ValorNaoFiscal;
        
        /// <summary>
        /// Backing store for the temporary key; it stays empty until the getter copies the real key
        /// into it or a caller sets it.
        /// </summary>
        private System.Guid _TemporaryIdReducaoNaoFiscal;
        
        /// <summary>
        /// Cached parent entity; it is filled only by LoadParent or by assigning LjvEcfReducao, and
        /// no metadata entry maps it to a column.
        /// </summary>
        private LjvEcfReducao _LjvEcfReducao;

        /// <summary>
        /// The LoadParent method is a helper function created to facilitate the process of loading the entity "LjvEcfReducao" whose property is associated to the current entity "LjvEcfReducaoNaoFiscal".
        /// </summary>
        /// <param name="context">It is the execution "context" object created by the client application. Using this object it is possible to have access and invoke all the DomainService functions.</param>
        public void LoadParent(LjvEtlEcfReducaoDomainService context) {
            // The service takes a serialized list of searches, so even a single condition is
            // wrapped in a list.
            List<EntitySearch> parendSearch = new List<EntitySearch>();
            EntitySearch search;
            search = new EntitySearch("LjvEcfReducao");
            // Field, Operator and Value expressions are added in that order to form the condition
            // IdEcfReducao == this.IdEcfReducao.
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdEcfReducao"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdEcfReducao));
            parendSearch.Add(search);
            // The search list is turned into a string because
            // GetLjvEcfReducaoByEntitySearchNoAssociations accepts the search in string form.
            string parentSearchString = SerializationManager<List<EntitySearch>>.ObjectToString(parendSearch);
            // FirstOrDefault yields null when no parent matches, and the assignment still replaces
            // any previously cached parent; the property setter then raises its change notice only
            // if the reference differs.
            this.LjvEcfReducao = context.GetLjvEcfReducaoByEntitySearchNoAssociations(parentSearchString, "").Select(r => r).FirstOrDefault();
        }
        /// <summary>
        /// The GetFlatEntities method returns a flatten list of the current aggregate entity. Use the aggregate returned object whenever you need to access the aggregate entity list.
        /// </summary>
        public virtual List<object> GetFlatEntities() {
            // The flat list holds only this entity, since this class has no child collections of
            // its own to add.
            List<object> result = new List<object> {
                this
            };
            return result;
        }
        /// <summary>
        /// At this level resetting details does nothing; being virtual, derived classes can supply
        /// their own behaviour.
        /// </summary>
        public virtual void ResetDetails() {
        }
        
        [System.Xml.Serialization.XmlAttribute(), DisplayAttribute(Name="Contador Nao Fiscal", Description="", GroupName="", ResourceType=null, AutoGenerateField=true, Order=1), EditableAttribute(true), RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO_NAO_FISCAL.CONTADOR_NAO_FISCAL")]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_NAO_FISCAL.CONTADOR_NAO_FISCAL];IsMeasure[false]")]
        [DataMember(Name="ContadorNaoFiscal", EmitDefaultValue=true)]
        public System.Nullable<int> ContadorNaoFiscal {
            get { return this._ContadorNaoFiscal; }
            // The inequality test comes first, so assigning the current value neither validates
            // nor raises notices; with Nullable<int>, null compared with null counts as equal and
            // null compared with 0 counts as different.
            set { if ((this._ContadorNaoFiscal != value)) { this.ValidateProperty("ContadorNaoFiscal", value);
                this.RaiseDataMemberChanging("ContadorNaoFiscal");
                this._ContadorNaoFiscal = value;
                this.RaiseDataMemberChanged("ContadorNaoFiscal"); } }
        }
        
        [System.Xml.Serialization.XmlAttribute(), DisplayAttribute(Name="Desc Nao Fiscal", Description="", GroupName="", ResourceType=null, AutoGenerateField=true, Order=1), EditableAttribute(true), RoundtripOriginal(), BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO_NAO_FISCAL.DESC_NAO_FISCAL")]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_NAO_FISCAL.DESC_NAO_FISCAL];IsMeasure[false]")]
        [DataMember(IsRequired=true, Name="DescNaoFiscal", EmitDefaultValue=true)]
        public string DescNaoFiscal {
            get { return this._DescNaoFiscal; }
            // Same order as the other mapped setters: validate, announce the change, assign, then
            // announce it is done. The column is not nullable and is limited to 60 characters by
            // BeltaroStringLength.
            set { if ((this._DescNaoFiscal != value)) {
                this.ValidateProperty("DescNaoFiscal", value);
                this.RaiseDataMemberChanging("DescNaoFiscal");
                this._DescNaoFiscal = value;
                this.RaiseDataMemberChanged("DescNaoFiscal"); } }
        }
        
        [System.Xml.Serialization.XmlAttribute(), DisplayAttribute(Name="Id Ecf Reducao", Description="", GroupName="", ResourceType=null, AutoGenerateField=false, Order=7), EditableAttribute(true), RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO_NAO_FISCAL.LJV_ECF_REDUCAO.ID_ECF_REDUCAO")]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_NAO_FISCAL.LJV_ECF_REDUCAO.ID_ECF_REDUCAO];IsMeasure[false]")]
        [DataMember(IsRequired=true, Name="IdEcfReducao", EmitDefaultValue=true)]
        public System.Guid IdEcfReducao {
            // The setter below does not clear or reload the cached LjvEcfReducao, so after
            // changing this key the parent stays stale until LoadParent is called again.
            get { return this._IdEcfReducao; }
            set { if ((this._IdEcfReducao != value)) { this.ValidateProperty("IdEcfReducao", value);
                this.RaiseDataMemberChanging("IdEcfReducao");
                this._IdEcfReducao = value;
                this.RaiseDataMemberChanged("IdEcfReducao"); } }
        }
        
        [System.Xml.Serialization.XmlAttribute(), DisplayAttribute(Name="Id Reducao Nao Fiscal", Description="", GroupName="", ResourceType=null, AutoGenerateField=false, Order=3), EditableAttribute(true), KeyAttribute(), RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO_NAO_FISCAL.ID_REDUCAO_NAO_FISCAL")]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_NAO_FISCAL.ID_REDUCAO_NAO_FISCAL];IsMeasure[false]")]
        [DataMember(IsRequired=true, Name="IdReducaoNaoFiscal", EmitDefaultValue=true)]
        public System.Guid IdReducaoNaoFiscal {
            get { return this._IdReducaoNaoFiscal; }
            // Changing the key does not refresh TemporaryIdReducaoNaoFiscal once that has been
            // filled; for example, if the temporary key was read while the key was A and the key
            // is later set to B, the temporary key still returns A.
            set { if ((this._IdReducaoNaoFiscal != value)) { this.ValidateProperty("IdReducaoNaoFiscal", value);
                this.RaiseDataMemberChanging("IdReducaoNaoFiscal");
                this._IdReducaoNaoFiscal = value;
                this.RaiseDataMemberChanged("IdReducaoNaoFiscal"); } }
        }
        
        [System.Xml.Serialization.XmlAttribute(), DisplayAttribute(Name="Indica Saida", Description="", GroupName="", ResourceType=null, AutoGenerateField=true, Order=4), EditableAttribute(true), RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO_NAO_FISCAL.INDICA_SAIDA")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_NAO_FISCAL.INDICA_SAIDA];IsMeasure[false]")]
        [DataMember(IsRequired=true, Name="IndicaSaida", EmitDefaultValue=true)]
        public bool IndicaSaida {
            get { return this._IndicaSaida; }
            // A new instance starts with false, and the column is not nullable, so false is what
            // gets stored when this is never set.
            set { if ((this._IndicaSaida != value)) {
                this.ValidateProperty("IndicaSaida", value);
                this.RaiseDataMemberChanging("IndicaSaida");
                this._IndicaSaida = value;
                this.RaiseDataMemberChanged("IndicaSaida"); } }
        }
        
        [System.Xml.Serialization.XmlAttribute(), DisplayAttribute(Name="Seq Nao Fiscal", Description="", GroupName="", ResourceType=null, AutoGenerateField=true, Order=5), EditableAttribute(true), RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO_NAO_FISCAL.SEQ_NAO_FISCAL")]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_NAO_FISCAL.SEQ_NAO_FISCAL];IsMeasure[false]")]
        [DataMember(IsRequired=true, Name="SeqNaoFiscal", EmitDefaultValue=true)]
        public byte SeqNaoFiscal {
            get { return this._SeqNaoFiscal; }
            // Validation runs before the changing notice, so a rejected value leaves the old field
            // and raises no notices, provided ValidateProperty throws on failure.
            set { if ((this._SeqNaoFiscal != value)) {
                this.ValidateProperty("SeqNaoFiscal", value);
                this.RaiseDataMemberChanging("SeqNaoFiscal");
                this._SeqNaoFiscal = value;
                this.RaiseDataMemberChanged("SeqNaoFiscal"); } }
        }
        
        [System.Xml.Serialization.XmlAttribute(), DisplayAttribute(Name="Valor Nao Fiscal", Description="", GroupName="", ResourceType=null, AutoGenerateField=true, Order=6), EditableAttribute(true), RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO_NAO_FISCAL.VALOR_NAO_FISCAL")]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_NAO_FISCAL.VALOR_NAO_FISCAL];IsMeasure[false]")]
        [DataMember(Name="ValorNaoFiscal", EmitDefaultValue=true)]
        public System.Nullable<decimal> ValorNaoFiscal {
            get { return this._ValorNaoFiscal; }
            // Nullable<decimal> compares by value, so 0m and 0.00m are equal and skip the setter
            // body, while changing from null to 0 counts as a change.
            set { if ((this._ValorNaoFiscal != value)) {
                this.ValidateProperty("ValorNaoFiscal", value);
                this.RaiseDataMemberChanging("ValorNaoFiscal");
                this._ValorNaoFiscal = value;
                this.RaiseDataMemberChanged("ValorNaoFiscal"); } }
        }
        
        [DataMember(Name="TemporaryIdReducaoNaoFiscal", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute(), DisplayAttribute(Name="Id Reducao Nao Fiscal (Tmp)", Description="Temporary Key", GroupName="", ResourceType=null, AutoGenerateField=false, Order=3), EditableAttribute(true)]
        public System.Guid TemporaryIdReducaoNaoFiscal {
            // The getter has a side effect: the first read while the stored value is reported
            // empty copies the current real key into it and keeps it.
            get { if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdReducaoNaoFiscal))
                this._TemporaryIdReducaoNaoFiscal = this._IdReducaoNaoFiscal;
                return this._TemporaryIdReducaoNaoFiscal; }
            // Unlike the mapped properties, this setter runs no validation and raises no change
            // notices, and no metadata entry maps it to a column.
            set { if ((this._TemporaryIdReducaoNaoFiscal != value))
                { this._TemporaryIdReducaoNaoFiscal = value; } }
        }
        
        /// <summary>
        /// The property contains an entity object.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(), IncludeAttribute(), 
         System.Xml.Serialization.XmlIgnore(),
         System.Xml.Serialization.SoapIgnore()]
        [DisplayAttribute(AutoGenerateField=false)]
        [DataMember(Name="LjvEcfReducao", EmitDefaultValue=true)]
        [AssociationAttribute("FK_LjvEcfReducao_LjvEcfReducaoNaoFiscal", "IdEcfReducao", "IdEcfReducao", IsForeignKey=true)]
        public LjvEcfReducao LjvEcfReducao {
            // Holds whatever LoadParent or a caller last assigned; it may be null when no parent
            // was found or none was loaded.
            get { return this._LjvEcfReducao; }
            // Casting both sides to object forces a reference comparison, so a different instance
            // with equal data still counts as a change.
            set { if (((object)this._LjvEcfReducao != (object)value)) {
                this._LjvEcfReducao = value;
                this.RaisePropertyChanged("LjvEcfReducao"); } }
        }

        /// <summary>
        /// Starts from the base metadata list, then finds or creates the map for the
        /// SolsaDex.LJV_ECF_REDUCAO_NAO_FISCAL set and appends one entry per mapped property. Each
        /// entry links a Source property name to a Target column, and the IsKey and IsFK flags mark
        /// the key and the foreign key.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            EdmEntityMetaData entityMap;
            List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
            // The map is reused when the base already returned one with this set name, so the
            // entries below are added to it rather than to a second map.
            entityMap = result.Where(e => (e.QualifiedEntitySetName == "SolsaDex.LJV_ECF_REDUCAO_NAO_FISCAL")).FirstOrDefault();
            if ((entityMap == null)) {
                // A map is created only when none was found; it binds the set name to the
                // LJV_ECF_REDUCAO_NAO_FISCAL type with CheckExistence off.
                entityMap = new EdmEntityMetaData() {
                    CheckExistence = false, 
                    EdmEntityType = typeof(LJV_ECF_REDUCAO_NAO_FISCAL), 
                    QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_NAO_FISCAL"
                };
                result.Add(entityMap);
            }
            // Ordinary columns use IsKey false and IsFK false and keep this entity's own set name
            // and relation name.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                        EdmKey = "LJV_ECF_REDUCAO_NAO_FISCAL.INDICA_SAIDA", 
                        Source = "IndicaSaida", 
                        Target = "INDICA_SAIDA", 
                        NoUpdatable = false, 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_NAO_FISCAL", 
                        RelationPropertyName = "LJV_ECF_REDUCAO_NAO_FISCAL"
                    });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                        EdmKey = "LJV_ECF_REDUCAO_NAO_FISCAL.SEQ_NAO_FISCAL", 
                        Source = "SeqNaoFiscal", 
                        Target = "SEQ_NAO_FISCAL", 
                        NoUpdatable = false, 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_NAO_FISCAL", 
                        RelationPropertyName = "LJV_ECF_REDUCAO_NAO_FISCAL"
                    });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                        EdmKey = "LJV_ECF_REDUCAO_NAO_FISCAL.DESC_NAO_FISCAL", 
                        Source = "DescNaoFiscal", 
                        Target = "DESC_NAO_FISCAL", 
                        NoUpdatable = false, 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_NAO_FISCAL", 
                        RelationPropertyName = "LJV_ECF_REDUCAO_NAO_FISCAL"
                    });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                        EdmKey = "LJV_ECF_REDUCAO_NAO_FISCAL.VALOR_NAO_FISCAL", 
                        Source = "ValorNaoFiscal", 
                        Target = "VALOR_NAO_FISCAL", 
                        NoUpdatable = false, 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_NAO_FISCAL", 
                        RelationPropertyName = "LJV_ECF_REDUCAO_NAO_FISCAL"
                    });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                        EdmKey = "LJV_ECF_REDUCAO_NAO_FISCAL.CONTADOR_NAO_FISCAL", 
                        Source = "ContadorNaoFiscal", 
                        Target = "CONTADOR_NAO_FISCAL", 
                        NoUpdatable = false, 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_NAO_FISCAL", 
                        RelationPropertyName = "LJV_ECF_REDUCAO_NAO_FISCAL"
                    });
            // The key entry sets IsKey so the mapping can tell which column identifies a row; it
            // matches the PrimaryKeys value in the class attribute.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                        EdmKey = "LJV_ECF_REDUCAO_NAO_FISCAL.ID_REDUCAO_NAO_FISCAL", 
                        Source = "IdReducaoNaoFiscal", 
                        Target = "ID_REDUCAO_NAO_FISCAL", 
                        TargetKeyName = "", 
                        NoUpdatable = false, 
                        IsKey = true, 
                        IsFK = false, 
                        QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_NAO_FISCAL", 
                        RelationPropertyName = "LJV_ECF_REDUCAO_NAO_FISCAL"
                    });
            // The foreign key entry is stored in this entity's map but names the parent set
            // SolsaDex.LJV_ECF_REDUCAO and relation LJV_ECF_REDUCAO, so ID_ECF_REDUCAO is tied to
            // the parent table.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                        EdmKey = "LJV_ECF_REDUCAO_NAO_FISCAL.LJV_ECF_REDUCAO.ID_ECF_REDUCAO", 
                        Source = "IdEcfReducao", 
                        Target = "ID_ECF_REDUCAO", 
                        TargetKeyName = "", 
                        NoUpdatable = false, 
                        IsKey = false, 
                        IsFK = true, 
                        QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO", 
                        RelationPropertyName = "LJV_ECF_REDUCAO"
                    });
            // Returns the base list, which now contains this entity's map with all seven property
            // entries appended.
            return result;
        }
    }
}
