/*
 * Turns a serialized list of search criteria into a filtered, deferred query over an Entity
 * Framework entity set, then projects each row into a flat data object that carries only scalar
 * columns. Each full query runs the same pipeline: an authorization check guarded by the shared
 * IsSecure flag, deserialization of the criteria, building an Entity SQL where-clause with
 * ObjectParameters, applying it with ObjectQuery.Where, and projecting through an expression tree
 * built by hand. The Json methods are read-only (HasSideEffects = false) entry points that only
 * forward the search string to their full counterpart. Of the two full queries shown, only the
 * ProdutosPrecoCor one passes its result through a static OnSearching hook before returning.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Permissions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using System.Data.Objects;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    public partial class LjEtlProdutosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {

	/// <summary>
	/// Marked HasSideEffects = true, so the RIA Services host treats it as a side-effecting query
	/// invoked by POST rather than GET. The result is an unexecuted IQueryable; the DomainService
	/// applies any client query operators and runs it after this method returns.
	/// </summary>
	[ProdutosPrecoCorQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [ProdutosPrecoCorQueryCustomAuthorization()]
        public IQueryable<ProdutosPrecoCor> GetProdutosPrecoCorByEntitySearchNoAssociations(string serializedEntitySearch)
        {




            // When AuthorizationContext, ServiceContext or Operation is null, the check runs here
            // too.
            if (!IsSecure)
            {
                // The names are wrapped in commas so only a whole operation name matches:
                // ",GetProdutosPrecoCorByEntitySearchNoAssociations," is found, but a shorter name
                // such as "GetProdutosPrecoCor" becomes ",GetProdutosPrecoCor," and is not found.
                // When the current operation is one of the two listed, the explicit check below is
                // skipped entirely.
                var exceptions = ",GetProdutosPrecoCorByEntitySearchNoAssociations,GetJsonProdutosPrecoCorByEntitySearchNoAssociations,";
                // All three null checks must pass before Operation.Name is read; if any is null
                // the condition is false and the code falls through to the explicit authorization.
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null &&
                    exceptions.Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    // The authorization attribute is created directly and its Authorize is called
                    // with this service as context, so the same rule is applied even when the
                    // attribute pipeline was not involved for the current operation.
                    var isAuthorized = new ProdutosPrecoCorQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // Any result other than AuthorizationResult.Allowed aborts the query with a
                    // DomainException carrying that result's message, before any criteria are
                    // parsed.
                    if (isAuthorized != AuthorizationResult.Allowed)
                        throw new DomainException(isAuthorized.ErrorMessage);

                    // Once set, later calls on this same service instance skip the whole block for
                    // as long as IsSecure stays true.
                    IsSecure = true;
                }
            }


            // A null or empty string yields an empty criteria list, which leads to an unfiltered
            // query. Otherwise the string is deserialized as a List<EntitySearch>.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Both locals are output buffers: GetEntityQueryExpression writes the predicate text
            // into strWhere by ref and appends the matching ObjectParameters to the list.
            var strWhere = string.Empty;
            var objectParameterList = new List<ObjectParameter>();


            // The null-coalescing guard covers a deserializer that returns null. The rewritten
            // list feeds only the where-clause builder; the unrewritten entitySearch is what
            // OnSearching receives later.
            var entitySearchWithReplacedKeys = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch ?? new List<EntitySearch>(), typeof(ProdutosPrecoCor), true);
            // The last argument is passed as an empty string. The parameter names produced here
            // must match the placeholders written into strWhere, so the two buffers are only
            // meaningful together.
            this.ObjectContext.GetEntityQueryExpression(entitySearchWithReplacedKeys, ref strWhere, objectParameterList, string.Empty);


            // ObjectQuery.Where requires a non-empty Entity SQL predicate, so no criteria becomes
            // the literal predicate "true", which matches every row.
            if (strWhere.IsNullOrEmpty())
                strWhere = "true";

            // Nothing is executed here. The predicate and its parameters become part of the
            // ObjectQuery and are sent to the database only when the final query is enumerated.
            var source = ObjectContext.PRODUTOS_PRECO_COR.Where(strWhere, objectParameterList.ToArray());
            IQueryable<ProdutosPrecoCor> returnValue;
            {
                // The single lambda parameter shared by every binding below; the lambda at the
                // Select must be built with this same instance.
                var entity0 = Expression.Parameter(typeof(PRODUTOS_PRECO_COR), "entity0");
                // Equivalent to entity0 => new ProdutosPrecoCor { CodigoTabPreco =
                // entity0.CODIGO_TAB_PRECO, CorProduto = entity0.COR_PRODUTO, ... }. Because it is
                // an expression tree, EF translates it into a column list in SQL instead of
                // materializing whole entities. Setters are looked up by exact parameter type, so
                // a property whose type no longer matches yields a null MethodInfo and
                // Expression.Bind throws. PROMOCAO_DESCONTO is wrapped in Expression.Convert to
                // decimal? because Bind requires the value type to be assignable to the setter's
                // type.
                var memberInit = Expression.MemberInit(Expression.New(typeof(ProdutosPrecoCor).GetConstructor(new Type[] { })), new MemberBinding[] { Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_CodigoTabPreco", new Type[] { typeof(string) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR).GetMethod("get_CODIGO_TAB_PRECO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_CorProduto", new Type[] { typeof(string) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR).GetMethod("get_COR_PRODUTO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_DataParaTransferencia", new Type[] { typeof(Nullable<System.DateTime>) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR).GetMethod("get_DATA_PARA_TRANSFERENCIA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_FimPromocao", new Type[] { typeof(Nullable<System.DateTime>) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR).GetMethod("get_FIM_PROMOCAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_InicioPromocao", new Type[] { typeof(Nullable<System.DateTime>) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR).GetMethod("get_INICIO_PROMOCAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_Preco1", new Type[] { typeof(Nullable<decimal>) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR).GetMethod("get_PRECO1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_Preco2", new Type[] { typeof(Nullable<decimal>) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR).GetMethod("get_PRECO2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_Preco3", new Type[] { typeof(Nullable<decimal>) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR).GetMethod("get_PRECO3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_Preco4", new Type[] { typeof(Nullable<decimal>) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR).GetMethod("get_PRECO4", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_PrecoLiquido1", new Type[] { typeof(Nullable<decimal>) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR).GetMethod("get_PRECO_LIQUIDO1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_PrecoLiquido2", new Type[] { typeof(Nullable<decimal>) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR).GetMethod("get_PRECO_LIQUIDO2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_PrecoLiquido3", new Type[] { typeof(Nullable<decimal>) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR).GetMethod("get_PRECO_LIQUIDO3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_PrecoLiquido4", new Type[] { typeof(Nullable<decimal>) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR).GetMethod("get_PRECO_LIQUIDO4", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_Produto", new Type[] { typeof(string) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR).GetMethod("get_PRODUTO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_PromocaoDesconto", new Type[] { typeof(Nullable<decimal>) }), Expression.Convert(Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR).GetMethod("get_PROMOCAO_DESCONTO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null)), typeof(Nullable<decimal>))) });
                // Select on the filtered source produces the projected IQueryable; the filter
                // stays on the entity type and runs before the projection.
                returnValue = source.Select(Expression.Lambda<Func<PRODUTOS_PRECO_COR, ProdutosPrecoCor>>(memberInit, new ParameterExpression[] { entity0 }));
            }
            // The hook receives the query by ref and may replace it, for example by composing more
            // operators. It also gets the original deserialized criteria, not the rewritten ones.
            ProdutosPrecoCor.OnSearching(ref returnValue, true, entitySearch);


            // Returned unexecuted, so paging or sorting that the client requests is composed onto
            // this query and runs in the same database round trip.
            return returnValue;

        }

	/// <summary>
	/// A read-only entry point (HasSideEffects = false, so it can be called by GET) that forwards
	/// the search string unchanged to the full query. When called as this operation, its name
	/// appears in the target's exception list, so the explicit check there is skipped.
	/// </summary>
	[ProdutosPrecoCorLogQueryCustomAuthorization()]
        [ProdutosPrecoCorLogQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<ProdutosPrecoCorLog> GetJsonProdutosPrecoCorLogByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // A direct C# call, so the attributes on the target method are not evaluated again;
            // only the checks inside its body run.
            return GetProdutosPrecoCorLogByEntitySearchNoAssociations(serializedEntitySearch);
        }


        /// <summary>
        /// Follows the same pipeline as the ProdutosPrecoCor query, but over the log entity set and
        /// with three extra columns. It returns the projection directly, without calling a search
        /// hook.
        /// </summary>
        [ProdutosPrecoCorLogQueryCustomAuthorization()]
        [ProdutosPrecoCorLogQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosPrecoCorLog> GetProdutosPrecoCorLogByEntitySearchNoAssociations(string serializedEntitySearch)
        {




            // The explicit check runs whenever the flag is not yet set and the current operation
            // cannot be matched against the two log query names. That includes calls made with no
            // service or operation context.
            if (!IsSecure)
            {
                // This list names the log operations; it is independent of the list in the
                // ProdutosPrecoCor query. Matching still relies on the surrounding commas to
                // compare whole names.
                var exceptions = ",GetProdutosPrecoCorLogByEntitySearchNoAssociations,GetJsonProdutosPrecoCorLogByEntitySearchNoAssociations,";
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null &&
                    exceptions.Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    // Uses the log query's own authorization attribute, so the log table is
                    // governed by its own rule and not by the one for ProdutosPrecoCor.
                    var isAuthorized = new ProdutosPrecoCorLogQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (isAuthorized != AuthorizationResult.Allowed)
                        throw new DomainException(isAuthorized.ErrorMessage);

                    // Shared with the other queries on this instance: once any of them sets the
                    // flag, a later log query on the same instance skips its check.
                    IsSecure = true;
                }
            }


            // An empty or null search string returns every log row, subject only to the later
            // client query operators.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var strWhere = string.Empty;
            var objectParameterList = new List<ObjectParameter>();


            // The target type passed here is ProdutosPrecoCorLog, so the criteria are rewritten
            // against the log DTO's fields.
            var entitySearchWithReplacedKeys = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch ?? new List<EntitySearch>(), typeof(ProdutosPrecoCorLog), true);
            // The where-clause and its parameters are produced together; the parameter array built
            // from this list at the Where must line up with the placeholders in strWhere.
            this.ObjectContext.GetEntityQueryExpression(entitySearchWithReplacedKeys, ref strWhere, objectParameterList, string.Empty);


            // Same fallback as before: "true" keeps ObjectQuery.Where valid when no criteria were
            // supplied.
            if (strWhere.IsNullOrEmpty())
                strWhere = "true";

            // Only builds a deferred ObjectQuery over PRODUTOS_PRECO_COR_LOG; no SQL runs here.
            var source = ObjectContext.PRODUTOS_PRECO_COR_LOG.Where(strWhere, objectParameterList.ToArray());
            IQueryable<ProdutosPrecoCorLog> returnValue;
            {
                var entity0 = Expression.Parameter(typeof(PRODUTOS_PRECO_COR_LOG), "entity0");
                // Same projection technique as the non-log query, plus DataAtivacao and
                // DataDigitacao, bound as non-nullable DateTime, and Processado, bound as string.
                // PROMOCAO_DESCONTO is bound without Convert here, so its getter type must already
                // be decimal? for Bind to succeed.
                var memberInit = Expression.MemberInit(Expression.New(typeof(ProdutosPrecoCorLog).GetConstructor(new Type[] { })), new MemberBinding[] { Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_CodigoTabPreco", new Type[] { typeof(string) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR_LOG).GetMethod("get_CODIGO_TAB_PRECO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_CorProduto", new Type[] { typeof(string) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR_LOG).GetMethod("get_COR_PRODUTO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_DataAtivacao", new Type[] { typeof(System.DateTime) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR_LOG).GetMethod("get_DATA_ATIVACAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_DataDigitacao", new Type[] { typeof(System.DateTime) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR_LOG).GetMethod("get_DATA_DIGITACAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_DataParaTransferencia", new Type[] { typeof(Nullable<System.DateTime>) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR_LOG).GetMethod("get_DATA_PARA_TRANSFERENCIA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_FimPromocao", new Type[] { typeof(Nullable<System.DateTime>) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR_LOG).GetMethod("get_FIM_PROMOCAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_InicioPromocao", new Type[] { typeof(Nullable<System.DateTime>) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR_LOG).GetMethod("get_INICIO_PROMOCAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_Preco1", new Type[] { typeof(Nullable<decimal>) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR_LOG).GetMethod("get_PRECO1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_Preco2", new Type[] { typeof(Nullable<decimal>) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR_LOG).GetMethod("get_PRECO2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_Preco3", new Type[] { typeof(Nullable<decimal>) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR_LOG).GetMethod("get_PRECO3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_Preco4", new Type[] { typeof(Nullable<decimal>) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR_LOG).GetMethod("get_PRECO4", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_PrecoLiquido1", new Type[] { typeof(Nullable<decimal>) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR_LOG).GetMethod("get_PRECO_LIQUIDO1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_PrecoLiquido2", new Type[] { typeof(Nullable<decimal>) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR_LOG).GetMethod("get_PRECO_LIQUIDO2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_PrecoLiquido3", new Type[] { typeof(Nullable<decimal>) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR_LOG).GetMethod("get_PRECO_LIQUIDO3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_PrecoLiquido4", new Type[] { typeof(Nullable<decimal>) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR_LOG).GetMethod("get_PRECO_LIQUIDO4", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_Processado", new Type[] { typeof(string) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR_LOG).GetMethod("get_PROCESSADO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_Produto", new Type[] { typeof(string) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR_LOG).GetMethod("get_PRODUTO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))), Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_PromocaoDesconto", new Type[] { typeof(Nullable<decimal>) }), Expression.Property(entity0, typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR_LOG).GetMethod("get_PROMOCAO_DESCONTO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null))) });
                // The lambda is built from the entity0 parameter created just above; reusing a
                // different ParameterExpression would make the tree invalid.
                returnValue = source.Select(Expression.Lambda<Func<PRODUTOS_PRECO_COR_LOG, ProdutosPrecoCorLog>>(memberInit, new ParameterExpression[] { entity0 }));
            }

            // Unlike the ProdutosPrecoCor query, no OnSearching call runs, so this is exactly the
            // filtered projection.
            return returnValue;

        }

		/// <summary>
		/// A read-only wrapper that passes the serialized search string unchanged to
		/// GetEtl01ProdutosPrecosByEntitySearchNoAssociations, following the Json pattern of the
		/// other queries.
		/// </summary>
		[Etl01ProdutosPrecosQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        [Etl01ProdutosPrecosQueryCustomAuthorization()]
        public IQueryable<Etl01ProdutosPrecos> GetJsonEtl01ProdutosPrecosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Authorization inside the target depends on its own body, since calling it directly
            // does not re-run the attributes placed on it.
            return GetEtl01ProdutosPrecosByEntitySearchNoAssociations(serializedEntitySearch);
        }

        
    }
}
