/*
 * Holds a smaller payment row than the NFC-e variant, without filial, bandeira or credenciadora
 * CNPJ. It is filled by column name from the current IDataReader row in the same way.
 */
using Beltaro.NFCe.FoxPro.Contract;
using System.Data;



namespace Beltaro.NFCe.FoxPro.DTOs
{
    public class DadosDePagamentoSatDTO : IDadosDePagamentoDTO
    {
        public DadosDePagamentoSatDTO()
        {

        }

        public DadosDePagamentoSatDTO(IDataReader dr1)
        {
            Completar(dr1);
        }

        public string TIPO_PAGAMENTO { get; set; }
        public string COD_CREDENCIADORA { get; set; }
        public decimal? VALOR { get; set; }
        public decimal? TROCO { get; set; }
        public string CHEQUE_DIGITO { get; set; }
        public string AUTORIZACAO { get; set; }

        public void Completar(IDataReader dr1)
        {
            this.TIPO_PAGAMENTO = dr1.GetString(dr1.GetOrdinal("TIPO_PAGAMENTO")).Trim();
            this.COD_CREDENCIADORA = dr1.GetString(dr1.GetOrdinal("COD_CREDENCIADORA")).Trim();
            // VALOR and TROCO are declared nullable, yet both come from GetDecimal, so Completar
            // always leaves them set to a value.
            this.VALOR = dr1.GetDecimal(dr1.GetOrdinal("VALOR"));
            this.TROCO = dr1.GetDecimal(dr1.GetOrdinal("TROCO"));
            this.CHEQUE_DIGITO = dr1.GetString(dr1.GetOrdinal("CHEQUE_DIGITO")).Trim();
            this.AUTORIZACAO = dr1.GetString(dr1.GetOrdinal("AUTORIZACAO")).Trim();
        }
    }
}
