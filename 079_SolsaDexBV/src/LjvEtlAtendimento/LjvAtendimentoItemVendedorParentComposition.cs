namespace SolsaDex.BV.LjvEtlAtendimento
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// An item-seller link (LJV_ATENDIMENTO_ITEM_VENDEDOR) read as a parent composition, outside its seller: the
    /// pair of item and seller ids the service's parent-composition search projects, keyed on both.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LJV_ATENDIMENTO_ITEM_VENDEDOR.ID_ATENDIMENTO_ITEM,LJV_ATENDIMENTO_ITEM_VENDEDOR.ID_ATENDIMENTO_VENDEDOR", EdmName = "SolsaDex.BM.SolsaDex", IsUpdatable = false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_ATENDIMENTO_ITEM_VENDEDOR];EntityRelations[LJV_ATENDIMENTO_ITEM(LJV_ATENDIMENTO_ITEM)#LJV_ATENDIMENTO(LJV_ATENDIMENTO)#LJV_ATENDIMENTO_ITEM1(LJV_ATENDIMENTO_ITEM)#LJV_ATENDIMENTO_VENDEDOR(LJV_ATENDIMENTO_VENDEDOR)];EdmParentEntityName[LJV_ATENDIMENTO_VENDEDOR];IsIQueryable[true]")]
    [DataContract(Name = "LjvAtendimentoItemVendedor", IsReference = false)]
    public class LjvAtendimentoItemVendedorParentComposition : Entity
    {
        [DataMember(Name = "IdAtendimentoItem", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Atendimento Item", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [Key]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM_VENDEDOR.ID_ATENDIMENTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_ITEM_VENDEDOR.ID_ATENDIMENTO_ITEM")]
        public Guid IdAtendimentoItem
        {
            get { return _IdAtendimentoItem; }
            set
            {
                if (_IdAtendimentoItem != value)
                {
                    ValidateProperty("IdAtendimentoItem", value);
                    RaiseDataMemberChanging("IdAtendimentoItem");
                    _IdAtendimentoItem = value;
                    RaiseDataMemberChanged("IdAtendimentoItem");
                }
            }
        }
        private Guid _IdAtendimentoItem;

        [DataMember(Name = "IdAtendimentoVendedor", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Atendimento Vendedor", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [Key]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM_VENDEDOR.ID_ATENDIMENTO_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_ITEM_VENDEDOR.ID_ATENDIMENTO_VENDEDOR")]
        public Guid IdAtendimentoVendedor
        {
            get { return _IdAtendimentoVendedor; }
            set
            {
                if (_IdAtendimentoVendedor != value)
                {
                    ValidateProperty("IdAtendimentoVendedor", value);
                    RaiseDataMemberChanging("IdAtendimentoVendedor");
                    _IdAtendimentoVendedor = value;
                    RaiseDataMemberChanged("IdAtendimentoVendedor");
                }
            }
        }
        private Guid _IdAtendimentoVendedor;

        /// <summary>The column map of LJV_ATENDIMENTO_ITEM_VENDEDOR (both columns keys).</summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> mdmaps = base.CreateMetaDataMaps();
            EdmEntityMetaData mdmap = mdmaps.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ATENDIMENTO_ITEM_VENDEDOR").FirstOrDefault();
            if (mdmap == null)
            {
                mdmap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(global::SolsaDex.BM.LJV_ATENDIMENTO_ITEM_VENDEDOR), QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM_VENDEDOR" };
                mdmaps.Add(mdmap);
            }
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_ITEM_VENDEDOR.ID_ATENDIMENTO_ITEM", Source = "IdAtendimentoItem", Target = "ID_ATENDIMENTO_ITEM", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM_VENDEDOR", RelationPropertyName = "LJV_ATENDIMENTO_ITEM_VENDEDOR" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_ITEM_VENDEDOR.ID_ATENDIMENTO_VENDEDOR", Source = "IdAtendimentoVendedor", Target = "ID_ATENDIMENTO_VENDEDOR", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM_VENDEDOR", RelationPropertyName = "LJV_ATENDIMENTO_ITEM_VENDEDOR" });
            return mdmaps;
        }
    }
}
