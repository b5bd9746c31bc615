/*
 * Maps the CAT_VW_SKU source to a flat Entity Framework entity that gathers SKU, article, up to
 * five variant groups, packaging, weight, stock and fiscal fields in one row. Its key is the
 * identity column ID_CAT_VW_SKU, declared last, not ID_SKU, so the database generates it and the
 * caller never sets it. The companion configuration only touches the five nullable decimal
 * columns, marking them optional with an explicit precision.
 */
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

using Location = System.Linq.Expressions.Expression;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;

namespace Beltaro.UXPromocao.BM {
    [Table("CAT_VW_SKU")]
    public class CAT_VW_SKU
    {
        /// <summary>
        /// On an int, Required repeats what the non-nullable type already implies: EF creates the
        /// column as NOT NULL either way.
        /// </summary>
        [Column("ID_SKU", Order = 0)]
        [Required]
        public int ID_SKU { get; set; }

        [Column("ID_ARTIGO", Order = 1)]
        [Required]
        public int ID_ARTIGO { get; set; }

        /// <summary>
        /// AllowEmptyStrings = true makes validation reject only null here, so "" passes while a
        /// missing value fails when EF validates the entity before saving.
        /// </summary>
        [Column("DESC_ARTIGO", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        public string DESC_ARTIGO { get; set; }

        [Column("COD_ARTIGO", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        public string COD_ARTIGO { get; set; }

        [Column("COD_SKU", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        public string COD_SKU { get; set; }

        [Column("DESC_SKU", Order = 5)]
        [Required(AllowEmptyStrings = true)]
        public string DESC_SKU { get; set; }

        /// <summary>
        /// MULTIPLO_UNIDADE is decimal? with no Required, so both the property and the column
        /// accept null; the configuration below keeps that with IsOptional.
        /// </summary>
        [Column("MULTIPLO_UNIDADE", Order = 6)]
        public decimal? MULTIPLO_UNIDADE { get; set; }

        /// <summary>
        /// A byte property maps to a tinyint column holding 0 to 255.
        /// </summary>
        [Column("LX_EMBALAGEM", Order = 7)]
        [Required]
        public byte LX_EMBALAGEM { get; set; }

        [Column("ORDEM_VISUALIZACAO", Order = 8)]
        public short? ORDEM_VISUALIZACAO { get; set; }

        /// <summary>
        /// These four flags are non-nullable bool, so every row must carry a value for each of them
        /// to load into the entity.
        /// </summary>
        [Column("DESMEMBRA_ITEM_VENDA", Order = 9)]
        [Required]
        public bool DESMEMBRA_ITEM_VENDA { get; set; }

        [Column("DESMEMBRA_ITEM_FISCAL", Order = 10)]
        [Required]
        public bool DESMEMBRA_ITEM_FISCAL { get; set; }

        [Column("DESMEMBRA_ITEM_ESTOQUE", Order = 11)]
        [Required]
        public bool DESMEMBRA_ITEM_ESTOQUE { get; set; }

        [Column("INDICA_NUMERO_SERIE", Order = 12)]
        [Required]
        public bool INDICA_NUMERO_SERIE { get; set; }

        [Column("PESO_BRUTO", Order = 13)]
        public decimal? PESO_BRUTO { get; set; }

        /// <summary>
        /// The five variant groups repeat the same four columns with suffixes 01 to 05: a nullable
        /// id, two descriptions that may be empty but not null, and a nullable attribute id. Order
        /// keeps each group adjacent, e.g. group 02 sits at positions 18 to 21.
        /// </summary>
        [Column("ID_ARTIGO_VARIANTE_VALOR_01", Order = 14)]
        public int? ID_ARTIGO_VARIANTE_VALOR_01 { get; set; }

        [Column("DESC_ARTIGO_VARIANTE_VALOR_01", Order = 15)]
        [Required(AllowEmptyStrings = true)]
        public string DESC_ARTIGO_VARIANTE_VALOR_01 { get; set; }

        [Column("DESC_VARIANTE_RESUMIDO_01", Order = 16)]
        [Required(AllowEmptyStrings = true)]
        public string DESC_VARIANTE_RESUMIDO_01 { get; set; }

        [Column("ID_ATRIBUTO_VARIANTE_01", Order = 17)]
        public int? ID_ATRIBUTO_VARIANTE_01 { get; set; }

        [Column("ID_ARTIGO_VARIANTE_VALOR_02", Order = 18)]
        public int? ID_ARTIGO_VARIANTE_VALOR_02 { get; set; }

        [Column("DESC_ARTIGO_VARIANTE_VALOR_02", Order = 19)]
        [Required(AllowEmptyStrings = true)]
        public string DESC_ARTIGO_VARIANTE_VALOR_02 { get; set; }

        [Column("DESC_VARIANTE_RESUMIDO_02", Order = 20)]
        [Required(AllowEmptyStrings = true)]
        public string DESC_VARIANTE_RESUMIDO_02 { get; set; }

        [Column("ID_ATRIBUTO_VARIANTE_02", Order = 21)]
        public int? ID_ATRIBUTO_VARIANTE_02 { get; set; }

        [Column("ID_ARTIGO_VARIANTE_VALOR_03", Order = 22)]
        public int? ID_ARTIGO_VARIANTE_VALOR_03 { get; set; }

        [Column("DESC_ARTIGO_VARIANTE_VALOR_03", Order = 23)]
        [Required(AllowEmptyStrings = true)]
        public string DESC_ARTIGO_VARIANTE_VALOR_03 { get; set; }

        [Column("DESC_VARIANTE_RESUMIDO_03", Order = 24)]
        [Required(AllowEmptyStrings = true)]
        public string DESC_VARIANTE_RESUMIDO_03 { get; set; }

        [Column("ID_ATRIBUTO_VARIANTE_03", Order = 25)]
        public int? ID_ATRIBUTO_VARIANTE_03 { get; set; }

        [Column("ID_ARTIGO_VARIANTE_VALOR_04", Order = 26)]
        public int? ID_ARTIGO_VARIANTE_VALOR_04 { get; set; }

        [Column("DESC_ARTIGO_VARIANTE_VALOR_04", Order = 27)]
        [Required(AllowEmptyStrings = true)]
        public string DESC_ARTIGO_VARIANTE_VALOR_04 { get; set; }

        [Column("DESC_VARIANTE_RESUMIDO_04", Order = 28)]
        [Required(AllowEmptyStrings = true)]
        public string DESC_VARIANTE_RESUMIDO_04 { get; set; }

        [Column("ID_ATRIBUTO_VARIANTE_04", Order = 29)]
        public int? ID_ATRIBUTO_VARIANTE_04 { get; set; }

        [Column("ID_ARTIGO_VARIANTE_VALOR_05", Order = 30)]
        public int? ID_ARTIGO_VARIANTE_VALOR_05 { get; set; }

        [Column("DESC_ARTIGO_VARIANTE_VALOR_05", Order = 31)]
        [Required(AllowEmptyStrings = true)]
        public string DESC_ARTIGO_VARIANTE_VALOR_05 { get; set; }

        [Column("DESC_VARIANTE_RESUMIDO_05", Order = 32)]
        [Required(AllowEmptyStrings = true)]
        public string DESC_VARIANTE_RESUMIDO_05 { get; set; }

        [Column("ID_ATRIBUTO_VARIANTE_05", Order = 33)]
        public int? ID_ATRIBUTO_VARIANTE_05 { get; set; }

        [Column("LX_INDICADOR_FISCAL_MERCADORIA", Order = 34)]
        [Required]
        public byte LX_INDICADOR_FISCAL_MERCADORIA { get; set; }

        [Column("PESO_LIQUIDO", Order = 35)]
        public decimal? PESO_LIQUIDO { get; set; }

        [Column("STK_SALDO_QTDE", Order = 36)]
        public decimal? STK_SALDO_QTDE { get; set; }

        /// <summary>
        /// URL through COD_FISCAL_ORIGEM carry no Required, so unlike the description columns above
        /// they may be null.
        /// </summary>
        [Column("URL", Order = 37)]
        public string URL { get; set; }

        [Column("COD_CLASSIF_FISCAL", Order = 38)]
        public string COD_CLASSIF_FISCAL { get; set; }

        [Column("COD_CFOP", Order = 39)]
        public string COD_CFOP { get; set; }

        [Column("COD_FISCAL_ORIGEM", Order = 40)]
        public string COD_FISCAL_ORIGEM { get; set; }

        /// <summary>
        /// ICMS_ALIQUOTA is one of the five decimals whose precision the configuration sets.
        /// </summary>
        [Column("ICMS_ALIQUOTA", Order = 41)]
        public decimal? ICMS_ALIQUOTA { get; set; }

        [Column("SIMBOLO_UNIDADE", Order = 42)]
        [Required(AllowEmptyStrings = true)]
        public string SIMBOLO_UNIDADE { get; set; }

        [Column("LX_INDICADOR_MERCADORIA", Order = 43)]
        [Required(AllowEmptyStrings = true)]
        public string LX_INDICADOR_MERCADORIA { get; set; }

        /// <summary>
        /// LX_HASH has no Required and may be null, while UID_DOCUMENTO next to it may be empty but
        /// not null.
        /// </summary>
        [Column("LX_HASH", Order = 44)]
        public string LX_HASH { get; set; }

        [Column("UID_DOCUMENTO", Order = 45)]
        [Required(AllowEmptyStrings = true)]
        public string UID_DOCUMENTO { get; set; }

        /// <summary>
        /// Order = 46 places the key last among the columns. Identity tells EF that the database
        /// fills the value on insert and EF reads it back afterwards, so a value set before saving
        /// is not written.
        /// </summary>
        [Key]
        [Column("ID_CAT_VW_SKU", Order = 46)]
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "Id Cat Vw Sku")]
        public int ID_CAT_VW_SKU { get; set; }
    }


    public class CAT_VW_SKUConfiguration : EntityTypeConfiguration<CAT_VW_SKU>
    {
        /// <summary>
        /// Each call chains IsOptional so the column stays nullable to match decimal?; the
        /// precision and scale passed are 0 and 0 for all five properties.
        /// </summary>
        public CAT_VW_SKUConfiguration()
        {
            this.Property(p => p.MULTIPLO_UNIDADE).HasPrecision(0, 0).IsOptional();
            this.Property(p => p.PESO_BRUTO).HasPrecision(0, 0).IsOptional();
            this.Property(p => p.PESO_LIQUIDO).HasPrecision(0, 0).IsOptional();
            this.Property(p => p.STK_SALDO_QTDE).HasPrecision(0, 0).IsOptional();
            this.Property(p => p.ICMS_ALIQUOTA).HasPrecision(0, 0).IsOptional();
        }
    }

    
}
