/*
 * Represents one PRM_PROMOCAO_BRINDE_TERCEIRO row as a change-tracked entity: each column is a
 * property whose setter runs validation and raises data-member changing and changed events, but
 * only when the value really differs. The row is linked to its parent offer-type record through
 * IdPrmPromocaoTipoOferta. LoadParent uses that key to fetch the parent from the domain service
 * into the PrmPromocaoTipoOferta navigation property. CreateMetaDataMaps tells the data layer
 * which property feeds which column of the ConectorPRM entity set. A temporary key mirrors the
 * real key until it is assigned explicitly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.UXPromocao.BM;

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    /// <summary>
    /// The attributes carry the framework metadata for this entity: its table, the temporary key
    /// name, the parent entity PRM_PROMOCAO_TIPO_OFERTA and the related entities. The publication
    /// view declares ID_PROMOCAO_BRINDE_TERCEIRO as primary key and marks the view as not
    /// updatable.
    /// </summary>
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPromocaoBrindeTerceiro];ReadOnly[false];Entities[PRM_PROMOCAO_BRINDE_TERCEIRO:IdPromocaoBrindeTerceiro];SubQueryInfo[Select 1 From #ParentAlias#.PRM_PROMOCAO_BRINDE_TERCEIRO_LISTA as #Alias#];EdmEntityName[PRM_PROMOCAO_BRINDE_TERCEIRO];EntityRelations[PRM_PROMOCAO_TIPO_OFERTA(PRM_PROMOCAO_TIPO_OFERTA)#PRM_TIPO_OFERTA(PRM_TIPO_OFERTA)#PRM_PROMOCAO(PRM_PROMOCAO)#PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_GRUPO)];EdmParentEntityName[PRM_PROMOCAO_TIPO_OFERTA];IsIQueryable[true]")]
    [BeltaroPublicationView(EdmName = "Beltaro.UXPromocao.BM.ConectorPRM", PrimaryKeys = "PRM_PROMOCAO_BRINDE_TERCEIRO.ID_PROMOCAO_BRINDE_TERCEIRO", IsUpdatable = false)]
    [DataContract(IsReference = false, Name = "PrmPromocaoBrindeTerceiro")]
    public class PrmPromocaoBrindeTerceiro : Entity
    {
        /// <summary>
        /// Backing fields for the column properties; the setters below are the only code here that
        /// writes them, apart from the temporary-key getter.
        /// </summary>
        private int _CodBrindeParceiro;
        private string _DescBrindeParceiro;
        private int _IdParceiroEnvio;
        private int _IdPrmPromocaoTipoOferta;
        private int _IdPromocaoBrindeTerceiro;
        /// <summary>
        /// Nullable, matching IsNull[true] in the property metadata, so "no quantity" stays
        /// distinct from zero.
        /// </summary>
        private Nullable<int> _QtdePecas;
        private Nullable<decimal> _ValorCustoOferta;
        /// <summary>
        /// Set separately from the real key, so it can hold a client-side identifier before the
        /// real key is known; see the getter for how it is seeded.
        /// </summary>
        private int _TemporaryIdPromocaoBrindeTerceiro;
    
        /// <summary>
        /// Holds the parent record; it is filled by LoadParent or by whoever sets the property, not
        /// by the key setter.
        /// </summary>
        private PrmPromocaoTipoOferta _PrmPromocaoTipoOferta;
    
        /// <summary>
        /// Fetches the parent offer-type record whose IdPrmPromocaoTipoOferta equals this row's
        /// value and stores it in PrmPromocaoTipoOferta; call it after the foreign key is set,
        /// since the current key value is captured when the filter is built.
        /// </summary>
        public void LoadParent(PromotionDomainService context) {
            var entityFilterList = new List<EntitySearch>();
            // The search names the parent entity, and its expressions below form a single
            // comparison: field, operator, then value.
            EntitySearch search = new EntitySearch("PrmPromocaoTipoOferta");
                    search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPrmPromocaoTipoOferta"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
              // The value is the current foreign key; for example, with IdPrmPromocaoTipoOferta =
              // 7 the filter reads IdPrmPromocaoTipoOferta == 7.
              search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdPrmPromocaoTipoOferta));
            entityFilterList.Add(search);
            // The service method takes the filter as a string, so the search list is serialized
            // before the call.
            string filter = SerializationManager<List<EntitySearch>>.ObjectToString(entityFilterList);
            // FirstOrDefault leaves the navigation property null when no parent matches, which
            // replaces any parent loaded earlier.
            this.PrmPromocaoTipoOferta = context.GetPrmPromocaoTipoOfertaByEntitySearchNoAssociations(filter, "")
                    .Select(r => r).FirstOrDefault();
        }
    
        /// <summary>
        /// Returns a new list holding only this entity, since it has no child collections to add;
        /// it is virtual so a derived type can append its own children.
        /// </summary>
        public virtual List<object> GetFlatEntities() {
            List<object> entities = new List<object>{this};
            return entities;
        }
        
        /// <summary>
        /// Empty here because the entity keeps no detail collections; derived types may override
        /// it.
        /// </summary>
        public virtual void ResetDetails(){            
        }
    
        [DataMember(IsRequired = true, Name = "CodBrindeParceiro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cod Brinde Parceiro", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_BRINDE_TERCEIRO.COD_BRINDE_PARCEIRO];IsMeasure[false]")]
        [BeltaroPublicationField(LookUpInfo = "", EdmKey = "PRM_PROMOCAO_BRINDE_TERCEIRO.COD_BRINDE_PARCEIRO", IsSuggestion = false)]
        public int CodBrindeParceiro {
            get
            {
                return _CodBrindeParceiro;
            }
            set
            {
                // The guard means assigning the current value skips validation and raises no
                // events.
                if (_CodBrindeParceiro != value)
                {
                    // Validation gets the incoming value before any event fires or the field
                    // changes, so the stored value is only replaced after it has been checked.
                    ValidateProperty("CodBrindeParceiro", value);
                    // The changing and changed notifications bracket the assignment, so listeners
                    // see the old value on the first and the new one on the second.
                    RaiseDataMemberChanging("CodBrindeParceiro");
                    _CodBrindeParceiro = value;
                    RaiseDataMemberChanged("CodBrindeParceiro");
                }
            }
        }
    
        [DataMember(IsRequired = true, Name = "DescBrindeParceiro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desc Brinde Parceiro", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_BRINDE_TERCEIRO.DESC_BRINDE_PARCEIRO];IsMeasure[false]")]
        [BeltaroPublicationField(LookUpInfo = "", EdmKey = "PRM_PROMOCAO_BRINDE_TERCEIRO.DESC_BRINDE_PARCEIRO", IsSuggestion = false)]
        public string DescBrindeParceiro {
            get
            {
                return _DescBrindeParceiro;
            }
            set
            {
                // String inequality compares content, so setting an equal string is a no-op, while
                // null versus an empty string still counts as a change.
                if (_DescBrindeParceiro != value)
                {
                    ValidateProperty("DescBrindeParceiro", value);
                    RaiseDataMemberChanging("DescBrindeParceiro");
                    _DescBrindeParceiro = value;
                    RaiseDataMemberChanged("DescBrindeParceiro");
                }
            }
        }
    
        [DataMember(IsRequired = true, Name = "IdParceiroEnvio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Parceiro Envio", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_BRINDE_TERCEIRO.ID_PARCEIRO_ENVIO];IsMeasure[false]")]
        [BeltaroPublicationField(LookUpInfo = "", EdmKey = "PRM_PROMOCAO_BRINDE_TERCEIRO.ID_PARCEIRO_ENVIO", IsSuggestion = false)]
        public int IdParceiroEnvio {
            get
            {
                return _IdParceiroEnvio;
            }
            set
            {
                // Same compare, validate, notify and assign sequence as the other column setters.
                if (_IdParceiroEnvio != value)
                {
                    ValidateProperty("IdParceiroEnvio", value);
                    RaiseDataMemberChanging("IdParceiroEnvio");
                    _IdParceiroEnvio = value;
                    RaiseDataMemberChanged("IdParceiroEnvio");
                }
            }
        }
    
        /// <summary>
        /// Foreign key to the parent offer type; it is the value LoadParent filters on and the
        /// thisKey of the association below.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdPrmPromocaoTipoOferta", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Prm Promocao Tipo Oferta", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_BRINDE_TERCEIRO.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA];IsMeasure[false]")]
        [BeltaroPublicationField(LookUpInfo = "", EdmKey = "PRM_PROMOCAO_BRINDE_TERCEIRO.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA", IsSuggestion = false)]
        public int IdPrmPromocaoTipoOferta {
            get
            {
                return _IdPrmPromocaoTipoOferta;
            }
            set
            {
                // Changing this key does not clear or reload PrmPromocaoTipoOferta; call
                // LoadParent again to keep the parent in step.
                if (_IdPrmPromocaoTipoOferta != value)
                {
                    ValidateProperty("IdPrmPromocaoTipoOferta", value);
                    RaiseDataMemberChanging("IdPrmPromocaoTipoOferta");
                    _IdPrmPromocaoTipoOferta = value;
                    RaiseDataMemberChanged("IdPrmPromocaoTipoOferta");
                }
            }
        }
    
        /// <summary>
        /// Primary key of the row; its metadata marks it as an automatic sequence, and
        /// CreateMetaDataMaps maps it with IsKey set.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdPromocaoBrindeTerceiro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Promocao Brinde Terceiro", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [Key()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_BRINDE_TERCEIRO.ID_PROMOCAO_BRINDE_TERCEIRO];IsMeasure[false]")]
        [BeltaroPublicationField(LookUpInfo = "", EdmKey = "PRM_PROMOCAO_BRINDE_TERCEIRO.ID_PROMOCAO_BRINDE_TERCEIRO", IsSuggestion = false)]
        public int IdPromocaoBrindeTerceiro {
            get
            {
                return _IdPromocaoBrindeTerceiro;
            }
            set
            {
                // A change of key does not update a temporary key that has already been seeded.
                if (_IdPromocaoBrindeTerceiro != value)
                {
                    ValidateProperty("IdPromocaoBrindeTerceiro", value);
                    RaiseDataMemberChanging("IdPromocaoBrindeTerceiro");
                    _IdPromocaoBrindeTerceiro = value;
                    RaiseDataMemberChanged("IdPromocaoBrindeTerceiro");
                }
            }
        }
    
        /// <summary>
        /// Optional quantity; without IsRequired in its DataMember it may be missing from the
        /// payload.
        /// </summary>
        [DataMember(Name = "QtdePecas", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Qtde Pecas", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_BRINDE_TERCEIRO.QTDE_PECAS];IsMeasure[false]")]
        [BeltaroPublicationField(LookUpInfo = "", EdmKey = "PRM_PROMOCAO_BRINDE_TERCEIRO.QTDE_PECAS", IsSuggestion = false)]
        public Nullable<int> QtdePecas {
            get
            {
                return _QtdePecas;
            }
            set
            {
                // Lifted nullable comparison: null to 0 counts as a change and raises events, and
                // null to null does not.
                if (_QtdePecas != value)
                {
                    ValidateProperty("QtdePecas", value);
                    RaiseDataMemberChanging("QtdePecas");
                    _QtdePecas = value;
                    RaiseDataMemberChanged("QtdePecas");
                }
            }
        }
    
        /// <summary>
        /// Optional cost with precision 14:2 and N2 display format in its metadata.
        /// </summary>
        [DataMember(Name = "ValorCustoOferta", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Custo Oferta", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_BRINDE_TERCEIRO.VALOR_CUSTO_OFERTA];IsMeasure[false]")]
        [BeltaroPublicationField(LookUpInfo = "", EdmKey = "PRM_PROMOCAO_BRINDE_TERCEIRO.VALOR_CUSTO_OFERTA", IsSuggestion = false)]
        public Nullable<decimal> ValorCustoOferta {
            get
            {
                return _ValorCustoOferta;
            }
            set
            {
                // Decimal equality ignores scale, so changing 1.0m to 1.00m is treated as no
                // change and the stored scale stays as it was.
                if (_ValorCustoOferta != value)
                {
                    ValidateProperty("ValorCustoOferta", value);
                    RaiseDataMemberChanging("ValorCustoOferta");
                    _ValorCustoOferta = value;
                    RaiseDataMemberChanged("ValorCustoOferta");
                }
            }
        }
    
        /// <summary>
        /// Hidden from generated UI and not marked RoundtripOriginal; unlike the column properties
        /// it bypasses validation and change events entirely.
        /// </summary>
        [DataMember(Name = "TemporaryIdPromocaoBrindeTerceiro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Promocao Brinde Terceiro (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdPromocaoBrindeTerceiro 
        {
            get
            {
                // Reading the property has a side effect: when the extension check reports the
                // temporary value as empty, it copies the current real key and keeps it. Later key
                // changes are not reflected.
                if (_TemporaryIdPromocaoBrindeTerceiro.IsNullOrEmpty()) _TemporaryIdPromocaoBrindeTerceiro = this._IdPromocaoBrindeTerceiro;
                return _TemporaryIdPromocaoBrindeTerceiro;
            }
            set
            {
                // A plain assignment with no events, so listeners are not told when the temporary
                // key changes.
                if (_TemporaryIdPromocaoBrindeTerceiro != value) _TemporaryIdPromocaoBrindeTerceiro = value;
            }
        }
    
        /// <summary>
        /// Navigation to the parent: Include lets it travel with the entity, the association pairs
        /// IdPrmPromocaoTipoOferta on both sides, and the XML and SOAP ignore attributes keep it
        /// out of those serializers.
        /// </summary>
        [DataMember(Name = "PrmPromocaoTipoOferta", EmitDefaultValue = true)]
        [XmlAttribute]
        [Include]
        [Display(AutoGenerateField= false)]
        [XmlIgnore]
        [SoapIgnore]
        [Association(name:"FK_PrmPromocaoTipoOferta_PrmPromocaoBrindeTerceiro", otherKey:"IdPrmPromocaoTipoOferta", thisKey:"IdPrmPromocaoTipoOferta", IsForeignKey = true)]
        public PrmPromocaoTipoOferta PrmPromocaoTipoOferta
        {
            get { return _PrmPromocaoTipoOferta; }
            set
            {
                // Unlike the column setters, this one skips ValidateProperty and raises a single
                // property-changed notification rather than the data-member pair.
                if (_PrmPromocaoTipoOferta != value)
                {
                    _PrmPromocaoTipoOferta = value;
                    RaisePropertyChanged("PrmPromocaoTipoOferta");
                }
            }
        }

        /// <summary>
        /// Builds the base mapping list and then adds this entity's column mappings. If the base
        /// list has no entry for ConectorPRM.PRM_PROMOCAO_BRINDE_TERCEIRO, one is created with
        /// CheckExistence false. Every property mapping is then appended to that entry's
        /// PropertiesMap.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            var maps = base.CreateMetaDataMaps();
            // Matches on the exact qualified set name, so a spelling mismatch here would create a
            // second entry rather than extend the existing one.
            var metadata = maps.Where(e => e.QualifiedEntitySetName == "ConectorPRM.PRM_PROMOCAO_BRINDE_TERCEIRO").FirstOrDefault();
            if (metadata == null) {
                // The assignment inside Add stores the new entry in metadata too, so the lines
                // below always have a non-null target.
                maps.Add(metadata = new EdmEntityMetaData() { EdmEntityType = typeof(Beltaro.UXPromocao.BM.PRM_PROMOCAO_BRINDE_TERCEIRO), QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_BRINDE_TERCEIRO", CheckExistence = false });
            }
            // Each mapping ties a property (Source) to a column (Target) and keeps it updatable;
            // the order of these entries is the order they appear in the list.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRM_PROMOCAO_BRINDE_TERCEIRO.QTDE_PECAS", Source = "QtdePecas", Target = "QTDE_PECAS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_BRINDE_TERCEIRO" , RelationPropertyName = "PRM_PROMOCAO_BRINDE_TERCEIRO"});
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRM_PROMOCAO_BRINDE_TERCEIRO.ID_PARCEIRO_ENVIO", Source = "IdParceiroEnvio", Target = "ID_PARCEIRO_ENVIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_BRINDE_TERCEIRO" , RelationPropertyName = "PRM_PROMOCAO_BRINDE_TERCEIRO"});
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRM_PROMOCAO_BRINDE_TERCEIRO.VALOR_CUSTO_OFERTA", Source = "ValorCustoOferta", Target = "VALOR_CUSTO_OFERTA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_BRINDE_TERCEIRO" , RelationPropertyName = "PRM_PROMOCAO_BRINDE_TERCEIRO"});
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRM_PROMOCAO_BRINDE_TERCEIRO.COD_BRINDE_PARCEIRO", Source = "CodBrindeParceiro", Target = "COD_BRINDE_PARCEIRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_BRINDE_TERCEIRO" , RelationPropertyName = "PRM_PROMOCAO_BRINDE_TERCEIRO"});
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRM_PROMOCAO_BRINDE_TERCEIRO.DESC_BRINDE_PARCEIRO", Source = "DescBrindeParceiro", Target = "DESC_BRINDE_PARCEIRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_BRINDE_TERCEIRO" , RelationPropertyName = "PRM_PROMOCAO_BRINDE_TERCEIRO"});
            // The only mapping flagged IsKey, matching the [Key] property and the publication
            // view's primary key.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRM_PROMOCAO_BRINDE_TERCEIRO.ID_PROMOCAO_BRINDE_TERCEIRO", Source = "IdPromocaoBrindeTerceiro", Target = "ID_PROMOCAO_BRINDE_TERCEIRO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_BRINDE_TERCEIRO" , RelationPropertyName = "PRM_PROMOCAO_BRINDE_TERCEIRO"});
            // The foreign key is flagged IsFK and, unlike the other mappings, names the parent's
            // entity set and relation, so it is tied to PRM_PROMOCAO_TIPO_OFERTA while still being
            // placed in this entity's map.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRM_PROMOCAO_BRINDE_TERCEIRO.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA", Source = "IdPrmPromocaoTipoOferta", Target = "ID_PRM_PROMOCAO_TIPO_OFERTA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_TIPO_OFERTA" , RelationPropertyName = "PRM_PROMOCAO_TIPO_OFERTA"});
            // Returns the list received from the base call, including the entry found or created
            // above.
            return maps;
        }
    }
}
