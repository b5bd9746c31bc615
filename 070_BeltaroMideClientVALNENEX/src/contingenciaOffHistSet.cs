using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Mid_e.Client.VALNENEX
{
    /// <summary>
    /// The model of "contingenciaOffHistSet" table.
    /// </summary>
    [Table("contingenciaOffHistSet", Schema = "dbo")]
    public class contingenciaOffHistSet
    {
        /// <summary>
        /// Identity key, so the database gives the value on insert and any value set before saving
        /// is not used.
        /// </summary>
        [Key]
        [Column("Id_contingenciaOffHistSet", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id_contingenciaOffHistSet { get; set; }
        
        [Column("xmlVenda", Order = 1)]
        [MaxLength(99999999)]
        public string xmlVenda { get; set; }
        
        /// <summary>
        /// All three dates are non-nullable; if one is left unset it saves as DateTime.MinValue and
        /// not as null.
        /// </summary>
        [Column("dataContingencia", Order = 2)]
        public DateTime dataContingencia { get; set; }
        
        [Column("dataEnvio", Order = 3)]
        public DateTime dataEnvio { get; set; }
        
        [Column("dataLimite", Order = 4)]
        public DateTime dataLimite { get; set; }
        
        [Column("xmlRetorno", Order = 5)]
        [MaxLength(99999999)]
        public string xmlRetorno { get; set; }
    }
}
