/*
 * Serves paged and counted reads of price-by-color records and their log. Each method turns an
 * optional serialized list of search criteria into an Entity SQL where-clause with parameters, and
 * uses "true" when the criteria yield no clause. That filter is applied to the matching entity
 * set. The paged log query sorts on a fixed set of columns before skipping and taking, and maps
 * rows into the log type. The counters apply the same filtering and return only a row count, so a
 * client can size its pages. The JSON paged price-table query hands its arguments straight to the
 * existing paged method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Transactions;
using System.Data.Objects;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using SolsaDex.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;
using Beltaro.Data;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    public partial class LjEtlProdutosPrecoCorDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        #region  "Logs"

        [Query(HasSideEffects = true)]
        [ProdutosPrecoCorLogQueryCustomAuthorization]
        [ProdutosPrecoCorLogQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosPrecoCorLog> 
        GetPagedProdutosPrecoCorLog(string serializedEntitySearch, int skip, int take)
        {

            // The authorization check runs in code only while IsSecure is false. It is skipped
            // when the current operation is one of the two names in the list. Otherwise, including
            // when there is no authorization context, service context or operation, the auto
            // attribute is invoked by hand.
            if(!IsSecure)
            {
                // Wrapping the operation name in commas makes it match whole entries only, so a
                // name that is just part of a listed name does not match.
                if ((this.AuthorizationContext == (object)null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetPagedProdutosPrecoCorLog,GetJsonPagedProdutosPrecoCorLog,".Contains("," + this.ServiceContext.Operation.Name + ",")))

                {
                    var authorizeResultAuto = new ProdutosPrecoCorLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeResultAuto != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed aborts the query with the attribute's
                        // error message before any data is read.
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizeResultAuto.ErrorMessage);
                    }
                    else 
                    {
                        // Setting the flag makes later calls on this instance skip the check.
                        IsSecure = true;
                    }
                }
            }

            // A null or empty string gives an empty criteria list, which produces no filter and so
            // returns every row.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            String whereFilter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            

            // Field names in the criteria are mapped to data keys using the log type, so the
            // clause refers to its columns.
            listEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(ProdutosPrecoCorLog), true);
            // The clause is written against the alias "it", and its values go into the parameters
            // list instead of being inlined.
            ObjectContextExtensions.GetEntityQueryExpression(listEntitySearch, ref whereFilter, parameters, String.Empty, "it", 0);

            if (whereFilter.IsNullOrEmpty())
                    {
                    // "true" is a valid Entity SQL predicate that matches all rows, so Where still
                    // receives a clause.
                    whereFilter = "true";
                }

            // Ordering on four columns gives Skip and Take a fixed row order, so pages neither
            // overlap nor leave gaps. For example, skip 20 with take 10 returns rows 21 to 30 in
            // that order.
            var query =  this.ObjectContext.PRODUTOS_PRECO_COR_LOG.Where(whereFilter, parameters.ToArray()).OrderBy((entity0) => entity0.CODIGO_TAB_PRECO) 
            .ThenBy((entity0) => entity0.COR_PRODUTO) 
            .ThenBy((entity0) => entity0.DATA_ATIVACAO) 
            .ThenBy((entity0) => entity0.PRODUTO).Select((entity0) => new ProdutosPrecoCorLog {
            CodigoTabPreco = entity0.CODIGO_TAB_PRECO, 
            CorProduto = entity0.COR_PRODUTO, 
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
            PromocaoDesconto = entity0.PROMOCAO_DESCONTO}).Skip(skip).Take(take);

            return query;
        }

        #endregion

        #region Contadores de Registros

        [Invoke(HasSideEffects = true)]
        [ProdutosPrecoCorQueryCustomAuthorization()]
        [ProdutosPrecoCorQueryCustomAuthorizationAuto]
        public int GetProdutosPrecoCorCounting(string serializedEntitySearch)
        {
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String whereFilter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            
            // This counter maps fields against ProdutosPrecoCor, not the log type.
            listEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(ProdutosPrecoCor), true);
            ObjectContextExtensions.GetEntityQueryExpression(listEntitySearch, ref whereFilter, parameters, String.Empty, "it", 0);

            if (whereFilter.IsNullOrEmpty())
            {
                whereFilter = "true";
            }

            // After the search filter, only rows whose related product has ENVIA_LOJA_VAREJO set
            // are counted. That product must also have TIPO_STATUS_PRODUTO equal to 3 or INATIVO
            // set.
            var query = this.ObjectContext.PRODUTOS_PRECO_COR.Where(whereFilter, parameters.ToArray())
                                .Select(entity => new { entity, entity.PRODUTOS })
                                .Where(h => h.PRODUTOS.ENVIA_LOJA_VAREJO == true && (h.PRODUTOS.TIPO_STATUS_PRODUTO == 3 || h.PRODUTOS.INATIVO == true))
                                .Select(h => 1).Count();

            return query;
        }

        [Invoke(HasSideEffects = true)]
        [ProdutosPrecoCorLogQueryCustomAuthorization]
        [ProdutosPrecoCorLogQueryCustomAuthorizationAuto]
        public int GetProdutosPrecoCorLogCounting(string serializedEntitySearch)
        {
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String whereFilter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();


            // The filter is built exactly as in the paged log query, so this count is the total
            // that the pages are taken from.
            listEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(ProdutosPrecoCorLog), true);
            ObjectContextExtensions.GetEntityQueryExpression(listEntitySearch, ref whereFilter, parameters, String.Empty, "it", 0);

            if (whereFilter.IsNullOrEmpty())
                    {
                    whereFilter = "true";
                }

            // Projecting to a constant before Count leaves the database only a row count to
            // compute.
            var query =  this.ObjectContext.PRODUTOS_PRECO_COR_LOG.Where(whereFilter, parameters.ToArray()).Select((entity) => 1).Count();

            return query;
        }

        [TabelasPrecoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [TabelasPrecoQueryCustomAuthorizationAuto]
        public IQueryable<TabelasPreco> GetJsonPagedTabelasPreco(string serializedEntitySearch, int skip, int take)
        {
            // Delegates to GetPagedTabelasPreco, so any filtering and paging come from that
            // method.
            return this.GetPagedTabelasPreco(serializedEntitySearch, skip, take);

        }

        #endregion
    }
}
