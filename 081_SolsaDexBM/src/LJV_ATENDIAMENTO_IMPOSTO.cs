/*
 * Maps one tax row of an attendance item to table LJV_ATENDIMENTO_IMPOSTO in schema LX_LJV through
 * Entity Framework 6 data annotations. A companion EntityTypeConfiguration sets the precision and
 * scale of the decimal columns through the fluent API. Each row points to its parent
 * LJV_ATENDIMENTO_ITEM through ID_ATENDIMENTO_ITEM_FK and the matching navigation property. The
 * constructor gives new rows a unit factor of 1 before any other value is assigned.
 */
namespace SolsaDex.BM {
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using System.Linq.Expressions;

    
	[Table("LJV_ATENDIMENTO_IMPOSTO", Schema="LX_LJV")]
	public class LJV_ATENDIMENTO_IMPOSTO : Beltaro.Tools.IBeltaro {

        /// <summary>
        /// Starts the taxable-unit factor at 1 rather than null, so a row built in code and saved
        /// without setting it stores 1. Because the column is optional, callers can still overwrite
        /// it with null.
        /// </summary>
        public  LJV_ATENDIMENTO_IMPOSTO() {
		    int c = 1;
		    this.FATOR_UNIDADE_TRIBUTAVEL =  c;
		}

		[Column("ID_BELTARO", Order = 0)]
		[Required]
		[Precision(10)]
		public System.Int32 ID_BELTARO
		{ get; set; }


		/// <summary>
		/// The database does not generate this key, so the caller must assign a Guid before
		/// inserting, and two rows with the same Guid conflict on insert.
		/// </summary>
		[Key]
		[Column("ID_ATENDIMENTO_IMPOSTO", Order = 1)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		public System.Guid ID_ATENDIMENTO_IMPOSTO
		{ get; set; }


		/// <summary>
		/// The attribute names the navigation property, not a column. The property carries an _FK
		/// suffix while its column is ID_ATENDIMENTO_ITEM.
		/// </summary>
		[Column("ID_ATENDIMENTO_ITEM", Order = 2)]
		[Required]
		[ForeignKey("LJV_ATENDIMENTO_ITEM")]
		public System.Guid ID_ATENDIMENTO_ITEM_FK
		{ get; set; }


		[Column("ID_IMPOSTO", Order = 3)]
		[Required]
		[Precision(5)]
		public System.Int16 ID_IMPOSTO
		{ get; set; }


		[Column("LEGENDA_FISCAL", Order = 4)]
		[MaxLength(15)]
		public System.String LEGENDA_FISCAL
		{ get; set; }


		[Column("BASE_IMPOSTO", Order = 5)]
		[Precision(14)]
		[Scale(2)]
		public System.Nullable<System.Decimal> BASE_IMPOSTO
		{ get; set; }


		/// <summary>
		/// Precision 13 with scale 10 leaves 3 digits before the point, so the largest storable
		/// rate is 999.9999999999. The two percentage columns below use the same limits.
		/// </summary>
		[Column("TAXA_IMPOSTO", Order = 6)]
		[Precision(13)]
		[Scale(10)]
		public System.Nullable<System.Decimal> TAXA_IMPOSTO
		{ get; set; }


		/// <summary>
		/// Scale 4 keeps two more decimals than the base amount, which has scale 2.
		/// </summary>
		[Column("VALOR_IMPOSTO", Order = 7)]
		[Precision(14)]
		[Scale(4)]
		public System.Nullable<System.Decimal> VALOR_IMPOSTO
		{ get; set; }


		[Column("ID_IMPOSTO_CST", Order = 8)]
		[Required]
		[Precision(5)]
		public System.Int16 ID_IMPOSTO_CST
		{ get; set; }


		[Column("ID_IMPOSTO_MODALIDADE_BASE", Order = 9)]
		[Required]
		[Precision(5)]
		public System.Int16 ID_IMPOSTO_MODALIDADE_BASE
		{ get; set; }


		[Column("ID_UNIDADE_TRIBUTAVEL", Order = 10)]
		[Precision(5)]
		public System.Nullable<System.Int16> ID_UNIDADE_TRIBUTAVEL
		{ get; set; }


		[Column("FATOR_UNIDADE_TRIBUTAVEL", Order = 11)]
		[Precision(18)]
		[Scale(6)]
		public System.Nullable<System.Decimal> FATOR_UNIDADE_TRIBUTAVEL
		{ get; set; }


		[Column("PORC_MARGEM_AGREGADA", Order = 12)]
		[Precision(13)]
		[Scale(10)]
		public System.Nullable<System.Decimal> PORC_MARGEM_AGREGADA
		{ get; set; }


		[Column("PORC_REDUCAO_BASE", Order = 13)]
		[Precision(13)]
		[Scale(10)]
		public System.Nullable<System.Decimal> PORC_REDUCAO_BASE
		{ get; set; }


		[Column("TEXTO_LEGAL", Order = 14)]
		[MaxLength(250)]
		public System.String TEXTO_LEGAL
		{ get; set; }


		/// <summary>
		/// A null value fails annotation validation, while a zero-length string passes; the value
		/// may hold at most 5 characters.
		/// </summary>
		[Column("COD_SITUACAO_TRIBUTARIA", Order = 15)]
		[Required(AllowEmptyStrings=true)]
		[MaxLength(5)]
		public System.String COD_SITUACAO_TRIBUTARIA
		{ get; set; }


		[Column("COD_MODALIDADE_BASE", Order = 16)]
		[Required(AllowEmptyStrings=true)]
		[MaxLength(5)]
		public System.String COD_MODALIDADE_BASE
		{ get; set; }


		[Column("ID_IMPOSTO_REGRA", Order = 17)]
		[Precision(19)]
		public System.Nullable<System.Int64> ID_IMPOSTO_REGRA
		{ get; set; }




        /// <summary>
        /// Navigation property
        /// Pai = LJV_ATENDIMENTO_ITEM
        /// </summary>
        public virtual LJV_ATENDIMENTO_ITEM LJV_ATENDIMENTO_ITEM { get; set; }

    }

    /// <summary>
    /// Repeats, for every decimal column, the precision and scale given in the attributes, and
    /// marks each column optional. Fluent settings take precedence over annotations in Entity
    /// Framework 6, whose default decimal type is (18, 2), so a change to a column's scale must be
    /// made here as well.
    /// </summary>
    public class LJV_ATENDIMENTO_IMPOSTOConfiguration : EntityTypeConfiguration<LJV_ATENDIMENTO_IMPOSTO> {

        public LJV_ATENDIMENTO_IMPOSTOConfiguration() {
                this.Property(p => p.BASE_IMPOSTO).HasPrecision(14, 2).IsOptional();
                this.Property(p => p.TAXA_IMPOSTO).HasPrecision(13, 10).IsOptional();
                this.Property(p => p.VALOR_IMPOSTO).HasPrecision(14, 4).IsOptional();
                this.Property(p => p.FATOR_UNIDADE_TRIBUTAVEL).HasPrecision(18, 6).IsOptional();
                this.Property(p => p.PORC_MARGEM_AGREGADA).HasPrecision(13, 10).IsOptional();
                this.Property(p => p.PORC_REDUCAO_BASE).HasPrecision(13, 10).IsOptional();
		}
	}

}
