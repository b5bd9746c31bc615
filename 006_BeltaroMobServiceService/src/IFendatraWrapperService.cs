/*
 * Declares the Fendatra calls for fiscal documents and DANFE printing, for order creation, update,
 * discount, payment and completion, for product and customer lookups, and for card flag and
 * payment type catalogs.
 */
using Beltaro.MobService.Model.Fendatra;

namespace Beltaro.MobService.Service
{
    /// <summary>
    /// Wrapper over the Fendatra calls. Most calls return untyped results, so callers must know the
    /// shape they get back.
    /// </summary>
    public interface IFendatraWrapperService
    {
        object GetIndicadores(string employeeId);

        object SubmitMetaMensal(MetaMensalRequest requestParam);

        object ObterDocumentosFiscais(ObterDocumentosFiscaisRequest requestParam);

        object BuscarDocumentosFiscais(BuscarDocumentosFiscaisRequest requestParam);

        object GetSeries();

        object PrintDanfe(string idPedido);

        /// <summary>
        /// PrintDanfe takes only an order id string, while this V2 form takes an untyped request
        /// object instead.
        /// </summary>
        object PrintDanfeV2(object requestParam);

        // Criar no campo "Pedido" (Venda) um cliente vazio.
        object CriarPedido(string cpfCliente, PedidoFendatraRequest requestParam);

        // requestParam AtualizarEntrega || AtualizarDadosCartao
        object AtualizarPedido(string idPedido, string operacao, PedidoFendatraRequest requestParam);

        object CancelarDocumentoFiscal(CancelarDocumentosFiscaisRequest requestParam);

        object AtualizarDadosCartao(AtualizarDadosCartao requestParam);

        object AtualizarEntregaPedido(AtualizarEntregaPedido requestParam);

        object DeletarPedido(string idPedido);

        /// <summary>
        /// The discount value is passed as a string, and descontoReshop is a separate flag.
        /// </summary>
        object AplicarDescontoPedido(string idPedido, string valorDesconto, bool descontoReshop);

        /// <summary>
        /// idPedido is an int here, while most other order calls in this interface take it as a
        /// string.
        /// </summary>
        object GetPedido(string statusPedido, int idPedido, int idVendedor, bool pedidoList);

        /// <summary>
        /// emailCliente is optional and defaults to an empty string.
        /// </summary>
        object FinalizarPedido(string idPedido, string emailCliente = "");

        object BuscarProduto(ProdutoRequest requestParam);

        object CargaParametros();

        object CadastraCliente(DadosClienteRequest requestParam);

        object ImprimirComprovanteParaFinsTroca(string idPedido);

        /// <summary>
        /// This overloads the three-argument AtualizarPedido with a single untyped input, so any
        /// call with one argument binds to this overload.
        /// </summary>
        object AtualizarPedido(object inputParam);

        object AdicionarPagamento(string idPedido, object pagamentos);

        object AdicionarPagamentosVale(AdicionarPagamentosValeRequest requestParam);

        object VerificarDisponibilidadeValeTroca(int valeTroca);

        object CarregarBandeirasCartao(string tef, string tipoPgto);

        object CarregarTiposPgto(string tef, string tipoPgto, string idBandeira);

        object SalvarPedido(string idPedido, string cpfCliente, string identificacao);
    }
}
