/*
 * Serves paged and counted queries over the branch price tables. Each method turns a serialized
 * list of EntitySearch criteria into a string predicate plus ObjectParameter values and applies it
 * to an ObjectContext set. The paged log query then orders, projects and pages the rows, while the
 * counting methods return only a row count. The Json-named methods return whatever their paged
 * counterparts return. Only GetPagedProdutosPrecoFilialLog runs an authorization check in its own
 * body.
 */
#region using

using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Tools;
using System.Linq;
using System.Collections.Generic;
using System.Data.Objects;
using System.ServiceModel.DomainServices;
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Data;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9502.EDM;

#endregion

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2
{
    public partial class LjEtlProdutosPrecoFilial2DomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext
    {
        [ProdutosPrecoFilialLogQueryCustomAuthorizationAuto]
        [ProdutosPrecoFilialLogQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<ProdutosPrecoFilialLog> GetJsonPagedProdutosPrecoFilialLog(string serializedEntitySearch, int skip, int take)
        {
            // Returns the same query as the paged method. The only difference is that this
            // operation is declared with HasSideEffects = false.
            return this.GetPagedProdutosPrecoFilialLog(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [ProdutosPrecoFilialLogQueryCustomAuthorizationAuto]
        [ProdutosPrecoFilialLogQueryCustomAuthorization]
        public IQueryable<ProdutosPrecoFilialLog> GetPagedProdutosPrecoFilialLog(string serializedEntitySearch, int skip, int take)
        {
            // The in-body check is skipped once IsSecure is set, or when the current operation is
            // one of the two listed names. Wrapping the list and the name in commas forces an
            // exact match: an operation named "GetPaged" produces ",GetPaged,", which the list
            // does not contain. A missing AuthorizationContext, ServiceContext or Operation also
            // triggers the check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedProdutosPrecoFilialLog,GetJsonPagedProdutosPrecoFilialLog,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                // Runs the attribute's Authorize directly, so calls that reach this method outside
                // the two listed operations are checked too.
                var result = new ProdutosPrecoFilialLogQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // Any result other than Allowed stops the query with that result's message.
                    throw new DomainException(result.ErrorMessage);
                }

                // Marks this service instance as checked, so later calls on it skip the check.
                this.IsSecure = true;
            }

            // A null or empty string gives an empty criteria list, and an empty list adds no
            // filter.
            var searchEntityList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

            var query = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Criteria are rewritten against the ProdutosPrecoFilialLog type.
            // GetEntityQueryExpression then appends predicate text to query and the matching
            // values to parameters, so the two must stay paired.
            var searchEntityListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(searchEntityList, typeof(ProdutosPrecoFilialLog), true);
            searchEntityListReplaced.GetEntityQueryExpression(ref query, parameters);

            if (query.IsNullOrEmpty())
            {
                // Without criteria the predicate is the literal "true", which keeps the
                // string-based Where valid and matches every row.
                query = "true";
            }

            // The string overload of Where on the ObjectContext set takes an Entity SQL predicate,
            // with its values bound from the parameter array.
            var entitiesQuery = ObjectContext.PRODUTOS_PRECO_FILIAL_LOG.Where(query, parameters.ToArray());

            // Ordering on all five of these columns fixes the row order before paging, so
            // consecutive pages neither repeat nor skip rows. The projection copies the table
            // columns into the ProdutosPrecoFilialLog shape.
            IQueryable<ProdutosPrecoFilialLog> entitiesResult = entitiesQuery
                 .OrderBy(entity0 => entity0.CODIGO_TAB_PRECO)
                .ThenBy(entity0 => entity0.COR_PRODUTO)
                .ThenBy(entity0 => entity0.DATA_ATIVACAO)
                .ThenBy(entity0 => entity0.FILIAL)
                .ThenBy(entity0 => entity0.PRODUTO)
                 .Select(entity0 => new ProdutosPrecoFilialLog
                 {
                     CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                     CorProduto = entity0.COR_PRODUTO,
                     DataAtivacao = entity0.DATA_ATIVACAO,
                     DataDigitacao = entity0.DATA_DIGITACAO,
                     DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                     Filial = entity0.FILIAL,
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
                 });

            // Paging runs after ordering: skip 40 and take 20 return the 41st to 60th ordered
            // rows.
            entitiesResult = entitiesResult.Skip(skip).Take(take);
            return entitiesResult;
        }

        [Invoke(HasSideEffects = true)]
        [ProdutosPrecoFilialQueryCustomAuthorization()]
        [ProdutosPrecoFilialQueryCustomAuthorizationAuto()]
        public int GetProdutosPrecoFilialCounting(string serializedEntitySearch)
        {
            // Parses the criteria the same way as the paged query, but rewrites them against
            // ProdutosPrecoFilial instead of the log type.
            var searchEntityList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

            var query = string.Empty;
            var parameters = new List<ObjectParameter>();
            var searchEntityListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(searchEntityList, typeof(ProdutosPrecoFilial), true);
            searchEntityListReplaced.GetEntityQueryExpression(ref query, parameters);

            if (query.IsNullOrEmpty())
            {
                query = "true";
            }

            var entities = this.ObjectContext.PRODUTOS_PRECO_FILIAL.Where(query, parameters.ToArray());

            // Counts only rows whose related PRODUTOS row has ENVIA_LOJA_VAREJO set and either
            // TIPO_STATUS_PRODUTO equal to 3 or INATIVO set. For example, a row whose product has
            // ENVIA_LOJA_VAREJO false is not counted, whatever its status.
            return
                entities
                    .Select(entity => new
                    {
                        entity, // PRODUTOS_PRECO_FILIAL
                        entity.PRODUTOS
                    })
                    .Where(item => item.PRODUTOS.ENVIA_LOJA_VAREJO && (item.PRODUTOS.TIPO_STATUS_PRODUTO == 3 || item.PRODUTOS.INATIVO))
                    .Select(item => 1)
                    .Count();
        }

        [Invoke(HasSideEffects = true)]
        [ProdutosPrecoFilialLogQueryCustomAuthorization]
        [ProdutosPrecoFilialLogQueryCustomAuthorizationAuto]
        public int GetProdutosPrecoFilialLogCounting(string serializedEntitySearch)
        {
            var searchEntityList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

            var query = string.Empty;
            var parameters = new List<ObjectParameter>();
            var searchEntityListReplaced = EntitySearch.ReplaceFieldToFilterDataKey(searchEntityList, typeof(ProdutosPrecoFilialLog), true);
            searchEntityListReplaced.GetEntityQueryExpression(ref query, parameters);

            if (query.IsNullOrEmpty())
            {
                query = "true";
            }

            var entities = this.ObjectContext.PRODUTOS_PRECO_FILIAL_LOG.Where(query, parameters.ToArray());

            // Uses the same criteria handling as GetPagedProdutosPrecoFilialLog and adds no filter
            // of its own. The count therefore equals the total rows available across all pages of
            // that query.
            return entities.Select(entity => 1).Count();
        }

        [WEtlProdutosPrecoFilialQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [WEtlProdutosPrecoFilialQueryCustomAuthorizationAuto]
        public IQueryable<WEtlProdutosPrecoFilial> GetJsonPagedWEtlProdutosPrecoFilial(string serializedEntitySearch, int skip, int take)
        {
            // Forwards the arguments unchanged to GetPagedWEtlProdutosPrecoFilial.
            return this.GetPagedWEtlProdutosPrecoFilial(serializedEntitySearch, skip, take);
        }
    }
}
