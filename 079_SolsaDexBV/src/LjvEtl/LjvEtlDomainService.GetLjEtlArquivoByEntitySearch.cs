/*
 * Builds a filtered query over the LJ_ETL_ARQUIVO rows and projects each row into an LjEtlArquivo
 * that carries its LjEtlProcesso list. If the call does not arrive as the framework's own
 * invocation of this operation, the query authorization is run inline first. The serialized
 * EntitySearch filters and the optional jEntitySearch expression are then merged into one Entity
 * SQL where-clause, with one shared ObjectParameter list. The query is returned unexecuted, so
 * callers can compose it further.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using SolsaDex.BM;
using Beltaro.Tools;

namespace SolsaDex.BV.LjvEtl {
    public partial class LjvEtlDomainService : DomainService, IDataServiceContext {

        [LjEtlArquivoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjEtlArquivo> GetLjEtlArquivoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entityFilters;
            string entityTextFilter;
            List<ObjectParameter> objectParameterFilter;
            List<EntitySearch> dataKeyFilterList;
            IQueryable<LjEtlArquivo> ljEtlArquivoQueryable;

            // The check is skipped once IsSecure is set, or when the service context shows this
            // operation is being invoked directly. Any missing context forces the check.
            if (!IsSecure &&
                (AuthorizationContext == null
                || ServiceContext == null
                || ServiceContext.Operation == null
                || ServiceContext.Operation.Name != "GetLjEtlArquivoByEntitySearch"))
            {

                var isAllowed = new LjEtlArquivoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (isAllowed != AuthorizationResult.Allowed)
                {
                    // A refusal stops the method here, before any filter is parsed.
                    throw new DomainException(isAllowed.ErrorMessage);
                }
                // Marks this instance as authorized, so later calls on the same instance skip the
                // check.
                IsSecure = true;
            }

            // A null or empty string gives an empty filter list, which leads to the unfiltered
            // "true" clause further down.
            entityFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            entityTextFilter = string.Empty;
            objectParameterFilter = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entityFilters, GetExcludedFilters());
            dataKeyFilterList = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof (LjEtlArquivo), true);
            // Writes the where-clause text into entityTextFilter through ref and appends its
            // parameters to objectParameterFilter.
            DbContextExtensions.GetEntityQueryExpression(dataKeyFilterList, ref entityTextFilter, objectParameterFilter);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The same parameter list is passed in, so parameters from both filter sources end
                // up in one array for Where.
                var queryString = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameterFilter);
                // Clauses are joined with " And ", so "A" plus "B" gives "A And B". If only "B"
                // exists, it stands alone.
                if (!queryString.IsNullOrEmpty())
                    entityTextFilter += (entityTextFilter.IsNullOrEmpty() ? "" : " And ") + queryString;
            }

            if (entityTextFilter.IsNullOrEmpty())
            {
                // "true" lets Where accept the string and return every row when no filter was
                // given.
                entityTextFilter = "true";
            }

            ljEtlArquivoQueryable = from ljEtlArquivoToFilter in DbContext.LJ_ETL_ARQUIVO.Where(entityTextFilter, objectParameterFilter.ToArray())
                                    select new LjEtlArquivo
                                    {
                                        // IdEtlTipo is read through the LJ_LX_ETL_TIPO navigation
                                        // rather than from a column on the row.
                                        CodigoFilial = ljEtlArquivoToFilter.CODIGO_FILIAL,
                                        DataHoraCriacao = ljEtlArquivoToFilter.DATA_HORA_CRIACAO,
                                        DataHoraProximoProcesso = ljEtlArquivoToFilter.DATA_HORA_PROXIMO_PROCESSO,
                                        IdEtlArquivo = ljEtlArquivoToFilter.ID_ETL_ARQUIVO,
                                        IdEtlTipo = ljEtlArquivoToFilter.LJ_LX_ETL_TIPO.ID_ETL_TIPO,
                                        IdMsgEnsemble = ljEtlArquivoToFilter.ID_MSG_ENSEMBLE,
                                        PrefixoErpOrigem = ljEtlArquivoToFilter.PREFIXO_ERP_ORIGEM,
                                        Processado = ljEtlArquivoToFilter.PROCESSADO,
                                        Versao = ljEtlArquivoToFilter.VERSAO,
                                        XmlArquivo = ljEtlArquivoToFilter.XML_ARQUIVO,
                                        LjEtlProcessoList = from ljEtlProcessoSelected in ljEtlArquivoToFilter.LJ_ETL_PROCESSO_LISTA
                                                            select new LjEtlProcesso
                                                            {
                                                                // Each process row's IdEtlArquivo is read back
                                                                // through its LJ_ETL_ARQUIVO navigation to the
                                                                // parent.
                                                                CodRetorno = ljEtlProcessoSelected.COD_RETORNO,
                                                                CriticaProcesso = ljEtlProcessoSelected.CRITICA_PROCESSO,
                                                                DataHoraProcesso = ljEtlProcessoSelected.DATA_HORA_PROCESSO,
                                                                IdEtlArquivo = ljEtlProcessoSelected.LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO,
                                                                IdEtlProcesso = ljEtlProcessoSelected.ID_ETL_PROCESSO
                                                            }
                                    };
            // Nothing has run against the database yet; the query executes when the caller
            // enumerates it.
            return ljEtlArquivoQueryable;
        }
    }

}
