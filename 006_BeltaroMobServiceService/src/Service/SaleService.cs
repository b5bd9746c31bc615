/*
 * Provides sale, order, item and payment queries, plus updates to an order's additional JSON data,
 * on top of ISaleRepository. The query methods copy the repository result into a List and log any
 * failure with a message for that query. They then rethrow it, so callers still see the exception.
 * The additional-data methods call the repository without that logging.
 */
using Beltaro.MobHelper.Extensions;
using Beltaro.MobService.Model;
using Beltaro.MobService.Repository;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MobService.Service.Service
{
    /// <summary>
    /// Serviço de Vendas
    /// </summary>
    public class SaleService : ISaleService
    {
        /// <summary>
        /// Log do Serviço de Vendas
        /// </summary>
        public static ILog Log = LogManager.GetLogger(typeof(SaleService));

        /// <summary>
        /// The constructor sets this to the concrete SaleRepository; the public setter lets another
        /// ISaleRepository be assigned afterwards.
        /// </summary>
        public ISaleRepository SaleRepository { get; set; }

        public SaleService()
        {
            SaleRepository = new Repository.Repository.SaleRepository();
        }

        public List<SearchSale> GetSales(string codigoFilial)
        {
            List<SearchSale> result = new List<SearchSale>();
            try
            {
                // ToList enumerates the result inside the try, so errors raised during enumeration
                // are logged here as well.
                result = SaleRepository.GetSales(codigoFilial).ToList();
                return result;
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao pesquisar as Vendas.", ex);
                throw;
            }
        }

        public List<SearchSaleItem> GetSaleItems(string codigoFilial, string ticket, DateTime dataVenda)
        {
            List<SearchSaleItem> result = new List<SearchSaleItem>();
            try
            {
                result = SaleRepository.GetSaleItems(codigoFilial, ticket, dataVenda).ToList();
                return result;
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao pesquisar os itens da Venda.", ex);
                throw;
            }
        }

        public List<SearchSalePayment> GetSalePayments(string codigoFilial, string terminal, string lancamentoCaixa)
        {
            List<SearchSalePayment> result = new List<SearchSalePayment>();
            try
            {
                result = SaleRepository.GetSalePayments(codigoFilial, terminal, lancamentoCaixa).ToList();
                return result;
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao pesquisar os pagamentos da Venda.", ex);
                throw;
            }
        }

        public SearchSale GetSale(string codigoFilial, int pedido)
        {
            // The initial instance is replaced by whatever the repository returns, null included.
            SearchSale result = new SearchSale();
            try
            {
                result = SaleRepository.GetSale(codigoFilial, pedido);
                return result;
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao pesquisar a venda especifica.", ex);
                throw;
            }
        }

        public string GetAdditionalDataRequest(string pedido, string codigoFilial)
        {
            return SaleRepository.GetAdditionalDataRequest(pedido, codigoFilial);
        }

        /// <summary>
        /// Merges four fields from the incoming JSON into the order's stored JSON and writes the
        /// result back. lojaid is renamed to loja_id and bonusId to bonus_id, while customer_id and
        /// celular keep their names. Both strings must hold JSON objects, or JObject.Parse throws.
        /// </summary>
        public void UpdateAdditionalOrderData(string pedido, string dadosAcionais, string codigoFilial)
        {
            string dadosAcionaisPedido = GetAdditionalDataRequest(pedido, codigoFilial);
            JObject newAdditionalData = JObject.Parse(dadosAcionaisPedido);
            JObject dadosAcionaisJson = JObject.Parse(dadosAcionais);
            
            // JObject.Add throws ArgumentException when the stored object already has that
            // property, so the update fails if these keys were written before.
            newAdditionalData.Add("loja_id", dadosAcionaisJson.Value<string>("lojaid"));
            newAdditionalData.Add("customer_id", dadosAcionaisJson.Value<string>("customer_id"));
            newAdditionalData.Add("bonus_id", dadosAcionaisJson.Value<int>("bonusId"));
            newAdditionalData.Add("celular", dadosAcionaisJson.Value<string>("celular"));
            
            SaleRepository.UpdateAdditionalOrderData(pedido, newAdditionalData.ToString(), codigoFilial);
        }

        public List<SearchOrder> GetOrders(string codigoFilial)
        {
            List<SearchOrder> result = new List<SearchOrder>();
            try
            {
                result = SaleRepository.GetOrders(codigoFilial).ToList();
                return result;
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao pesquisar as Vendas.", ex);
                throw;
            }
        }

    }
}
