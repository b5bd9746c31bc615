/*
 * Two query methods turn a serialized list of search filters, plus an optional second filter
 * string, into one Entity SQL where-clause with parameters, and run it against the database
 * context. Each first runs its authorization attribute when needed. It then deserializes the
 * filters, applies the excluded-filter list, remaps filter keys for the target type and builds the
 * clause. Any clause produced from the second string is joined on with " And ". Results are
 * deferred IQueryables of projected objects, so the database is queried only when the caller
 * enumerates them.
 */
namespace SolsaDex.BV.LjvEtl
{
    using SolsaDex.BM;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    // Implements application logic using the SolsaDex context.
    public partial class LjvEtlDomainService : DomainService, IDataServiceContext
    {
        [LjEtlExpLoteProcessamentoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjEtlExpLoteProcessamentoParentComposition> GetLjEtlExpLoteProcessamentoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearch;
            string entityWhere;
            List<ObjectParameter> objectParameters;

            // The attribute check runs only when IsSecure is false and the call is not already the
            // service operation of this exact name under an authorization context, for example
            // when another method calls this one directly. A denied result throws with the
            // attribute's message; an allowed one sets IsSecure so later calls on this instance
            // skip the check.
            if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetLjEtlExpLoteProcessamentoParentCompositionByEntitySearchNoAssociations")))
            {
                var result = new LjEtlExpLoteProcessamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }

            // A null or empty string gives an empty filter list, which builds no clause and so
            // ends up matching every row.
            entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            entityWhere = String.Empty;
            objectParameters = new List<ObjectParameter>();

            // Its return value is not used, so any effect lands on the passed list itself.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // Filters keyed on the parent process are rewritten to apply to the batch table, and
            // the returned list replaces the original.
            entitySearch = EntitySearch.ReplaceParentCompositionDataKey(entitySearch, "LJ_ETL_EXP_PROCESSO", "LJ_ETL_EXP_LOTE_PROCESSAMENTO", "LJ_ETL_EXP_PROCESSO", typeof(LjEtlExpLoteProcessamentoParentComposition));

            // Fills entityWhere by reference and adds parameters to the list. The same list goes
            // to the second conversion, so both clauses draw on one parameter set.
            entitySearch.GetEntityQueryExpression(ref entityWhere, objectParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntityWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);

                // For example, "A" joined with "B" gives "A And B"; if the first clause is empty,
                // the result is just "B".
                if (!jEntityWhere.IsNullOrEmpty())
                    entityWhere = entityWhere + (entityWhere.IsNullOrEmpty() ? "" : " And ") + jEntityWhere;
            }

            // Where needs a predicate, so no filters at all means a clause that keeps every row.
            if (entityWhere.IsNullOrEmpty())
                entityWhere = "true";

            // The let alias and the direct navigations read the same parent process row, supplying
            // its id and descriptive fields beside the batch columns.
            return

            
            from entity0 in DbContext.LJ_ETL_EXP_LOTE_PROCESSAMENTO.Where(entityWhere, objectParameters.ToArray())
            let entity0Al1 = entity0.LJ_ETL_EXP_PROCESSO
            select
                new LjEtlExpLoteProcessamentoParentComposition
                {
                    DataProcessamento = entity0.DATA_PROCESSAMENTO,
                    IdEtlExpLoteProcessamento = entity0.ID_ETL_EXP_LOTE_PROCESSAMENTO,
                    IdEtlExpProcesso = entity0Al1.ID_ETL_EXP_PROCESSO,
                    LogErro = entity0.LOG_ERRO,
                    NumeroLote = entity0.NUMERO_LOTE,
                    Processado = entity0.PROCESSADO,
                    ValorCampoTabela = entity0.VALOR_CAMPO_TABELA,
                    CampoTabela = entity0.LJ_ETL_EXP_PROCESSO.CAMPO_TABELA,
                    DescProcesso = entity0.LJ_ETL_EXP_PROCESSO.DESC_PROCESSO,
                    IdentificService = entity0.LJ_ETL_EXP_PROCESSO.IDENTIFIC_SERVICE,
                    Tabela = entity0.LJ_ETL_EXP_PROCESSO.TABELA,
                    
                }
            ;
        }

        [LjEtlExpOperacaoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjEtlExpOperacao> GetLjEtlExpOperacaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearch;
            string entityWhere;
            List<ObjectParameter> objectParameters;

            // Same gate as the batch query, keyed on this method's own operation name.
            if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetLjEtlExpOperacaoByEntitySearch")))
            {
                var result = new LjEtlExpOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }

            entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            entityWhere = String.Empty;
            objectParameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // With no parent composition here, filter keys are mapped against the fields of the
            // operation type.
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlExpOperacao), true);

            entitySearch.GetEntityQueryExpression(ref entityWhere, objectParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntityWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);

                if (!jEntityWhere.IsNullOrEmpty())
                    entityWhere = entityWhere + (entityWhere.IsNullOrEmpty() ? "" : " And ") + jEntityWhere;
            }

            if (entityWhere.IsNullOrEmpty())
                entityWhere = "true";

            // Copies four columns into new operation objects.
            return

            
            from entity0 in DbContext.LJ_ETL_EXP_OPERACAO.Where(entityWhere, objectParameters.ToArray())
            select
                new LjEtlExpOperacao
                {
                    DescOperacao = entity0.DESC_OPERACAO,
                    IdentificOperacao = entity0.IDENTIFIC_OPERACAO,
                    IdEtlExpOperacao = entity0.ID_ETL_EXP_OPERACAO,
                    SeqLote = entity0.SEQ_LOTE,
                    
                }
            ;
        }
    }
}
