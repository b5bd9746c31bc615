/*
 * Holds the customer data sent with a sale-preparation request as a flat set of settable
 * properties with no logic, so whatever builds the request fills each field directly. Address,
 * contact and store codes are text and a few flags are booleans. Several fields are typed object
 * and accept any value, which leaves their shape to the code that reads them.
 */
namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem.Requests
{
    using System.Collections.Generic;

    public class ClientePreparaVendaRequest
    {
        public string Bairro { get; set; }
        /// <summary>
        /// Typed object, like the other object fields in this class, so any value can be assigned
        /// and a reader must check its runtime type before using it.
        /// </summary>
        public object CartaoFidelidade { get; set; }
        public string Celular { get; set; }
        public string Cep { get; set; }
        public string Cidade { get; set; }
        public bool ClienteBloqueado { get; set; }
        public string CnpjCpf { get; set; }
        public object CodBandeiraRede { get; set; }
        public string CodFilial { get; set; }
        public string CodigoPfj { get; set; }
        public string CodLoja { get; set; }
        public string Complemento { get; set; }
        public string CpfOperCaixa { get; set; }
        /// <summary>
        /// This date, DataNascimento and UltimaCompra are all kept as text, and this class does no
        /// parsing or format check on them.
        /// </summary>
        public string DataCadastro { get; set; }
        public string DataNascimento { get; set; }
        public string Ddd { get; set; }
        public string DddCelular { get; set; }
        /// <summary>
        /// An int, so only whole numbers fit; a discount such as 2.5 cannot be held here without
        /// being cut to 2.
        /// </summary>
        public int DescontoVenda { get; set; }
        public string Email { get; set; }
        public object ErrorInfo { get; set; }
        public string Filial { get; set; }
        public int IdBandeiraRede { get; set; }
        public object IdCrmPfj { get; set; }
        public bool IndicaLoyalty { get; set; }
        public object JsonCliente { get; set; }
        public object UnicoJsonCliente { get; set; }
        public string Logradouro { get; set; }
        public string Loja { get; set; }
        public string LxSexo { get; set; }
        public string NomeCliente { get; set; }
        public string Numero { get; set; }
        public string Obs { get; set; }
        public string Pais { get; set; }
        public bool PermiteAlterarNaLoja { get; set; }
        public bool PfPj { get; set; }
        public object IxranoMaximos { get; set; }
        public string RgIe { get; set; }
        public int SaldoIxrano { get; set; }
        public string Telefone { get; set; }
        public object LxTipoLogradouro { get; set; }
        public string TipoLogradouro { get; set; }
        public object TipoTelefone { get; set; }
        public string TipoVarejo { get; set; }
        public string Uf { get; set; }
        public string UltimaCompra { get; set; }
        public object VlrMaximoDesconto { get; set; }
        public object VlrMultiplicidade { get; set; }
        public object VlrParidadeResgate { get; set; }
        public object VlrPercentualMaximoDesconto { get; set; }
        /// <summary>
        /// No constructor creates these two lists, so they stay null until assigned and must be
        /// checked before adding or iterating.
        /// </summary>
        public List<object> ClienteEnderecoList { get; set; }
        public List<object> FidelidadeIxranoList { get; set; }
    }
}
