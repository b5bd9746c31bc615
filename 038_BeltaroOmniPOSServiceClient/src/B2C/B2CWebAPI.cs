using Beltaro.OmniPOS.ServiceClient;
using System.Globalization;

namespace Beltaro.OmniPOS.ServiceClient.B2C
{
    /// <summary>
    /// Classe pública do B2CWebAPI
    /// </summary>
    public class B2CWebAPI : ClientApiController
    {
        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="B2CWebAPI" />.
        /// </summary>
        /// <param name="serviceBusAddress">Endereço do service bus</param>
        /// <param name="userName">Nome do usuário</param>
        /// <param name="password">Senha do usuário</param>
        /// <param name="appId">App Id</param>
        public B2CWebAPI(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId)
        {
        }

        #region Métodos Públicos

        /// <summary>
        /// Estoque do produto: por CÓDIGO DE BARRA.
        /// </summary>
        /// <param name="codigoBarra">Codigo de barra</param>
        /// <returns>Objeto do tipo <see cref="EstoqueResult" /></returns>
        public EstoqueResult EstoqueSKU(string codigoBarra)
        {
            // The bar code is interpolated into the query string without URL encoding, so the
            // caller must pass a value that has no characters like '&', '#' or spaces. Otherwise
            // the request sends a different query.
            var path = $"api/B2CWebAPI/EstoqueSKU?codigoBarra={codigoBarra}";
            // The call is synchronous despite the GetAsync name, because the typed result is
            // returned directly to the caller. Deserialization into EstoqueResult is done by the
            // base controller.
            var result = this.GetAsync<EstoqueResult>(path);

            return result;
        }

        /// <summary>
        /// Estoque do produto: por GRADE.
        /// </summary>
        /// <param name="produto">Produto</param>
        /// <param name="corProduto">Cor</param>
        /// <param name="grade">Grade</param>
        /// <returns>Objeto do tipo <see cref="EstoqueResult" /></returns>
        public EstoqueResult EstoqueGrade(string produto, string corProduto, string grade)
        {
            // The three values go into the query string unencoded. A colour or grid code with '&'
            // or '=' would split into extra parameters and shift the lookup.
            var path = $"api/B2CWebAPI/EstoqueGrade?produto={produto}&corProduto={corProduto}&grade={grade}";
            var result = this.GetAsync<EstoqueResult>(path);

            return result;
        }

        /// <summary>
        /// Estoque do produto: por COR.
        /// </summary>
        /// <param name="produto">Produto</param>
        /// <param name="corProduto">Cor</param>
        /// <returns>Objeto do tipo <see cref="EstoqueResult" /></returns>
        public EstoqueResult EstoqueCor(string produto, string corProduto)
        {
            // Product and colour are sent unencoded, as in the other stock queries. The server
            // picks the product row by both values together.
            var path = $"api/B2CWebAPI/EstoqueCor?produto={produto}&corProduto={corProduto}";
            var result = this.GetAsync<EstoqueResult>(path);

            return result;
        }

        /// <summary>
        /// Estoque do produto: por PRODUTO.
        /// </summary>
        /// <param name="produto">Produto</param>
        /// <returns>Objeto do tipo <see cref="EstoqueResult" /></returns>
        public EstoqueResult EstoqueProduto(string produto)
        {
            // This is the widest stock query: only the product is sent, so the response covers
            // every colour and grid of it.
            var path = $"api/B2CWebAPI/EstoqueProduto?produto={produto}";
            var result = this.GetAsync<EstoqueResult>(path);

            return result;
        }

        /// <summary>
        /// Consulta de Cliente: por CPF.
        /// </summary>
        /// <param name="cpf">CPF</param>
        /// <returns>Objeto do tipo <see cref="ClienteResult" /></returns>
        public ClienteResult ClienteConsultaCPF(string cpf)
        {
            // The CPF is sent as given. Any formatting such as dots or dashes reaches the server
            // unchanged, so the caller decides the format it expects.
            var path = $"api/B2CWebAPI/ClienteConsultaCPF?cpf={cpf}";
            var result = this.GetAsync<ClienteResult>(path);

            return result;
        }

        /// <summary>
        /// Consulta de Cliente: por CNPJ.
        /// </summary>
        /// <param name="cnpj">CNPJ</param>
        /// <returns>Objeto do tipo <see cref="ClienteResult" /></returns>
        public ClienteResult ClienteConsultaCNPJ(string cnpj)
        {
            // The CNPJ is sent as given, including any punctuation. The '/' that a formatted CNPJ
            // usually carries stays unencoded in the query.
            var path = $"api/B2CWebAPI/ClienteConsultaCNPJ?cnpj={cnpj}";
            var result = this.GetAsync<ClienteResult>(path);

            return result;
        }

