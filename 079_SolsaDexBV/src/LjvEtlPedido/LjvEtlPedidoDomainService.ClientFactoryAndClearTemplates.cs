/*
 * Supplies client-side templates and one lookup query for the order ETL domain service. The
 * GetClient methods return a two-element array: a fixed name, then the text of an embedded
 * resource from this assembly, chosen by the erp flag. Both client factory methods return empty
 * arrays in either branch. The Clear methods each return a one-element list holding a blank
 * entity, and any child list is seeded with one blank child, so callers get a template that covers
 * the whole object tree. GetLjvPedidoItem checks authorization on demand and builds a deferred
 * query over order items.
 */
namespace SolsaDex.BV.LjvEtlPedido
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;



    public partial class LjvEtlPedidoDomainService : DomainService, IDataServiceContext
    {
        #region Lookup methods...

        #region Client

        /// <summary>
        /// Element 0 is the domain name and element 1 is the resource text, read again from the
        /// executing assembly on every call.
        /// </summary>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if(erp)
                return new string[] {
					"ETL_ClientErpDataDomainsFactory",
					AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())
				};
            else
                return new string[] {
					"ETL_MobileDataDomains",
					AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())
				};
        }

        /// <summary>
        /// Same name-then-content layout as GetClientDomains, but pointing at the service resources
        /// for the chosen client type.
        /// </summary>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if(erp)
                return new string[] {
					"ETL_LjvEtlPedidoClientErpService",
					AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.LjvEtlPedidoClientErpService.res", Assembly.GetExecutingAssembly())
				};
            else
                return new string[] {
					"ETL_ljvEtlPedidoService",
					AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.ljvEtlPedidoService.res", Assembly.GetExecutingAssembly())
				};
        }

        /// <summary>
        /// Both branches return an empty array, so entityName and erp have no effect on the result.
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if(erp)
                return new string[] {

                };
            else
                return new string[] {

                };
        }

        /// <summary>
        /// Like GetClientFactory, this yields an empty array whatever the arguments.
        /// </summary>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if(erp)
                return new string[] {

                };
            else
                return new string[] {

                };
        }
        #endregion Client

        #region Clear
        /// <summary>
        /// Builds the full order template: one order, one blank entry in each of its four child
        /// lists, and one blank rateio under the payment entry.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvPedido> ClearLjvPedido()
        {
            var _result = new List<LjvPedido>();

            _result.Add(
                        new LjvPedido()
		                {		
                            LjvPedidoItemList = new List<LjvPedidoItem>(),
                            LjvPedidoPgtoList = new List<LjvPedidoPgto>(),
                            LjvPedidoEntregaList = new List<LjvPedidoEntrega>(),
							LjvPedidoEntregaListaList = new List<LjvPedidoEntregaLista>(),
		                                   
		                });
            
			//Child
			((List<LjvPedidoItem>)_result[0].LjvPedidoItemList).Add(new LjvPedidoItem());
			((List<LjvPedidoPgto>)_result[0].LjvPedidoPgtoList).Add(new LjvPedidoPgto());
			((List<LjvPedidoEntrega>)_result[0].LjvPedidoEntregaList).Add(new LjvPedidoEntrega());
			((List<LjvPedidoEntregaLista>)_result[0].LjvPedidoEntregaListaList).Add(new LjvPedidoEntregaLista());


			// First() is the single payment added above. Its rateio list is created here because
			// the payment is built without one.
			_result[0].LjvPedidoPgtoList.First().LjvPedidoPgtoRateioList = new List<LjvPedidoPgtoRateio>();
			((List<LjvPedidoPgtoRateio>)_result[0].LjvPedidoPgtoList.First().LjvPedidoPgtoRateioList).Add(new LjvPedidoPgtoRateio());

            return _result;
        }

        [Ignore]
        public IEnumerable<LjvPedidoItem> ClearLjvPedidoItem()
        {
            var _result = new List<LjvPedidoItem>();

            _result.Add(
                        new LjvPedidoItem()
		                {		
                           
                                   
		                });

            return _result;
        }

        /// <summary>
        /// The payment template also gets its own child list with one blank rateio, matching the
        /// shape nested inside ClearLjvPedido.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvPedidoPgto> ClearLjvPedidoPgto()
        {
            var _result = new List<LjvPedidoPgto>();

            _result.Add(
                        new LjvPedidoPgto()
		                {		
                            LjvPedidoPgtoRateioList = new List<LjvPedidoPgtoRateio>(),
                                   
		                });
            
			//Child
			((List<LjvPedidoPgtoRateio>)_result[0].LjvPedidoPgtoRateioList).Add(new LjvPedidoPgtoRateio());

            return _result;
        }

        [Ignore]
        public IEnumerable<LjvPedidoPgtoRateio> ClearLjvPedidoPgtoRateio()
        {
            var _result = new List<LjvPedidoPgtoRateio>();

            _result.Add(
                        new LjvPedidoPgtoRateio()
		                {		
                           
                                   
		                });

            return _result;
        }

        [Ignore]
        public IEnumerable<LjvPedidoEntrega> ClearLjvPedidoEntrega()
        {
            var _result = new List<LjvPedidoEntrega>();

            _result.Add(
                        new LjvPedidoEntrega()
		                {		
                           
                                   
		                });

            return _result;
        }

        [Ignore]
        public IEnumerable<LjvPedidoEntregaLista> ClearLjvPedidoEntregaLista()
        {
            var _result = new List<LjvPedidoEntregaLista>();

            _result.Add(
                        new LjvPedidoEntregaLista()
		                {		
                           
                                   
		                });

            return _result;
        }

        #endregion Clear
        /// <summary>
        /// Metodo lookup para o dataset LjvPedidoItem
        /// </summary>
        /// <returns>Dados do dataset LjvPedidoItem</returns>
        [LjvPedidoItemQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<LjvPedidoItem> GetLjvPedidoItem()
        {
			// The check runs at most once per instance, because IsSecure is set on success. It is
			// skipped when the current service operation is this very method and an authorization
			// context exists; otherwise the attribute's Authorize is called directly. This covers
			// calls made from other methods or without a service context.
			if(!this.IsSecure && (this.AuthorizationContext == null || ( !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetLjvPedidoItem")))
			{
				var __securityResult = new  LjvPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// Any result other than Allowed stops the query with a DomainException carrying
				// the attribute's message, and IsSecure stays false.
				if(__securityResult != AuthorizationResult.Allowed) throw new DomainException(__securityResult.ErrorMessage);
				this.IsSecure = true;
			}

			// The query stays deferred, so nothing runs against DbContext until the caller
			// enumerates it. When HasGpeconControl is false every item row is returned. When it is
			// true, only items whose parent order has ID_GPECON equal to DbContext.IdGpecon are
			// kept. For example, with IdGpecon 5, an item under an order with ID_GPECON 7 is
			// dropped.
			return (from entity0 in DbContext.LJV_PEDIDO_ITEM

					let entity0Al1 = entity0.LJV_PEDIDO

					where !this.HasGpeconControl || (entity0Al1.ID_GPECON == DbContext.IdGpecon)

					select new LjvPedidoItem{
						// IdPedido is read from the parent order through the navigation bound by
						// let; the other fields come straight from the item row.
						CodBarra = entity0.COD_BARRA,
						CodLojaDestino = entity0.COD_LOJA_DESTINO,
						DescontoItem = entity0.DESCONTO_ITEM,
						DocumentoOrigem = entity0.DOCUMENTO_ORIGEM,
						IdMotivoCancelamento = entity0.ID_MOTIVO_CANCELAMENTO,
						IdMotivoDesconto = entity0.ID_MOTIVO_DESCONTO,
						IdPedido = entity0Al1.ID_PEDIDO,
						IdPedidoItem = entity0.ID_PEDIDO_ITEM,
						IdSeqEntrega = entity0.ID_SEQ_ENTREGA,
						IdSku = entity0.ID_SKU,
						IndicaEmbrulhaPresente = entity0.INDICA_EMBRULHA_PRESENTE,
						ItemCancelado = entity0.ITEM_CANCELADO,
						LxTipoAtendimento = entity0.LX_TIPO_ATENDIMENTO,
						LxTipoItem = entity0.LX_TIPO_ITEM,
						NumeroSerie = entity0.NUMERO_SERIE,
						PrecoBrutoItem = entity0.PRECO_BRUTO_ITEM,
						QtdeEntregarItem = entity0.QTDE_ENTREGAR_ITEM,
						QtdeLiquidaItem = entity0.QTDE_LIQUIDA_ITEM,
						SeqItem = entity0.SEQ_ITEM,
						TaxaManuseio = entity0.TAXA_MANUSEIO,
						UrlImagem = entity0.URL_IMAGEM,
						UrlSite = entity0.URL_SITE,
						ValorFrete = entity0.VALOR_FRETE,
						ValorItem = entity0.VALOR_ITEM,

					});
        }
        #endregion Lookup methods...
    }
}
