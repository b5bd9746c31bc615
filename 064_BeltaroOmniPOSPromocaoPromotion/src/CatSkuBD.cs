/*
 * Defines a serializable SKU entity for the promotion domain service: it carries catalogue fields,
 * owns a child collection of CatSkuPrecoBD rows linked by IdSku, and describes how its properties
 * map to CAT_SKU columns. Every data property setter follows one pattern: skip equal values,
 * validate, raise a changing notification, store, then raise a changed notification. FillDetails
 * loads children from the domain service by adding an IdSku filter to the caller's searches.
 * GetFlatEntities and ResetDetails walk the same parent-to-child tree, and
 * AdjustHierarchyForSaving attaches orphaned child entries in an incoming change set to this
 * parent by index. CreateMetaDataMaps extends the base metadata with one property map per
 * persisted column.
 */
using System;
using Beltaro.Data;
using Beltaro.Tools;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.OmniPOS.Promocao.Promotion;
using System.ComponentModel.Composition;

namespace Beltaro.OmniPOS.Promocao.Promotion
{
	/// <summary>
	/// The class attributes declare a data contract with a two-level composition hierarchy
	/// (CatSkuBD over CatSkuPrecoBD), IdSku as the temporary key name, and CAT_SKU as the backing
	/// entity. The publication view below is keyed on CAT_SKU.ID_SKU and flagged IsUpdatable =
	/// false. The MEF export registers the class as object with an ImplementationName metadata
	/// entry.
	/// </summary>
	[DataContract(IsReference = false, Name = "CatSkuBD"), FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CatSkuBD,CatSkuBD.CatSkuPrecoBD];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdSku];ReadOnly[false];Entities[CAT_SKU:IdSku];SubQueryInfo[];EdmEntityName[CAT_SKU];EntityRelations[CAT_ARTIGO(CAT_ARTIGO)#CAT_ATRIBUTO(CAT_ATRIBUTO)#CAT_ATRIBUTO1(CAT_ATRIBUTO)#CAT_ATRIBUTO2(CAT_ATRIBUTO)#CAT_ATRIBUTO3(CAT_ATRIBUTO)#CAT_ATRIBUTO4(CAT_ATRIBUTO)#CAT_ATRIBUTO5(CAT_ATRIBUTO)#CAT_ATRIBUTO6(CAT_ATRIBUTO)#CAT_ATRIBUTO7(CAT_ATRIBUTO)#CAT_ATRIBUTO8(CAT_ATRIBUTO)#CAT_ATRIBUTO9(CAT_ATRIBUTO)];EdmParentEntityName[];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys = "CAT_SKU.ID_SKU", IsUpdatable = false, EdmName = "Beltaro.UXPromocao.BM.ConectorPRM")]
	[Serializable, Export(typeof(object)), ExportMetadata("ImplementationName", "Beltaro.OmniPOS.Promocao.Promotion.CatSkuBD")]
	public class CatSkuBD : Beltaro.Data.Entity
	{

		#region Atributos
		private string _CodItemFiscal;
		
		private string _CodSku;
		
		private string _DescItemFiscal;
		
		private string _DescSku;
		
		private int _IdArtigo;
		
		/// <summary>
		/// Real primary key of the SKU. The matching property is the only one marked with [Key] and
		/// IsAutomaticSequency[true].
		/// </summary>
		private int _IdSku;
		/// <summary>
		/// Backing field for TemporaryIdSku. Its getter lazily copies _IdSku into it, so it follows
		/// IdSku until a value is set explicitly.
		/// </summary>
		private int _TemporaryIdSku;


		private bool _Inativo;
		
		private bool _IndicaNumeroSerie;
		
		/// <summary>
		/// A byte holds 0 to 255, while the property attribute declares Precision[3:0] for
		/// LX_EMBALAGEM.
		/// </summary>
		private byte _LxEmbalagem;
		
		private string _LxHash;
		
		/// <summary>
		/// Nullable because the column is declared IsNull[true]. The attribute gives Precision[9:3]
		/// and display format N3.
		/// </summary>
		private decimal? _MultiploUnidade;
		
		private short? _OrdemVisualizacao;
		
		/// <summary>
		/// Preco has no entry in CreateMetaDataMaps, so this value is carried on the entity but is
		/// not mapped to a CAT_SKU column.
		/// </summary>
		private decimal? _Preco;
		
		private decimal? _StkSaldoQtde;
		#endregion Atributos

		
		/// <summary>
		/// Flattens the composition tree depth-first with the parent first. For a SKU with two
		/// price rows the result is [sku, price1's flattened list..., price2's flattened list...].
		/// Each child contributes whatever its own GetFlatEntities returns.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			List<object> result = new List<object> { this };
			// The CatSkuPrecoBDList getter substitutes an empty list for a null backing field, so
			// a SKU with no children yields a list holding only itself.
			if (CatSkuPrecoBDList != null && CatSkuPrecoBDList.Count() > 0)
			{
				foreach (var itemCatSkuPrecoBDList in CatSkuPrecoBDList)
				{
					result.AddRange(itemCatSkuPrecoBDList.GetFlatEntities());
				}
			}
			return result;
		}

		
		/// <summary>
		/// Clears children recursively, so each CatSkuPrecoBD clears its own details before the
		/// reference to it is dropped here.
		/// </summary>
		public virtual void ResetDetails()
		{
			if (CatSkuPrecoBDList != null)
			{
				foreach (var item in CatSkuPrecoBDList)
				{
					item.ResetDetails();
				}
				// Dropping the list makes the next getter call create a fresh empty list, so a
				// later FillDetails sees zero children and reloads them.
				this.CatSkuPrecoBDList = null;
			}
			
		}

		
		/// <summary>
		/// Loads this SKU's CatSkuPrecoBD children through the domain service.
		/// serializedEntitySearch is an optional serialized list of EntitySearch filters that is
		/// extended, not replaced. jEntitySearch is passed through unchanged. viewNames limits
		/// which detail views load. take caps the number of rows fetched when it is positive.
		/// </summary>
		public virtual void FillDetails(PromotionDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = default(int))
		{
														// A null viewNames loads every detail view. An empty
														// array loads nothing, because Contains then finds
														// no "CatSkuPrecoBD".
														if (viewNames == null || viewNames.Contains("CatSkuPrecoBD"))
			{
				// With no incoming filters, the search starts as an empty list. Otherwise the
				// caller's filters are deserialized, and the IdSku condition below is appended to
				// them.
				var entitySearch = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				// The child filter is built as three expressions in order: field, operator, value.
				// For IdSku 42 it reads IdSku == 42, targeted at the CatSkuPrecoBD entity.
				var parentEntitySearchToDetail = new EntitySearch("CatSkuPrecoBD");
				parentEntitySearchToDetail.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdSku"));
				parentEntitySearchToDetail.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				parentEntitySearchToDetail.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdSku));
				entitySearch.Add(parentEntitySearchToDetail);
				// The domain-service calls take the filter list in serialized form, so the
				// extended list is serialized again before querying.
				var serializedEntitySearchForDetail = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
				// Children are only fetched when none are present, so calling FillDetails again
				// does not overwrite rows that are already loaded or attached.
				if (CatSkuPrecoBDList == null || CatSkuPrecoBDList.Count() == 0)
				{
					// A positive take requests one page from offset 0. For example, take = 10 asks
					// GetPagedCatSkuPrecoBD for the first 10 matching rows. Zero (the default) or
					// a negative value fetches all matches without associations.
					if (take > 0)
						this.CatSkuPrecoBDList = context.GetPagedCatSkuPrecoBD(serializedEntitySearchForDetail, 0, take, jEntitySearch).ToArray();
					else
					this.CatSkuPrecoBDList = context.GetCatSkuPrecoBDByEntitySearchNoAssociations(serializedEntitySearchForDetail, jEntitySearch).Select(r => r).ToArray();
				}
			}
		}


    
