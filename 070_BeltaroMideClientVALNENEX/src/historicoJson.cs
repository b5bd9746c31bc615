using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Mid_e.Client.VALNENEX
{
    /// <summary>
    /// The model of "historicoJson" table.
    /// </summary>
    [Table("historicoJson", Schema = "dbo")]
    public class historicoJson
    {
        /// <summary>
        /// Identity key set by the database; Id_json below is a separate, non-generated value and
        /// need not be unique.
        /// </summary>
        [Key]
        [Column("ID_historicoJson", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_historicoJson { get; set; }
        
        [Column("Id_json", Order = 1)]
        public int Id_json { get; set; }
        
        [Column("jsonRecebido", Order = 2)]
        [MaxLength(99999999)]
        public string jsonRecebido { get; set; }
        
        /// <summary>
        /// Nullable, so rows saved without a date keep null.
        /// </summary>
        [Column("data", Order = 3)]
        public DateTime? data { get; set; }
        
        [Column("API", Order = 4)]
        [MaxLength(50)]
        public string API { get; set; }
        
        [Column("numeroNota", Order = 5)]
        [MaxLength(50)]
        public string numeroNota { get; set; }
        
        [Column("serie", Order = 6)]
        [MaxLength(10)]
        public string serie { get; set; }
        
        /// <summary>
        /// Nullable, unlike the Session column in fabricantes_autorizados.
        /// </summary>
        [Column("Session", Order = 7)]
        public int? Session { get; set; }
        
        [Column("retornoSAT", Order = 8)]
        [MaxLength(99999999)]
        public string retornoSAT { get; set; }
        
        /// <summary>
        /// Only one character; longer status text fails validation.
        /// </summary>
        [Column("status", Order = 9)]
        [MaxLength(1)]
        public string status { get; set; }
        
        [Column("xmlSAT", Order = 10)]
        [MaxLength(99999999)]
        public string xmlSAT { get; set; }
        
        [Column("protocolo", Order = 11)]
        [MaxLength(50)]
        public string protocolo { get; set; }
        
        /// <summary>
        /// Stored as text of up to 10 characters and not as a number, so any leading zeros are
        /// kept.
        /// </summary>
        [Column("nCFe_SAT", Order = 12)]
        [MaxLength(10)]
        public string nCFe_SAT { get; set; }
        
        [Column("URL_Autorizacao", Order = 13)]
        [MaxLength(99999999)]
        public string URL_Autorizacao { get; set; }
        
        /// <summary>
        /// Capped at 44 characters.
        /// </summary>
        [Column("chave_Autorizacao", Order = 14)]
        [MaxLength(44)]
        public string chave_Autorizacao { get; set; }
    }
}
