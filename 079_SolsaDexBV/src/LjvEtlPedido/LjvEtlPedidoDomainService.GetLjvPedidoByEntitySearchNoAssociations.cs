/*
 * Builds a filtered query of LjvPedido records from serialized EntitySearch filters and an
 * optional extra filter expression. An authorization check may run first. The filters are then
 * turned into one where-clause string plus a shared parameter list. That string is applied to
 * LJV_PEDIDO together with fixed origin and status conditions and an optional Gpecon restriction.
 * Each row is projected into a new LjvPedido from its scalar columns only, and the query is
 * returned unexecuted.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.BM;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace SolsaDex.BV.LjvEtlPedido
{
    ///<summary>
    /// Esta classe faz referência ao <see cref="DomainService"/> gerado manualmente.
    /// Você pode excluir este mecanismo de criação de <see cref="DomainService"/> ao 
    /// regerar as camadas do projeto pelo ADF.
    /// </summary>
    public partial class LjvEtlPedidoDomainService : DomainService, IDataServiceContext
    {

        #region EntityQuery

        /// <summary>
        /// Retornar todos os registros seguindo um filtro EntitySearch.
        /// </summary>
        /// <param name="serialized">Coleção de EntitySearch serializado.</param>
        /// <returns>IQueryable de LjvPedido</returns>
        [LjvPedidoQueryCustomAuthorizationAuto]
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<LjvPedido> GetLjvPedidoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            #region Authorization

            // The check runs only when this instance is not yet marked secure and either there is
            // no authorization context or the current operation is not this method under its own
            // name.
            if (    !IsSecure
                 && (base.AuthorizationContext == null
                     || !(null != base.ServiceContext
                          && base.ServiceContext.Operation != null
                          && base.ServiceContext.Operation.Name == "GetLjvPedidoByEntitySearchNoAssociations")))
            {
                var result = new LjvPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // Marking the instance secure makes later calls on the same service instance skip
                // this check.
                IsSecure = true;
            }

            #endregion

            // A null or empty string gives an empty filter list, so the later steps still run and
            // the query falls back to the unconditional clause.
            List<EntitySearch> search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereClause = string.Empty;
            // This one list collects parameters from both the EntitySearch step and the extra
            // expression step.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Incorporando FilterProfile nos filtros EntitySearch
            EntitySearch.AdjustExcludedFilters(search, GetExcludedFilters());
            // The excluded filters are applied to the list before this step, so the adjusted list
            // is what gets mapped against LjvPedido.
            List<EntitySearch> updatedSearch = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LjvPedido), true);

            // The clause is written back through ref and its parameters are added to the shared
            // list, so the extra expression step must run after this one.
            DbContextExtensions.GetEntityQueryExpression(updatedSearch, ref whereClause, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Any parameters the translated expression needs go into the same list, so they
                // are passed along with the earlier ones.
                var JExpressionWhereClause = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // Joins the two clauses with " And " only if an earlier clause exists. For
                // example, "A" plus "B" gives "A And B", while an empty clause plus "B" gives just
                // "B".
                if (!JExpressionWhereClause.IsNullOrEmpty())
                    whereClause = string.Concat(whereClause, whereClause.IsNullOrEmpty() ? "" : " And ", JExpressionWhereClause);
            }

            // With no filters at all, "true" keeps the string Where valid and matches every row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The fixed origin/status conditions always apply. The Gpecon match applies only when
            // HasGpeconControl is set.
            return DbContext.LJV_PEDIDO
                            .Where(whereClause, parameters.ToArray())
                            .Where(p => (p.LX_PEDIDO_ORIGEM == 5 || p.LX_PEDIDO_ORIGEM == 4) && (p.LX_STATUS_PEDIDO == 4 || p.LX_STATUS_PEDIDO == 5))
                            .Where(p => !this.HasGpeconControl || p.ID_GPECON == this.DbContext.IdGpecon)
                            .Select(p => new LjvPedido
                                            {
                                                ChannelId = p.CHANNEL_ID,
                                                CnpjIntermediador = p.CNPJ_INTERMEDIADOR,
                                                CodLoja = p.COD_LOJA,
                                                CpfCnpj = p.CPF_CNPJ,
                                                DataPedido = p.DATA_PEDIDO,
                                                DocCliente = p.DOC_CLIENTE,
                                                IdCrmPfj = p.ID_CRM_PFJ,
                                                IdFilialPfj = p.ID_FILIAL_PFJ,
                                                IdGpecon = p.ID_GPECON,
                                                IdLoja = p.ID_LOJA,
                                                IdMotivoCancelamento = p.ID_MOTIVO_CANCELAMENTO,
                                                IdMotivoDesconto = p.ID_MOTIVO_DESCONTO,
                                                IdPedido = p.ID_PEDIDO,
                                                LxPedidoOrigem = p.LX_PEDIDO_ORIGEM,
                                                LxStatusPedido = p.LX_STATUS_PEDIDO,
                                                LxTipoEntrega = p.LX_TIPO_ENTREGA,
                                                LxTipoPedido = p.LX_TIPO_PEDIDO,
                                                NomeClienteVarejo = p.NOME_CLIENTE_VAREJO,
                                                NumeroPedido = p.NUMERO_PEDIDO,
                                                QtdeEntregarTotal = p.QTDE_ENTREGAR_TOTAL,
                                                QtdeLiquidaTotal = p.QTDE_LIQUIDA_TOTAL,
                                                ValorDesconto = p.VALOR_DESCONTO,
                                                ValorTotalBruto = p.VALOR_TOTAL_BRUTO,
                                                ValorTotalLiquido = p.VALOR_TOTAL_LIQUIDO,
                                            });
        }
        #endregion EntityQuery
    }
}
