/*
 * Builds filtered Entity Framework queries over the product tables, starting from either a sample
 * entity or a serialized list of search criteria. Each ByExample method reads an entity into
 * EntitySearch criteria, serializes them and passes the string to its ByEntitySearch counterpart.
 * That counterpart deserializes the string again and rewrites the criteria with
 * ReplaceFieldToFilterDataKey. It then builds a parameterized expression and lets the entity
 * type's OnSearchingReplacement create the base query. The GetJson methods wrap the same queries
 * with HasSideEffects set to false. None of these methods enumerates its result, so the query runs
 * only when the caller enumerates it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Objects;
using System.Data;

namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
	public partial class BeltaroOmniProdutosDomainService : LinqToEntitiesDomainService<Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP>, IDataServiceContext
	{

		#region Consultas
		#region Produtos

		#region Extra por exemplo
		/// <summary>
		/// IgnoreAttribute keeps the RIA Services runtime from exposing this method as a domain
		/// operation, so only server-side code holding an entity instance can call it. Every
		/// ByExample method below repeats the same attribute and the same three steps.
		/// </summary>
		[IgnoreAttribute]
		public IEnumerable<ProdutosBarra> GetProdutosBarraByExample(ProdutosBarra entity)
		{
			// Turns the entity's property values into search criteria; ReadQueryFromEntityObject
			// decides which properties count and how each one is compared.
			var entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			// The criteria become a string only because the ByEntitySearch methods take a string,
			// and that method parses it straight back. A criterion that does not survive the
			// SerializationManager round trip therefore drops out of the filter.
			string json = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
			// Returns the IQueryable typed as IEnumerable, so any LINQ operators the caller adds
			// run in memory rather than in the database, and each enumeration runs the query
			// again.
			return GetProdutosBarraByEntitySearch(json);
		}
/// <summary>
/// Leads to the NoAssociations Produtos query, which differs from the full one only in the flag it
/// passes to Produtos.OnSearching.
/// </summary>
[IgnoreAttribute]
public IEnumerable<Produtos> GetProdutosByExampleNoAssociations(Produtos entity)
{
var entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
string json = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
return GetProdutosByEntitySearchNoAssociations(json);
}
/// <summary>
/// Each entity type has a plain and a NoAssociations ByExample method whose bodies differ only in
/// the target they call.
/// </summary>
[IgnoreAttribute]
public IEnumerable<ProdutoCores> GetProdutoCoresByExampleNoAssociations(ProdutoCores entity)
{
var entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
string json = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
// For ProdutoCores both targets have identical bodies, so this method returns the same query as
// the plain path would.
return GetProdutoCoresByEntitySearchNoAssociations(json);
}
[IgnoreAttribute]
public IEnumerable<ProdutosBarra> GetProdutosBarraByExampleNoAssociations(ProdutosBarra entity)
{
var entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
string json = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
// Like ProdutoCores, both ProdutosBarra targets build the same query, so the two ProdutosBarra
// ByExample methods behave alike.
return GetProdutosBarraByEntitySearchNoAssociations(json);
}
[IgnoreAttribute]
public IEnumerable<ProdutosGrupo> GetProdutosGrupoByExample(ProdutosGrupo entity)
{
var entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
string json = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
// The target is chosen only by method name, so renaming a ByEntitySearch method means updating
// each ByExample caller that names it.
return GetProdutosGrupoByEntitySearch(json);
}
[IgnoreAttribute]
public IEnumerable<ProdutosSubgrupo> GetProdutosSubgrupoByExample(ProdutosSubgrupo entity)
{
var entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
string json = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
return GetProdutosSubgrupoByEntitySearch(json);
}
[IgnoreAttribute]
public IEnumerable<ProdutosGrupo> GetProdutosGrupoByExampleNoAssociations(ProdutosGrupo entity)
{
var entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
string json = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
return GetProdutosGrupoByEntitySearchNoAssociations(json);
}
[IgnoreAttribute]
public IEnumerable<ProdutosSubgrupo> GetProdutosSubgrupoByExampleNoAssociations(ProdutosSubgrupo entity)
{
var entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
string json = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
return GetProdutosSubgrupoByEntitySearchNoAssociations(json);
}
[IgnoreAttribute]
public IEnumerable<ProdutosLinhas> GetProdutosLinhasByExample(ProdutosLinhas entity)
{
var entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
string json = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
return GetProdutosLinhasByEntitySearch(json);
}
[IgnoreAttribute]
public IEnumerable<ProdutosLinhas> GetProdutosLinhasByExampleNoAssociations(ProdutosLinhas entity)
{
var entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
string json = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
return GetProdutosLinhasByEntitySearchNoAssociations(json);
}
[IgnoreAttribute]
public IEnumerable<ProdutosGriffes> GetProdutosGriffesByExample(ProdutosGriffes entity)
{
var entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
string json = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
return GetProdutosGriffesByEntitySearch(json);
}
[IgnoreAttribute]
public IEnumerable<ProdutosGriffes> GetProdutosGriffesByExampleNoAssociations(ProdutosGriffes entity)
{
var entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
string json = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
return GetProdutosGriffesByEntitySearchNoAssociations(json);
}
[IgnoreAttribute]
public IEnumerable<ProdutosTipos> GetProdutosTiposByExample(ProdutosTipos entity)
{
var entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
string json = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
return GetProdutosTiposByEntitySearch(json);
}
[IgnoreAttribute]
public IEnumerable<ProdutosTipos> GetProdutosTiposByExampleNoAssociations(ProdutosTipos entity)
{
var entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
string json = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
return GetProdutosTiposByEntitySearchNoAssociations(json);
}
[IgnoreAttribute]
public IEnumerable<ProdutosTamanhos> GetProdutosTamanhosByExample(ProdutosTamanhos entity)
{
var entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
string json = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
return GetProdutosTamanhosByEntitySearch(json);
}
[IgnoreAttribute]
public IEnumerable<ProdutosTamanhos> GetProdutosTamanhosByExampleNoAssociations(ProdutosTamanhos entity)
{
var entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
string json = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
return GetProdutosTamanhosByEntitySearchNoAssociations(json);
}
[IgnoreAttribute]
public IEnumerable<ProdutosCategoria> GetProdutosCategoriaByExample(ProdutosCategoria entity)
{
var entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
string json = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
return GetProdutosCategoriaByEntitySearch(json);
}
/// <summary>
/// The example entity is the only input, so a search that needs criteria the entity cannot express
/// must call the ByEntitySearch method directly with a serialized list.
/// </summary>
[IgnoreAttribute]
public IEnumerable<ProdutosSubcategoria> GetProdutosSubcategoriaByExample(ProdutosSubcategoria entity)
{
var entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
string json = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
return GetProdutosSubcategoriaByEntitySearch(json);
}
[IgnoreAttribute]
public IEnumerable<ProdutosCategoria> GetProdutosCategoriaByExampleNoAssociations(ProdutosCategoria entity)
{
var entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
string json = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
return GetProdutosCategoriaByEntitySearchNoAssociations(json);
}
[IgnoreAttribute]
public IEnumerable<ProdutosSubcategoria> GetProdutosSubcategoriaByExampleNoAssociations(ProdutosSubcategoria entity)
{
var entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
string json = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
return GetProdutosSubcategoriaByEntitySearchNoAssociations(json);
}
[IgnoreAttribute]
public IEnumerable<ProdutosFoto> GetProdutosFotoByExample(ProdutosFoto entity)
{
var entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
string json = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
return GetProdutosFotoByEntitySearch(json);
}
[IgnoreAttribute]
public IEnumerable<ProdutosFoto> GetProdutosFotoByExampleNoAssociations(ProdutosFoto entity)
{
var entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
string json = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
return GetProdutosFotoByEntitySearchNoAssociations(json);
}
[IgnoreAttribute]
public IEnumerable<ProdutosSegmento> GetProdutosSegmentoByExample(ProdutosSegmento entity)
{
var entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
string json = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
return GetProdutosSegmentoByEntitySearch(json);
}
[IgnoreAttribute]
public IEnumerable<ProdutosSegmento> GetProdutosSegmentoByExampleNoAssociations(ProdutosSegmento entity)
{
var entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
string json = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
return GetProdutosSegmentoByEntitySearchNoAssociations(json);
}
[IgnoreAttribute]
public IEnumerable<ProdutosSolucao> GetProdutosSolucaoByExample(ProdutosSolucao entity)
{
var entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
string json = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
return GetProdutosSolucaoByEntitySearch(json);
}
[IgnoreAttribute]
public IEnumerable<ProdutosSolucao> GetProdutosSolucaoByExampleNoAssociations(ProdutosSolucao entity)
{
var entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
string json = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
return GetProdutosSolucaoByEntitySearchNoAssociations(json);
}
[IgnoreAttribute]
public IEnumerable<ProdutosModelo> GetProdutosModeloByExample(ProdutosModelo entity)
{
var entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
string json = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
return GetProdutosModeloByEntitySearch(json);
}
[IgnoreAttribute]
public IEnumerable<ProdutosModelo> GetProdutosModeloByExampleNoAssociations(ProdutosModelo entity)
{
var entitySearches = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
string json = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearches);
return GetProdutosModeloByEntitySearchNoAssociations(json);
}
#endregion

/// <summary>
/// Uses the same authorization and returns the same query as GetProdutosByEntitySearch; only
/// HasSideEffects differs. In WCF RIA Services, false lets clients invoke the query with HTTP GET,
/// while true requires POST.
/// </summary>
[ProdutosQueryCustomAuthorization]
		[QueryAttribute(HasSideEffects = false)]
public IQueryable<Produtos> GetJsonProdutosByEntitySearch(string serializedEntitySearch)
{
// Returns the inner query unchanged, so any change to the filtering belongs in the called method.
return GetProdutosByEntitySearch(serializedEntitySearch);
}
[ProdutosQueryCustomAuthorization]
	[QueryAttribute(HasSideEffects = true)]
public IQueryable<Produtos> GetProdutosByEntitySearch(string serializedEntitySearch)
{
// A null or empty string becomes an empty criteria list without calling StringToObject. Any other
// string goes to StringToObject as is, with no exception handling here.
List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
// GetEntityQueryExpression fills this through ref; it stays empty when the criteria yield no
// condition.
string queryExpression = string.Empty;
// Collects the ObjectParameter values that go with queryExpression; both are passed together to
// OnSearchingReplacement.
List<ObjectParameter> queryParamenters = new List<ObjectParameter>();

// Only the list returned here feeds the query expression. OnSearchingReplacement and OnSearching
// receive the original entitySearches, so they see the criteria as deserialized, not as replaced.
List<EntitySearch> replacedEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(Produtos), true);

ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearches, ref queryExpression, queryParamenters);
// Example: a null search string gives an empty list, which gives an empty expression, so the next
// line sets the literal true, a predicate every row satisfies. The query then returns every
// Produtos row that OnSearchingReplacement and OnSearching leave in.
if (queryExpression.IsNullOrEmpty())
{
queryExpression = "true";
}

// The entity class, not this service, turns the expression and parameters into a query against
// this.ObjectContext, so the per-entity search rules live in OnSearchingReplacement.
var query = Produtos.OnSearchingReplacement(this.ObjectContext, queryExpression, queryParamenters, entitySearches);
// Builds the lambda entity0 => entity0 by hand for the Select on the next line.
var e0 = Expression.Parameter(typeof(Produtos), "entity0");
// The identity projection keeps every row unchanged but gives a new IQueryable<Produtos> over the
// base query, stored in the variable that OnSearching may replace through ref.
IQueryable<Produtos> query0 = query.Select(Expression.Lambda<Func<Produtos, Produtos>>(e0, e0));

// Of the queries here, only the Produtos ones call OnSearching. The flag is false here and true in
// the NoAssociations variant, which is the only difference between the two bodies. Because query0
// is passed by ref, the method may return a different query from the one built above.
Produtos.OnSearching(ref query0, false, entitySearches);
return query0;
}
/// <summary>
/// GET-callable wrapper for GetProdutoCoresByEntitySearch, with the same HasSideEffects split as
/// the Produtos pair.
/// </summary>
[QueryAttribute(HasSideEffects = false)]
[ProdutoCoresQueryCustomAuthorization]
public IQueryable<ProdutoCores> GetJsonProdutoCoresByEntitySearch(string serializedEntitySearch)
{
return GetProdutoCoresByEntitySearch(serializedEntitySearch);
}
[ProdutoCoresQueryCustomAuthorization]
	[QueryAttribute(HasSideEffects = true)]
public IQueryable<ProdutoCores> GetProdutoCoresByEntitySearch(string serializedEntitySearch)
{
// Parses the string exactly as the Produtos query does: null or empty gives no criteria and,
// further down, the all-rows expression true.
List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
string queryExpression = string.Empty;
List<ObjectParameter> queryParamenters = new List<ObjectParameter>();

List<EntitySearch> replacedEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(ProdutoCores), true);

ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearches, ref queryExpression, queryParamenters);
if (queryExpression.IsNullOrEmpty())
{
queryExpression = "true";
}

// There is no OnSearching step after the identity Select, so the result is exactly what
// ProdutoCores.OnSearchingReplacement built.
var query = ProdutoCores.OnSearchingReplacement(this.ObjectContext, queryExpression, queryParamenters, entitySearches);
var e0 = Expression.Parameter(typeof(ProdutoCores), "entity0");
IQueryable<ProdutoCores> query0 = query.Select(Expression.Lambda<Func<ProdutoCores, ProdutoCores>>(e0, e0));


return query0;
}
[QueryAttribute(HasSideEffects = false)]
[ProdutosBarraQueryCustomAuthorization]
public IQueryable<ProdutosBarra> GetJsonProdutosBarraByEntitySearch(string serializedEntitySearch)
{
return GetProdutosBarraByEntitySearch(serializedEntitySearch);
}
/// <summary>
/// ProdutosBarra follows the ProdutoCores shape: parse, replace, build the expression, default to
/// true, hand off to OnSearchingReplacement, project unchanged, and return without OnSearching.
/// </summary>
[ProdutosBarraQueryCustomAuthorization]
	[QueryAttribute(HasSideEffects = true)]
public IQueryable<ProdutosBarra> GetProdutosBarraByEntitySearch(string serializedEntitySearch)
{
List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
string queryExpression = string.Empty;
List<ObjectParameter> queryParamenters = new List<ObjectParameter>();

List<EntitySearch> replacedEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(ProdutosBarra), true);

ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearches, ref queryExpression, queryParamenters);
if (queryExpression.IsNullOrEmpty())
{
queryExpression = "true";
}

// Like the other entities, it receives both the expression built from the replaced criteria and
// the unreplaced entitySearches list.
var query = ProdutosBarra.OnSearchingReplacement(this.ObjectContext, queryExpression, queryParamenters, entitySearches);
var e0 = Expression.Parameter(typeof(ProdutosBarra), "entity0");
IQueryable<ProdutosBarra> query0 = query.Select(Expression.Lambda<Func<ProdutosBarra, ProdutosBarra>>(e0, e0));


return query0;
}
/// <summary>
/// GET-callable wrapper for the NoAssociations Produtos query, shaped like
/// GetJsonProdutosByEntitySearch.
/// </summary>
[ProdutosQueryCustomAuthorization]
		[QueryAttribute(HasSideEffects = false)]
public IQueryable<Produtos> GetJsonProdutosByEntitySearchNoAssociations(string serializedEntitySearch)
{
return GetProdutosByEntitySearchNoAssociations(serializedEntitySearch);
}
/// <summary>
/// Matches GetProdutosByEntitySearch step for step up to the OnSearching call.
/// </summary>
[QueryAttribute(HasSideEffects = true)]
[ProdutosQueryCustomAuthorization]
public IQueryable<Produtos> GetProdutosByEntitySearchNoAssociations(string serializedEntitySearch)
{
List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
string queryExpression = string.Empty;
List<ObjectParameter> queryParamenters = new List<ObjectParameter>();

List<EntitySearch> replacedEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(Produtos), true);

ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearches, ref queryExpression, queryParamenters);
if (queryExpression.IsNullOrEmpty())
{
queryExpression = "true";
}

var query = Produtos.OnSearchingReplacement(this.ObjectContext, queryExpression, queryParamenters, entitySearches);
var e0 = Expression.Parameter(typeof(Produtos), "entity0");
IQueryable<Produtos> query0 = query.Select(Expression.Lambda<Func<Produtos, Produtos>>(e0, e0));

// Passing true is the only thing that separates this query from the full Produtos one. The same
// search string sent to both methods is filtered identically, and the results can differ only
// through how Produtos.OnSearching treats this flag.
Produtos.OnSearching(ref query0, true, entitySearches);
return query0;
}
/// <summary>
/// GET-callable wrapper for the ProdutoCores NoAssociations query.
/// </summary>
[QueryAttribute(HasSideEffects = false)]
[ProdutoCoresQueryCustomAuthorization]
public IQueryable<ProdutoCores> GetJsonProdutoCoresByEntitySearchNoAssociations(string serializedEntitySearch)
{
return GetProdutoCoresByEntitySearchNoAssociations(serializedEntitySearch);
}
/// <summary>
/// Unlike the Produtos pair, this body matches GetProdutoCoresByEntitySearch exactly because
/// neither calls OnSearching, so both ProdutoCores methods build the same query for the same input.
/// </summary>
[ProdutoCoresQueryCustomAuthorization]
	[QueryAttribute(HasSideEffects = true)]
public IQueryable<ProdutoCores> GetProdutoCoresByEntitySearchNoAssociations(string serializedEntitySearch)
{
List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
string queryExpression = string.Empty;
List<ObjectParameter> queryParamenters = new List<ObjectParameter>();

List<EntitySearch> replacedEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(ProdutoCores), true);

ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearches, ref queryExpression, queryParamenters);
if (queryExpression.IsNullOrEmpty())
{
queryExpression = "true";
}

var query = ProdutoCores.OnSearchingReplacement(this.ObjectContext, queryExpression, queryParamenters, entitySearches);
var e0 = Expression.Parameter(typeof(ProdutoCores), "entity0");
IQueryable<ProdutoCores> query0 = query.Select(Expression.Lambda<Func<ProdutoCores, ProdutoCores>>(e0, e0));


return query0;
}
[QueryAttribute(HasSideEffects = false)]
[ProdutosBarraQueryCustomAuthorization]
public IQueryable<ProdutosBarra> GetJsonProdutosBarraByEntitySearchNoAssociations(string serializedEntitySearch)
{
return GetProdutosBarraByEntitySearchNoAssociations(serializedEntitySearch);
}
/// <summary>
/// Every step matches GetProdutosBarraByEntitySearch, so both ProdutosBarra variants build the same
/// query for a given search string.
/// </summary>
[ProdutosBarraQueryCustomAuthorization]
	[QueryAttribute(HasSideEffects = true)]
public IQueryable<ProdutosBarra> GetProdutosBarraByEntitySearchNoAssociations(string serializedEntitySearch)
{
List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
string queryExpression = string.Empty;
List<ObjectParameter> queryParamenters = new List<ObjectParameter>();

List<EntitySearch> replacedEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(ProdutosBarra), true);

ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearches, ref queryExpression, queryParamenters);
if (queryExpression.IsNullOrEmpty())
{
queryExpression = "true";
}

// Receives the same arguments as the full ProdutosBarra query, so a change to
// ProdutosBarra.OnSearchingReplacement affects both variants alike.
var query = ProdutosBarra.OnSearchingReplacement(this.ObjectContext, queryExpression, queryParamenters, entitySearches);
var e0 = Expression.Parameter(typeof(ProdutosBarra), "entity0");
IQueryable<ProdutosBarra> query0 = query.Select(Expression.Lambda<Func<ProdutosBarra, ProdutosBarra>>(e0, e0));


return query0;
}
#endregion
#endregion
	}
}
