/*
 * Holds a customer record as a flat set of properties covering contact, address, loyalty and
 * discount data, along with status flags and dates. It has no behaviour, so every rule about these
 * values lies with the code that fills or reads it. Unset members keep their C# defaults: null for
 * strings, objects and arrays, false for bools, 0 for decimal and int, and DateTime.MinValue for
 * dates.
 */
using System;
using System.Data.Entity;
using System.Linq.Expressions;



namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    public class EntityClienteResponse
    {
        public string id { get; set; }
        public string type { get; set; }
        public string Bairro { get; set; }
        /// <summary>
        /// Members typed as object, like this one, declare no shape, so code that reads them must
        /// check the runtime type before it casts.
        /// </summary>
        public object CartaoFidelidade { get; set; }
        public string Celular { get; set; }
        public string Cep { get; set; }
        public string ChangeState { get; set; }
        public string Cidade { get; set; }
        /// <summary>
        /// Boolean flags such as ClienteBloqueado read false when never set, which looks the same
        /// as an explicit false.
        /// </summary>
        public bool ClienteBloqueado { get; set; }
        /// <summary>
        /// The address list is an untyped object array that stays null until assigned, so code
        /// should test for null before it loops over it.
        /// </summary>
        public object[] ClienteEnderecoList { get; set; }
        public string CnpjCpf { get; set; }
        public object CodBandeiraRede { get; set; }
        public string CodFilial { get; set; }
        public string CodigoPfj { get; set; }
        public string CodLoja { get; set; }
        public string Complemento { get; set; }
        public string CpfOperCaixa { get; set; }
        /// <summary>
        /// DataCadastro, DataNascimento and UltimaCompra are non-nullable DateTime, so a date that
        /// was never set reads as DateTime.MinValue and cannot be told apart from that value.
        /// </summary>
        public DateTime DataCadastro { get; set; }
        public DateTime DataNascimento { get; set; }
        public string Ddd { get; set; }
        public string DddCelular { get; set; }
        /// <summary>
        /// DescontoVenda and SaldoIxrano are decimal and read 0 when unset, the same as a real zero
        /// discount or balance.
        /// </summary>
        public decimal DescontoVenda { get; set; }
        public string Email { get; set; }
        public string ErrorInfo { get; set; }
        public object[] FidelidadeIxranoList { get; set; }
        public bool FidIntencaoAderir { get; set; }
        public string Filial { get; set; }
        public int IdBandeiraRede { get; set; }
        public object IdCrmPfj { get; set; }
        public object IdLoja { get; set; }
        public bool IndicaLoyalty { get; set; }
        public object JsonCliente { get; set; }
        public string Logradouro { get; set; }
        public string Loja { get; set; }
        public string LxSexo { get; set; }
        public object LxTipoLogradouro { get; set; }
        public string NomeCliente { get; set; }
        public string Numero { get; set; }
        public string Obs { get; set; }
        public string Pais { get; set; }
        public bool PermiteAlterarNaLoja { get; set; }
        public bool PfPj { get; set; }
        public object IxranoMaximos { get; set; }
        public string RgIe { get; set; }
        public decimal SaldoIxrano { get; set; }
        public string Telefone { get; set; }
        public string TipoLogradouro { get; set; }
        public object TipoTelefone { get; set; }
        public string TipoVarejo { get; set; }
        public string Uf { get; set; }
        public DateTime UltimaCompra { get; set; }
        public object UnicoJsonCliente { get; set; }
        public object VlrMaximoDesconto { get; set; }
        public object VlrMultiplicidade { get; set; }
        public object VlrParidadeResgate { get; set; }
        public object VlrPercentualMaximoDesconto { get; set; }
    }


}
