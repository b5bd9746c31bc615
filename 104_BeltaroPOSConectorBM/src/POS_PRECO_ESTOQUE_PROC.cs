/*
 * Maps rows of the dbo.POS_PRECO_ESTOQUE_PROC table to POS_PRECO_ESTOQUE_PROC objects for Entity
 * Framework 6. Data annotations set the table, column, key and length rules, and a fluent
 * configuration class sets decimal precision. The attributes are read when the model is built. The
 * configuration takes effect only once an instance is added to a DbContext's model builder, and
 * where both describe the same property the fluent setting wins. Every column other than PRODUTO
 * is nullable or a reference type, so all other fields may hold nulls.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
namespace Beltaro.POSConector.BM
{
    /// <summary>
    /// The Table attribute fixes both the table name and the dbo schema, so renaming the class does
    /// not change the mapped table. Renaming a property does not change its column either, because
    /// each Column attribute names it explicitly.
    /// </summary>
    [Table("POS_PRECO_ESTOQUE_PROC", Schema = "dbo")]
    public class POS_PRECO_ESTOQUE_PROC
    {
        /// <summary>
        /// PRODUTO is the sole key, so EF tracks one instance per distinct PRODUTO value in a
        /// context. DatabaseGeneratedOption.None means the caller must set the key before insert
        /// instead of the database generating it. Required with AllowEmptyStrings makes validation
        /// reject a null PRODUTO but not a zero-length one, and MaxLength(25) makes validation on
        /// SaveChanges fail for a 26-character value.
        /// </summary>
        [Key]
        [Column("PRODUTO", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(25)]
        public string PRODUTO { get; set; }
        [Column("DESC_PROD_NF", Order = 1)]
        [MaxLength(25)]
        public string DESC_PROD_NF { get; set; }
        [Column("UNIDADE", Order = 2)]
        [MaxLength(10)]
        public string UNIDADE { get; set; }
        /// <summary>
        /// Nullable bool columns such as this one have three states, so code reading them must
        /// handle null apart from false, for example with GetValueOrDefault() or a comparison to
        /// true.
        /// </summary>
        [Column("VARIA_PRECO_COR", Order = 3)]
        public bool? VARIA_PRECO_COR { get; set; }
        [Column("VARIA_PRECO_TAM", Order = 4)]
        public bool? VARIA_PRECO_TAM { get; set; }
        [Column("PESO", Order = 5)]
        public decimal? PESO { get; set; }
        [Column("INATIVO", Order = 6)]
        public bool? INATIVO { get; set; }
        [Column("PONTEIRO_PRECO_TAM", Order = 7)]
        [MaxLength(25)]
        public string PONTEIRO_PRECO_TAM { get; set; }
        [Column("COR_PRODUTO", Order = 8)]
        [MaxLength(10)]
        public string COR_PRODUTO { get; set; }
        [Column("DESC_COR_PRODUTO", Order = 9)]
        [MaxLength(10)]
        public string DESC_COR_PRODUTO { get; set; }
        [Column("TAMANHO", Order = 10)]
        public int? TAMANHO { get; set; }
        [Column("GRADE", Order = 11)]
        [MaxLength(10)]
        public string GRADE { get; set; }
        [Column("CLASSIF_FISCAL", Order = 12)]
        [MaxLength(10)]
        public string CLASSIF_FISCAL { get; set; }
        [Column("CLASSIF_REDUZIDA", Order = 13)]
        [MaxLength(10)]
        public string CLASSIF_REDUZIDA { get; set; }
        [Column("TRIBUT_ICMS", Order = 14)]
        [MaxLength(10)]
        public string TRIBUT_ICMS { get; set; }
        [Column("TRIBUT_ORIGEM", Order = 15)]
        [MaxLength(10)]
        public string TRIBUT_ORIGEM { get; set; }
        [Column("IPI", Order = 16)]
        public decimal? IPI { get; set; }
        [Column("ALIQUOTA", Order = 17)]
        public decimal? ALIQUOTA { get; set; }
        [Column("ISS", Order = 18)]
        public decimal? ISS { get; set; }
        [Column("PRECO", Order = 19)]
        public decimal? PRECO { get; set; }
        [Column("PRECO_LIQUIDO", Order = 20)]
        public decimal? PRECO_LIQUIDO { get; set; }
        [Column("LIMITE_DESCONTO", Order = 21)]
        public decimal? LIMITE_DESCONTO { get; set; }
        [Column("PROMOCAO_DESCONTO", Order = 22)]
        public decimal? PROMOCAO_DESCONTO { get; set; }
        /// <summary>
        /// The promotion start and end are independent nullable DateTime values, and the mapping
        /// enforces no ordering between them.
        /// </summary>
        [Column("INICIO_PROMOCAO", Order = 23)]
        public DateTime? INICIO_PROMOCAO { get; set; }
        [Column("FIM_PROMOCAO", Order = 24)]
        public DateTime? FIM_PROMOCAO { get; set; }
        [Column("FIM_VENDA", Order = 25)]
        public bool? FIM_VENDA { get; set; }
        [Column("PATH_FOTO", Order = 26)]
        [MaxLength(100)]
        public string PATH_FOTO { get; set; }
        [Column("VARIA_CUSTO_TAM", Order = 27)]
        public bool? VARIA_CUSTO_TAM { get; set; }
        [Column("CUSTO_REPOSICAO1", Order = 28)]
        public decimal? CUSTO_REPOSICAO1 { get; set; }
        [Column("CUSTO_REPOSICAO2", Order = 29)]
        public decimal? CUSTO_REPOSICAO2 { get; set; }
        [Column("CUSTO_REPOSICAO3", Order = 30)]
        public decimal? CUSTO_REPOSICAO3 { get; set; }
        [Column("CUSTO_REPOSICAO4", Order = 31)]
        public decimal? CUSTO_REPOSICAO4 { get; set; }
        [Column("ESTOQUE", Order = 32)]
        public int? ESTOQUE { get; set; }
        /// <summary>
        /// INDICADOR_CFOP, MONTAGEM_KIT and TIPO_COD_BAR are byte?, so their database columns must
        /// be of a type that maps to byte (tinyint in SQL Server) for materialization to succeed,
        /// and values are limited to 0 through 255.
        /// </summary>
        [Column("INDICADOR_CFOP", Order = 33)]
        public byte? INDICADOR_CFOP { get; set; }
        [Column("TRIBUT_ORIGEM_DESCRICAO", Order = 34)]
        [MaxLength(25)]
        public string TRIBUT_ORIGEM_DESCRICAO { get; set; }
        [Column("DESC_CLASSIFICACAO", Order = 35)]
        [MaxLength(25)]
        public string DESC_CLASSIFICACAO { get; set; }
        [Column("DESCRICAO_INDICADOR_CFOP", Order = 36)]
        [MaxLength(25)]
        public string DESCRICAO_INDICADOR_CFOP { get; set; }
        [Column("CONTA_CONTABIL", Order = 37)]
        [MaxLength(25)]
        public string CONTA_CONTABIL { get; set; }
        [Column("CONTA_CONTABIL_VENDA", Order = 38)]
        [MaxLength(25)]
        public string CONTA_CONTABIL_VENDA { get; set; }
        [Column("CONTA_CONTABIL_DEV_VENDA", Order = 39)]
        [MaxLength(25)]
        public string CONTA_CONTABIL_DEV_VENDA { get; set; }
        [Column("PERMITE_ENTREGA_FUTURA", Order = 40)]
        public bool? PERMITE_ENTREGA_FUTURA { get; set; }
        [Column("ID_SKU", Order = 41)]
        public int? ID_SKU { get; set; }
        [Column("ID_ARTIGO", Order = 42)]
        public int? ID_ARTIGO { get; set; }
        [Column("MONTAGEM_KIT", Order = 43)]
        public byte? MONTAGEM_KIT { get; set; }
        [Column("ARREDONDA", Order = 44)]
        public bool? ARREDONDA { get; set; }
        [Column("CODIGO_BARRA", Order = 45)]
        [MaxLength(25)]
        public string CODIGO_BARRA { get; set; }
        [Column("TIPO_COD_BAR", Order = 46)]
        public byte? TIPO_COD_BAR { get; set; }
        [Column("CODIGO_CEST", Order = 47)]
        [MaxLength(10)]
        public string CODIGO_CEST { get; set; }
        [Column("CODIGO_NCM", Order = 48)]
        [MaxLength(10)]
        public string CODIGO_NCM { get; set; }
    }
    /// <summary>
    /// Holds fluent settings for all twelve decimal properties of the entity. These settings
    /// replace the decimal(18,2) facets that EF6 code first would otherwise assume.
    /// </summary>
    public class POS_PRECO_ESTOQUE_PROCConfiguration : EntityTypeConfiguration<POS_PRECO_ESTOQUE_PROC>
    {
        public POS_PRECO_ESTOQUE_PROCConfiguration()
        {
            // HasPrecision(18, 0) declares 18 total digits with a scale of 0, meaning no digits
            // after the decimal point in the model's column type. Changing the scale here alters
            // the facets EF uses for parameters and for any generated schema, so it must agree
            // with the real column. IsOptional matches what decimal? already implies.
            this.Property(p => p.PESO).HasPrecision(18, 0).IsOptional();
            this.Property(p => p.IPI).HasPrecision(18, 0).IsOptional();
            this.Property(p => p.ALIQUOTA).HasPrecision(18, 0).IsOptional();
            this.Property(p => p.ISS).HasPrecision(18, 0).IsOptional();
            this.Property(p => p.PRECO).HasPrecision(18, 0).IsOptional();
            this.Property(p => p.PRECO_LIQUIDO).HasPrecision(18, 0).IsOptional();
            this.Property(p => p.LIMITE_DESCONTO).HasPrecision(18, 0).IsOptional();
            this.Property(p => p.PROMOCAO_DESCONTO).HasPrecision(18, 0).IsOptional();
            this.Property(p => p.CUSTO_REPOSICAO1).HasPrecision(18, 0).IsOptional();
            this.Property(p => p.CUSTO_REPOSICAO2).HasPrecision(18, 0).IsOptional();
            this.Property(p => p.CUSTO_REPOSICAO3).HasPrecision(18, 0).IsOptional();
            this.Property(p => p.CUSTO_REPOSICAO4).HasPrecision(18, 0).IsOptional();
        }
    }
}
