/*
 * Maps the dbo.PRODUTO_CORES table for Entity Framework 6, one entity per (PRODUTO, COR_PRODUTO)
 * composite key. Each entity holds a reference back to its PRODUTOS row and collections of the
 * PRODUTOS_BARRA and PRODUTOS_PRECO_COR rows that point at it. Column names, lengths and key rules
 * come from annotations, while PRODUTO_CORESConfiguration restates decimal precision through the
 * fluent API.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Beltaro.POSConector.BM
{
   [Table("PRODUTO_CORES", Schema = "dbo")]
   public class PRODUTO_CORES
   {
      #region Data Model Conventions
      public PRODUTO_CORES()
      {
      }
      #endregion

      #region Table Field Mapping
      /// <summary>
      /// PRODUTO is both the first key part and the foreign key behind the PRODUTOS navigation
      /// below. Column Order 0 and 1 fix the composite key order, which EF6 requires and which Find
      /// and dependent foreign keys must follow, e.g. Find(produto, corProduto).
      /// </summary>
      [Key]
      [ForeignKey("PRODUTOS")]
      [Column("PRODUTO", Order = 0)]
      [DatabaseGenerated(DatabaseGeneratedOption.None)]
      [Required(AllowEmptyStrings = true)]
      [MaxLength(12)]
      public string PRODUTO { set; get; }

      /// <summary>
      /// Second key part, so a second row with the same (PRODUTO, COR_PRODUTO) pair is rejected
      /// when saved or attached.
      /// </summary>
      [Key]
      [Column("COR_PRODUTO", Order = 1)]
      [DatabaseGenerated(DatabaseGeneratedOption.None)]
      [Required(AllowEmptyStrings = true)]
      [MaxLength(10)]
      public string COR_PRODUTO { set; get; }

      /// <summary>
      /// Validation rejects null here but accepts an empty string.
      /// </summary>
      [Column("DESC_COR_PRODUTO", Order = 2)]
      [Required(AllowEmptyStrings = true)]
      [MaxLength(40)]
      public string DESC_COR_PRODUTO { set; get; }

      [Column("SORTIMENTO_COR", Order = 3)]
      [Beltaro.Tools.Precision(8), Beltaro.Tools.Scale(5)]
      public decimal? SORTIMENTO_COR { set; get; }

      /// <summary>
      /// A bool is non-nullable, so the column is mapped as not null regardless of Required, and an
      /// unset value saves as false.
      /// </summary>
      [Column("COR_SORTIDA", Order = 4)]
      [Required]
      [Beltaro.Tools.Precision(1)]
      public bool COR_SORTIDA { set; get; }

      [Column("STATUS_VENDA_ATUAL", Order = 5)]
      [MaxLength(1)]
      public string STATUS_VENDA_ATUAL { set; get; }

      [Column("INICIO_VENDAS", Order = 6)]
      [Beltaro.Tools.Precision(23), Beltaro.Tools.Scale(3)]
      public DateTime? INICIO_VENDAS { set; get; }

      [Column("FIM_VENDAS", Order = 7)]
      [Beltaro.Tools.Precision(23), Beltaro.Tools.Scale(3)]
      public DateTime? FIM_VENDAS { set; get; }

      [Column("COR_FABRICANTE", Order = 8)]
      [MaxLength(8)]
      public string COR_FABRICANTE { set; get; }

      [Column("TIPO_LAVAGEM_TINTURARIA", Order = 9)]
      [MaxLength(25)]
      public string TIPO_LAVAGEM_TINTURARIA { set; get; }

      [Column("TINTURARIA_LAVAGEM", Order = 10)]
      [Required]
      [Beltaro.Tools.Precision(1)]
      public bool TINTURARIA_LAVAGEM { set; get; }

      [Column("COR", Order = 11)]
      [MaxLength(10)]
      public string COR { set; get; }

      [Column("MATERIAL", Order = 12)]
      [MaxLength(11)]
      public string MATERIAL { set; get; }

      [Column("COR_MATERIAL", Order = 13)]
      [MaxLength(10)]
      public string COR_MATERIAL { set; get; }

      [Column("ETIQUETA", Order = 14)]
      [MaxLength(4)]
      public string ETIQUETA { set; get; }

      [Column("VARIANTE_TAMANHO", Order = 15)]
      [MaxLength(2)]
      public string VARIANTE_TAMANHO { set; get; }

      [Column("CUSTO_REPOSICAO1", Order = 16)]
      [Beltaro.Tools.Precision(14), Beltaro.Tools.Scale(2)]
      public decimal? CUSTO_REPOSICAO1 { set; get; }

      [Column("CUSTO_REPOSICAO2", Order = 17)]
      [Beltaro.Tools.Precision(14), Beltaro.Tools.Scale(2)]
      public decimal? CUSTO_REPOSICAO2 { set; get; }

      [Column("CUSTO_REPOSICAO3", Order = 18)]
      [Beltaro.Tools.Precision(14), Beltaro.Tools.Scale(2)]
      public decimal? CUSTO_REPOSICAO3 { set; get; }

      [Column("CUSTO_REPOSICAO4", Order = 19)]
      [Beltaro.Tools.Precision(14), Beltaro.Tools.Scale(2)]
      public decimal? CUSTO_REPOSICAO4 { set; get; }

      [Column("SIMILAR", Order = 20)]
      [Beltaro.Tools.Precision(10)]
      public int? SIMILAR { set; get; }

      [Column("PRECO_REPOSICAO_1", Order = 21)]
      [Beltaro.Tools.Precision(14), Beltaro.Tools.Scale(2)]
      public decimal? PRECO_REPOSICAO_1 { set; get; }

      [Column("PRECO_REPOSICAO_2", Order = 22)]
      [Beltaro.Tools.Precision(14), Beltaro.Tools.Scale(2)]
      public decimal? PRECO_REPOSICAO_2 { set; get; }

      [Column("PRECO_REPOSICAO_3", Order = 23)]
      [Beltaro.Tools.Precision(14), Beltaro.Tools.Scale(2)]
      public decimal? PRECO_REPOSICAO_3 { set; get; }

      [Column("PRECO_REPOSICAO_4", Order = 24)]
      [Beltaro.Tools.Precision(14), Beltaro.Tools.Scale(2)]
      public decimal? PRECO_REPOSICAO_4 { set; get; }

      [Column("PRECO_A_VISTA_REPOSICAO_1", Order = 25)]
      [Beltaro.Tools.Precision(14), Beltaro.Tools.Scale(2)]
      public decimal? PRECO_A_VISTA_REPOSICAO_1 { set; get; }

      [Column("PRECO_A_VISTA_REPOSICAO_2", Order = 26)]
      [Beltaro.Tools.Precision(14), Beltaro.Tools.Scale(2)]
      public decimal? PRECO_A_VISTA_REPOSICAO_2 { set; get; }

      [Column("PRECO_A_VISTA_REPOSICAO_3", Order = 27)]
      [Beltaro.Tools.Precision(14), Beltaro.Tools.Scale(2)]
      public decimal? PRECO_A_VISTA_REPOSICAO_3 { set; get; }

      [Column("PRECO_A_VISTA_REPOSICAO_4", Order = 28)]
      [Beltaro.Tools.Precision(14), Beltaro.Tools.Scale(2)]
      public decimal? PRECO_A_VISTA_REPOSICAO_4 { set; get; }

      [Column("DATA_PARA_TRANSFERENCIA", Order = 29)]
      [Beltaro.Tools.Precision(23), Beltaro.Tools.Scale(3)]
      public DateTime? DATA_PARA_TRANSFERENCIA { set; get; }

      [Column("CLASSIF_FISCAL", Order = 30)]
      [MaxLength(10)]
      public string CLASSIF_FISCAL { set; get; }

      [Column("TRIBUT_ORIGEM", Order = 31)]
      [MaxLength(3)]
      public string TRIBUT_ORIGEM { set; get; }

      [Column("LX_STATUS_REGISTRO", Order = 32)]
      [Beltaro.Tools.Precision(10)]
      public int? LX_STATUS_REGISTRO { set; get; }

      /// <summary>
      /// Filled from the PRODUTO foreign key; being virtual lets EF6 proxies lazy-load it when lazy
      /// loading is on.
      /// </summary>
      public virtual Beltaro.POSConector.BM.PRODUTOS PRODUTOS { set; get; }

      /// <summary>
      /// Pairs this collection with the navigation named PRODUTO_CORES on PRODUTOS_BARRA, so EF
      /// builds one relationship instead of two; renaming either side breaks the pairing.
      /// </summary>
      [InverseProperty("PRODUTO_CORES")]
      public virtual ICollection<Beltaro.POSConector.BM.PRODUTOS_BARRA> PRODUTOS_BARRA_LISTA { set; get; }

      /// <summary>
      /// Same pairing for PRODUTOS_PRECO_COR; like the collection above, it stays null until loaded
      /// or assigned, since the constructor does not create it.
      /// </summary>
      [InverseProperty("PRODUTO_CORES")]
      public virtual ICollection<Beltaro.POSConector.BM.PRODUTOS_PRECO_COR> PRODUTOS_PRECO_COR_LISTA { set; get; }

      #endregion
   }

   /// <summary>
   /// Fluent settings take precedence over data annotations in EF6, but only once this
   /// configuration is added to the model builder.
   /// </summary>
   public class PRODUTO_CORESConfiguration : EntityTypeConfiguration<PRODUTO_CORES>
   {
      public PRODUTO_CORESConfiguration()
      {
            // Precision 8 with scale 5 leaves three integer digits, so the largest storable value
            // is 999.99999; without this, EF6 would model the column with its decimal default of
            // (18,2).
            Property(p => p.SORTIMENTO_COR).HasPrecision(8, 5).IsOptional();
            // Precision 14 with scale 2 allows twelve integer digits, e.g. 123456789012.34 fits
            // but 1234567890123.00 does not; IsOptional matches the nullable decimal property.
            Property(p => p.CUSTO_REPOSICAO1).HasPrecision(14, 2).IsOptional();
            Property(p => p.CUSTO_REPOSICAO2).HasPrecision(14, 2).IsOptional();
            Property(p => p.CUSTO_REPOSICAO3).HasPrecision(14, 2).IsOptional();
            Property(p => p.CUSTO_REPOSICAO4).HasPrecision(14, 2).IsOptional();
            // The annotations on these properties carry the same (14,2) numbers, so a change must
            // be made in both places to keep them consistent.
            Property(p => p.PRECO_REPOSICAO_1).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO_REPOSICAO_2).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO_REPOSICAO_3).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO_REPOSICAO_4).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO_A_VISTA_REPOSICAO_1).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO_A_VISTA_REPOSICAO_2).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO_A_VISTA_REPOSICAO_3).HasPrecision(14, 2).IsOptional();
            Property(p => p.PRECO_A_VISTA_REPOSICAO_4).HasPrecision(14, 2).IsOptional();
      }
   }
}
