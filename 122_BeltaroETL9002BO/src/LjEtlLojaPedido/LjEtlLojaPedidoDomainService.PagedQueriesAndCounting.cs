/*
 * Serves paged queries and row counts over store-order tables of the POS9502 entity context. Every
 * method accepts a serialized list of EntitySearch filters, treats a null or empty string as an
 * empty list, and maps field names to data keys for the target DTO type with
 * ReplaceFieldToFilterDataKey. The paged queries give GetPaged the list as sent, the mapped list,
 * skip, take and a projection from table row to DTO. The counting methods turn the mapped list
 * into an Entity SQL predicate plus ObjectParameters and count the matching rows in the database.
 */
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.Data.Common;
using System.Data.Objects;
using System.Transactions;
using System.Data.Objects.DataClasses;
using System.Linq.Expressions;


namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
	public partial class LjEtlLojaPedidoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
	{

        #region DomainService

        /// <summary>
        /// Deserializes the search string separately for each of GetPaged's two list arguments: the
        /// list as sent, and the list after its fields are mapped for LojaPedidoDevolucao.
        /// </summary>
        [LojaPedidoDevolucaoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoDevolucao> GetPagedLojaPedidoDevolucao(string serializedEntitySearch, int skip, int take)
        {
            // Only the six listed columns are copied into each LojaPedidoDevolucao, so any other
            // DTO property keeps its default value.
            return this.ObjectContext.LOJA_PEDIDO_DEVOLUCAO
            .GetPaged<LOJA_PEDIDO_DEVOLUCAO>(
            serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch),
            Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch), typeof(LojaPedidoDevolucao), true), 
            skip, take, (dbModel) => new LojaPedidoDevolucao()
                    {
                        CodigoFilialOrigem = dbModel.CODIGO_FILIAL_ORIGEM, 
                        DataVenda = dbModel.DATA_VENDA, 
                        NfNumero = dbModel.NF_NUMERO, 
                        Pedido = dbModel.PEDIDO, 
                        SerieNf = dbModel.SERIE_NF, 
                        Ticket = dbModel.TICKET
                    });
        }

        /// <summary>
        /// Passes the same arguments to GetPagedLojaPedidoEntrega and returns its query unchanged.
        /// The only difference is HasSideEffects = false, which lets RIA Services serve this query
        /// over HTTP GET. With true, the framework requires POST.
        /// </summary>
        [LojaPedidoEntregaQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaPedidoEntrega> GetJsonPagedLojaPedidoEntrega(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedLojaPedidoEntrega(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Follows the same steps as GetPagedLojaPedidoDevolucao, but maps filter fields against
        /// LojaPedidoEntrega.
        /// </summary>
        [LojaPedidoEntregaQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoEntrega> GetPagedLojaPedidoEntrega(string serializedEntitySearch, int skip, int take)
        {
            // Ten columns are copied into each LojaPedidoEntrega. Paging with skip and take is
            // left to GetPaged.
            return this.ObjectContext.LOJA_PEDIDO_ENTREGA
            .GetPaged<LOJA_PEDIDO_ENTREGA>(
            serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch),
            Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch), typeof(LojaPedidoEntrega), true), 
            skip, take, (dbModel) => new LojaPedidoEntrega()
                    {
                        CodigoFilialOrigem = dbModel.CODIGO_FILIAL_ORIGEM, 
                        DadosConsulta = dbModel.DADOS_CONSULTA, 
                        DadosReserva = dbModel.DADOS_RESERVA, 
                        Frete = dbModel.FRETE, 
                        IdPedidoOrigem = dbModel.ID_PEDIDO_ORIGEM, 
                        ItemEndereco = dbModel.ITEM_ENDERECO, 
                        OpcaoEntrega = dbModel.OPCAO_ENTREGA, 
                        Pedido = dbModel.PEDIDO, 
                        SeqEntrega = dbModel.SEQ_ENTREGA, 
                        ValorTotal = dbModel.VALOR_TOTAL
                    });
        }


        //Domain Services - Count
        [Invoke(HasSideEffects = true)]
        public int GetLojaPedidoCounting(string serializedEntitySearch)
        {
            // A null or empty string gives an empty list, which means no conditions at all.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Builds the Entity SQL predicate text into filter and adds one ObjectParameter per
            // value to parameters. The alias "it" is the name ObjectQuery.Where uses for the
            // current row.
            ObjectContextExtensions.GetEntityQueryExpression(Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaPedido), true), ref filter, parameters, "", "it", 0);
            // Where needs a non-empty predicate, so no conditions becomes "true". For example, an
            // empty search string counts every LOJA_PEDIDO row.
            if (filter.IsNullOrEmpty())
                filter = "true";

            // The last Select turns each matching row into the constant 1, and Count is then run
            // as a database query. The result is the number of LOJA_PEDIDO rows that pass the
            // filter.
            return this.ObjectContext.LOJA_PEDIDO
            .Where(filter, parameters.ToArray())
            .Select(entity => new { entity = entity, entityAl1 = entity.CLIENTES_VAREJO })
            .Select(item => 1)
            .Count();
        }
            
        /// <summary>
        /// Counts LOJA_PEDIDO_VENDEDOR rows in the same way, with filter fields mapped against
        /// LojaPedidoVendedor.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetLojaPedidoVendedorCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The ObjectParameters gathered here must be passed along with filter, because the
            // predicate refers to them by name.
            ObjectContextExtensions.GetEntityQueryExpression(Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaPedidoVendedor), true), ref filter, parameters, "", "it", 0);
            if (filter.IsNullOrEmpty())
                filter = "true";

            // Selecting 1 before Count means no entity is loaded; only the number of matching rows
            // comes back.
            return this.ObjectContext.LOJA_PEDIDO_VENDEDOR
            .Where(filter, parameters.ToArray())
            .Select(entity => 1)
            .Count();
        }
            
        /// <summary>
        /// Counts LOJA_PEDIDO_PRODUTO rows, with fields mapped against LojaPedidoProduto.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetLojaPedidoProdutoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaPedidoProduto), true), ref filter, parameters, "", "it", 0);
            // Same fallback as the other counts: without conditions the predicate "true" matches
            // every row.
            if (filter.IsNullOrEmpty())
                filter = "true";

            // The count runs once, when Count is called, and is not kept between calls.
            return this.ObjectContext.LOJA_PEDIDO_PRODUTO
            .Where(filter, parameters.ToArray())
            .Select(entity => 1)
            .Count();
        }
            
        /// <summary>
        /// Counts LOJA_PEDIDO_VENDA rows, with fields mapped against LojaPedidoVenda.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetLojaPedidoVendaCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // A list left empty after mapping leaves filter empty, which the next step replaces
            // with "true".
            ObjectContextExtensions.GetEntityQueryExpression(Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaPedidoVenda), true), ref filter, parameters, "", "it", 0);
            if (filter.IsNullOrEmpty())
                filter = "true";

            return this.ObjectContext.LOJA_PEDIDO_VENDA
            .Where(filter, parameters.ToArray())
            .Select(entity => 1)
            .Count();
        }
            
        /// <summary>
        /// Counts LOJA_PEDIDO_PGTO rows, with fields mapped against LojaPedidoPgto.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetLojaPedidoPgtoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The empty prefix and starting index 0 are passed exactly as in the other counting
            // methods.
            ObjectContextExtensions.GetEntityQueryExpression(Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaPedidoPgto), true), ref filter, parameters, "", "it", 0);
            if (filter.IsNullOrEmpty())
                filter = "true";

            // Returns the number of LOJA_PEDIDO_PGTO rows matching the filter, or all of them when
            // no conditions were sent.
            return this.ObjectContext.LOJA_PEDIDO_PGTO
            .Where(filter, parameters.ToArray())
            .Select(entity => 1)
            .Count();
        }
            

        #endregion DomainService

	}
}
