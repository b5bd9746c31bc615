/*
 * Builds an unexecuted promotion query from a search request without loading associated
 * collections. The serialized search list is deserialized, adjusted for excluded filters, mapped
 * to data keys, and turned into an Entity SQL predicate with parameters. An optional second
 * expression string is ANDed onto it. Matching PRM_PROMOCAO rows are projected with their group's
 * id and description, and SetPrmPromocaoBusinessFilter may still change the query before it is
 * returned.
 */
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.UXPromocao.BM;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.LinqExtensions.Dynamic;
namespace Beltaro.OmniPOS.Promocao.Promotion
{
    public partial class PromotionDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The RIA Services Ignore attribute keeps this method from being exposed as a domain
        /// operation to clients.
        /// </summary>
        [Ignore()]
        public IQueryable<PrmPromocao> GetPrmPromocaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string yields an empty list, which means no search filters.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityFilterExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The return value is not used, so any effect lands on the list passed in, before
            // field mapping runs.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var lstEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrmPromocao), true);
            // Uses the alias "it" and fills both the predicate string and the parameter list.
            DbContextExtensions.GetEntityQueryExpression(lstEntitySearch, ref entityFilterExpression, parameters, string.Empty, "it");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Adds its parameters to the same list, so both parts of the predicate bind in one
                // Where call.
                string jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jExpression.IsNullOrEmpty())
                    entityFilterExpression += (entityFilterExpression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            // When there are no filters at all, the predicate "true" matches every row.
            entityFilterExpression = entityFilterExpression.IsNullOrEmpty() ? "true" : entityFilterExpression;
            // The query is deferred, and nothing reaches the database until the caller enumerates
            // it.
            var query = from entity0 in DbContext.PRM_PROMOCAO.Where(entityFilterExpression, parameters.ToArray())
                        select new
                        {
                            entity0,
                            entity0Al1 = entity0.PRM_PROMOCAO_GRUPO
                        } into row
                        select new PrmPromocao
                    {
                        // The group fields come through the navigation property. The discount,
                        // score and text fields are not read from the table and are set to zero or
                        // empty.
                        DataAtivar = row.entity0.DATA_ATIVAR,
                        DataCadastramento = row.entity0.DATA_CADASTRAMENTO,
                        DataDesativar = row.entity0.DATA_DESATIVAR,
                        DescPromocao = row.entity0.DESC_PROMOCAO,
                        DescPromocaoGrupo = row.entity0Al1.DESC_PROMOCAO_GRUPO,
                        IdBandeiraRede = row.entity0.ID_BANDEIRA_REDE,
                        IdPromocao = row.entity0.ID_PROMOCAO,
                        IdPromocaoGrupo = row.entity0Al1.ID_PROMOCAO_GRUPO,
                        IndicaCompulsoria = row.entity0.INDICA_COMPULSORIA,
                        IndicaExclusiva = row.entity0.INDICA_EXCLUSIVA,
                        IndicaInativo = row.entity0.INDICA_INATIVO,
                        IndicaPromocaoPorCliente = row.entity0.INDICA_PROMOCAO_POR_CLIENTE,
                        LxFiltroTipoLoja = row.entity0.LX_FILTRO_TIPO_LOJA,
                        LxFiltroTipoOperacao = row.entity0.LX_FILTRO_TIPO_OPERACAO,
                        LxFiltroTipoPgto = row.entity0.LX_FILTRO_TIPO_PGTO,
                        LxPrioridadePromocao = row.entity0.LX_PRIORIDADE_PROMOCAO,
                        LxStatus = row.entity0.LX_STATUS,
                        QtdeLimiteAtendimento = row.entity0.QTDE_LIMITE_ATENDIMENTO,
                        Url = row.entity0.URL,
                        PorcentagemDesconto = 0,
                        ValorDesconto = 0,
                        ValorDescontoEfetivo = 0,
                        ValorPontuacaoComissao = 0,
                        FatorPontuacaoComissao = 0,
                        TextoComprovante = "",
                        ValorMinimo = 0,
                        Mensagem = "",
                        TextoComprovanteEfetivo = "",
                        IndicaCupomValido = false,
                        FatorPontuacaoEfetivo = 0,
                        ValorPontuacaoEfetivo = 0
                    };
            // Passed by ref so the method can replace the query. It gets the original search list,
            // not the mapped one.
            SetPrmPromocaoBusinessFilter(ref query, entitySearch);
            return query;
        }
    }
}
