/*
 * Represents one time window of a promotion, holding a day value DiaPromocao, a start HoraInicio
 * and an end HoraFim. The row is keyed by IdPromocaoHorario and tied to its promotion through
 * IdPromocao. The mapped setters validate and raise changing and changed notifications around each
 * write, while TemporaryIdPromocaoHorario holds a separate key that falls back to the real id when
 * empty. LoadParent fills PrmPromocao by querying the domain service for the promotion whose id
 * equals IdPromocao. CreateMetaDataMaps maps the window columns onto PRM_PROMOCAO_HORARIO and maps
 * the IdPromocao column onto the PRM_PROMOCAO set as a foreign key.
 */
namespace Beltaro.OmniPOS.Promocao.Promotion
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    /// <summary>
    /// The class attribute names IdPromocaoHorario as the temporary key name, matching the
    /// TemporaryIdPromocaoHorario property below, and lists a single primary key column.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "PRM_PROMOCAO_HORARIO.ID_PROMOCAO_HORARIO", IsUpdatable = false, EdmName = "Beltaro.UXPromocao.BM.ConectorPRM")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPromocaoHorario];ReadOnly[false];Entities[PRM_PROMOCAO_HORARIO:IdPromocaoHorario];SubQueryInfo[Select 1 From #ParentAlias#.PRM_PROMOCAO_HORARIO_LISTA as #Alias#];EdmEntityName[PRM_PROMOCAO_HORARIO];EntityRelations[PRM_PROMOCAO(PRM_PROMOCAO)#PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_GRUPO)];EdmParentEntityName[PRM_PROMOCAO];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="PrmPromocaoHorario")]
    public class PrmPromocaoHorario : Entity
    {
        /// <summary>
        /// Stored as a byte, so it can only hold 0 to 255; the functional point gives it three
        /// digits of precision.
        /// </summary>
        private byte _DiaPromocao;
        /// <summary>
        /// Start and end are full DateTime values. Neither setter compares HoraInicio with HoraFim,
        /// so either can be written first.
        /// </summary>
        private DateTime _HoraFim;
        private DateTime _HoraInicio;
        private int _IdPromocao;
        private int _IdPromocaoHorario;
        /// <summary>
        /// Kept apart from _IdPromocaoHorario. The property getter seeds it from the real id when
        /// it is reported empty, and the setter writes it with no validation or notification.
        /// </summary>
        private int _TemporaryIdPromocaoHorario;
        private PrmPromocao _PrmPromocao;
        
        /// <summary>
        /// Builds the clause IdPromocao == this.IdPromocao, serializes it to a string and queries
        /// promotions without associations. IdPromocao must be set first, because its value at call
        /// time is what gets searched.
        /// </summary>
        public void LoadParent(PromotionDomainService context)
        {
            List<EntitySearch> searchParameters = new List<EntitySearch>();
            EntitySearch promocao = new EntitySearch("PrmPromocao");
            promocao.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPromocao"));
            promocao.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            promocao.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdPromocao));
            searchParameters.Add(promocao);
            string searchParametersInput = SerializationManager<List<EntitySearch>>.ObjectToString(searchParameters);
            // Only the first match is kept; when no promotion has this id, FirstOrDefault leaves
            // PrmPromocao null.
            this.PrmPromocao = context.GetPrmPromocaoByEntitySearchNoAssociations(searchParametersInput, string.Empty).Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Returns a new list holding only this instance; derived classes can override it to add
        /// more.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            List<Object> flatEntities = new List<Object>();
            flatEntities.Add(this);
            return flatEntities;
        }
        
        public virtual void ResetDetails()
        {
        }
        
        /// <summary>
        /// Editable day value, shown first in generated forms; its setter follows the same guard
        /// and notification order as the other mapped properties.
        /// </summary>
        [DataMember(IsRequired=true, Name="DiaPromocao", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Dia Promocao", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_HORARIO.DIA_PROMOCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_HORARIO.DIA_PROMOCAO")]

        public byte DiaPromocao
        {
            get
            {
                return this._DiaPromocao;
            }
            set
            {
                // An equal value returns without validation or events. Otherwise validation and
                // RaiseDataMemberChanging run while the old value is still stored, then the field
                // is written, then RaiseDataMemberChanged is raised.
                if ((this._DiaPromocao != value))
                {
                    this.ValidateProperty("DiaPromocao", value);
                    this.RaiseDataMemberChanging("DiaPromocao");
                    this._DiaPromocao = value;
                    this.RaiseDataMemberChanged("DiaPromocao");
                }
            }
        }
        
        /// <summary>
        /// End of the window, edited with a DateTimeTextBox and the standard short date format
        /// string d, and shown second.
        /// </summary>
        [DataMember(IsRequired=true, Name="HoraFim", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Hora Fim", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_HORARIO.HORA_FIM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_HORARIO.HORA_FIM")]

        public DateTime HoraFim
        {
            get
            {
                return this._HoraFim;
            }
            set
            {
                if ((this._HoraFim != value))
                {
                    this.ValidateProperty("HoraFim", value);
                    this.RaiseDataMemberChanging("HoraFim");
                    this._HoraFim = value;
                    this.RaiseDataMemberChanged("HoraFim");
                }
            }
        }
        
        /// <summary>
        /// Start of the window, shown third after HoraFim in the Display order, with the same
        /// editor and format as HoraFim.
        /// </summary>
        [DataMember(IsRequired=true, Name="HoraInicio", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Hora Inicio", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_HORARIO.HORA_INICIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_HORARIO.HORA_INICIO")]

        public DateTime HoraInicio
        {
            get
            {
                return this._HoraInicio;
            }
            set
            {
                if ((this._HoraInicio != value))
                {
                    this.ValidateProperty("HoraInicio", value);
                    this.RaiseDataMemberChanging("HoraInicio");
                    this._HoraInicio = value;
                    this.RaiseDataMemberChanged("HoraInicio");
                }
            }
        }
        
        /// <summary>
        /// Foreign key to the owning promotion, edited through a lookup box and shown last
        /// (Order=6). Its EdmKey runs through PRM_PROMOCAO, and CreateMetaDataMaps repeats that
        /// path as an FK map. Changing it leaves PrmPromocao unchanged until LoadParent runs again.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdPromocao", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Promocao", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.ID_PROMOCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.ID_PROMOCAO")]

        public int IdPromocao
        {
            get
            {
                return this._IdPromocao;
            }
            set
            {
                if ((this._IdPromocao != value))
                {
                    this.ValidateProperty("IdPromocao", value);
                    this.RaiseDataMemberChanging("IdPromocao");
                    this._IdPromocao = value;
                    this.RaiseDataMemberChanged("IdPromocao");
                }
            }
        }
        
        /// <summary>
        /// Sole key of the row, marked automatically sequenced. It also seeds
        /// TemporaryIdPromocaoHorario on a read when the temporary value is empty.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdPromocaoHorario", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Promocao Horario", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_HORARIO.ID_PROMOCAO_HORARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_HORARIO.ID_PROMOCAO_HORARIO")]

        public int IdPromocaoHorario
        {
            get
            {
                return this._IdPromocaoHorario;
            }
            set
            {
                if ((this._IdPromocaoHorario != value))
                {
                    this.ValidateProperty("IdPromocaoHorario", value);
                    this.RaiseDataMemberChanging("IdPromocaoHorario");
                    this._IdPromocaoHorario = value;
                    this.RaiseDataMemberChanged("IdPromocaoHorario");
                }
            }
        }
        
        /// <summary>
        /// Neither a Key nor mapped in CreateMetaDataMaps. AutoGenerateField is false, so generated
        /// forms hide it even though it shares Order=4 with IdPromocaoHorario.
        /// </summary>
        [DataMember(Name="TemporaryIdPromocaoHorario", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Promocao Horario (Tmp)", Description="Temporary Key", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]

        public int TemporaryIdPromocaoHorario
        {
            get
            {
                // When ObjectExtension.IsNullOrEmpty reports the stored value empty, the real id
                // is copied in, so a read before any assignment returns IdPromocaoHorario. Once a
                // read has stored a value the check treats as non-empty, later changes to
                // IdPromocaoHorario no longer reach it.
                if (ObjectExtension.IsNullOrEmpty(_TemporaryIdPromocaoHorario))
                {
                    _TemporaryIdPromocaoHorario = _IdPromocaoHorario;
                }
                return this._TemporaryIdPromocaoHorario;
            }
            set
            {
                // Writes only when the value differs. Unlike the mapped properties, it runs no
                // validation and raises no change events.
                if ((this._TemporaryIdPromocaoHorario != value))
                {
                    this._TemporaryIdPromocaoHorario = value;
                }
            }
        }
        
        /// <summary>
        /// Navigation to the owning promotion, paired with IdPromocao by the association. It is
        /// included for the domain service but hidden from generated forms and left out of XML and
        /// SOAP serialization.
        /// </summary>
        [DataMember(Name="PrmPromocao", EmitDefaultValue=true)]
        [XmlAttribute]
        [Include()]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_PrmPromocao_PrmPromocaoHorario", "IdPromocao", "IdPromocao", IsForeignKey=true)]

        public PrmPromocao PrmPromocao
        {
            get
            {
                return this._PrmPromocao;
            }
            set
            {
                // Raises only RaisePropertyChanged, with no validation or data member events; no
                // column map exists for this reference.
                if ((this._PrmPromocao != value))
                {
                    this._PrmPromocao = value;
                    this.RaisePropertyChanged("PrmPromocao");
                }
            }
        }
        
        /// <summary>
        /// Extends the base metadata list. It finds the entry for ConectorPRM.PRM_PROMOCAO_HORARIO,
        /// or creates one with CheckExistence off and the matching EDM type, then appends one map
        /// for each of the five mapped properties.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> entityMetadataList = base.CreateMetaDataMaps();
            EdmEntityMetaData entityMetadata = entityMetadataList.Where(e => e.QualifiedEntitySetName == "ConectorPRM.PRM_PROMOCAO_HORARIO").FirstOrDefault();
            if ((entityMetadata == null))
            {
                entityMetadata = new EdmEntityMetaData();
                entityMetadata.CheckExistence = false;
                entityMetadata.EdmEntityType = typeof(global::Beltaro.UXPromocao.BM.PRM_PROMOCAO_HORARIO);
                entityMetadata.QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_HORARIO";
                entityMetadataList.Add(entityMetadata);
            }
            // The three window columns omit TargetKeyName and are neither key nor foreign key.
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRM_PROMOCAO_HORARIO.HORA_FIM", Source = "HoraFim", Target = "HORA_FIM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_HORARIO", RelationPropertyName = "PRM_PROMOCAO_HORARIO" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRM_PROMOCAO_HORARIO.HORA_INICIO", Source = "HoraInicio", Target = "HORA_INICIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_HORARIO", RelationPropertyName = "PRM_PROMOCAO_HORARIO" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRM_PROMOCAO_HORARIO.DIA_PROMOCAO", Source = "DiaPromocao", Target = "DIA_PROMOCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_HORARIO", RelationPropertyName = "PRM_PROMOCAO_HORARIO" });
            // The only map with IsKey set, matching the single primary key named on the class
            // attribute.
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRM_PROMOCAO_HORARIO.ID_PROMOCAO_HORARIO", Source = "IdPromocaoHorario", Target = "ID_PROMOCAO_HORARIO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_HORARIO", RelationPropertyName = "PRM_PROMOCAO_HORARIO" });
            // IdPromocao is mapped with IsFK set and with the PRM_PROMOCAO set and relation name
            // instead of PRM_PROMOCAO_HORARIO, which ties the column to the parent promotion.
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.ID_PROMOCAO", Source = "IdPromocao", Target = "ID_PROMOCAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
            return entityMetadataList;
        }
    }
}
