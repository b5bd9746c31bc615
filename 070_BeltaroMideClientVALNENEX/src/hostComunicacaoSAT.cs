using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Mid_e.Client.VALNENEX
{
    /// <summary>
    /// The model of "hostComunicacaoSAT" table.
    /// </summary>
    [Table("hostComunicacaoSAT", Schema = "dbo")]
    public class hostComunicacaoSAT
    {
        /// <summary>
        /// Identity key; more than one row can share an nroSerieSAT, one for each url.
        /// </summary>
        [Key]
        [Column("ID_hostComunicacaoSAT", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_hostComunicacaoSAT { get; set; }
        
        /// <summary>
        /// Plain int with no default, so an unset value saves as 0.
        /// </summary>
        [Column("prioridade", Order = 1)]
        public int prioridade { get; set; }
        
        [Column("nroSerieSAT", Order = 2)]
        [MaxLength(50)]
        public string nroSerieSAT { get; set; }
        
        [Column("url", Order = 3)]
        [MaxLength(50)]
        public string url { get; set; }
        
        /// <summary>
        /// Non-nullable, so an unset value saves as 0.
        /// </summary>
        [Column("tempoEstabilizacao", Order = 4)]
        public int tempoEstabilizacao { get; set; }
    }
}
