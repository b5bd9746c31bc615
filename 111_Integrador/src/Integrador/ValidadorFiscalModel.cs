/*
 * Declares Transações, a nested property bag that describes a payment transaction: amount, payment
 * type, card brand, instalments, date, reference, wait time, method code and invoice text.
 */
using System;

namespace Integrador
{
    public class ValidadorFiscalModel
    {
        public static string teste()
        {
            var retorno = new Transações();
            retorno.BandeiraCartao = "";
            retorno.TempoEspera = 1;
            
            return "";
        }
        /// <summary>
        /// Each property holds its type's default value until it is assigned.
        /// </summary>
        public class Transações
        {
            public decimal ValorTransacao { get; set; }
            public string TipoPagamento { get; set; }
            public string BandeiraCartao { get; set; }
            public int QuantidadeParcelas { get; set; }
            public DateTime DataTransacao { get; set; }
            public string ReferenciaTransacao { get; set; }
            public int TempoEspera { get; set; }
            public int CodigoMetodoPagamento { get; set; }
            public string DescricacaoFatura { get; set; }
        }
    }
}
