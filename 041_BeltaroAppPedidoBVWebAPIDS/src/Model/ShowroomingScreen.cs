/*
 * Data for the showrooming screen: store, order and customer text, delivery addresses, and totals.
 */
namespace Beltaro.AppPedido.BV.WebAPI.DS.Model
{
    public class DadosShowrooming
    {
        public DadosShowrooming() { }
        /// <summary>
        /// The setters are internal, so only code in this assembly can fill these values.
        /// </summary>
        public string Ambiente { get; internal set; }
        public string CnpjLoja { get; internal set; }
        public string CodFilial { get; internal set; }
        public string Filial { get; internal set; }
        public string DataPedido { get; internal set; }
        public string CpfCnpjCliente { get; internal set; }
        public string IdentificacaoPedidoCliente { get; internal set; }
        public string NumeroPedido { get; internal set; }
        public string IdsPedidos { get; internal set; }
        public EnderecoEntrega[] Enderecos { get; internal set; }
        /// <summary>
        /// Subtotal, discount, freight and total are strings, so they hold display text and need
        /// parsing before any arithmetic.
        /// </summary>
        public string Subtotal { get; internal set; }
        public string ValorDesconto { get; internal set; }
        public string Frete { get; internal set; }
        public string Total { get; internal set; }
    }
    /// <summary>
    /// One delivery address line made of a mode and an address text.
    /// </summary>
    public class EnderecoEntrega
    {
        public EnderecoEntrega() { }
        public string Modalidade { get; internal set; }
        public string Endereco { get; internal set; }
    }
}
