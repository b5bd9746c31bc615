/*
 * Serves paged and counting reads of product price data to the presentation layer. Each method
 * turns a serialized list of EntitySearch filters into a textual where clause with parameters and
 * applies it to an entity set. The paged log query orders rows and projects them to
 * ProdutosPrecoLog before Skip and Take, while the counting methods apply the same kind of filter
 * and return Count. The paged log query may run an explicit authorization check and records
 * success in the shared IsSecure flag. GetJsonPagedTabelasPreco only forwards to
 * GetPagedTabelasPreco.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos
{
    /// <summary>
    ///     Classe Domain Service LJEtlProdutosPrecos utilizada pela camada de apresentação.
    /// </summary>
    [DomainIdentifier("ProcessorOverviewLjEtlProdutosPrecosDomainService", CodeProcessor = typeof (MethodPatchingCodeProcessor))]
    [LjEtlProdutosPrecosDomainServiceCustomAuthorization]
    [EnableClientAccess]
    public partial class LjEtlProdutosPrecosDomainService : LinqToEntitiesDomainService<POS9531.EDM.POS9531>, IDataServiceContext
    {
        /// <summary>
        ///     Realiza a consulta na tabela LjEtlProdutosPrecoLog com paginação.
        /// </summary>
        /// <param name="serializedEntitySearch">Filtros de pesquisa.</param>
        /// <param name="skip">Quantidade de registros a ser pulados.</param>
        /// <param name="take">Quantidade de registros retornados.</param>
        /// <returns>Lista do tipo LjEtlProdutosPrecoLog.</returns>
        [Query(HasSideEffects = true)]
        [ProdutosPrecoLogQueryCustomAuthorization, ProdutosPrecoLogQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosPrecoLog> GetPagedProdutosPrecoLog(string serializedEntitySearch, int skip, int take)
        {
            // IsSecure is instance state: once a check has passed, later calls on the same service
            // instance skip the block.
            if (!IsSecure)
            {
                // The explicit check runs when either context is missing, or when the current
                // operation is neither of the two listed names. Commas wrap both the list and the
                // name so only whole names match: "GetPagedProdutosPrecoLog" becomes
                // ",GetPagedProdutosPrecoLog,", which is found, whereas a shorter name such as
                // "GetPaged" would not match.
                if (AuthorizationContext == null || ServiceContext == null || (ServiceContext.Operation == null || !",GetPagedProdutosPrecoLog,GetJsonPagedProdutosPrecoLog,".Contains(string.Concat(",", ServiceContext.Operation.Name, ","))))
                {
                    // The Auto attribute is created and its Authorize is run against this service
                    // directly. Any result other than Allowed aborts the query with that result's
                    // error message.
                    var authorizationResult = new ProdutosPrecoLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    // Records the passed check so that repeated calls do not authorize again.
                    IsSecure = true;
                }
            }
            // A null or empty argument gives an empty filter list instead of being deserialized,
            // which later leads to an unfiltered query.
            List<EntitySearch> entitySearchSerialize = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var wherePart = string.Empty;
            var parameters = new List<ObjectParameter>();
            // The filters are adjusted against the ProdutosPrecoLog type before the clause is
            // built. The counting method for the same table uses that type too.
            var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchSerialize, typeof (ProdutosPrecoLog), true);
            // Fills wherePart and parameters through the ref and list arguments. "it" is the alias
            // that ObjectQuery.Where uses for the current row in its Entity SQL predicate.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref wherePart, parameters, "", "it", 0);
            if (wherePart.IsNullOrEmpty())
            {
                // With no filters, the clause is left empty. "true" makes Where match every row
                // instead of receiving an empty predicate.
                wherePart = "true";
            }
            // The three-key ordering gives a fixed row order, so consecutive Skip/Take pages
            // neither overlap nor miss rows. LINQ to Entities also needs ordered input before
            // Skip.
            return ObjectContext.PRODUTOS_PRECO_LOG
                .Where(wherePart, parameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_TAB_PRECO).ThenBy(entity0 => entity0.DATA_ATIVACAO).ThenBy(entity0 => entity0.PRODUTO)
                .Select(entity0 => new ProdutosPrecoLog
                {
                    CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                    DataAtivacao = entity0.DATA_ATIVACAO,
                    DataDigitacao = entity0.DATA_DIGITACAO,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    FimPromocao = entity0.FIM_PROMOCAO,
                    InicioPromocao = entity0.INICIO_PROMOCAO,
                    Preco1 = entity0.PRECO1,
                    Preco2 = entity0.PRECO2,
                    Preco3 = entity0.PRECO3,
                    Preco4 = entity0.PRECO4,
                    PrecoLiquido1 = entity0.PRECO_LIQUIDO1,
                    PrecoLiquido2 = entity0.PRECO_LIQUIDO2,
                    PrecoLiquido3 = entity0.PRECO_LIQUIDO3,
                    PrecoLiquido4 = entity0.PRECO_LIQUIDO4,
                    Processado = entity0.PROCESSADO,
                    Produto = entity0.PRODUTO,
                    PromocaoDesconto = entity0.PROMOCAO_DESCONTO
                })
                .Skip(skip).Take(take);
        }

        /// <summary>
        ///     Conta a quantidade de registros na tabela PRODUTOS_PRECOS cujos produtos são enviados à loja de varejo e
        ///     estão inativos ou com status 3.
        /// </summary>
        /// <param name="serializedEntitySearch">Filtros de pesquisa.</param>
        /// <returns>Quantidade do tipo Int.</returns>
        [Invoke(HasSideEffects = true)]
        [ProdutosPrecosQueryCustomAuthorization()]
        [ProdutosPrecosQueryCustomAuthorizationAuto()]
        public int GetProdutosPrecosCounting(string serializedEntitySearch)
        {
            // Same filter preparation as the log queries, but the filters are adjusted against the
            // ProdutosPrecos type.
            List<EntitySearch> entitySearchSerialize = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var wherePart = string.Empty;
            var parameters = new List<ObjectParameter>();
            var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchSerialize, typeof(ProdutosPrecos), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref wherePart, parameters, "", "it", 0);
            if (wherePart.IsNullOrEmpty())
            {
                wherePart = "true";
            }
            // After the caller's filter, the related PRODUTOS row is reached through navigation.
            // Only prices whose product has ENVIA_LOJA_VAREJO set are counted, and only when that
            // product has TIPO_STATUS_PRODUTO 3 or is INATIVO. Count runs the query and returns
            // the total.
            return ObjectContext.PRODUTOS_PRECOS
                .Where(wherePart, parameters.ToArray())
                .Select(entity => new { entity, entity.PRODUTOS })
                .Where(h => h.entity.PRODUTOS.ENVIA_LOJA_VAREJO && (h.entity.PRODUTOS.TIPO_STATUS_PRODUTO == 3 || h.entity.PRODUTOS.INATIVO))
                .Select(entity1 => 1)
                .Count();
        }

        /// <summary>
        /// Counts PRODUTOS_PRECO_LOG rows matching the same filters as GetPagedProdutosPrecoLog,
        /// checking the caller as the paged query does, so a client can size the pages.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [ProdutosPrecoLogQueryCustomAuthorization]
        [ProdutosPrecoLogQueryCustomAuthorizationAuto]
        public int GetProdutosPrecoLogCounting(string serializedEntitySearch)
        {
            // An empty or null argument counts every log row.
            List<EntitySearch> entitySearchSerialize = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var wherePart = string.Empty;
            var parameters = new List<ObjectParameter>();
            var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchSerialize, typeof(ProdutosPrecoLog), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref wherePart, parameters, "", "it", 0);
            if (wherePart.IsNullOrEmpty())
            {
                wherePart = "true";
            }
            // No ordering or projection of columns is needed. Each filtered row becomes the
            // constant 1, and Count returns how many rows GetPagedProdutosPrecoLog could page
            // through with the same filters.
            return ObjectContext.PRODUTOS_PRECO_LOG
                .Where(wherePart, parameters.ToArray())
                .Select(entity => 1)
                .Count();
        }

        /// <summary>
        ///     Invoca o metodo de acordo com a operacao especificada.
        /// </summary>
        /// <param name="serializedEntitySearch">Filtro para pesquisa.</param>
        /// <param name="skip">Quantidade de registros iniciais a serem ignorados.</param>
        /// <param name="take">Quantidade de registros iniciais a serem carregados.</param>
        /// <returns>Lista de objetos do tipo TabelasPreco.</returns>
        [Query(HasSideEffects = false)]
        [TabelasPrecoQueryCustomAuthorizationAuto, TabelasPrecoQueryCustomAuthorization]
        public IQueryable<TabelasPreco> GetJsonPagedTabelasPreco(string serializedEntitySearch, int skip, int take)
        {
            // Passes all arguments unchanged and returns the other method's query as is. Unlike
            // the log query, this method is declared with HasSideEffects false.
            return GetPagedTabelasPreco(serializedEntitySearch, skip, take);
        }

    }
}
