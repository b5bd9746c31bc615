/*
 * Serves paged, filtered reads of product price rows and product price log rows from the POS9531
 * entity context, plus JSON-named entry points that forward to the paged methods. Each paged
 * method first checks authorization unless IsSecure is already set, then deserializes a list of
 * EntitySearch filters and turns it into an Entity SQL where string with parameters. It then sorts
 * the table by key columns, projects the rows into business types and applies Skip and Take. The
 * IsSecure flag is the state the methods share, so a successful check in one query lets later ones
 * skip the check.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Business = Beltaro.ETL9001.BO;
    using EDM = Beltaro.POS9531.EDM;
    using System.Data.Objects;
    using Beltaro.Data;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    
    
    public partial class LjEtlProdutosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        [Query(HasSideEffects=true)]
        [Etl01ProdutosPrecosQueryCustomAuthorizationAttribute()]
        [Etl01ProdutosPrecosQueryCustomAuthorizationAuto()]
        public IQueryable<Etl01ProdutosPrecos> GetPagedEtl01ProdutosPrecos(string serializedEntitySearch, int skip, int take)
        {
            // Once IsSecure is true, every later paged query that tests this flag runs without an
            // authorization check.
            if (!IsSecure)
            {
                // The commas around the operation name make Contains match whole names only, so
                // ",GetPagedEtl01ProdutosPrecos," matches but a shorter name such as "Etl01" does
                // not. For these two operations the explicit check below is not run and IsSecure
                // stays unchanged.
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetPagedEtl01ProdutosPrecos,GetJsonPagedEtl01ProdutosPrecos,".Contains($",{ServiceContext.Operation.Name},"))
                {
                    // no authorization
                }
                else
                {
                    // Runs the same authorization the attribute describes, for calls that arrive
                    // through another operation or without a service context.
                    var authorizationResult = new Etl01ProdutosPrecosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                       throw new DomainException(authorizationResult.ErrorMessage);

                    // Set only after an Allowed result; any other result throws DomainException
                    // carrying its message, so the flag is never set on denial.
                    IsSecure = true;
                }
            }

            // A null or empty string means no filters and yields an empty list instead of a
            // deserialization call.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() == true
                    ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string where = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            // The mapped list is used only to build the expression; OnSearching below still
            // receives the original entitySearchList.
            List<EntitySearch> entitySearchListAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Etl01ProdutosPrecos), true);
            // Appends to where and adds to parameterList by reference; "it" is the Entity SQL
            // alias for the current row in an ObjectQuery.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListAux, ref where, parameterList, "", "it", 0);
    
            // With no filters the expression is empty, and "true" keeps Where valid while matching
            // every row.
            if (where.IsNullOrEmpty() == true) { where = "true"; }
            
            // Sorting by CODIGO_TAB_PRECO then PRODUTO before paging keeps pages stable between
            // calls, and LINQ to Entities needs ordered input for Skip.
            var query = ObjectContext.PRODUTOS_PRECOS.Where(where, parameterList.ToArray()).OrderBy(entity0 => entity0.CODIGO_TAB_PRECO).ThenBy(entity0 => entity0.PRODUTO);

            // Nothing runs yet: the projection and paging stay part of the query sent to the
            // database. For example, skip 20 and take 10 return the 21st to 30th sorted rows.
            IQueryable<Etl01ProdutosPrecos> result =
                (from entity0 in query
                select new Etl01ProdutosPrecos
                {
                    CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    FimPromocao = entity0.FIM_PROMOCAO,
                    InicioPromocao = entity0.INICIO_PROMOCAO,
                    LimiteDesconto = entity0.LIMITE_DESCONTO,
                    LxHash = entity0.LX_HASH,
                    Preco1 = entity0.PRECO1,
                    Preco2 = entity0.PRECO2,
                    Preco3 = entity0.PRECO3,
                    Preco4 = entity0.PRECO4,
                    PrecoLiquido1 = entity0.PRECO_LIQUIDO1,
                    PrecoLiquido2 = entity0.PRECO_LIQUIDO2,
                    PrecoLiquido3 = entity0.PRECO_LIQUIDO3,
                    PrecoLiquido4 = entity0.PRECO_LIQUIDO4,
                    Produto = entity0.PRODUTO,
                    PromocaoDesconto = entity0.PROMOCAO_DESCONTO,
                    UltAtualizacao = entity0.ULT_ATUALIZACAO
                }).Skip(skip).Take(take);
            
            // Receives the paged query by ref together with the unmapped filters, and may replace
            // the query the caller gets.
            Etl01ProdutosPrecos.OnSearching(ref result, true, entitySearchList);

            return result;
        }
        
        [Query(HasSideEffects=false)]
        [ProdutosPrecoLogQueryCustomAuthorizationAttribute()]
        [ProdutosPrecoLogQueryCustomAuthorizationAuto()]
        public IQueryable<ProdutosPrecoLog> GetJsonPagedProdutosPrecoLog(string serializedEntitySearch, int skip, int take)
        {
            // Forwards to the paged method; because this operation's name is in that method's
            // list, the explicit check there is skipped.
            return this.GetPagedProdutosPrecoLog(serializedEntitySearch, skip, take);
        }
        
        [Query(HasSideEffects=true)]
        [ProdutosPrecoLogQueryCustomAuthorizationAttribute()]
        [ProdutosPrecoLogQueryCustomAuthorizationAuto()]
        public IQueryable<ProdutosPrecoLog> GetPagedProdutosPrecoLog(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                // Same rule as the price query: only these two operation names bypass the explicit
                // check.
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetPagedProdutosPrecoLog,GetJsonPagedProdutosPrecoLog,".Contains($",{ServiceContext.Operation.Name},"))
                {
                    // no authorization
                }
                else
                {
                    // Denial throws before any filter is parsed, so no query is built for an
                    // unauthorized caller.
                    var authorizationResult = new ProdutosPrecoLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                       throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() == true
                    ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string where = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            // Mapping is done against ProdutosPrecoLog, so field names resolve against the log
            // type.
            List<EntitySearch> entitySearchListAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosPrecoLog), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListAux, ref where, parameterList, "", "it", 0);
    
            if (where.IsNullOrEmpty() == true) { where = "true"; }
            
            // DATA_ATIVACAO sits between table code and product in the sort, so a product's log
            // rows for one table are grouped in activation order.
            var query = ObjectContext.PRODUTOS_PRECO_LOG.Where(where, parameterList.ToArray()).OrderBy(entity0 => entity0.CODIGO_TAB_PRECO).ThenBy(entity0 => entity0.DATA_ATIVACAO).ThenBy(entity0 => entity0.PRODUTO);

            IQueryable<ProdutosPrecoLog> result =
                (from entity0 in query
                select new ProdutosPrecoLog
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
                }).Skip(skip).Take(take);
            

            // Unlike the price query, no OnSearching step can alter this result.
            return result;
        }
        
        [Query(HasSideEffects=false)]
        [Etl03ProdutosBarraQueryCustomAuthorizationAttribute()]
        [Etl03ProdutosBarraQueryCustomAuthorizationAuto()]
        public IQueryable<Etl03ProdutosBarra> GetJsonPagedEtl03ProdutosBarra(string serializedEntitySearch, int skip, int take)
        {
            // Forwards unchanged; skip and take reach the paged method as given.
            return this.GetPagedEtl03ProdutosBarra(serializedEntitySearch, skip, take);
        }
    }
}
