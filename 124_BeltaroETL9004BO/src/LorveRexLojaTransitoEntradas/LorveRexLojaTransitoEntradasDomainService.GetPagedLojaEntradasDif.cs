/*
 * Serves filtered, paged reads of store-entry data to a client grid. Each method turns a
 * serialized list of search entries into a text predicate and a list of parameters, applies them
 * to one entity set of the POS9508 context, and then either counts the matching rows or, for
 * LOJA_ENTRADAS_DIF, orders, projects and pages them. GetPagedLojaEntradasDif and
 * GetLojaEntradasDifCounting build their filter the same way from the same search string, so a
 * page and its total cover the same rows. GetPagedLojaEntradasDif also runs its own authorization
 * check, then sets the instance flag IsSecure so later calls on the same instance skip it.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9508.EDM;
    using Beltaro.Tools;

    // Implements application logic using the POS9508 context.
    [EnableClientAccess]
    [LorveRexLojaTransitoEntradasDomainServiceCustomAuthorization]
    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {

        #region LojaEntradas

        /// <summary>
        /// Método responsável pelo count executado na paginação do datasource do LojaEntradas
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de objetos do tipo EntitySearch serializada "Nome de campo e valor a ser pesquisado"</param>
        /// <returns>Retorna o total de itens filtrados para a paginação na tela</returns>
        [Invoke(HasSideEffects = true)]
        [LojaEntradasQueryCustomAuthorization]
        [LojaEntradasQueryCustomAuthorizationAuto]
        public int GetLojaEntradasCounting(string serializedEntitySearch)
        {
            // A null or empty search string gives an empty list, which leads to no filter at all.
            // Any other string is deserialized as a list of EntitySearch entries.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<System.Data.Objects.ObjectParameter> parameterList = new List<System.Data.Objects.ObjectParameter>();

            // Passes the entries through ReplaceFieldToFilterDataKey together with the
            // LojaEntradas type. Each method in this file passes the type that matches the set it
            // queries, so copying this block for another set means changing this type argument as
            // well.
            List<EntitySearch> pEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaEntradas), true);
            // Writes the predicate text into whereClause and adds its values to parameterList. The
            // text and the parameters are handed to Where together, so they must come from this
            // same call.
            pEntitySearchList.GetEntityQueryExpression(ref whereClause, parameterList);
            // With no search entries the clause stays empty, and an empty predicate cannot be
            // passed to Where.
            if (whereClause.IsNullOrEmpty())
            {
                // A predicate that keeps every row, so an unfiltered request still forms a valid
                // query and counts the whole set.
                whereClause = "true";
            }

            // Applies the text predicate and its parameters to LOJA_ENTRADAS. The query is only
            // built here. It runs when Count is called.
            var queryResult = this.ObjectContext.LOJA_ENTRADAS.Where(whereClause, parameterList.ToArray());
            // The lambda parameter for the hand-built projection below. It must be the same object
            // that is listed as the lambda's parameter.
            var parameterExpression = System.Linq.Expressions.Expression.Parameter(typeof(LOJA_ENTRADAS), "entity");

            // Maps every filtered row to the constant 1 and counts the results, so the value is
            // the number of rows that pass the filter. For example, three matching rows give 3,
            // and no matches give 0.
            return queryResult.Select(Expression.Lambda<Func<LOJA_ENTRADAS, int>>(
                Expression.Constant(1, typeof(int)), new ParameterExpression[] { parameterExpression })
                ).Count();

        }

        #endregion LojaEntradas

        #region LojaEntradasProduto

        /// <summary>
        /// Método responsável pelo count executado na paginação do datasource do LojaEntradasProduto
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de objetos do tipo EntitySearch serializada "Nome de campo e valor a ser pesquisado"</param>
        /// <returns>Retorna o total de itens filtrados para a paginação na tela</returns>
        [Invoke(HasSideEffects = true)]
        [LojaEntradasProdutoQueryCustomAuthorization()]
        [LojaEntradasProdutoQueryCustomAuthorizationAuto()]
        public int GetLojaEntradasProdutoCounting(string serializedEntitySearch)
        {
            // Same parsing as the LojaEntradas count. A null or empty string means no filter.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<System.Data.Objects.ObjectParameter> parameterList = new List<System.Data.Objects.ObjectParameter>();

            // Uses the LojaEntradasProduto type to match the LOJA_ENTRADAS_PRODUTO set queried
            // below.
            List<EntitySearch> pEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaEntradasProduto), true);
            pEntitySearchList.GetEntityQueryExpression(ref whereClause, parameterList);
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }

            // Filters LOJA_ENTRADAS_PRODUTO with the generated predicate. When there were no
            // search entries, the predicate is "true".
            var queryResult = this.ObjectContext.LOJA_ENTRADAS_PRODUTO.Where(whereClause, parameterList.ToArray());

            // Pairs each filtered row with its LOJA_ENTRADAS navigation value, then maps each pair
            // to 1 and counts. The paired value itself is dropped before counting.
            return queryResult.Select(entity => new { entity, entityAl1 = entity.LOJA_ENTRADAS }).Select(joined => 1).Count();

        }

        #endregion LojaEntradasProduto

        #region LojaEntradasDif

        /// <summary>
        /// Busca os registros paginados do LojaEntradasDif.
        /// </summary>
        /// <param name="serializedEntitySearch">Parâmetro para aplicar as pesquisas do datagrid do usuário na query</param>
        /// <param name="skip">Retorna a quantidade de itens a ser pulada.</param>
        /// <param name="take">Retorna a quantidade de itens por página.</param>
        [Query(HasSideEffects = false)]
        [LojaEntradasDifQueryCustomAuthorization]
        [LojaEntradasDifQueryCustomAuthorizationAuto]
        public IQueryable<LojaEntradasDif> GetJsonPagedLojaEntradasDif(string serializedEntitySearch, int skip, int take)
        {
            // Delegates directly with the same arguments. The only difference from
            // GetPagedLojaEntradasDif is the attribute, which marks this query as having no side
            // effects. Its name is also on the list checked inside the callee.
            return this.GetPagedLojaEntradasDif(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Busca os registros paginados do LojaEntradasDif.
        /// </summary>
        /// <param name="serializedEntitySearch">Parâmetro para aplicar as pesquisas do datagrid do usuário na query</param>
        /// <param name="skip">Retorna a quantidade de itens a ser pulada.</param>
        /// <param name="take">Retorna a quantidade de itens por página.</param>
        [Query(HasSideEffects = true)]
        [LojaEntradasDifQueryCustomAuthorization]
        [LojaEntradasDifQueryCustomAuthorizationAuto]
        public IQueryable<LojaEntradasDif> GetPagedLojaEntradasDif(string serializedEntitySearch, int skip, int take)
        {
            // Skips the manual check once an earlier call on this instance has set IsSecure.
            if (!this.IsSecure)
            {
                // The check runs when the authorization context, the service context or its
                // operation is missing, or when the current operation is not one of the two listed
                // names. Commas wrap both the list and the name, so only whole names match. For
                // example, "GetPagedLojaEntradasDif" becomes ",GetPagedLojaEntradasDif," and is
                // found, while "PagedLojaEntradasDif" becomes ",PagedLojaEntradasDif," and is not,
                // because the list has "Get" before it.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedLojaEntradasDif,GetJsonPagedLojaEntradasDif,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    // Runs the same automatic authorization attribute that decorates this method,
                    // calling it by hand on this service instance.
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LojaEntradasDifQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query, and the result's error
                        // message is sent to the caller as a DomainException.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Set only after a successful check, so a failed check leaves the flag false
                    // and the next call checks again.
                    this.IsSecure = true;
                }
            }

            // Parsing starts only after authorization has passed. A null or empty string yields an
            // empty list and an unfiltered query.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<System.Data.Objects.ObjectParameter> parameterList = new List<System.Data.Objects.ObjectParameter>();

            // Uses the LojaEntradasDif type, the same as GetLojaEntradasDifCounting. Keeping the
            // two calls alike keeps the page and the total over the same rows.
            List<EntitySearch> pEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaEntradasDif), true);
            pEntitySearchList.GetEntityQueryExpression(ref whereClause, parameterList);
            // Falls back to "true" so that an empty search returns every row, in pages.
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }

            // Filters and then sorts by FILIAL and then ROMANEIO_PRODUTO. LINQ to Entities
            // supports Skip only on sorted input, and a fixed order keeps pages from overlapping
            // or skipping rows between requests.
            var queryResult = this.ObjectContext.LOJA_ENTRADAS_DIF
                        .Where(whereClause, parameterList.ToArray())
                        .OrderBy(entity => entity.FILIAL)
                        .ThenBy(entity => entity.ROMANEIO_PRODUTO);
            // The single parameter shared by every property access in the projection. It must be
            // the same instance passed to Expression.Lambda.
            var parameterExpression = System.Linq.Expressions.Expression.Parameter(typeof(LOJA_ENTRADAS_DIF), "entity");
            // Builds by hand a lambda that creates a LojaEntradasDif and fills each property from
            // the matching LOJA_ENTRADAS_DIF property. Setters are found by name and parameter
            // type, and getters are looked up including non-public ones. A renamed property or a
            // changed type breaks only at run time: GetMethod or GetProperty returns null, and
            // building the expression then throws. For example, DATA_SAIDA must stay DateTime? to
            // fit set_DataSaida.
            var result = queryResult.Select(Expression.Lambda<Func<LOJA_ENTRADAS_DIF, LojaEntradasDif>>(
                Expression.MemberInit(
                    Expression.New(typeof(LojaEntradasDif).GetConstructor(new Type[0])),
                    Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_CgcFornecedor", new[] { typeof(string) }), Expression.Property(parameterExpression, typeof(LOJA_ENTRADAS_DIF).GetProperty("CGC_FORNECEDOR", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetGetMethod(true))),
                    Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_CodigoTabPreco", new[] { typeof(string) }), Expression.Property(parameterExpression, typeof(LOJA_ENTRADAS_DIF).GetProperty("CODIGO_TAB_PRECO", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetGetMethod(true))),
                    Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_DataParaTransferencia", new[] { typeof(DateTime?) }), Expression.Property(parameterExpression, typeof(LOJA_ENTRADAS_DIF).GetProperty("DATA_PARA_TRANSFERENCIA", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetGetMethod(true))),
                    Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_DataSaida", new[] { typeof(DateTime?) }), Expression.Property(parameterExpression, typeof(LOJA_ENTRADAS_DIF).GetProperty("DATA_SAIDA", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetGetMethod(true))),
                    Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_DescTipoEntradaSaida", new[] { typeof(string) }), Expression.Property(parameterExpression, typeof(LOJA_ENTRADAS_DIF).GetProperty("DESC_TIPO_ENTRADA_SAIDA", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetGetMethod(true))),
                    Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_Emissao", new[] { typeof(DateTime) }), Expression.Property(parameterExpression, typeof(LOJA_ENTRADAS_DIF).GetProperty("EMISSAO", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetGetMethod(true))),
                    Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_EntradaCancelada", new[] { typeof(bool) }), Expression.Property(parameterExpression, typeof(LOJA_ENTRADAS_DIF).GetProperty("ENTRADA_CANCELADA", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetGetMethod(true))),
                    Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_EntradaConferida", new[] { typeof(bool) }), Expression.Property(parameterExpression, typeof(LOJA_ENTRADAS_DIF).GetProperty("ENTRADA_CONFERIDA", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetGetMethod(true))),
                    Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_EntradaPor", new[] { typeof(int?) }), Expression.Property(parameterExpression, typeof(LOJA_ENTRADAS_DIF).GetProperty("ENTRADA_POR", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetGetMethod(true))),
                    Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_EntradaSemProdutos", new[] { typeof(bool) }), Expression.Property(parameterExpression, typeof(LOJA_ENTRADAS_DIF).GetProperty("ENTRADA_SEM_PRODUTOS", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetGetMethod(true))),
                    Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_FatorPreco", new[] { typeof(decimal?) }), Expression.Property(parameterExpression, typeof(LOJA_ENTRADAS_DIF).GetProperty("FATOR_PRECO", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetGetMethod(true))),
                    Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_Filial", new[] { typeof(string) }), Expression.Property(parameterExpression, typeof(LOJA_ENTRADAS_DIF).GetProperty("FILIAL", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetGetMethod(true))),
                    Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_FilialOrigem", new[] { typeof(string) }), Expression.Property(parameterExpression, typeof(LOJA_ENTRADAS_DIF).GetProperty("FILIAL_ORIGEM", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetGetMethod(true))),
                    Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_Fornecedor", new[] { typeof(string) }), Expression.Property(parameterExpression, typeof(LOJA_ENTRADAS_DIF).GetProperty("FORNECEDOR", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetGetMethod(true))),
                    Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_NumeroNfTransferencia", new[] { typeof(string) }), Expression.Property(parameterExpression, typeof(LOJA_ENTRADAS_DIF).GetProperty("NUMERO_NF_TRANSFERENCIA", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetGetMethod(true))),
                    Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_Obs", new[] { typeof(string) }), Expression.Property(parameterExpression, typeof(LOJA_ENTRADAS_DIF).GetProperty("OBS", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetGetMethod(true))),
                    Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_PedidoStatusLoja", new[] { typeof(short?) }), Expression.Property(parameterExpression, typeof(LOJA_ENTRADAS_DIF).GetProperty("PEDIDO_STATUS_LOJA", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetGetMethod(true))),
                    Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_PopulouProdutosDif", new[] { typeof(bool?) }), Expression.Property(parameterExpression, typeof(LOJA_ENTRADAS_DIF).GetProperty("POPULOU_PRODUTOS_DIF", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetGetMethod(true))),
                    Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_QtdeNaoConferida", new[] { typeof(decimal?) }), Expression.Property(parameterExpression, typeof(LOJA_ENTRADAS_DIF).GetProperty("QTDE_NAO_CONFERIDA", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetGetMethod(true))),
                    Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_QtdeTotal", new[] { typeof(decimal?) }), Expression.Property(parameterExpression, typeof(LOJA_ENTRADAS_DIF).GetProperty("QTDE_TOTAL", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetGetMethod(true))),
                    Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_Responsavel", new[] { typeof(string) }), Expression.Property(parameterExpression, typeof(LOJA_ENTRADAS_DIF).GetProperty("RESPONSAVEL", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetGetMethod(true))),
                    Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_RomaneioNfSaida", new[] { typeof(string) }), Expression.Property(parameterExpression, typeof(LOJA_ENTRADAS_DIF).GetProperty("ROMANEIO_NF_SAIDA", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetGetMethod(true))),
                    Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_RomaneioProduto", new[] { typeof(string) }), Expression.Property(parameterExpression, typeof(LOJA_ENTRADAS_DIF).GetProperty("ROMANEIO_PRODUTO", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetGetMethod(true))),
                    Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_SerieNfEntrada", new[] { typeof(string) }), Expression.Property(parameterExpression, typeof(LOJA_ENTRADAS_DIF).GetProperty("SERIE_NF_ENTRADA", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetGetMethod(true))),
                    Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_StatusTransito", new[] { typeof(string) }), Expression.Property(parameterExpression, typeof(LOJA_ENTRADAS_DIF).GetProperty("STATUS_TRANSITO", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetGetMethod(true))),
                    Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_TipoEntradaSaida", new[] { typeof(string) }), Expression.Property(parameterExpression, typeof(LOJA_ENTRADAS_DIF).GetProperty("TIPO_ENTRADA_SAIDA", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetGetMethod(true))),
                    Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_ValorNaoConferido", new[] { typeof(decimal?) }), Expression.Property(parameterExpression, typeof(LOJA_ENTRADAS_DIF).GetProperty("VALOR_NAO_CONFERIDO", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetGetMethod(true))),
                    Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_ValorTotal", new[] { typeof(decimal?) }), Expression.Property(parameterExpression, typeof(LOJA_ENTRADAS_DIF).GetProperty("VALOR_TOTAL", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetGetMethod(true))))
             , new ParameterExpression[] { parameterExpression })
                        ).Skip(skip).Take(take);

            // Returns the query unexecuted. For example, skip 20 and take 10 give the 21st to 30th
            // filtered rows in FILIAL, ROMANEIO_PRODUTO order once it is enumerated.
            return result;
        }

        /// <summary>
        /// Método responsável pelo count executado na paginação do datasource do LojaEntradasDif
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de objetos do tipo EntitySearch serializada "Nome de campo e valor a ser pesquisado"</param>
        /// <returns>Retorna o total de itens filtrados para a paginação na tela</returns>
        [Invoke(HasSideEffects = true)]
        [LojaEntradasDifQueryCustomAuthorization]
        [LojaEntradasDifQueryCustomAuthorizationAuto]
        public int GetLojaEntradasDifCounting(string serializedEntitySearch)
        {
            // The count for the grid's paging. A null or empty string means no filter, matching
            // the paged query's handling.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<System.Data.Objects.ObjectParameter> parameterList = new List<System.Data.Objects.ObjectParameter>();

            // Same type and flag as the paged query, so the total refers to the same filtered rows
            // the pages come from.
            List<EntitySearch> pEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaEntradasDif), true);
            pEntitySearchList.GetEntityQueryExpression(ref whereClause, parameterList);
            // An empty clause becomes "true", so with no search the total is the full size of
            // LOJA_ENTRADAS_DIF.
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }

            // No ordering here, since the order of rows does not change the count.
            var queryResult = this.ObjectContext.LOJA_ENTRADAS_DIF.Where(whereClause, parameterList.ToArray());
            var parameterExpression = System.Linq.Expressions.Expression.Parameter(typeof(LOJA_ENTRADAS_DIF), "entity");

            // Maps each filtered row to 1 and counts. For example, 45 matching rows give 45, which
            // a client can divide by its page size to get 5 pages of 10.
            return queryResult.Select(Expression.Lambda<Func<LOJA_ENTRADAS_DIF, int>>(
                Expression.Constant(1, typeof(int)), new ParameterExpression[] { parameterExpression })
                ).Count();

        }

        #endregion LojaEntradasDif
    }
}
