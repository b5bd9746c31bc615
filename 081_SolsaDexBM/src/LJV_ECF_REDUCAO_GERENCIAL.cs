/*
 * Maps one LX_LJV.LJV_ECF_REDUCAO_GERENCIAL row, a child of LJV_ECF_REDUCAO joined through
 * ID_ECF_REDUCAO and the LJV_ECF_REDUCAO navigation. Its Guid key is assigned by the caller, and
 * here the key comes first in column order, ahead of ID_BELTARO.
 */
namespace SolsaDex.BM
{
    using System;
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;
    
    [Table("LJV_ECF_REDUCAO_GERENCIAL", Schema="LX_LJV")]
    public class LJV_ECF_REDUCAO_GERENCIAL : IBeltaro
    {
        [Key]
        [Column("ID_REDUCAO_GERENCIAL", Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        public System.Guid ID_REDUCAO_GERENCIAL { get; set; }
    
        /// <summary>
        /// ForeignKey ties this property to the navigation below, so its value must equal the
        /// parent's ID_ECF_REDUCAO. EF uses the same value to fill the parent's
        /// LJV_ECF_REDUCAO_GERENCIAL_LISTA.
        /// </summary>
        [Column("ID_ECF_REDUCAO", Order=1)]
        [Required]
        [ForeignKey("LJV_ECF_REDUCAO")]
        public System.Guid ID_ECF_REDUCAO { get; set; }
    
        [Column("ID_BELTARO", Order=2)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }
    
        /// <summary>
        /// The column is a byte, so SEQ_GERENCIAL holds 0 to 255.
        /// </summary>
        [Column("SEQ_GERENCIAL", Order=3)]
        [Required]
        [Precision(3)]
        public byte SEQ_GERENCIAL { get; set; }
    
        [Column("DESC_GERENCIAL", Order=4)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public string DESC_GERENCIAL { get; set; }
    
        [Column("CONTADOR_GERENCIAL", Order=5)]
        [Required]
        [Precision(10)]
        public int CONTADOR_GERENCIAL { get; set; }

        public virtual LJV_ECF_REDUCAO LJV_ECF_REDUCAO { get; set; }
    }
}
