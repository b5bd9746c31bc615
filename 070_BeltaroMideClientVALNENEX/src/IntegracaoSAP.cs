using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Mid_e.Client.VALNENEX
{
    /// <summary>
    /// The model of "IntegracaoSAP" table.
    /// </summary>
    [Table("IntegracaoSAP", Schema = "dbo")]
    public class IntegracaoSAP
    {
        /// <summary>
        /// Identificador do registro
        /// </summary>
        [Key]
        [Column("id_SAP", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int id_SAP { get; set; }
        
        /// <summary>
        /// Capped at 14 characters, the same as the CNPJ columns in the other tables.
        /// </summary>
        [Column("CNPJ", Order = 1)]
        [MaxLength(14)]
        public string CNPJ { get; set; }
        
        [Column("Id_produto", Order = 2)]
        public int Id_produto { get; set; }
        
        [Column("Tipo_Processamento", Order = 3)]
        public int Tipo_Processamento { get; set; }
        
        /// <summary>
        /// data_inicio is required while data_fim is nullable, so null data_fim marks a record that
        /// has not been closed.
        /// </summary>
        [Column("data_inicio", Order = 4)]
        public DateTime data_inicio { get; set; }
        
        [Column("data_fim", Order = 5)]
        public DateTime? data_fim { get; set; }
        
        [Column("xml", Order = 6)]
        [MaxLength(99999999)]
        public string xml { get; set; }
        
        [Column("Retorno", Order = 7)]
        [MaxLength(99999999)]
        public string Retorno { get; set; }
        
        /// <summary>
        /// The note and the event each have their own status column; updating one does not change
        /// the other.
        /// </summary>
        [Column("StatusSincronizacaoSAP", Order = 8)]
        public int StatusSincronizacaoSAP { get; set; }
        
        /// <summary>
        /// Unlike historicoJson, number and series are numeric here, so leading zeros are not kept;
        /// NumeroNota is a long.
        /// </summary>
        [Column("NumeroNota", Order = 9)]
        public long NumeroNota { get; set; }
        
        [Column("Serie", Order = 10)]
        public int Serie { get; set; }
        
        [Column("xmlEvento", Order = 11)]
        [MaxLength(99999999)]
        public string xmlEvento { get; set; }
        
        [Column("RetornoEvento", Order = 12)]
        [MaxLength(99999999)]
        public string RetornoEvento { get; set; }
        
        /// <summary>
        /// Non-nullable, so an unset value saves as 0, the same as StatusSincronizacaoSAP.
        /// </summary>
        [Column("StatusSincronizacaoSAPEv", Order = 13)]
        public int StatusSincronizacaoSAPEv { get; set; }
        
        /// <summary>
        /// Stored as text of up to 10 characters, not as a number.
        /// </summary>
        [Column("Cod_Status_Sefaz", Order = 14)]
        [MaxLength(10)]
        public string Cod_Status_Sefaz { get; set; }
    }
}
