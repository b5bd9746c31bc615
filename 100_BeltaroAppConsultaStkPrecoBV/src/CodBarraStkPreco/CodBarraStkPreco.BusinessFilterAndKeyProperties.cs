/*
 * Defines part of the CodBarraStkPreco entity: a query filter for its ComEstoque flag, default
 * construction, loading and flattening of its CodBarraItensKit children, and a set of
 * change-notifying properties. A search list flows through SetCodBarraStkPrecoBusinessFilter,
 * which narrows an IQueryable by replacing the caller's query reference. FillDetails fetches
 * children through the domain service with a search keyed on IdItemKit. AdjustHierarchyForSaving
 * builds the same parent-child link inside a submitted ChangeSet when the client sent children
 * without association indices. GetFlatEntities, ResetDetails and ResetChangeState each recurse
 * into CodBarraItensKitList the same way.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POSConector.BM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Xml;
using System.Runtime.Serialization;
using System.ComponentModel.Composition;

namespace Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco
{
    public partial class CodBarraStkPreco : Beltaro.Data.Entity
    {
        /// <summary>
        /// Applies ComEstoque conditions from the search list to the query. The query is passed by
        /// ref, so each matched condition replaces the caller's query with one more Where. Several
        /// matches are therefore combined as AND. An empty list, or one with no CodBarraStkPreco
        /// entry, leaves the query as it was.
        /// </summary>
        [IgnoreAttribute]
        private static void SetCodBarraStkPrecoBusinessFilter(ref IQueryable<CodBarraStkPreco> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                // Only searches addressed to this entity are read; entries for other entities in
                // the same list are ignored here.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "CodBarraStkPreco"))
                {
                    // A condition is recognised by its Field value. That value is either the
                    // property name or the exact FilterDataKey text from the ComEstoque attribute,
                    // in the form using <> and with its double spaces. Any change to that
                    // attribute text must be mirrored here, or the condition is skipped without
                    // notice.
                    foreach(EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ComEstoque" || e.Value.ToString() == "(POS_PRECO_ESTOQUE.STK_SALDO_QTDE  <> null && POS_PRECO_ESTOQUE.STK_SALDO_QTDE  >  0 ? true : false)")))
                    {
                        // Expressions are stored as flat Field, Operator, Value triplets, so the
                        // Field entry's position locates its operator and value in the next two
                        // slots.
                        int i = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        // Guards against a Field near the end of the list that lacks both
                        // following entries. Example: with 3 expressions and the Field at index 0,
                        // 0 + 2 < 3 holds, and indices 1 and 2 are read.
                        if (i + 2 < entitySearch.Expressions.Count)
                        {
                            // Only a well-formed Field, Operator, Value sequence is applied;
                            // anything else is ignored rather than rejected.
                            if (entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                            {
                                string operatorType = entitySearch.Expressions[i + 1].Value.ToString();
                                object value = entitySearch.Expressions[i + 2].Value;
                                //Caso sem valor eu nao aplico o filtro
                                if (value.IsNullOrEmpty())
                                    continue;
                                // Only == and != are handled; any other operator leaves the query
                                // unchanged for this condition.
                                switch (operatorType)
                                {
                                    case "==":
                                        // The value must be a boxed bool, or the cast throws
                                        // InvalidCastException. It is copied into a local so the
                                        // lambda captures a plain bool. Example: Value true gives
                                        // Where(r => r.ComEstoque == true).
                                        bool tmpComEstoque1 = (bool)value;
                                        query = query.Where(r => r.ComEstoque == tmpComEstoque1);
                                        break;
                                    case "!=":
                                        bool tmpComEstoque2 = (bool)value;
                                        // Mirrors the == case. Example: Value true keeps only rows
                                        // whose ComEstoque is false.
                                        query = query.Where(r => r.ComEstoque != tmpComEstoque2);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        } 
        /// <summary>
        /// Starts as N, the same value ResetChangeState writes through ChangeState.
        /// </summary>
        private string _changeState = "N";
        /// <summary>
        /// The parameterless constructor applies the defaults by chaining to the bool overload with
        /// true.
        /// </summary>
        public CodBarraStkPreco() : this(true) { } 
        /// <summary>
        /// Passing false skips the defaults and leaves LxEmbalagem at its type default instead of
        /// 1.
        /// </summary>
        public CodBarraStkPreco(bool setDefaults)
        {
            if (setDefaults)
            {
                LxEmbalagem = 1;
            }
        }

        /// <summary>
        /// Returns this entity followed by every entity reached through CodBarraItensKitList, in
        /// depth-first pre-order, because each child adds its own flattened list. Example: a parent
        /// with two kits that return only themselves gives [parent, kit1, kit2].
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> entities = new List<object> { this };
            // A null or empty child list leaves the result as just this entity.
            if (CodBarraItensKitList != null && CodBarraItensKitList.Count() > 0)
            {
                foreach (CodBarraItensKit collectionEntity in CodBarraItensKitList)
                {
                    entities.AddRange(collectionEntity.GetFlatEntities());
                }
            }
            return entities;
        }

        /// <summary>
        /// Clears loaded detail collections for the whole subtree. Each child is reset before the
        /// list is dropped, because once the reference is null those children can no longer be
        /// reached from here. Afterwards FillDetails reloads the children, since it only fetches
        /// when the list is null or empty.
        /// </summary>
        public virtual void ResetDetails()
        {
            if (this.CodBarraItensKitList != null)
            {
                foreach (CodBarraItensKit entity in CodBarraItensKitList)
                {
                    entity.ResetDetails();
                }
                this.CodBarraItensKitList = null;
            }
        }

        /// <summary>
        /// Marks this entity and every loaded descendant with the change state N.
        /// </summary>
        public virtual void ResetChangeState()
        {
            this.ChangeState = "N";
            if (this.CodBarraItensKitList != null)
            {
                // ToArray iterates over a snapshot, so the loop does not depend on the live
                // collection staying unmodified while the children reset.
                foreach (CodBarraItensKit _entity in this.CodBarraItensKitList.ToArray())
                {
                    _entity.ResetChangeState();
                }
            }
        }

        /// <summary>
        /// Loads this entity's CodBarraItensKit children through the domain service.
        /// Caller-supplied search conditions are kept, and a condition IdItemKit == this.IdItemKit
        /// is appended, so both must hold. With take &gt; 0 the paged query is called with 0 and
        /// take. Otherwise the unpaged query without associations is used, and either result is
        /// materialised with ToArray.
        /// </summary>
        public virtual void FillDetails(CodBarraStkPrecoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A null viewNames loads every detail view; otherwise the children load only when
            // CodBarraItensKit is named.
            if (viewNames == null || viewNames.Contains("CodBarraItensKit"))
            {
                // A null or empty serialized search starts from an empty list, so only the key
                // condition below applies.
                List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch> { } : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // The three added expressions follow the same Field, Operator, Value triplet
                // layout that the business filter parses.
                EntitySearch entitySearch = new EntitySearch("CodBarraItensKit");
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdItemKit"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdItemKit));
                entitySearchList.Add(entitySearch);
                // The combined list is serialized back to text because both domain service queries
                // take the search as a serialized string.
                string serializedEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
                // Children already present are kept and no query is made, so call ResetDetails
                // first to force a reload. The search list above is still built and serialized in
                // that case.
                if (CodBarraItensKitList == null || CodBarraItensKitList.Count() == 0)
                {
                    if (take > 0)
                        CodBarraItensKitList = context.GetPagedCodBarraItensKit(serializedEntitySearchList, 0, take, jEntitySearch).ToArray();
                    else
                        CodBarraItensKitList = context.GetCodBarraItensKitByEntitySearchNoAssociations(serializedEntitySearchList, jEntitySearch).Select(r=> r).ToArray();
                }
            }
        }

        #region Key Properties
        #endregion

        #region Key Association
        #endregion

        /// <summary>
        /// Links CodBarraItensKit entries in a submitted ChangeSet to this parent when the client
        /// sent them without association data. A child qualifies when its CodBarraStkPreco
        /// reference is null, both association maps are null, and its IdItemKit equals this
        /// entity's. Returns true only when the links were built. Nothing changes if no child
        /// qualifies or this entity already has children loaded.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool hierarchyChanged = false;
            // Matching on IdItemKit is the only link available, since qualifying children carry
            // neither a parent reference nor association indices.
            List<ChangeSetEntry> addedChildEntries = changeSet.ChangeSetEntries.Where(
                e => e.Entity is CodBarraItensKit && ((CodBarraItensKit)e.Entity).CodBarraStkPreco == null &&
                     e.Associations == null && e.OriginalAssociations == null &&
                     ((CodBarraItensKit)e.Entity).IdItemKit == this.IdItemKit).ToList();
            if (addedChildEntries.Count > 0 && (CodBarraItensKitList == null || CodBarraItensKitList.Count() == 0))
            {
                // The qualifying entries become the child list, in change-set order.
                CodBarraItensKitList = addedChildEntries.Select(e => (CodBarraItensKit)e.Entity).ToList();
                List<int> indexAssociation = new List<int>(); 
                // Associations refer to entries by their index in ChangeSetEntries, so the
                // parent's own index is recorded for every child. Example: with the parent at
                // index 0 and kits at 2 and 3, each kit gets {CodBarraStkPreco: [0]} and the
                // parent gets {CodBarraItensKitList: [2, 3]}.
                int changeSetIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry changeSetEntry in addedChildEntries)
                {
                    // The entity back-reference and the index map are both set, so the object
                    // graph and the change-set metadata agree.
                    indexAssociation.Add(changeSet.ChangeSetEntries.IndexOf(changeSetEntry));
                    ((CodBarraItensKit)changeSetEntry.Entity).CodBarraStkPreco = this;
                    // Replacing the map loses nothing, because the filter only admitted entries
                    // whose Associations was null.
                    changeSetEntry.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string,int[]>)changeSetEntry.Associations).Add("CodBarraStkPreco",new int[]{changeSetIndex});
                }
                hierarchyChanged = true;
                // An existing parent map is reused. It must then be a Dictionary<string, int[]>
                // for the cast below. It also must not already contain CodBarraItensKitList,
                // because Add throws on a duplicate key.
                if(entity.Associations==null)
                    entity.Associations = new Dictionary<string, int[]>();
                ((Dictionary<string, int[]>)entity.Associations).Add("CodBarraItensKitList", indexAssociation.ToArray());
            }
            // False tells the caller that the change set was left untouched.
            return hierarchyChanged;
        }

        #region Atributos

        /// <summary>
        /// Maps to POS_PRECO_ESTOQUE.COD_ARTIGO, is required and holds at most 15 characters. Every
        /// setter in this region follows the same sequence. An equal value returns at once, with no
        /// validation or events. Otherwise ValidateProperty runs, then the changing notification,
        /// the field write and the changed notification. Listeners therefore see the old value
        /// during changing and the new one after.
        /// </summary>
        [DataMember(IsRequired=true, Name="CodArtigo", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name="Referência", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginalAttribute, BeltaroStringLength(15), FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.COD_ARTIGO];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PRECO_ESTOQUE.COD_ARTIGO")]
        public string CodArtigo
        {
            get
            {
                return this._CodArtigo;
            }
            set
            {
                // String != compares by value. Null and the empty string count as different, so
                // switching between them goes through validation and both events.
                if (this._CodArtigo != value)
                {
                    // Validation receives the incoming value before the field changes, so it
                    // judges the new value rather than the stored one.
                    this.ValidateProperty("CodArtigo", value);
                    this.RaiseDataMemberChanging("CodArtigo");
                    this._CodArtigo = value;
                    this.RaiseDataMemberChanged("CodArtigo");
                }
            }
        }
        
        /// <summary>
        /// Maps to POS_PRECO_ESTOQUE.CODIGO_BARRA, is required and holds up to 25 characters. Its
        /// FunctionalPoint metadata carries IsEditable[false].
        /// </summary>
        [DataMember(IsRequired=true, Name="CodigoBarra", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name="Código de Barras", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginalAttribute, BeltaroStringLength(25), FunctionalPoint(@"Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.CODIGO_BARRA];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PRECO_ESTOQUE.CODIGO_BARRA")]
        public string CodigoBarra
        {
            get
            {
                return this._CodigoBarra;
            }
            set
            {
                if (this._CodigoBarra != value)
                {
                    this.ValidateProperty("CodigoBarra", value);
                    this.RaiseDataMemberChanging("CodigoBarra");
                    this._CodigoBarra = value;
                    this.RaiseDataMemberChanged("CodigoBarra");
                }
            }
        }
        
        /// <summary>
        /// Maps to POS_PRECO_ESTOQUE.CODIGO_TAB_PRECO with a 2-character limit. Its metadata
        /// carries IsEditable[false].
        /// </summary>
        [DataMember(IsRequired=true, Name="CodigoTabPreco", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name="Código Tabela de Preços", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginalAttribute, BeltaroStringLength(2), FunctionalPoint(@"Precision[2:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.CODIGO_TAB_PRECO];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PRECO_ESTOQUE.CODIGO_TAB_PRECO")]
        public string CodigoTabPreco
        {
            get
            {
                return this._CodigoTabPreco;
            }
            set
            {
                if (this._CodigoTabPreco != value)
                {
                    this.ValidateProperty("CodigoTabPreco", value);
                    this.RaiseDataMemberChanging("CodigoTabPreco");
                    this._CodigoTabPreco = value;
                    this.RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }
        
        /// <summary>
        /// Maps to POS_PRECO_ESTOQUE.COD_SKU, is required, holds up to 25 characters and is marked
        /// editable.
        /// </summary>
        [DataMember(IsRequired=true, Name="CodSku", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name="Cod Sku", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginalAttribute, BeltaroStringLength(25), FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.COD_SKU];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PRECO_ESTOQUE.COD_SKU")]
        public string CodSku
        {
            get
            {
                return this._CodSku;
            }
            set
            {
                if (this._CodSku != value)
                {
                    this.ValidateProperty("CodSku", value);
                    this.RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }
        
        /// <summary>
        /// A computed flag. Its EdmKey and FilterDataKey are expressions over
        /// POS_PRECO_ESTOQUE.STK_SALDO_QTDE rather than a column, and they are true when that value
        /// is non-null and above zero. It is the only property here with ExcludedAsFilter[true].
        /// SetCodBarraStkPrecoBusinessFilter matches its FilterDataKey text verbatim to apply ==
        /// and != conditions.
        /// </summary>
        [DataMember(IsRequired=true, Name="ComEstoque", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name="Com Estoque", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginalAttribute, FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[(POS_PRECO_ESTOQUE.STK_SALDO_QTDE  <> null && POS_PRECO_ESTOQUE.STK_SALDO_QTDE  >  0 ? true : false)];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="(POS_PRECO_ESTOQUE.STK_SALDO_QTDE  != null && POS_PRECO_ESTOQUE.STK_SALDO_QTDE  >  0 ? true : false)")]
        public bool ComEstoque
        {
            get
            {
                return this._ComEstoque;
            }
            set
            {
                // A bool starts as false, so assigning false to a fresh instance raises no events.
                if (this._ComEstoque != value)
                {
                    this.ValidateProperty("ComEstoque", value);
                    this.RaiseDataMemberChanging("ComEstoque");
                    this._ComEstoque = value;
                    this.RaiseDataMemberChanged("ComEstoque");
                }
            }
        }
        
        /// <summary>
        /// The only Nullable&lt;bool&gt; here. It is not IsRequired, its metadata allows null, and
        /// it is shown as a CheckBox. The setter's != treats two nulls as equal and counts null to
        /// false as a change.
        /// </summary>
        [DataMember(Name="ControlaSerial", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name="Controla Serial", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginalAttribute, FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.CONTROLA_SERIAL];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PRECO_ESTOQUE.CONTROLA_SERIAL")]
        public Nullable<bool> ControlaSerial
        {
            get
            {
                return this._ControlaSerial;
            }
            set
            {
                if (this._ControlaSerial != value)
                {
                    this.ValidateProperty("ControlaSerial", value);
                    this.RaiseDataMemberChanging("ControlaSerial");
                    this._ControlaSerial = value;
                    this.RaiseDataMemberChanged("ControlaSerial");
                }
            }
        }
        
        /// <summary>
        /// Maps to POS_PRECO_ESTOQUE.COR_PRODUTO, is required and holds up to 10 characters.
        /// </summary>
        [DataMember(IsRequired=true, Name="CorProduto", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name="Cor Produto", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginalAttribute, BeltaroStringLength(10), FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.COR_PRODUTO];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PRECO_ESTOQUE.COR_PRODUTO")]
        public string CorProduto
        {
            get
            {
                return this._CorProduto;
            }
            set
            {
                if (this._CorProduto != value)
                {
                    this.ValidateProperty("CorProduto", value);
                    this.RaiseDataMemberChanging("CorProduto");
                    this._CorProduto = value;
                    this.RaiseDataMemberChanged("CorProduto");
                }
            }
        }
        
        /// <summary>
        /// Maps to POS_PRECO_ESTOQUE.DESC_ARTIGO, is required and holds up to 60 characters.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescArtigo", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name="Descrição", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginalAttribute, BeltaroStringLength(60), FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.DESC_ARTIGO];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PRECO_ESTOQUE.DESC_ARTIGO")]
        public string DescArtigo
        {
            get
            {
                return this._DescArtigo;
            }
            set
            {
                if (this._DescArtigo != value)
                {
                    this.ValidateProperty("DescArtigo", value);
                    this.RaiseDataMemberChanging("DescArtigo");
                    this._DescArtigo = value;
                    this.RaiseDataMemberChanged("DescArtigo");
                }
            }
        }
        
        /// <summary>
        /// Is required, holds up to 40 characters and carries IsEditable[false]. Its display name
        /// is Cor, but CorProduto is a separate 10-character column.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescArtigoVarianteValor01", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name="Cor", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginalAttribute, BeltaroStringLength(40), FunctionalPoint(@"Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_01];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_01")]
        public string DescArtigoVarianteValor01
        {
            get
            {
                return this._DescArtigoVarianteValor01;
            }
            set
            {
                if (this._DescArtigoVarianteValor01 != value)
                {
                    this.ValidateProperty("DescArtigoVarianteValor01", value);
                    this.RaiseDataMemberChanging("DescArtigoVarianteValor01");
                    this._DescArtigoVarianteValor01 = value;
                    this.RaiseDataMemberChanged("DescArtigoVarianteValor01");
                }
            }
        }
        
        /// <summary>
        /// Variant values 02 to 04 share one shape: optional (no IsRequired, IsNull[true]) and up
        /// to 60 characters, each mapped to its own POS_PRECO_ESTOQUE column.
        /// </summary>
        [DataMember(Name="DescArtigoVarianteValor02", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name="Desc Artigo Variante Valor 02", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginalAttribute, BeltaroStringLength(60), FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_02];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_02")]
        public string DescArtigoVarianteValor02
        {
            get
            {
                return this._DescArtigoVarianteValor02;
            }
            set
            {
                if (this._DescArtigoVarianteValor02 != value)
                {
                    this.ValidateProperty("DescArtigoVarianteValor02", value);
                    this.RaiseDataMemberChanging("DescArtigoVarianteValor02");
                    this._DescArtigoVarianteValor02 = value;
                    this.RaiseDataMemberChanged("DescArtigoVarianteValor02");
                }
            }
        }
        
        /// <summary>
        /// Same shape as value 02, mapped to DESC_ARTIGO_VARIANTE_VALOR_03.
        /// </summary>
        [DataMember(Name="DescArtigoVarianteValor03", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name="Desc Artigo Variante Valor 03", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginalAttribute, BeltaroStringLength(60), FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_03];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_03")]
        public string DescArtigoVarianteValor03
        {
            get
            {
                return this._DescArtigoVarianteValor03;
            }
            set
            {
                if (this._DescArtigoVarianteValor03 != value)
                {
                    this.ValidateProperty("DescArtigoVarianteValor03", value);
                    this.RaiseDataMemberChanging("DescArtigoVarianteValor03");
                    this._DescArtigoVarianteValor03 = value;
                    this.RaiseDataMemberChanged("DescArtigoVarianteValor03");
                }
            }
        }
        
        /// <summary>
        /// Same shape as value 02, mapped to DESC_ARTIGO_VARIANTE_VALOR_04.
        /// </summary>
        [DataMember(Name="DescArtigoVarianteValor04", EmitDefaultValue=true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name="Desc Artigo Variante Valor 04", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginalAttribute, BeltaroStringLength(60), FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_04];IsMeasure[false]"), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_04")]
        public string DescArtigoVarianteValor04
        {
            get
            {
                return this._DescArtigoVarianteValor04;
            }
            set
            {
                // Follows the same compare, validate, notify, write, notify sequence as every
                // setter above; assigning an equal value changes nothing and raises no events.
                if (this._DescArtigoVarianteValor04 != value)
                {
                    this.ValidateProperty("DescArtigoVarianteValor04", value);
                    this.RaiseDataMemberChanging("DescArtigoVarianteValor04");
                    this._DescArtigoVarianteValor04 = value;
                    this.RaiseDataMemberChanged("DescArtigoVarianteValor04");
                }
            }
        }
        #endregion
    }
}
