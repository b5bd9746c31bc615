/*
 * Maps the LX_LJV.LJV_CAIXA_RECEBIMENTO table to an Entity Framework 6 entity for a cash-register
 * receipt, with its amounts split into original, charge, discount and total. Each receipt hangs
 * off one LJV_CAIXA_LANCAMENTO row through a required foreign key. It owns two child collections,
 * the DOC and PGTO rows, which point back to it. The attributes fix column names, order, lengths
 * and nullability. The configuration class sets decimal precision through the fluent API, and that
 * only takes effect once it is added to the model builder's configurations.
 */
namespace SolsaDex.BM
{
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;
    
    
    [Table("LJV_CAIXA_RECEBIMENTO", Schema = "LX_LJV")]
    public class LJV_CAIXA_RECEBIMENTO : IBeltaro
    {
        [Column("ID_BELTARO", Order = 0), Required, Precision(10)]
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// DatabaseGeneratedOption.None means EF neither expects nor reads back a database-made
        /// key, so the caller must assign a new Guid before insert; an unset key saves as
        /// Guid.Empty and a second such row collides.
        /// </summary>
        [Key, Column("ID_CAIXA_RECEBIMENTO", Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None), Required]
        public System.Guid ID_CAIXA_RECEBIMENTO { get; set; }
        [Column("ID_CRM_PFJ", Order = 2), Precision(19)]
        public System.Int64? ID_CRM_PFJ { get; set; }
        /// <summary>
        /// The property carries an _FK suffix but maps to column ID_CAIXA_LANCAMENTO; ForeignKey
        /// ties it to the navigation below, and the non-nullable Guid makes the relationship
        /// required.
        /// </summary>
        [Column("ID_CAIXA_LANCAMENTO", Order = 3), Required, ForeignKey("LJV_CAIXA_LANCAMENTO")]
        public System.Guid ID_CAIXA_LANCAMENTO_FK { get; set; }
        [Column("ID_MOEDA_INDICADOR", Order = 4), Precision(5)]
        public System.Int16? ID_MOEDA_INDICADOR { get; set; }
        [Column("ID_ADM_CARTAO", Order = 5), Precision(5)]
        public System.Int16? ID_ADM_CARTAO { get; set; }
        [Column("LX_COD_TEF_REDE", Order = 6), MaxLength(5)]
        public string LX_COD_TEF_REDE { get; set; }
        [Column("VALOR_ORIGINAL", Order = 7), Precision(14), Scale(2)]
        public System.Decimal? VALOR_ORIGINAL { get; set; }
        [Column("VALOR_ENCARGO", Order = 8), Precision(14), Scale(2)]
        public System.Decimal? VALOR_ENCARGO { get; set; }
        [Column("VALOR_DESCONTO", Order = 9), Precision(14), Scale(2)]
        public System.Decimal? VALOR_DESCONTO { get; set; }
        [Column("VALOR_TOTAL", Order = 10), Precision(14), Scale(2)]
        public System.Decimal? VALOR_TOTAL { get; set; }
    
        public virtual LJV_CAIXA_LANCAMENTO LJV_CAIXA_LANCAMENTO { get; set; }
        /// <summary>
        /// InverseProperty pairs this collection with the LJV_CAIXA_RECEBIMENTO navigation on the
        /// child class, so EF builds one relationship instead of a second, unrelated one.
        /// </summary>
        [InverseProperty("LJV_CAIXA_RECEBIMENTO")]
        public virtual ICollection<LJV_CAIXA_RECEBIMENTO_DOC> LJV_CAIXA_RECEBIMENTO_DOC_LISTA { get; set; }
        [InverseProperty("LJV_CAIXA_RECEBIMENTO")]
        public virtual ICollection<LJV_CAIXA_RECEBIMENTO_PGTO> LJV_CAIXA_RECEBIMENTO_PGTO_LISTA { get; set; }
        
    }
    
    public class LJV_CAIXA_RECEBIMENTOConfiguration : EntityTypeConfiguration<LJV_CAIXA_RECEBIMENTO>
    {
        public LJV_CAIXA_RECEBIMENTOConfiguration()
            : base()
        {
			// HasPrecision(14, 2) gives twelve digits before the point and two after, so the
			// largest amount is 999999999999.99; IsOptional matches the nullable property type.
			Property(p => p.VALOR_ORIGINAL).HasPrecision(14, 2).IsOptional();
			Property(p => p.VALOR_ENCARGO).HasPrecision(14, 2).IsOptional();
			Property(p => p.VALOR_DESCONTO).HasPrecision(14, 2).IsOptional();
			Property(p => p.VALOR_TOTAL).HasPrecision(14, 2).IsOptional();	
        }
    }
}
