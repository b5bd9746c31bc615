/*
 * Serializable order record exchanged with the OMS order service, plus static helpers that call
 * that service through PedidoOmsClient. Lookups all end in the private GetPedidoOms. It sends the
 * first identifier either as an order number or, when it is a valid CPF or CNPJ, as a customer
 * document, together with the store and terminal read from local parameters. The status update
 * reads the current status from the locally stored order and sends it. If that fails, it records
 * an offline entry of type AtualizaPedido. Each service call opens and disposes its own client,
 * and failed lookup, status and flag calls have their error list replaced by one message naming
 * the configured service bus and authentication addresses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Beltaro.OmniPOS.Base.Business;
using SQLite;
using Beltaro.OmniPOS.ServiceClient.PedidoOms;
using Beltaro.OmniPOS.ClientTools;

namespace Beltaro.OmniPOS.ServiceClient.Request
{
    /// <summary>
    /// Class Serializavel LjvPedido
    /// </summary>
    [DataContract]
    [ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("PriviNia.ServiceClient.Request.LjvPedido")]
	public class LjvPedido
	{
		/// <summary>
		/// Each field backs the property of the same name below; the accessors do no checks or
		/// conversion, so whatever is assigned, null included, is exactly what gets serialized.
		/// </summary>
		private string _CnpjCpf;
		private string _CodigoPfj;
		private string _CodLoja;
		private string _CodTabelaPreco;
		/// <summary>
		/// Kept apart from _CnpjCpf; nothing in this class copies one into the other, so setting
		/// one leaves the other unchanged.
		/// </summary>
		private string _CpfCnpj;
		/// <summary>
		/// Holds DateTime.MinValue when never assigned, and that value is serialized as it stands.
		/// </summary>
		private DateTime _DataPedido;
		private string _DescLoja;
		private string _DescTabelaPreco;
		private string _DocCliente;
		/// <summary>
		/// Nullable, so an unset value stays null instead of becoming 0.
		/// </summary>
		private int? _IdCrmPfj;
		private string _IdentificacaoPedido;
		private string _CodPedidoExterno;
		private string _ChannelId;
		private int _LxTipoEntrega;
		private string _OpcaoEntrega;
		private int _IdLoja;
		private int _IdGpEcon;
		private int _IdFilialPfj;
		/// <summary>
		/// Guid.Empty until assigned; the static methods below take the order Guid as a parameter
		/// rather than reading this field.
		/// </summary>
		private Guid _IdPedido;
		private int? _IdTabPreco;
		private LxPedidoOrigemEnum _lxPedidoOrigem;
		private bool? _IndicaClienteLoja;
		/// <summary>
		/// Byte-typed, so the status and type codes must fit in 0 to 255.
		/// </summary>
		private Byte _LxStatusPedido;
		private Byte _LxTipoPedido;
		private string _NumeroPedido;
		private decimal _QtdeEntregarTotal;
		private decimal _QtdeLiquidaTotal;
		private string _NomeClienteVarejo;
		private string _CnpjIntermediador;
        private decimal? _ValorTotalBruto;
        private decimal? _ValorDesconto;
        private int? _IdOperacaoVenda;
        private decimal? _ValorTotalLiquido;
        /// <summary>
        /// The collections start as null, not empty, so code that enumerates them must check for
        /// null first; the setters keep the given sequence as is, which may be a lazily evaluated
        /// one.
        /// </summary>
        private IEnumerable<LjvPedidoAcaoPromocao> _LjvPedidoAcaoPromocaoList;
        private IEnumerable<LjvPedidoEntrega> _LjvPedidoEntregaList;
        private IEnumerable<LjvPedidoItem> _LjvPedidoItemList;
        private IEnumerable<LjvPedidoLista> _LjvPedidoListaList;
        private IEnumerable<LjvPedidoPgto> _LjvPedidoPgtoList;
        private IEnumerable<LjvPedidoVendedor> _LjvPedidoVendedorList;
        private bool _EscolheVendedor;
        private string _IpTerminal;
        private string _DescTerminal;
        private bool _RequestLocal;
        private string _CrmPfjData;
        private string _ResponseCheckout;
        private string _ResponseConsult;
        private string _MerchantOrderId;
        private string _StatusLinkPgto;
        private string _LastTransactionStatus;
        private decimal? _ShippingAmountLinkPgto;
        private string _EmailClienteVarejo;
        private int? _TentativasFaturamentoAutomatico;
        private TbcTransportadora _TbcTransportadora;

        [DataMember]
		public string CnpjCpf
		{
			get { return _CnpjCpf; }
			set { _CnpjCpf = value; }
		}
		[DataMember]
		public string CodigoPfj
		{
			get { return _CodigoPfj; }
			set { _CodigoPfj = value; }
		}
		[DataMember]
		public string CodLoja
		{
			get { return _CodLoja; }
			set { _CodLoja = value; }
		}
		[DataMember]
		public string CodTabelaPreco
		{
			get { return _CodTabelaPreco; }
			set { _CodTabelaPreco = value; }
		}
		[DataMember]
		public string CpfCnpj
		{
			get { return _CpfCnpj; }
			set { _CpfCnpj = value; }
		}
		[DataMember]
		public DateTime DataPedido
		{
			get { return _DataPedido; }
			set { _DataPedido = value; }
		}
		[DataMember]
		public string DescLoja
		{
			get { return _DescLoja; }
			set { _DescLoja = value; }
		}
		[DataMember]
		public string DescTabelaPreco
		{
			get { return _DescTabelaPreco; }
			set { _DescTabelaPreco = value; }
		}
		[DataMember]
		public string DocCliente
		{
			get { return _DocCliente; }
			set { _DocCliente = value; }
		}
		/// <summary>
		/// ComVisible(false) hides this member from the AutoDual COM interface, while DataMember
		/// still keeps it in the serialized contract.
		/// </summary>
		[DataMember]
		[ComVisible(false)]
		public int? IdCrmPfj
		{
			get { return _IdCrmPfj; }
			set { _IdCrmPfj = value; }
		}
		[DataMember]
		public string IdentificacaoPedido
		{
			get { return _IdentificacaoPedido; }
			set { _IdentificacaoPedido = value; }
		}
		[DataMember]
		public string CodPedidoExterno
		{
			get { return _CodPedidoExterno; }
			set { _CodPedidoExterno = value; }
		}
		[DataMember]
		public string ChannelId
		{
			get { return _ChannelId; }
			set { _ChannelId = value; }
		}
		[DataMember]
		public int LxTipoEntrega
		{
			get { return _LxTipoEntrega; }
			set { _LxTipoEntrega = value; }
		}
		[DataMember]
		public string OpcaoEntrega
		{
			get { return _OpcaoEntrega; }
			set { _OpcaoEntrega = value; }
		}
		[DataMember]
		public int IdLoja
		{
			get { return _IdLoja; }
			set { _IdLoja = value; }
		}
		[DataMember]
		public int IdGpEcon
		{
			get { return _IdGpEcon; }
			set { _IdGpEcon = value; }
		}
		[DataMember]
		public int IdFilialPfj
		{
			get { return _IdFilialPfj; }
			set { _IdFilialPfj = value; }
		}
		[DataMember]
		public Guid IdPedido
		{
			get { return _IdPedido; }
			set { _IdPedido = value; }
		}
		[DataMember]
		[ComVisible(false)]
		public int? IdTabPreco
		{
			get { return _IdTabPreco; }
			set { _IdTabPreco = value; }
		}
		[DataMember]
		[ComVisible(false)]
		public LxPedidoOrigemEnum LxPedidoOrigem
		{
			get { return _lxPedidoOrigem; }
			set { _lxPedidoOrigem = value; }
		}
		[DataMember]
		[ComVisible(false)]
		public bool? IndicaClienteLoja
		{
			get { return _IndicaClienteLoja; }
			set { _IndicaClienteLoja = value; }
		}
		[DataMember]
		public Byte LxStatusPedido
		{
			get { return _LxStatusPedido; }
			set { _LxStatusPedido = value; }
		}
		[DataMember]
		public Byte LxTipoPedido
		{
			get { return _LxTipoPedido; }
			set { _LxTipoPedido = value; }
		}
		[DataMember]
		public string NumeroPedido
		{
			get { return _NumeroPedido; }
			set { _NumeroPedido = value; }
		}
		[DataMember]
		public decimal QtdeEntregarTotal
		{
			get { return _QtdeEntregarTotal; }
			set { _QtdeEntregarTotal = value; }
		}
		[DataMember]
		public decimal QtdeLiquidaTotal
		{
			get { return _QtdeLiquidaTotal; }
			set { _QtdeLiquidaTotal = value; }
		}
		[DataMember]
		public string NomeClienteVarejo
		{
			get { return _NomeClienteVarejo; }
			set { _NomeClienteVarejo = value; }
		}
		[DataMember]
		public string CnpjIntermediador
		{
			get { return _CnpjIntermediador; }
			set { _CnpjIntermediador = value; }
		}
		[DataMember]
		[ComVisible(false)]
		public decimal? ValorTotalBruto
		{
			get { return _ValorTotalBruto; }
			set { _ValorTotalBruto = value; }
		}
		[DataMember]
		[ComVisible(false)]
		public decimal? ValorDesconto
		{
			get { return _ValorDesconto; }
			set { _ValorDesconto = value; }
		}
		[DataMember]
		[ComVisible(false)]
		public int? IdOperacaoVenda
		{
			get { return _IdOperacaoVenda; }
			set { _IdOperacaoVenda = value; }
		}
		[DataMember]
		[ComVisible(false)]
		public decimal? ValorTotalLiquido
		{
			get { return _ValorTotalLiquido; }
			set { _ValorTotalLiquido = value; }
		}
		/// <summary>
		/// The child collections are hidden from COM too, so COM clients cannot reach any of the
		/// six lists through this interface.
		/// </summary>
		[DataMember]
		[ComVisible(false)]
		public IEnumerable<LjvPedidoAcaoPromocao> LjvPedidoAcaoPromocaoList
		{
			get { return _LjvPedidoAcaoPromocaoList; }
			set { _LjvPedidoAcaoPromocaoList = value; }
		}
		[DataMember]
		[ComVisible(false)]
		public IEnumerable<LjvPedidoEntrega> LjvPedidoEntregaList
		{
			get { return _LjvPedidoEntregaList; }
			set { _LjvPedidoEntregaList = value; }
		}
		[DataMember]
		[ComVisible(false)]
		public IEnumerable<LjvPedidoItem> LjvPedidoItemList
		{
			get { return _LjvPedidoItemList; }
			set { _LjvPedidoItemList = value; }
		}
		[DataMember]
		[ComVisible(false)]
		public IEnumerable<LjvPedidoLista> LjvPedidoListaList
		{
			get { return _LjvPedidoListaList; }
			set { _LjvPedidoListaList = value; }
		}
		[DataMember]
		[ComVisible(false)]
		public IEnumerable<LjvPedidoPgto> LjvPedidoPgtoList
		{
			get { return _LjvPedidoPgtoList; }
			set { _LjvPedidoPgtoList = value; }
		}
		[DataMember]
		[ComVisible(false)]
		public IEnumerable<LjvPedidoVendedor> LjvPedidoVendedorList
		{
			get { return _LjvPedidoVendedorList; }
			set { _LjvPedidoVendedorList = value; }
		}
        [DataMember]
        public bool EscolheVendedor
        {
            get { return _EscolheVendedor; }
            set { _EscolheVendedor = value; }
        }
        [DataMember]
        public string IpTerminal
        {
            get { return _IpTerminal; }
            set { _IpTerminal = value; }
        }
        [DataMember]
        public string DescTerminal
        {
            get { return _DescTerminal; }
            set { _DescTerminal = value; }
        }
        [DataMember]
        public bool RequestLocal
        {
            get { return _RequestLocal; }
            set { _RequestLocal = value; }
        }
        [DataMember]
        public string CrmPfjData
        {
            get { return _CrmPfjData; }
            set { _CrmPfjData = value; }
        }
        [DataMember]
        public string ResponseCheckout
        {
            get { return _ResponseCheckout; }
            set { _ResponseCheckout = value; }
        }
        [DataMember]
        public string ResponseConsult
        {
            get { return _ResponseConsult; }
            set { _ResponseConsult = value; }
        }
        [DataMember]
        public string MerchantOrderId
        {
            get { return _MerchantOrderId; }
            set { _MerchantOrderId = value; }
        }
        [DataMember]
        public string StatusLinkPgto
        {
            get { return _StatusLinkPgto; }
            set { _StatusLinkPgto = value; }
        }
        [DataMember]
        public string LastTransactionStatus
        {
            get { return _LastTransactionStatus; }
            set { _LastTransactionStatus = value; }
        }
        /// <summary>
        /// Although nullable, this member and TentativasFaturamentoAutomatico are left visible to
        /// COM, unlike the nullable members above.
        /// </summary>
        [DataMember]
        public decimal? ShippingAmountLinkPgto
        {
            get { return _ShippingAmountLinkPgto; }
            set { _ShippingAmountLinkPgto = value; }
        }
        [DataMember]
        public string EmailClienteVarejo
        {
            get { return _EmailClienteVarejo; }
            set { _EmailClienteVarejo = value; }
        }
        [DataMember]
        public int? TentativasFaturamentoAutomatico
        {
            get { return _TentativasFaturamentoAutomatico; }
            set { _TentativasFaturamentoAutomatico = value; }
        }
        [DataMember]
        public TbcTransportadora TbcTransportadora
        {
            get { return _TbcTransportadora; }
            set { _TbcTransportadora = value; }
        }

        /// <summary>
        /// Metodo para pesquisar 1 pedido_oms via identificador do pedido
        /// </summary>
        /// <param name="identificacaoPedido">Identificador do pedido, CPF ou CNPJ</param>
        /// <returns>Resultado da pesquisa de pedidos</returns>
        public static PedidoOms.PedidoOmsResult GetPedidoOms(string identificacaoPedido)
        {
            // The single identifier is wrapped in a one-element list because the shared private
            // lookup reads only element 0 of its list.
            var listIdentificacaoPedido = new List<string>();
            listIdentificacaoPedido.Add(identificacaoPedido);
            PedidoOmsResult pedidoOmsResult = GetPedidoOms(listIdentificacaoPedido, null, null);

            // A successful call that found nothing is turned into a failure, so callers see
            // Resultado false and a message. The wording follows the input: a valid CPF gives
            // "Verifique o CPF digitado", a valid CNPJ gives "Verifique o CNPJ digitado", and
            // anything else, such as an order code, gives "Verifique o identificador digitado ou
            // se o pedido já foi faturado".
            if (pedidoOmsResult.Resultado && pedidoOmsResult.LjvPedidoList.Count == 0)
            {
                pedidoOmsResult.Resultado = false;
                pedidoOmsResult.MensagemErro = new List<string>
                    {
                            string.Format(
                           "Não retornou nenhum pedido.\n" +
                           "\nVerifique o {0} digitado{1}", 
                               (StringExtension.IsValidCPF(identificacaoPedido) ? "CPF" : (StringExtension.IsValidCNPJ(identificacaoPedido) ? "CNPJ" : "identificador")),
                               (StringExtension.IsValidCPF(identificacaoPedido) || StringExtension.IsValidCNPJ(identificacaoPedido) ? "" : " ou se o pedido já foi faturado"))
                    };
            }

            return pedidoOmsResult;
        }

        /// <summary>
        /// Metodo para Pesquisar pedidos via Lista de identificadores de pedidos
        /// </summary>
        /// <param name="identificacaoPedidoList">Lista de Código de pedidos para Pesquisa</param>
        /// <returns>Lista de pedidos</returns>
        public static PedidoOms.PedidoOmsResult GetPedidoOms(List<string> identificacaoPedidoList)
        {
            // Only the first entry of the list is sent to the service; the other entries are not
            // read.
            return GetPedidoOms(identificacaoPedidoList, null, null);
        }

        /// <summary>
        /// Metodo para pegar pedido OMS por range de pedidos.
        /// </summary>
        /// <param name="identificacaoPedidoInicial">Código inicial do pedido</param>
        /// <param name="identificacaoPedidoFinal">Código final do pedido</param>
        public static PedidoOms.PedidoOmsResult GetPedidoOms(string identificacaoPedidoInicial, string identificacaoPedidoFinal)
        {
            return GetPedidoOms(null, identificacaoPedidoInicial, identificacaoPedidoFinal);
        }

        /// <param name="identificacaoPedidoList">Lista de identificadores de pedidos(Ecommerce) à serem sincronizados</param>
        /// <param name="identificacaoPedidoInicial">Código inicial do pedido</param>
        /// <param name="identificacaoPedidoFinal">Código final do pedido</param>
        /// <returns>Retorna uma lista de pedidos(PedidoOms)</returns>
        private static PedidoOms.PedidoOmsResult GetPedidoOms(List<string> identificacaoPedidoList, string identificacaoPedidoInicial, string identificacaoPedidoFinal)
        {
            // Store and terminal come from local parameters rather than the caller, so every
            // lookup sends this terminal's ID_LOJA and ID_TERMINAL.
            PedidoOmsResult pedidoOmsResult = new PedidoOmsResult();
            int idLoja = Parameter.GetParameter<int>("ID_LOJA");
            int idTerminal = Parameter.GetParameter<int>("ID_TERMINAL");

            // Each lookup creates and disposes its own client inside the using block.
            using (PedidoOmsClient serviceClient = new PedidoOmsClient())
            {
                // The first identifier goes into exactly one of two fields. A valid CPF or CNPJ is
                // sent as CpfCnpj with NumeroPedido null. Anything else, for example a code that
                // fails both checks, is sent as NumeroPedido with CpfCnpj null.
                var numeroPedido = StringExtension.IsValidCPF(identificacaoPedidoList[0]) || StringExtension.IsValidCNPJ(identificacaoPedidoList[0])
                                       ? null
                                       : identificacaoPedidoList[0];

                var cpfCnpj = StringExtension.IsValidCPF(identificacaoPedidoList[0]) || StringExtension.IsValidCNPJ(identificacaoPedidoList[0])
                                  ? identificacaoPedidoList[0]
                                  : null;

                // IsOnDemand is always true for lookups made from here.
                pedidoOmsResult = serviceClient.GetLjvPedido(new PedidoOmsParameters { NumeroPedido = numeroPedido, CpfCnpj = cpfCnpj, IdLoja = idLoja, IsOnDemand = true,  IdTerminal = idTerminal });

                if (!pedidoOmsResult.Resultado)
                {
                    string errormessage = "";
                    string[] mensagemErrorExpection = null;

                    // Each message is split on '|', and the loop keeps only the pieces of the last
                    // message; the first of those pieces is what the user sees. For a last message
                    // "A|B" the user sees "A".
                    foreach (string msg in pedidoOmsResult.MensagemErro)
                    {
                        mensagemErrorExpection = msg.Split('|');
                    }

                    // Clearing here means the service's own messages are replaced by the one built
                    // below, not appended to.
                    pedidoOmsResult.MensagemErro.Clear();

                    // Split always yields at least one piece, so this branch runs whenever the
                    // service returned at least one message.
                    if (mensagemErrorExpection != null && mensagemErrorExpection.Count() > 0)
                    {
                        pedidoOmsResult.MensagemErro.Add("O PDV não conseguiu processar os pedidos devido ao seguinte erro:" + Environment.NewLine + Environment.NewLine +
                                                         mensagemErrorExpection[0] + Environment.NewLine + Environment.NewLine +
                                                         "Entre em contato com o suporte técnico.");
                    }
                    else
                    {
                        // Otherwise a single message is added naming the service bus and
                        // authentication addresses, with "Não configurado" shown for a blank
                        // address.
                        pedidoOmsResult.MensagemErro.ForEach(msg => errormessage += (String.IsNullOrWhiteSpace(errormessage) ? "" : Environment.NewLine) + msg);
                        pedidoOmsResult.MensagemErro.Add(string.Format("Endereço de busca: {0}\nEndereço de autenticação: {1}\n\n{2}", String.IsNullOrWhiteSpace(serviceClient.ServiceBusAddress) ? "Não configurado" : serviceClient.ServiceBusAddress, String.IsNullOrWhiteSpace(serviceClient.AuthenticationAddress) ? "Não configurado" : serviceClient.AuthenticationAddress, string.Join(Environment.NewLine, errormessage)));
                    }
                }
            }
            return pedidoOmsResult;
        }

        /// <summary>
        /// Atualiza pedido OMS status idPedido
        /// </summary>
        public static PedidoOmsResult SetLjvPedidoStatus(Guid idPedido, bool reprocessaStatus = false)
        {
            PedidoOmsResult result = new PedidoOmsResult();

            // The status sent is the one stored locally for this order, so idPedido must match a
            // locally saved order and that record must already hold the new status before this is
            // called.
            Beltaro.OmniPOS.Request.Business.LjvPedido ljvPedido = ModelBase<LjvPedidoModel>.Query<Beltaro.OmniPOS.Request.Business.LjvPedido>(it => it.IdPedido == idPedido).FirstOrDefault();

            using (PedidoOmsClient serviceClient = new PedidoOmsClient())
            {
                Logging.Write(Logging.Event.Information, "Tentando alterar Status Pedido OMS");

                // Only the Guid and the status go to the service; no other order data is sent.
                result = serviceClient.SetLjvPedidoStatus(new PedidoOmsParameters {IdPedido = idPedido ,LxStatusPedido = ljvPedido.LxStatusPedido});
                if (!result.Resultado)
                {

                    string errormessage = "";
                    // On failure the messages are joined into one newline-separated string. That
                    // string is logged with the order Guid and also wrapped into a single message
                    // carrying the service bus and authentication addresses.
                    result.MensagemErro.ForEach(msg => errormessage += (String.IsNullOrWhiteSpace(errormessage) ? "" : Environment.NewLine) + msg);
                    result.MensagemErro.Clear();
                    result.MensagemErro.Add(string.Format("Endereço de busca: {0}\nEndereço de autenticação: {1}\n\n{2}",
                                                      String.IsNullOrWhiteSpace(serviceClient.ServiceBusAddress) ? "Não configurado" : serviceClient.ServiceBusAddress,
                                                      String.IsNullOrWhiteSpace(serviceClient.AuthenticationAddress) ? "Não configurado" : serviceClient.AuthenticationAddress,
                                                      string.Join(Environment.NewLine, errormessage)));

                    Logging.Write(Logging.Event.Error, string.Format("Retorno erro Status Pedido OMS {0}\r\n Mensagem erro: {1}", idPedido, errormessage));

                    // When reprocessaStatus is false, a failed update is queued as an offline
                    // entry; passing true skips this, so the failure leaves no new offline entry.
                    if (!reprocessaStatus)
                        GeraDadosOffLinePedidoOMS(idPedido);
                }
                else
                {
                    // The success log reports the locally stored status that was sent.
                    Logging.Write(Logging.Event.Success, string.Format("Status Pedido {0} pedido OMS alterado com sucesso para {1} ", idPedido, ljvPedido.LxStatusPedido));
                }
            }

            // The local record is disposed only after the service call and the logging, since both
            // read its LxStatusPedido.
            ljvPedido.Dispose();
            return result;
        }

        /// <summary>
        /// Gera entidade LjvDadosOFFline para atualizar status de pedido posteriormente.
        /// </summary>
        public static void GeraDadosOffLinePedidoOMS(Guid idPedido)
        {
            // The entry carries only the order Guid, a timestamp and its two type markers; the
            // status itself is not stored in it.
            LjvDadosOffline dadosOffline = new LjvDadosOffline();

            // DateTime.Now records local time, not UTC.
            dadosOffline.DataEntrada = DateTime.Now;
            // Guid.ToString() gives the default hyphenated 36-character form.
            dadosOffline.Identificador = idPedido.ToString();
            dadosOffline.LxTipoDadoOffline = LxTipoDadoOfflineEnum.AtualizaPedido;
            dadosOffline.LxTipoDocumento = LxTipoDocumentoEnum.AtualizaPedido;
            dadosOffline.Save();

            Logging.Write(Logging.Event.Success, string.Format("Gerando Repositorio Dados Offline referente a pedido OMS {0} no terminal.", idPedido));
        }

        /// <summary>
        /// Altera a flag do pedido OMS.
        /// </summary>
        public static PedidoOmsResult SetLjvPedidoFlag(Guid idPedido)
        {
            PedidoOmsResult result = new PedidoOmsResult();

            using (PedidoOmsClient serviceClient = new PedidoOmsClient())
            {
                // The flag request takes a list of Guids; this wrapper always sends a list holding
                // just this one order.
                result = serviceClient.SetLjvPedidoFlag(new PedidoOmsParameters { PedidoOmsRequestFlag = new PedidoOmsRequestFlag { Pedidos = new List<Guid> { idPedido } } });
                // Failures get the same address-bearing message as the status call, but unlike
                // SetLjvPedidoStatus nothing is queued offline.
                if (!result.Resultado)
                {
                    string errormessage = "";
                    result.MensagemErro.ForEach(msg => errormessage += (String.IsNullOrWhiteSpace(errormessage) ? "" : Environment.NewLine) + msg);
                    result.MensagemErro.Clear();
                    result.MensagemErro.Add(string.Format("Endereço de busca: {0}\nEndereço de autenticação: {1}\n\n{2}",
                                                      String.IsNullOrWhiteSpace(serviceClient.ServiceBusAddress) ? "Não configurado" : serviceClient.ServiceBusAddress,
                                                      String.IsNullOrWhiteSpace(serviceClient.AuthenticationAddress) ? "Não configurado" : serviceClient.AuthenticationAddress,
                                                      string.Join(Environment.NewLine, errormessage)));
                }
            }
            return result;
        }

        /// <summary>
        /// Sends only the order Guid and returns the service result as received, with its error
        /// messages left unchanged.
        /// </summary>
        public static PedidoOmsResult VerifyOrderHasBilled(Guid idPedido)
        {
            PedidoOmsResult result = new PedidoOmsResult();

            using (PedidoOmsClient serviceClient = new PedidoOmsClient())
            {
                result = serviceClient.VerifyOrderHasBilled(new PedidoOmsParameters { IdPedido = idPedido });
                if (!result.Resultado)
                {
                    string errormessage = "";
                    result.MensagemErro.ForEach(msg => errormessage += (String.IsNullOrWhiteSpace(errormessage) ? "" : Environment.NewLine) + msg);
                }
            }
            return result;
        }

    }
}
