/*
 * Sends an order's cart to a remote campaign service and carries the service's result through to
 * confirmation. The constructor captures the base URL, a shared HttpClient, the original order,
 * its product lines, store parameters, payment type and an optional transaction identifier, and
 * every request reuses them. ConsultaCampanha posts the cart for validation. ProcessaCampanha
 * posts the updated order together with the Nsu and TotalDesconto read from a consultation
 * response, so it follows a consultation. ConfirmaCampanha confirms or cancels by Nsu and ticket,
 * and each call treats only HTTP 200 as success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem;
using Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem.Requests;
using Newtonsoft.Json;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Class
{
    public class Reshop
	{
		private readonly string _beltaroTotemUrl;
		private readonly EntityPedido _pedido;
		private readonly HttpClient _httpClient;
		private readonly List<EntityProduto> _produtos;
		private readonly ParametrosIniciaisResponse _parametros;
		private int _tipoPagamento;
		private string _transacaoReshop;

		public Reshop(string url, HttpClient HTTPClient, EntityPedido entityPedido, List<EntityProduto> produtos, ParametrosIniciaisResponse parametros, int tipoPagamento, string transacaoReshop)
		{
			_beltaroTotemUrl = url;
			_pedido = entityPedido;
			_httpClient = HTTPClient;
			_produtos = produtos;
			_parametros = parametros;
			_tipoPagamento = tipoPagamento;
			_transacaoReshop = transacaoReshop;
		}

		/// <summary>
		/// On 200 the deserialized service reply is returned as is. Any other status, including
		/// other 2xx codes, yields an empty response with IsValid set to false, which callers can
		/// test.
		/// </summary>
		public async Task<ConsultaCampanhaResponse> ConsultaCampanha()
		{
			var retorno = new ConsultaCampanhaResponse();

			var url = "/NorleBexPedidoPedido/UnicoValidateShoppingCart";


			var telefoneCouponResponseContent = new StringContent(JsonConvert.SerializeObject(MapearCampanhaReshopRequest()), Encoding.UTF8, "application/json");
			var telefoneResponse = await _httpClient.PostAsync(_beltaroTotemUrl + url, telefoneCouponResponseContent);

			if (telefoneResponse.StatusCode == System.Net.HttpStatusCode.OK)
			{
				retorno = JsonConvert.DeserializeObject<ConsultaCampanhaResponse>(await telefoneResponse.Content.ReadAsStringAsync());
				return retorno;
			}

			retorno.IsValid = false;
			return retorno;
		}

		private ConsultaCampanhaRequest MapearCampanhaReshopRequest()
		{
			// The net total sums, over all lines, (gross price minus item discount) times
			// quantity, then rounds once to two places using Math.Round's default half-to-even
			// rule. For example, 2 × (10.00 − 1.50) plus 1 × 5.00 gives 22.00. An empty product
			// list gives 0.
			decimal valorLiquido = Math.Round(Convert.ToDecimal(_produtos.Sum(p => ((decimal?)(p.PrecoBrutoItem - p.DescontoItem) * p.Qtde))), 2);

			// A blank or whitespace-only transaction identifier is sent as an empty string, and
			// the order quantity is cast to int, which drops any fraction.
			var request = new ConsultaCampanhaRequest()
			{
				CodigoLoja = _parametros.CodLoja,
				CategoriaVenda = _parametros.OperacaoVenda,
				CodigoTerminal = _parametros.Terminal,
				NumeroOperacao = _pedido.Pedido.ToString(),
				QtdeTotal = (int)_pedido.QtdeLiquidaTotal,
				TipoVenda = 1,
				ValorBruto = _pedido.ValorTotalBruto,
				ValorLiquido = valorLiquido,
				DocumentoFidelidade = "",
				IxranoResgate = 0,
				Promocode = "",
				Token = "",
				TransacaoAssociada = string.IsNullOrWhiteSpace(_transacaoReshop) ? "" : _transacaoReshop
			};

			// A single payment carries the whole net total, so the payment sum always equals
			// ValorLiquido.
			request.Pagamentos.Add(new Pagamento()
			{
				Tipo = _tipoPagamento,
				Valor = valorLiquido
			});

			foreach (var item in _produtos)
			{
				// The SKU code joins the trimmed product, color and size, so "AB1 ", "02" and "G"
				// become "AB1_02_G"; a null in any of these makes Trim throw. The discount is
				// taken off per unit before multiplying, so a price of 10.00 with 1.50 off and
				// Qtde 2 gives a unit price of 8.50 and a line value of 17.00.
				Item_Reshop itemReshop = new Item_Reshop()
				{
					CodigoProduto = item.CodSku.Trim(),
					CodigoSku = item.CodSku.Trim() + "_" + item.CorProduto.Trim() + "_" + item.DescTamanho.Trim(),
					CodigoVendedor = _pedido.CodVendedor,
					Desconto = item.DescontoItem,
					Item = item.Item,
					PrecoUnitario = Math.Round(Convert.ToDecimal(item.PrecoBrutoItem) - item.DescontoItem, 2),
					Qtde = (int)item.Qtde,
					ValorLiquido = Math.Round(((Convert.ToDecimal(item.PrecoBrutoItem) - item.DescontoItem) * item.Qtde), 2),
					Ncm = ""
				};

				request.Itens.Add(itemReshop);
			};
			return request;

		}

		/// <summary>
		/// campanhareshop.Data must be non-null, because its Nsu and TotalDesconto are read while
		/// mapping. A non-200 reply returns a newly constructed response with its fields left at
		/// their defaults.
		/// </summary>
		public async Task<ConsultaCampanhaResponse> ProcessaCampanha(ConsultaCampanhaResponse campanhareshop, EntityPedido pedidoAtualizado, List<EntityProduto> produtosAtualizados)
		{
			var retorno = new ConsultaCampanhaResponse();

			var request = MapearProcessaCampanhaReshopRequest(campanhareshop, pedidoAtualizado, produtosAtualizados);
			
			var url = "/NorleBexPedidoPedido/UnicoProcessesOperation";

			var telefoneCouponResponseContent = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");
			var telefoneResponse = await _httpClient.PostAsync(_beltaroTotemUrl + url, telefoneCouponResponseContent);

			if (telefoneResponse.StatusCode == System.Net.HttpStatusCode.OK)
			{
				retorno = JsonConvert.DeserializeObject<ConsultaCampanhaResponse>(await telefoneResponse.Content.ReadAsStringAsync());
			}

			return retorno;
		}

		/// <summary>
		/// Totals and item lines come from the updated order, but the order number and quantity still
		/// come from the state captured in the constructor.
		/// </summary>
		private ConsultaCampanhaRequest MapearProcessaCampanhaReshopRequest(ConsultaCampanhaResponse campanhaReshop, EntityPedido pedidoAtualizado, List<EntityProduto> produtosAtualizados)
		{
			// TransacaoAssociada ties this call to the consulted transaction through its Nsu.
			// ValorDescontosUnico carries the discount the service reported, and the loyalty
			// credit value is set to the updated net total.
			var request = new ConsultaCampanhaRequest()
			{
				CodigoLoja = _parametros.CodLoja,
				CategoriaVenda = _parametros.OperacaoVenda,
				CodigoTerminal = _parametros.Terminal,
				NumeroOperacao = _pedido.Pedido.ToString(),
				QtdeTotal = (int)_pedido.QtdeLiquidaTotal,
				TipoVenda = 1,
				ValorBruto = pedidoAtualizado.ValorTotalBruto,
				ValorLiquido = pedidoAtualizado.ValorTotalLiquido,
				DocumentoFidelidade = "",
				IxranoResgate = 0,
				Promocode = "",
				Token = "",
				TransacaoAssociada = campanhaReshop.Data.Nsu,
				ValorCreditoFidelidade = pedidoAtualizado.ValorTotalLiquido,
				ValorDescontosUnico = campanhaReshop.Data.TotalDesconto,
				ValorDescontos = Convert.ToDecimal(pedidoAtualizado.ValorDesconto)
			};

			// The payment uses the updated order's net total as given, rather than recomputing it
			// from the item lines.
			request.Pagamentos.Add(new Pagamento()
			{
				Tipo = _tipoPagamento,
				Valor = pedidoAtualizado.ValorTotalLiquido
			});

			// Lines are mapped exactly as in MapearCampanhaReshopRequest, with the same SKU format
			// and per-unit discount, but read from the updated product list.
			foreach (var item in produtosAtualizados)
			{
				Item_Reshop itemReshop = new Item_Reshop()
				{
					CodigoProduto = item.CodSku.Trim(),
					CodigoSku = item.CodSku.Trim() + "_" + item.CorProduto.Trim() + "_" + item.DescTamanho.Trim(),
					CodigoVendedor = _pedido.CodVendedor,
					Desconto = item.DescontoItem,
					Item = item.Item,
					PrecoUnitario = Math.Round(Convert.ToDecimal(item.PrecoBrutoItem) - item.DescontoItem, 2),
					Qtde = (int)item.Qtde,
					ValorLiquido = Math.Round(((Convert.ToDecimal(item.PrecoBrutoItem) - item.DescontoItem) * item.Qtde), 2),
					Ncm = ""
				};

				request.Itens.Add(itemReshop);
			};
			return request;
		}

		public async Task<ConfirmaCampanhaResponse> ConfirmaCampanha(string ticket, string nsu, bool confirmar)
		{
			var retorno = new ConfirmaCampanhaResponse();

			// nsu becomes documentId, the store code from the parameters becomes storeId, and
			// interpolation formats the bool as True or False.
			var url = $"/NorleBexPedidoPedido/UnicoConfirmOperation?documentId={nsu}&storeId={_parametros.CodLoja}&confirm={confirmar}&ticket={ticket}";

			var httpResponse = await _httpClient.GetAsync(_beltaroTotemUrl + url);

            // Any status other than 200 returns an empty ConfirmaCampanhaResponse, with nothing
            // set to mark the failure.
            if (httpResponse.StatusCode == System.Net.HttpStatusCode.OK)
			{
				retorno = JsonConvert.DeserializeObject<ConfirmaCampanhaResponse>(await httpResponse.Content.ReadAsStringAsync());
			}

			return retorno;
		}
	}
}
