/*
 * Returns a query over the W_ETL_ESTOQUE_PRODUTO rows of the POS9531 object context, filtered by a
 * serialized list of EntitySearch criteria and projected into WEtlEstoqueProduto objects that
 * carry only copied scalar columns plus two computed values. Control runs in a fixed order: custom
 * authorization checks, then deserializing and rewriting the criteria, then turning them into an
 * Entity SQL predicate with parameters, then a projection built by hand as an expression tree, and
 * last the business-filter and OnSearching hooks. Each hook takes the query by ref and may replace
 * it. The IsSecure flag is read and may be set here. Nothing is read from the database until the
 * caller enumerates the returned IQueryable.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.Data.Objects;
using System.Data.Common;
using System.Data.Objects.DataClasses;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.POS9502.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9503.EDM;
using SolsaDex.EDM;
using BO = Beltaro.ETL9001.BO;



namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{
	public partial class LjEtlEstoqueProdutosDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
	{
			/// <summary>
			/// Searches for collection of WEtlEstoqueProduto filtering by Entity Search without associations.
			/// </summary>
			/// <param name="serializedEntitySearch">Serialized Entity Search</param>
			/// <returns>IQueryable of WEtlEstoqueProduto.</returns>
			[WEtlEstoqueProdutoQueryCustomAuthorizationAttribute()]
			[QueryAttribute(HasSideEffects = true)]
			[WEtlEstoqueProdutoQueryCustomAuthorizationAutoAttribute()]
			public IQueryable<WEtlEstoqueProduto> GetWEtlEstoqueProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
			{
                // Holds the result of each custom check in turn. It is assigned only inside the
                // checking block, and every read there follows an assignment, so it is never read
                // on the path where the checks are skipped.
                System.ComponentModel.DataAnnotations.AuthorizationResult customAuthorizationResult;
                // IsSecure works as a pass already granted: when it is already true, both custom
                // checks and the operation-name test are skipped entirely. In this method it
                // becomes true only after both checks return Allowed. Code elsewhere on this
                // instance that tests the same flag will then not repeat the checks. A new check
                // must go inside this block, or it will be bypassed once the flag is set.
                if (!IsSecure)
                {
                    // Runs the custom checks only when the current operation is not one of the
                    // names in this comma-separated list. Wrapping the name in commas on both
                    // sides ensures only a whole entry matches, never part of a longer name. When
                    // the operation is listed, the block is skipped and IsSecure keeps its current
                    // value; with no authorization or service context, or a null operation, the
                    // checks run.
                    if (!(AuthorizationContext != null
                    && ServiceContext != null
                    && ServiceContext.Operation != null
                    && (",GetWEtlEstoqueProdutoByEntitySearchNoAssociations,GetJsonWEtlEstoqueProdutoByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))))
                    {
                        // The query-level check runs first. If it returns anything other than
                        // AuthorizationResult.Allowed, the method throws before the view check or
                        // any query building happens. A caller denied here never learns whether
                        // the view check would also deny.
                        customAuthorizationResult = GetWEtlEstoqueProdutoQueryCustomAuthorization();
                        // Any result other than Allowed counts as a denial. No code after this
                        // point in the block runs in that case, including the flag assignment.
                        if (customAuthorizationResult != AuthorizationResult.Allowed)
                        {
                            // DomainException passes the check's own ErrorMessage to the caller,
                            // so the wording of a denial comes from the authorization method, not
                            // from this query. Throwing here leaves IsSecure unchanged, so the
                            // next call on this instance tries the checks again.
                            throw new DomainException(customAuthorizationResult.ErrorMessage);
                        }
                        // The view-level check runs only after the query check has passed. Both
                        // must return Allowed before the flag is set. When both would deny, this
                        // order means the caller sees the query check's message.
                        customAuthorizationResult = ViewWEtlEstoqueProdutoQueryCustomAuthorization();
                        // Same rule as the first check: any result but Allowed stops the method
                        // here.
                        if (customAuthorizationResult != AuthorizationResult.Allowed)
                        {
                            // The method stops with the view check's message. No ObjectQuery is
                            // created and nothing is returned to the caller.
                            throw new DomainException(customAuthorizationResult.ErrorMessage);
                        }
                        // Set last, after both checks, so an exception from either one leaves the
                        // flag as it was. From here on, anything on this instance that tests
                        // IsSecure treats the caller as already authorized.
                        IsSecure = true;
                    }
                }
				// When IsNullOrEmpty reports the argument empty, an empty criteria list is used
				// instead of deserializing. An empty list gives the predicate builder no criteria
				// to turn into conditions. Any other text is deserialized into a list of
				// EntitySearch. The same list variable is reassigned and reused by every later
				// step.
				List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
				// Starts empty and is filled in place by the predicate builder, which receives it
				// by ref. Its final text is an Entity SQL predicate that refers to rows through
				// the alias it.
				string strFilter = string.Empty;
				// Collects ObjectParameters that the builder adds alongside the predicate text.
				// The same list is turned into an array only at the Where call, so the values the
				// builder added travel with the predicate text that names them.
				List<ObjectParameter> parameters = new List<ObjectParameter>();
                // Rewrites the criteria against the WEtlEstoqueProduto type before anything else
                // reads them. The reassigned list is used to build the predicate, and it is also
                // passed to the business filter and to OnSearching at the end. All three therefore
                // see the same rewritten criteria. Moving this call after the predicate is built
                // would leave the database filter working on the unrewritten list.
                entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WEtlEstoqueProduto), true);
    
				// Turns the criteria into predicate text in strFilter and values in parameters.
				// The alias it must match the name Entity SQL gives the rows of an ObjectQuery,
				// which is it by default. That lets the predicate refer to columns of the entity
				// set it is applied to. Changing the alias here alone would make the predicate
				// refer to a name the query does not define.
				ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref strFilter, parameters, string.Empty, "it", 0);

				// ObjectQuery.Where rejects an empty predicate string. When the criteria produced
				// no text, a predicate is still needed for the Where call.
				if (strFilter.IsNullOrEmpty())
				{
					// The Entity SQL literal true keeps every row, so no criteria means no
					// narrowing at this stage. For example, an argument that IsNullOrEmpty reports
					// empty leads to an empty list, which leads to an empty strFilter, which
					// becomes Where("true"). Later filtering then comes only from the business
					// filter and OnSearching.
					strFilter = "true";
				}
                
                // Applies the predicate to the W_ETL_ESTOQUE_PRODUTO entity set as an Entity SQL
                // filter, with the array supplying the values for the parameter names used in
                // strFilter. The result is still an unexecuted ObjectQuery. The later Select
                // composes onto it, and the filter and projection reach the database together when
                // the caller enumerates.
                ObjectQuery<Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO> rep = this.ObjectContext.W_ETL_ESTOQUE_PRODUTO.Where(strFilter, parameters.ToArray());
				// Declared before the projection is built and first assigned from the Select. The
				// two hooks at the end may replace it through their ref parameters, and whatever
				// they leave in it is what the method returns.
				IQueryable<WEtlEstoqueProduto> ret;
                
                // The single lambda parameter of the projection. Every Expression.Property in the
                // body is built on this same object, because the lambda binds only this instance.
                // A property read on a different ParameterExpression would leave an unbound
                // variable in the tree, and the query could not be translated.
                var parameterExpression = Expression.Parameter(typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO), "entity0");
                // Builds, as an expression tree, the same projection as new WEtlEstoqueProduto {
                // CorProduto = entity0.COR_PRODUTO, CustoMedio1 = entity0.CUSTO_MEDIO1, ... }, so
                // LINQ to Entities can put the copy into the SQL select list. The parameterless
                // constructor and every setter and getter are looked up by name and exact
                // signature each time this method runs. A renamed member makes a lookup return
                // null. A changed column type can make a getter's type unassignable to its
                // setter's type. In either case Expression.New, Property or Bind throws before any
                // query is returned.
                var memberInit = Expression.MemberInit(
                    Expression.New(
                        typeof(WEtlEstoqueProduto).GetConstructor(new Type[0])
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_CorProduto", new Type[] { typeof(String) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_COR_PRODUTO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_CustoMedio1", new Type[] { typeof(System.Nullable<Decimal>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_CUSTO_MEDIO1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_CustoMedio2", new Type[] { typeof(System.Nullable<Decimal>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_CUSTO_MEDIO2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_CustoMedio3", new Type[] { typeof(System.Nullable<Decimal>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_CUSTO_MEDIO3", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_CustoMedio4", new Type[] { typeof(System.Nullable<Decimal>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_CUSTO_MEDIO4", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_DataAjuste", new Type[] { typeof(System.Nullable<DateTime>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_DATA_AJUSTE", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_DataCustoMedio", new Type[] { typeof(System.Nullable<DateTime>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_DATA_CUSTO_MEDIO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_DataParaTransferencia", new Type[] { typeof(System.Nullable<DateTime>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_DATA_PARA_TRANSFERENCIA", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_DataUltCusto", new Type[] { typeof(System.Nullable<DateTime>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_DATA_ULT_CUSTO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Empresa", new Type[] { typeof(Int32) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_EMPRESA", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es1", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es10", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES10", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es11", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES11", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es12", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES12", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es13", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES13", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es14", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES14", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es15", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES15", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es16", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES16", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es17", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES17", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es18", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES18", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es19", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES19", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es2", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es20", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES20", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es21", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES21", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es22", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES22", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es23", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES23", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es24", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES24", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es25", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES25", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es26", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES26", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es27", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES27", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es28", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES28", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es29", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES29", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es3", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES3", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es30", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES30", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es31", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES31", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es32", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES32", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es33", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES33", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es34", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES34", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es35", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES35", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es36", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES36", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es37", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES37", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es38", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES38", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es39", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES39", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es4", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES4", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es40", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES40", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es41", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES41", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es42", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES42", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es43", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES43", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es44", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES44", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es45", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES45", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es46", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES46", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es47", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES47", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es48", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES48", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es5", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES5", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es6", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES6", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es7", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES7", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es8", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES8", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Es9", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ES9", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Estoque", new Type[] { typeof(System.Nullable<Int32>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ESTOQUE", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Filial", new Type[] { typeof(String) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_FILIAL", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_LxHash", new Type[] { typeof(Byte[]) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_LX_HASH", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_Produto", new Type[] { typeof(String) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_PRODUTO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_RedeLojas", new Type[] { typeof(String) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_REDE_LOJAS", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_UltimaEntrada", new Type[] { typeof(System.Nullable<DateTime>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ULTIMA_ENTRADA", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_UltimaSaida", new Type[] { typeof(System.Nullable<DateTime>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ULTIMA_SAIDA", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_UltimoCusto1", new Type[] { typeof(System.Nullable<Decimal>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ULTIMO_CUSTO1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_UltimoCusto2", new Type[] { typeof(System.Nullable<Decimal>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ULTIMO_CUSTO2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_UltimoCusto3", new Type[] { typeof(System.Nullable<Decimal>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ULTIMO_CUSTO3", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_UltimoCusto4", new Type[] { typeof(System.Nullable<Decimal>) }),
                        Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_ULTIMO_CUSTO4", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_FiltroRep", new Type[] { typeof(String) }),
                        Expression.Add(Expression.Add(Expression.Add(Expression.Add(Expression.Add(Expression.Constant("COR_PRODUTO=", typeof(String)), Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_COR_PRODUTO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null)), typeof(String).GetMethod("Concat", new Type[] { typeof(String), typeof(String) })), Expression.Constant("{#}FILIAL=", typeof(String)), typeof(String).GetMethod("Concat", new Type[] { typeof(String), typeof(String) })), Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_FILIAL", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null)), typeof(String).GetMethod("Concat", new Type[] { typeof(String), typeof(String) })), Expression.Constant("{#}PRODUTO=", typeof(String)), typeof(String).GetMethod("Concat", new Type[] { typeof(String), typeof(String) })), Expression.Property(parameterExpression, typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO).GetMethod("get_PRODUTO", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null)), typeof(String).GetMethod("Concat", new Type[] { typeof(String), typeof(String) }))
                    ),
                    Expression.Bind(
                        typeof(WEtlEstoqueProduto).GetMethod("set_TabelaRep", new Type[] { typeof(String) }),
                        Expression.Constant("ESTOQUE_PRODUTOS", typeof(String))
                    )
                );
                // Wraps the member-init body into a typed lambda over entity0. Besides the copied
                // columns, the body computes two values. FiltroRep joins three columns with labels
                // and the {#} separator through nested string.Concat calls, and TabelaRep is the
                // constant ESTOQUE_PRODUTOS on every row. For a row with COR_PRODUTO 01, FILIAL F1
                // and PRODUTO P9, the innermost Add yields COR_PRODUTO=01, and each outer Add
                // appends one piece. The result is COR_PRODUTO=01{#}FILIAL=F1{#}PRODUTO=P9. The
                // order of the pairs follows the nesting of the Add calls.
                var lambda = Expression.Lambda<Func<Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO, WEtlEstoqueProduto>>(memberInit, parameterExpression);
                // Uses Queryable.Select with the expression rather than a compiled delegate. The
                // projection therefore stays part of the IQueryable and is translated, together
                // with the Entity SQL filter, into one database query. Passing lambda.Compile()
                // instead would switch to in-memory LINQ and materialize whole entities before
                // copying. Nothing is executed at this point.
                ret = rep.Select(lambda);
                
				// Runs after the projection, so the business filter composes onto
				// WEtlEstoqueProduto properties rather than entity columns, and it receives the
				// rewritten criteria list. Because ret is passed by ref, the query returned is
				// whatever this call leaves in it. That may be a new, further-composed query
				// rather than the one built here.
				SetWEtlEstoqueProdutoBusinessFilter(ref ret, entitySearch);
                
				// Called last, after the business filter, so it sees the query already narrowed by
				// both the Entity SQL predicate and that filter. It also gets ret by ref along
				// with the same rewritten criteria. Any replacement it makes is what the method
				// returns.
				WEtlEstoqueProduto.OnSearching(ref ret, true, entitySearch);
				// Returns the composed query without executing it. The database is queried, and
				// any translation or SQL error surfaces, only when the caller enumerates the
				// result, not inside this method.
				return ret;
			}
    }
}
