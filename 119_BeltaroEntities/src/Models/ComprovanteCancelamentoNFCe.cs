/*
 * Plain data carrier for an NFC-e cancellation receipt, sharing the store and transaction fields
 * of ComprovanteCancelamento and adding authorization and cancellation dates, document and note
 * numbers and a protocol. Its address is a single Endereco string, with no street type or computed
 * full address.
 */
using System;

namespace Beltaro.Entities.Models
{
    public class ComprovanteCancelamentoNFCe
    {
        public string IdPedido { get; set; }
        public string CodigoFilial { get; set; }
        public string Filial { get; set; }
        public bool IsSmartPos { get; set; }
        public string Cnpj { get; set; }
        public string Endereco { get; set; }
        public string Numero { get; set; }
        public string Cidade { get; set; }
        public string Estado { get; set; }
        public string IE { get; set; }
        public string IdTransacao { get; set; }
        public string MetodoPagamento { get; set; }
        public string CodigoTerminal { get; set; }
        public string CnpjLoja { get; set; }
        public DateTime Data { get; set; }
        public string Modulo { get; set; }
        public decimal Valor { get; set; }
        /// <summary>
        /// DateTime fields hold DateTime.MinValue until set.
        /// </summary>
        public DateTime DataAutorizacao { get; set; }
        public DateTime DataCancelamento { get; set; }
        public string NumeroDocumento { get; set; }
        public string NumeroNota { get; set; }
        public string Protocolo { get; set; }
    }
}
