/*
 * Represents one row of LJV_ATENDIMENTO_ITEM_VENDEDOR as an entity keyed by two Guids,
 * IdAtendimentoItem and IdAtendimentoVendedor, and can load its Etl03_LjvAtendimentoVendedor
 * parent. LoadParent builds a one-condition search on IdAtendimentoVendedor, serializes it and
 * asks the domain service for the matching parent record, so that key must be set before the call.
 * The key setters validate and raise changing and changed notifications only when the value really
 * changes. CreateMetaDataMaps extends the base metadata so each key property maps onto its column
 * in the LJV_ATENDIMENTO_ITEM_VENDEDOR entity set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using SolsaDex.BM;
using Beltaro.Tools;
using Newtonsoft.Json;

namespace SolsaDex.BV.LjvEtlAtendimento
{
/// <summary>
/// The publication view declares both ID columns together as the primary key and marks the view as
/// not updatable.
/// </summary>
[Serializable]
[BeltaroPublicationView(PrimaryKeys = "LJV_ATENDIMENTO_ITEM_VENDEDOR.ID_ATENDIMENTO_ITEM,LJV_ATENDIMENTO_ITEM_VENDEDOR.ID_ATENDIMENTO_VENDEDOR",EdmName = "SolsaDex.BM.SolsaDex", IsUpdatable =false)]
[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ATENDIMENTO_ITEM_VENDEDOR_LISTA as #Alias#];EdmEntityName[LJV_ATENDIMENTO_ITEM_VENDEDOR];EntityRelations[LJV_ATENDIMENTO_ITEM(LJV_ATENDIMENTO_ITEM)#LJV_ATENDIMENTO(LJV_ATENDIMENTO)#LJV_ATENDIMENTO_ITEM1(LJV_ATENDIMENTO_ITEM)#LJV_ATENDIMENTO_VENDEDOR(LJV_ATENDIMENTO_VENDEDOR)];EdmParentEntityName[LJV_ATENDIMENTO_VENDEDOR];IsIQueryable[true]")]
[DataContract(Name="LjvAtendimentoItemVendedor", IsReference =false)]
public class LjvAtendimentoItemVendedor : Entity
{
/// <summary>
/// Replaces Etl03_LjvAtendimentoVendedor with the record whose IdAtendimentoVendedor equals this
/// entity's value, using the context's lookup that skips associations.
/// </summary>
public void LoadParent(LjvEtlAtendimentoDomainService context)
{
List<EntitySearch> entitySearchList = new List<EntitySearch>();

EntitySearch EntitySearchMaster_Etl03_LjvAtendimentoVendedor = new EntitySearch("Etl03_LjvAtendimentoVendedor");
// The field, operator and value expressions are added in that order and together form the single
// condition IdAtendimentoVendedor == current value.
EntitySearchMaster_Etl03_LjvAtendimentoVendedor.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtendimentoVendedor"));
EntitySearchMaster_Etl03_LjvAtendimentoVendedor.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator,"=="));
EntitySearchMaster_Etl03_LjvAtendimentoVendedor.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdAtendimentoVendedor));
entitySearchList.Add(EntitySearchMaster_Etl03_LjvAtendimentoVendedor);

// The lookup takes the search list as a serialized string rather than as objects.
string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

// FirstOrDefault sets the parent to null when nothing matches, discarding any parent loaded
// earlier, and ignores extra matches.
this.Etl03_LjvAtendimentoVendedor = (from r in context.GetEtl03_LjvAtendimentoVendedorByEntitySearchNoAssociations(entitySearch, "")
select r).FirstOrDefault();
}

/// <summary>
/// Returns a new one-element list holding only this entity, because the class owns no detail
/// collections to flatten.
/// </summary>
public virtual List<Object> GetFlatEntities()
{
List<Object> returnList = new List<object>();
returnList.Add(this);
return returnList;
}

public virtual void ResetDetails()
{

}
private System.Guid _IdAtendimentoItem;

[DataMember(Name="IdAtendimentoItem", IsRequired=true, EmitDefaultValue=true)]
[XmlAttribute]
[Editable(true)]
[Display(Name="Id Atendimento Item", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
[Key()]
[RoundtripOriginal()]
[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM_VENDEDOR.ID_ATENDIMENTO_ITEM];IsMeasure[false]")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_ATENDIMENTO_ITEM_VENDEDOR.ID_ATENDIMENTO_ITEM")]
public System.Guid IdAtendimentoItem
{
get
{
return this._IdAtendimentoItem;
}
set
{
// Assigning the current value again skips validation and raises no notifications.
if ((this._IdAtendimentoItem != value))
{
// Steps run as validate, raise changing, store, raise changed. Listeners therefore see the old
// value during the changing event and the new one afterwards.
this.ValidateProperty("IdAtendimentoItem", value);
this.RaiseDataMemberChanging("IdAtendimentoItem");
this._IdAtendimentoItem = value;
this.RaiseDataMemberChanged("IdAtendimentoItem");
}
}
}
private System.Guid _IdAtendimentoVendedor;

[DataMember(Name="IdAtendimentoVendedor", IsRequired=true, EmitDefaultValue=true)]
[XmlAttribute]
[Editable(true)]
[Display(Name="Id Atendimento Vendedor", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
[Key()]
[RoundtripOriginal()]
[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM_VENDEDOR.ID_ATENDIMENTO_VENDEDOR];IsMeasure[false]")]
[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_ATENDIMENTO_ITEM_VENDEDOR.ID_ATENDIMENTO_VENDEDOR")]
public System.Guid IdAtendimentoVendedor
{
get
{
return this._IdAtendimentoVendedor;
}
set
{
if ((this._IdAtendimentoVendedor != value))
{
// Same sequence as IdAtendimentoItem. This value is also the search value LoadParent uses and the
// foreign key of the association below.
this.ValidateProperty("IdAtendimentoVendedor", value);
this.RaiseDataMemberChanging("IdAtendimentoVendedor");
this._IdAtendimentoVendedor = value;
this.RaiseDataMemberChanged("IdAtendimentoVendedor");
}
}
}


        /// <summary>
        /// Parent record filled by LoadParent. It is linked through IdAtendimentoVendedor on both
        /// sides of the association.
        /// </summary>
        private Etl03_LjvAtendimentoVendedor _Etl03_LjvAtendimentoVendedor;

        [DataMember(Name="Etl03_LjvAtendimentoVendedor", EmitDefaultValue=true)]
        [XmlAttribute]
        [Include()]
        [Display(AutoGenerateField = false)]
        [XmlIgnore][SoapIgnore]
        [Association("FK_Etl03_LjvAtendimentoVendedor_LjvAtendimentoItemVendedor", "IdAtendimentoVendedor", "IdAtendimentoVendedor", IsForeignKey = true)]
        public Etl03_LjvAtendimentoVendedor Etl03_LjvAtendimentoVendedor
        {
            get
            {
                return this._Etl03_LjvAtendimentoVendedor;
            }
                set
                {
                    // The check compares references, not values. The setter raises only
                    // RaisePropertyChanged, without validation or the changing and changed data
                    // member events.
                    if (!object.ReferenceEquals(this._Etl03_LjvAtendimentoVendedor, value))
                    {
                        this._Etl03_LjvAtendimentoVendedor = value;
                        this.RaisePropertyChanged("Etl03_LjvAtendimentoVendedor");
                    }
                }
         }


/// <summary>
/// Adds this entity's entry and its two property mappings to whatever the base class returns.
/// </summary>
public override List<EdmEntityMetaData> CreateMetaDataMaps()
{
List<EdmEntityMetaData> returnMap=base.CreateMetaDataMaps();
// Reuses an entry the base list already has for this entity set, so the set is not added twice.
EdmEntityMetaData entityMetaData = returnMap.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ATENDIMENTO_ITEM_VENDEDOR").FirstOrDefault();
if (entityMetaData == null)
{
// A new entry maps to the LJV_ATENDIMENTO_ITEM_VENDEDOR model type with CheckExistence turned off.
entityMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(SolsaDex.BM.LJV_ATENDIMENTO_ITEM_VENDEDOR), QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM_VENDEDOR" };
returnMap.Add(entityMetaData);
}

// For example, Source IdAtendimentoItem is written to Target column ID_ATENDIMENTO_ITEM and
// flagged IsKey. If the reused entry already holds this mapping, a second copy is appended.
entityMetaData.PropertiesMap.Add((new EdmEntityPropertydMap() {EdmKey="LJV_ATENDIMENTO_ITEM_VENDEDOR.ID_ATENDIMENTO_ITEM", Source="IdAtendimentoItem", Target="ID_ATENDIMENTO_ITEM", TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName="SolsaDex.LJV_ATENDIMENTO_ITEM_VENDEDOR", RelationPropertyName="LJV_ATENDIMENTO_ITEM_VENDEDOR"}));
// The second key column completes the composite key, matching the PrimaryKeys listed on the class.
entityMetaData.PropertiesMap.Add((new EdmEntityPropertydMap() {EdmKey="LJV_ATENDIMENTO_ITEM_VENDEDOR.ID_ATENDIMENTO_VENDEDOR", Source="IdAtendimentoVendedor", Target="ID_ATENDIMENTO_VENDEDOR", TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName="SolsaDex.LJV_ATENDIMENTO_ITEM_VENDEDOR", RelationPropertyName="LJV_ATENDIMENTO_ITEM_VENDEDOR"}));
return returnMap;
}
}
}
