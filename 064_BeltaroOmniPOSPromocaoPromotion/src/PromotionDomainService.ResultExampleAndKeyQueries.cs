/*
 * Adds query-by-example and query-by-key helpers to the partial PromotionDomainService, all routed
 * through its string-based EntitySearch entry points. Each ByExample method turns an entity
 * instance into a List<EntitySearch>, serializes that list with SerializationManager, and passes
 * the string to the matching ByEntitySearch or ByEntitySearchNoAssociations method. Each ByKey
 * method builds the list by hand from Field, Operator and Value expressions, joining two-part keys
 * with a Condition, and returns the first row of the NoAssociations search. GetItemByEntitySearch
 * accepts criteria in the same serialized form, but its result is always a newly created empty
 * list.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.UXPromocao.BM;

namespace Beltaro.OmniPOS.Promocao.Promotion {	
	[EnableClientAccess(),
	 DomainIdentifier("ProcessorOverviewPromotionDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
	public partial class PromotionDomainService : DomainService, IDataServiceContext {

		/// <summary>
		/// Whatever ReadQueryFromEntityObject reads from the example CheckPromotionsCustomerResult
		/// becomes the search criteria, so the values set on the entity decide the filter. The
		/// criteria list is serialized first because the ByEntitySearch methods take only the
		/// string form.
		/// </summary>
		[Ignore()]
		public IEnumerable<CheckPromotionsCustomerResult> GetCheckPromotionsCustomerResultByExample(CheckPromotionsCustomerResult entity) {
			// Monta a query
			List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
			// Serializa a query
			string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			// Executa a query
			return GetCheckPromotionsCustomerResultByEntitySearch(serializedQuery);
		}
		/// <summary>
		/// Builds the same criteria as the method above and differs only in the search it calls.
		/// Only the serialized string is passed on, so changes made to the entity after the call
		/// have no effect on the results.
		/// </summary>
		[Ignore()]
		public IEnumerable<CheckPromotionsCustomerResult> GetCheckPromotionsCustomerResultByExampleNoAssociations(CheckPromotionsCustomerResult entity) {
			// Monta a query
			List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
			// Serializa a query
			string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			// Executa a query sem join's
			return GetCheckPromotionsCustomerResultByEntitySearchNoAssociations(serializedQuery);
		}

		/// <summary>
		/// Example-based search over ActivePromotionsResult. The steps must stay in the order
		/// build, serialize, execute, because the search method accepts only the serialized
		/// criteria.
		/// </summary>
		[Ignore()]
		public IEnumerable<ActivePromotionsResult> GetActivePromotionsResultByExample(ActivePromotionsResult entity) {
			// Monta a query
			List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
			// Serializa a query
			string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			// Executa a query
			return GetActivePromotionsResultByEntitySearch(serializedQuery);
		}
		/// <summary>
		/// Criteria built from the ActivePromotionsResult example go to the NoAssociations search,
		/// which the ByKey methods below also use for single-row lookups.
		/// </summary>
		[Ignore()]
		public IEnumerable<ActivePromotionsResult> GetActivePromotionsResultByExampleNoAssociations(ActivePromotionsResult entity) {
			// Monta a query
			List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
			// Serializa a query
			string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			// Executa a query sem join's
			return GetActivePromotionsResultByEntitySearchNoAssociations(serializedQuery);
		}

		/// <summary>
		/// Query-by-example for PromotionProduct rows. The result is whatever
		/// GetPromotionProductByEntitySearch yields for the serialized criteria, passed back
		/// without further filtering.
		/// </summary>
		[Ignore()]
		public IEnumerable<PromotionProduct> GetPromotionProductByExample(PromotionProduct entity) {
			// Monta a query
			List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
			// Serializa a query
			string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			// Executa a query
			return GetPromotionProductByEntitySearch(serializedQuery);
		}
		/// <summary>
		/// Same PromotionProduct criteria as the method above, sent to
		/// GetPromotionProductByEntitySearchNoAssociations instead.
		/// </summary>
		[Ignore()]
		public IEnumerable<PromotionProduct> GetPromotionProductByExampleNoAssociations(PromotionProduct entity) {
			// Monta a query
			List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
			// Serializa a query
			string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			// Executa a query sem join's
			return GetPromotionProductByEntitySearchNoAssociations(serializedQuery);
		}

		/// <summary>
		/// Query-by-example for PromotionProductResult. The sequence is returned as produced by the
		/// search, with no ordering or paging added here.
		/// </summary>
		[Ignore()]
		public IEnumerable<PromotionProductResult> GetPromotionProductResultByExample(PromotionProductResult entity) {
			// Monta a query
			List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
			// Serializa a query
			string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			// Executa a query
			return GetPromotionProductResultByEntitySearch(serializedQuery);
		}
		/// <summary>
		/// NoAssociations counterpart for PromotionProductResult, with identical criteria and
		/// serialization.
		/// </summary>
		[Ignore()]
		public IEnumerable<PromotionProductResult> GetPromotionProductResultByExampleNoAssociations(PromotionProductResult entity) {
			// Monta a query
			List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
			// Serializa a query
			string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			// Executa a query sem join's
			return GetPromotionProductResultByEntitySearchNoAssociations(serializedQuery);
		}

		/// <summary>
		/// Unlike most methods here, this returns IQueryable&lt;CatSkuCodigoBarra&gt;, passed
		/// straight from GetCatSkuCodigoBarraByEntitySearch. A caller can therefore compose further
		/// Where or Take operators on it.
		/// </summary>
		[Ignore()]
		public IQueryable<CatSkuCodigoBarra> GetCatSkuCodigoBarraByExample(CatSkuCodigoBarra entity) {
			// Monta a query
			List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
			// Serializa a query
			string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			// Executa a query
			return GetCatSkuCodigoBarraByEntitySearch(serializedQuery);
		}
		/// <summary>
		/// NoAssociations form of the barcode search. It also returns IQueryable, and
		/// GetCatSkuCodigoBarraByKey below takes its first element.
		/// </summary>
		[Ignore()]
		public IQueryable<CatSkuCodigoBarra> GetCatSkuCodigoBarraByExampleNoAssociations(CatSkuCodigoBarra entity) {
			// Monta a query
			List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
			// Serializa a query
			string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			// Executa a query sem join's
			return GetCatSkuCodigoBarraByEntitySearchNoAssociations(serializedQuery);
		}

		/// <summary>
		/// Query-by-example for AuthInformation, following the same build, serialize and execute
		/// steps as the other ByExample methods.
		/// </summary>
		[Ignore()]
		public IEnumerable<AuthInformation> GetAuthInformationByExample(AuthInformation entity) {
			// Monta a query
			List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
			// Serializa a query
			string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			// Executa a query
			return GetAuthInformationByEntitySearch(serializedQuery);
		}
		/// <summary>
		/// AuthInformation criteria routed to the NoAssociations search.
		/// </summary>
		[Ignore()]
		public IEnumerable<AuthInformation> GetAuthInformationByExampleNoAssociations(AuthInformation entity) {
			// Monta a query
			List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
			// Serializa a query
			string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			// Executa a query sem join's
			return GetAuthInformationByEntitySearchNoAssociations(serializedQuery);
		}

		/// <summary>
		/// Query-by-example for PromotionCupom. Its criteria come only from the entity passed in.
		/// </summary>
		[Ignore()]
		public IEnumerable<PromotionCupom> GetPromotionCupomByExample(PromotionCupom entity) {
			// Monta a query
			List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
			// Serializa a query
			string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			// Executa a query
			return GetPromotionCupomByEntitySearch(serializedQuery);
		}
		/// <summary>
		/// NoAssociations variant for PromotionCupom, the last of the ByExample pairs.
		/// </summary>
		[Ignore()]
		public IEnumerable<PromotionCupom> GetPromotionCupomByExampleNoAssociations(PromotionCupom entity) {
			// Monta a query
			List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
			// Serializa a query
			string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			// Executa a query sem join's
			return GetPromotionCupomByEntitySearchNoAssociations(serializedQuery);
		}

		/// <summary>
		/// Looks up one PrmPromocao by its key. For idPromocao 42 the list holds one EntitySearch
		/// named "PrmPromocao" with the expressions Field "IdPromocao", Operator "==", Value 42.
		/// FirstOrDefault returns the first row the search yields, or the default value when
		/// nothing matches, so callers must handle a missing row.
		/// </summary>
		[Ignore()]
		public PrmPromocao GetPrmPromocaoByKey(int idPromocao) {
			// Monta a query
			List<EntitySearch> query = new List<EntitySearch>();
			// typeof(...).Name gives the simple class name, so the search target follows the class
			// name if the class is renamed.
			EntitySearch q = new EntitySearch(typeof(PrmPromocao).Name);
			// The field name is a string literal that the compiler does not check. It must match
			// the property name exactly, or the filter no longer refers to the key.
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPromocao"));
			// Expressions are read as an ordered sequence, so the operator must sit between the
			// field and its value.
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			// The int key is stored as the expression's value and is serialized along with the
			// rest of the list.
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idPromocao));
			// A single EntitySearch in the list carries the whole filter.
			query.Add(q);
			// Serializa a query
			string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			// Executa a query sem join's
			return GetPrmPromocaoByEntitySearchNoAssociations(serializedQuery).Select(r => r).FirstOrDefault();
		}
		/// <summary>
		/// Single-key lookup of PrmPromocaoTipoOferta by IdPrmPromocaoTipoOferta, using the same
		/// Field, Operator, Value triple.
		/// </summary>
		[Ignore()]
		public PrmPromocaoTipoOferta GetPrmPromocaoTipoOfertaByKey(int idPrmPromocaoTipoOferta) {
			// Monta a query
			List<EntitySearch> query = new List<EntitySearch>();
			EntitySearch q = new EntitySearch(typeof(PrmPromocaoTipoOferta).Name);
			// The field name here carries the "Prm" prefix that the other key fields lack, and it
			// must match that property exactly.
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPrmPromocaoTipoOferta"));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idPrmPromocaoTipoOferta));
			query.Add(q);
			// Serializa a query
			string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			// Executa a query sem join's
			return GetPrmPromocaoTipoOfertaByEntitySearchNoAssociations(serializedQuery).Select(r => r).FirstOrDefault();
		}
		/// <summary>
		/// Lookup of one PrmPromocaoTag by IdPromocaoTag. If no tag matches, the FirstOrDefault
		/// result is the default value.
		/// </summary>
		[Ignore()]
		public PrmPromocaoTag GetPrmPromocaoTagByKey(int idPromocaoTag) {
			// Monta a query
			List<EntitySearch> query = new List<EntitySearch>();
			EntitySearch q = new EntitySearch(typeof(PrmPromocaoTag).Name);
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPromocaoTag"));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idPromocaoTag));
			query.Add(q);
			// Serializa a query
			string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			// Executa a query sem join's
			return GetPrmPromocaoTagByEntitySearchNoAssociations(serializedQuery).Select(r => r).FirstOrDefault();
		}
		/// <summary>
		/// Lookup of PrmPromocaoFiltroTipoPgto. The parameter name idPromocaoTipoPgto matches the
		/// field literal "IdPromocaoTipoPgto", not the type name.
		/// </summary>
		[Ignore()]
		public PrmPromocaoFiltroTipoPgto GetPrmPromocaoFiltroTipoPgtoByKey(int idPromocaoTipoPgto) {
			// Monta a query
			List<EntitySearch> query = new List<EntitySearch>();
			EntitySearch q = new EntitySearch(typeof(PrmPromocaoFiltroTipoPgto).Name);
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPromocaoTipoPgto"));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idPromocaoTipoPgto));
			query.Add(q);
			// Serializa a query
			string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			// Executa a query sem join's
			return GetPrmPromocaoFiltroTipoPgtoByEntitySearchNoAssociations(serializedQuery).Select(r => r).FirstOrDefault();
		}
		/// <summary>
		/// Lookup of PrmPromocaoHorario by IdPromocaoHorario through the NoAssociations search.
		/// </summary>
		[Ignore()]
		public PrmPromocaoHorario GetPrmPromocaoHorarioByKey(int idPromocaoHorario) {
			// Monta a query
			List<EntitySearch> query = new List<EntitySearch>();
			EntitySearch q = new EntitySearch(typeof(PrmPromocaoHorario).Name);
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPromocaoHorario"));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idPromocaoHorario));
			query.Add(q);
			// Serializa a query
			string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			// Executa a query sem join's
			return GetPrmPromocaoHorarioByEntitySearchNoAssociations(serializedQuery).Select(r => r).FirstOrDefault();
		}
		/// <summary>
		/// Two-part key. A call with (5, 42) builds seven expressions: IdOperacaoVenda == 5, the
		/// Condition, then IdPromocao == 42. Both arguments are always included, so a partial key
		/// cannot be searched through this method.
		/// </summary>
		[Ignore()]
		public PrmPromocaoFiltroOperacaoVenda GetPrmPromocaoFiltroOperacaoVendaByKey(int idOperacaoVenda, int idPromocao) {
			// Monta a query
			List<EntitySearch> query = new List<EntitySearch>();
			// The target is PrmPromocaoFiltroOperacaoVenda, and both key fields below belong to
			// that type.
			EntitySearch q = new EntitySearch(typeof(PrmPromocaoFiltroOperacaoVenda).Name);
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdOperacaoVenda"));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			// Both conditions are joined with && in one EntitySearch, so a row must match
			// idOperacaoVenda and idPromocao together. The order must stay Field, Operator,
			// Value, then Condition before the next Field.
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idOperacaoVenda));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPromocao"));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idPromocao));
			query.Add(q);
			// Serializa a query
			string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			// Executa a query sem join's
			return GetPrmPromocaoFiltroOperacaoVendaByEntitySearchNoAssociations(serializedQuery).Select(r => r).FirstOrDefault();
		}
		/// <summary>
		/// Lookup of PrmPromocaoBrindeTerceiro by IdPromocaoBrindeTerceiro.
		/// </summary>
		[Ignore()]
		public PrmPromocaoBrindeTerceiro GetPrmPromocaoBrindeTerceiroByKey(int idPromocaoBrindeTerceiro) {
			// Monta a query
			List<EntitySearch> query = new List<EntitySearch>();
			EntitySearch q = new EntitySearch(typeof(PrmPromocaoBrindeTerceiro).Name);
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPromocaoBrindeTerceiro"));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idPromocaoBrindeTerceiro));
			query.Add(q);
			// Serializa a query
			string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			// Executa a query sem join's
			return GetPrmPromocaoBrindeTerceiroByEntitySearchNoAssociations(serializedQuery).Select(r => r).FirstOrDefault();
		}
		/// <summary>
		/// Lookup of PrmPromocaoFiltroProduto by IdPromocaoFiltroProduto. The first row from the
		/// search is returned.
		/// </summary>
		[Ignore()]
		public PrmPromocaoFiltroProduto GetPrmPromocaoFiltroProdutoByKey(int idPromocaoFiltroProduto) {
			// Monta a query
			List<EntitySearch> query = new List<EntitySearch>();
			EntitySearch q = new EntitySearch(typeof(PrmPromocaoFiltroProduto).Name);
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPromocaoFiltroProduto"));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idPromocaoFiltroProduto));
			query.Add(q);
			// Serializa a query
			string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			// Executa a query sem join's
			return GetPrmPromocaoFiltroProdutoByEntitySearchNoAssociations(serializedQuery).Select(r => r).FirstOrDefault();
		}
		/// <summary>
		/// Lookup of PrmPromocaoArtigoBrinde by IdPromocaoArtigoBrinde.
		/// </summary>
		[Ignore()]
		public PrmPromocaoArtigoBrinde GetPrmPromocaoArtigoBrindeByKey(int idPromocaoArtigoBrinde) {
			// Monta a query
			List<EntitySearch> query = new List<EntitySearch>();
			EntitySearch q = new EntitySearch(typeof(PrmPromocaoArtigoBrinde).Name);
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPromocaoArtigoBrinde"));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idPromocaoArtigoBrinde));
			query.Add(q);
			// Serializa a query
			string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			// Executa a query sem join's
			return GetPrmPromocaoArtigoBrindeByEntitySearchNoAssociations(serializedQuery).Select(r => r).FirstOrDefault();
		}
		/// <summary>
		/// The key field is "IdPromocaoEscala", which is shorter than the type name
		/// PrmPromocaoEscalaValores. The literal, not the type name, has to match the property.
		/// </summary>
		[Ignore()]
		public PrmPromocaoEscalaValores GetPrmPromocaoEscalaValoresByKey(int idPromocaoEscala) {
			// Monta a query
			List<EntitySearch> query = new List<EntitySearch>();
			EntitySearch q = new EntitySearch(typeof(PrmPromocaoEscalaValores).Name);
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPromocaoEscala"));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idPromocaoEscala));
			query.Add(q);
			// Serializa a query
			string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			// Executa a query sem join's
			return GetPrmPromocaoEscalaValoresByEntitySearchNoAssociations(serializedQuery).Select(r => r).FirstOrDefault();
		}
		/// <summary>
		/// Lookup of one CatSkuBD by IdSku. The catalog types are queried through the same
		/// EntitySearch route as the promotion types.
		/// </summary>
		[Ignore()]
		public CatSkuBD GetCatSkuBDByKey(int idSku) {
			// Monta a query
			List<EntitySearch> query = new List<EntitySearch>();
			EntitySearch q = new EntitySearch(typeof(CatSkuBD).Name);
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdSku"));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idSku));
			query.Add(q);
			// Serializa a query
			string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			// Executa a query sem join's
			return GetCatSkuBDByEntitySearchNoAssociations(serializedQuery).Select(r => r).FirstOrDefault();
		}
		/// <summary>
		/// Lookup of CatSkuPrecoBD by IdSkuPreco.
		/// </summary>
		[Ignore()]
		public CatSkuPrecoBD GetCatSkuPrecoBDByKey(int idSkuPreco) {
			// Monta a query
			List<EntitySearch> query = new List<EntitySearch>();
			EntitySearch q = new EntitySearch(typeof(CatSkuPrecoBD).Name);
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdSkuPreco"));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idSkuPreco));
			query.Add(q);
			// Serializa a query
			string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			// Executa a query sem join's
			return GetCatSkuPrecoBDByEntitySearchNoAssociations(serializedQuery).Select(r => r).FirstOrDefault();
		}
		/// <summary>
		/// Composite-key lookup. For (7, 3) the expressions are IdArtigo == 7, the Condition
		/// "&amp;&amp;", then IdAtributo == 3. They have the same layout as the
		/// PrmPromocaoFiltroOperacaoVenda lookup.
		/// </summary>
		[Ignore()]
		public CatArtigoAtributoBD GetCatArtigoAtributoBDByKey(int idArtigo, int idAtributo) {
			// Monta a query
			List<EntitySearch> query = new List<EntitySearch>();
			EntitySearch q = new EntitySearch(typeof(CatArtigoAtributoBD).Name);
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdArtigo"));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idArtigo));
			// The Condition comes after the first Value and before the second Field. Leaving it
			// out would place two triples side by side with nothing joining them.
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtributo"));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idAtributo));
			query.Add(q);
			// Serializa a query
			string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			// Executa a query sem join's
			return GetCatArtigoAtributoBDByEntitySearchNoAssociations(serializedQuery).Select(r => r).FirstOrDefault();
		}
		/// <summary>
		/// Barcode lookup by IdSkuCodigoBarra. The NoAssociations search here returns IQueryable,
		/// so FirstOrDefault runs against that queryable.
		/// </summary>
		[Ignore()]
		public CatSkuCodigoBarra GetCatSkuCodigoBarraByKey(int idSkuCodigoBarra) {
			// Monta a query
			List<EntitySearch> query = new List<EntitySearch>();
			EntitySearch q = new EntitySearch(typeof(CatSkuCodigoBarra).Name);
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdSkuCodigoBarra"));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			q.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idSkuCodigoBarra));
			query.Add(q);
			// Serializa a query
			string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
			// Executa a query sem join's
			return GetCatSkuCodigoBarraByEntitySearchNoAssociations(serializedQuery).Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Takes criteria in the same serialized string form that the methods above produce.
		/// jEntitySearch is optional and defaults to an empty string.
		/// </summary>
		[Ignore()]
		public IEnumerable<Item> GetItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
			// When the check reports the string as empty, an empty criteria list is used and the
			// deserializer is not called. Otherwise the string is parsed back into a
			// List<EntitySearch>.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			// The method returns this newly created list unchanged, so the caller receives an
			// empty sequence of Item.
			var itens = new List<Item>();
			return itens;
		}
	}
}
