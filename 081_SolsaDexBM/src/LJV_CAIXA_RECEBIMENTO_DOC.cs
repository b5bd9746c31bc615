/*
 * Maps LX_LJV.LJV_CAIXA_RECEBIMENTO_DOC, the document lines of a receipt, each with a due date,
 * the same four amount columns as the receipt and card or electronic-transfer details. Every row
 * belongs to one LJV_CAIXA_RECEBIMENTO through a required foreign key. That foreign key matches
 * the receipt's DOC collection by InverseProperty. The configuration class sets the precision of
 * the amount columns through the fluent API.
 */
namespace SolsaDex.BM
{
    using Beltaro.Tools;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;
    
    
    [Table("LJV_CAIXA_RECEBIMENTO_DOC", Schema = "LX_LJV")]
    public class LJV_CAIXA_RECEBIMENTO_DOC : IBeltaro
    {
        [Column("ID_BELTARO", Order = 0), Required, Precision(10)]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// The key is not generated by the database, so code must set a fresh Guid before the row
        /// is added.
        /// </summary>
        [Key, Column("ID_CAIXA_RECEBIMENTO_DOC", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None), Required]
        public System.Guid ID_CAIXA_RECEBIMENTO_DOC { get; set; }
        /// <summary>
        /// Required non-nullable Guid naming the LJV_CAIXA_RECEBIMENTO navigation below; a document
        /// cannot exist without its parent receipt.
        /// </summary>
        [Column("ID_CAIXA_RECEBIMENTO", Order = 2), Required, ForeignKey("LJV_CAIXA_RECEBIMENTO")]
        public System.Guid ID_CAIXA_RECEBIMENTO_FK { get; set; }
        [Column("LX_COD_TEF_REDE", Order = 3), MaxLength(5)]
        public string LX_COD_TEF_REDE { get; set; }
        /// <summary>
        /// Non-nullable and required, so a date must be assigned before saving; left alone it holds
        /// DateTime.MinValue.
        /// </summary>
        [Column("VENCIMENTO", Order = 4), Required, Precision(23), Scale(3)]
        public System.DateTime VENCIMENTO { get; set; }
        [Column("VALOR_ORIGINAL", Order = 5), Precision(14), Scale(2)]
        public System.Decimal? VALOR_ORIGINAL { get; set; }
        [Column("VALOR_ENCARGO", Order = 6), Precision(14), Scale(2)]
        public System.Decimal? VALOR_ENCARGO { get; set; }
        [Column("VALOR_DESCONTO", Order = 7), Precision(14), Scale(2)]
        public System.Decimal? VALOR_DESCONTO { get; set; }
        [Column("VALOR_TOTAL", Order = 8), Precision(14), Scale(2)]
        public System.Decimal? VALOR_TOTAL { get; set; }
        /// <summary>
        /// This column allows 100 characters, while the payment table's CHEQUE_CARTAO allows only
        /// 35, so a value copied from here to a payment row can exceed that limit.
        /// </summary>
        [Column("CHEQUE_CARTAO", Order = 9), MaxLength(100)]
        public string CHEQUE_CARTAO { get; set; }
        [Column("ID_REDE_CONTROLADORA", Order = 10), MaxLength(8)]
        public string ID_REDE_CONTROLADORA { get; set; }
        [Column("ID_BANDEIRA_TEF", Order = 11), MaxLength(8)]
        public string ID_BANDEIRA_TEF { get; set; }
        [Column("NSU_TEF", Order = 12), MaxLength(15)]
        public string NSU_TEF { get; set; }
        /// <summary>
        /// Nullable, unlike VENCIMENTO, so a document with no transfer data simply leaves it null.
        /// </summary>
        [Column("DATA_HORA_TEF", Order = 13), Precision(23), Scale(3)]
        public System.DateTime? DATA_HORA_TEF { get; set; }
    
        public virtual LJV_CAIXA_RECEBIMENTO LJV_CAIXA_RECEBIMENTO { get; set; }
        
    }
    
    public class LJV_CAIXA_RECEBIMENTO_DOCConfiguration : EntityTypeConfiguration<LJV_CAIXA_RECEBIMENTO_DOC>
    {
        public LJV_CAIXA_RECEBIMENTO_DOCConfiguration()
            : base()
        {
			// Same (14, 2) precision as the receipt's amounts, so values copied between the two
			// tables fit without rounding.
			Property(p => p.VALOR_ORIGINAL).HasPrecision(14, 2).IsOptional();
			Property(p => p.VALOR_ENCARGO).HasPrecision(14, 2).IsOptional();
			Property(p => p.VALOR_DESCONTO).HasPrecision(14, 2).IsOptional();
			Property(p => p.VALOR_TOTAL).HasPrecision(14, 2).IsOptional();	
        }
    }
}
