/*
 * Maps one row of dbo.LJV_PEDIDO_ENTREGA_LISTA for Entity Framework, tied through ID_PEDIDO to a
 * parent LJV_PEDIDO. The two money columns get their decimal precision from the matching
 * configuration class, and the constructor starts them at 0 rather than null.
 */
namespace SolsaDex.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;
    
    [Table("LJV_PEDIDO_ENTREGA_LISTA", Schema="dbo")]
    public class LJV_PEDIDO_ENTREGA_LISTA
    {
        /// <summary>
        /// Both nullable amounts start at 0m, so a new instance saves 0 in VALOR_FRETE and
        /// VALOR_TOTAL_LIQUIDO unless the caller sets null.
        /// </summary>
        public LJV_PEDIDO_ENTREGA_LISTA()
        {
            decimal p000 = default(decimal);
            this.VALOR_FRETE = p000;
            decimal p001 = default(decimal);
            this.VALOR_TOTAL_LIQUIDO = p001;
        }

        /// <summary>
        /// The database never generates this key, so the application must assign up to 40
        /// characters before insert; an empty string passes validation but null does not.
        /// </summary>
        [Key]
        [Column("ID_PEDIDO_ENTREGA_LISTA", Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(40)]
        public string ID_PEDIDO_ENTREGA_LISTA { get; set; }
        
        [Column("ID_PEDIDO", Order=1)]
        [Required(AllowEmptyStrings=true)]
        [ForeignKey("LJV_PEDIDO")]
        [MaxLength(40)]
        public string ID_PEDIDO { get; set; }
        
        [Column("STATUS_PEDIDO", Order=2)]
        [Required]
        [Precision(10)]
        public byte STATUS_PEDIDO { get; set; }
        
        [Column("OPCAO_ENTREGA", Order=3)]
        [MaxLength(4000)]
        public string OPCAO_ENTREGA { get; set; }
        
        [Column("ID_SEQ_ENTREGA", Order=4)]
        [Precision(10)]
        public Nullable<int> ID_SEQ_ENTREGA { get; set; }
        
        [Column("COD_PEDIDO_EXTERNO", Order=5)]
        [MaxLength(20)]
        public string COD_PEDIDO_EXTERNO { get; set; }
        
        [Column("VALOR_FRETE", Order=6)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_FRETE { get; set; }
        
        [Column("VALOR_TOTAL_LIQUIDO", Order=7)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_TOTAL_LIQUIDO { get; set; }
        
        public virtual LJV_PEDIDO LJV_PEDIDO { get; set; }
    }
}
