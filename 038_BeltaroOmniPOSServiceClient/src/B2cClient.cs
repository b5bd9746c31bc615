using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.ServiceClient.B2C;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Beltaro.OmniPOS.ServiceClient
{
    /// <summary>
    /// Classe de conexão que fornece métodos relacionados a operações para controle de B2C
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.B2cClient")]
    public class B2cClient : ClientBase
    {
        #region Constructor

        /// <summary>
        /// Construtor padrão
        /// </summary>
        public B2cClient() : base() { }
        /// <summary>
        /// Construtor alternativo
        /// </summary>
        /// <param name="serviceBusAddress">Endereço do serviço a ser acessado</param>
        /// <param name="userName">Nome de usuário para uso no serviço</param>
        /// <param name="password">Senha do respectivo usuário</param>
        /// <param name="appId">Identificador do aplicativo do usuário</param>
        public B2cClient(string serviceBusAddress, string userName, string password, string appId) : base(serviceBusAddress, userName, password, appId) { }

        #endregion

        #region Estoque

        /// <summary>
        /// Consulta estoque de um produto ou de uma cor de um produto ou de uma cor e tamanho de um produto
        /// </summary>
        /// <param name="product">Código do produto (caractere para produto simples e outro para produtos cores). Deverá ser informado obrigatoriamente</param>
        /// <param name="color">Código da cor do produto</param>
        /// <param name="size">Código do tamanho do produto</param>
        /// <returns>Retorna o estoque de um produto ou de uma cor de um produto ou de uma cor e tamanho de um produto</returns>
        public B2C.EstoqueResult InventoryQuery(string product, string color = null, string size = null)
        {
            // Starts as an empty result so the catch block always has an object to mark as failed,
            // even when the web call never returned.
            B2C.EstoqueResult result = new B2C.EstoqueResult();

            try
            {
                // A new web client is built on every call from the connection settings held right
                // now, so changing the address or credentials on this object applies to the next
                // call.
                B2CWebAPI webApi = new B2CWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);

                // The most specific query wins: size is only used together with color, and a size
                // given without a color is ignored, giving a whole-product query.
                if (color != null && size != null)
                {
                    result = webApi.EstoqueGrade(product, color, size);
                }
                else if (color != null)
                {
                    result = webApi.EstoqueCor(product, color);
                }
                else
                {
                    result = webApi.EstoqueProduto(product);
                }
            }
            catch (Exception ex)
            {
                // Errors are never thrown to the caller; they come back as Resultado false with
                // the messages, which COM callers can read without handling exceptions.
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();
                // The null MethodBase leaves the log to work out the calling method; the lambdas
                // record the argument names along with their values.
                Logging.Write(Logging.Event.ERROR_ENTITY, ex, new ParameterHashLog((MethodBase)null, () => product, () => color, () => size));
            }

            return result;
        }

        /// <summary>
        /// Consulta estoque de um produto ou de uma cor de um produto ou de uma cor e tamanho de um produto
        /// </summary>
        /// <param name="product">Código do produto (caractere para produto simples e outro para produtos cores). Deverá ser informado obrigatoriamente</param>
        /// <param name="color">Código da cor do produto</param>
        /// <param name="size">Código do tamanho do produto</param>
        /// <returns>Retorna o estoque de um produto ou de uma cor de um produto ou de uma cor e tamanho de um produto</returns>
        public EstoqueResultEx InventoryQueryEx(string product, string color = null, string size = null)
        {
            EstoqueResultEx result = new EstoqueResultEx();

            // The Ex variant exists for COM callers: it copies the plain result into a type that
            // exposes 1-based counts and getters instead of generic lists.
            result.CopyPropertiesFrom(InventoryQuery(product, color, size));

            return result;
        }

        #endregion

        #region Pedido

        /// <summary>
        /// Consulta pedido(s) realizado(s) via B2C pelo seu identificador
        /// </summary>
        /// <param name="requestId">Código identificador do pedido realizado via E-Commerce</param>
        /// <returns>Retorna o pedido de acordo com identificador</returns>
        public B2C.PedidoResult QueryRequest(string requestId)
        {
            B2C.PedidoResult result = new B2C.PedidoResult();

            try
            {
                B2CWebAPI webApi = new B2CWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);

                result = webApi.PedidoConsulta(requestId);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.ERROR_ENTITY, ex, new ParameterHashLog((MethodBase)null, () => requestId));
            }

            return result;
        }

        /// <summary>
        /// Consulta pedido(s) realizado(s) via B2C pelo seu identificador
        /// </summary>
        /// <param name="requestId">Código identificador do pedido realizado via E-Commerce</param>
        /// <returns>Retorna o pedido de acordo com identificador</returns>
        public PedidoResultEx QueryRequestEx(string requestId)
        {
            PedidoResultEx result = new PedidoResultEx();

            result.CopyPropertiesFrom(QueryRequest(requestId));

            return result;
        }

        /// <summary>
        /// Gravar um novo pedido B2C no Renlatia/Beltaro Varejo para faturamento nas lojas
        /// </summary>
        /// <param name="request">Pedido B2C a ser gravado</param>
        /// <returns>Resultado da operação</returns>
        public B2C.PedidoResult CreateRequest(B2C.Pedido request)
        {
            B2C.PedidoResult result = new B2C.PedidoResult();

            try
            {
                // An empty string is turned into null so the service gets "no id" rather than a
                // blank id; a COM caller may be unable to pass null here.
                request.PedidoId = (request.PedidoId == "" ? null : request.PedidoId);
                // The same empty-to-null rule applies to the address id.
                request.EnderecoId = (request.EnderecoId == "" ? null : request.EnderecoId);

                B2CWebAPI webApi = new B2CWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                result = webApi.PedidoGrava(request);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();
                // The whole order object goes into the log, so every field of the request is
                // recorded on failure.
                Logging.Write(Logging.Event.ERROR_ENTITY, ex, new ParameterHashLog((MethodBase)null, () => request));
            }

            return result;
        }

        /// <summary>
        /// Gravar um novo pedido B2C no Renlatia/Beltaro Varejo para faturamento nas lojas
        /// </summary>
        /// <param name="request">Pedido B2C a ser gravado</param>
        /// <returns>Resultado da operação</returns>
        public PedidoResultEx CreateRequestEx(PedidoEx request)
        {
            PedidoResultEx result = new PedidoResultEx();

            // PedidoEx derives from Pedido, so the COM-built order goes straight to CreateRequest
            // with no conversion.
            result.CopyPropertiesFrom(CreateRequest(request));

            return result;
        }

        /// <summary>
        /// Grava Item no Pedido B2C pelo seu Id de Pedido
        /// </summary>
        /// <param name="request">Item de Pedido B2C a ser gravado</param>
        /// <returns>Retorna o resultado da operação</returns>
        public B2C.PedidoResult AddRequestItem(B2C.Item request)
        {
            B2C.PedidoResult result = new B2C.PedidoResult();

            try
            {
                B2CWebAPI webApi = new B2CWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);

                result = webApi.PedidoGravaItem(request);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.ERROR_ENTITY, ex, new ParameterHashLog((MethodBase)null, () => request));
            }

            return result;
        }

        /// <summary>
        /// Grava Item no Pedido B2C pelo seu Id de Pedido
        /// </summary>
        /// <param name="request">Item de Pedido B2C a ser gravado</param>
        /// <returns>Retorna o resultado da operação</returns>
        public PedidoResultEx AddRequestItemEx(B2C.Item request)
        {
            PedidoResultEx result = new PedidoResultEx();

            result.CopyPropertiesFrom(AddRequestItem(request));

            return result;
        }

        /// <summary>
        /// Insere um endereço no pedido
        /// </summary>
        /// <param name="requestId">Código identificador do Item de Pedido</param>
        /// <param name="addressId">Código identificador do Endereço de Entrega</param>
        /// <param name="totalDiscount">Frete total do Pedido</param>
        /// <returns>Retorna o resultado da operação</returns>
        public B2C.PedidoResult AddDeliveryAddress(string requestId, string addressId, decimal totalDiscount)
        {
            B2C.PedidoResult result = new B2C.PedidoResult();

            try
            {
                B2CWebAPI webApi = new B2CWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);

                // The value named totalDiscount is sent as the third argument of the address
                // insert, which the parameter doc calls the order's total freight.
                result = webApi.PedidoInsereEndereco(requestId, addressId, totalDiscount);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.ERROR_ENTITY, ex, new ParameterHashLog((MethodBase)null, () => requestId, () => addressId, () => totalDiscount));
            }

            return result;
        }

        /// <summary>
        /// Insere um endereço no pedido
        /// </summary>
        /// <param name="requestId">Código identificador do Item de Pedido</param>
        /// <param name="addressId">Código identificador do Endereço de Entrega</param>
        /// <param name="totalDiscount">Frete total do Pedido</param>
        /// <returns>Retorna o resultado da operação</returns>
        public PedidoResultEx AddDeliveryAddressEx(string requestId, string addressId, decimal totalDiscount)
        {
            PedidoResultEx result = new PedidoResultEx();

            result.CopyPropertiesFrom(AddDeliveryAddress(requestId, addressId, totalDiscount));

            return result;
        }

        /// <summary>
        /// Cancela Item do Pedido B2C
        /// </summary>
        /// <param name="requestId">Pedido B2C a ser gravado</param>
        /// <param name="itemId">Código identificador do Item do Pedido</param>
        /// <returns>Retorna o resultado da operação</returns>
        public B2C.PedidoResult RemoveRequestItem(string requestId, string itemId)
        {
            B2C.PedidoResult result = new B2C.PedidoResult();

            try
            {
                B2CWebAPI webApi = new B2CWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);

                result = webApi.PedidoCancelaItem(requestId, itemId);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.ERROR_ENTITY, ex, new ParameterHashLog((MethodBase)null, () => requestId, () => itemId));
            }

            return result;
        }

        /// <summary>
        /// Cancela Item do Pedido B2C
        /// </summary>
        /// <param name="requestId">Pedido B2C a ser gravado</param>
        /// <param name="itemId">Código identificador do Item do Pedido</param>
        /// <returns>Retorna o resultado da operação</returns>
        public PedidoResultEx RemoveRequestItemEx(string requestId, string itemId)
        {
            PedidoResultEx result = new PedidoResultEx();

            result.CopyPropertiesFrom(RemoveRequestItem(requestId, itemId));
            return result;
        }

        /// <summary>
        /// Cancela o Pedido B2C e os Itens associados a ele
        /// </summary>
        /// <param name="requestId">Pedido B2C a ser gravado</param>
        /// <returns>Retorna o resultado da operação</returns>
        public B2C.PedidoResult CancelRequest(string requestId)
        {
            B2C.PedidoResult result = new B2C.PedidoResult();

            try
            {
                B2CWebAPI webApi = new B2CWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);

                result = webApi.PedidoCancela(requestId);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.ERROR_ENTITY, ex, new ParameterHashLog((MethodBase)null, () => requestId));
            }

            return result;
        }

        /// <summary>
        /// Cancela o Pedido B2C e os Itens associados a ele
        /// </summary>
        /// <param name="requestId">Pedido B2C a ser gravado</param>
        /// <returns>Retorna o resultado da operação</returns>
        public PedidoResultEx CancelRequestEx(string requestId)
        {
            PedidoResultEx result = new PedidoResultEx();

            result.CopyPropertiesFrom(CancelRequest(requestId));

            return result;
        }

        /// <summary>
        /// Consultar as Formas de Entrega de um Pedido B2C
        /// </summary>
        /// <param name="requestId">Pedido B2C a ser gravado</param>
        /// <param name="zipCode">CEP</param>
        /// <returns>Retorna as Formas de Entrega de um Pedido</returns>
        public B2C.FormasEntregaResult QueryDelivery(string requestId, string zipCode)
        {
            B2C.FormasEntregaResult result = new B2C.FormasEntregaResult();

            try
            {
                B2CWebAPI webApi = new B2CWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);

                result = webApi.PedidoConsultaFormaEntrega(requestId, zipCode);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.ERROR_ENTITY, ex, new ParameterHashLog((MethodBase)null, () => requestId, () => zipCode));
            }

            return result;
        }

        /// <summary>
        /// Consultar as Formas de Entrega de um Pedido B2C
        /// </summary>
        /// <param name="requestId">Pedido B2C a ser gravado</param>
        /// <param name="zipCode">CEP</param>
        /// <returns>Retorna as Formas de Entrega de um Pedido</returns>
        public FormasEntregaResultEx QueryDeliveryEx(string requestId, string zipCode)
        {
            FormasEntregaResultEx result = new FormasEntregaResultEx();

            result.CopyPropertiesFrom(QueryDelivery(requestId, zipCode));

            return result;
        }

        /// <summary>
        /// Insere a forma de entrega do pedido
        /// </summary>
        /// <param name="delivery">Endereço a ser inserido no Pedido B2C</param>
        /// <returns>Retorna o resultado da operação</returns>
        public B2C.PedidoResult AddDeliveryPeriod(B2C.Forma delivery)
        {
            B2C.PedidoResult result = new B2C.PedidoResult();

            try
            {
                B2CWebAPI webApi = new B2CWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);

                result = webApi.PedidoInsereFormaEntrega(delivery);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.ERROR_ENTITY, ex, new ParameterHashLog((MethodBase)null, () => delivery));
            }

            return result;
        }

        /// <summary>
        /// Insere a forma de entrega do pedido
        /// </summary>
        /// <param name="delivery">Endereço a ser inserido no Pedido B2C</param>
        /// <returns>Retorna o resultado da operação</returns>
        public PedidoResultEx AddDeliveryPeriodEx(B2C.Forma delivery)
        {
            PedidoResultEx result = new PedidoResultEx();

            result.CopyPropertiesFrom(AddDeliveryPeriod(delivery));

            return result;
        }
        #endregion

        #region Endereco

        /// <summary>
        /// Consultar dados do CEP de um endereco
        /// </summary>
        /// <param name="zipCode">CEP</param>
        /// <returns>Dados do Endereco</returns>
        public B2C.EnderecoEntregaResult QueryZipCode(string zipCode)
        {
            B2C.EnderecoEntregaResult result = new B2C.EnderecoEntregaResult();

            try
            {
                B2CWebAPI webApi = new B2CWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);

                result = webApi.EnderecoConsultaCEP(zipCode);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.ERROR_ENTITY, ex, new ParameterHashLog((MethodBase)null, () => zipCode));
            }

            return result;
        }
        #endregion

        #region Cliente

        /// <summary>
        /// Consulta cadastro de cliente pelo CPF ou CNPJ
        /// </summary>
        /// <param name="cpfCnpj">CPF ou CNPJ do cliente</param>
        /// <param name="PF">Indica se é Pessoa Física:TRUE ou Pessoa Jurídica:FALSE</param>
        /// <returns>Retorna cliente pesquisado para ser consultado</returns>
        public B2C.ClienteResult QueryCustomer(string cpfCnpj = null, bool PF = true)
        {
            B2C.ClienteResult result = new B2C.ClienteResult();

            try
            {
                B2CWebAPI webApi = new B2CWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);

                // When PF is true the CPF lookup runs even if cpfCnpj is null; only the CNPJ path
                // checks for null.
                if (PF)
                {
                    result = webApi.ClienteConsultaCPF(cpfCnpj);
                }
                else if (!PF && cpfCnpj != null)
                {
                    result = webApi.ClienteConsultaCNPJ(cpfCnpj);
                }
                else
                {
                    // Reached only when PF is false and no document was given; it returns a
                    // failure without calling the service.
                    result = new B2C.ClienteResult() {
                        Resultado = false,
                        MensagemErro = new List<string> { "Condição inválida para pesquisa." }
                    };
                }
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.ERROR_ENTITY, ex, new ParameterHashLog((MethodBase)null, () => cpfCnpj, () => PF));
            }

            return result;
        }

        /// <summary>
        /// Consulta cadastro de cliente pelo CPF ou CNPJ
        /// </summary>
        /// <param name="cpfCnpj">CPF ou CNPJ do cliente</param>
        /// <param name="PF">Indica se é Pessoa Física:TRUE ou Pessoa Jurídica:FALSE</param>
        /// <returns>Retorna cliente pesquisado para ser consultado</returns>
        public ClienteResultEx QueryCustomerEx(string cpfCnpj = null, bool PF = true)
        {
            ClienteResultEx result = new ClienteResultEx();

            result.CopyPropertiesFrom(QueryCustomer(cpfCnpj, PF));

            return result;
        }

        /// <summary>
        /// Grava cadastro de cliente no Renlatia/Beltaro Varejo
        /// </summary>
        /// <param name="customer">Cliente a ser gravado</param>
        /// <returns>Retorna resultado da operação com o cliente pesquisado</returns>
        public B2C.ClienteResult SetCustomer(B2C.Cliente customer)
        {
            B2C.ClienteResult result = new B2C.ClienteResult();

            try
            {
                B2CWebAPI webApi = new B2CWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);

                result = webApi.ClienteGrava(customer);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.ERROR_ENTITY, ex, new ParameterHashLog((MethodBase)null, () => customer));
            }

            return result;
        }

        /// <summary>
        /// Grava cadastro de cliente no Renlatia/Beltaro Varejo
        /// </summary>
        /// <param name="customer">Cliente a ser gravado</param>
        /// <returns>Retorna resultado da operação com o cliente pesquisado</returns>
        public ClienteResultEx SetCustomerEx(ClienteEx customer)
        {
            ClienteResultEx result = new ClienteResultEx();

            result.CopyPropertiesFrom(SetCustomer(customer));

            return result;
        }

        #endregion

        #region Pagamento

        /// <summary>
        /// Inserir pagamento a um pedido B2C existente.
        /// </summary>
        /// <param name="request">Pedido B2C a ser faturado</param>
        /// <returns>Retorna o resultado da operação</returns>
        public B2C.PedidoResult SetPayment(B2C.Pagamento request)
        {
            B2C.PedidoResult result = new B2C.PedidoResult();

            try
            {
                B2CWebAPI webApi = new B2CWebAPI(this.ServiceBusAddress, this.UserName, this.Password, this.AppId);
                result = webApi.PedidoInserePagamento(request);
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = ex.GetExceptionMessages();
                Logging.Write(Logging.Event.ERROR_ENTITY, ex, new ParameterHashLog((MethodBase)null, () => request));
            }

            return result;
        }

        /// <summary>
        /// Inserir pagamento a um pedido B2C existente.
        /// </summary>
        /// <param name="request">Pedido B2C a ser faturado</param>
        /// <returns>Retorna o resultado da operação</returns>
        public PedidoResultEx SetPaymentEx(B2C.Pagamento request)
        {
            PedidoResultEx result = new PedidoResultEx();

            result.CopyPropertiesFrom(SetPayment(request));

            return result;
        }

        #endregion
    }
}
