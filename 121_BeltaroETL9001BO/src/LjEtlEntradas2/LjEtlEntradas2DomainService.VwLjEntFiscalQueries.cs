/*
 * Exposes two read-only database views as projected query results, plus a JSON entry point that
 * passes another query through unchanged. Each view has a pair of methods: the Json variant simply
 * returns the plain query, and the plain query does the work. The plain query first runs an inline
 * authorization check unless the instance flag IsSecure is already true, and sets that flag after
 * a successful check. It then builds a LINQ expression tree that maps each entity column onto a
 * property of a flat result type, and returns the result as a deferred IQueryable.
 */
using System;
using System.Linq;
using System.Data;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{
	/// <summary>
    /// Serviço LjEtlEntradas2DomainService.
    /// </summary>
    public partial class LjEtlEntradas2DomainService : LinqToEntitiesDomainService<POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {

		/// <summary>
		/// Marked HasSideEffects = false, unlike the plain query below, so RIA Services may call
		/// this variant through GET; the plain query, marked true, goes through POST.
		/// </summary>
		[Query(HasSideEffects = false)]
        [VwLjEntFiscalItemQueryCustomAuthorizationAuto]
        [VwLjEntFiscalItemQueryCustomAuthorization]
        public IQueryable<VwLjEntFiscalItem> GetJsonVwLjEntFiscalItem()
        {
            // Delegates entirely, so the inline security block and the projection run exactly as
            // in the plain query. When this method is the service operation, its name is in the
            // allowed list checked there, so the inline check is skipped.
            return GetVwLjEntFiscalItem();
        }

		/// <summary>
		/// Builds the item query in two stages, authorization then projection; nothing touches the
		/// database here because the returned IQueryable is executed only when enumerated.
		/// </summary>
		[Query(HasSideEffects = true)]
        [VwLjEntFiscalItemQueryCustomAuthorization]
        [VwLjEntFiscalItemQueryCustomAuthorizationAuto]
        public IQueryable<VwLjEntFiscalItem> GetVwLjEntFiscalItem()
		{
            #region Segurança

            // IsSecure acts as a per-instance latch: once one query on this service instance
            // passes the inline check, later calls skip it entirely.
            if (this.IsSecure == false)
            {
                // The inline check runs when a context is missing or the current operation is not
                // one of the two item queries. Wrapping the operation name in commas forces a
                // whole-name match: "GetVwLjEntFiscalItem" becomes ",GetVwLjEntFiscalItem," and is
                // found, while a partial name such as "VwLjEntFiscal" becomes ",VwLjEntFiscal,"
                // and is not. A null context short-circuits before Operation.Name is read, so no
                // null dereference occurs here.
                if ((AuthorizationContext == null) ||
                    (ServiceContext == null || ServiceContext.Operation == null ||
                     !",GetVwLjEntFiscalItem,GetJsonVwLjEntFiscalItem,"
                        .Contains(("," + ServiceContext.Operation.Name + ",").ToString())))
                {
                    AuthorizationResult authorizationResult;
                    
                    // A fresh instance of the auto authorization attribute is asked directly, so
                    // the same rule applies whether the attribute was invoked by the framework or
                    // not, for example when another operation calls this method internally.
                    authorizationResult =
						new VwLjEntFiscalItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed aborts the query with the result's own
                        // message, before any expression is built.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Set only on success; a thrown exception leaves the flag false so the next
                    // call checks again.
                    this.IsSecure = true;
                }
            }

            #endregion
            
            #region VwLjEntFiscalItemSet

            // The entity set is the query root; holding it as an ObjectSet keeps the later Select
            // composed as an IQueryable that Entity Framework translates to SQL.
            System.Data.Objects.ObjectSet
				<Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_ITEM> things =
				this.ObjectContext.VW_LJ_ENT_FISCAL_ITEM;

            // The single lambda parameter shared by all 13 bindings below; every property read
            // must use this same instance or the lambda would reference an unbound parameter.
            System.Linq.Expressions.ParameterExpression param =
                System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_ITEM), "entity0");

            // Builds new VwLjEntFiscalItem { CodigoItem = entity0.CODIGO_ITEM, ... } by hand.
            // Setters are found by name and exact parameter type, getters by name with public or
            // non-public binding flags. If a property is renamed or its type changes on either
            // side, GetMethod returns null and Expression.Bind or Expression.Property throws at
            // call time rather than failing to compile. Each setter's parameter type must accept
            // the getter's return type, for example Nullable<Decimal> for Custo1 through Custo4
            // and QtdeItem, and Int32 for SubItemTamanho.
            IQueryable<VwLjEntFiscalItem> resultAS =
                System.Linq.Queryable.Select(
                    things, System.Linq.Expressions.Expression.Lambda<System.Func<
						Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_ITEM, VwLjEntFiscalItem>>
                    (System.Linq.Expressions.Expression.MemberInit(
                        System.Linq.Expressions.Expression.New
							(typeof(VwLjEntFiscalItem).GetConstructor(new Type[0]), new System.Linq.Expressions.Expression[0]),
                        new System.Linq.Expressions.MemberBinding[] {
                            System.Linq.Expressions.Expression.Bind(
                                typeof(VwLjEntFiscalItem).GetMethod("set_CodigoItem", new[] { typeof(System.String) }), 
                                    System.Linq.Expressions.Expression.Property(param,
								typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_ITEM).GetMethod("get_CODIGO_ITEM",
								System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | 
								System.Reflection.BindingFlags.Instance, null, new Type[0], null))),
                            System.Linq.Expressions.Expression.Bind(
                                typeof(VwLjEntFiscalItem).GetMethod("set_CorProduto", new[] { typeof(System.String) }), 
                                    System.Linq.Expressions.Expression.Property(param,
								typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_ITEM).GetMethod("get_COR_PRODUTO",
								System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | 
								System.Reflection.BindingFlags.Instance, null, new Type[0], null))),
                            System.Linq.Expressions.Expression.Bind(
                                typeof(VwLjEntFiscalItem).GetMethod("set_Custo1", new[] { typeof(System.Nullable<System.Decimal>) }), 
                                    System.Linq.Expressions.Expression.Property(param,
								typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_ITEM).GetMethod("get_CUSTO1",
								System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | 
								System.Reflection.BindingFlags.Instance, null, new Type[0], null))),
                            System.Linq.Expressions.Expression.Bind(
                                typeof(VwLjEntFiscalItem).GetMethod("set_Custo2", new[] { typeof(System.Nullable<System.Decimal>) }), 
                                    System.Linq.Expressions.Expression.Property(param,
								typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_ITEM).GetMethod("get_CUSTO2",
								System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | 
								System.Reflection.BindingFlags.Instance, null, new Type[0], null))),
                            System.Linq.Expressions.Expression.Bind(
                                typeof(VwLjEntFiscalItem).GetMethod("set_Custo3", new[] { typeof(System.Nullable<System.Decimal>) }), 
                                    System.Linq.Expressions.Expression.Property(param,
								typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_ITEM).GetMethod("get_CUSTO3",
								System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | 
								System.Reflection.BindingFlags.Instance, null, new Type[0], null))),
                            System.Linq.Expressions.Expression.Bind(
                                typeof(VwLjEntFiscalItem).GetMethod("set_Custo4", new[] { typeof(System.Nullable<System.Decimal>) }), 
                                    System.Linq.Expressions.Expression.Property(param,
								typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_ITEM).GetMethod("get_CUSTO4",
								System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | 
								System.Reflection.BindingFlags.Instance, null, new Type[0], null))),
                            System.Linq.Expressions.Expression.Bind(
                                typeof(VwLjEntFiscalItem).GetMethod("set_IdExcecaoImposto", new[] { typeof(System.Nullable<System.Int32>) }), 
                                    System.Linq.Expressions.Expression.Property(param,
								typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_ITEM).GetMethod("get_ID_EXCECAO_IMPOSTO",
								System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | 
								System.Reflection.BindingFlags.Instance, null, new Type[0], null))),
                            System.Linq.Expressions.Expression.Bind(
                                typeof(VwLjEntFiscalItem).GetMethod("set_ItemImpressao", new[] { typeof(System.String) }), 
                                    System.Linq.Expressions.Expression.Property(param,
								typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_ITEM).GetMethod("get_ITEM_IMPRESSAO",
								System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | 
								System.Reflection.BindingFlags.Instance, null, new Type[0], null))),
                            System.Linq.Expressions.Expression.Bind(
                                typeof(VwLjEntFiscalItem).GetMethod("set_NfEntrada", new[] { typeof(System.String) }), 
                                    System.Linq.Expressions.Expression.Property(param,
								typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_ITEM).GetMethod("get_NF_ENTRADA",
								System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | 
								System.Reflection.BindingFlags.Instance, null, new Type[0], null))),
                            System.Linq.Expressions.Expression.Bind(
                                typeof(VwLjEntFiscalItem).GetMethod("set_NomeClifor", new[] { typeof(System.String) }), 
                                    System.Linq.Expressions.Expression.Property(param,
								typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_ITEM).GetMethod("get_NOME_CLIFOR",
								System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | 
								System.Reflection.BindingFlags.Instance, null, new Type[0], null))),
                            System.Linq.Expressions.Expression.Bind(
                                typeof(VwLjEntFiscalItem).GetMethod("set_QtdeItem", new[] { typeof(System.Nullable<System.Decimal>) }), 
                                    System.Linq.Expressions.Expression.Property(param,
								typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_ITEM).GetMethod("get_QTDE_ITEM",
								System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | 
								System.Reflection.BindingFlags.Instance, null, new Type[0], null))),
                            System.Linq.Expressions.Expression.Bind(
                                typeof(VwLjEntFiscalItem).GetMethod("set_SerieNfEntrada", new[] { typeof(System.String) }), 
                                    System.Linq.Expressions.Expression.Property(param,
								typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_ITEM).GetMethod("get_SERIE_NF_ENTRADA",
								System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | 
								System.Reflection.BindingFlags.Instance, null, new Type[0], null))),
                            System.Linq.Expressions.Expression.Bind(
                                typeof(VwLjEntFiscalItem).GetMethod("set_SubItemTamanho", new[] { typeof(System.Int32) }), 
                                    System.Linq.Expressions.Expression.Property(param,
								typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_ITEM).GetMethod("get_SUB_ITEM_TAMANHO",
								System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | 
								System.Reflection.BindingFlags.Instance, null, new Type[0], null)))
		}), param));
			
            // Returned uncomposed, so any filter, sort or paging added by the caller or the
            // framework becomes part of the same SQL statement instead of running in memory.
            return resultAS;

            #endregion

        // fim do método
        }

		/// <summary>
		/// Same pass-through as the item Json query, with HasSideEffects = false; the two
		/// authorization attributes appear in the opposite order to the item pair.
		/// </summary>
		[Query(HasSideEffects = false)]
        [VwLjEntFiscalImpostoQueryCustomAuthorization]
        [VwLjEntFiscalImpostoQueryCustomAuthorizationAuto]
        public IQueryable<VwLjEntFiscalImposto> GetJsonVwLjEntFiscalImposto()
        {
            // All behaviour, including the inline authorization and the column mapping, comes from
            // the plain tax query.
            return GetVwLjEntFiscalImposto();
        }

		/// <summary>
		/// Mirrors the item query step for step, but reads the tax view and projects into
		/// VwLjEntFiscalImposto.
		/// </summary>
		[Query(HasSideEffects = true)]
        [VwLjEntFiscalImpostoQueryCustomAuthorization]
        [VwLjEntFiscalImpostoQueryCustomAuthorizationAuto]
        public IQueryable<VwLjEntFiscalImposto> GetVwLjEntFiscalImposto()
		{
            #region Segurança

            // Shares the same IsSecure latch as the item query, so passing either check also skips
            // this one on the same instance.
            if (this.IsSecure == false)
            {
                // Same comma-delimited whole-name test as the item query, but the allowed names
                // are the two tax query operations; calling this method from an item operation
                // therefore triggers the check unless IsSecure is already set.
                if ((AuthorizationContext == null) ||
                    (ServiceContext == null || ServiceContext.Operation == null ||
                     !",GetVwLjEntFiscalImposto,GetJsonVwLjEntFiscalImposto,"
                        .Contains(("," + ServiceContext.Operation.Name + ",").ToString())))
                {
                    AuthorizationResult authorizationResult;
                    
                    // Uses the tax-specific auto attribute, so a different rule than the item
                    // query's may apply.
                    authorizationResult =
						new VwLjEntFiscalImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    
                    // Stops before the expression tree is built, so a denied caller never reaches
                    // the database.
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Set only after Allowed, keeping a failed attempt re-checkable on the next
                    // call.
                    this.IsSecure = true;
                }
            }

            #endregion
            
            #region VwLjEntFiscalImpostoSet

            // Root set for the tax view; the projection composed onto it stays translatable to
            // SQL.
            System.Data.Objects.ObjectSet
				<Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_IMPOSTO> things =
				this.ObjectContext.VW_LJ_ENT_FISCAL_IMPOSTO;

            // Parameter reused by every one of the 12 bindings that follow.
            System.Linq.Expressions.ParameterExpression param =
                System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_IMPOSTO), "entity0");

            // Hand-built projection with the same reflection lookup rules as the item query. The
            // flag columns AgregaAposDesconto and AgregaAposEncargo bind as non-nullable Boolean
            // and IdImposto as non-nullable Byte, while Incidencia is Nullable<Byte>; each setter
            // type must accept its getter's return type or Expression.Bind throws when this method
            // runs.
            IQueryable<VwLjEntFiscalImposto> resultAS =
                System.Linq.Queryable.Select(
                    things, System.Linq.Expressions.Expression.Lambda<System.Func<
						Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_IMPOSTO, VwLjEntFiscalImposto>>
                    (System.Linq.Expressions.Expression.MemberInit(
                        System.Linq.Expressions.Expression.New
							(typeof(VwLjEntFiscalImposto).GetConstructor(new Type[0]), new System.Linq.Expressions.Expression[0]),
                        new System.Linq.Expressions.MemberBinding[] {
                            System.Linq.Expressions.Expression.Bind(
                                typeof(VwLjEntFiscalImposto).GetMethod("set_AgregaAposDesconto", new[] { typeof(System.Boolean) }), 
                                    System.Linq.Expressions.Expression.Property(param,
								typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_AGREGA_APOS_DESCONTO",
								System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | 
								System.Reflection.BindingFlags.Instance, null, new Type[0], null))),
                            System.Linq.Expressions.Expression.Bind(
                                typeof(VwLjEntFiscalImposto).GetMethod("set_AgregaAposEncargo", new[] { typeof(System.Boolean) }), 
                                    System.Linq.Expressions.Expression.Property(param,
								typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_AGREGA_APOS_ENCARGO",
								System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | 
								System.Reflection.BindingFlags.Instance, null, new Type[0], null))),
                            System.Linq.Expressions.Expression.Bind(
                                typeof(VwLjEntFiscalImposto).GetMethod("set_BaseImpostoEspelho", new[] { typeof(System.Nullable<System.Decimal>) }), 
                                    System.Linq.Expressions.Expression.Property(param,
								typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_BASE_IMPOSTO_ESPELHO",
								System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | 
								System.Reflection.BindingFlags.Instance, null, new Type[0], null))),
                            System.Linq.Expressions.Expression.Bind(
                                typeof(VwLjEntFiscalImposto).GetMethod("set_IdImposto", new[] { typeof(System.Byte) }), 
                                    System.Linq.Expressions.Expression.Property(param,
								typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_ID_IMPOSTO",
								System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | 
								System.Reflection.BindingFlags.Instance, null, new Type[0], null))),
                            System.Linq.Expressions.Expression.Bind(
                                typeof(VwLjEntFiscalImposto).GetMethod("set_Incidencia", new[] { typeof(System.Nullable<System.Byte>) }), 
                                    System.Linq.Expressions.Expression.Property(param,
								typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_INCIDENCIA",
								System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | 
								System.Reflection.BindingFlags.Instance, null, new Type[0], null))),
                            System.Linq.Expressions.Expression.Bind(
                                typeof(VwLjEntFiscalImposto).GetMethod("set_ItemImpressao", new[] { typeof(System.String) }), 
                                    System.Linq.Expressions.Expression.Property(param,
								typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_ITEM_IMPRESSAO",
								System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | 
								System.Reflection.BindingFlags.Instance, null, new Type[0], null))),
                            System.Linq.Expressions.Expression.Bind(
                                typeof(VwLjEntFiscalImposto).GetMethod("set_NfEntrada", new[] { typeof(System.String) }), 
                                    System.Linq.Expressions.Expression.Property(param,
								typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_NF_ENTRADA",
								System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | 
								System.Reflection.BindingFlags.Instance, null, new Type[0], null))),
                            System.Linq.Expressions.Expression.Bind(
                                typeof(VwLjEntFiscalImposto).GetMethod("set_NomeClifor", new[] { typeof(System.String) }), 
                                    System.Linq.Expressions.Expression.Property(param,
								typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_NOME_CLIFOR",
								System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | 
								System.Reflection.BindingFlags.Instance, null, new Type[0], null))),
                            System.Linq.Expressions.Expression.Bind(
                                typeof(VwLjEntFiscalImposto).GetMethod("set_SerieNfEntrada", new[] { typeof(System.String) }), 
                                    System.Linq.Expressions.Expression.Property(param,
								typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_SERIE_NF_ENTRADA",
								System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | 
								System.Reflection.BindingFlags.Instance, null, new Type[0], null))),
                            System.Linq.Expressions.Expression.Bind(
                                typeof(VwLjEntFiscalImposto).GetMethod("set_SubItemTamanho", new[] { typeof(System.Int32) }), 
                                    System.Linq.Expressions.Expression.Property(param,
								typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_SUB_ITEM_TAMANHO",
								System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | 
								System.Reflection.BindingFlags.Instance, null, new Type[0], null))),
                            System.Linq.Expressions.Expression.Bind(
                                typeof(VwLjEntFiscalImposto).GetMethod("set_TaxaImpostoEspelho", new[] { typeof(System.Nullable<System.Decimal>) }), 
                                    System.Linq.Expressions.Expression.Property(param,
								typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_TAXA_IMPOSTO_ESPELHO",
								System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | 
								System.Reflection.BindingFlags.Instance, null, new Type[0], null))),
                            System.Linq.Expressions.Expression.Bind(
                                typeof(VwLjEntFiscalImposto).GetMethod("set_ValorImpostoEspelho", new[] { typeof(System.Nullable<System.Decimal>) }), 
                                    System.Linq.Expressions.Expression.Property(param,
								typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_VALOR_IMPOSTO_ESPELHO",
								System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | 
								System.Reflection.BindingFlags.Instance, null, new Type[0], null)))
		}), param));
			
            // Deferred result; execution and any further composition happen downstream.
            return resultAS;

            #endregion

        // fim do método
        }

        /// <summary>
        /// JSON entry point for the fiscal header view with HasSideEffects = false, carrying the
        /// header authorization attributes.
        /// </summary>
        [Query(HasSideEffects = false)]
        [VwLjEntFiscalQueryCustomAuthorization]
        [VwLjEntFiscalQueryCustomAuthorizationAuto]
        public IQueryable<VwLjEntFiscal> GetJsonVwLjEntFiscalNoAssociations()
        {
            // Adds no filtering or projection of its own; whatever GetVwLjEntFiscalNoAssociations
            // returns is passed on unchanged.
            return GetVwLjEntFiscalNoAssociations();
        }
    } // fim da classe
} // fim do namespace
