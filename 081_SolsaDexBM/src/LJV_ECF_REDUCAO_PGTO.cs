/*
 * Maps one LX_LJV.LJV_ECF_REDUCAO_PGTO row, a child of LJV_ECF_REDUCAO keyed by a Guid that the
 * caller assigns. As in LJV_ECF_REDUCAO_NAO_FISCAL, the property ID_ECF_REDUCAO_FK is stored in
 * column ID_ECF_REDUCAO.
 */
namespace SolsaDex.BM
{
    using System;
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;
    
    [Table("LJV_ECF_REDUCAO_PGTO", Schema="LX_LJV")]
    public class LJV_ECF_REDUCAO_PGTO : IBeltaro
    {
        [Column("ID_BELTARO", Order=0)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }

        [Key]
        [Column("ID_REDUCAO_PGTO", Order=1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        public System.Guid ID_REDUCAO_PGTO { get; set; }
    
        [Column("ID_ECF_REDUCAO", Order=2)]
        [Required]
        [ForeignKey("LJV_ECF_REDUCAO")]
        public System.Guid ID_ECF_REDUCAO_FK { get; set; }
    
        /// <summary>
        /// The column is a byte, so SEQ_PGTO holds 0 to 255.
        /// </summary>
        [Column("SEQ_PGTO", Order=3)]
        [Required]
        [Precision(3)]
        public byte SEQ_PGTO { get; set; }
    
        /// <summary>
        /// An empty string is accepted, but null fails validation, and so does anything longer than
        /// 60 characters.
        /// </summary>
        [Column("DESC_PGTO", Order=4)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public string DESC_PGTO { get; set; }
    
        /// <summary>
        /// The column is a nullable decimal(14,2), NULL when there is no value and at most
        /// 999,999,999,999.99.
        /// </summary>
        [Column("VALOR_PGTO", Order=5)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_PGTO { get; set; }

        public virtual LJV_ECF_REDUCAO LJV_ECF_REDUCAO { get; set; }
    }
}
