/*
 * Represents one row linking a promotion to a sale operation, keyed jointly by IdOperacaoVenda and
 * IdPromocao, with an optional reference to the owning PrmPromocao. The key setters validate and
 * raise changing and changed notifications around each write. LoadParent fills the PrmPromocao
 * reference by querying the domain service with this row's IdPromocao. CreateMetaDataMaps maps
 * both properties onto the ID_OPERACAO_VENDA and ID_PROMOCAO columns of the
 * PRM_PROMOCAO_FILTRO_OPERACAO_VENDA entity set and flags each as a key, matching the two primary
 * keys named on the class attribute.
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
    
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_OPERACAO_VENDA,PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_PROMOCAO", IsUpdatable = false, EdmName = "Beltaro.UXPromocao.BM.ConectorPRM")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA_LISTA as #Alias#];EdmEntityName[PRM_PROMOCAO_FILTRO_OPERACAO_VENDA];EntityRelations[PRM_PROMOCAO(PRM_PROMOCAO)#PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_GRUPO)#LJV_OPERACAO_VENDA(LJV_OPERACAO_VENDA)];EdmParentEntityName[PRM_PROMOCAO];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="PrmPromocaoFiltroOperacaoVenda")]
    public class PrmPromocaoFiltroOperacaoVenda : Entity
    {
        /// <summary>
        /// Together with _IdPromocao this forms the composite key; in this class only the property
        /// setters write either field.
        /// </summary>
        private int _IdOperacaoVenda;
        private int _IdPromocao;
        /// <summary>
        /// Stays null until LoadParent or a caller assigns it; the association pairs its IdPromocao
        /// with this row's IdPromocao.
        /// </summary>
        private PrmPromocao _PrmPromocao;
        
        /// <summary>
        /// Builds a single search clause, IdPromocao == this.IdPromocao, serializes the clause list
        /// to a string and asks the service for matching promotions without associations.
        /// IdPromocao must hold the wanted value before the call, because its current value is
        /// captured into the clause.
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
            // Only the first result is kept. When nothing matches, FirstOrDefault yields null and
            // PrmPromocao is set to null.
            this.PrmPromocao = context.GetPrmPromocaoByEntitySearchNoAssociations(searchParametersInput, string.Empty).Select(r => r).FirstOrDefault();
        }
        
        /// <summary>
        /// Returns a new list holding only this instance; being virtual, a derived class can append
        /// further entities.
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
        /// First half of the composite key, shown first (Order=1); the functional point marks it as
        /// automatically sequenced and not editable.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdOperacaoVenda", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Operacao Venda1", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_OPERACAO_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_OPERACAO_VENDA")]

        public int IdOperacaoVenda
        {
            get
            {
                return this._IdOperacaoVenda;
            }
            set
            {
                // An equal value returns early, so no validation or notification runs. Otherwise
                // ValidateProperty and RaiseDataMemberChanging run before the write, so changing
                // handlers still read the old value, and RaiseDataMemberChanged follows once the
                // new value is stored.
                if ((this._IdOperacaoVenda != value))
                {
                    this.ValidateProperty("IdOperacaoVenda", value);
                    this.RaiseDataMemberChanging("IdOperacaoVenda");
                    this._IdOperacaoVenda = value;
                    this.RaiseDataMemberChanged("IdOperacaoVenda");
                }
            }
        }
        
        /// <summary>
        /// Second half of the composite key and the value that LoadParent and the PrmPromocao
        /// association match on. Changing it does not reload PrmPromocao.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdPromocao", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Promocao1", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_PROMOCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_PROMOCAO")]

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
        /// Navigation to the owning promotion, included for the domain service but hidden from
        /// generated forms and left out of XML and SOAP serialization.
        /// </summary>
        [DataMember(Name="PrmPromocao", EmitDefaultValue=true)]
        [XmlAttribute]
        [Include()]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_PrmPromocao_PrmPromocaoFiltroOperacaoVenda", "IdPromocao", "IdPromocao", IsForeignKey=true)]

        public PrmPromocao PrmPromocao
        {
            get
            {
                return this._PrmPromocao;
            }
            set
            {
                // Unlike the key setters, this raises only RaisePropertyChanged, with no
                // validation or data member events; the reference has no column in
                // CreateMetaDataMaps.
                if ((this._PrmPromocao != value))
                {
                    this._PrmPromocao = value;
                    this.RaisePropertyChanged("PrmPromocao");
                }
            }
        }
        
        /// <summary>
        /// Extends the base metadata list. It finds the entry for
        /// ConectorPRM.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA, or creates one with CheckExistence off
        /// and the matching EDM type, then appends one property map per key column.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> entityMetadataList = base.CreateMetaDataMaps();
            EdmEntityMetaData entityMetadata = entityMetadataList.Where(e => e.QualifiedEntitySetName == "ConectorPRM.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA").FirstOrDefault();
            if ((entityMetadata == null))
            {
                entityMetadata = new EdmEntityMetaData();
                entityMetadata.CheckExistence = false;
                entityMetadata.EdmEntityType = typeof(global::Beltaro.UXPromocao.BM.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA);
                entityMetadata.QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA";
                entityMetadataList.Add(entityMetadata);
            }
            // Both maps set IsKey and leave IsFK false, mirroring the two Key attributes; Source
            // is the property name and Target is the column name.
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_PROMOCAO", Source = "IdPromocao", Target = "ID_PROMOCAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA", RelationPropertyName = "PRM_PROMOCAO_FILTRO_OPERACAO_VENDA" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.ID_OPERACAO_VENDA", Source = "IdOperacaoVenda", Target = "ID_OPERACAO_VENDA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA", RelationPropertyName = "PRM_PROMOCAO_FILTRO_OPERACAO_VENDA" });
            return entityMetadataList;
        }
    }
}
