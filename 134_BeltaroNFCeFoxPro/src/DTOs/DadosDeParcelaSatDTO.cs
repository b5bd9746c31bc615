/*
 * Holds one card installment row, read by column name from the current row of an IDataReader,
 * either in the reader constructor or by a later Completar call. Completar assigns all thirteen
 * properties and trims every string. The caller must have advanced the reader with Read() first.
 */
using System;
using System.Text;
using System.Data;
using Beltaro.NFCe.FoxPro.Contract;

namespace Beltaro.NFCe.FoxPro.DTOs{
    public class DadosDeParcelaSatDTO
    {
        public DadosDeParcelaSatDTO()
        {
        }

        public DadosDeParcelaSatDTO(IDataReader dr1)
        {
            Completar(dr1);
        }

        public int ID_REFERENCIA_CLIENT { get; set; }
        public string CODIGO_AUTORIZACAO { get; set; }
        public string NUMERO_INICIAL_CARTAO { get; set; }
        public string NUMERO_FINAL_CARTAO { get; set; }
        public string DONO_CARTAO { get; set; }
        /// <summary>
        /// DATA_EXPIRACAO and PARCELA keep the trimmed text from the reader, and nothing here
        /// parses them into a date or a number.
        /// </summary>
        public string DATA_EXPIRACAO { get; set; }
        public string DESC_BANDEIRA { get; set; }
        public string PARCELA { get; set; }
        public string DESC_ADQUIRENTE { get; set; }
        public string NSU { get; set; }
        public decimal VALOR_PAGAMENTO { get; set; }
        public string TIPO_PGTO { get; set; }
        /// <summary>
        /// INDICA_CARTAO_CONCILIADO is an int, so it carries whatever integer the column holds
        /// rather than a true or false value.
        /// </summary>
        public int INDICA_CARTAO_CONCILIADO { get; set; }

        /// <summary>
        /// The numeric columns are read with the typed getters GetInt32 and GetDecimal without any
        /// conversion, so each column must already be of a type those getters accept.
        /// </summary>
        public void Completar(IDataReader dr1)
        {
            this.ID_REFERENCIA_CLIENT = dr1.GetInt32(dr1.GetOrdinal("ID_REFERENCIA_CLIENT"));
            this.CODIGO_AUTORIZACAO = dr1.GetString(dr1.GetOrdinal("CODIGO_AUTORIZACAO")).Trim();
            this.NUMERO_INICIAL_CARTAO = dr1.GetString(dr1.GetOrdinal("NUMERO_INICIAL_CARTAO")).Trim();
            this.NUMERO_FINAL_CARTAO = dr1.GetString(dr1.GetOrdinal("NUMERO_FINAL_CARTAO")).Trim();
            this.DONO_CARTAO = dr1.GetString(dr1.GetOrdinal("DONO_CARTAO")).Trim();
            this.DATA_EXPIRACAO = dr1.GetString(dr1.GetOrdinal("DATA_EXPIRACAO")).Trim();
            this.DESC_BANDEIRA = dr1.GetString(dr1.GetOrdinal("DESC_BANDEIRA")).Trim();
            this.PARCELA = dr1.GetString(dr1.GetOrdinal("PARCELA")).Trim();
            this.DESC_ADQUIRENTE = dr1.GetString(dr1.GetOrdinal("DESC_ADQUIRENTE")).Trim();
            this.NSU = dr1.GetString(dr1.GetOrdinal("NSU")).Trim();
            this.VALOR_PAGAMENTO = dr1.GetDecimal(dr1.GetOrdinal("VALOR_PAGAMENTO"));
            this.TIPO_PGTO = dr1.GetString(dr1.GetOrdinal("TIPO_PGTO")).Trim();
            this.INDICA_CARTAO_CONCILIADO = dr1.GetInt32(dr1.GetOrdinal("INDICA_CARTAO_CONCILIADO"));
        }
    }
}
