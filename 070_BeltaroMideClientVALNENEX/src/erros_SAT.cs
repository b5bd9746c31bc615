using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Mid_e.Client.VALNENEX
{
    /// <summary>
    /// The model of "erros_SAT" table.
    /// </summary>
    [Table("erros_SAT", Schema = "dbo")]
    public class erros_SAT
    {
        /// <summary>
        /// The key is the error code itself, not generated, so codes are inserted by hand and must
        /// be unique.
        /// </summary>
        [Key]
        [Column("codigo_erro", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int codigo_erro { get; set; }
        
        [Column("tag_xml", Order = 1)]
        [MaxLength(10)]
        public string tag_xml { get; set; }
        
        [Column("descricao", Order = 2)]
        [MaxLength(200)]
        public string descricao { get; set; }
        
        /// <summary>
        /// Flag read per code; it shows whether that error lets the sale go on in contingency.
        /// </summary>
        [Column("erro_permite_contingencia", Order = 3)]
        public bool erro_permite_contingencia { get; set; }
    }
}
