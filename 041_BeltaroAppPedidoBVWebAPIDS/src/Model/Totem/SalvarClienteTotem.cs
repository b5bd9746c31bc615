using System;
using System.Collections.Generic;
using Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem.Requests;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    /// <summary>
    /// The Breeze save bundle of a customer the kiosk registers (NorleBexClienteCliente/SaveChanges).
    /// </summary>
    public class SalvarClienteTotem
    {
        public List<EntityCliente> entities { get; set; }
    }

    /// <summary>A customer (Cliente:#Beltaro.AppCliente.BV.Cliente) in the kiosk's save bundle.</summary>
    public class EntityCliente
    {
        public string Bairro { get; set; }
        public object CartaoFidelidade { get; set; }
        public string Celular { get; set; }
        public string Cep { get; set; }
        public string Cidade { get; set; }
        public int ClienteBloqueado { get; set; }
        public string CnpjCpf { get; set; }
        public object CodBandeiraRede { get; set; }
        public string CodFilial { get; set; }
        public string CodigoPfj { get; set; }
        public string CodLoja { get; set; }
        public string Complemento { get; set; }
        public string CpfOperCaixa { get; set; }
        public DateTime DataCadastro { get; set; }
        public DateTime DataNascimento { get; set; }
        public string Ddd { get; set; }
        public string DddCelular { get; set; }
        public decimal DescontoVenda { get; set; }
        public string Email { get; set; }
        public object ErrorInfo { get; set; }
        public string Filial { get; set; }
        public int IdBandeiraRede { get; set; }
        public object IdCrmPfj { get; set; }
        public bool IndicaLoyalty { get; set; }
        public object IxranoMaximos { get; set; }
        public object JsonCliente { get; set; }
        public string Logradouro { get; set; }
        public string Loja { get; set; }
        public string LxSexo { get; set; }
        public string LxTipoLogradouro { get; set; }
        public string NomeCliente { get; set; }
        public string Numero { get; set; }
        public string Obs { get; set; }
        public string Pais { get; set; }
        public bool PermiteAlterarNaLoja { get; set; }
        public int PfPj { get; set; }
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
        public __Unmapped __unmapped { get; set; }
        public Entityaspect entityAspect { get; set; }
    }
}
