/*
 * Maps one row of dbo.LJV_PEDIDO_ITEM for Entity Framework. Each row belongs to one LJV_PEDIDO
 * through the required ID_PEDIDO. It may also point to another row of the same table through
 * ID_PEDIDO_ITEM_REF and the LJV_PEDIDO_ITEM1 navigation. Validation comes from the attributes on
 * each property, while LJV_PEDIDO_ITEMConfiguration sets the decimal precision EF uses for
 * quantities and amounts.
 */
namespace SolsaDex.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Tools;
    
    [Table("LJV_PEDIDO_ITEM", Schema="dbo")]
    public class LJV_PEDIDO_ITEM
    {
        /// <summary>
        /// The application assigns this key, not the database: up to 40 characters, and an empty
        /// string passes validation while null does not.
        /// </summary>
        [Key]
        [Column("ID_PEDIDO_ITEM", Order=0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(40)]
        public string ID_PEDIDO_ITEM { get; set; }

        /// <summary>
        /// Must hold the key of an existing LJV_PEDIDO; the ForeignKey attribute ties it to the
        /// LJV_PEDIDO navigation below.
        /// </summary>
        [Column("ID_PEDIDO", Order=1)]
        [Required(AllowEmptyStrings=true)]
        [ForeignKey("LJV_PEDIDO")]
        [MaxLength(40)]
        public string ID_PEDIDO { get; set; }
        
        /// <summary>
        /// Optional self-reference: null means the item points to no other item, and a non-null
        /// value must be the ID_PEDIDO_ITEM of a row in this same table.
        /// </summary>
        [Column("ID_PEDIDO_ITEM_REF", Order=2)]
        [ForeignKey("LJV_PEDIDO_ITEM1")]
        [MaxLength(40)]
        public string ID_PEDIDO_ITEM_REF { get; set; }
        
        /// <summary>
        /// [Required] on a value type only makes the column non-nullable; an int left unset is
        /// saved as 0 without a validation error.
        /// </summary>
        [Column("ID_SKU", Order=3)]
        [Required]
        [Precision(10)]
        public int ID_SKU { get; set; }
        
        [Column("COD_BARRA", Order=4)]
        [MaxLength(25)]
        public string COD_BARRA { get; set; }
        
        [Column("ID_SKU_PRECO", Order=5)]
        [Precision(10)]
        public Nullable<int> ID_SKU_PRECO { get; set; }
        
        [Column("ID_ESTOQUE_SALDO", Order=6)]
        [Precision(10)]
        public Nullable<int> ID_ESTOQUE_SALDO { get; set; }
        
        [Column("ID_STK_DEPOSITO", Order=7)]
        [Precision(10)]
        public Nullable<int> ID_STK_DEPOSITO { get; set; }
        
        /// <summary>
        /// Stored as short, so values run from -32768 to 32767.
        /// </summary>
        [Column("SEQ_ITEM", Order=8)]
        [Required]
        [Precision(5)]
        public short SEQ_ITEM { get; set; }
        
        [Column("NUMERO_SERIE", Order=9)]
        [MaxLength(20)]
        public string NUMERO_SERIE { get; set; }

        /// <summary>
        /// These required flags, like ITEM_CANCELADO below, are plain bools, so each holds false on
        /// a new instance until set.
        /// </summary>
        [Column("INDICA_ITEM_PEDIDO", Order=10)]
        [Required]
        [Precision(1)]
        public bool INDICA_ITEM_PEDIDO { get; set; }

        [Column("INDICA_ITEM_VENDA", Order=11)]
        [Required]
        [Precision(1)]
        public bool INDICA_ITEM_VENDA { get; set; }

        [Column("INDICA_ITEM_FISCAL", Order=12)]
        [Required]
        [Precision(1)]
        public bool INDICA_ITEM_FISCAL { get; set; }

        [Column("INDICA_ITEM_ECOMMERCE", Order=13)]
        [Required]
        [Precision(1)]
        public bool INDICA_ITEM_ECOMMERCE { get; set; }

        [Column("INDICA_EMBRULHA_PRESENTE", Order=14)]
        [Required]
        [Precision(1)]
        public bool INDICA_EMBRULHA_PRESENTE { get; set; }
        
        /// <summary>
        /// Precision 10 with scale 3 leaves seven integer digits, so the largest magnitude is
        /// 9,999,999.999.
        /// </summary>
        [Column("QTDE_LIQUIDA_ITEM", Order=15)]
        [Required]
        [Precision(10)]
        [Scale(3)]
        public decimal QTDE_LIQUIDA_ITEM { get; set; }
        
        [Column("QTDE_ENTREGAR_ITEM", Order=16)]
        [Required]
        [Precision(10)]
        [Scale(3)]
        public decimal QTDE_ENTREGAR_ITEM { get; set; }
        
        /// <summary>
        /// Null means no amount is stored; the configuration pairs IsOptional with precision 14,2
        /// for all three, up to 999,999,999,999.99.
        /// </summary>
        [Column("PRECO_BRUTO_ITEM", Order=17)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> PRECO_BRUTO_ITEM { get; set; }
        
        [Column("DESCONTO_ITEM", Order=18)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> DESCONTO_ITEM { get; set; }
        
        [Column("VALOR_ITEM", Order=19)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_ITEM { get; set; }

        [Column("ITEM_CANCELADO", Order=20)]
        [Required]
        [Precision(1)]
        public bool ITEM_CANCELADO { get; set; }
        
        [Column("ID_SKU_SOLICITADO", Order=21)]
        [Precision(10)]
        public Nullable<int> ID_SKU_SOLICITADO { get; set; }
        
        [Column("SEQ_KIT", Order=22)]
        [Precision(5)]
        public Nullable<short> SEQ_KIT { get; set; }
        
        [Column("ID_MOTIVO_CANCELAMENTO", Order=23)]
        [Precision(5)]
        public Nullable<short> ID_MOTIVO_CANCELAMENTO { get; set; }
        
        [Column("ID_MOTIVO_DESCONTO", Order=24)]
        [Precision(5)]
        public Nullable<short> ID_MOTIVO_DESCONTO { get; set; }
        
        [Column("LX_TIPO_ATENDIMENTO", Order=25)]
        [Required]
        [Precision(5)]
        public short LX_TIPO_ATENDIMENTO { get; set; }
        
        [Column("COO_ORIGEM", Order=26)]
        [Precision(5)]
        public Nullable<short> COO_ORIGEM { get; set; }
        
        /// <summary>
        /// EF checks MaxLength limits on SaveChanges and throws DbEntityValidationException if, for
        /// example, DOCUMENTO_ORIGEM exceeds 100 characters.
        /// </summary>
        [Column("DOCUMENTO_ORIGEM", Order=27)]
        [MaxLength(100)]
        public string DOCUMENTO_ORIGEM { get; set; }
        
        [Column("LX_TIPO_ITEM", Order=28)]
        [Precision(3)]
        public Nullable<byte> LX_TIPO_ITEM { get; set; }
        
        [Column("CHEQUE_CARTAO", Order=29)]
        [MaxLength(100)]
        public string CHEQUE_CARTAO { get; set; }
        
        [Column("NSU_TEF", Order=30)]
        [MaxLength(15)]
        public string NSU_TEF { get; set; }
        
        /// <summary>
        /// Nullable, so a row without this timestamp stores null rather than DateTime.MinValue.
        /// </summary>
        [Column("DATA_HORA_TEF", Order=31)]
        [Precision(23), Scale(3)]
        public Nullable<System.DateTime> DATA_HORA_TEF { get; set; }

        [Column("URL_IMAGEM", Order=32)]
        [MaxLength(1024)]
        public string URL_IMAGEM { get; set; }

        [Column("URL_SITE", Order=33)]
        [MaxLength(1024)]
        public string URL_SITE { get; set; }

        [Column("ID_SEQ_ENTREGA", Order=34)]
        [Precision(10)]
        public Nullable<int> ID_SEQ_ENTREGA { get; set; }

        [Column("VALOR_FRETE", Order=35)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> VALOR_FRETE { get; set; }

        [Column("TAXA_MANUSEIO", Order=36)]
        [Precision(14)]
        [Scale(2)]
        public Nullable<decimal> TAXA_MANUSEIO { get; set; }

        [Column("COD_LOJA_DESTINO", Order=37)]
        [MaxLength(20)]
        public string COD_LOJA_DESTINO { get; set; }
        
        /// <summary>
        /// Virtual navigations let EF proxies load related rows lazily when proxy creation and lazy
        /// loading are on.
        /// </summary>
        public virtual LJV_PEDIDO LJV_PEDIDO { get; set; }
        
        /// <summary>
        /// Resolved through ID_PEDIDO_ITEM_REF; empty when that column is null.
        /// </summary>
        public virtual LJV_PEDIDO_ITEM LJV_PEDIDO_ITEM1 { get; set; }

        /// <summary>
        /// Not created in this class, so it is null on a new instance until assigned or loaded by
        /// EF.
        /// </summary>
        public virtual ICollection<LJV_PEDIDO_ITEM> LJV_PEDIDO_ITEM_LISTA { get; set; }
    }
}
