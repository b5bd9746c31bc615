using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.Request
{
    /// <summary>
    /// Identifica os dados de onde o pedido está sendo entregue.
    /// </summary>
    [DataContract, ClassInterface(ClassInterfaceType.AutoDual), ProgId("PriviNia.ServiceClient.Request.LjvPedidoEntrega")]
    public class LjvPedidoEntrega
    {
        /// <summary>
        /// These fields are the whole state of the type. Only the properties below carry
        /// [DataMember], so renaming a field never changes the wire format, while renaming a
        /// property does.
        /// </summary>
        private string _BairroCobranca;
        private string _BairroEntrega;
        private string _CepCobranca;
        private string _CepEntrega;
        private string _CidadeCobranca;
        private string _CidadeEntrega;
        private string _ComplementoCobranca;
        private string _ComplementoEntrega;
        /// <summary>
        /// Nullable decimals and ints here let the service tell "not sent" apart from zero. A null
        /// Cubagem serializes as null, not 0.
        /// </summary>
        private decimal? _Cubagem;
        private decimal? _DescontoFrete;
        private string _DescUfCobranca;
        private string _DescUfEntrega;
        private int? _IdEnderecoCobrancaFk;
        private int? _IdEnderecoCobranca;
        private int? _IdEnderecoEntregaFk;
        private int? _IdEnderecoEntrega;
        /// <summary>
        /// Non-nullable ints and Guids always serialize, so an unset value goes out as 0 or
        /// Guid.Empty rather than being omitted.
        /// </summary>
        private int _IdFreteTabelaRegiao;
        /// <summary>
        /// IdPedido, IdPedidoEntrega and IdPedidoFk are three separate Guid members. Each is sent
        /// on its own, and nothing in this type keeps them equal.
        /// </summary>
        private Guid _IdPedido;
        private Guid _IdPedidoEntrega;
        private Guid _IdPedidoFk;
        private string _LogradouroCobranca;
        private string _LogradouroEntrega;
        private string _MensagemCartao;
        private string _NomeDestinatario;
        private string _NumeroCobranca;
        private string _NumeroEntrega;
        private string _NumeroRastreamento;
        private string _ObsEnderecoCobranca;
        private string _ObsEnderecoEntrega;
        private string _ObsEntrega;
        private string _IdLocation;
        private int? _Volume;
        private string _IdFulfillment;
        /// <summary>
        /// LxTipoEntrega is a plain int with no enum or range check here. Any int set by the caller
        /// is sent as is.
        /// </summary>
        private int _LxTipoEntrega;
        private string _OpcaoEntrega;
        private int _IdSeqEntrega;
        private string _CodPedidoExterno;
        private string _PeriodoEntrega;
        private decimal? _Peso;
        private int _PrazoTransportadora;
        private string _TipoLogradouro;
        private string _TipoLogradouroEntrega;
        private decimal? _ValorFrete;
        private decimal? _ValorSeguro;
        /// <summary>
        /// The default for a bool member is false, so a delivery built without setting this flag is
        /// sent as not cancelled.
        /// </summary>
        private bool _ItemCancelado;
        private string _IdTransportadoraExterno;
        private decimal? _TaxaManuseio;

        /// <summary>
        /// Define o bairro de cobrança.
        /// </summary>
        /// <returns>Um <see cref="string"/> que é o Bairro da Cobrança.</returns>
        [DataMember]
        public string BairroCobranca { get => _BairroCobranca; set => _BairroCobranca = value; }

        /// <summary>
        /// Define o bairro de entrega.
        /// </summary>
        /// <returns>Um <see cref="string"/> que é o Bairro da Entrega.</returns>
        [DataMember]
        public string BairroEntrega { get => _BairroEntrega; set => _BairroEntrega = value; }

        /// <summary>
        /// Define o CEP de Cobrança.
        /// </summary>
        /// <returns>Um <see cref="string"/> que é o CEP de Cobrança.</returns>
        [DataMember]
        public string CepCobranca { get => _CepCobranca; set => _CepCobranca = value; }

        /// <summary>
        /// Define o CEP de entrega.
        /// </summary>
        /// <returns>Um <see cref="string"/> que é o CEP de Entrega.</returns>
        [DataMember]
        public string CepEntrega { get => _CepEntrega; set => _CepEntrega = value; }

        /// <summary>
        /// Define a cidade de cobrança.
        /// </summary>
        /// <returns>Um <see cref="string"/> que é a Cidade de Cobrança.</returns>
        [DataMember]
        public string CidadeCobranca { get => _CidadeCobranca; set => _CidadeCobranca = value; }

        /// <summary>
        /// Define a cidade de entrega.
        /// </summary>
        /// <returns>Um <see cref="string"/> que é a Cidade de Entrega.</returns>
        [DataMember]
        public string CidadeEntrega { get => _CidadeEntrega; set => _CidadeEntrega = value; }

        /// <summary>
        /// Define o complemento de cobrança.
        /// </summary>
        /// <returns>Um <see cref="string"/> que é o complemento da Cobrança.</returns>
        [DataMember]
        public string ComplementoCobranca { get => _ComplementoCobranca; set => _ComplementoCobranca = value; }

        /// <summary>
        /// Define o complemento de entrega.
        /// </summary>
        /// <returns>Um <see cref="string"/> que é o complemento da Entrega.</returns>
        [DataMember]
        public string ComplementoEntrega { get => _ComplementoEntrega; set => _ComplementoEntrega = value; }

        /// <summary>
        /// Define a cubagem.
        /// </summary>
        /// <returns>Um <see cref="decimal"/> que é a cubagem.</returns>
        [DataMember, ComVisible(false)]
        public decimal? Cubagem { get => _Cubagem; set => _Cubagem = value; }

        /// <summary>
        /// Define o desconto no frete.
        /// </summary>
        /// <returns>Um <see cref="decimal"/> que descreve o desconto no frete.</returns>
        [DataMember, ComVisible(false)]
        public decimal? DescontoFrete { get => _DescontoFrete; set => _DescontoFrete = value; }

        /// <summary>
        /// Define a descrição da UF (Unidade Federativa) da Cobrança.
        /// </summary>
        /// <returns>Um <see cref="string"/> que é a UF da Cobrança.</returns>
        [DataMember]
        public string DescUfCobranca { get => _DescUfCobranca; set => _DescUfCobranca = value; }

        /// <summary>
        /// Define a descrição da UF (Unidade Federativa) da Entrega.
        /// </summary>
        /// <returns>Um <see cref="string"/> que é a UF da Entrega.</returns>
        [DataMember]
        public string DescUfEntrega { get => _DescUfEntrega; set => _DescUfEntrega = value; }

        /// <summary>
        /// Define o ID do Endereço de Cobrança Fk em OMS.
        /// </summary>
        /// <returns>Um <see cref="int"/> que é o Id do Endereço de Cobrança.</returns>
        [DataMember, ComVisible(false)]
        public int? IdEnderecoCobrancaFk { get => _IdEnderecoCobrancaFk; set => _IdEnderecoCobrancaFk = value; }

        /// <summary>
        /// This property has no XML doc of its own. It is still a [DataMember] and COM-visible,
        /// unlike IdEnderecoCobrancaFk above, so COM callers see only this Id.
        /// </summary>
        [DataMember]
        public int? IdEnderecoCobranca { get => _IdEnderecoCobranca; set => _IdEnderecoCobranca = value; }

        /// <summary>
        /// Define o ID do Endereço de Entrega Fk em OMS.
        /// </summary>
        /// <returns>Um <see cref="int"/> que é o Id do Endereço de Entrega.</returns>
        [DataMember, ComVisible(false)]
        public int? IdEnderecoEntregaFk { get => _IdEnderecoEntregaFk; set => _IdEnderecoEntregaFk = value; }

        /// <summary>
        /// This property is COM-visible and serialized, while IdEnderecoEntregaFk above has
        /// ComVisible(false), so COM clients can only reach this one of the pair.
        /// </summary>
        [DataMember]
        public int? IdEnderecoEntrega { get => _IdEnderecoEntrega; set => _IdEnderecoEntrega = value; }

        /// <summary>
        /// Define o ID da tabela da do fret da região em OMS.
        /// </summary>
        /// <returns>Um <see cref="int"/> que é o Id da tabela de frete da região.</returns>
        [DataMember]
        public int IdFreteTabelaRegiao { get => _IdFreteTabelaRegiao; set => _IdFreteTabelaRegiao = value; }

        /// <summary>
        /// Define o ID do pedido.
        /// </summary>
        /// <returns>Um <see cref="Guid"/> que é o Id do pedido.</returns>
        [DataMember]
        public Guid IdPedido { get => _IdPedido; set => _IdPedido = value; }

        /// <summary>
        /// Define o ID do pedido de entrega em OMS.
        /// </summary>
        /// <returns>Um <see cref="Guid"/> que é o Id do pedido de entrega no OMS.</returns>
        [DataMember]
        public Guid IdPedidoEntrega { get => _IdPedidoEntrega; set => _IdPedidoEntrega = value; }

        /// <summary>
        /// Define o ID do pedido de entrega em OMS.
        /// </summary>
        /// <returns>Um <see cref="Guid"/> que é o Id do pedido de entrega no OMS.</returns>
        [DataMember]
        public Guid IdPedidoFk { get => _IdPedidoFk; set => _IdPedidoFk = value; }

        /// <summary>
        /// Define o Logradouro de Cobrança.
        /// </summary>
        /// <returns>Um <see cref="string"/> que é o Logradouro da cobrança.</returns>
        [DataMember]
        public string LogradouroCobranca { get => _LogradouroCobranca; set => _LogradouroCobranca = value; }

        /// <summary>
        /// Define o Logradouro de Entrega.
        /// </summary>
        /// <returns>Um <see cref="string"/> que é o Logradouro da entrega.</returns>
        [DataMember]
        public string LogradouroEntrega { get => _LogradouroEntrega; set => _LogradouroEntrega = value; }

        /// <summary>
        /// Define a mensagem do cartão da nota fiscal invisível.
        /// </summary>
        /// <returns>Um <see cref="string"/> que é a mensagem do cartão da nota fiscal invisível.</returns>
        [DataMember]
        public string MensagemCartao { get => _MensagemCartao; set => _MensagemCartao = value; }

        /// <summary>
        /// Define o nome do destinatário da entrega da nota fiscal invisível.
        /// </summary>
        /// <returns>Um <see cref="string"/> que é o nome do destinatário.</returns>
        [DataMember]
        public string NomeDestinatario { get => _NomeDestinatario; set => _NomeDestinatario = value; }

        /// <summary>
        /// Define o número de Cobrança.
        /// </summary>
        /// <returns>Um <see cref="string"/> que é o Número da Cobrança.</returns>
        [DataMember]
        public string NumeroCobranca { get => _NumeroCobranca; set => _NumeroCobranca = value; }

        /// <summary>
        /// Define o número de Entrega.
        /// </summary>
        /// <returns>Um <see cref="string"/> que é o Número da Entrega.</returns>
        [DataMember]
        public string NumeroEntrega { get => _NumeroEntrega; set => _NumeroEntrega = value; }

        /// <summary>
        /// Define o número de rastreamento do PAC ou SEDEX CORREIOS.
        /// </summary>
        /// <returns>Um <see cref="string"/> que é o número de rastreamento do PAC ou SEDEX CORREIOS.</returns>
        [DataMember]
        public string NumeroRastreamento { get => _NumeroRastreamento; set => _NumeroRastreamento = value; }

        /// <summary>
        /// Define a observação do Endereço de Cobrança.
        /// </summary>
        /// <returns>Um <see cref="string"/> que é a observação do Endereço de Cobrança.</returns>
        [DataMember]
        public string ObsEnderecoCobranca { get => _ObsEnderecoCobranca; set => _ObsEnderecoCobranca = value; }

        /// <summary>
        /// Define a observação do Endereço de Entrega.
        /// </summary>
        /// <returns>Um <see cref="string"/> que é a observação do Endereço de Entrega.</returns>
        [DataMember]
        public string ObsEnderecoEntrega { get => _ObsEnderecoEntrega; set => _ObsEnderecoEntrega = value; }

        /// <summary>
        /// Define a observação de entrega do pedido.
        /// </summary>
        /// <returns>Um <see cref="string"/> que é a observação de entrega do pedido.</returns>
        [DataMember]
        public string ObsEntrega { get => _ObsEntrega; set => _ObsEntrega = value; }

        /// <summary>
        /// Define o id do local do estoque em OMS.
        /// </summary>
        /// <returns>Um <see cref="string"/> que é o ID do local do estoque.</returns>
        [DataMember]
        public string IdLocation { get => _IdLocation; set => _IdLocation = value; }

        /// <summary>
        /// Define o volume.
        /// </summary>
        /// <returns>Um <see cref="int"/> que é o volume.</returns>
        [DataMember]
        public int? Volume { get => _Volume; set => _Volume = value; }

        /// <summary>
        /// Define o id do fulfillment (de onde o produto está sendo enviado) em OMS.
        /// </summary>
        /// <returns>Um <see cref="string"/> que é o ID do fulfillment.</returns>
        [DataMember]
        public string IdFulfillment { get => _IdFulfillment; set => _IdFulfillment = value; }

        /// <summary>
        /// Define o tipo de entrega.
        /// </summary>
        /// <returns>Um <see cref="int"/> que é o Tipo de Entrega.</returns>
        [DataMember]
        public int LxTipoEntrega { get => _LxTipoEntrega; set => _LxTipoEntrega = value; }

        /// <summary>
        /// Define a opção de entrega.
        /// </summary>
        /// <returns>Um <see cref="string"/> que é a opção de entrega.</returns>
        [DataMember]
        public string OpcaoEntrega { get => _OpcaoEntrega; set => _OpcaoEntrega = value; }

        /// <summary>
        /// Define o id da sequência da entrega.
        /// </summary>
        /// <returns>Um <see cref="int"/> que é o id da sequência da entrega.</returns>
        [DataMember]
        public int IdSeqEntrega { get => _IdSeqEntrega; set => _IdSeqEntrega = value; }

        /// <summary>
        /// Define o código do pedido externo.
        /// </summary>
        /// <returns>Um <see cref="string"/> que é o código do pedido externo.</returns>
        [DataMember]
        public string CodPedidoExterno { get => _CodPedidoExterno; set => _CodPedidoExterno = value; }

        /// <summary>
        /// Define o período de entrega.
        /// </summary>
        /// <returns>Um <see cref="string"/> que é o período de entrega.</returns>
        [DataMember]
        public string PeriodoEntrega { get => _PeriodoEntrega; set => _PeriodoEntrega = value; }

        /// <summary>
        /// Define o peso.
        /// </summary>
        /// <returns>Um <see cref="decimal"/> que é o peso.</returns>
        [DataMember, ComVisible(false)]
        public decimal? Peso { get => _Peso; set => _Peso = value; }

        /// <summary>
        /// Define o prazo de entrega da transportadora.
        /// </summary>
        /// <returns>Um <see cref="int"/> que é o prazo de entrega da transportadora.</returns>
        [DataMember]
        public int PrazoTransportadora { get => _PrazoTransportadora; set => _PrazoTransportadora = value; }

        /// <summary>
        /// Define o tipo do logradouro de cobrança.
        /// </summary>
        /// <returns>Um <see cref="string"/> que é o tipo do logradouro de cobrança.</returns>
        [DataMember]
        public string TipoLogradouro { get => _TipoLogradouro; set => _TipoLogradouro = value; }

        /// <summary>
        /// Define o tipo do logradouro de entrega.
        /// </summary>
        /// <returns>Um <see cref="string"/> que é o tipo do logradouro de entrega.</returns>
        [DataMember]
        public string TipoLogradouroEntrega { get => _TipoLogradouroEntrega; set => _TipoLogradouroEntrega = value; }

        /// <summary>
        /// Define o valor do frete.
        /// </summary>
        /// <returns>Um <see cref="decimal"/> que é o valor do frete.</returns>
        [DataMember, ComVisible(false)]
        public decimal? ValorFrete { get => _ValorFrete; set => _ValorFrete = value; }

        /// <summary>
        /// ValorSeguro and the other nullable decimals carry ComVisible(false). The AutoDual
        /// interface hides them from COM callers, which therefore cannot set them, though they
        /// still serialize.
        /// </summary>
        [DataMember, ComVisible(false)]
        public decimal? ValorSeguro { get => _ValorSeguro; set => _ValorSeguro = value; }

        /// <summary>
        /// Define se o item foi cancelado.
        /// </summary>
        /// <returns>Retorna se o item foi cancelado.</returns>
        [DataMember]
        public bool ItemCancelado { get => _ItemCancelado; set => _ItemCancelado = value; }

        /// <summary>
        /// Define o Id da transportadora em JDA.
        /// </summary>
        /// <returns>Um <see cref="string"/> que é o ID da transportadora em JDA.</returns>
        [DataMember]
        public string IdTransportadoraExterno { get => _IdTransportadoraExterno; set => _IdTransportadoraExterno = value; }

        /// <summary>
        /// Define o valor da taxa de manuseio.
        /// </summary>
        /// <returns>Um <see cref="decimal"/> que é o valor da taxa de manuseio.</returns>
        [DataMember]
        public decimal? TaxaManuseio { get => _TaxaManuseio; set => _TaxaManuseio = value; }
    }
}
