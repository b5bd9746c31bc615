/*
 * Builds filtered, projected queries over the delivery and promotion rows of orders. Each method
 * turns a serialized filter list into an Entity SQL predicate with parameters, appends any
 * predicate converted from the optional expression string, applies it to the matching table, and
 * maps each row to its DTO. The query then goes through a business-filter hook before it is
 * returned, still unexecuted.
 */
namespace Beltaro.AppPedido.BV.Pedido
{
    using System.Linq;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;

    using Beltaro.MobHelper;
    using Beltaro.MobService;
    using Beltaro.MobService.Service;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POSConector.BM;
    using Beltaro.LinqExtensions.Dynamic;
    
    public partial class PedidoDomainService : DomainService, IDataServiceContext
    {

        [Ignore()]
        public IQueryable<PosPedidoEntrega> GetPosPedidoEntregaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty input becomes an empty filter list, so the method goes on to filter
            // nothing rather than failing on deserialization.
            List<EntitySearch> oEntitySearch = ((serializedEntitySearch.IsNullOrEmpty()) ? (new List<EntitySearch>()) : (SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch)));

            string entitySql = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(oEntitySearch, GetExcludedFilters());
            // The filters are mapped to the columns of PosPedidoEntrega before the predicate is
            // built; the hook at the end still gets the unmapped list.
            List<EntitySearch> oAvailableFilters = EntitySearch.ReplaceFieldToFilterDataKey(oEntitySearch, typeof(PosPedidoEntrega), true);
            
            // This writes the predicate into entitySql and adds its parameters to
            // objectParameters. The converter below adds to the same list, so both parts of the
            // string bind to one array.
            DbContextExtensions.GetEntityQueryExpression(oAvailableFilters, ref entitySql, objectParameters, "");
            
            IQueryable<PosPedidoEntrega> iqueryable;
            
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var convertedString = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, objectParameters);
                // The two predicates are joined with And only when both are non-empty. A from the
                // filters and B from the expression give "A And B"; if only B is present, the
                // result is just B.
                if (!convertedString.IsNullOrEmpty()) entitySql += (!entitySql.IsNullOrEmpty() ? " And " : "") + convertedString;
            }
            
            // With no filters and no expression, the predicate "true" lets Where match every row
            // instead of getting an empty string.
            if (entitySql.IsNullOrEmpty()) entitySql = "true";

            // Where and Select only compose the query; nothing runs until the caller enumerates
            // it.
            iqueryable = DbContext.POS_PEDIDO_ENTREGA.Where(entitySql, objectParameters.ToArray()).Select(entity0 => new PosPedidoEntrega { CodLoja = entity0.COD_LOJA, DadosConsulta = entity0.DADOS_CONSULTA, DadosReserva = entity0.DADOS_RESERVA, Frete = entity0.FRETE, IdChavePedido = entity0.ID_CHAVE_PEDIDO, IdChavePedidoEntrega = entity0.ID_CHAVE_PEDIDO_ENTREGA, IdFulfillment = entity0.ID_FULFILLMENT, IdPedido = entity0.ID_PEDIDO, IdPedidoEntrega = entity0.ID_PEDIDO_ENTREGA, IdPedidoOrigem = entity0.ID_PEDIDO_ORIGEM, ItemEndereco = entity0.ITEM_ENDERECO, OpcaoEntrega = entity0.OPCAO_ENTREGA, Pedido = entity0.PEDIDO, SeqEntrega = entity0.SEQ_ENTREGA, ValorTotal = entity0.VALOR_TOTAL });

            // The hook takes the query by ref, so it can replace the query as well as narrow it.
            SetPosPedidoEntregaBusinessFilter(ref iqueryable, oEntitySearch);
            return iqueryable;
        }

        
        [Ignore()]
        public IQueryable<PosPedidoVendaPromocao> GetPosPedidoVendaPromocaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Follows the same steps as the delivery search, here on the promotion table and type.
            List<EntitySearch> oEntitySearch = ((serializedEntitySearch.IsNullOrEmpty()) ? (new List<EntitySearch>()) : (SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch)));

            string entitySql = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(oEntitySearch, GetExcludedFilters());
            List<EntitySearch> oAvailableFilters = EntitySearch.ReplaceFieldToFilterDataKey(oEntitySearch, typeof(PosPedidoVendaPromocao), true);
            
            DbContextExtensions.GetEntityQueryExpression(oAvailableFilters, ref entitySql, objectParameters, "");
            
            IQueryable<PosPedidoVendaPromocao> iqueryable;
            
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var convertedString = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, objectParameters);
                // The same And joining applies here, over parameters shared with the filter
                // predicate.
                if (!convertedString.IsNullOrEmpty()) entitySql += (!entitySql.IsNullOrEmpty() ? " And " : "") + convertedString;
            }
            
            if (entitySql.IsNullOrEmpty()) entitySql = "true";

            // VERSAO_MAPA is cast to int inside the projection, so the DTO gets an int whatever
            // type the column has.
            iqueryable = DbContext.POS_PEDIDO_VENDA_PROMOCAO.Where(entitySql, objectParameters.ToArray()).Select(entity0 => new PosPedidoVendaPromocao { BaseCalculo = entity0.BASE_CALCULO, Campanha = entity0.CAMPANHA, CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM, DescPromocao = entity0.DESC_PROMOCAO, IdBeneficio = entity0.ID_BENEFICIO, IdChavePedido = entity0.ID_CHAVE_PEDIDO, IdChavePedidoVendaPromocao = entity0.ID_CHAVE_PEDIDO_VENDA_PROMOCAO, IdPedido = entity0.ID_PEDIDO, IdPedidoAcaoPromocao = entity0.ID_PEDIDO_ACAO_PROMOCAO, IdPromocao = entity0.ID_PROMOCAO, IdSku = entity0.ID_SKU, Item = entity0.ITEM, Pedido = entity0.PEDIDO, PrecoUnitario = entity0.PRECO_UNITARIO, Qtde = entity0.QTDE, ValorDesconto = entity0.VALOR_DESCONTO, VersaoMapa = ((int)(entity0.VERSAO_MAPA)), TipoMotor = entity0.TIPO_MOTOR, NsuTransacao = entity0.NSU_TRANSACAO });

            // The unmapped filter list goes to the hook, as in the delivery search.
            SetPosPedidoVendaPromocaoBusinessFilter(ref iqueryable, oEntitySearch);
            return iqueryable;
        }
        
        
    }
    
}
