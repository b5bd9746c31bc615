/*
 * Builds filtered, read-only queries over the LJ_ETL_EXP_OPERACAO, LJ_ETL_LOG and
 * LJ_ETL_LOG_STATUS sets from search criteria sent by the client. Each query method first runs its
 * authorization step, then follows the same pipeline: it deserializes a list of EntitySearch,
 * removes excluded filters, maps fields to data-key filters, and builds a where string plus
 * ObjectParameters. It can then AND in a clause converted from a JSON filter and apply the result
 * to the DbContext set. Rows are projected into scalar-only entity objects. The log-status query
 * adds ordering and paging, and a counting method reuses the filter steps. IsSecure is shared
 * instance state: once any method here sets it, later calls on the same service instance skip the
 * authorization step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Data;
using System.Data.Entity.Core.Objects;
using Beltaro.Data;
using SolsaDex.BM;

namespace SolsaDex.BV.LjvEtl
{
    public partial class LjvEtlDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns LJ_ETL_EXP_OPERACAO rows matching both filter sources, copying only the four
        /// scalar columns and no related entities; the query runs only when the caller enumerates
        /// it.
        /// </summary>
        [LjEtlExpOperacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjEtlExpOperacao> GetLjEtlExpOperacaoByEntitySearchNoAssociations(String serializedEntitySearch, string jEntitySearch = "")
        {

            // The attribute is checked here only when IsSecure is still false and the current
            // domain operation is not named after this method; when the operation name matches,
            // this method does not evaluate the attribute itself.
            if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLjEtlExpOperacaoByEntitySearchNoAssociations"))
            {
                AuthorizationResult authorizationResult = new LjEtlExpOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed aborts the query with a DomainException that
                // carries the attribute's error message.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // From here on, every query method in this service instance skips its own check,
                // even one guarded by a different authorization attribute.
                this.IsSecure = true;
            }

            // A null or empty string gives an empty filter list, which later falls through to the
            // "true" condition and matches every row.
            List<EntitySearch> _entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Monta a expressão utilizando as informações enviadas do client.
            String _whereCondition = string.Empty;
            // One list receives the parameters from both the EntitySearch builder and the JSON
            // converter, so all placeholders in the combined where string are bound from the
            // single array passed to Where.
            List<ObjectParameter> _listParameters = new List<ObjectParameter>();

            //Removendo filtros dos campos que não suportam.
            EntitySearch.AdjustExcludedFilters(_entitySearch, this.GetExcludedFilters());

            //Ajusta as chaves para filtros de chave de dados.
            var _planEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(_entitySearch, typeof(LjEtlExpOperacao));

            //Criando expressão para buscar itens filhos.
            _planEntitySearch.GetEntityQueryExpression(ref _whereCondition, _listParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // GetEDM is cast to DbContext so the converter can resolve the model. The
                // converter turns the JSON filter into Entity SQL text and appends any parameters
                // it creates to the shared list.
                String _jsonWhere = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, _listParameters);
                // Joining example: if the search gave "A" and the JSON gave "B", the condition
                // becomes "A And B"; if the search gave nothing, it is just "B". An empty JSON
                // result leaves the condition unchanged.
                if (!_jsonWhere.IsNullOrEmpty())
                    _whereCondition += (_whereCondition.IsNullOrEmpty() ? "" : " And ") + _jsonWhere;
            }

            // Where needs a non-empty predicate, so "true" stands in when no filter survives and
            // every row is returned.
            if (_whereCondition.IsNullOrEmpty()) _whereCondition = "true";

            // The projection copies plain columns into new LjEtlExpOperacao objects, so the
            // results are not tracked entities and have no navigation data.
            return (from entity0 in DbContext.LJ_ETL_EXP_OPERACAO.Where(_whereCondition, _listParameters.ToArray())
                select new LjEtlExpOperacao
                {
                  DescOperacao = entity0.DESC_OPERACAO,
                  IdentificOperacao = entity0.IDENTIFIC_OPERACAO,
                  IdEtlExpOperacao = entity0.ID_ETL_EXP_OPERACAO,
                  SeqLote = entity0.SEQ_LOTE
                });
        }

        /// <summary>
        /// Same pipeline for LJ_ETL_LOG under the LjEtlLog query attribute; its body and projection
        /// match GetLjEtlLogByEntitySearchNoAssociations line for line, except for the operation
        /// name it compares.
        /// </summary>
        [LjEtlLogQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjEtlLog> GetLjEtlLogByEntitySearch(String serializedEntitySearch, string jEntitySearch = "")
        {

            // The exemption compares against this method's own operation name, so a call that
            // reaches it while another operation is running goes through the attribute check.
            if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLjEtlLogByEntitySearch"))
            {
                AuthorizationResult authorizationResult = new LjEtlLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            List<EntitySearch> _entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Monta a expressão utilizando as informações enviadas do client.
            String _whereCondition = string.Empty;
            List<ObjectParameter> _listParameters = new List<ObjectParameter>();

            //Removendo filtros dos campos que não suportam.
            EntitySearch.AdjustExcludedFilters(_entitySearch, this.GetExcludedFilters());

            //Ajusta as chaves para filtros de chave de dados.
            var _planEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(_entitySearch, typeof(LjEtlLog));

            //Criando expressão para buscar itens filhos.
            _planEntitySearch.GetEntityQueryExpression(ref _whereCondition, _listParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                String _jsonWhere = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, _listParameters);
                if (!_jsonWhere.IsNullOrEmpty())
                    _whereCondition += (_whereCondition.IsNullOrEmpty() ? "" : " And ") + _jsonWhere;
            }

            if (_whereCondition.IsNullOrEmpty()) _whereCondition = "true";

            return (from entity0 in DbContext.LJ_ETL_LOG.Where(_whereCondition, _listParameters.ToArray())
                select new LjEtlLog
                {
                  // The cast lifts the column value to a nullable DateTime for the DataHoraLog
                  // assignment.
                  DataHoraLog = (DateTime?)entity0.DATA_HORA_LOG,
                  Erro = entity0.ERRO,
                  IdEtlLog = entity0.ID_ETL_LOG,
                  Metodo = entity0.METODO
                });
        }

        /// <summary>
        /// Same as GetLjEtlLogByEntitySearch; only the operation name checked for the exemption
        /// differs.
        /// </summary>
        [LjEtlLogQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjEtlLog> GetLjEtlLogByEntitySearchNoAssociations(String serializedEntitySearch, string jEntitySearch = "")
        {

            if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLjEtlLogByEntitySearchNoAssociations"))
            {
                AuthorizationResult authorizationResult = new LjEtlLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            List<EntitySearch> _entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Monta a expressão utilizando as informações enviadas do client.
            String _whereCondition = string.Empty;
            List<ObjectParameter> _listParameters = new List<ObjectParameter>();

            //Removendo filtros dos campos que não suportam.
            EntitySearch.AdjustExcludedFilters(_entitySearch, this.GetExcludedFilters());

            //Ajusta as chaves para filtros de chave de dados.
            var _planEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(_entitySearch, typeof(LjEtlLog));

            //Criando expressão para buscar itens filhos.
            _planEntitySearch.GetEntityQueryExpression(ref _whereCondition, _listParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                String _jsonWhere = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, _listParameters);
                if (!_jsonWhere.IsNullOrEmpty())
                    _whereCondition += (_whereCondition.IsNullOrEmpty() ? "" : " And ") + _jsonWhere;
            }

            if (_whereCondition.IsNullOrEmpty()) _whereCondition = "true";

            return (from entity0 in DbContext.LJ_ETL_LOG.Where(_whereCondition, _listParameters.ToArray())
                select new LjEtlLog
                {
                  DataHoraLog = (DateTime?)entity0.DATA_HORA_LOG,
                  Erro = entity0.ERRO,
                  IdEtlLog = entity0.ID_ETL_LOG,
                  Metodo = entity0.METODO
                });
        }

        /// <summary>
        /// Returns one page of LJ_ETL_LOG_STATUS rows matching both filter sources, ordered by
        /// ID_ETL_LOG_STATUS; skip and take are applied after filtering and ordering.
        /// </summary>
        [LjEtlLogStatusQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjEtlLogStatus> GetPagedLjEtlLogStatus(String serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {

            // The exemption holds only while the running operation is GetPagedLjEtlLogStatus;
            // calls made from other operations must pass the LjEtlLogStatus attribute unless
            // IsSecure is already true.
            if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPagedLjEtlLogStatus"))
            {
                AuthorizationResult authorizationResult = new LjEtlLogStatusQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            // The filter steps are the same as in the methods above, but field keys are mapped
            // against LjEtlLogStatus.
            List<EntitySearch> _entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Monta a expressão utilizando as informações enviadas do client.
            String _whereCondition = string.Empty;
            List<ObjectParameter> _listParameters = new List<ObjectParameter>();

            //Removendo filtros dos campos que não suportam.
            EntitySearch.AdjustExcludedFilters(_entitySearch, this.GetExcludedFilters());

            //Ajusta as chaves para filtros de chave de dados.
            var _planEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(_entitySearch, typeof(LjEtlLogStatus));

            //Criando expressão para buscar itens filhos.
            _planEntitySearch.GetEntityQueryExpression(ref _whereCondition, _listParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                String _jsonWhere = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, _listParameters);
                if (!_jsonWhere.IsNullOrEmpty())
                    _whereCondition += (_whereCondition.IsNullOrEmpty() ? "" : " And ") + _jsonWhere;
            }

            if (_whereCondition.IsNullOrEmpty()) _whereCondition = "true";

            // LINQ to Entities requires an ordered query before Skip, and ordering by the ID keeps
            // pages stable between calls. For example, skip 20 and take 10 return the 21st to 30th
            // matching rows by ascending ID.
            return (from entity0 in DbContext.LJ_ETL_LOG_STATUS.Where(_whereCondition, _listParameters.ToArray()).OrderBy(entity0 => entity0.ID_ETL_LOG_STATUS)
                select new LjEtlLogStatus
                {
                  // XmlArquivo is carried in every projected row, so each page includes the full
                  // file content for its rows.
                  CodigoFilial = entity0.CODIGO_FILIAL,
                  CodRetorno = entity0.COD_RETORNO,
                  CriticaProcesso = entity0.CRITICA_PROCESSO,
                  IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
                  IdEtlLogStatus = entity0.ID_ETL_LOG_STATUS,
                  IdEtlTipo = entity0.ID_ETL_TIPO,
                  XmlArquivo = entity0.XML_ARQUIVO
                }).Skip(skip).Take(take);
        }

        /// <summary>
        /// Counts LJ_ETL_LOG_STATUS rows for the paged query's serialized criteria. It takes no
        /// JSON filter, so its where clause is built only from the EntitySearch list.
        /// </summary>
        [Ignore]
        public int GetLjEtlLogStatusCounting(String serializedEntitySearch)
        {

            // The criteria go through the same deserialization, exclusion and key-mapping steps as
            // the paged query, so identical serialized input yields the same where string.
            List<EntitySearch> _entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            //Monta a expressão utilizando as informações enviadas do client.
            String _whereCondition = string.Empty;
            List<ObjectParameter> _listParameters = new List<ObjectParameter>();

            //Removendo filtros dos campos que não suportam.
            EntitySearch.AdjustExcludedFilters(_entitySearch, this.GetExcludedFilters());

            //Ajusta as chaves para filtros de chave de dados.
            var _planEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(_entitySearch, typeof(LjEtlLogStatus));

            //Criando expressão para buscar itens filhos.
            _planEntitySearch.GetEntityQueryExpression(ref _whereCondition, _listParameters);

            // With no surviving filter the count covers the whole table.
            if (_whereCondition.IsNullOrEmpty()) _whereCondition = "true";

            // Selecting a constant and calling Count on the IQueryable sends a single count query
            // to the database, without loading any rows.
            return (from entity in DbContext.LJ_ETL_LOG_STATUS.Where(_whereCondition, _listParameters.ToArray())
                select 1).Count();
        }
    }
}
