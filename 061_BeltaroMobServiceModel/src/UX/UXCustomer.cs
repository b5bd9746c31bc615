/*
 * Models a customer lookup response as nested plain objects. UXServiceCustomer wraps one
 * UXCustomer, which pairs a success flag and error text with a list of UXCustomerProps. Each
 * UXCustomerProps carries contact data and its own list of UXCustomerAddress. CustomerAddress is a
 * smaller standalone address shape.
 */
using System.Collections.Generic;

namespace Beltaro.MobService.Model.UX
{
    /// <summary>
    /// Shares field names with UXCustomerAddress but lacks IdCep, IdCrmPfj and Inativo. It is
    /// distinct from the CustomerAddress in the Unico namespace.
    /// </summary>
    public class CustomerAddress
    {
        public string Bairro { get; set; }
        public string Cep { get; set; }
        public string Cidade { get; set; }
        public string Complemento { get; set; }
        public string DescPais { get; set; }
        public string DescUf { get; set; }
        public string IdEndereco { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
    }

    public class UXServiceCustomer
    {
        public UXCustomer Customer { get; set; }
    }

    public class UXCustomer
    {
        public bool Resultado { get; set; }
        public string MensagemErro { get; set; }
        /// <summary>
        /// Null until assigned, so readers must check it before iterating; CrmPfjEnderecoList below
        /// behaves the same way.
        /// </summary>
        public IList<UXCustomerProps> CrmPfjList { get; set; }
    }

    public class UXCustomerProps
    {
        public string EnderecoEletronico { get; set; }
        public string NomeCliente { get; set; }
        public string DddCelular { get; set; }
        public string Celular { get; set; }
        public string Ddd { get; set; }
        public string Telefone { get; set; }
        public string CnpjCpf { get; set; }
        public IList<UXCustomerAddress> CrmPfjEnderecoList { get; set; }
    }

    public class UXCustomerAddress
    {
        public string Bairro { get; set; }
        public string Cep { get; set; }
        public string Cidade { get; set; }
        public string Complemento { get; set; }
        public string DescPais { get; set; }
        public string DescUf { get; set; }
        public string IdCep { get; set; }
        public string IdCrmPfj { get; set; }
        public string IdEndereco { get; set; }
        /// <summary>
        /// Defaults to false when the source leaves it out.
        /// </summary>
        public bool Inativo { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
    }
}
