/*
 * Maps the LJV_PEDIDO_ITEM table to an Entity Framework 6 entity. Each item belongs to one
 * LJV_PEDIDO, points to one CAT_SKU through ID_SKU, and may point to another LJV_PEDIDO_ITEM
 * through ID_PEDIDO_ITEM_REF. Annotations set the column names, the string key and the foreign
 * keys. The fluent configuration fixes precision for the two quantity columns and the three money
 * columns. InverseProperty ties LJV_PEDIDO_ITEM_VENDEDOR_LISTA to
 * LJV_PEDIDO_ITEM_VENDEDOR.LJV_PEDIDO_ITEM, whose foreign key is also part of that entity's
 * composite key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM
{
    [Table("LJV_PEDIDO_ITEM")]
    public class LJV_PEDIDO_ITEM
    {
        /// <summary>
        /// The caller must set this string key before insert, because the database does not
        /// generate it. An empty string passes validation; null does not.
        /// </summary>
        [Key]
        [Column("ID_PEDIDO_ITEM", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        public String ID_PEDIDO_ITEM { get; set; }

        [Column("ID_PEDIDO", Order = 1)]
        [Required(AllowEmptyStrings = true)]
        [ForeignKey("LJV_PEDIDO")]
        public String ID_PEDIDO { get; set; }

        /// <summary>
        /// This is a self-reference. A null value leaves the item standalone, while a non-null
        /// value must name another row of this same table, reachable through LJV_PEDIDO_ITEM1.
        /// </summary>
        [Column("ID_PEDIDO_ITEM_REF", Order = 2)]
        [ForeignKey("LJV_PEDIDO_ITEM1")]
        public String ID_PEDIDO_ITEM_REF { get; set; }

        /// <summary>
        /// ID_SKU is a non-nullable int foreign key, so every item must reference a CAT_SKU row. An
        /// unset value is 0 and only succeeds if a CAT_SKU with key 0 exists.
        /// </summary>
        [Column("ID_SKU", Order = 3)]
        [Required]
        [ForeignKey("CAT_SKU")]
        [Precision(10)]
        public Int32 ID_SKU { get; set; }

        [Column("COD_BARRA", Order = 4)]
        public String COD_BARRA { get; set; }

        [Column("ID_SKU_PRECO", Order = 5)]
        [Precision(10)]
        public Nullable<Int32> ID_SKU_PRECO { get; set; }

        [Column("ID_ESTOQUE_SALDO", Order = 6)]
        [Precision(10)]
        public Nullable<Int32> ID_ESTOQUE_SALDO { get; set; }

        [Column("ID_STK_DEPOSITO", Order = 7)]
        [Precision(10)]
        public Nullable<Int32> ID_STK_DEPOSITO { get; set; }

        [Column("SEQ_ITEM", Order = 8)]
        [Required]
        [Precision(5)]
        public Int16 SEQ_ITEM { get; set; }

        [Column("NUMERO_SERIE", Order = 9)]
        public String NUMERO_SERIE { get; set; }

        /// <summary>
        /// The INDICA_* flags and ITEM_CANCELADO are non-nullable Booleans, so any flag left unset
        /// saves as false.
        /// </summary>
        [Column("INDICA_ITEM_PEDIDO", Order = 10)]
        [Required]
        public Boolean INDICA_ITEM_PEDIDO { get; set; }

        [Column("INDICA_ITEM_VENDA", Order = 11)]
        [Required]
        public Boolean INDICA_ITEM_VENDA { get; set; }

        [Column("INDICA_ITEM_FISCAL", Order = 12)]
        [Required]
        public Boolean INDICA_ITEM_FISCAL { get; set; }

        [Column("INDICA_ITEM_ECOMMERCE", Order = 13)]
        [Required]
        public Boolean INDICA_ITEM_ECOMMERCE { get; set; }

        [Column("INDICA_EMBRULHA_PRESENTE", Order = 14)]
        [Required]
        public Boolean INDICA_EMBRULHA_PRESENTE { get; set; }

        /// <summary>
        /// Both quantities are non-nullable decimals mapped as (10, 3) in the configuration. That
        /// gives 7 integer digits and 3 decimals, so the largest value is 9999999.999.
        /// </summary>
        [Column("QTDE_LIQUIDA_ITEM", Order = 15)]
        [Required]
        [Precision(10)]
        [Scale(3)]
        public Decimal QTDE_LIQUIDA_ITEM { get; set; }

        [Column("QTDE_ENTREGAR_ITEM", Order = 16)]
        [Required]
        [Precision(10)]
        [Scale(3)]
        public Decimal QTDE_ENTREGAR_ITEM { get; set; }

        /// <summary>
        /// The price, discount and value columns are nullable and mapped as (14, 2) below, so each
        /// can be NULL or up to 999999999999.99.
        /// </summary>
        [Column("PRECO_BRUTO_ITEM", Order = 17)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<Decimal> PRECO_BRUTO_ITEM { get; set; }

        [Column("DESCONTO_ITEM", Order = 18)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<Decimal> DESCONTO_ITEM { get; set; }

        [Column("VALOR_ITEM", Order = 19)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<Decimal> VALOR_ITEM { get; set; }

        [Column("ITEM_CANCELADO", Order = 20)]
        [Required]
        public Boolean ITEM_CANCELADO { get; set; }

        [Column("ID_SKU_SOLICITADO", Order = 21)]
        [Precision(10)]
        public Nullable<Int32> ID_SKU_SOLICITADO { get; set; }

        [Column("SEQ_KIT", Order = 22)]
        [Precision(5)]
        public Nullable<Int16> SEQ_KIT { get; set; }

        [Column("ID_MOTIVO_CANCELAMENTO", Order = 23)]
        [Precision(5)]
        public Nullable<Int16> ID_MOTIVO_CANCELAMENTO { get; set; }

        [Column("ID_MOTIVO_DESCONTO", Order = 24)]
        [Precision(5)]
        public Nullable<Int16> ID_MOTIVO_DESCONTO { get; set; }

        [Column("LX_TIPO_ATENDIMENTO", Order = 25)]
        [Required]
        [Precision(5)]
        public Int16 LX_TIPO_ATENDIMENTO { get; set; }

        [Column("COO_ORIGEM", Order = 26)]
        [Precision(5)]
        public Nullable<Int32> COO_ORIGEM { get; set; }

        [Column("DOCUMENTO_ORIGEM", Order = 27)]
        public String DOCUMENTO_ORIGEM { get; set; }

        [Column("LX_TIPO_ITEM", Order = 28)]
        [Precision(3)]
        public Nullable<Byte> LX_TIPO_ITEM { get; set; }

        [Column("CHEQUE_CARTAO", Order = 29)]
        public String CHEQUE_CARTAO { get; set; }

        [Column("NSU_TEF", Order = 30)]
        public String NSU_TEF { get; set; }

        [Column("DATA_HORA_TEF", Order = 31)]
        public Nullable<DateTime> DATA_HORA_TEF { get; set; }

        [Column("URL_IMAGEM", Order = 32)]
        public String URL_IMAGEM { get; set; }

        [Column("URL_SITE", Order = 33)]
        public String URL_SITE { get; set; }

        /// <summary>
        /// The Byte type limits this value to 0 to 255, and it saves as 0 when not set.
        /// </summary>
        [Column("ID_SEQ_ENTREGA", Order = 34)]
        [Required]
        [Precision(10)]
        public Byte ID_SEQ_ENTREGA { get; set; }

        [Column("CODIGO_EPC", Order = 35)]
        public String CODIGO_EPC { get; set; }

        /// <summary>
        /// ENVIO_EPC has no Required attribute, yet as a non-nullable Boolean EF still maps it as a
        /// non-null column, and it is false until set.
        /// </summary>
        [Column("ENVIO_EPC", Order = 36)]
        public Boolean ENVIO_EPC { get; set; }

        [Column("DATA_ENVIO_EPC", Order = 37)]
        public Nullable<DateTime> DATA_ENVIO_EPC { get; set; }

        [Column("QRCODE", Order = 38)]
        public String QRCODE { get; set; }

        [Column("COD_CLASSIF_FISCAL", Order = 39)]
        public String COD_CLASSIF_FISCAL { get; set; }

        /// <summary>
        /// Unlike the Boolean INDICA_* flags, INDICA_BRINDE is a nullable int, so it can hold NULL
        /// or any Int32 value.
        /// </summary>
        [Column("INDICA_BRINDE", Order = 40)]
        public int? INDICA_BRINDE { get; set; }

        /// <summary>
        /// MaxLength(6) limits COD_LOJA_DESTINO to six characters, both in the column and in EF
        /// validation.
        /// </summary>
        [Column("COD_LOJA_DESTINO", Order = 41)]
        [MaxLength(6)]
        public String COD_LOJA_DESTINO { get; set; }

        /// <summary>
        /// The navigation properties are virtual so that EF can build proxies that lazy-load them
        /// when lazy loading is enabled.
        /// </summary>
        public virtual LJV_PEDIDO LJV_PEDIDO { get; set; }
        public virtual LJV_PEDIDO_ITEM LJV_PEDIDO_ITEM1 { get; set; }
        public virtual CAT_SKU CAT_SKU { get; set; }
        /// <summary>
        /// No InverseProperty pairs this collection with LJV_PEDIDO_ITEM1, so any matching between
        /// the two is left to EF conventions.
        /// </summary>
        public virtual ICollection<LJV_PEDIDO_ITEM> LJV_PEDIDO_ITEM_LISTA { get; set; }

        [InverseProperty("LJV_PEDIDO_ITEM")]
        public virtual ICollection<LJV_PEDIDO_ITEM_VENDEDOR> LJV_PEDIDO_ITEM_VENDEDOR_LISTA { get; set; }
    }

    public class LJV_PEDIDO_ITEMConfiguration : EntityTypeConfiguration<LJV_PEDIDO_ITEM>
    {
        /// <summary>
        /// Only the decimal columns get fluent settings. The quantities skip IsOptional because
        /// their CLR type is already non-nullable.
        /// </summary>
        public LJV_PEDIDO_ITEMConfiguration()
        {
            Property(p => p.QTDE_LIQUIDA_ITEM).HasPrecision(10, 3);
            Property(p => p.QTDE_ENTREGAR_ITEM).HasPrecision(10, 3);
            Property(p => p.PRECO_BRUTO_ITEM).HasPrecision(14, 2).IsOptional();
            Property(p => p.DESCONTO_ITEM).HasPrecision(14, 2).IsOptional();
            Property(p => p.VALOR_ITEM).HasPrecision(14, 2).IsOptional();
        }
    }
}
