/*
 * Represents one promotion-tag row: a tag code and description tied to a parent promotion by
 * IdPromocao, plus an optional IdVeiculoAcao. Each data property validates a new value and raises
 * changing and changed notifications only when the value actually differs. LoadParent fills the
 * PrmPromocao navigation property by asking PromotionDomainService for the promotion whose
 * IdPromocao equals this row's value. CreateMetaDataMaps tells the data layer which property feeds
 * which column of PRM_PROMOCAO_TAG. TemporaryIdPromocaoTag falls back to the real key the first
 * time it is read while still empty.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    /// <summary>
    /// The publication view marks this entity as not updatable and declares ID_PROMOCAO_TAG as its
    /// primary key; the FunctionalPoint string names PRM_PROMOCAO as the parent entity and
    /// IdPromocaoTag as the temporary key name.
    /// </summary>
    [System.Serializable]
    [BeltaroPublicationView(PrimaryKeys = "PRM_PROMOCAO_TAG.ID_PROMOCAO_TAG", IsUpdatable = false, EdmName = "Beltaro.UXPromocao.BM.ConectorPRM")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPromocaoTag];ReadOnly[false];Entities[PRM_PROMOCAO_TAG:IdPromocaoTag];SubQueryInfo[Select 1 From #ParentAlias#.PRM_PROMOCAO_TAG_LISTA as #Alias#];EdmEntityName[PRM_PROMOCAO_TAG];EntityRelations[PRM_PROMOCAO(PRM_PROMOCAO)#PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_GRUPO)];EdmParentEntityName[PRM_PROMOCAO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "PrmPromocaoTag")]
    public class PrmPromocaoTag : Entity
    {
        #region Métodos

        /// <summary>
        /// Carrega o objeto pai
        /// </summary>
        public void LoadParent(PromotionDomainService context)
        {
            // The criteria list holds a single EntitySearch, built as a field, operator and value
            // triple that reads as IdPromocao == this.IdPromocao.
            var listEs = new System.Collections.Generic.List<EntitySearch>();

            EntitySearch es1 = new EntitySearch("PrmPromocao");
            es1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPromocao"));
            es1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The value is read when LoadParent runs, so IdPromocao must be set first; on a new
            // row it is still 0, and the search looks for promotion 0.
            es1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdPromocao));
            listEs.Add(es1);


            // The domain service method takes the criteria as a string, so the list is serialized
            // with SerializationManager before the call.
            string sEs = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(listEs);
            // FirstOrDefault leaves PrmPromocao null when no promotion matches, and keeps only the
            // first row if several do; Select(r => r) passes each row through unchanged.
            this.PrmPromocao = context.GetPrmPromocaoByEntitySearchNoAssociations(sEs, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Retorna uma lista de objetos que compõem a entidade atual.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            // The list holds only this instance because the class has no detail collections;
            // ResetDetails is empty for the same reason.
            var list = new System.Collections.Generic.List<object>() { this };
            return list;
        }

        /// <summary>
        /// Reseta a lista de detalhes da entidade.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        #endregion


        /// <summary>
        /// Backing fields for the mapped columns; the public properties below are the only writers
        /// that run validation and raise change events.
        /// </summary>
        private int _IdPromocaoTag;

        private string _CodigoTag;

        private string _DescTag;

        private int _IdPromocao;

        /// <summary>
        /// Nullable, unlike the other ids: its DataMember is the only one without IsRequired, and
        /// its FunctionalPoint says IsNull[true].
        /// </summary>
        private int? _IdVeiculoAcao;


        /// <summary>
        /// Código da Tag
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodigoTag", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Codigo Tag",
        Description = "",
        Order = 1,
        AutoGenerateField = true,
        GroupName = "",
        ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TAG.CODIGO_TAG];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TAG.CODIGO_TAG")]
        public string CodigoTag
        {
            get
            {
                return this._CodigoTag;
            }
            set
            {
                // The equality guard means assigning the current value again skips validation and
                // raises no events. The order is validate, changing, assign, changed, so if
                // ValidateProperty throws, the field keeps its old value and no event is raised.
                if ((this._CodigoTag != value))
                {
                    this.ValidateProperty("CodigoTag", value);
                    RaiseDataMemberChanging("CodigoTag");
                    this._CodigoTag = value;
                    RaiseDataMemberChanged("CodigoTag");
                }
            }
        }

        /// <summary>
        /// Descrição da Tag
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescTag", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desc Tag",
        Description = "",
        Order = 2,
        AutoGenerateField = true,
        GroupName = "",
        ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TAG.DESC_TAG];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TAG.DESC_TAG")]
        public string DescTag
        {
            get
            {
                return this._DescTag;
            }
            set
            {
                // Strings are compared by value here, so assigning an equal string held in a
                // different instance is treated as no change.
                if ((this._DescTag != value))
                {
                    this.ValidateProperty("DescTag", value);
                    RaiseDataMemberChanging("DescTag");
                    this._DescTag = value;
                    RaiseDataMemberChanged("DescTag");
                }
            }
        }

        /// <summary>
        /// Código da promoção
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdPromocao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Promocao",
        Description = "",
        Order = 6,
        AutoGenerateField = true,
        GroupName = "",
        ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TAG.PRM_PROMOCAO.ID_PROMOCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TAG.PRM_PROMOCAO.ID_PROMOCAO")]
        public int IdPromocao
        {
            get
            {
                return this._IdPromocao;
            }
            set
            {
                // Foreign key to the parent promotion; changing it does not reload or clear
                // PrmPromocao, so call LoadParent again to match the new value.
                if ((this._IdPromocao != value))
                {
                    this.ValidateProperty("IdPromocao", value);
                    RaiseDataMemberChanging("IdPromocao");
                    this._IdPromocao = value;
                    RaiseDataMemberChanged("IdPromocao");
                }
            }
        }

        /// <summary>
        /// Identificador auto do relacionamento da promoção x tag
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdPromocaoTag", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Promocao Tag",
        Description = "",
        Order = 3, 
        AutoGenerateField = true,
        GroupName = "",
        ResourceType = null)]
        [Key]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TAG.ID_PROMOCAO_TAG];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TAG.ID_PROMOCAO_TAG")]
        public int IdPromocaoTag
        {
            get
            {
                return this._IdPromocaoTag;
            }
            set
            {
                // Entity key, carrying the Key attribute and IsAutomaticSequency[true];
                // TemporaryIdPromocaoTag copies from this field when its own value is empty.
                if ((this._IdPromocaoTag != value))
                {
                    this.ValidateProperty("IdPromocaoTag", value);
                    RaiseDataMemberChanging("IdPromocaoTag");
                    this._IdPromocaoTag = value;
                    RaiseDataMemberChanged("IdPromocaoTag");
                }
            }
        }

        /// <summary>
        /// Identificador do veículo de ação
        /// </summary>
        [DataMember(Name = "IdVeiculoAcao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Veiculo Acao",
        Description = "",
        Order = 4,
        AutoGenerateField = true,
        GroupName = "",
        ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TAG.ID_VEICULO_ACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TAG.ID_VEICULO_ACAO")]
        public int? IdVeiculoAcao
        {
            get
            {
                return this._IdVeiculoAcao;
            }
            set
            {
                // With int? the lifted != treats null and any number as different, so going from
                // null to 0 or from 5 to null still raises the events.
                if ((this._IdVeiculoAcao != value))
                {
                    this.ValidateProperty("IdVeiculoAcao", value);
                    RaiseDataMemberChanging("IdVeiculoAcao");
                    this._IdVeiculoAcao = value;
                    RaiseDataMemberChanged("IdVeiculoAcao");
                }
            }
        }

        /// <summary>
        /// Holds a key the entity can use before the real IdPromocaoTag is known; it is hidden from
        /// generated UI by AutoGenerateField = false.
        /// </summary>
        private int _TemporaryIdPromocaoTag;
        /// <summary>
        /// Id temporário de PrmPromocaoTag
        /// </summary>
        [DataMember(Name = "TemporaryIdPromocaoTag", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Promocao Tag (Tmp)",
        Description = "Temporary Key",
        Order = 3,
        AutoGenerateField = false,
        GroupName = "",
        ResourceType = null)]
        public int TemporaryIdPromocaoTag
        {
            get
            {
                // Lazy fallback: if ObjectExtension.IsNullOrEmpty reports the stored value empty,
                // the current IdPromocaoTag is copied in and kept. Example: with the key at 42 and
                // the temporary value empty, the read returns 42 and stores it; if the key later
                // becomes 50, the read still returns 42.
                if (ObjectExtension.IsNullOrEmpty(_TemporaryIdPromocaoTag))
                    _TemporaryIdPromocaoTag = _IdPromocaoTag;
                return _TemporaryIdPromocaoTag;
            }
            set
            {
                // Unlike the data properties, this setter runs no validation and raises no change
                // notifications.
                if (_TemporaryIdPromocaoTag != value)
                    _TemporaryIdPromocaoTag = value;
            }
        }

        /// <summary>
        /// Parent promotion, filled by LoadParent or by the Include association. XmlIgnore and
        /// SoapIgnore keep it out of XML and SOAP output, while DataMember keeps it in the data
        /// contract.
        /// </summary>
        private PrmPromocao _PrmPromocao;
        /// <summary>
        /// Parent PRM_PROMOCAO in PRM_PROMOCAO_TAG
        /// </summary>
        [DataMember(Name = "PrmPromocao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Include]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [Association("FK_PrmPromocao_PrmPromocaoTag", "IdPromocao", "IdPromocao", IsForeignKey = true)]
        public PrmPromocao PrmPromocao
        {
            get
            {
                return this._PrmPromocao;
            }
            set
            {
                // Compares references only and raises just PropertyChanged, with no validation;
                // setting a promotion here does not change IdPromocao.
                if ((this._PrmPromocao != value))
                {
                    this._PrmPromocao = value;
                    this.RaisePropertyChanged("PrmPromocao");
                }
            }
        }

        /// <summary>
        /// Starts from the base maps, reuses the entry for ConectorPRM.PRM_PROMOCAO_TAG if the base
        /// already has one and otherwise creates it, then appends the five property maps for this
        /// class.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData mapEntity;
            var columns = base.CreateMetaDataMaps();
            mapEntity = columns.Where(e => e.QualifiedEntitySetName == "ConectorPRM.PRM_PROMOCAO_TAG").FirstOrDefault();
            if (mapEntity == null)
            {
                mapEntity = new EdmEntityMetaData();
                mapEntity.CheckExistence = false;
                // Binds the entry to the generated PRM_PROMOCAO_TAG type that the data layer reads
                // and writes for this set.
                mapEntity.EdmEntityType = typeof(Beltaro.UXPromocao.BM.PRM_PROMOCAO_TAG);
                mapEntity.QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_TAG";
                columns.Add(mapEntity);
            }
                                                                                                            // Each map links a property (Source) to a column
                                                                                                            // (Target) through the same EdmKey used by the
                                                                                                            // property's BeltaroPublicationField.
                                                                                                            mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO_TAG.DESC_TAG", Source = "DescTag", Target = "DESC_TAG", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_TAG", RelationPropertyName = "PRM_PROMOCAO_TAG" });
                                                                                                                                mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO_TAG.CODIGO_TAG", Source = "CodigoTag", Target = "CODIGO_TAG", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_TAG", RelationPropertyName = "PRM_PROMOCAO_TAG" });
                                                                                                                                // Only this map sets IsKey, which matches the Key
                                                                                                                                // attribute on IdPromocaoTag.
                                                                                                                                mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO_TAG.ID_PROMOCAO_TAG", Source = "IdPromocaoTag", Target = "ID_PROMOCAO_TAG", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_TAG", RelationPropertyName = "PRM_PROMOCAO_TAG" });
                                                                                                                                mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO_TAG.ID_VEICULO_ACAO", Source = "IdVeiculoAcao", Target = "ID_VEICULO_ACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_TAG", RelationPropertyName = "PRM_PROMOCAO_TAG" });
                                                                                                                                // IdPromocao is flagged as a foreign key and its map
                                                                                                                                // names the parent set ConectorPRM.PRM_PROMOCAO,
                                                                                                                                // even though it is added to the tag entry.
                                                                                                                                mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO_TAG.PRM_PROMOCAO.ID_PROMOCAO", Source = "IdPromocao", Target = "ID_PROMOCAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
                            
            return columns;
        }
        #region Construtores

        /// <summary>
        /// Fields keep their defaults: the int ids start at 0, CodigoTag, DescTag and PrmPromocao
        /// at null, and IdVeiculoAcao at null.
        /// </summary>
        public PrmPromocaoTag() : base()
        {
        }

        #endregion
    }
}
