/*
 * Exposes read-only queries over the fiscal entry item and tax tables: a serialized list of search
 * criteria becomes an Entity SQL predicate with parameters, and each matching row is projected
 * into a flat transfer object. The projection is an expression tree built by reflection, so only
 * the listed columns are selected and no associations are loaded. Each main query first passes an
 * authorization gate driven by the IsSecure flag and the name of the operation being served. Each
 * Json variant hands its arguments to its main query and returns that query's result as is. The
 * queries stay deferred, so nothing touches the database until the caller enumerates the result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Data.OleDb;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.Reflection;
using System.Reflection.Emit;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    public partial class LjEtlEntradas2DomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        #region Metodos

        #region LjEntFiscalItem

        /// <summary>
        /// Lojas - ETL01 - Entradas - 02
        /// Recuperar os registros de LjEntFiscalItem que atenda os critérios de busca informados (versão otimizada).
        /// </summary>
        /// <param name="serializedEntitySearch">Uma lista serializada de objetos Beltaro.Tools.EntitySearch para localizar a entidade.</param>
        /// <returns>Uma lista de objetos de LjEntFiscalItem.</returns>    
        [Query(HasSideEffects = true)]
        [LjEntFiscalItemQueryCustomAuthorization()]
        [LjEntFiscalItemQueryCustomAuthorizationAuto()]
        public IQueryable<LjEntFiscalItem> GetLjEntFiscalItemByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Once IsSecure is true on this service instance, later queries on it skip the manual
            // authorization below.
            if (!IsSecure)
            {
                // The manual check runs when there is no authorization or operation context, or
                // when the operation being served is not one of these two names, for example when
                // this method is called from another operation. Wrapping both sides in commas
                // matches whole names only: a served name of
                // GetJsonLjEntFiscalItemByEntitySearchNoAssociations becomes
                // ",GetJson...NoAssociations," and is found, while a fragment such as
                // "LjEntFiscalItem" becomes ",LjEntFiscalItem," and is not.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjEntFiscalItemByEntitySearchNoAssociations,GetJsonLjEntFiscalItemByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // The auto authorization attribute is created by hand and given this service
                    // as its context, so it applies the same rule here as it does when declared on
                    // the method.
                    AuthorizationResult ar = new LjEntFiscalItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (ar != AuthorizationResult.Allowed)
                    {
                        // A refusal ends the query before any criteria are read, and the result's
                        // error message goes back to the caller.
                        throw new DomainException(ar.ErrorMessage);
                    }
                    // Set only after a successful check, so a refused call leaves the flag false
                    // and the next call checks again.
                    this.IsSecure = true;
                }
            }
            // A null or empty string gives an empty criteria list. That list produces no predicate
            // text, which leads to the "true" fallback below and returns every row.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string command = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The criteria pass through ReplaceFieldToFilterDataKey, keyed on the LjEntFiscalItem
            // type. The list it returns replaces the original before any predicate is built.
            entitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEntFiscalItem), true);
            // Fills command with Entity SQL predicate text and fills parameters with the values it
            // references. "it" is the Entity SQL name for the current row inside
            // ObjectQuery.Where, so the generated text must refer to columns through that alias.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref command, parameters, "", "it", 0);
            if (command.IsNullOrEmpty())
            {
                // "true" is a valid Entity SQL predicate that keeps every row. With it, an empty
                // criteria list returns the whole table instead of passing empty text to Where.
                command = "true";
            }
            // Where only composes the predicate onto the ObjectQuery. The parameters are bound by
            // name, so each one must match a reference in command.
            var source = this.ObjectContext.LJ_ENT_FISCAL_ITEM.Where(command, parameters.ToArray());
            IQueryable<LjEntFiscalItem> result;
            // entity0 is the lambda parameter that stands for one LJ_ENT_FISCAL_ITEM row in the
            // projection below.
            var p0 = System.Linq.Expressions.Expression.Parameter(typeof(LJ_ENT_FISCAL_ITEM), "entity0");
            // Builds the equivalent of new LjEntFiscalItem { CodigoItem = entity0.CODIGO_ITEM, ...
            // } for 14 columns. Each setter is looked up by name and exact parameter type;
            // SubItemTamanho takes int, while Custo1 takes decimal?. If a name or type stops
            // matching, GetMethod returns null and Bind throws when the query is built, not when
            // it runs. Any property left out of this list keeps its constructor default in every
            // returned object.
            var e1 = System.Linq.Expressions.Expression.MemberInit(
                System.Linq.Expressions.Expression.New(typeof(LjEntFiscalItem).GetConstructor(new Type[] { })),
                new MemberBinding[] {
				System.Linq.Expressions.Expression.Bind(typeof(LjEntFiscalItem).GetMethod("set_CodigoItem", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(p0, typeof(LJ_ENT_FISCAL_ITEM).GetMethod("get_CODIGO_ITEM", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null))),
				System.Linq.Expressions.Expression.Bind(typeof(LjEntFiscalItem).GetMethod("set_CorProduto", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(p0, typeof(LJ_ENT_FISCAL_ITEM).GetMethod("get_COR_PRODUTO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null))),
				System.Linq.Expressions.Expression.Bind(typeof(LjEntFiscalItem).GetMethod("set_Custo1", new Type[] { typeof(decimal?) }), System.Linq.Expressions.Expression.Property(p0, typeof(LJ_ENT_FISCAL_ITEM).GetMethod("get_CUSTO1", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null))),
				System.Linq.Expressions.Expression.Bind(typeof(LjEntFiscalItem).GetMethod("set_Custo2", new Type[] { typeof(decimal?) }), System.Linq.Expressions.Expression.Property(p0, typeof(LJ_ENT_FISCAL_ITEM).GetMethod("get_CUSTO2", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null))),
				System.Linq.Expressions.Expression.Bind(typeof(LjEntFiscalItem).GetMethod("set_Custo3", new Type[] { typeof(decimal?) }), System.Linq.Expressions.Expression.Property(p0, typeof(LJ_ENT_FISCAL_ITEM).GetMethod("get_CUSTO3", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null))),
				System.Linq.Expressions.Expression.Bind(typeof(LjEntFiscalItem).GetMethod("set_Custo4", new Type[] { typeof(decimal?) }), System.Linq.Expressions.Expression.Property(p0, typeof(LJ_ENT_FISCAL_ITEM).GetMethod("get_CUSTO4", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null))),
				System.Linq.Expressions.Expression.Bind(typeof(LjEntFiscalItem).GetMethod("set_IdExcecaoImposto", new Type[] { typeof(int?) }), System.Linq.Expressions.Expression.Property(p0, typeof(LJ_ENT_FISCAL_ITEM).GetMethod("get_ID_EXCECAO_IMPOSTO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null))),
				System.Linq.Expressions.Expression.Bind(typeof(LjEntFiscalItem).GetMethod("set_ItemImpressao", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(p0, typeof(LJ_ENT_FISCAL_ITEM).GetMethod("get_ITEM_IMPRESSAO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null))),
				System.Linq.Expressions.Expression.Bind(typeof(LjEntFiscalItem).GetMethod("set_NfEntrada", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(p0, typeof(LJ_ENT_FISCAL_ITEM).GetMethod("get_NF_ENTRADA", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null))),
				System.Linq.Expressions.Expression.Bind(typeof(LjEntFiscalItem).GetMethod("set_NomeClifor", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(p0, typeof(LJ_ENT_FISCAL_ITEM).GetMethod("get_NOME_CLIFOR", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null))),
				System.Linq.Expressions.Expression.Bind(typeof(LjEntFiscalItem).GetMethod("set_QtdeItem", new Type[] { typeof(decimal?) }), System.Linq.Expressions.Expression.Property(p0, typeof(LJ_ENT_FISCAL_ITEM).GetMethod("get_QTDE_ITEM", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null))),
				System.Linq.Expressions.Expression.Bind(typeof(LjEntFiscalItem).GetMethod("set_SerieNfEntrada", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(p0, typeof(LJ_ENT_FISCAL_ITEM).GetMethod("get_SERIE_NF_ENTRADA", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null))),
				System.Linq.Expressions.Expression.Bind(typeof(LjEntFiscalItem).GetMethod("set_SubItemTamanho", new Type[] { typeof(int) }), System.Linq.Expressions.Expression.Property(p0, typeof(LJ_ENT_FISCAL_ITEM).GetMethod("get_SUB_ITEM_TAMANHO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null))),
				System.Linq.Expressions.Expression.Bind(typeof(LjEntFiscalItem).GetMethod("set_Utilizada", new Type[] { typeof(bool?) }), System.Linq.Expressions.Expression.Property(p0, typeof(LJ_ENT_FISCAL_ITEM).GetMethod("get_UTILIZADA", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
            });
            // Select turns the tree into a typed lambda. Because the target is a plain object
            // rather than an entity, the store query reads only the bound columns and loads no
            // related rows.
            result =
			source.Select(System.Linq.Expressions.Expression.Lambda<Func<LJ_ENT_FISCAL_ITEM, LjEntFiscalItem>>(e1, p0));
            // The query is still deferred, so sorting or paging the caller adds joins the same
            // store query before it executes.
            return result;
        }

        #endregion

        #region LjEntFiscalImposto

        /// <summary>
        /// Lojas - ETL01 - Entradas - 02
        /// Recuperar os registros de LjEntFiscalImposto que atenda os critérios de busca informados (versão otimizada).
        /// </summary>
        /// <param name="serializedEntitySearch">Uma lista serializada de objetos Beltaro.Tools.EntitySearch para localizar a entidade.</param>
        /// <returns>Uma lista de objetos de LjEntFiscalImposto.</returns>    
        [Query(HasSideEffects = false)]
        [LjEntFiscalImpostoQueryCustomAuthorizationAuto()]
        [LjEntFiscalImpostoQueryCustomAuthorization()]
        public IQueryable<LjEntFiscalImposto> GetJsonLjEntFiscalImpostoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The operation name served here is in the name list checked in the inner method. When
            // called this way, the manual gate there is skipped, and authorization rests on the
            // attributes declared on this method. This wrapper is marked without side effects,
            // while the inner method is marked with them.
            return this.GetLjEntFiscalImpostoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Lojas - ETL01 - Entradas - 02
        /// Recuperar os registros de LjEntFiscalImposto que atenda os critérios de busca informados (versão otimizada).
        /// </summary>
        /// <param name="serializedEntitySearch">Uma lista serializada de objetos Beltaro.Tools.EntitySearch para localizar a entidade.</param>
        /// <returns>Uma lista de objetos de LjEntFiscalImposto.</returns>    
        [Query(HasSideEffects = true)]
        [LjEntFiscalImpostoQueryCustomAuthorization()]
        [LjEntFiscalImpostoQueryCustomAuthorizationAuto()]
        public IQueryable<LjEntFiscalImposto> GetLjEntFiscalImpostoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same IsSecure gate as the item query, applied with the tax auto authorization
            // attribute and the tax operation names.
            if (!IsSecure)
            {
                // A served name outside these two, or a missing context, forces the manual check.
                // The comma wrapping again prevents partial-name matches.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjEntFiscalImpostoByEntitySearchNoAssociations,GetJsonLjEntFiscalImpostoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // A refusal from this attribute stops the query with its error message before
                    // any criteria are deserialized.
                    AuthorizationResult ar = new LjEntFiscalImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (ar != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(ar.ErrorMessage);
                    }
                    // Set only after an allowed result, so later tax or item queries on this
                    // instance skip their manual checks.
                    this.IsSecure = true;
                }
            }
            // An empty or null string means no criteria, which ends in the "true" predicate and
            // returns all tax rows.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string command = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The criteria are processed against the LjEntFiscalImposto type here, not the entity
            // set type, before being translated.
            entitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEntFiscalImposto), true);
            // Writes predicate text that uses the "it" alias into command and adds the matching
            // named parameters.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref command, parameters, "", "it", 0);
            if (command.IsNullOrEmpty())
            {
                // Keeps Where from receiving empty predicate text; "true" selects every row.
                command = "true";
            }
            // Only composes the filter; no database call happens here.
            var source = this.ObjectContext.LJ_ENT_FISCAL_IMPOSTO.Where(command, parameters.ToArray());
            IQueryable<LjEntFiscalImposto> result;
            // Stands for one LJ_ENT_FISCAL_IMPOSTO row in the projection lambda.
            var p0 = System.Linq.Expressions.Expression.Parameter(typeof(LJ_ENT_FISCAL_IMPOSTO), "entity0");
            // Binds 12 properties. The parameter types must equal the setter types exactly:
            // AgregaAposDesconto and AgregaAposEncargo take bool, IdImposto takes byte and
            // Incidencia takes byte?. A wrong type makes GetMethod return null, and Bind then
            // throws while the query is being built.
            var e1 = System.Linq.Expressions.Expression.MemberInit(
                System.Linq.Expressions.Expression.New(typeof(LjEntFiscalImposto).GetConstructor(new Type[] { })),
                new MemberBinding[] {
				System.Linq.Expressions.Expression.Bind(typeof(LjEntFiscalImposto).GetMethod("set_AgregaAposDesconto", new Type[] { typeof(bool) }), System.Linq.Expressions.Expression.Property(p0, typeof(LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_AGREGA_APOS_DESCONTO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null))),
				System.Linq.Expressions.Expression.Bind(typeof(LjEntFiscalImposto).GetMethod("set_AgregaAposEncargo", new Type[] { typeof(bool) }), System.Linq.Expressions.Expression.Property(p0, typeof(LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_AGREGA_APOS_ENCARGO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null))),
				System.Linq.Expressions.Expression.Bind(typeof(LjEntFiscalImposto).GetMethod("set_BaseImpostoEspelho", new Type[] { typeof(decimal?) }), System.Linq.Expressions.Expression.Property(p0, typeof(LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_BASE_IMPOSTO_ESPELHO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null))),
				System.Linq.Expressions.Expression.Bind(typeof(LjEntFiscalImposto).GetMethod("set_IdImposto", new Type[] { typeof(byte) }), System.Linq.Expressions.Expression.Property(p0, typeof(LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_ID_IMPOSTO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null))),
				System.Linq.Expressions.Expression.Bind(typeof(LjEntFiscalImposto).GetMethod("set_Incidencia", new Type[] { typeof(byte?) }), System.Linq.Expressions.Expression.Property(p0, typeof(LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_INCIDENCIA", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null))),
				System.Linq.Expressions.Expression.Bind(typeof(LjEntFiscalImposto).GetMethod("set_ItemImpressao", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(p0, typeof(LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_ITEM_IMPRESSAO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null))),
				System.Linq.Expressions.Expression.Bind(typeof(LjEntFiscalImposto).GetMethod("set_NfEntrada", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(p0, typeof(LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_NF_ENTRADA", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null))),
				System.Linq.Expressions.Expression.Bind(typeof(LjEntFiscalImposto).GetMethod("set_NomeClifor", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(p0, typeof(LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_NOME_CLIFOR", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null))),
				System.Linq.Expressions.Expression.Bind(typeof(LjEntFiscalImposto).GetMethod("set_SerieNfEntrada", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(p0, typeof(LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_SERIE_NF_ENTRADA", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null))),
				System.Linq.Expressions.Expression.Bind(typeof(LjEntFiscalImposto).GetMethod("set_SubItemTamanho", new Type[] { typeof(int) }), System.Linq.Expressions.Expression.Property(p0, typeof(LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_SUB_ITEM_TAMANHO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null))),
				System.Linq.Expressions.Expression.Bind(typeof(LjEntFiscalImposto).GetMethod("set_TaxaImpostoEspelho", new Type[] { typeof(decimal?) }), System.Linq.Expressions.Expression.Property(p0, typeof(LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_TAXA_IMPOSTO_ESPELHO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null))),
				System.Linq.Expressions.Expression.Bind(typeof(LjEntFiscalImposto).GetMethod("set_ValorImpostoEspelho", new Type[] { typeof(decimal?) }), System.Linq.Expressions.Expression.Property(p0, typeof(LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_VALOR_IMPOSTO_ESPELHO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
            });
            // Projecting into the plain transfer type limits the generated SELECT to these 12
            // columns, with no navigation properties.
            result =
			source.Select(System.Linq.Expressions.Expression.Lambda<Func<LJ_ENT_FISCAL_IMPOSTO, LjEntFiscalImposto>>(e1, p0));
            // Returned unexecuted, so the caller's query operators are translated into the same
            // store query.
            return result;
        }

        #region VwLjEntFiscal

        /// <summary>
        /// Lojas - ETL01 - Entradas - 02
        /// Recupera os registros paginados de VwLjEntFiscal.
        /// </summary>
        /// <param name="serializedEntitySearch">Uma lista serializada de objetos Beltaro.Tools.EntitySearch para localizar a entidade.</param>
        /// <param name="skip">A quantidade de registros a ignorar.</param>
        /// <param name="take">A quantidade de registros a retornar.</param>
        /// <returns>Uma lista de objetos de VwLjEntFiscal.</returns>    
        [Query(HasSideEffects = false)]
        [VwLjEntFiscalQueryCustomAuthorizationAuto()]
        [VwLjEntFiscalQueryCustomAuthorization()]
        public IQueryable<VwLjEntFiscal> GetJsonPagedVwLjEntFiscal(string serializedEntitySearch, int skip, int take)
        {
            // Passes the criteria string and the skip and take values unchanged to
            // GetPagedVwLjEntFiscal. This wrapper adds only its own attributes, with no side
            // effects, and its own operation name.
            return GetPagedVwLjEntFiscal(serializedEntitySearch, skip, take);
        }
        #endregion

        #endregion

        #endregion
    }
}