/// <summary>
/// Called during submit with this SKU's own change-set entry. It adopts CatSkuPrecoBD entries in
/// the same change set that arrived with no parent reference and no association data, but share
/// this IdSku. It returns true only when it attached at least one child.
/// </summary>
public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool returnValue = false;
						#region CatSkuPrecoBDList
			// A candidate child must have a null CatSkuBD back-reference, null Associations and
			// null OriginalAssociations, and its IdSku must equal this one. Children already
			// linked by the client are left alone.
			var entries = changeSet.ChangeSetEntries.Where(e => (e.Entity is CatSkuPrecoBD && ((CatSkuPrecoBD)e.Entity).CatSkuBD == null && e.Associations == null && e.OriginalAssociations == null 
 && (e.Entity as CatSkuPrecoBD).IdSku == this.IdSku)).ToList();
			// Adoption happens only when this parent holds no children yet. The getter never
			// returns null, so Count() is always safe here.
			if (entries.Count > 0 && this.CatSkuPrecoBDList.Count() == 0)
			{
				// The entity list is copied into a new List, so it does not stay a deferred query
				// over the change set.
				this.CatSkuPrecoBDList = entries.Select(e => (CatSkuPrecoBD)e.Entity).ToList();
				var indexes = new List<int>();
				// Association values are positions in ChangeSetEntries. For example, with the
				// parent at index 0 and children at indexes 2 and 5, each child gets {"CatSkuBD":
				// [0]} and the parent gets {"CatSkuPrecoBDList": [2, 5]}.
				int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var childEntry in entries)
				{
					indexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntry));
					((CatSkuPrecoBD)childEntry.Entity).CatSkuBD = this;
					// A new dictionary is safe for each child because the filter above only admits
					// entries whose Associations were null.
					childEntry.Associations = new Dictionary<string, int[]>();
					childEntry.Associations.Add("CatSkuBD", new int[] { parentIndex });
				}
				returnValue = true;
				// The parent may already carry associations from other relations, so an existing
				// dictionary is reused. Dictionary.Add throws if the "CatSkuPrecoBDList" key is
				// already present, so this step expects that key to be absent.
				if(entity.Associations == null) 
					entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("CatSkuPrecoBDList", indexes.ToArray());
			}
			#endregion
			return returnValue;
		}

		#region Propriedades
						
		/// <summary>
		/// Propriedade CodItemFiscal com exibição na tela 
		/// </summary>
		[DataMember(Name = "CodItemFiscal", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name="Cod Item Fiscal", Description="", Order=6, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU.COD_ITEM_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU.COD_ITEM_FISCAL")]
		public string CodItemFiscal
		{
			// Plain read of the backing field. Every data property below uses the same getter
			// shape.
			get 
			{ 
			return _CodItemFiscal;		}
            set
            {
	            // Assigning the same value returns early, so no validation runs and no change
	            // notifications are raised.
	            if (_CodItemFiscal != value)
	            {
		            // Validation runs before the changing notification and the assignment. If
		            // ValidateProperty throws, the field keeps its old value and no notifications
		            // are raised.
		            this.ValidateProperty("CodItemFiscal", value);
		            // Changing is raised before the store and Changed after it, so listeners see
		            // the old value first and then the new one.
		            this.RaiseDataMemberChanging("CodItemFiscal");
		            _CodItemFiscal = value;
		            this.RaiseDataMemberChanged("CodItemFiscal");
	            }
            }
        }
        						
		/// <summary>
		/// Propriedade CodSku com exibição na tela 
		/// </summary>
		[DataMember(IsRequired = true,Name = "CodSku", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name="Cod Sku", Description="", Order=7, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU.COD_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU.COD_SKU")]
		public string CodSku
		{
			// Required member (IsRequired = true), with IsNull[false] in its attribute.
			get 
			{ 
			return _CodSku;		}
            set
            {
	            if (_CodSku != value)
	            {
		            this.ValidateProperty("CodSku", value);
		            this.RaiseDataMemberChanging("CodSku");
		            _CodSku = value;
		            this.RaiseDataMemberChanged("CodSku");
	            }
            }
        }
        						
		/// <summary>
		/// Propriedade DescItemFiscal com exibição na tela 
		/// </summary>
		[DataMember(Name = "DescItemFiscal", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name="Desc Item Fiscal", Description="", Order=8, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU.DESC_ITEM_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU.DESC_ITEM_FISCAL")]
		public string DescItemFiscal
		{
			get 
			{ 
			return _DescItemFiscal;		}
            set
            {
	            if (_DescItemFiscal != value)
	            {
		            this.ValidateProperty("DescItemFiscal", value);
		            this.RaiseDataMemberChanging("DescItemFiscal");
		            _DescItemFiscal = value;
		            this.RaiseDataMemberChanged("DescItemFiscal");
	            }
            }
        }
        						
		/// <summary>
		/// Propriedade DescSku com exibição na tela 
		/// </summary>
		[DataMember(IsRequired = true,Name = "DescSku", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name="Desc Sku", Description="", Order=9, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU.DESC_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU.DESC_SKU")]
		public string DescSku
		{
			get 
			{ 
			return _DescSku;		}
            set
            {
	            if (_DescSku != value)
	            {
		            this.ValidateProperty("DescSku", value);
		            this.RaiseDataMemberChanging("DescSku");
		            _DescSku = value;
		            this.RaiseDataMemberChanged("DescSku");
	            }
            }
        }
        						
		/// <summary>
		/// Propriedade IdArtigoLaço de artigoLaço de Artigo
		/// </summary>
		[DataMember(IsRequired = true,Name = "IdArtigo", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name="Id Artigo", Description="", Order=4, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[CAT_SKU.ID_ARTIGO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU.ID_ARTIGO")]
		public int IdArtigo
		{
			// Declared as a LookUpTextBox field and excluded as a filter (ExcludedAsFilter[true]),
			// unlike most fields here.
			get 
			{ 
			return _IdArtigo;		}
            set
            {
	            if (_IdArtigo != value)
	            {
		            this.ValidateProperty("IdArtigo", value);
		            this.RaiseDataMemberChanging("IdArtigo");
		            _IdArtigo = value;
		            this.RaiseDataMemberChanged("IdArtigo");
	            }
            }
        }
        						
		/// <summary>
		/// Propriedade IdSku com exibição na tela (pk de SKUBD)		/// </summary>
		[DataMember(IsRequired = true,Name = "IdSku", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Key, Display(Name="Id Sku", Description="", Order=19, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU.ID_SKU];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU.ID_SKU")]
		public int IdSku
		{
			// Key of the entity and the value that FillDetails and AdjustHierarchyForSaving use to
			// match CatSkuPrecoBD children.
			get 
			{ 
			return _IdSku;		}
            set
            {
	            // Changing IdSku after children are loaded does not update them. The children were
	            // fetched or adopted by the old value.
	            if (_IdSku != value)
	            {
		            this.ValidateProperty("IdSku", value);
		            this.RaiseDataMemberChanging("IdSku");
		            _IdSku = value;
		            this.RaiseDataMemberChanged("IdSku");
	            }
            }
        }
	    /// <summary>
	    /// Serialized copy of the key with AutoGenerateField = false, so it is not generated as a
	    /// visible field. It has no [Key], no RoundtripOriginal and no metadata map.
	    /// </summary>
	    [DataMember(Name = "TemporaryIdSku", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name="Id Sku (Tmp)", Description="Temporary Key", Order=19, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public int TemporaryIdSku
		{
			get 
			{
				// When the extension check reports the temporary key as empty, it is seeded from
				// the current _IdSku. Later reads then return that stored copy, even if IdSku
				// changes afterwards.
				if(this._TemporaryIdSku.IsNullOrEmpty())
					_TemporaryIdSku = this._IdSku;
				return _TemporaryIdSku;
			}
            // Unlike the data properties, this setter skips validation and raises no change
            // notifications.
            set
            {
	            if (_TemporaryIdSku != value)
		            _TemporaryIdSku = value;
            }
        }
        						
		/// <summary>
		/// Propriedade InativoLaço de inativoLaço de SKU
		/// </summary>
		[DataMember(IsRequired = true,Name = "Inativo", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name="Inativo", Description="", Order=20, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU.INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU.INATIVO")]
		public bool Inativo
		{
			get 
			{ 
			return _Inativo;		}
            set
            {
	            if (_Inativo != value)
	            {
		            this.ValidateProperty("Inativo", value);
		            this.RaiseDataMemberChanging("Inativo");
		            _Inativo = value;
		            this.RaiseDataMemberChanged("Inativo");
	            }
            }
        }
        						
		/// <summary>
		/// Propriedade IndicaNumeroSerieLaço de indicaNumeroSerieLaço de SKU
		/// </summary>
		[DataMember(IsRequired = true,Name = "IndicaNumeroSerie", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name="Indica Numero Serie", Description="", Order=21, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU.INDICA_NUMERO_SERIE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU.INDICA_NUMERO_SERIE")]
		public bool IndicaNumeroSerie
		{
			// Boolean flag rendered as a CheckBox, with IsNull[false].
			get 
			{ 
			return _IndicaNumeroSerie;		}
            set
            {
	            if (_IndicaNumeroSerie != value)
	            {
		            this.ValidateProperty("IndicaNumeroSerie", value);
		            this.RaiseDataMemberChanging("IndicaNumeroSerie");
		            _IndicaNumeroSerie = value;
		            this.RaiseDataMemberChanged("IndicaNumeroSerie");
	            }
            }
        }
        						
		/// <summary>
		/// Propriedade LxEmbalagemLaço de lxEmbalagemLaço de SKU
		/// </summary>
		[DataMember(IsRequired = true,Name = "LxEmbalagem", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name="Lx Embalagem", Description="", Order=22, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
    [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU.LX_EMBALAGEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU.LX_EMBALAGEM")]
		public byte LxEmbalagem
		{
			// The attribute says Precision[3:0]. Assigning an int above 255 to this byte needs an
			// explicit cast at the call site, and that cast decides how the value is narrowed.
			get 
			{ 
			return _LxEmbalagem;		}
            set
            {
	            if (_LxEmbalagem != value)
	            {
		            this.ValidateProperty("LxEmbalagem", value);
		            this.RaiseDataMemberChanging("LxEmbalagem");
		            _LxEmbalagem = value;
		            this.RaiseDataMemberChanged("LxEmbalagem");
	            }
            }
        }
        						
		/// <summary>
		/// Propriedade LxHash com exibição na tela 
		/// </summary>
		[DataMember(Name = "LxHash", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name="Lx Hash", Description="", Order=23, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU.LX_HASH];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU.LX_HASH")]
		public string LxHash
		{
			get 
			{ 
			return _LxHash;		}
            set
            {
	            if (_LxHash != value)
	            {
		            this.ValidateProperty("LxHash", value);
		            this.RaiseDataMemberChanging("LxHash");
		            _LxHash = value;
		            this.RaiseDataMemberChanged("LxHash");
	            }
            }
        }
        						
		/// <summary>
		/// Propriedade MultiploUnidadeLaço de multiploUnidadeLaço de SKU
		/// </summary>
		[DataMember(Name = "MultiploUnidade", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name="Multiplo Unidade", Description="", Order=24, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
    [FunctionalPoint("Precision[9:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU.MULTIPLO_UNIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU.MULTIPLO_UNIDADE")]
		public decimal? MultiploUnidade
		{
			// The attribute declares Precision[9:3] and display format N3. The setter itself
			// enforces neither.
			get 
			{ 
			return _MultiploUnidade;		}
            set
            {
	            if (_MultiploUnidade != value)
	            {
		            this.ValidateProperty("MultiploUnidade", value);
		            this.RaiseDataMemberChanging("MultiploUnidade");
		            _MultiploUnidade = value;
		            this.RaiseDataMemberChanged("MultiploUnidade");
	            }
            }
        }
        						
		/// <summary>
		/// Propriedade OrdemVisualizacaoLaço de ordemVisualizacaoLaço de SKU
		/// </summary>
		[DataMember(Name = "OrdemVisualizacao", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name="Ordem Visualizacao", Description="", Order=25, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
    [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU.ORDEM_VISUALIZACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU.ORDEM_VISUALIZACAO")]
		public short? OrdemVisualizacao
		{
			get 
			{ 
			return _OrdemVisualizacao;		}
            set
            {
	            if (_OrdemVisualizacao != value)
	            {
		            this.ValidateProperty("OrdemVisualizacao", value);
		            this.RaiseDataMemberChanging("OrdemVisualizacao");
		            _OrdemVisualizacao = value;
		            this.RaiseDataMemberChanged("OrdemVisualizacao");
	            }
            }
        }
        						
		/// <summary>
		/// Propriedade Preco
		/// </summary>
		[DataMember(IsRequired = true,Name = "Preco", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public decimal? Preco
		{
			// Its attributes give an empty display name, IsEditable[false], ExcludedAsFilter[true]
			// and EdmKey "0", and CreateMetaDataMaps gives it no column map.
			get 
			{ 
			return _Preco;		}
            set
            {
	            // Comparison of nullable decimals: null versus a value counts as a change, and
	            // null versus null does not.
	            if (_Preco != value)
	            {
		            this.ValidateProperty("Preco", value);
		            this.RaiseDataMemberChanging("Preco");
		            _Preco = value;
		            this.RaiseDataMemberChanged("Preco");
	            }
            }
        }
        						
		/// <summary>
		/// Propriedade StkSaldoQtdeLaço de stkSaldoQtdeLaço de SKU
		/// </summary>
		[DataMember(Name = "StkSaldoQtde", EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name="Stk Saldo Qtde", Description="", Order=28, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal]
    [FunctionalPoint("Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU.STK_SALDO_QTDE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU.STK_SALDO_QTDE")]
		public decimal? StkSaldoQtde
		{
			// The attribute declares Precision[15:3] and format N3.
			get 
			{ 
			return _StkSaldoQtde;		}
            set
            {
	            if (_StkSaldoQtde != value)
	            {
		            this.ValidateProperty("StkSaldoQtde", value);
		            this.RaiseDataMemberChanging("StkSaldoQtde");
		            _StkSaldoQtde = value;
		            this.RaiseDataMemberChanged("StkSaldoQtde");
	            }
            }
        }


		/// <summary>
		/// Composition association linking IdSku on this SKU to IdSku on each CatSkuPrecoBD.
		/// Include marks it for serialization with the parent. XmlIgnore and SoapIgnore keep it out
		/// of XML and SOAP serialization.
		/// </summary>
		[XmlIgnore, XmlAttribute, Include, Composition, Display(AutoGenerateField = false), SoapIgnore, Association("FK_CatSkuBD_CatSkuPrecoBD", "IdSku", "IdSku", IsForeignKey = false), DataMember(Name = "CatSkuPrecoBDList", EmitDefaultValue = true)]
		public IEnumerable<CatSkuPrecoBD> CatSkuPrecoBDList
		{
			get 
			{
				// Lazy creation means readers never see null, even right after ResetDetails sets
				// the property to null.
				if(_CatSkuPrecoBDList == null)
					_CatSkuPrecoBDList = new List<CatSkuPrecoBD>();
				return _CatSkuPrecoBDList;
			}
			set 
			{ 
			// This is a reference comparison on the collection object. Assigning a new collection
			// with the same rows still counts as a change.
			if(_CatSkuPrecoBDList != value)
				{
				    _CatSkuPrecoBDList = value;
				    // Raises RaisePropertyChanged rather than the data-member Changing/Changed
				    // pair, and runs no validation.
				    this.RaisePropertyChanged("CatSkuPrecoBDList");
				}
			}
		}
		/// <summary>
		/// May hold an array (from FillDetails) or a List (from AdjustHierarchyForSaving or the
		/// lazy getter). Callers should treat it only as an enumerable.
		/// </summary>
		private IEnumerable<CatSkuPrecoBD> _CatSkuPrecoBDList;
		#endregion Propriedades

		#region Auxiliares

        
        
        /// <summary>
        /// Starts from the base metadata list and ensures it has an entry for ConectorPRM.CAT_SKU.
        /// It then appends 13 property maps, one for each persisted field from IdSku to
        /// IndicaNumeroSerie.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var returnValue = base.CreateMetaDataMaps();

            // If the base list already holds this entity set, its entry is reused, so the maps
            // below are added to it instead of a duplicate entry being created.
            EdmEntityMetaData EdmEntityMetaData = returnValue.Where(e => e.QualifiedEntitySetName == "ConectorPRM.CAT_SKU").FirstOrDefault();
            if (EdmEntityMetaData == null)
            {
                // A new entry is bound to the CAT_SKU EDM type with CheckExistence set to false.
                EdmEntityMetaData = new EdmEntityMetaData{
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.UXPromocao.BM.CAT_SKU),
                    QualifiedEntitySetName = "ConectorPRM.CAT_SKU"
                };
                returnValue.Add(EdmEntityMetaData);
            }
            // IdSku is the only map with IsKey = true. It and IdArtigo also set an empty
            // TargetKeyName. No map sets IsFK, so IdArtigo is not declared as a foreign key here.
            EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "CAT_SKU.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "ConectorPRM.CAT_SKU", RelationPropertyName = "CAT_SKU" });
			EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "CAT_SKU.COD_SKU", Source = "CodSku", Target = "COD_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.CAT_SKU", RelationPropertyName = "CAT_SKU" });
			EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "CAT_SKU.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.CAT_SKU", RelationPropertyName = "CAT_SKU" });
			EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "CAT_SKU.LX_HASH", Source = "LxHash", Target = "LX_HASH", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.CAT_SKU", RelationPropertyName = "CAT_SKU" });
			EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "CAT_SKU.DESC_SKU", Source = "DescSku", Target = "DESC_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.CAT_SKU", RelationPropertyName = "CAT_SKU" });
			EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "CAT_SKU.ID_ARTIGO", Source = "IdArtigo", Target = "ID_ARTIGO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.CAT_SKU", RelationPropertyName = "CAT_SKU" });
			EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "CAT_SKU.LX_EMBALAGEM", Source = "LxEmbalagem", Target = "LX_EMBALAGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.CAT_SKU", RelationPropertyName = "CAT_SKU" });
			EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "CAT_SKU.STK_SALDO_QTDE", Source = "StkSaldoQtde", Target = "STK_SALDO_QTDE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.CAT_SKU", RelationPropertyName = "CAT_SKU" });
			EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "CAT_SKU.COD_ITEM_FISCAL", Source = "CodItemFiscal", Target = "COD_ITEM_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.CAT_SKU", RelationPropertyName = "CAT_SKU" });
			EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "CAT_SKU.DESC_ITEM_FISCAL", Source = "DescItemFiscal", Target = "DESC_ITEM_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.CAT_SKU", RelationPropertyName = "CAT_SKU" });
			EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "CAT_SKU.MULTIPLO_UNIDADE", Source = "MultiploUnidade", Target = "MULTIPLO_UNIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.CAT_SKU", RelationPropertyName = "CAT_SKU" });
			EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "CAT_SKU.ORDEM_VISUALIZACAO", Source = "OrdemVisualizacao", Target = "ORDEM_VISUALIZACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.CAT_SKU", RelationPropertyName = "CAT_SKU" });
			EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "CAT_SKU.INDICA_NUMERO_SERIE", Source = "IndicaNumeroSerie", Target = "INDICA_NUMERO_SERIE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.CAT_SKU", RelationPropertyName = "CAT_SKU" });
            // Preco and TemporaryIdSku have no map, so they do not take part in the CAT_SKU column
            // mapping.
            return returnValue;
        }
		
		#endregion
	}
}
