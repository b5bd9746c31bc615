/*
 * Exposes read-only queries over two database tables by projecting entity rows into client-facing
 * types: price log rows become ProdutosPrecoLog, and product price rows become ProdutosPrecos.
 * Each projection is built at run time as a LINQ expression tree, with setters and getters found
 * by reflection, so Entity Framework turns the mapping into the SQL select list. Before a query is
 * built, an authorization check may run; its outcome is cached in the shared IsSecure flag, so
 * later queries on the same service instance skip it. Each query has a Json-prefixed twin that
 * only delegates to it and differs in its QueryAttribute.
 */
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    [LjEtlProdutosPrecosOnDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    [System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewLjEtlProdutosPrecosOnDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlProdutosPrecosOnDomainService : LinqToEntitiesDomainService<POS9531>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// The Json twin carries HasSideEffects = false where the main query carries true; in WCF
        /// RIA Services that flag decides whether clients may call the query with GET or must use
        /// POST. The data returned is the same.
        /// </summary>
        [ProdutosPrecoLogQueryCustomAuthorizationAuto]
		[ProdutosPrecoLogQueryCustomAuthorization]
		[QueryAttribute(HasSideEffects = false)]
        public IQueryable<ProdutosPrecoLog> GetJsonProdutosPrecoLog() { return this.GetProdutosPrecoLog(); }

        /// <summary>
        /// Builds the projection query for price log rows. The result is deferred: no database work
        /// happens until the framework or a caller enumerates it, so any filters added later still
        /// become part of the same SQL.
        /// </summary>
        [ProdutosPrecoLogQueryCustomAuthorizationAuto]
		[ProdutosPrecoLogQueryCustomAuthorization]
		[QueryAttribute(HasSideEffects = true)]
        public IQueryable<ProdutosPrecoLog> GetProdutosPrecoLog()
        {
			// IsSecure is instance state shared by every query in this class. Once any query has
			// passed the explicit check, later queries on this instance return data without
			// authorizing again.
			if (!this.IsSecure)
			{
				// The explicit check is skipped only when a context exists and the running
				// operation is one of these two names, so their own authorization attributes
				// apply. The commas stop partial matches: "GetProdutosPrecoLog" becomes
				// ",GetProdutosPrecoLog," and is found, while a name like "GetProdutosPreco"
				// becomes ",GetProdutosPreco," and is not, because "Log" follows it in the list.
				// Calls from other operations, or with no context, always run the check.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetProdutosPrecoLog,GetJsonProdutosPrecoLog,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					// Runs the same authorization attribute that decorates this method, but by
					// hand. A nested call is then held to the same rule as a direct call to this
					// query.
					var authorizationResult = new ProdutosPrecoLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						// Any result other than Allowed stops the query with the attribute's
						// message, before any query object is created.
						throw new DomainException(authorizationResult.ErrorMessage);
					}

					// Set only after a successful check. A denied call leaves the flag false and
					// throws instead.
					this.IsSecure = true;
				}
			}

			// The ObjectSet is the root of the query. Nothing is read here; the Select below only
			// adds to it.
			ObjectSet<Beltaro.POS9531.EDM.PRODUTOS_PRECO_LOG> query = this.ObjectContext.PRODUTOS_PRECO_LOG;
			IQueryable<ProdutosPrecoLog> frameworkQuery;
			// This single parameter stands for one table row. The same instance must be used in
			// every Property call and in the final Lambda, or the expression will not compile into
			// a valid lambda.
			var entity0 = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_LOG), "entity0");
			// Builds "new ProdutosPrecoLog { CodigoTabPreco = row.CODIGO_TAB_PRECO, ... }" by
			// hand. Setters and getters are looked up by name, so a renamed property makes
			// GetMethod return null and Expression.Bind or Property throw at run time, not at
			// compile time. A type change throws in the same way: DataAtivacao is bound as a
			// non-nullable DateTime, so the entity getter must also return DateTime. The getter
			// lookup includes NonPublic, so non-public entity getters are still found.
			var projector = System.Linq.Expressions.Expression.MemberInit(
				System.Linq.Expressions.Expression.New(typeof(ProdutosPrecoLog).GetConstructor(new Type[]{}), new System.Linq.Expressions.Expression[0]),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecoLog).GetMethod("set_CodigoTabPreco", new Type[] { typeof(string) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_LOG).GetMethod("get_CODIGO_TAB_PRECO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecoLog).GetMethod("set_DataAtivacao", new Type[] { typeof(DateTime) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_LOG).GetMethod("get_DATA_ATIVACAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecoLog).GetMethod("set_DataDigitacao", new Type[] { typeof(DateTime) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_LOG).GetMethod("get_DATA_DIGITACAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecoLog).GetMethod("set_DataParaTransferencia", new Type[] { typeof(DateTime?) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_LOG).GetMethod("get_DATA_PARA_TRANSFERENCIA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecoLog).GetMethod("set_FimPromocao", new Type[] { typeof(DateTime?) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_LOG).GetMethod("get_FIM_PROMOCAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecoLog).GetMethod("set_InicioPromocao", new Type[] { typeof(DateTime?) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_LOG).GetMethod("get_INICIO_PROMOCAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecoLog).GetMethod("set_Preco1", new Type[] { typeof(decimal?) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_LOG).GetMethod("get_PRECO1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecoLog).GetMethod("set_Preco2", new Type[] { typeof(decimal?) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_LOG).GetMethod("get_PRECO2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecoLog).GetMethod("set_Preco3", new Type[] { typeof(decimal?) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_LOG).GetMethod("get_PRECO3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecoLog).GetMethod("set_Preco4", new Type[] { typeof(decimal?) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_LOG).GetMethod("get_PRECO4", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecoLog).GetMethod("set_PrecoLiquido1", new Type[] { typeof(decimal?) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_LOG).GetMethod("get_PRECO_LIQUIDO1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecoLog).GetMethod("set_PrecoLiquido2", new Type[] { typeof(decimal?) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_LOG).GetMethod("get_PRECO_LIQUIDO2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecoLog).GetMethod("set_PrecoLiquido3", new Type[] { typeof(decimal?) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_LOG).GetMethod("get_PRECO_LIQUIDO3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecoLog).GetMethod("set_PrecoLiquido4", new Type[] { typeof(decimal?) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_LOG).GetMethod("get_PRECO_LIQUIDO4", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecoLog).GetMethod("set_Processado", new Type[] { typeof(string) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_LOG).GetMethod("get_PROCESSADO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecoLog).GetMethod("set_Produto", new Type[] { typeof(string) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_LOG).GetMethod("get_PRODUTO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecoLog).GetMethod("set_PromocaoDesconto", new Type[] { typeof(decimal?) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_LOG).GetMethod("get_PROMOCAO_DESCONTO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					))
			);
			// Wraps the member initializer in a lambda over entity0 and applies Queryable.Select.
			// Entity Framework then translates the projection into SQL columns instead of loading
			// full entities.
			frameworkQuery = System.Linq.Queryable.Select<Beltaro.POS9531.EDM.PRODUTOS_PRECO_LOG, ProdutosPrecoLog>(query, System.Linq.Expressions.Expression.Lambda<System.Func<Beltaro.POS9531.EDM.PRODUTOS_PRECO_LOG, ProdutosPrecoLog>>(projector, new System.Linq.Expressions.ParameterExpression[] { entity0 }));
            // Returned without further hooks. Unlike the price query below, the log query calls no
            // OnSearching method.
            return frameworkQuery;
        }

        /// <summary>
        /// GET-friendly twin of the no-associations price query; the order of the attributes has no
        /// effect on behavior.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
		[ProdutosPrecosQueryCustomAuthorizationAuto]
		[ProdutosPrecosQueryCustomAuthorization]
        public IQueryable<ProdutosPrecos> GetJsonProdutosPrecosNoAssociations() { return this.GetProdutosPrecosNoAssociations(); }

		/// <summary>
		/// The price query follows the same authorization pattern as the log query, but checks
		/// against the ProdutosPrecos attributes and its own pair of operation names.
		/// </summary>
		[ProdutosPrecosQueryCustomAuthorization]
		[ProdutosPrecosQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<ProdutosPrecos> GetProdutosPrecosNoAssociations()
        {
			// The same shared IsSecure flag is read here, so a successful check in either query
			// also unlocks this one on the same instance.
			if (!this.IsSecure)
			{
				// The name list holds only this query and its Json twin. Being called from the log
				// query, for example, still triggers the explicit ProdutosPrecos check, unless
				// IsSecure was already set.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetProdutosPrecosNoAssociations,GetJsonProdutosPrecosNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					// Uses the ProdutosPrecos attribute, not the log attribute, so each table is
					// authorized by its own rule.
					var authorizationResult = new ProdutosPrecosQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						// Throws DomainException with the attribute's message, which is the error
						// the caller sees.
						throw new DomainException(authorizationResult.ErrorMessage);
					}

					// Caches the successful check for every later query on this instance.
					this.IsSecure = true;
				}
			}

			// Root query over the PRODUTOS_PRECOS table. The projection has no navigation
			// properties, which matches the "NoAssociations" name: only scalar columns and
			// computed strings are returned.
			ObjectSet<Beltaro.POS9531.EDM.PRODUTOS_PRECOS> query = this.ObjectContext.PRODUTOS_PRECOS;
			IQueryable<ProdutosPrecos> frameworkQuery;
			// Row parameter shared by every Property call below and by the Lambda in the Select
			// call.
			var entity0 = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECOS), "entity0");
			// Same reflection-driven member initializer as the log query, with a few differences.
			// LxHash is copied as a byte array, and UltAtualizacao and LimiteDesconto are
			// included. Two extra members are computed rather than copied, and both are produced
			// inside the SQL projection.
			var projector = System.Linq.Expressions.Expression.MemberInit(
				System.Linq.Expressions.Expression.New(typeof(ProdutosPrecos).GetConstructor(new Type[]{}), new System.Linq.Expressions.Expression[0]),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecos).GetMethod("set_CodigoTabPreco", new Type[] { typeof(string) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECOS).GetMethod("get_CODIGO_TAB_PRECO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecos).GetMethod("set_DataParaTransferencia", new Type[] { typeof(DateTime?) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECOS).GetMethod("get_DATA_PARA_TRANSFERENCIA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecos).GetMethod("set_FimPromocao", new Type[] { typeof(DateTime?) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECOS).GetMethod("get_FIM_PROMOCAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecos).GetMethod("set_InicioPromocao", new Type[] { typeof(DateTime?) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECOS).GetMethod("get_INICIO_PROMOCAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecos).GetMethod("set_LimiteDesconto", new Type[] { typeof(decimal?) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECOS).GetMethod("get_LIMITE_DESCONTO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecos).GetMethod("set_LxHash", new Type[] { typeof(byte[]) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECOS).GetMethod("get_LX_HASH", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecos).GetMethod("set_Preco1", new Type[] { typeof(decimal?) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECOS).GetMethod("get_PRECO1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecos).GetMethod("set_Preco2", new Type[] { typeof(decimal?) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECOS).GetMethod("get_PRECO2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecos).GetMethod("set_Preco3", new Type[] { typeof(decimal?) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECOS).GetMethod("get_PRECO3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecos).GetMethod("set_Preco4", new Type[] { typeof(decimal?) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECOS).GetMethod("get_PRECO4", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecos).GetMethod("set_PrecoLiquido1", new Type[] { typeof(decimal?) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECOS).GetMethod("get_PRECO_LIQUIDO1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecos).GetMethod("set_PrecoLiquido2", new Type[] { typeof(decimal?) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECOS).GetMethod("get_PRECO_LIQUIDO2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecos).GetMethod("set_PrecoLiquido3", new Type[] { typeof(decimal?) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECOS).GetMethod("get_PRECO_LIQUIDO3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecos).GetMethod("set_PrecoLiquido4", new Type[] { typeof(decimal?) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECOS).GetMethod("get_PRECO_LIQUIDO4", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecos).GetMethod("set_Produto", new Type[] { typeof(string) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECOS).GetMethod("get_PRODUTO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecos).GetMethod("set_PromocaoDesconto", new Type[] { typeof(decimal?) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECOS).GetMethod("get_PROMOCAO_DESCONTO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecos).GetMethod("set_UltAtualizacao", new Type[] { typeof(DateTime?) }),
					System.Linq.Expressions.Expression.Property(
						entity0, 
						typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECOS).GetMethod("get_ULT_ATUALIZACAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecos).GetMethod("set_FiltroRep", new Type[] { typeof(string) }),
					System.Linq.Expressions.Expression.Add(
						System.Linq.Expressions.Expression.Add(
							System.Linq.Expressions.Expression.Add(
								System.Linq.Expressions.Expression.Constant("CODIGO_TAB_PRECO=", typeof(string)),
								System.Linq.Expressions.Expression.Property(
									entity0, 
									typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECOS).GetMethod("get_CODIGO_TAB_PRECO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
								), 
								typeof(string).GetMethod("Concat", new Type[] { typeof(string), typeof(string) })
							), 
							System.Linq.Expressions.Expression.Constant("{#}PRODUTO=", typeof(string)), 
							typeof(string).GetMethod("Concat", new Type[] { typeof(string), typeof(string) })
						), 
						System.Linq.Expressions.Expression.Property(
							entity0, 
							typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECOS).GetMethod("get_PRODUTO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new Type[]{}, null)
						), 
						typeof(string).GetMethod("Concat", new Type[] { typeof(string), typeof(string) })
					)),
				System.Linq.Expressions.Expression.Bind(
					typeof(ProdutosPrecos).GetMethod("set_TabelaRep", new Type[] { typeof(string) }),
					System.Linq.Expressions.Expression.Constant("PRODUTOS_PRECOS", typeof(string))
				)
			);
			// Applies the projection as a Select over the ObjectSet. The result stays an
			// IQueryable, so the hook on the next line can still add SQL-translatable operators.
			frameworkQuery = System.Linq.Queryable.Select<Beltaro.POS9531.EDM.PRODUTOS_PRECOS, ProdutosPrecos>(query, System.Linq.Expressions.Expression.Lambda<System.Func<Beltaro.POS9531.EDM.PRODUTOS_PRECOS, ProdutosPrecos>>(projector, new System.Linq.Expressions.ParameterExpression[] { entity0 }));
			// frameworkQuery is passed by ref, so the static ProdutosPrecos.OnSearching hook can
			// replace the query. Whatever query it leaves in the variable is the one returned.
			ProdutosPrecos.OnSearching(ref frameworkQuery, true, null);
            // Returns the possibly replaced query; it still runs only when enumerated.
            return frameworkQuery;
        }

        /// <summary>
        /// GET-friendly twin of GetProdutosPrecoLogNoAssociations. It guards with the same
        /// ProdutosPrecoLog attributes as the plain log query and returns whatever that method
        /// returns.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [ProdutosPrecoLogQueryCustomAuthorizationAuto]
        [ProdutosPrecoLogQueryCustomAuthorization]
        public IQueryable<ProdutosPrecoLog> GetJsonProdutosPrecoLogNoAssociations() { return this.GetProdutosPrecoLogNoAssociations(); }

	}
}
