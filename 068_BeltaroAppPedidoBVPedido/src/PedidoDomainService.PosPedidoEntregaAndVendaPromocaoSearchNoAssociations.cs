/*
 * Builds filtered, projected queries over two order-related tables for the domain service. Each
 * method deserializes a list of search criteria, adjusts it with GetExcludedFilters, maps its
 * fields to data keys and turns it into an Entity SQL predicate with parameters. An optional
 * second expression, jEntitySearch, is translated and joined to that predicate with And. The
 * predicate runs against the DbContext set, and each row is copied into a flat object. A per-type
 * business filter is then applied to the resulting IQueryable. Both methods follow the same order
 * of steps.
 */
using System.Linq;
using Beltaro.POSConector.BM;
using Beltaro.AppPedido.BV.Pedido;
using Beltaro.MobHelper;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Entity;
using System.Data;
using System.Data.Entity.Core.Objects;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppPedido.BV.Pedido
{
    public partial class PedidoDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// Returns POS_PEDIDO_ENTREGA rows that match the criteria, as PosPedidoEntrega objects
        /// filled only from column values.
        /// </summary>
        [Ignore]
        public IQueryable<PosPedidoEntrega> GetPosPedidoEntregaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty serialized string gives an empty criteria list, so this source adds
            // no condition.
            List<EntitySearch> mEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string mEntitySql = string.Empty;
            List<ObjectParameter> mParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(mEntitySearch, GetExcludedFilters());
            List<EntitySearch> mEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(mEntitySearch, typeof(PosPedidoEntrega), true);
            // Writes the predicate into mEntitySql by ref and adds its values to mParameters, with
            // "it" as the row alias in the generated text.
            DbContextExtensions.GetEntityQueryExpression(mEntitySearchList, ref mEntitySql, mParameters, "", "it");
            IQueryable<PosPedidoEntrega> mResult;
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The same mParameters list is passed in, so parameters from both filter sources
                // end up in the single array given to Where.
                var mjEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, mParameters);
                // With "a = @p0" already built and "b = @p1" translated, the result is "a = @p0
                // And b = @p1". If the first part is empty, only the second is used.
                if (!mjEntitySql.IsNullOrEmpty())
                    mEntitySql = $"{mEntitySql}{(mEntitySql.IsNullOrEmpty() ? "" : " And ")}{mjEntitySql}";
            }
            // When neither source yields a condition, the literal "true" makes every row match.
            if (mEntitySql.IsNullOrEmpty())
                mEntitySql = "true";
            // The projection copies column values into new objects, so the result carries no
            // loaded related entities.
            mResult = DbContext.POS_PEDIDO_ENTREGA.Where(mEntitySql, mParameters.ToArray()).Select(entity => new PosPedidoEntrega() {
                    CodLoja = entity.COD_LOJA,
                    DadosConsulta = entity.DADOS_CONSULTA,
                    DadosReserva = entity.DADOS_RESERVA,
                    Frete = entity.FRETE,
                    IdChavePedido = entity.ID_CHAVE_PEDIDO,
                    IdChavePedidoEntrega = entity.ID_CHAVE_PEDIDO_ENTREGA,
                    IdFulfillment = entity.ID_FULFILLMENT,
                    IdPedido = entity.ID_PEDIDO,
                    IdPedidoEntrega = entity.ID_PEDIDO_ENTREGA,
                    IdPedidoOrigem = entity.ID_PEDIDO_ORIGEM,
                    ItemEndereco = entity.ITEM_ENDERECO,
                    OpcaoEntrega = entity.OPCAO_ENTREGA,
                    Pedido = entity.PEDIDO,
                    SeqEntrega = entity.SEQ_ENTREGA,
                    ValorTotal = entity.VALOR_TOTAL});
            // Receives the original criteria list, not the key-replaced copy, and may replace
            // mResult through the ref parameter.
            SetPosPedidoEntregaBusinessFilter(ref mResult, mEntitySearch);
            return mResult;
        }
        /// <summary>
        /// Same pipeline as the method above, applied to POS_PEDIDO_VENDA_PROMOCAO and projected to
        /// PosPedidoVendaPromocao.
        /// </summary>
        [Ignore]
        public IQueryable<PosPedidoVendaPromocao> GetPosPedidoVendaPromocaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> mEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string mEntitySql = string.Empty;
            List<ObjectParameter> mParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(mEntitySearch, GetExcludedFilters());
            List<EntitySearch> mEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(mEntitySearch, typeof(PosPedidoVendaPromocao), true);
            DbContextExtensions.GetEntityQueryExpression(mEntitySearchList, ref mEntitySql, mParameters, "", "it");
            IQueryable<PosPedidoVendaPromocao> mResult;
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var mjEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, mParameters);
                if (!mjEntitySql.IsNullOrEmpty())
                    mEntitySql = $"{mEntitySql}{(mEntitySql.IsNullOrEmpty() ? "" : " And ")}{mjEntitySql}";
            }
            if (mEntitySql.IsNullOrEmpty())
                mEntitySql = "true";
            mResult = DbContext.POS_PEDIDO_VENDA_PROMOCAO.Where(mEntitySql, mParameters.ToArray()).Select(entity => new PosPedidoVendaPromocao() {
                    BaseCalculo = entity.BASE_CALCULO,
                    Campanha = entity.CAMPANHA,
                    CodigoFilialOrigem = entity.CODIGO_FILIAL_ORIGEM,
                    DescPromocao = entity.DESC_PROMOCAO,
                    IdBeneficio = entity.ID_BENEFICIO,
                    IdChavePedido = entity.ID_CHAVE_PEDIDO,
                    IdChavePedidoVendaPromocao = entity.ID_CHAVE_PEDIDO_VENDA_PROMOCAO,
                    IdPedido = entity.ID_PEDIDO,
                    IdPedidoAcaoPromocao = entity.ID_PEDIDO_ACAO_PROMOCAO,
                    IdPromocao = entity.ID_PROMOCAO,
                    IdSku = entity.ID_SKU,
                    Item = entity.ITEM,
                    Pedido = entity.PEDIDO,
                    PrecoUnitario = entity.PRECO_UNITARIO,
                    Qtde = entity.QTDE,
                    ValorDesconto = entity.VALOR_DESCONTO,
                    VersaoMapa = (int)entity.VERSAO_MAPA,
                    TipoMotor = entity.TIPO_MOTOR,
                    NsuTransacao = entity.NSU_TRANSACAO});
            // Runs last, after the projection, so the business filter works on
            // PosPedidoVendaPromocao objects rather than raw rows.
            SetPosPedidoVendaPromocaoBusinessFilter(ref mResult, mEntitySearch);
            return mResult;
        }
    }
}
