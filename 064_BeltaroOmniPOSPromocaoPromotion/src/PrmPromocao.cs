/*
 * Represents one promotion record: its table-backed fields, several values with no column map, and
 * seven child collections linked by IdPromocao. FillDetails fills those collections through
 * PromotionDomainService. It adds an IdPromocao equality search to the caller's serialized
 * searches and recurses into offer types and reached filters. GetFlatEntities walks the same tree
 * into one list, parent first, and ResetDetails tears it down child first. On save,
 * AdjustHierarchyForSaving attaches unlinked change-set entries that carry this IdPromocao and
 * records their positions as index-based associations. CreateMetaDataMaps tells the data layer
 * which property feeds which column.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.UXPromocao.BM;

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    /// <summary>
    /// The view is published with PRM_PROMOCAO.ID_PROMOCAO as its primary key and with IsUpdatable
    /// false. In the FunctionalPoint string, CompositionHierarchy lists grandchildren only under
    /// PrmPromocaoTipoOferta and PromotionFilterReached. Those are the two collections whose items
    /// FillDetails and AdjustHierarchyForSaving recurse into; the other five collections are
    /// handled as leaves. TemporaryKeyName names IdPromocao, the value TemporaryIdPromocao copies.
    /// The Export with ImplementationName metadata lets a MEF container find this class by its full
    /// name.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "PRM_PROMOCAO.ID_PROMOCAO", IsUpdatable = false, EdmName = "Beltaro.UXPromocao.BM.ConectorPRM")]
	[Serializable()]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrmPromocao,PrmPromocao.PrmPromocaoTipoOferta,PrmPromocaoTipoOferta.PrmPromocaoBrindeTerceiro,PrmPromocaoTipoOferta.PrmPromocaoArtigoBrinde,PrmPromocaoTipoOferta.PrmPromocaoEscalaValores,PrmPromocao.PrmPromocaoTag,PrmPromocao.PromotionFilterReached,PromotionFilterReached.PromotionItemReached,PrmPromocao.PrmPromocaoFiltroTipoPgto,PrmPromocao.PrmPromocaoHorario,PrmPromocao.PrmPromocaoFiltroOperacaoVenda,PrmPromocao.PrmPromocaoFiltroProduto];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPromocao];ReadOnly[false];Entities[PRM_PROMOCAO:IdPromocao|PRM_PROMOCAO_GRUPO:IdPromocaoGrupo];SubQueryInfo[];EdmEntityName[PRM_PROMOCAO];EntityRelations[PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_GRUPO)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="PrmPromocao")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.OmniPOS.Promocao.Promotion.PrmPromocao")]
    public class PrmPromocao : Entity
	{
		#region Constructors

		/// <summary>
		/// The parameterless form delegates to the main constructor with defaults switched on, so
		/// `new PrmPromocao()` and `new PrmPromocao(true)` behave the same.
		/// </summary>
		public PrmPromocao() : this(true) {}

		/// <summary>
		/// setDefaults decides only whether ValorDesconto is pushed through its setter. With false,
		/// every field keeps its type default: zero for numbers and bytes, false for flags, null
		/// for strings, nullable ints and lists, and DateTime.MinValue for the dates.
		/// </summary>
		public PrmPromocao(bool setDefaults)
		{
            // No other property is given a default here. Required dates and strings stay at their
            // type defaults until a caller or a loader sets them.
            if (setDefaults)
            {
				// This assigns through the property rather than the field, so the setter's rule
				// applies: validation and change events happen only when the new value differs
				// from the stored one, and the stored one starts at zero.
				ValorDesconto = Decimal.Zero;
			}
		}

		#endregion

		#region List Entities

		/// <summary>
		/// Get all composition entities in hierarchy
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// Builds a new flat list on each call, starting with this promotion. It then appends,
			// collection by collection in a fixed order (offer types, tags, reached filters,
			// payment-type filters, schedules, sale-operation filters, product filters), whatever
			// each child's own GetFlatEntities returns. Example: one offer type whose call returns
			// [offer, nestedItem] and two tags that each return only themselves give [this, offer,
			// nestedItem, tag1, tag2]. ArtigoItemDescontoList is not walked.
			List<object> list = new List<object>() { this };

			// The collection getters create an empty list on first read and never return null, so
			// the Count() test is what decides whether the loop runs. An empty collection adds
			// nothing to the result.
			if (PrmPromocaoTipoOfertaList != null && PrmPromocaoTipoOfertaList.Count() > 0)
			{
				foreach (PrmPromocaoTipoOferta tipoOferta in PrmPromocaoTipoOfertaList)
				{
					// AddRange keeps each child's returned subtree contiguous and in the order the
					// child produced it, so a child's descendants never interleave with its
					// siblings.
					list.AddRange(tipoOferta.GetFlatEntities());
				}
			}
			// Tags are flattened through their own GetFlatEntities even though FillDetails never
			// loads anything beneath a tag. What a tag adds beyond itself depends on the tag
			// class.
			if (PrmPromocaoTagList != null && PrmPromocaoTagList.Count() > 0)
			{
				foreach (PrmPromocaoTag tag in PrmPromocaoTagList)
				{
					list.AddRange(tag.GetFlatEntities());
				}
			}
			// Reached filters, like offer types, can bring nested items, because FillDetails and
			// AdjustHierarchyForSaving recurse into them.
			if (PromotionFilterReachedList != null && PromotionFilterReachedList.Count() > 0)
			{
				foreach (PromotionFilterReached filtroAtingido in PromotionFilterReachedList)
				{
					list.AddRange(filtroAtingido.GetFlatEntities());
				}
			}
			// The remaining four collections follow the same pattern; only their position in the
			// output differs.
			if (PrmPromocaoFiltroTipoPgtoList != null && PrmPromocaoFiltroTipoPgtoList.Count() > 0)
			{
				foreach (PrmPromocaoFiltroTipoPgto filtroTipoPgto in PrmPromocaoFiltroTipoPgtoList)
				{
					list.AddRange(filtroTipoPgto.GetFlatEntities());
				}
			}
			if (PrmPromocaoHorarioList != null && PrmPromocaoHorarioList.Count() > 0)
			{
				foreach (PrmPromocaoHorario horario in PrmPromocaoHorarioList)
				{
					list.AddRange(horario.GetFlatEntities());
				}
			}
			if (PrmPromocaoFiltroOperacaoVendaList != null && PrmPromocaoFiltroOperacaoVendaList.Count() > 0)
			{
				foreach (PrmPromocaoFiltroOperacaoVenda filtroOperacaoVenda in PrmPromocaoFiltroOperacaoVendaList)
				{
					list.AddRange(filtroOperacaoVenda.GetFlatEntities());
				}
			}
			if (PrmPromocaoFiltroProdutoList != null && PrmPromocaoFiltroProdutoList.Count() > 0)
			{
				foreach (PrmPromocaoFiltroProduto filtroProduto in PrmPromocaoFiltroProdutoList)
				{
					list.AddRange(filtroProduto.GetFlatEntities());
				}
			}

			// No de-duplication happens. An object reachable through two collections would appear
			// twice, once for each path.
			return list;
		}

		#endregion

		#region Details

		/// <summary>
		/// Clear all entities association
		/// </summary>
		public virtual void ResetDetails()
		{
			// Detaches the whole loaded tree. Each child gets ResetDetails first, so its own
			// descendants are cleared before the reference to the child is dropped; then the
			// collection property is set to null. Because the getter seeds an empty list whenever
			// the field is null, the null test here always passes. The next read after a reset
			// also returns a fresh empty list, not null. Setting null goes through the setter, so
			// PropertyChanged fires once per collection.
			if (PrmPromocaoTipoOfertaList != null)
			{
				foreach (PrmPromocaoTipoOferta tipoOferta in PrmPromocaoTipoOfertaList)
				{
					// The recursion has to run before the assignment. Nulling the collection first
					// would lose the only references this method has to the grandchildren.
					tipoOferta.ResetDetails();
				}
				// After this, FillDetails sees an empty collection and queries again, because it
				// loads a collection only when that collection is empty. Calling ResetDetails is
				// therefore the way to force a reload.
				PrmPromocaoTipoOfertaList = null;
			}
			if (PrmPromocaoTagList != null)
			{
				foreach (PrmPromocaoTag tag in PrmPromocaoTagList)
				{
					tag.ResetDetails();
				}
				// Tags are reset recursively like every other collection, although FillDetails
				// loads nothing beneath them.
				PrmPromocaoTagList = null;
			}
			if (PromotionFilterReachedList != null)
			{
				foreach (PromotionFilterReached filtroAtingido in PromotionFilterReachedList)
				{
					filtroAtingido.ResetDetails();
				}
				// Reached filters are one of the two collections that FillDetails fills below the
				// first level, so their reset matters most for nested data.
				PromotionFilterReachedList = null;
			}
			if (PrmPromocaoFiltroTipoPgtoList != null)
			{
				foreach (PrmPromocaoFiltroTipoPgto filtroTipoPgto in PrmPromocaoFiltroTipoPgtoList)
				{
					filtroTipoPgto.ResetDetails();
				}
				PrmPromocaoFiltroTipoPgtoList = null;
			}
			if (PrmPromocaoHorarioList != null)
			{
				foreach (PrmPromocaoHorario horario in PrmPromocaoHorarioList)
				{
					horario.ResetDetails();
				}
				PrmPromocaoHorarioList = null;
			}
			if (PrmPromocaoFiltroOperacaoVendaList != null)
			{
				foreach (PrmPromocaoFiltroOperacaoVenda filtroOperacaoVenda in PrmPromocaoFiltroOperacaoVendaList)
				{
					filtroOperacaoVenda.ResetDetails();
				}
				PrmPromocaoFiltroOperacaoVendaList = null;
			}
			if (PrmPromocaoFiltroProdutoList != null)
			{
				foreach (PrmPromocaoFiltroProduto filtroProduto in PrmPromocaoFiltroProdutoList)
				{
					filtroProduto.ResetDetails();
				}
				// After the last collection, all seven properties read as new empty lists.
				// ArtigoItemDescontoList is left as it was.
				PrmPromocaoFiltroProdutoList = null;
			}
		}

		/// <summary>
		/// Load all entities association
		/// </summary>
		public virtual void FillDetails(PromotionDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			// PrmPromocaoTipoOferta
			if (viewNames == null || viewNames.Contains("PrmPromocaoTipoOferta"))
			{
				// Serializa EntitySearch para Expression
				List<EntitySearch> listPrmPromocaoTipoOferta = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
				// FillDetails loads up to seven child collections. When viewNames is null every
				// block runs; otherwise a block runs only if its exact, case-sensitive name is in
				// the array. Each block deserializes serializedEntitySearch into its own fresh
				// list, which is empty for a null or empty string. It appends a search on the
				// child type for IdPromocao equal to this promotion's key, then serializes the
				// list back. Deserializing per block keeps one child's key filter out of the next
				// block's query.
				EntitySearch esPrmPromocaoTipoOferta = new EntitySearch("PrmPromocaoTipoOferta");
				// The three expressions make a Field, Operator, Value triple, added in that order.
				// The value is read from IdPromocao at call time, so the query always uses the key
				// the promotion holds now.
				esPrmPromocaoTipoOferta.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPromocao"));
				esPrmPromocaoTipoOferta.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				// Example: with IdPromocao 42 and serializedEntitySearch null, the list becomes
				// one search on PrmPromocaoTipoOferta reading IdPromocao == 42.
				esPrmPromocaoTipoOferta.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdPromocao));
				// Appending instead of replacing keeps whatever search entries the caller passed
				// in next to the key filter, so caller filters narrow the child rows further.
				listPrmPromocaoTipoOferta.Add(esPrmPromocaoTipoOferta);
				// The domain-service query methods take the searches in this serialized form,
				// together with the separate jEntitySearch string, which is passed through
				// untouched.
				string expressionPrmPromocaoTipoOferta = SerializationManager<List<EntitySearch>>.ObjectToString(listPrmPromocaoTipoOferta);
				// Only an empty collection triggers a query. Offer types that were pre-filled,
				// loaded earlier, or attached by AdjustHierarchyForSaving are kept, and no
				// duplicates are fetched.
				if (PrmPromocaoTipoOfertaList == null || PrmPromocaoTipoOfertaList.Count() == 0)
				{
					// With take 10, the paged call asks for 10 rows starting at offset 0. With
					// take 0 or a negative take, the unpaged ByEntitySearchNoAssociations call
					// runs and all its results are copied into an array.
					if (take > 0)
						PrmPromocaoTipoOfertaList = context.GetPagedPrmPromocaoTipoOferta(expressionPrmPromocaoTipoOferta, 0, take, jEntitySearch).ToArray();
					else
						PrmPromocaoTipoOfertaList = context.GetPrmPromocaoTipoOfertaByEntitySearchNoAssociations(expressionPrmPromocaoTipoOferta, jEntitySearch).Select(r => r).ToArray();
				}
				// The recursion covers every offer type, including ones present before this call.
				// Each child receives the caller's original serializedEntitySearch, not this
				// block's list with the key added. It also gets the same jEntitySearch, viewNames
				// and take, so the name filter and the page size are applied again one level down.
				foreach (PrmPromocaoTipoOferta obj in PrmPromocaoTipoOfertaList)
				{
					// take is passed on unchanged, so it caps each collection's query separately
					// rather than the total number of rows in the tree.
					obj.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
				}
			}
			// PrmPromocaoTag
			if (viewNames == null || viewNames.Contains("PrmPromocaoTag"))
			{
				// Serializa EntitySearch para Expression
				List<EntitySearch> listPrmPromocaoTag = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
				// Tags are queried the same way, but nothing is recursed into after loading.
				EntitySearch esPrmPromocaoTag = new EntitySearch("PrmPromocaoTag");
				esPrmPromocaoTag.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPromocao"));
				esPrmPromocaoTag.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				// As in every block, the filter matches the child's IdPromocao against this
				// promotion's key, the same key the Association attribute on PrmPromocaoTagList
				// names.
				esPrmPromocaoTag.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdPromocao));
				listPrmPromocaoTag.Add(esPrmPromocaoTag);
				string expressionPrmPromocaoTag = SerializationManager<List<EntitySearch>>.ObjectToString(listPrmPromocaoTag);
				// A non-empty tag collection, even one holding stale items, suppresses the query.
				if (PrmPromocaoTagList == null || PrmPromocaoTagList.Count() == 0)
				{
					// The same take rule applies: a positive take means a paged call from offset
					// 0, otherwise the full unpaged result.
					if (take > 0)
						PrmPromocaoTagList = context.GetPagedPrmPromocaoTag(expressionPrmPromocaoTag, 0, take, jEntitySearch).ToArray();
					else
						PrmPromocaoTagList = context.GetPrmPromocaoTagByEntitySearchNoAssociations(expressionPrmPromocaoTag, jEntitySearch).Select(r => r).ToArray();
				}
			}
			// PromotionFilterReached
			if (viewNames == null || viewNames.Contains("PromotionFilterReached"))
			{
				// Serializa EntitySearch para Expression
				List<EntitySearch> listPromotionFilterReached = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
				// Reached filters are the second collection loaded with recursion, matching the
				// nested PromotionItemReached listed in the class's composition string.
				EntitySearch esPromotionFilterReached = new EntitySearch("PromotionFilterReached");
				esPromotionFilterReached.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPromocao"));
				esPromotionFilterReached.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				esPromotionFilterReached.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdPromocao));
				listPromotionFilterReached.Add(esPromotionFilterReached);
				string expressionPromotionFilterReached = SerializationManager<List<EntitySearch>>.ObjectToString(listPromotionFilterReached);
				// Existing reached filters are kept, but the loop below still calls FillDetails on
				// each of them, so their own collections can be filled even when this level made
				// no query.
				if (PromotionFilterReachedList == null || PromotionFilterReachedList.Count() == 0)
				{
					// With take above zero, only the first take reached filters are loaded, and
					// each of them then applies the same cap to its own children.
					if (take > 0)
						PromotionFilterReachedList = context.GetPagedPromotionFilterReached(expressionPromotionFilterReached, 0, take, jEntitySearch).ToArray();
					else
						PromotionFilterReachedList = context.GetPromotionFilterReachedByEntitySearchNoAssociations(expressionPromotionFilterReached, jEntitySearch).Select(r => r).ToArray();
				}
				// Each reached filter gets the caller's original search string, viewNames and
				// take, exactly as the offer types do.
				foreach (PromotionFilterReached obj in PromotionFilterReachedList)
				{
					obj.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
				}
			}
			// PrmPromocaoFiltroTipoPgto
			if (viewNames == null || viewNames.Contains("PrmPromocaoFiltroTipoPgto"))
			{
				// Serializa EntitySearch para Expression
				List<EntitySearch> listPrmPromocaoFiltroTipoPgto = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
				// Payment-type filters are loaded as a leaf collection with no recursion.
				EntitySearch esPrmPromocaoFiltroTipoPgto = new EntitySearch("PrmPromocaoFiltroTipoPgto");
				esPrmPromocaoFiltroTipoPgto.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPromocao"));
				esPrmPromocaoFiltroTipoPgto.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				esPrmPromocaoFiltroTipoPgto.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdPromocao));
				listPrmPromocaoFiltroTipoPgto.Add(esPrmPromocaoFiltroTipoPgto);
				string expressionPrmPromocaoFiltroTipoPgto = SerializationManager<List<EntitySearch>>.ObjectToString(listPrmPromocaoFiltroTipoPgto);
				// As in the other blocks, a list left non-empty by an earlier call or by
				// AdjustHierarchyForSaving is not reloaded.
				if (PrmPromocaoFiltroTipoPgtoList == null || PrmPromocaoFiltroTipoPgtoList.Count() == 0)
				{
					// Whether paged or not, the result is stored as an array.
					if (take > 0)
						PrmPromocaoFiltroTipoPgtoList = context.GetPagedPrmPromocaoFiltroTipoPgto(expressionPrmPromocaoFiltroTipoPgto, 0, take, jEntitySearch).ToArray();
					else
						PrmPromocaoFiltroTipoPgtoList = context.GetPrmPromocaoFiltroTipoPgtoByEntitySearchNoAssociations(expressionPrmPromocaoFiltroTipoPgto, jEntitySearch).Select(r => r).ToArray();
				}
			}
			// PrmPromocaoHorario
			if (viewNames == null || viewNames.Contains("PrmPromocaoHorario"))
			{
				// Serializa EntitySearch para Expression
				List<EntitySearch> listPrmPromocaoHorario = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
				// Schedules are also loaded as a leaf collection.
				EntitySearch esPrmPromocaoHorario = new EntitySearch("PrmPromocaoHorario");
				esPrmPromocaoHorario.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPromocao"));
				esPrmPromocaoHorario.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				esPrmPromocaoHorario.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdPromocao));
				listPrmPromocaoHorario.Add(esPrmPromocaoHorario);
				string expressionPrmPromocaoHorario = SerializationManager<List<EntitySearch>>.ObjectToString(listPrmPromocaoHorario);
				// An empty collection is the only trigger. To refresh schedules alone, reset them
				// first, for example with ResetDetails, which clears every collection.
				if (PrmPromocaoHorarioList == null || PrmPromocaoHorarioList.Count() == 0)
				{
					if (take > 0)
						PrmPromocaoHorarioList = context.GetPagedPrmPromocaoHorario(expressionPrmPromocaoHorario, 0, take, jEntitySearch).ToArray();
					else
						PrmPromocaoHorarioList = context.GetPrmPromocaoHorarioByEntitySearchNoAssociations(expressionPrmPromocaoHorario, jEntitySearch).Select(r => r).ToArray();
				}
			}
			// PrmPromocaoFiltroOperacaoVenda
			if (viewNames == null || viewNames.Contains("PrmPromocaoFiltroOperacaoVenda"))
			{
				// Serializa EntitySearch para Expression
				List<EntitySearch> listPrmPromocaoFiltroOperacaoVenda = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
				// Sale-operation filters follow the leaf pattern too.
				EntitySearch esPrmPromocaoFiltroOperacaoVenda = new EntitySearch("PrmPromocaoFiltroOperacaoVenda");
				esPrmPromocaoFiltroOperacaoVenda.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPromocao"));
				esPrmPromocaoFiltroOperacaoVenda.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				esPrmPromocaoFiltroOperacaoVenda.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdPromocao));
				listPrmPromocaoFiltroOperacaoVenda.Add(esPrmPromocaoFiltroOperacaoVenda);
				string expressionPrmPromocaoFiltroOperacaoVenda = SerializationManager<List<EntitySearch>>.ObjectToString(listPrmPromocaoFiltroOperacaoVenda);
				// Only an empty collection triggers the query, as in every block.
				if (PrmPromocaoFiltroOperacaoVendaList == null || PrmPromocaoFiltroOperacaoVendaList.Count() == 0)
				{
					if (take > 0)
						PrmPromocaoFiltroOperacaoVendaList = context.GetPagedPrmPromocaoFiltroOperacaoVenda(expressionPrmPromocaoFiltroOperacaoVenda, 0, take, jEntitySearch).ToArray();
					else
						PrmPromocaoFiltroOperacaoVendaList = context.GetPrmPromocaoFiltroOperacaoVendaByEntitySearchNoAssociations(expressionPrmPromocaoFiltroOperacaoVenda, jEntitySearch).Select(r => r).ToArray();
				}
			}
			// PrmPromocaoFiltroProduto
			if (viewNames == null || viewNames.Contains("PrmPromocaoFiltroProduto"))
			{
				// Serializa EntitySearch para Expression
				List<EntitySearch> listPrmPromocaoFiltroProduto = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
				// Product filters are the last block. When viewNames names only this view, the
				// other six blocks are skipped entirely.
				EntitySearch esPrmPromocaoFiltroProduto = new EntitySearch("PrmPromocaoFiltroProduto");
				esPrmPromocaoFiltroProduto.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPromocao"));
				esPrmPromocaoFiltroProduto.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				esPrmPromocaoFiltroProduto.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdPromocao));
				listPrmPromocaoFiltroProduto.Add(esPrmPromocaoFiltroProduto);
				string expressionPrmPromocaoFiltroProduto = SerializationManager<List<EntitySearch>>.ObjectToString(listPrmPromocaoFiltroProduto);
				// The same only-when-empty rule applies here, so repeated FillDetails calls query
				// each collection at most once until it is cleared.
				if (PrmPromocaoFiltroProdutoList == null || PrmPromocaoFiltroProdutoList.Count() == 0)
				{
					// A positive take pages from offset 0; zero or below loads everything.
					if (take > 0)
						PrmPromocaoFiltroProdutoList = context.GetPagedPrmPromocaoFiltroProduto(expressionPrmPromocaoFiltroProduto, 0, take, jEntitySearch).ToArray();
					else
						PrmPromocaoFiltroProdutoList = context.GetPrmPromocaoFiltroProdutoByEntitySearchNoAssociations(expressionPrmPromocaoFiltroProduto, jEntitySearch).Select(r => r).ToArray();
				}
			}
		}

		#endregion

		#region Hierarchy Adjustment

		/// <summary>
		/// Auto-adjust entity hierarchy for saving
		/// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Reconnects children that arrive in a change set without navigation links. For each
			// of the seven child types it selects entries that have no PrmPromocao reference, null
			// Associations and OriginalAssociations, and an IdPromocao equal to this one. When at
			// least one matches and this promotion's collection is empty, those entities become
			// the collection, point back to this parent, and both sides get index-based
			// associations. adjusted records whether any type was rewired.
			bool adjusted = false;
			
			// Added PrmPromocaoTipoOferta
			var esPrmPromocaoTipoOferta = changeSet.ChangeSetEntries.Where(e => e.Entity is PrmPromocaoTipoOferta && ((PrmPromocaoTipoOferta)e.Entity).PrmPromocao == null && ((PrmPromocaoTipoOferta)e.Entity).PrmPromocao == null && e.Associations == null && e.OriginalAssociations == null && ((PrmPromocaoTipoOferta)e.Entity).IdPromocao == IdPromocao).ToList();
			// Both conditions must hold. A non-empty collection means the hierarchy already
			// arrived linked, so that type is left untouched even if unlinked entries with the
			// same key exist. The getter never returns null, so Count() here is always defined.
			if (esPrmPromocaoTipoOferta.Count > 0 && PrmPromocaoTipoOfertaList.Count() == 0)
			{
				// The collection is replaced wholesale by the matched entities, in change-set
				// order, which is also the order of the indices recorded below.
				PrmPromocaoTipoOfertaList = esPrmPromocaoTipoOferta.Select(e => (PrmPromocaoTipoOferta)e.Entity).ToList();
				List<int> kPrmPromocaoTipoOfertaList = new List<int>();
				// pIdx is the parent entry's position in ChangeSetEntries. Every child entry
				// refers back to the parent by this position, not by key.
				int pIdx = changeSet.ChangeSetEntries.IndexOf(entity);
				// Example: entries [0: this promotion with IdPromocao 7, 1: offer type 7, 2: offer
				// type 7] give pIdx 0. Each child gets PrmPromocao -> [0], and the parent gets
				// PrmPromocaoTipoOfertaList -> [1, 2].
				foreach (ChangeSetEntry e in esPrmPromocaoTipoOferta)
				{
					// Each child's own position is collected in the same loop that links it, so
					// the index list lines up with the order of the new collection.
					kPrmPromocaoTipoOfertaList.Add(changeSet.ChangeSetEntries.IndexOf(e));
					((PrmPromocaoTipoOferta)e.Entity).PrmPromocao = this;
					// Creating a fresh dictionary overwrites nothing, because the filter only
					// admitted entries whose Associations was null.
					e.Associations = new Dictionary<string, int[]>();
					// Once an entry has Associations and a PrmPromocao reference, the filter no
					// longer admits it, so a later pass cannot claim it again. After the link, the
					// offer type adjusts its own children against the same change set.
					e.Associations.Add("PrmPromocao", new int[] { pIdx });
					((PrmPromocaoTipoOferta)e.Entity).AdjustHierarchyForSaving(e, changeSet);
				}
				// The result becomes true as soon as any one child type is rewired. Later types do
				// not reset it.
				adjusted = true;
				// The parent's dictionary is created only when absent, because several child types
				// may add their keys to the same entry within one call.
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				// Dictionary.Add throws on a duplicate key, so the parent entry must not already
				// carry this key when this point is reached.
				entity.Associations.Add("PrmPromocaoTipoOfertaList", kPrmPromocaoTipoOfertaList.ToArray());
			}

			// Added PrmPromocaoTag
			var esPrmPromocaoTag = changeSet.ChangeSetEntries.Where(e => e.Entity is PrmPromocaoTag && ((PrmPromocaoTag)e.Entity).PrmPromocao == null && ((PrmPromocaoTag)e.Entity).PrmPromocao == null && e.Associations == null && e.OriginalAssociations == null && ((PrmPromocaoTag)e.Entity).IdPromocao == IdPromocao).ToList();
			// Tags use the same matching rule. Unlike offer types, they are not asked to adjust
			// children of their own.
			if (esPrmPromocaoTag.Count > 0 && PrmPromocaoTagList.Count() == 0)
			{
				// As before, the collection is replaced by the matched tags only because it was
				// empty.
				PrmPromocaoTagList = esPrmPromocaoTag.Select(e => (PrmPromocaoTag)e.Entity).ToList();
				List<int> kPrmPromocaoTagList = new List<int>();
				// The parent index is looked up again for each child type. The change set's order
				// does not change inside this method, so every lookup gives the same position.
				int pIdx = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry e in esPrmPromocaoTag)
				{
					kPrmPromocaoTagList.Add(changeSet.ChangeSetEntries.IndexOf(e));
					((PrmPromocaoTag)e.Entity).PrmPromocao = this;
					// The filter guaranteed a null Associations here as well, so the new
					// dictionary replaces nothing.
					e.Associations = new Dictionary<string, int[]>();
					e.Associations.Add("PrmPromocao", new int[] { pIdx });
				}
				adjusted = true;
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				// A tag key is added only when at least one tag matched, so an entry without new
				// tags gets no empty array under this name.
				entity.Associations.Add("PrmPromocaoTagList", kPrmPromocaoTagList.ToArray());
			}

			// Added PromotionFilterReached
			var esPromotionFilterReached = changeSet.ChangeSetEntries.Where(e => e.Entity is PromotionFilterReached && ((PromotionFilterReached)e.Entity).PrmPromocao == null && ((PromotionFilterReached)e.Entity).PrmPromocao == null && e.Associations == null && e.OriginalAssociations == null && ((PromotionFilterReached)e.Entity).IdPromocao == IdPromocao).ToList();
			// Reached filters follow the offer-type variant: after linking, each one adjusts its
			// own children with the same change set.
			if (esPromotionFilterReached.Count > 0 && PromotionFilterReachedList.Count() == 0)
			{
				PromotionFilterReachedList = esPromotionFilterReached.Select(e => (PromotionFilterReached)e.Entity).ToList();
				List<int> kPromotionFilterReachedList = new List<int>();
				int pIdx = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry e in esPromotionFilterReached)
				{
					// Example: a reached filter at position 4 whose parent sits at 1 gets
					// PrmPromocao -> [1], and 4 is appended to the parent's
					// PromotionFilterReachedList array.
					kPromotionFilterReachedList.Add(changeSet.ChangeSetEntries.IndexOf(e));
					((PromotionFilterReached)e.Entity).PrmPromocao = this;
					e.Associations = new Dictionary<string, int[]>();
					// Setting the association before the child's own adjustment means the child
					// already holds a parent index when it links its children.
					e.Associations.Add("PrmPromocao", new int[] { pIdx });
					((PromotionFilterReached)e.Entity).AdjustHierarchyForSaving(e, changeSet);
				}
				adjusted = true;
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				// The same duplicate-key precondition applies to PromotionFilterReachedList on the
				// parent entry.
				entity.Associations.Add("PromotionFilterReachedList", kPromotionFilterReachedList.ToArray());
			}

			// Added PrmPromocaoFiltroTipoPgto
			var esPrmPromocaoFiltroTipoPgto = changeSet.ChangeSetEntries.Where(e => e.Entity is PrmPromocaoFiltroTipoPgto && ((PrmPromocaoFiltroTipoPgto)e.Entity).PrmPromocao == null && ((PrmPromocaoFiltroTipoPgto)e.Entity).PrmPromocao == null && e.Associations == null && e.OriginalAssociations == null && ((PrmPromocaoFiltroTipoPgto)e.Entity).IdPromocao == IdPromocao).ToList();
			// Payment-type filters are matched and linked as leaves, with no further adjustment.
			if (esPrmPromocaoFiltroTipoPgto.Count > 0 && PrmPromocaoFiltroTipoPgtoList.Count() == 0)
			{
				PrmPromocaoFiltroTipoPgtoList = esPrmPromocaoFiltroTipoPgto.Select(e => (PrmPromocaoFiltroTipoPgto)e.Entity).ToList();
				List<int> kPrmPromocaoFiltroTipoPgtoList = new List<int>();
				int pIdx = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry e in esPrmPromocaoFiltroTipoPgto)
				{
					// Positions come from the full ChangeSetEntries list, so they stay valid only
					// while that list is not reordered.
					kPrmPromocaoFiltroTipoPgtoList.Add(changeSet.ChangeSetEntries.IndexOf(e));
					((PrmPromocaoFiltroTipoPgto)e.Entity).PrmPromocao = this;
					e.Associations = new Dictionary<string, int[]>();
					e.Associations.Add("PrmPromocao", new int[] { pIdx });
				}
				adjusted = true;
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				// The key name matches the collection property's name, as it does for every type.
				entity.Associations.Add("PrmPromocaoFiltroTipoPgtoList", kPrmPromocaoFiltroTipoPgtoList.ToArray());
			}

			// Added PrmPromocaoHorario
			var esPrmPromocaoHorario = changeSet.ChangeSetEntries.Where(e => e.Entity is PrmPromocaoHorario && ((PrmPromocaoHorario)e.Entity).PrmPromocao == null && ((PrmPromocaoHorario)e.Entity).PrmPromocao == null && e.Associations == null && e.OriginalAssociations == null && ((PrmPromocaoHorario)e.Entity).IdPromocao == IdPromocao).ToList();
			// Schedules are linked as leaves as well.
			if (esPrmPromocaoHorario.Count > 0 && PrmPromocaoHorarioList.Count() == 0)
			{
				PrmPromocaoHorarioList = esPrmPromocaoHorario.Select(e => (PrmPromocaoHorario)e.Entity).ToList();
				List<int> kPrmPromocaoHorarioList = new List<int>();
				int pIdx = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry e in esPrmPromocaoHorario)
				{
					// Indices are gathered in change-set order, matching the order of
					// PrmPromocaoHorarioList.
					kPrmPromocaoHorarioList.Add(changeSet.ChangeSetEntries.IndexOf(e));
					((PrmPromocaoHorario)e.Entity).PrmPromocao = this;
					e.Associations = new Dictionary<string, int[]>();
					e.Associations.Add("PrmPromocao", new int[] { pIdx });
				}
				adjusted = true;
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				// The parent's association dictionary may already hold keys from earlier types in
				// this call; only this key has to be new.
				entity.Associations.Add("PrmPromocaoHorarioList", kPrmPromocaoHorarioList.ToArray());
			}

			// Added PrmPromocaoFiltroOperacaoVenda
			var esPrmPromocaoFiltroOperacaoVenda = changeSet.ChangeSetEntries.Where(e => e.Entity is PrmPromocaoFiltroOperacaoVenda && ((PrmPromocaoFiltroOperacaoVenda)e.Entity).PrmPromocao == null && ((PrmPromocaoFiltroOperacaoVenda)e.Entity).PrmPromocao == null && e.Associations == null && e.OriginalAssociations == null && ((PrmPromocaoFiltroOperacaoVenda)e.Entity).IdPromocao == IdPromocao).ToList();
			// Sale-operation filters are linked as leaves.
			if (esPrmPromocaoFiltroOperacaoVenda.Count > 0 && PrmPromocaoFiltroOperacaoVendaList.Count() == 0)
			{
				PrmPromocaoFiltroOperacaoVendaList = esPrmPromocaoFiltroOperacaoVenda.Select(e => (PrmPromocaoFiltroOperacaoVenda)e.Entity).ToList();
				List<int> kPrmPromocaoFiltroOperacaoVendaList = new List<int>();
				int pIdx = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry e in esPrmPromocaoFiltroOperacaoVenda)
				{
					// The index lookup is by entry instance, so the entry being linked is the one
					// located.
					kPrmPromocaoFiltroOperacaoVendaList.Add(changeSet.ChangeSetEntries.IndexOf(e));
					((PrmPromocaoFiltroOperacaoVenda)e.Entity).PrmPromocao = this;
					e.Associations = new Dictionary<string, int[]>();
					e.Associations.Add("PrmPromocao", new int[] { pIdx });
				}
				adjusted = true;
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				// Up to this point, adjusted is true if any earlier type was rewired.
				entity.Associations.Add("PrmPromocaoFiltroOperacaoVendaList", kPrmPromocaoFiltroOperacaoVendaList.ToArray());
			}

			// Added PrmPromocaoFiltroProduto
			var esPrmPromocaoFiltroProduto = changeSet.ChangeSetEntries.Where(e => e.Entity is PrmPromocaoFiltroProduto && ((PrmPromocaoFiltroProduto)e.Entity).PrmPromocao == null && ((PrmPromocaoFiltroProduto)e.Entity).PrmPromocao == null && e.Associations == null && e.OriginalAssociations == null && ((PrmPromocaoFiltroProduto)e.Entity).IdPromocao == IdPromocao).ToList();
			// Product filters are the last type checked; the same empty-collection precondition
			// applies.
			if (esPrmPromocaoFiltroProduto.Count > 0 && PrmPromocaoFiltroProdutoList.Count() == 0)
			{
				PrmPromocaoFiltroProdutoList = esPrmPromocaoFiltroProduto.Select(e => (PrmPromocaoFiltroProduto)e.Entity).ToList();
				List<int> kPrmPromocaoFiltroProdutoList = new List<int>();
				int pIdx = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry e in esPrmPromocaoFiltroProduto)
				{
					// Example: entries at positions 5 and 6 give PrmPromocaoFiltroProdutoList ->
					// [5, 6] on the parent entry.
					kPrmPromocaoFiltroProdutoList.Add(changeSet.ChangeSetEntries.IndexOf(e));
					((PrmPromocaoFiltroProduto)e.Entity).PrmPromocao = this;
					e.Associations = new Dictionary<string, int[]>();
					e.Associations.Add("PrmPromocao", new int[] { pIdx });
				}
				adjusted = true;
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				// The parent entry now lists every product filter it owns by position.
				entity.Associations.Add("PrmPromocaoFiltroProdutoList", kPrmPromocaoFiltroProdutoList.ToArray());
			}

			// True when at least one of the seven types was rewired. False means this method
			// changed neither the change set nor the collections.
			return adjusted;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Backing field for DataAtivar, mapped to PRM_PROMOCAO.DATA_ATIVAR. As a non-nullable
		/// DateTime, an unset value reads as DateTime.MinValue rather than null.
		/// </summary>
		private DateTime _DataAtivar;

		/// <summary>
		/// The Data Ativar.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="DataAtivar", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Data Ativar", Description="", Order=1, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.DATA_ATIVAR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.DATA_ATIVAR")]
		public DateTime DataAtivar
		{
			// The getter returns the stored value directly, with no lazy work or fallback.
			get { return _DataAtivar; }
			set {
				// Every mapped property here uses the same setter order. A value equal to the
				// stored one returns at once with no events. Otherwise ValidateProperty runs
				// first, then the changing notice, the store and the changed notice, so anything
				// handling the changing notice still reads the old value.
				if (_DataAtivar != value)
				{
					// Validation runs before any event fires or the field changes.
					ValidateProperty("DataAtivar", value);
					// The changing notice comes before the store, so handlers can still read the
					// previous value.
					RaiseDataMemberChanging("DataAtivar");
					_DataAtivar = value;
					// The changed notice comes after the store, so handlers read the new value.
					RaiseDataMemberChanged("DataAtivar");
				}
			}
		}

		/// <summary>
		/// Backing field for DataCadastramento, mapped to PRM_PROMOCAO.DATA_CADASTRAMENTO. It is a
		/// required data member and starts at DateTime.MinValue.
		/// </summary>
		private DateTime _DataCadastramento;

		/// <summary>
		/// The Data Cadastramento.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="DataCadastramento", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Data Cadastramento", Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.DATA_CADASTRAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.DATA_CADASTRAMENTO")]
		public DateTime DataCadastramento
		{
			get { return _DataCadastramento; }
			set {
				if (_DataCadastramento != value)
				{
					ValidateProperty("DataCadastramento", value);
					RaiseDataMemberChanging("DataCadastramento");
					_DataCadastramento = value;
					RaiseDataMemberChanged("DataCadastramento");
				}
			}
		}

		/// <summary>
		/// Backing field for DataDesativar, mapped to PRM_PROMOCAO.DATA_DESATIVAR. It is stored
		/// independently of DataAtivar, and any check between the two would come from
		/// ValidateProperty, not from this class.
		/// </summary>
		private DateTime _DataDesativar;

		/// <summary>
		/// The Data Desativar.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="DataDesativar", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Data Desativar", Description="", Order=3, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.DATA_DESATIVAR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.DATA_DESATIVAR")]
		public DateTime DataDesativar
		{
			get { return _DataDesativar; }
			set {
				if (_DataDesativar != value)
				{
					ValidateProperty("DataDesativar", value);
					RaiseDataMemberChanging("DataDesativar");
					_DataDesativar = value;
					RaiseDataMemberChanged("DataDesativar");
				}
			}
		}

		/// <summary>
		/// Backing field for DescPromocao, mapped to PRM_PROMOCAO.DESC_PROMOCAO. The data member is
		/// required and the FunctionalPoint marks it non-null, yet the field holds null until it is
		/// set.
		/// </summary>
		private string _DescPromocao;

		/// <summary>
		/// The Desc Promocao.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="DescPromocao", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Desc Promocao", Description="", Order=4, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.DESC_PROMOCAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.DESC_PROMOCAO")]
		public string DescPromocao
		{
			get { return _DescPromocao; }
			set {
				if (_DescPromocao != value)
				{
					ValidateProperty("DescPromocao", value);
					RaiseDataMemberChanging("DescPromocao");
					_DescPromocao = value;
					RaiseDataMemberChanged("DescPromocao");
				}
			}
		}

		/// <summary>
		/// DescPromocaoGrupo comes from the joined PRM_PROMOCAO_GRUPO. It has no entry in
		/// CreateMetaDataMaps, its FunctionalPoint marks it non-editable, and its data member is
		/// not required. Its Display order restarts at 1, as the group's fields do.
		/// </summary>
		private string _DescPromocaoGrupo;

		/// <summary>
		/// The Desc Promocao Grupo.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="DescPromocaoGrupo", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Desc Promocao Grupo", Description="", Order=1, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.PRM_PROMOCAO_GRUPO.DESC_PROMOCAO_GRUPO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.PRM_PROMOCAO_GRUPO.DESC_PROMOCAO_GRUPO")]
		public string DescPromocaoGrupo
		{
			get { return _DescPromocaoGrupo; }
			set {
				if (_DescPromocaoGrupo != value)
				{
					ValidateProperty("DescPromocaoGrupo", value);
					RaiseDataMemberChanging("DescPromocaoGrupo");
					_DescPromocaoGrupo = value;
					RaiseDataMemberChanged("DescPromocaoGrupo");
				}
			}
		}

		/// <summary>
		/// A nullable int mapped to PRM_PROMOCAO.ID_BANDEIRA_REDE. The lifted != in the setter
		/// treats null to null as no change, while null to 5 or 5 to null raises both events.
		/// </summary>
		private Nullable<int> _IdBandeiraRede;

		/// <summary>
		/// The Id Bandeira Rede.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="IdBandeiraRede", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Id Bandeira Rede", Description="", Order=5, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.ID_BANDEIRA_REDE")]
		public Nullable<int> IdBandeiraRede
		{
			get { return _IdBandeiraRede; }
			set {
				if (_IdBandeiraRede != value)
				{
					ValidateProperty("IdBandeiraRede", value);
					RaiseDataMemberChanging("IdBandeiraRede");
					_IdBandeiraRede = value;
					RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}

		/// <summary>
		/// The key of the promotion, mapped with IsKey true. FillDetails uses it as the child query
		/// value, AdjustHierarchyForSaving matches entries by it, and TemporaryIdPromocao copies
		/// it.
		/// </summary>
		private int _IdPromocao;

		/// <summary>
		/// The Id Promocao.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="IdPromocao", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[Key()]
		[Display(Name="Id Promocao", Description="", Order=6, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.ID_PROMOCAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.ID_PROMOCAO")]
		public int IdPromocao
		{
			get { return _IdPromocao; }
			set {
				// Changing the key does not touch loaded children. FillDetails keeps non-empty
				// collections, so they are not re-queried under the new key unless they are reset
				// first.
				if (_IdPromocao != value)
				{
					ValidateProperty("IdPromocao", value);
					RaiseDataMemberChanging("IdPromocao");
					_IdPromocao = value;
					RaiseDataMemberChanged("IdPromocao");
				}
			}
		}

		/// <summary>
		/// Foreign key to the promotion group. In CreateMetaDataMaps its map is the only one
		/// flagged IsFK, and it is qualified with the PRM_PROMOCAO_GRUPO set.
		/// </summary>
		private Nullable<int> _IdPromocaoGrupo;

		/// <summary>
		/// The Id Promocao Grupo.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="IdPromocaoGrupo", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Id Promocao Grupo", Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.PRM_PROMOCAO_GRUPO.ID_PROMOCAO_GRUPO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.PRM_PROMOCAO_GRUPO.ID_PROMOCAO_GRUPO")]
		public Nullable<int> IdPromocaoGrupo
		{
			get { return _IdPromocaoGrupo; }
			set {
				if (_IdPromocaoGrupo != value)
				{
					ValidateProperty("IdPromocaoGrupo", value);
					RaiseDataMemberChanging("IdPromocaoGrupo");
					_IdPromocaoGrupo = value;
					RaiseDataMemberChanged("IdPromocaoGrupo");
				}
			}
		}

		/// <summary>
		/// A flag mapped to PRM_PROMOCAO.INDICA_COMPULSORIA. A plain bool cannot hold null, so an
		/// unset value reads as false.
		/// </summary>
		private bool _IndicaCompulsoria;

		/// <summary>
		/// The Indica Compulsoria.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="IndicaCompulsoria", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Indica Compulsoria", Description="", Order=7, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.INDICA_COMPULSORIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.INDICA_COMPULSORIA")]
		public bool IndicaCompulsoria
		{
			get { return _IndicaCompulsoria; }
			set {
				if (_IndicaCompulsoria != value)
				{
					ValidateProperty("IndicaCompulsoria", value);
					RaiseDataMemberChanging("IndicaCompulsoria");
					_IndicaCompulsoria = value;
					RaiseDataMemberChanged("IndicaCompulsoria");
				}
			}
		}

		/// <summary>
		/// A flag mapped to PRM_PROMOCAO.INDICA_EXCLUSIVA, defaulting to false.
		/// </summary>
		private bool _IndicaExclusiva;

		/// <summary>
		/// The Indica Exclusiva.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="IndicaExclusiva", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Indica Exclusiva", Description="", Order=8, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.INDICA_EXCLUSIVA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.INDICA_EXCLUSIVA")]
		public bool IndicaExclusiva
		{
			get { return _IndicaExclusiva; }
			set {
				if (_IndicaExclusiva != value)
				{
					ValidateProperty("IndicaExclusiva", value);
					RaiseDataMemberChanging("IndicaExclusiva");
					_IndicaExclusiva = value;
					RaiseDataMemberChanged("IndicaExclusiva");
				}
			}
		}

		/// <summary>
		/// A flag mapped to PRM_PROMOCAO.INDICA_INATIVO. Nothing in this class reads it, so it has
		/// no effect on FillDetails or AdjustHierarchyForSaving.
		/// </summary>
		private bool _IndicaInativo;

		/// <summary>
		/// The Indica Inativo.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="IndicaInativo", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Indica Inativo", Description="", Order=9, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.INDICA_INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.INDICA_INATIVO")]
		public bool IndicaInativo
		{
			get { return _IndicaInativo; }
			set {
				if (_IndicaInativo != value)
				{
					ValidateProperty("IndicaInativo", value);
					RaiseDataMemberChanging("IndicaInativo");
					_IndicaInativo = value;
					RaiseDataMemberChanged("IndicaInativo");
				}
			}
		}

		/// <summary>
		/// A flag mapped to PRM_PROMOCAO.INDICA_PROMOCAO_POR_CLIENTE, defaulting to false.
		/// </summary>
		private bool _IndicaPromocaoPorCliente;

		/// <summary>
		/// The Indica Promocao Por Cliente.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="IndicaPromocaoPorCliente", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Indica Promocao Por Cliente", Description="", Order=10, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.INDICA_PROMOCAO_POR_CLIENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.INDICA_PROMOCAO_POR_CLIENTE")]
		public bool IndicaPromocaoPorCliente
		{
			get { return _IndicaPromocaoPorCliente; }
			set {
				if (_IndicaPromocaoPorCliente != value)
				{
					ValidateProperty("IndicaPromocaoPorCliente", value);
					RaiseDataMemberChanging("IndicaPromocaoPorCliente");
					_IndicaPromocaoPorCliente = value;
					RaiseDataMemberChanged("IndicaPromocaoPorCliente");
				}
			}
		}

		/// <summary>
		/// Stored as a byte mapped to PRM_PROMOCAO.LX_FILTRO_TIPO_LOJA, so only 0 to 255 fit. This
		/// class gives the values no meaning.
		/// </summary>
		private byte _LxFiltroTipoLoja;

		/// <summary>
		/// The Lx Filtro Tipo Loja.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="LxFiltroTipoLoja", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Lx Filtro Tipo Loja", Description="", Order=11, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.LX_FILTRO_TIPO_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.LX_FILTRO_TIPO_LOJA")]
		public byte LxFiltroTipoLoja
		{
			get { return _LxFiltroTipoLoja; }
			set {
				if (_LxFiltroTipoLoja != value)
				{
					ValidateProperty("LxFiltroTipoLoja", value);
					RaiseDataMemberChanging("LxFiltroTipoLoja");
					_LxFiltroTipoLoja = value;
					RaiseDataMemberChanged("LxFiltroTipoLoja");
				}
			}
		}

		/// <summary>
		/// A byte mapped to PRM_PROMOCAO.LX_FILTRO_TIPO_OPERACAO, holding 0 to 255.
		/// </summary>
		private byte _LxFiltroTipoOperacao;

		/// <summary>
		/// The Lx Filtro Tipo Operacao.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="LxFiltroTipoOperacao", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Lx Filtro Tipo Operacao", Description="", Order=12, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.LX_FILTRO_TIPO_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.LX_FILTRO_TIPO_OPERACAO")]
		public byte LxFiltroTipoOperacao
		{
			get { return _LxFiltroTipoOperacao; }
			set {
				if (_LxFiltroTipoOperacao != value)
				{
					ValidateProperty("LxFiltroTipoOperacao", value);
					RaiseDataMemberChanging("LxFiltroTipoOperacao");
					_LxFiltroTipoOperacao = value;
					RaiseDataMemberChanged("LxFiltroTipoOperacao");
				}
			}
		}

		/// <summary>
		/// A byte mapped to PRM_PROMOCAO.LX_FILTRO_TIPO_PGTO. It is stored apart from
		/// PrmPromocaoFiltroTipoPgtoList, and this class does not link the two.
		/// </summary>
		private byte _LxFiltroTipoPgto;

		/// <summary>
		/// The Lx Filtro Tipo Pgto.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="LxFiltroTipoPgto", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Lx Filtro Tipo Pgto", Description="", Order=13, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.LX_FILTRO_TIPO_PGTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.LX_FILTRO_TIPO_PGTO")]
		public byte LxFiltroTipoPgto
		{
			get { return _LxFiltroTipoPgto; }
			set {
				if (_LxFiltroTipoPgto != value)
				{
					ValidateProperty("LxFiltroTipoPgto", value);
					RaiseDataMemberChanging("LxFiltroTipoPgto");
					_LxFiltroTipoPgto = value;
					RaiseDataMemberChanged("LxFiltroTipoPgto");
				}
			}
		}

		/// <summary>
		/// A byte mapped to PRM_PROMOCAO.LX_PRIORIDADE_PROMOCAO, holding 0 to 255.
		/// </summary>
		private byte _LxPrioridadePromocao;

		/// <summary>
		/// The Lx Prioridade Promocao.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="LxPrioridadePromocao", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Lx Prioridade Promocao", Description="", Order=14, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.LX_PRIORIDADE_PROMOCAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.LX_PRIORIDADE_PROMOCAO")]
		public byte LxPrioridadePromocao
		{
			get { return _LxPrioridadePromocao; }
			set {
				if (_LxPrioridadePromocao != value)
				{
					ValidateProperty("LxPrioridadePromocao", value);
					RaiseDataMemberChanging("LxPrioridadePromocao");
					_LxPrioridadePromocao = value;
					RaiseDataMemberChanged("LxPrioridadePromocao");
				}
			}
		}

		/// <summary>
		/// A byte mapped to PRM_PROMOCAO.LX_STATUS, starting at 0 until set.
		/// </summary>
		private byte _LxStatus;

		/// <summary>
		/// The Lx Status.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="LxStatus", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Lx Status", Description="", Order=15, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.LX_STATUS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.LX_STATUS")]
		public byte LxStatus
		{
			get { return _LxStatus; }
			set {
				if (_LxStatus != value)
				{
					ValidateProperty("LxStatus", value);
					RaiseDataMemberChanging("LxStatus");
					_LxStatus = value;
					RaiseDataMemberChanged("LxStatus");
				}
			}
		}

		/// <summary>
		/// A nullable int mapped to PRM_PROMOCAO.QTDE_LIMITE_ATENDIMENTO. Null and 0 are different
		/// values here, and moving between them raises the change events.
		/// </summary>
		private Nullable<int> _QtdeLimiteAtendimento;

		/// <summary>
		/// The Qtde Limite Atendimento.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="QtdeLimiteAtendimento", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Qtde Limite Atendimento", Description="", Order=16, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.QTDE_LIMITE_ATENDIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.QTDE_LIMITE_ATENDIMENTO")]
		public Nullable<int> QtdeLimiteAtendimento
		{
			get { return _QtdeLimiteAtendimento; }
			set {
				if (_QtdeLimiteAtendimento != value)
				{
					ValidateProperty("QtdeLimiteAtendimento", value);
					RaiseDataMemberChanging("QtdeLimiteAtendimento");
					_QtdeLimiteAtendimento = value;
					RaiseDataMemberChanged("QtdeLimiteAtendimento");
				}
			}
		}

		/// <summary>
		/// A nullable string mapped to PRM_PROMOCAO.URL. The setter compares by string value, so
		/// assigning an equal string raises nothing.
		/// </summary>
		private string _Url;

		/// <summary>
		/// The Url.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="Url", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Url", Description="", Order=17, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.URL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.URL")]
		public string Url
		{
			get { return _Url; }
			set {
				if (_Url != value)
				{
					ValidateProperty("Url", value);
					RaiseDataMemberChanging("Url");
					_Url = value;
					RaiseDataMemberChanged("Url");
				}
			}
		}

		/// <summary>
		/// The Porcentagem Desconto.
		/// </summary>
		private decimal _PorcentagemDesconto;

		/// <summary>
		/// PorcentagemDesconto has no map in CreateMetaDataMaps, and its FunctionalPoint sets
		/// ExcludedAsFilter true, so this class ties it to no column. It still travels as a
		/// required data member and uses the same validate-and-notify setter.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="PorcentagemDesconto", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
		public decimal PorcentagemDesconto
		{
			get { return _PorcentagemDesconto; }
			set {
				if (_PorcentagemDesconto != value)
				{
					ValidateProperty("PorcentagemDesconto", value);
					RaiseDataMemberChanging("PorcentagemDesconto");
					_PorcentagemDesconto = value;
					RaiseDataMemberChanged("PorcentagemDesconto");
				}
			}
		}

		/// <summary>
		/// The Valor Desconto.
		/// </summary>
		private decimal _ValorDesconto;

		/// <summary>
		/// ValorDesconto is the one value the constructor sets by default. Like the other unmapped
		/// values, it has no column map and is excluded as a filter.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="ValorDesconto", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
		public decimal ValorDesconto
		{
			get { return _ValorDesconto; }
			set {
				if (_ValorDesconto != value)
				{
					ValidateProperty("ValorDesconto", value);
					RaiseDataMemberChanging("ValorDesconto");
					_ValorDesconto = value;
					RaiseDataMemberChanged("ValorDesconto");
				}
			}
		}

		/// <summary>
		/// The Valor Desconto Efetivo.
		/// </summary>
		private decimal _ValorDescontoEfetivo;

		/// <summary>
		/// ValorDescontoEfetivo is unmapped as well. This class never derives it from ValorDesconto
		/// or PorcentagemDesconto, so whoever sets it supplies the value.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="ValorDescontoEfetivo", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
		public decimal ValorDescontoEfetivo
		{
			get { return _ValorDescontoEfetivo; }
			set {
				if (_ValorDescontoEfetivo != value)
				{
					ValidateProperty("ValorDescontoEfetivo", value);
					RaiseDataMemberChanging("ValorDescontoEfetivo");
					_ValorDescontoEfetivo = value;
					RaiseDataMemberChanged("ValorDescontoEfetivo");
				}
			}
		}

		/// <summary>
		/// The Valor Pontuacao Comissao.
		/// </summary>
		private decimal _ValorPontuacaoComissao;

		/// <summary>
		/// ValorPontuacaoComissao is unmapped, required for serialization and starts at zero.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="ValorPontuacaoComissao", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
		public decimal ValorPontuacaoComissao
		{
			get { return _ValorPontuacaoComissao; }
			set {
				if (_ValorPontuacaoComissao != value)
				{
					ValidateProperty("ValorPontuacaoComissao", value);
					RaiseDataMemberChanging("ValorPontuacaoComissao");
					_ValorPontuacaoComissao = value;
					RaiseDataMemberChanged("ValorPontuacaoComissao");
				}
			}
		}

		/// <summary>
		/// The Fator Pontuacao Comissao.
		/// </summary>
		private decimal _FatorPontuacaoComissao;

		/// <summary>
		/// FatorPontuacaoComissao is unmapped and excluded as a filter. Nothing here combines it
		/// with ValorPontuacaoComissao.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="FatorPontuacaoComissao", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
		public decimal FatorPontuacaoComissao
		{
			get { return _FatorPontuacaoComissao; }
			set {
				if (_FatorPontuacaoComissao != value)
				{
					ValidateProperty("FatorPontuacaoComissao", value);
					RaiseDataMemberChanging("FatorPontuacaoComissao");
					_FatorPontuacaoComissao = value;
					RaiseDataMemberChanged("FatorPontuacaoComissao");
				}
			}
		}

		/// <summary>
		/// The Texto Comprovante.
		/// </summary>
		private string _TextoComprovante;

		/// <summary>
		/// TextoComprovante is an unmapped string marked as a required data member, yet it holds
		/// null until assigned.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="TextoComprovante", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
		public string TextoComprovante
		{
			get { return _TextoComprovante; }
			set {
				if (_TextoComprovante != value)
				{
					ValidateProperty("TextoComprovante", value);
					RaiseDataMemberChanging("TextoComprovante");
					_TextoComprovante = value;
					RaiseDataMemberChanged("TextoComprovante");
				}
			}
		}

		/// <summary>
		/// The Valor Minimo.
		/// </summary>
		private decimal _ValorMinimo;

		/// <summary>
		/// ValorMinimo is unmapped and starts at zero. This class compares no amount against it.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="ValorMinimo", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
		public decimal ValorMinimo
		{
			get { return _ValorMinimo; }
			set {
				if (_ValorMinimo != value)
				{
					ValidateProperty("ValorMinimo", value);
					RaiseDataMemberChanging("ValorMinimo");
					_ValorMinimo = value;
					RaiseDataMemberChanged("ValorMinimo");
				}
			}
		}

		/// <summary>
		/// The Mensagem.
		/// </summary>
		private string _Mensagem;

		/// <summary>
		/// Mensagem is an unmapped required string that holds null until set.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="Mensagem", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
		public string Mensagem
		{
			get { return _Mensagem; }
			set {
				if (_Mensagem != value)
				{
					ValidateProperty("Mensagem", value);
					RaiseDataMemberChanging("Mensagem");
					_Mensagem = value;
					RaiseDataMemberChanged("Mensagem");
				}
			}
		}

		/// <summary>
		/// The Texto Comprovante Efetivo.
		/// </summary>
		private string _TextoComprovanteEfetivo;

		/// <summary>
		/// TextoComprovanteEfetivo is an unmapped string, set independently of TextoComprovante.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="TextoComprovanteEfetivo", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
		public string TextoComprovanteEfetivo
		{
			get { return _TextoComprovanteEfetivo; }
			set {
				if (_TextoComprovanteEfetivo != value)
				{
					ValidateProperty("TextoComprovanteEfetivo", value);
					RaiseDataMemberChanging("TextoComprovanteEfetivo");
					_TextoComprovanteEfetivo = value;
					RaiseDataMemberChanged("TextoComprovanteEfetivo");
				}
			}
		}

		/// <summary>
		/// The Indica Cupom Valido.
		/// </summary>
		private bool _IndicaCupomValido;

		/// <summary>
		/// IndicaCupomValido is an unmapped flag that starts false and goes through the same setter
		/// pattern as the mapped flags.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="IndicaCupomValido", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="false")]
		public bool IndicaCupomValido
		{
			get { return _IndicaCupomValido; }
			set {
				if (_IndicaCupomValido != value)
				{
					ValidateProperty("IndicaCupomValido", value);
					RaiseDataMemberChanging("IndicaCupomValido");
					_IndicaCupomValido = value;
					RaiseDataMemberChanged("IndicaCupomValido");
				}
			}
		}

		/// <summary>
		/// The Fator Pontuacao Efetivo.
		/// </summary>
		private decimal _FatorPontuacaoEfetivo;

		/// <summary>
		/// FatorPontuacaoEfetivo is an unmapped value, set independently of FatorPontuacaoComissao.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="FatorPontuacaoEfetivo", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
		public decimal FatorPontuacaoEfetivo
		{
			get { return _FatorPontuacaoEfetivo; }
			set {
				if (_FatorPontuacaoEfetivo != value)
				{
					ValidateProperty("FatorPontuacaoEfetivo", value);
					RaiseDataMemberChanging("FatorPontuacaoEfetivo");
					_FatorPontuacaoEfetivo = value;
					RaiseDataMemberChanged("FatorPontuacaoEfetivo");
				}
			}
		}

		/// <summary>
		/// The Valor Pontuacao Efetivo.
		/// </summary>
		private decimal _ValorPontuacaoEfetivo;

		/// <summary>
		/// ValorPontuacaoEfetivo is the last unmapped value. Like the others, it lives on this
		/// object and in its serialized form only.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="ValorPontuacaoEfetivo", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
		public decimal ValorPontuacaoEfetivo
		{
			get { return _ValorPontuacaoEfetivo; }
			set {
				if (_ValorPontuacaoEfetivo != value)
				{
					ValidateProperty("ValorPontuacaoEfetivo", value);
					RaiseDataMemberChanging("ValorPontuacaoEfetivo");
					_ValorPontuacaoEfetivo = value;
					RaiseDataMemberChanged("ValorPontuacaoEfetivo");
				}
			}
		}

		/// <summary>
		/// Holds the key copy named by TemporaryKeyName. It has no RoundtripOriginal,
		/// AutoGenerateField false hides it from generated UI, and its data member is not required.
		/// </summary>
		private int _TemporaryIdPromocao;

		/// <summary>
		/// The Id Promocao (Tmp).
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name="TemporaryIdPromocao", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Id Promocao (Tmp)", Description="Temporary Key", Order=6, AutoGenerateField=false, GroupName="")]
		public int TemporaryIdPromocao
		{
			get { 
				// The value is seeded lazily. When the IsNullOrEmpty extension reports the field
				// as empty, this read copies the current _IdPromocao into it. After that, the
				// stored copy is kept even if IdPromocao changes, for as long as the extension
				// does not report it empty again.
				if (_TemporaryIdPromocao.IsNullOrEmpty()) _TemporaryIdPromocao = _IdPromocao;
				// Reading TemporaryIdPromocao can therefore write the field, so the first read
				// also fixes the value later reads return.
				return _TemporaryIdPromocao; }
			set {
				// The setter stores directly, with no ValidateProperty and no change events,
				// unlike the mapped properties.
				if (_TemporaryIdPromocao != value)
					_TemporaryIdPromocao = value;
			}
		}

		#endregion

		#region Attached Details Properties

		/// <summary>
		/// Attached ArtigoItemDescontoList. Get all ArtigoItemDesconto.
		/// </summary>
		private IEnumerable<ArtigoItemDesconto> _ArtigoItemDescontoList;

		/// <summary>
		/// ArtigoItemDescontoList has only a DataMember attribute: no Association, Include or
		/// Composition. None of the hierarchy methods here read, fill or clear it, so it changes
		/// only through this property.
		/// </summary>
		[DataMember(Name="ArtigoItemDescontoList", EmitDefaultValue=true)]
		public IEnumerable<ArtigoItemDesconto> ArtigoItemDescontoList
		{
			get
			{
				// The lazy empty list means readers never see null, even right after a null
				// assignment.
				if (_ArtigoItemDescontoList == null) _ArtigoItemDescontoList = new List<ArtigoItemDesconto>();
				return _ArtigoItemDescontoList;
			}
			set {
				// Comparison is by reference. Assigning the same instance raises nothing, and
				// changing the list in place raises nothing either; only a different instance
				// raises PropertyChanged, without any validation.
				if (_ArtigoItemDescontoList != value)
				{
					_ArtigoItemDescontoList = value;
					RaisePropertyChanged("ArtigoItemDescontoList");
				}
			}
		}
		/// <summary>
		/// Attached PrmPromocaoFiltroOperacaoVendaList. Get all PrmPromocaoFiltroOperacaoVenda.
		/// </summary>
		private IEnumerable<PrmPromocaoFiltroOperacaoVenda> _PrmPromocaoFiltroOperacaoVendaList;

		/// <summary>
		/// The composition collection joined on IdPromocao at both ends. XmlIgnore keeps it out of
		/// XML serialization, while DataMember keeps it in data-contract serialization.
		/// </summary>
		[XmlIgnore()]
		[XmlAttribute()]
		[Include()]
		[Composition()]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[Association("FK_PrmPromocao_PrmPromocaoFiltroOperacaoVenda", "IdPromocao", "IdPromocao", IsForeignKey = false)]
		[DataMember(Name="PrmPromocaoFiltroOperacaoVendaList", EmitDefaultValue=true)]
		public IEnumerable<PrmPromocaoFiltroOperacaoVenda> PrmPromocaoFiltroOperacaoVendaList
		{
			get
			{
				// The getter seeds an empty List, so FillDetails sees Count() 0 and queries, and
				// AdjustHierarchyForSaving may claim matching entries.
				if (_PrmPromocaoFiltroOperacaoVendaList == null) _PrmPromocaoFiltroOperacaoVendaList = new List<PrmPromocaoFiltroOperacaoVenda>();
				return _PrmPromocaoFiltroOperacaoVendaList;
			}
			set {
				// FillDetails stores an array here and AdjustHierarchyForSaving a List. Both fit
				// because the property is typed as IEnumerable.
				if (_PrmPromocaoFiltroOperacaoVendaList != value)
				{
					_PrmPromocaoFiltroOperacaoVendaList = value;
					RaisePropertyChanged("PrmPromocaoFiltroOperacaoVendaList");
				}
			}
		}
		/// <summary>
		/// Attached PrmPromocaoFiltroProdutoList. Get all PrmPromocaoFiltroProduto.
		/// </summary>
		private IEnumerable<PrmPromocaoFiltroProduto> _PrmPromocaoFiltroProdutoList;

		/// <summary>
		/// Product filters are a composition collection keyed by IdPromocao. They are loaded and
		/// linked as leaves.
		/// </summary>
		[XmlIgnore()]
		[XmlAttribute()]
		[Include()]
		[Composition()]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[Association("FK_PrmPromocao_PrmPromocaoFiltroProduto", "IdPromocao", "IdPromocao", IsForeignKey = false)]
		[DataMember(Name="PrmPromocaoFiltroProdutoList", EmitDefaultValue=true)]
		public IEnumerable<PrmPromocaoFiltroProduto> PrmPromocaoFiltroProdutoList
		{
			get
			{
				// A lazy empty list keeps every Count() and foreach over this property free of
				// null checks.
				if (_PrmPromocaoFiltroProdutoList == null) _PrmPromocaoFiltroProdutoList = new List<PrmPromocaoFiltroProduto>();
				return _PrmPromocaoFiltroProdutoList;
			}
			set {
				// Only a new instance raises PropertyChanged. Adding to the stored list directly
				// raises nothing.
				if (_PrmPromocaoFiltroProdutoList != value)
				{
					_PrmPromocaoFiltroProdutoList = value;
					RaisePropertyChanged("PrmPromocaoFiltroProdutoList");
				}
			}
		}
		/// <summary>
		/// Attached PrmPromocaoFiltroTipoPgtoList. Get all PrmPromocaoFiltroTipoPgto.
		/// </summary>
		private IEnumerable<PrmPromocaoFiltroTipoPgto> _PrmPromocaoFiltroTipoPgtoList;

		/// <summary>
		/// Payment-type filters are a composition collection keyed by IdPromocao and loaded without
		/// recursion.
		/// </summary>
		[XmlIgnore()]
		[XmlAttribute()]
		[Include()]
		[Composition()]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[Association("FK_PrmPromocao_PrmPromocaoFiltroTipoPgto", "IdPromocao", "IdPromocao", IsForeignKey = false)]
		[DataMember(Name="PrmPromocaoFiltroTipoPgtoList", EmitDefaultValue=true)]
		public IEnumerable<PrmPromocaoFiltroTipoPgto> PrmPromocaoFiltroTipoPgtoList
		{
			get
			{
				// After ResetDetails assigns null, this line recreates an empty list on the next
				// read.
				if (_PrmPromocaoFiltroTipoPgtoList == null) _PrmPromocaoFiltroTipoPgtoList = new List<PrmPromocaoFiltroTipoPgto>();
				return _PrmPromocaoFiltroTipoPgtoList;
			}
			set {
				if (_PrmPromocaoFiltroTipoPgtoList != value)
				{
					_PrmPromocaoFiltroTipoPgtoList = value;
					RaisePropertyChanged("PrmPromocaoFiltroTipoPgtoList");
				}
			}
		}
		/// <summary>
		/// Attached PrmPromocaoHorarioList. Get all PrmPromocaoHorario.
		/// </summary>
		private IEnumerable<PrmPromocaoHorario> _PrmPromocaoHorarioList;

		/// <summary>
		/// Schedules are a composition collection keyed by IdPromocao and treated as leaves by the
		/// hierarchy methods.
		/// </summary>
		[XmlIgnore()]
		[XmlAttribute()]
		[Include()]
		[Composition()]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[Association("FK_PrmPromocao_PrmPromocaoHorario", "IdPromocao", "IdPromocao", IsForeignKey = false)]
		[DataMember(Name="PrmPromocaoHorarioList", EmitDefaultValue=true)]
		public IEnumerable<PrmPromocaoHorario> PrmPromocaoHorarioList
		{
			get
			{
				// The same lazy seeding applies, so this property never returns null.
				if (_PrmPromocaoHorarioList == null) _PrmPromocaoHorarioList = new List<PrmPromocaoHorario>();
				return _PrmPromocaoHorarioList;
			}
			set {
				if (_PrmPromocaoHorarioList != value)
				{
					_PrmPromocaoHorarioList = value;
					RaisePropertyChanged("PrmPromocaoHorarioList");
				}
			}
		}
		/// <summary>
		/// Attached PrmPromocaoTagList. Get all PrmPromocaoTag.
		/// </summary>
		private IEnumerable<PrmPromocaoTag> _PrmPromocaoTagList;

		/// <summary>
		/// Tags are a composition collection keyed by IdPromocao. They are flattened and reset
		/// recursively but loaded and linked without recursion.
		/// </summary>
		[XmlIgnore()]
		[XmlAttribute()]
		[Include()]
		[Composition()]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[Association("FK_PrmPromocao_PrmPromocaoTag", "IdPromocao", "IdPromocao", IsForeignKey = false)]
		[DataMember(Name="PrmPromocaoTagList", EmitDefaultValue=true)]
		public IEnumerable<PrmPromocaoTag> PrmPromocaoTagList
		{
			get
			{
				// Lazy seeding keeps the empty-collection test in FillDetails well defined.
				if (_PrmPromocaoTagList == null) _PrmPromocaoTagList = new List<PrmPromocaoTag>();
				return _PrmPromocaoTagList;
			}
			set {
				if (_PrmPromocaoTagList != value)
				{
					_PrmPromocaoTagList = value;
					RaisePropertyChanged("PrmPromocaoTagList");
				}
			}
		}
		/// <summary>
		/// Attached PrmPromocaoTipoOfertaList. Get all PrmPromocaoTipoOferta.
		/// </summary>
		private IEnumerable<PrmPromocaoTipoOferta> _PrmPromocaoTipoOfertaList;

		/// <summary>
		/// Offer types are the first collection in every hierarchy method and one of the two that
		/// recurse into their own children.
		/// </summary>
		[XmlIgnore()]
		[XmlAttribute()]
		[Include()]
		[Composition()]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[Association("FK_PrmPromocao_PrmPromocaoTipoOferta", "IdPromocao", "IdPromocao", IsForeignKey = false)]
		[DataMember(Name="PrmPromocaoTipoOfertaList", EmitDefaultValue=true)]
		public IEnumerable<PrmPromocaoTipoOferta> PrmPromocaoTipoOfertaList
		{
			get
			{
				// Because this getter seeds an empty list, AdjustHierarchyForSaving can call
				// Count() on it without a null test.
				if (_PrmPromocaoTipoOfertaList == null) _PrmPromocaoTipoOfertaList = new List<PrmPromocaoTipoOferta>();
				return _PrmPromocaoTipoOfertaList;
			}
			set {
				if (_PrmPromocaoTipoOfertaList != value)
				{
					// Replacing the list raises PropertyChanged, and this happens whenever
					// FillDetails, AdjustHierarchyForSaving or ResetDetails swaps the instance.
					_PrmPromocaoTipoOfertaList = value;
					RaisePropertyChanged("PrmPromocaoTipoOfertaList");
				}
			}
		}
		/// <summary>
		/// Attached PromotionFilterReachedList. Get all PromotionFilterReached.
		/// </summary>
		private IEnumerable<PromotionFilterReached> _PromotionFilterReachedList;

		/// <summary>
		/// Reached filters are a composition collection keyed by IdPromocao, and the second
		/// collection with recursive loading and linking.
		/// </summary>
		[XmlIgnore()]
		[XmlAttribute()]
		[Include()]
		[Composition()]
		[Display(AutoGenerateField = false)]
		[SoapIgnore]
		[Association("FK_PrmPromocao_PromotionFilterReached", "IdPromocao", "IdPromocao", IsForeignKey = false)]
		[DataMember(Name="PromotionFilterReachedList", EmitDefaultValue=true)]
		public IEnumerable<PromotionFilterReached> PromotionFilterReachedList
		{
			get
			{
				// The lazy empty list lets the hierarchy methods treat never-loaded and cleared
				// collections the same way.
				if (_PromotionFilterReachedList == null) _PromotionFilterReachedList = new List<PromotionFilterReached>();
				return _PromotionFilterReachedList;
			}
			set {
				if (_PromotionFilterReachedList != value)
				{
					// A new instance is stored as is; the setter neither copies it nor links its
					// items back to this promotion.
					_PromotionFilterReachedList = value;
					RaisePropertyChanged("PromotionFilterReachedList");
				}
			}
		}
		#endregion

		#region EDM Properties

		/// <summary>
		/// CreateMetaDataMaps extends the base class's metadata with the PRM_PROMOCAO entry and its
		/// property-to-column maps, then returns the same list the base produced.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> listM = base.CreateMetaDataMaps();

			// FirstOrDefault yields null when no entry has this set name, which leads to creating
			// one. If several match, only the first receives the maps.
			EdmEntityMetaData eM = listM.Where(e => e.QualifiedEntitySetName == "ConectorPRM.PRM_PROMOCAO").FirstOrDefault();
			if (eM == null)
			{
				// A new entry is created only when the base list lacks one, with CheckExistence
				// false and the PRM_PROMOCAO type from the model namespace. This keeps at most one
				// entry per set from this method.
				eM = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.UXPromocao.BM.PRM_PROMOCAO),
					QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO"
				};
				// The new entry is added to the list before the maps, so the maps below land on an
				// object the caller will receive.
				listM.Add(eM);
			}

			// Each map ties a property (Source) to a column (Target) under an EdmKey equal to that
			// property's BeltaroPublicationField key. PropertiesMap.Add appends, so maps already
			// on an entry that came from the base stay alongside these.
			eM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.URL", Source = "Url", Target = "URL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			eM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.LX_STATUS", Source = "LxStatus", Target = "LX_STATUS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			eM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.DATA_ATIVAR", Source = "DataAtivar", Target = "DATA_ATIVAR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			// This is the only map with IsKey true, matching the Key attribute on IdPromocao and
			// the view's PrimaryKeys.
			eM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.ID_PROMOCAO", Source = "IdPromocao", Target = "ID_PROMOCAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			eM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.DESC_PROMOCAO", Source = "DescPromocao", Target = "DESC_PROMOCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			eM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.DATA_DESATIVAR", Source = "DataDesativar", Target = "DATA_DESATIVAR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			eM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.INDICA_INATIVO", Source = "IndicaInativo", Target = "INDICA_INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			eM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.ID_BANDEIRA_REDE", Source = "IdBandeiraRede", Target = "ID_BANDEIRA_REDE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			eM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.INDICA_EXCLUSIVA", Source = "IndicaExclusiva", Target = "INDICA_EXCLUSIVA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			eM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.DATA_CADASTRAMENTO", Source = "DataCadastramento", Target = "DATA_CADASTRAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			eM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.INDICA_COMPULSORIA", Source = "IndicaCompulsoria", Target = "INDICA_COMPULSORIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			eM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.LX_FILTRO_TIPO_LOJA", Source = "LxFiltroTipoLoja", Target = "LX_FILTRO_TIPO_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			eM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.LX_FILTRO_TIPO_PGTO", Source = "LxFiltroTipoPgto", Target = "LX_FILTRO_TIPO_PGTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			eM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.LX_PRIORIDADE_PROMOCAO", Source = "LxPrioridadePromocao", Target = "LX_PRIORIDADE_PROMOCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			eM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.LX_FILTRO_TIPO_OPERACAO", Source = "LxFiltroTipoOperacao", Target = "LX_FILTRO_TIPO_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			eM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.QTDE_LIMITE_ATENDIMENTO", Source = "QtdeLimiteAtendimento", Target = "QTDE_LIMITE_ATENDIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			// Seventeen maps target PRM_PROMOCAO. DescPromocaoGrupo, TemporaryIdPromocao and the
			// unmapped values have none.
			eM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.INDICA_PROMOCAO_POR_CLIENTE", Source = "IndicaPromocaoPorCliente", Target = "INDICA_PROMOCAO_POR_CLIENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });
			// This map is added to the PRM_PROMOCAO entry, yet it is flagged IsFK and qualified
			// with the PRM_PROMOCAO_GRUPO set and relation. That ties IdPromocaoGrupo to the group
			// table named in the class's EntityRelations.
			eM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO.PRM_PROMOCAO_GRUPO.ID_PROMOCAO_GRUPO", Source = "IdPromocaoGrupo", Target = "ID_PROMOCAO_GRUPO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_GRUPO", RelationPropertyName = "PRM_PROMOCAO_GRUPO" });

			// The returned list is the instance from the base call, now extended, so callers
			// holding that list see the added entry and maps.
			return listM;
		}

		#endregion
	}
}
