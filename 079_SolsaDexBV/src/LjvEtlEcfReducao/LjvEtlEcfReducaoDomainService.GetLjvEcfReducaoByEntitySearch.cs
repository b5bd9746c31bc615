/*
 * Returns a filterable query of ECF reduction records and their payment, non-fiscal, totalizer and
 * managerial child rows. The method first runs an explicit authorization check unless the instance
 * is already marked secure or is being called as this named service operation. It then builds one
 * filter string and one shared parameter list from two optional sources: a serialized EntitySearch
 * list and a separate expression string. The combined filter is applied to the LJV_ECF_REDUCAO
 * set, and each row is projected into the LjvEcfReducao model.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using SolsaDex.BM;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace SolsaDex.BV.LjvEtlEcfReducao
{
    public partial class LjvEtlEcfReducaoDomainService : DomainService, IDataServiceContext
    {
        [LjvEcfReducaoQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<LjvEcfReducao> GetLjvEcfReducaoByEntitySearch(string serializedEntitySearch
            , string jEntitySearch = "")
        {
            // The explicit check runs only when IsSecure is false and the call is not arriving as
            // the GetLjvEcfReducaoByEntitySearch operation, for example when another method calls
            // this one directly or a context is null.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvEcfReducaoByEntitySearch"))
            {
                var authorizationResult = new LjvEcfReducaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query and passes the attribute's error
                // message out in a DomainException.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // Marks this instance as authorized, so later calls on it skip the check.
                IsSecure = true;
            }

            // A null or empty string yields an empty search list rather than a deserialization
            // attempt.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entitySqlFilter = string.Empty;
            // One parameter list is shared by both filter sources, so the second source's
            // parameters are added alongside the first source's.
            var parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // Field names in the search list are remapped against the LjvEcfReducao type before
            // the filter expression is built.
            var mappedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvEcfReducao));
            // The filter string is passed by ref, so the text built from the search list ends up
            // in entitySqlFilter.
            DbContextExtensions.GetEntityQueryExpression(mappedEntitySearch, ref entitySqlFilter, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntitySqlFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);

                // The two filters are joined with " And ". If the first is empty, the expression
                // filter is used alone, with no leading conjunction.
                if (!jEntitySqlFilter.IsNullOrEmpty())
                    entitySqlFilter += (entitySqlFilter.IsNullOrEmpty() ? "" : " And ") + jEntitySqlFilter;
            }

            // With no filter from either source, "true" gives Where a predicate that matches every
            // row.
            if (entitySqlFilter.IsNullOrEmpty())
                entitySqlFilter = "true";

            // The query is returned without being run. The filter and projection are evaluated
            // only when the caller enumerates it. Each child row's IdEcfReducao is read through
            // its navigation back to the parent record.
            return DbContext.LJV_ECF_REDUCAO
                .Where(entitySqlFilter, parameters.ToArray())
                .Select(entity => new LjvEcfReducao
                {
                    CcfCancelado = entity.CCF_CANCELADO,
                    CooFinal = entity.COO_FINAL,
                    CooInicial = entity.COO_INICIAL,
                    Cro = entity.CRO,
                    DataMovimento = entity.DATA_MOVIMENTO,
                    GnfCancelado = entity.GNF_CANCELADO,
                    GtFinal = entity.GT_FINAL,
                    GtInicial = entity.GT_INICIAL,
                    IdEcfReducao = entity.ID_ECF_REDUCAO,
                    LxOrigemMovimento = entity.LX_ORIGEM_MOVIMENTO,
                    LxStatusRegistro = entity.LX_STATUS_REGISTRO,
                    Obs = entity.OBS,
                    ValorVendaBruta = entity.VALOR_VENDA_BRUTA,
                    ValorVendaLiquida = entity.VALOR_VENDA_LIQUIDA,
                    LjvEcfReducaoPgtoList = entity.LJV_ECF_REDUCAO_PGTO_LISTA.Select(entity1 => new LjvEcfReducaoPgto
                    {
                        DescPgto = entity1.DESC_PGTO,
                        IdEcfReducao = entity1.LJV_ECF_REDUCAO.ID_ECF_REDUCAO,
                        IdReducaoPgto = entity1.ID_REDUCAO_PGTO,
                        SeqPgto = entity1.SEQ_PGTO,
                        ValorPgto = entity1.VALOR_PGTO
                    }),
                    LjvEcfReducaoNaoFiscalList = entity.LJV_ECF_REDUCAO_NAO_FISCAL_LISTA.Select(entity1 => new LjvEcfReducaoNaoFiscal
                    {
                        ContadorNaoFiscal = entity1.CONTADOR_NAO_FISCAL,
                        DescNaoFiscal = entity1.DESC_NAO_FISCAL,
                        IdEcfReducao = entity1.LJV_ECF_REDUCAO.ID_ECF_REDUCAO,
                        IdReducaoNaoFiscal = entity1.ID_REDUCAO_NAO_FISCAL,
                        IndicaSaida = entity1.INDICA_SAIDA,
                        SeqNaoFiscal = entity1.SEQ_NAO_FISCAL,
                        ValorNaoFiscal = entity1.VALOR_NAO_FISCAL
                    }),
                    LjvEcfReducaoTotalizadorList = entity.LJV_ECF_REDUCAO_TOTALIZADOR_LISTA.Select(entity1 => new LjvEcfReducaoTotalizador
                    {
                        AliquotaImposto = entity1.ALIQUOTA_IMPOSTO,
                        IdEcfReducao = entity1.LJV_ECF_REDUCAO.ID_ECF_REDUCAO,
                        IdImposto = entity1.ID_IMPOSTO,
                        IdReducaoTotalizador = entity1.ID_REDUCAO_TOTALIZADOR,
                        LegendaTotalizador = entity1.LEGENDA_TOTALIZADOR,
                        SeqTotalizador = entity1.SEQ_TOTALIZADOR,
                        ValorTotalizador = entity1.VALOR_TOTALIZADOR
                    }),
                    LjvEcfReducaoGerencialList = entity.LJV_ECF_REDUCAO_GERENCIAL_LISTA.Select(entity1 => new LjvEcfReducaoGerencial
                    {
                        ContadorGerencial = entity1.CONTADOR_GERENCIAL,
                        DescGerencial = entity1.DESC_GERENCIAL,
                        IdEcfReducao = entity1.LJV_ECF_REDUCAO.ID_ECF_REDUCAO,
                        IdReducaoGerencial = entity1.ID_REDUCAO_GERENCIAL,
                        SeqGerencial = entity1.SEQ_GERENCIAL
                    })
                });
        }
    }
}
