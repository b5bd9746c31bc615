/*
 * Maps one row of dbo.LJV_PEDIDO_PGTO_RATEIO for Entity Framework, tied to one LJV_PEDIDO_PGTO
 * through the required ID_PEDIDO_PGTO and optionally to an LJV_PEDIDO_ENTREGA through
 * ID_PEDIDO_ENTREGA.
 */
namespace SolsaDex.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;
    
    /// <summary>
    /// Part of one payment assigned to one delivery; implements IBeltaro, hence the ID_BELTARO
    /// column.
    /// </summary>
    [Table("LJV_PEDIDO_PGTO_RATEIO", Schema="dbo")]
    public class LJV_PEDIDO_PGTO_RATEIO : IBeltaro
    {
        /// <summary>
        /// ID_BELTARO is not the key; the key is ID_PEDIDO_PGTO_RATEIO.
        /// </summary>
        [Column("ID_BELTARO", Order=0)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The application assigns this key of up to 40 characters; an empty string passes
        /// validation, null does not.
        /// </summary>
        [Key]
        [Column("ID_PEDIDO_PGTO_RATEIO", Order=1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(40)]
        public string ID_PEDIDO_PGTO_RATEIO { get; set; }
        
        /// <summary>
        /// Precision 14 with scale 10 leaves four integer digits, so 100 or 0.3333333333 fit but
        /// 10000 does not.
        /// </summary>
        [Column("PORCENTAGEM_RATEIO", Order=2)]
        [Precision(14)]
        [Scale(10)]
        public Nullable<decimal> PORCENTAGEM_RATEIO { get; set; }
        
        [Column("VALOR_RATEIO", Order=3)]
        [Required]
        [Precision(14)]
        [Scale(2)]
        public decimal VALOR_RATEIO { get; set; }
        
        /// <summary>
        /// Optional: null leaves the LJV_PEDIDO_ENTREGA navigation empty.
        /// </summary>
        [Column("ID_PEDIDO_ENTREGA", Order=4)]
        [ForeignKey("LJV_PEDIDO_ENTREGA")]
        [MaxLength(40)]
        public string ID_PEDIDO_ENTREGA { get; set; }
        
        /// <summary>
        /// Required, and paired with the payment's LJV_PEDIDO_PGTO_RATEIO_LISTA collection through
        /// its InverseProperty.
        /// </summary>
        [Column("ID_PEDIDO_PGTO", Order=5)]
        [Required(AllowEmptyStrings=true)]
        [ForeignKey("LJV_PEDIDO_PGTO")]
        [MaxLength(40)]
        public string ID_PEDIDO_PGTO { get; set; }
        
        public virtual LJV_PEDIDO_PGTO LJV_PEDIDO_PGTO { get; set; }
        
        public virtual LJV_PEDIDO_ENTREGA LJV_PEDIDO_ENTREGA { get; set; }
    }
}