        /// <summary>
        /// Consulta de Cliente: por Id do cliente.
        /// </summary>
        /// <param name="idCliente">Id do Cliente</param>
        /// <returns>Objeto do tipo <see cref="ClienteResult" /></returns>
        public ClienteResult ClienteConsultaId(string idCliente)
        {
            // The customer id is a string here even when numeric, so no parsing or validation
            // happens on the client side.
            var path = $"api/B2CWebAPI/ClienteConsultaId?idCliente={idCliente}";
            var result = this.GetAsync<ClienteResult>(path);

            return result;
        }

        /// <summary>
        /// Consulta de Cliente: por Id do ERP.
        /// </summary>
        /// <param name="idErp">Id do ERP</param>
        /// <returns>Objeto do tipo <see cref="ClienteResult" /></returns>
        public ClienteResult ClienteConsultaErpId(string idErp)
        {
            // The lookup is by the identifier of the external ERP, not by the id this API assigns.
            // The two must not be interchanged.
            var path = $"api/B2CWebAPI/ClienteConsultaErpId?idErp={idErp}";
            var result = this.GetAsync<ClienteResult>(path);

            return result;
        }

        /// <summary>
        /// Gravar Cliente
        /// </summary>
        /// <param name="cliente">Cliente</param>
        /// <returns>Objeto do tipo <see cref="ClienteResult" /></returns>
        public ClienteResult ClienteGrava(Cliente cliente)
        {
            // Saving goes through POST with the whole Cliente object in the body. This keeps
            // personal data out of the URL, unlike the lookup methods.
            var path = "api/B2CWebAPI/ClienteGrava";
            var result = this.PostAsync<ClienteResult>(path, cliente);

            return result;
        }

        /// <summary>
        /// Consulta de Pedido.
        /// </summary>
        /// <param name="idPedido">Id do Pedido</param>
        /// <returns>Objeto do tipo <see cref="PedidoResult" /></returns>
        public PedidoResult PedidoConsulta(string idPedido)
        {
            // The order id is sent unencoded in the query string.
            var path = $"api/B2CWebAPI/PedidoConsulta?idPedido={idPedido}";
            var result = this.GetAsync<PedidoResult>(path);

            return result;
        }

        /// <summary>
        /// Gravar Pedido.
        /// </summary>
        /// <param name="pedido">Dados do Pedido</param>
        /// <returns>Objeto do tipo <see cref="PedidoResult" /></returns>
        public PedidoResult PedidoGrava(Pedido pedido)
        {
            // The whole order travels in the POST body. The PedidoResult returned reflects the
            // order as the server stored it.
            var path = "api/B2CWebAPI/PedidoGrava";
            var result = this.PostAsync<PedidoResult>(path, pedido);

            return result;
        }

        /// <summary>
        /// Insere endereço ao Pedido.
        /// </summary>
        /// <param name="idPedido">Id do Pedido</param>
        /// <param name="idEndereco">Id do Endereco</param>
        /// <param name="nValorDesconto">Valor de Desconto</param>
        /// <returns>Objeto do tipo <see cref="PedidoResult" /></returns>
        public PedidoResult PedidoInsereEndereco(string idPedido, string idEndereco, decimal nValorDesconto)
        {
            // The discount is formatted with the invariant culture so the decimal separator is
            // always '.', e.g. 12.5m becomes "12.5". Under a pt-BR culture it would be "12,5".
            var path = $"api/B2CWebAPI/PedidoInsereEndereco?idPedido={idPedido}&idEndereco={idEndereco}&nValorDesconto={nValorDesconto.ToString(CultureInfo.InvariantCulture)}";
            // This changes the order through a GET request. A retry or a cached response could
            // therefore repeat or skip the change.
            var result = this.GetAsync<PedidoResult>(path);

            return result;
        }

        /// <summary>
        /// Cancela Pedido.
        /// </summary>
        /// <param name="idPedido">Id do Pedido</param>
        /// <returns>Objeto do tipo <see cref="PedidoResult" /></returns>
        public PedidoResult PedidoCancela(string idPedido)
        {
            // Cancellation is also issued as a GET with the id in the query string. Calling it
            // twice depends on the server treating it as repeatable.
            var path = $"api/B2CWebAPI/PedidoCancela?idPedido={idPedido}";
            var result = this.GetAsync<PedidoResult>(path);

            return result;
        }

