/*
 * Builds filtered queries for card administrators and open orders from a serialized list of search
 * criteria. Each method deserializes the criteria, or uses an empty list when none are given,
 * removes the filters this service excludes, maps fields onto data keys for the target type, and
 * renders one filter string plus a shared parameter list. An empty filter becomes "true", so every
 * row matches. The card administrator query applies the filter directly to the database set and
 * projects each row into PosAdmCartao. The open order queries hand the filter to
 * PedidoAberto.GetBusinessView.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.MobService.Service;
using Beltaro.POSConector.BM;
using Beltaro.LinqExtensions.Dynamic;
namespace Beltaro.AppPedido.BV.Pedido {
    public partial class PedidoDomainService : DomainService, IDataServiceContext {
        
        /// <summary>
        /// The Ignore attribute keeps this method from being exposed as a domain service operation.
        /// </summary>
        [Ignore]
        public System.Linq.IQueryable<PosAdmCartao> GetPosAdmCartaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            List<Beltaro.Tools.EntitySearch> searches;
            // A null or empty string yields no criteria rather than a deserialization attempt.
            if (serializedEntitySearch.IsNullOrEmpty()) {
                searches = new List<Beltaro.Tools.EntitySearch>();
            }
            else {
                searches = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            string eql = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Excluded filters are adjusted before the data-key mapping, so the mapping only sees
            // criteria that survive.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(searches, this.GetExcludedFilters());
            List<Beltaro.Tools.EntitySearch> searchesReplacedDataKeys = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(PosAdmCartao), true);
            // Writes the rendered filter into eql and appends its values to parameters.
            searchesReplacedDataKeys.GetEntityQueryExpression(ref eql, parameters);
            if ((! jEntitySearch.IsNullOrEmpty())) {
                // Receives the same parameters list, so its parameters sit alongside those from
                // the criteria in one list.
                string jExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if ((! jExpression.IsNullOrEmpty())) {
                    // Joins both parts with " And ": "A" plus "B" gives "A And B", and an empty
                    // eql gives just "B".
                    eql = string.Concat(eql, (eql.IsNullOrEmpty() ? "" : " And "), jExpression);
                }
            }
            if (eql.IsNullOrEmpty()) {
                eql = "true";
            }
            // The parameters array is taken only after both renderers have run, so it holds every
            // parameter the combined string uses. Each row is copied field by field into a new
            // PosAdmCartao.
            var query = this.DbContext.POS_ADM_CARTAO.Where(eql, parameters.ToArray()).Select((entity0) => new PosAdmCartao {
                    CartaoPreParcelas = entity0.CARTAO_PRE_PARCELAS, 
                    CodAdmCartao = entity0.COD_ADM_CARTAO, 
                    CodAdmLinxpay = entity0.COD_ADM_LINXPAY, 
                    CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA, 
                    DescAdmCartao = entity0.DESC_ADM_CARTAO, 
                    DiasEntreParcelas = entity0.DIAS_ENTRE_PARCELAS, 
                    IdAdmCartao = entity0.ID_ADM_CARTAO, 
                    IdCodTefBandeira = entity0.ID_COD_TEF_BANDEIRA, 
                    LxAdministradora = entity0.LX_ADMINISTRADORA, 
                    LxCodTefRede = entity0.LX_COD_TEF_REDE, 
                    TaxaAdministracao = entity0.TAXA_ADMINISTRACAO, 
                    TipoCartao = entity0.TIPO_CARTAO, 
                    IdCredenciadoraCartao = entity0.ID_CREDENCIADORA_CARTAO, 
                    CodCnpj = entity0.COD_CNPJ, 
                });
            // The query is built but not run here, so callers can keep composing it.
            return query;
        }
        
        [Ignore]
        public System.Linq.IQueryable<PedidoAberto> GetPedidoAbertoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            List<Beltaro.Tools.EntitySearch> searches;
            if (serializedEntitySearch.IsNullOrEmpty()) {
                searches = new List<Beltaro.Tools.EntitySearch>();
            }
            else {
                searches = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            string eql = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(searches, this.GetExcludedFilters());
            List<Beltaro.Tools.EntitySearch> searchesReplacedDataKeys = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(PedidoAberto), true);
            searchesReplacedDataKeys.GetEntityQueryExpression(ref eql, parameters);
            // With no criteria the filter is "true", so the view returns all open orders.
            if (eql.IsNullOrEmpty()) {
                eql = "true";
            }
            // Filtering happens inside GetBusinessView, and the trailing Select returns each item
            // unchanged.
            var query = PedidoAberto.GetBusinessView(this.GetEDM(), eql, parameters.ToArray()).Select((entity0) => entity0);
            return query;
        }
        
        [Ignore]
        public System.Linq.IQueryable<PedidoAberto> GetPedidoAbertoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            List<Beltaro.Tools.EntitySearch> searches;
            if (serializedEntitySearch.IsNullOrEmpty()) {
                searches = new List<Beltaro.Tools.EntitySearch>();
            }
            else {
                searches = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            }
            string eql = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(searches, this.GetExcludedFilters());
            List<Beltaro.Tools.EntitySearch> searchesReplacedDataKeys = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(PedidoAberto), true);
            searchesReplacedDataKeys.GetEntityQueryExpression(ref eql, parameters);
            if (eql.IsNullOrEmpty()) {
                eql = "true";
            }
            // Builds the same filter and view call as GetPedidoAbertoByEntitySearch.
            var query = PedidoAberto.GetBusinessView(this.GetEDM(), eql, parameters.ToArray()).Select((entity0) => entity0);
            return query;
        }
    }
}
