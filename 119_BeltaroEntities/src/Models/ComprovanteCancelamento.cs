/*
 * Data for a cancellation receipt: store identity, address, transaction, terminal and amount. The
 * street type is kept as an enum and turned into text on each read through GetDescription, so
 * Logradouro and EnderecoCompleto are computed rather than stored and follow whatever
 * TipoLogradouro, Endereco and Numero hold at that moment.
 */
using Beltaro.Entities.Enums;
using System;

namespace Beltaro.Entities.Models
{
    public class ComprovanteCancelamento
    {
        public string IdPedido { get; set; }
        public string CodigoFilial { get; set; }
        public bool IsSmartPos { get; set; }
        public string Filial { get; set; }
        public string Cnpj { get; set; }
        private TipoLogradouroEnum tipoLogradouro;
        public TipoLogradouroEnum TipoLogradouro
        {
            get => tipoLogradouro; set => tipoLogradouro = value;
        }
        /// <summary>
        /// Empty when TipoLogradouro is Nenhum.
        /// </summary>
        public string Logradouro
        {
            get
            {
                var logradouro = TipoLogradouro.GetDescription();

                return logradouro;
            }
        }

        public string EnderecoCompleto
        {
            get
            {
                var logradouro = TipoLogradouro.GetDescription();

                // The trailing space is added only when a prefix exists, so Nenhum yields no
                // leading space.
                var enderecoCompleto = string.IsNullOrEmpty(logradouro) ? "" : logradouro + " ";

                // Example: Avenida, Endereco "Central", Numero "100" gives "Avenida Central, 100";
                // a null Endereco or Numero concatenates as empty text, so the comma still
                // appears.
                enderecoCompleto += Endereco + ", " + Numero;

                return enderecoCompleto;
            }
        }
        public string Endereco { get; set; }
        public string Numero { get; set; }
        public string Bairro { get; set; }
        public string Cidade { get; set; }
        public string Estado { get; set; }
        public string Cep { get; set; }
        public string Ddd { get; set; }
        public string Telefone { get; set; }
        public string IE { get; set; }
        public string IdTransacao { get; set; }
        public string MetodoPagamento { get; set; }
        public string CodigoTerminal { get; set; }
        public string CnpjLoja { get; set; }
        public DateTime Data { get; set; }
        public string Modulo { get; set; }
        public decimal Valor { get; set; }
    }
}
