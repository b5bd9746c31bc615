/*
 * Builds a query for order delivery records from two optional filter inputs: a serialized list of
 * search conditions and a JExpression string. Both are turned into Entity SQL text sharing one
 * parameter list, joined with "And", and applied to the delivery table. The rows are then limited
 * to the current group when group control is active and projected into LjvPedidoEntrega objects.
 * An authorization check runs first unless the service is already marked secure.
 */
using Beltaro.Data;
using SolsaDex.BM;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.LinqExtensions.Dynamic;

namespace SolsaDex.BV.LjvEtlPedido
{
    public partial class LjvEtlPedidoDomainService : DomainService, IDataServiceContext
    {
        [LjvPedidoEntregaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvPedidoEntrega> GetLjvPedidoEntregaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // When this method is not running as the service's current operation of the same name,
            // the authorization attribute is evaluated here directly, and a denial throws.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvPedidoEntregaByEntitySearch"))
            {
                AuthorizationResult result = new LjvPedidoEntregaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // Marks the service as secure so later calls on this instance skip the check.
                IsSecure = true;
            }

            // A null or empty string yields an empty list, which adds no conditions to the where
            // clause.
            List<EntitySearch> entitySearches = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFilters());
            entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvPedidoEntrega), true);
            // Writes the conditions into whereClause using the alias "it" and adds their values to
            // parameters, which the JExpression step below appends to.
            DbContextExtensions.GetEntityQueryExpression(entitySearches, ref whereClause, parameters, "", "it");

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Utiliza o EntityFilterHelper abaixo para fazer a interpretação do JExpression que substitui o EntitySearch e contempla os operadores não contempados nas EntitySearch.
                string jResult = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // For example, "it.A = @p0" plus a JExpression result of "it.B > @p1" becomes
                // "it.A = @p0 And it.B > @p1".
                if (!jResult.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jResult;
            }
            // With no filters at all, the predicate "true" matches every row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Não atualiza o Snapshot, pois como os relacionamentos são nomeados com underscore, estáva adcionando o relacionamento, fazendo o grid fazer uma pesquisa a mais no servidor. Com isso o foco saía do grid.
            IQueryable<LJV_PEDIDO_ENTREGA> retorno = DbContext.LJV_PEDIDO_ENTREGA.Where(whereClause, parameters.ToArray());

            // If HasGpeconControl is false, every filtered row passes. Otherwise only deliveries
            // whose parent order has the context's ID_GPECON are kept. The query is returned
            // without being run, so the caller can still add sorting or paging before it executes.
            IQueryable<LjvPedidoEntrega> r = from entity0 in retorno
                                             let entity0Al1 = entity0.LJV_PEDIDO
                                             where !this.HasGpeconControl || entity0Al1.ID_GPECON == this.DbContext.IdGpecon
                                             select new LjvPedidoEntrega { CodPedidoExterno = entity0.COD_PEDIDO_EXTERNO, DescontoFrete = entity0.DESCONTO_FRETE, IdEnderecoCobranca = entity0.ID_ENDERECO_COBRANCA, IdEnderecoEntrega = entity0.ID_ENDERECO_ENTREGA, IdFulfillment = entity0.ID_FULFILLMENT, IdLocation = entity0.ID_LOCATION, IdPedido = entity0Al1.ID_PEDIDO, IdPedidoEntrega = entity0.ID_PEDIDO_ENTREGA, IdSeqEntrega = entity0.ID_SEQ_ENTREGA, LxTipoEntrega = entity0.LX_TIPO_ENTREGA, MensagemCartao = entity0.MENSAGEM_CARTAO, ObsEntrega = entity0.OBS_ENTREGA, OpcaoEntrega = entity0.OPCAO_ENTREGA, PeriodoEntrega = entity0.PERIODO_ENTREGA, Peso = entity0.PESO, ValorFrete = entity0.VALOR_FRETE, ValorSeguro = entity0.VALOR_SEGURO, Volume = entity0.VOLUME };
            return r;
        }
    }
}
