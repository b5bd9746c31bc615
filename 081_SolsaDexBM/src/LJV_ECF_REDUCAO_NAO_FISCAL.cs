/*
 * Maps one LX_LJV.LJV_ECF_REDUCAO_NAO_FISCAL row under an LJV_ECF_REDUCAO parent, keyed by a Guid
 * that the caller assigns. The property ID_ECF_REDUCAO_FK maps to column ID_ECF_REDUCAO, so LINQ
 * queries use the _FK name while the table keeps the plain one.
 */
namespace SolsaDex.BM
{
    using System;
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;
    
    [Table("LJV_ECF_REDUCAO_NAO_FISCAL", Schema="LX_LJV")]
    public class LJV_ECF_REDUCAO_NAO_FISCAL : IBeltaro
    {
        [Column("ID_BELTARO", Order=0)]
        [Required]
        [Precision(10)]
        public int ID_BELTARO { get; set; }

        [Key]
        [Column("ID_REDUCAO_NAO_FISCAL", Order=1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        public System.Guid ID_REDUCAO_NAO_FISCAL { get; set; }
    
        /// <summary>
        /// ForeignKey names the LJV_ECF_REDUCAO navigation, so setting either this Guid or the
        /// navigation links the row to its parent on save.
        /// </summary>
        [Column("ID_ECF_REDUCAO", Order=2)]
        [Required]
        [ForeignKey("LJV_ECF_REDUCAO")]
        public System.Guid ID_ECF_REDUCAO_FK { get; set; }
    
        [Column("SEQ_NAO_FISCAL", Order=3)]
        [Required]
        [Precision(3)]
        public byte SEQ_NAO_FISCAL { get; set; }
    
        /// <summary>
        /// The column is a non-nullable bool, so an unset INDICA_SAIDA saves as false.
        /// </summary>
        [Column("INDICA_SAIDA", Order=4)]
        [Required]
        [Precision(1)]
        public bool INDICA_SAIDA { get; set; }
    
        [Column("DESC_NAO_FISCAL", Order=5)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(60)]
        public string DESC_NAO_FISCAL { get; set; }
    
        /// <summary>
        /// Precision 14 with scale 2 allows up to 999,999,999,999.99. Both VALOR_NAO_FISCAL and
        /// CONTADOR_NAO_FISCAL may be NULL.
        /// </summary>
        [Column("VALOR_NAO_FISCAL", Order=6)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_NAO_FISCAL { get; set; }
    
        [Column("CONTADOR_NAO_FISCAL", Order=7)]
        [Precision(10)]
        public Nullable<int> CONTADOR_NAO_FISCAL { get; set; }

        public virtual LJV_ECF_REDUCAO LJV_ECF_REDUCAO { get; set; }
    }
}
