/*
 * Builds a cancellation-oriented summary of an order (items, payments and whether SAT or order
 * cancellation is still allowed) from one of two sources chosen by the configured environment. The
 * "POS" branch reads the sale, its items and its payments through the sale service. The "MV"
 * branch reads a cached order held in a dictionary keyed by order number. Both fill the same
 * response object and set Resultado to true only when the order was found.
 */
using Beltaro.AppPedido.BV.WebAPI.DS.Model;
using Beltaro.POSConector.BM;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Controllers
{ 
	public partial class NorleBexPedidoPedidoController : ApiController
	{
		[Route("GetAtendimentoPOSDetalhe")]
		[HttpGet]
		public AtendimentoPOSDetalhe GetAtendimentoPOSDetalhe(int numeroPedido, string codigoFilial)
		{
			// Default response returned as-is when the order is not found or the environment
			// matches no case, so callers see Resultado false with an empty error list.
			AtendimentoPOSDetalhe itm = new AtendimentoPOSDetalhe()
			{
				Sale = new Model.Sale(),
				Resultado = false,
				MensagemErro = new List<string>()
			};
			switch(ContextStartEvents._Ambiente)
			{
				case "POS":
					Beltaro.MobService.Service.ISaleService saleService = new Beltaro.MobService.Service.Service.SaleService();
					var sale = saleService.GetSale(codigoFilial, numeroPedido);
					// Read with a null-conditional before the null check so saleStatus is simply
					// null for a missing sale.
					var saleStatus = sale?.PedidoOrigem;
					if (sale != null)
					{
						var itensPedido = (from x in saleService.GetSaleItems(sale.CodigoFilial, sale.Ticket, sale.DataVenda)
										   select new AtendimentoItemPOS
										   {
											   DescSku = x.DescProduto.Trim(),
											   PrecoBrutoItem = x.ValorTotal.GetValueOrDefault()
										   }).ToList();
						var pagamentosPedido = (from x in saleService.GetSalePayments(sale.CodigoFilial, sale.Terminal, sale.LancamentoCaixa)
												select new AtendimentoPgtoPOS
												{
													// Only the codes "I", "K" and "@" map to a numeric
													// type id; any other code yields 0.
													LxIdTipoPgto = x.TipoPgto == "I" ? 7 : x.TipoPgto == "K" ? 9 : x.TipoPgto == "@" ? 18 : 0,
													DescTipoPgto = x.DescTipoPgto.Trim(),
													NumeroTitulo = x.NumeroTitulo,
													NsuTef = x.TipoPgto == "@" ? x.NumeroTitulo : x.NumeroAprovacaoCartao,
													Valor = x.Valor.GetValueOrDefault(),
													ParcelasCartao = x.ParcelasCartao,
													ChequeCartao = x.ChequeCartao,
													TipoPgto = x.TipoPgto,
													Finalizacao = x.Finalizacao,
													LxMetodoPgto = x.LxMetodoPgto
												}).ToList();
						itm.Sale.IdAtendimentoPOS = sale.Pedido;
						DateTime agora = DateTime.Now;
						// A missing typing date falls back to now, giving a zero elapsed time, so
						// SAT cancellation is allowed.
						DateTime dataDigitacao = sale.DataDigitacao.GetValueOrDefault(agora);
						TimeSpan dt = agora.Subtract(dataDigitacao);
						itm.Sale.PermiteCancelamentoSAT = dt.TotalMinutes < 30;
						DateTime dataVenda = dataDigitacao.AddMinutes(ContextStartEvents._OmsTempoEnvioShw);
						TimeSpan dv = agora.Subtract(dataVenda);
						itm.Sale.LjvAtendimentoItemList = itensPedido;
						itm.Sale.LjvAtendimentoPgtoList = pagamentosPedido;

						// Origin 5 is cancellable only before typing time plus _OmsTempoEnvioShw
						// minutes: typed 10:00 with 60 minutes, at 10:30 dv is -0.5h (allowed), at
						// 11:10 it is positive (refused). Every other origin is allowed.
						itm.Sale.PermiteCancelamentoAtendimento = saleStatus == 5 ? dv.TotalHours < 0 : true;
						itm.Resultado = true;
					}
					break;
				case "MV":
					// Matches the cache key against the order number as text; no match leaves at
					// null and the default response.
					var at = CachePedidoParaCancelamentoMV.Where(x => x.Key == numeroPedido.ToString()).Select(x => x.Value).FirstOrDefault();
					if (at != null)
					{
						foreach (var p in at["Pagamentos"])
						{
							if (itm.Sale.LjvAtendimentoPgtoList == null)
							{
								itm.Sale.LjvAtendimentoPgtoList = new List<AtendimentoPgtoPOS>();
							}
							// Formatting then parsing rounds the amount to two decimals, e.g.
							// 19.999 becomes 20.00.
							string valorPagamento = string.Format("{0:0.00}", p["ValorPagamento"]);
							decimal valor = decimal.Parse(valorPagamento);
							try
							{
								var nsu = p["NSU"];
								var identificadorPagamentoQRBeltaro = p["IdentificadorPagamentoQRBeltaro"];
								if (identificadorPagamentoQRBeltaro == null || identificadorPagamentoQRBeltaro == "00000000-0000-0000-0000-000000000000")
								{
									itm.Sale.LjvAtendimentoPgtoList.Add(new AtendimentoPgtoPOS
									{
										DescTipoPgto = "Cartão TEF",
										LxIdTipoPgto = 7,
										NsuTef = nsu,
										NumeroTitulo = nsu,
										ParcelasCartao = 1,
										Valor = valor
									});
								}
								else
								{
									itm.Sale.LjvAtendimentoPgtoList.Add(new AtendimentoPgtoPOS
									{
										DescTipoPgto = "QR Beltaro",
										LxIdTipoPgto = 71,
										IdTransacaoQRBeltaro = identificadorPagamentoQRBeltaro,
										IdPedidoDigital = identificadorPagamentoQRBeltaro,
										ParcelasCartao = 1,
										Valor = valor
									});
								}
							}
							catch (Exception e)
							{
								Log.Error("Erro ao carregar os pagamentos", e);
								// Rethrowing after logging makes one bad payment fail the whole
								// request.
								throw;
							}
						}
						_ = at["DadosVitrine"];
						if (itm.Sale.LjvAtendimentoItemList == null)
						{
							itm.Sale.LjvAtendimentoItemList = new List<AtendimentoItemPOS>();
						}
						// Only a single summary line carrying the total paid is returned, not the
						// individual products.
						itm.Sale.LjvAtendimentoItemList.Add(new AtendimentoItemPOS { DescSku = "Total Produtos", ValorItem = at["ValorTotalPago"], PrecoBrutoItem = at["ValorTotalPago"] });
						var horaVenda = DateTime.Now;
						DateTime dataDigitacao = at["HoraDocumento"] ?? horaVenda;
						TimeSpan dt = horaVenda.Subtract(dataDigitacao);
						itm.Sale.PermiteCancelamentoSAT = dt.TotalMinutes < 30;

						itm.Sale.IdAtendimentoPOS = at["Documento"];
						itm.Sale.PermiteCancelamentoAtendimento = (itm.Sale.LxPedidoOrigem != 5);

						itm.Resultado = true;
					}
					break;
			}
			return itm;
		}

    }
}
