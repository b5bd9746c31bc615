/*
 * Carries one payment row and fills itself from the current row of an IDataReader, either through
 * the reader constructor or by calling Completar on an instance made with the empty constructor.
 * Before either call, the caller must have positioned the reader on a row with Read().
 */
using Beltaro.NFCe.FoxPro.Contract;
using System.Data;



namespace Beltaro.NFCe.FoxPro.DTOs
{
    public class DadosDePagamentoNfceDTO : IDadosDePagamentoDTO
    {
        public string CODIGO_FILIAL { get; set; }

        public string BANDEIRA { get; set; }

        public string AUTORIZACAO { get; set; }

        public int TIPO_INTEGRA { get; set; }

        public string CNPJ_CREDENCIADORA { get; set; }

        public string TIPO_PAGAMENTO { get; set; }

        public decimal VALOR { get; set; }

        public string COD_CREDENCIADORA { get; set; }

        public decimal? TROCO { get; set; }

        public string CHEQUE_DIGITO { get; set; }



        public DadosDePagamentoNfceDTO()
        {
        }

        public DadosDePagamentoNfceDTO(IDataReader dr1)
        {
            Completar(dr1);
        }

        /// <summary>
        /// Each column is found by name through GetOrdinal, so column order in the query does not
        /// matter but every name must exist, and each string is trimmed of surrounding whitespace.
        /// </summary>
        public void Completar(IDataReader dr1)
        {
            this.CODIGO_FILIAL = dr1.GetString(dr1.GetOrdinal("CODIGO_FILIAL")).Trim();
            this.AUTORIZACAO = dr1.GetString(dr1.GetOrdinal("AUTORIZACAO")).Trim();
            this.BANDEIRA = dr1.GetString(dr1.GetOrdinal("BANDEIRA")).Trim();
            this.TIPO_INTEGRA = dr1.GetInt32(dr1.GetOrdinal("TIPO_INTEGRA"));
            this.CNPJ_CREDENCIADORA = dr1.GetString(dr1.GetOrdinal("CNPJ_CREDENCIADORA")).Trim();
            this.TIPO_PAGAMENTO = dr1.GetString(dr1.GetOrdinal("TIPO_PAGAMENTO")).Trim();
            this.COD_CREDENCIADORA = dr1.GetString(dr1.GetOrdinal("COD_CREDENCIADORA")).Trim();
            this.VALOR = dr1.GetDecimal(dr1.GetOrdinal("VALOR"));
            // TROCO is declared nullable, but GetDecimal returns a plain decimal, so after
            // Completar it always holds a value.
            this.TROCO = dr1.GetDecimal(dr1.GetOrdinal("TROCO"));
            this.CHEQUE_DIGITO = dr1.GetString(dr1.GetOrdinal("CHEQUE_DIGITO")).Trim();
        }
    }
}
