/*
 * Returns price tables that are marked for sending to retail stores (ENVIA_LOJA_VAREJO) as paged
 * TabelasPreco records and counts them. Callers send filters as a serialized list of EntitySearch
 * items. The filter field names are rewritten for the TabelasPreco type, turned into an entity
 * query expression with parameters, and applied before the retail-store flag. The paged query and
 * the count build their filters the same way, so a caller can fetch a page and the total number of
 * matching rows. The paged query uses the instance flag IsSecure so that its explicit
 * authorization check passes only once per service instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.Transactions;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Data.SqlClient;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor
{
    /// <summary>
    /// REATE VIEW [dbo].[LJ_ETL_PRODUTOS_PRECO_COR]
    ///AS
    ///SELECT            [TABELAS_PRECO].[CODIGO_TAB_PRECO]               AS [CODIGO_TAB_PRECO]
    ///,[TABELAS_PRECO].[TABELA]                        AS [TABELA]
    ///,[TABELAS_PRECO].[INATIVO]                       AS [INATIVO]
    ///,[TABELAS_PRECO].[ENVIA_LOJA_ATACADO]            AS [ENVIA_LOJA_ATACADO]
    ///,[TABELAS_PRECO].[ENVIA_LOJA_VAREJO]             AS [ENVIA_LOJA_VAREJO]
    ///,[TABELAS_PRECO].[ENVIA_VAREJO_INTERNET]         AS [ENVIA_VAREJO_INTERNET]
    ///,[TABELAS_PRECO].[ENVIA_ATACADO_INTERNET]        AS [ENVIA_ATACADO_INTERNET]
    ///,[TABELAS_PRECO].[ENVIA_REPRESENTANTE]           AS [ENVIA_REPRESENTANTE]
    ///,[TABELAS_PRECO].[BLOQ_ATUALIZACAO_BASE]         AS [BLOQ_ATUALIZACAO_BASE]
    ///,[TABELAS_PRECO].[MOEDA]                         AS [MOEDA]
    ///,[TABELAS_PRECO].[DATA_PARA_TRANSFERENCIA]       AS [DATA_PARA_TRANSFERENCIA]
    ///,[TABELAS_PRECO].[LANCAMENTO_TABELA]             AS [LANCAMENTO_TABELA]
    ///,[TABELAS_PRECO].[STATUS]                        AS [STATUS]
    ///,[TABELAS_PRECO].[OBS]                           AS [OBS]
    ///,[TABELAS_PRECO].[ATACADO_VAREJO]                AS [ATACADO_VAREJO]
    ///,[TABELAS_PRECO].[CONDICAO_PGTO]                 AS [CONDICAO_PGTO]
    ///,[TABELAS_PRECO].[PORCENTAGEM_TABELA_BASE]       AS [PORCENTAGEM_TABELA_BASE]
    ///,[TABELAS_PRECO].[EMPRESA]                       AS [EMPRESA]
    ///,[TABELAS_PRECO].[DATA_DESATIVACAO]              AS [DATA_DESATIVACAO]
    ///FROM [TABELAS_PRECO] WHERE ENVIA_LOJA_VAREJO = 1
    /// </summary>
    public partial class LjEtlProdutosPrecoCorDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Returns one page ordered by CODIGO_TAB_PRECO, which keeps Skip and Take stable between
        /// calls. For example, skip 20 with take 10 yields rows 21 to 30 of the filtered, ordered
        /// set.
        /// </summary>
        [TabelasPrecoQueryCustomAuthorizationAuto()]
        [TabelasPrecoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<TabelasPreco> GetPagedTabelasPreco(string serializedEntitySearch, int skip, int take)
        {
            #region Security Code

            // Once a check has passed, IsSecure is true and later calls on the same instance skip
            // this whole block.
            if (!IsSecure)
            {
                // Both the operation name and the list are wrapped in commas, so only a whole
                // listed name matches, not a fragment of one. A matching operation skips the
                // explicit check and leaves IsSecure unchanged.
                if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && (",GetPagedTabelasPreco,GetJsonPagedTabelasPreco,").Contains("," + ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    // The auto authorization attribute is evaluated directly against this service
                    // instance.
                    var authResult = new TabelasPrecoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed aborts the query with the attribute's
                        // error message.
                        throw new DomainException(authResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            #endregion

            // An empty search string yields an empty filter list instead of being deserialized.
            List<EntitySearch> queryFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filterExpression = string.Empty;

            List<ObjectParameter> queryFilterParameters = new List<ObjectParameter>();

            // The same rewrite runs in the counting method, so both methods interpret filter field
            // names identically.
            queryFilters = EntitySearch.ReplaceFieldToFilterDataKey(queryFilters, typeof(Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.TabelasPreco), true);

            // Writes the expression text into filterExpression and appends its named parameters to
            // queryFilterParameters.
            queryFilters.GetEntityQueryExpression(ref filterExpression, queryFilterParameters);

            if (filterExpression.IsNullOrEmpty())
            {
                // Where needs an expression string, so "true" lets every row through when no
                // filter was supplied.
                filterExpression = "true";
            }

            // The retail-store flag is applied after the caller's filters, so no filter can return
            // tables that lack ENVIA_LOJA_VAREJO, matching the view in the class summary.
            var query = ObjectContext.TABELAS_PRECO.Where(filterExpression, queryFilterParameters.ToArray()).OrderBy(entity => entity.CODIGO_TAB_PRECO).Where(entity => entity.ENVIA_LOJA_VAREJO);

            // The projection copies every column into TabelasPreco. Skip and Take are applied to
            // the ordered sequence, so paging follows CODIGO_TAB_PRECO.
            IQueryable<Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.TabelasPreco> result = query.Select(entity => new Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.TabelasPreco
            {
                AtacadoVarejo = entity.ATACADO_VAREJO,
                BloqAtualizacaoBase = entity.BLOQ_ATUALIZACAO_BASE,
                CodigoTabPreco = entity.CODIGO_TAB_PRECO,
                CondicaoPgto = entity.CONDICAO_PGTO,
                DataDesativacao = entity.DATA_DESATIVACAO,
                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                Empresa = entity.EMPRESA,
                EnviaAtacadoInternet = entity.ENVIA_ATACADO_INTERNET,
                EnviaLojaAtacado = entity.ENVIA_LOJA_ATACADO,
                EnviaLojaVarejo = entity.ENVIA_LOJA_VAREJO,
                EnviaRepresentante = entity.ENVIA_REPRESENTANTE,
                EnviaVarejoInternet = entity.ENVIA_VAREJO_INTERNET,
                Inativo = entity.INATIVO,
                LancamentoTabela = entity.LANCAMENTO_TABELA,
                Moeda = entity.MOEDA,
                Obs = entity.OBS,
                PorcentagemTabelaBase = entity.PORCENTAGEM_TABELA_BASE,
                Status = entity.STATUS,
                Tabela = entity.TABELA
            }).Skip(skip).Take(take);

            // The query is still deferred and runs against the database only when it is
            // enumerated.
            return result;
        }

        /// <summary>
        /// Counts rows under the same filters and flag, without ordering or paging. For example, a
        /// count of 45 with take 10 means five pages of GetPagedTabelasPreco.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [TabelasPrecoQueryCustomAuthorization()]
        [TabelasPrecoQueryCustomAuthorizationAuto()]
        public int GetTabelasPrecoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> queryFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filterExpression = string.Empty;

            List<ObjectParameter> queryFilterParameters = new List<ObjectParameter>();

            queryFilters = EntitySearch.ReplaceFieldToFilterDataKey(queryFilters, typeof(Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.TabelasPreco), true);

            queryFilters.GetEntityQueryExpression(ref filterExpression, queryFilterParameters);

            if (filterExpression.IsNullOrEmpty())
            {
                filterExpression = "true";
            }

            var query = ObjectContext.TABELAS_PRECO.Where(filterExpression, queryFilterParameters.ToArray()).Where(entity => entity.ENVIA_LOJA_VAREJO);

            // Projecting to a constant counts rows without materializing any columns.
            return query.Select(entity => 1).Count();
        }

        [TabelasPrecoFilialQueryCustomAuthorizationAuto()]
        [TabelasPrecoFilialQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<TabelasPrecoFilial> GetJsonPagedTabelasPrecoFilial(string serializedEntitySearch, int skip, int take)
        {
            // Forwards unchanged, so the filtering and paging rules are those of
            // GetPagedTabelasPrecoFilial. Only the attributes on this method differ.
            return GetPagedTabelasPrecoFilial(serializedEntitySearch, skip, take);
        }
    }
}