        /// <summary>
        /// Cancela item do pedido.
        /// </summary>
        /// <param name="idPedido">Id do Pedido</param>
        /// <param name="idItem">Id do item</param>
        /// <returns>Objeto do tipo <see cref="PedidoResult" /></returns>
        public PedidoResult PedidoCancelaItem(string idPedido, string idItem)
        {
            // Only the given item is cancelled. Both ids go unencoded in the query.
            var path = $"api/B2CWebAPI/PedidoCancelaItem?idPedido={idPedido}&idItem={idItem}";
            var result = this.GetAsync<PedidoResult>(path);

            return result;
        }

        /// <summary>
        /// Consulta formas de entrega.
        /// </summary>
        /// <param name="idPedido">Id Pedido</param>
        /// <param name="cep">Cep</param>
        /// <returns>Objeto do tipo <see cref="FormasEntregaResult" /></returns>
        public FormasEntregaResult PedidoConsultaFormaEntrega(string idPedido, string cep)
        {
            // Available delivery options depend on both the order and the postal code, so both
            // must be valid for the options to be meaningful.
            var path = $"api/B2CWebAPI/PedidoConsultaFormaEntrega?idPedido={idPedido}&cep={cep}";
            var result = this.GetAsync<FormasEntregaResult>(path);

            return result;
        }

        /// <summary>
        /// Insere forma de entrega no pedido.
        /// </summary>
        /// <param name="forma">forma</param>
        /// <returns>Objeto do tipo <see cref="PedidoResult" /></returns>
        public PedidoResult PedidoInsereFormaEntrega(Forma forma)
        {
            // The chosen Forma is posted as the body. The order it applies to must be identified
            // inside that object, since no id goes in the path.
            var path = "api/B2CWebAPI/PedidoInsereFormaEntrega";
            var result = this.PostAsync<PedidoResult>(path, forma);

            return result;
        }

        /// <summary>
        /// Insere pagamento ao Pedido.
        /// </summary>
        /// <param name="pagamento">Dados do Pagamento</param>
        /// <returns>Objeto do tipo <see cref="PedidoResult" /></returns>
        public PedidoResult PedidoInserePagamento(Pagamento pagamento)
        {
            // The payment data is posted in the body, so card or payment details never appear in
            // the URL.
            var path = "api/B2CWebAPI/PedidoInserePagamento";
            var result = this.PostAsync<PedidoResult>(path, pagamento);

            return result;
        }

        /// <summary>
        /// Insere itens ao pedido.
        /// </summary>
        /// <param name="pedidoItem">pedido Item</param>
        /// <returns>Objeto do tipo <see cref="PedidoResult" /></returns>
        public PedidoResult PedidoGravaItem(Item pedidoItem)
        {
            // A single item is posted per call, so adding several items takes one request each.
            var path = "api/B2CWebAPI/PedidoGravaItem";
            var result = this.PostAsync<PedidoResult>(path, pedidoItem);

            return result;
        }

        /// <summary>
        /// Consulta CEP.
        /// </summary>
        /// <param name="cep">Cep</param>
        /// <returns>Objeto do tipo <see cref="EnderecoEntregaResult" /></returns>
        public EnderecoEntregaResult EnderecoConsultaCEP(string cep)
        {
            // The postal code is sent as given, with or without a dash.
            var path = $"api/B2CWebAPI/EnderecoConsultaCEP?cep={cep}";
            var result = this.GetAsync<EnderecoEntregaResult>(path);

            return result;
        }

        /// <summary>
        /// Insere endereço.
        /// </summary>
        /// <param name="enderecoEntrega">dados de Entrega Endereço</param>
        /// <returns>Objeto do tipo <see cref="EnderecoEntregaResult" /></returns>
        public EnderecoEntregaResult EnderecoInserirDados(EnderecoEntrega enderecoEntrega)
        {
            // Insert and change share the same EnderecoEntrega body and differ only by endpoint
            // path.
            var path = "api/B2CWebAPI/EnderecoInserirDados";
            var result = this.PostAsync<EnderecoEntregaResult>(path, enderecoEntrega);

            return result;
        }

        /// <summary>
        /// Altera dados de endereço.
        /// </summary>
        /// <param name="enderecoEntrega">dados de Entrega Endereço</param>
        /// <returns>Objeto do tipo <see cref="EnderecoEntregaResult" /></returns>
        public EnderecoEntregaResult EnderecoAlterarDados(EnderecoEntrega enderecoEntrega)
        {
            // The full address object is posted, so fields left empty are sent as empty rather
            // than skipped.
            var path = "api/B2CWebAPI/EnderecoAlterarDados";
            var result = this.PostAsync<EnderecoEntregaResult>(path, enderecoEntrega);

            return result;
        }

        #endregion Métodos Públicos
    }
}
