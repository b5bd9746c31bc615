/*
 * Records one cash entry for a CODIGO_FILIAL and TERMINAL with nullable amounts in and out,
 * cancellation details and ECF references. It has no navigation properties, so related rows have
 * to be fetched by matching their fields.
 */
namespace Beltaro.OmniPOS.Services.Base.Model
{
    using System;
    
    public class LOJA_CAIXA_LANCAMENTOS
    {
        public string TERMINAL { get; set; }
        public string CODIGO_FILIAL { get; set; }
        public string LANCAMENTO_CAIXA { get; set; }
        public Nullable<System.DateTime> DATA { get; set; }
        public Nullable<System.DateTime> DIGITACAO { get; set; }
        public string CAIXA_VENDEDOR { get; set; }
        /// <summary>
        /// Both amounts are nullable, and C# addition with null yields null. For example, 100m +
        /// (decimal?)null is null, so a total should use GetValueOrDefault() on each value.
        /// </summary>
        public Nullable<decimal> ENTRADA_CAIXA { get; set; }
        public Nullable<decimal> SAIDA_CAIXA { get; set; }
        public string HISTORICO { get; set; }
        public string TIPO_LANCAMENTO_CAIXA { get; set; }
        public Nullable<decimal> VALOR_CANCELADO { get; set; }
        public string PERIODO_FECHAMENTO { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        public Nullable<short> MOTIVO_CANCELAMENTO { get; set; }
        public Nullable<System.DateTime> DATA_HORA_CANCELAMENTO { get; set; }
        /// <summary>
        /// COO is a string here but a nullable int on LJ_DOCUMENTO_ECF, so matching the two needs a
        /// conversion. ID_DOCUMENTO_ECF is likewise nullable here but required there.
        /// </summary>
        public string COO { get; set; }
        public string ID_EQUIPAMENTO { get; set; }
        public Nullable<int> ID_DOCUMENTO_ECF { get; set; }
        public string DESTINO_TERMINAL { get; set; }
        public string DESTINO_LANCAMENTO { get; set; }
        public Nullable<byte> LX_STATUS_CAIXA { get; set; }
    }
}
