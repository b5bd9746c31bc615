/*
 * Typed record of a vale troca transaction tied to a sale by CodigoFilial, Ticket and DataVenda.
 * TransacaoIniciada and TransacaoConcluida are byte flags, Valor is decimal and Resultado is an
 * int, while the NSU values, number and error message stay strings.
 */
using System;

namespace Beltaro.MobService.Model.ServiceHub
{
    public class ValeTrocaModel
    {
        public string CodigoFilial { get; set; }
        public string Ticket { get; set; }
        public DateTime DataVenda { get; set; }
        public int TipoRequisicao { get; set; }
        public DateTime DataHoraTransacao { get; set; }
        public byte TransacaoIniciada { get; set; }
        public byte TransacaoConcluida { get; set; }
        public string NumeroValeTroca { get; set; }
        public decimal Valor { get; set; }
        public string NsuCliente { get; set; }
        public string NsuHost { get; set; }
        public int Resultado { get; set; }
        public string MensagemErro { get; set; }
    }
}
