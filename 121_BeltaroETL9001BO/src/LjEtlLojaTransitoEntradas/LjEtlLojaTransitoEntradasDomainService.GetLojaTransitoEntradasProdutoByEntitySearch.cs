/*
 * Turns a serialized list of search criteria into a filtered, unexecuted query over the
 * LOJA_TRANSITO_PRODUTO entity set, with each row projected into a LojaTransitoEntradasProduto
 * object. The method first uses the instance flag IsSecure and the name of the current service
 * operation to decide whether to run its Auto authorization attribute by hand, and records a
 * passed check in IsSecure. It then deserializes and rewrites the criteria and converts them into
 * Entity SQL predicate text plus named ObjectParameters, which both go to Where. Finally it
 * applies a projection built as an expression tree from reflected setters and getters, so the
 * database is reached only when the result is enumerated.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Data.Objects;
	using System.Data.SqlClient;
	using System.Linq;
	using System.Reflection;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	using Beltaro.Tools;

	using enPOS9503 = Beltaro.POS9503.EDM;
	using enLojaTransitoEntradasProduto = LojaTransitoEntradasProduto;

	partial class LjEtlLojaTransitoEntradasDomainService
	{
		/// <summary>
		/// The method is marked as a query with side effects, which in WCF RIA Services makes
		/// clients invoke it with HTTP POST rather than GET. That keeps the serialized search text
		/// in the request body instead of the address. The two authorization attributes decorate
		/// the method as a domain operation, and the body below also runs the Auto one directly in
		/// the cases chosen by the condition further down. The result holds new
		/// LojaTransitoEntradasProduto objects built from the rows, not the LOJA_TRANSITO_PRODUTO
		/// entities themselves, so callers can't edit rows through it.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojaTransitoEntradasProdutoQueryCustomAuthorization]
		[LojaTransitoEntradasProdutoQueryCustomAuthorizationAuto]
		public IQueryable<enLojaTransitoEntradasProduto> GetLojaTransitoEntradasProdutoByEntitySearch(System.String serializedEntitySearch)
		{
			// IsSecure is state on the service instance and is shared by every call made on it.
			// Once an explicit check in this method has passed, the flag becomes true and later
			// calls on the same instance skip the whole block, whatever their operation context.
			// In this method the flag is set only after Authorize succeeds. When the block below
			// is bypassed because the operation is one of the listed names, the flag stays false,
			// so a later call through some other operation is still checked here.
			if (this.IsSecure == false)
			{
				// The explicit check runs when AuthorizationContext, ServiceContext or its
				// Operation is null, or when the operation name is not in the comma-delimited
				// list. Otherwise no check is made in this block. Wrapping the name in commas
				// forces a whole-name match. For Operation.Name
				// "GetLojaTransitoEntradasProdutoByEntitySearch", the text
				// ",GetLojaTransitoEntradasProdutoByEntitySearch," is found and the block is
				// skipped. For "GetLojaTransitoEntradasProduto", the text
				// ",GetLojaTransitoEntradasProduto," is not a substring, because a "B" follows
				// "Produto" in the list, so the check runs. A null Name gives ",,", which is also
				// absent, so the check runs.
				if (((this.AuthorizationContext == null) 
                     || ((this.ServiceContext == null) 
                     || ((this.ServiceContext.Operation == null) 
                     || (",GetLojaTransitoEntradasProdutoByEntitySearch,GetJsonLojaTransitoEntradasProdutoByEntitySearch,".Contains(("," + (this.ServiceContext.Operation.Name + ","))) == false)))))
				{
					// A fresh instance of the same Auto attribute that decorates the method is
					// created and asked to authorize this service object directly. Only the Auto
					// attribute is run here. The CustomAuthorization attribute on the method is
					// not invoked by this block, so any rule it enforces is not repeated when the
					// method is reached through an unlisted operation or without a service
					// context.
					var _autorization_result_ = new LojaTransitoEntradasProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					// Any result other than AuthorizationResult.Allowed counts as a refusal. There
					// is no partial or conditional outcome: either the call proceeds and the flag
					// is set, or the method throws before any argument is read.
					if ((_autorization_result_ != AuthorizationResult.Allowed))
					{
						// The refusal's ErrorMessage becomes the text of a DomainException. The
						// throw stops the method before the argument is deserialized or any query
						// is composed, and it leaves IsSecure false, so the next call on this
						// instance is checked again rather than inheriting the failure.
						throw new DomainException(_autorization_result_.ErrorMessage);
					}
					// Recording the pass lets repeated calls on the same service instance skip
					// both the operation-name test and the Authorize call. This assignment sits
					// inside the inner block only, so the flag never becomes true on the path
					// where the check was bypassed for a listed operation.
					this.IsSecure = true;
				}
			}
			// A null or empty argument yields an empty criteria list without any deserialization
			// attempt. That list later produces the "true" predicate, so such a call returns every
			// row. Any other text is parsed by SerializationManager into a List<EntitySearch>. How
			// malformed text is handled is decided inside that call, and it happens before any
			// query is composed, so a parse failure never leaves a half-built query behind.
			var entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			// The predicate text starts empty so that the test after GetEntityQueryExpression can
			// tell whether any filter text was produced at all.
			var query = string.Empty;
			// This list collects the ObjectParameter values that the predicate text refers to by
			// name. The text and the list are filled by the same call and must reach Where
			// together. Dropping or reordering entries separately from the text would leave names
			// in the predicate with no value bound.
			var listParameters = new List<ObjectParameter>();
			// The criteria are rewritten with the projected type LojaTransitoEntradasProduto and
			// the flag true, and the returned list replaces the deserialized one. This step must
			// come before GetEntityQueryExpression, which reads the list to produce the predicate.
			// Swapping the two would build the filter from the unrewritten criteria.
			entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(enLojaTransitoEntradasProduto), true);
			// Writes predicate text into query through the ref parameter and appends the
			// parameters it needs to listParameters, so both variables change here. Whatever text
			// comes back, including none for an empty criteria list, is checked on the next line
			// before use.
			entitySearch.GetEntityQueryExpression(ref query, listParameters);
			// An empty predicate cannot serve as a Where clause, so the Entity SQL literal true is
			// used instead. It gives a filter that every row satisfies and keeps the later Where
			// and Select steps identical for filtered and unfiltered calls.
			if (query.IsNullOrEmpty())
			{
				// For example, a null serializedEntitySearch gives an empty list and no predicate
				// text, so query becomes "true" and the result covers the whole
				// LOJA_TRANSITO_PRODUTO set. Any paging or limits must then come from operators
				// the caller adds to the returned query.
				query = "true";
			}
            // Where with a string argument treats query as an Entity SQL predicate over the entity
            // set and binds listParameters to it by name. This only composes the query, and
            // nothing is sent to the database here. The result is still typed as a query of
            // LOJA_TRANSITO_PRODUTO rows, which is why it is cast to IQueryable of that type
            // before the projection is applied.
            var filteredEntities = ObjectContext.LOJA_TRANSITO_PRODUTO.Where(query, listParameters.ToArray());
			// This single lambda parameter is shared by every property access in the projection
			// and by the lambda built below. Expression trees match parameters by instance, not by
			// name. A second Parameter call, even with the same name "entity0", would create a
			// different variable that the lambda does not define, and building or translating the
			// projection would then fail.
			var entityParameter = 
					System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO), "entity0");
			// Builds new LojaTransitoEntradasProduto { CorProduto = entity0.COR_PRODUTO, …, Valor
			// = entity0.VALOR } as an expression tree with 61 bindings. Each setter is found by
			// name with an exact parameter type, and each getter is found among public and
			// non-public instance methods. Types must match, e.g. set_En1 takes Nullable<int>, so
			// get_EN1 must return it. A parameterless constructor is required. These lookups are
			// not compile-checked: after a rename or column type change, GetMethod or
			// GetConstructor returns null or Bind rejects the pair, and the method throws here on
			// every call. The order of the bindings does not affect the values.
			var memberInit = System.Linq.Expressions.Expression.MemberInit(
					System.Linq.Expressions.Expression.New(typeof(LojaTransitoEntradasProduto).GetConstructor(new System.Type[] {}), new System.Linq.Expressions.Expression[] {}), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_CorProduto", new System.Type[] {
									typeof(string)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_COR_PRODUTO", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_DataParaTransferencia", new System.Type[] {
									typeof(System.Nullable<DateTime>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_DATA_PARA_TRANSFERENCIA", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En1", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN1", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En10", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN10", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En11", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN11", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En12", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN12", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En13", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN13", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En14", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN14", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En15", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN15", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En16", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN16", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En17", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN17", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En18", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN18", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En19", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN19", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En2", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN2", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En20", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN20", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En21", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN21", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En22", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN22", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En23", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN23", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En24", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN24", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En25", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN25", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En26", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN26", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En27", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN27", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En28", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN28", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En29", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN29", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En3", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN3", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En30", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN30", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En31", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN31", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En32", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN32", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En33", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN33", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En34", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN34", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En35", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN35", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En36", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN36", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En37", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN37", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En38", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN38", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En39", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN39", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En4", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN4", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En40", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN40", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En41", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN41", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En42", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN42", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En43", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN43", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En44", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN44", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En45", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN45", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En46", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN46", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En47", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN47", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En48", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN48", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En5", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN5", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En6", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN6", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En7", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN7", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En8", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN8", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_En9", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_EN9", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_EntregaPedido", new System.Type[] {
									typeof(System.Nullable<DateTime>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_ENTREGA_PEDIDO", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_Filial", new System.Type[] {
									typeof(string)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_FILIAL", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_PedidoCompra", new System.Type[] {
									typeof(string)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_PEDIDO_COMPRA", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_Preco1", new System.Type[] {
									typeof(System.Nullable<decimal>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_PRECO1", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_Preco2", new System.Type[] {
									typeof(System.Nullable<decimal>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_PRECO2", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_Preco3", new System.Type[] {
									typeof(System.Nullable<decimal>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_PRECO3", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_Preco4", new System.Type[] {
									typeof(System.Nullable<decimal>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_PRECO4", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_Produto", new System.Type[] {
									typeof(string)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_PRODUTO", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_QtdeSaida", new System.Type[] {
									typeof(System.Nullable<int>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_QTDE_SAIDA", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_RomaneioProduto", new System.Type[] {
									typeof(string)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_ROMANEIO_PRODUTO", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))), 
					System.Linq.Expressions.Expression.Bind(
							typeof(LojaTransitoEntradasProduto).GetMethod("set_Valor", new System.Type[] {
									typeof(System.Nullable<decimal>)}), 
							System.Linq.Expressions.Expression.Property(
									entityParameter, 
									typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO).GetMethod("get_VALOR", 
											System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, 
											null, 
											new System.Type[] {}, 
											null))));
			// Wraps the bindings in a lambda from LOJA_TRANSITO_PRODUTO to
			// LojaTransitoEntradasProduto over entityParameter and applies it with
			// Queryable.Select. The projection is thereby composed onto the filtered query instead
			// of being run in memory after the rows load. The cast presents the filtered query as
			// an IQueryable whose element type matches the lambda's parameter type, which Select
			// requires. Because the results are new objects of a type outside the entity model,
			// the returned rows are not attached to or tracked by the ObjectContext, and changing
			// them does not change the stored data.
			var projection = 
                   System.Linq.Queryable.Select((System.Linq.IQueryable<Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO>)filteredEntities, 
                           System.Linq.Expressions.Expression.Lambda<Func<Beltaro.POS9503.EDM.LOJA_TRANSITO_PRODUTO, LojaTransitoEntradasProduto>>(
                                   memberInit, 
                                   new System.Linq.Expressions.ParameterExpression[] {
                                           entityParameter}));
			// The query is returned unexecuted. The database is read only when the caller or the
			// framework enumerates it. Any operators added before then, such as ordering, counting
			// or paging, become part of the same query and are not applied to rows already loaded.
			return projection;
		}
	}
}
