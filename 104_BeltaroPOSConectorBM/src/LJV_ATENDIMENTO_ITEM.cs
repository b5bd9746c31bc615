/*
 * Maps one line of an attendance to the LJV_ATENDIMENTO_ITEM table as an EF6 code-first entity,
 * and pairs it with a fluent configuration for its decimal columns. Each item belongs to one
 * LJV_ATENDIMENTO through the required ID_ATENDIMENTO key and forms the other end of that parent's
 * LJV_ATENDIMENTO_ITEM_LISTA. An item may also point to another row of the same table through
 * ID_ATENDIMENTO_ITEM_REF. LJV_ATENDIMENTO_ITEMConfiguration sets the precision and scale of the
 * quantity, price and value columns once it is registered with a model builder.
 */
namespace Beltaro.POSConector.BM
{
    using System;
    using System.Collections.Generic;
    
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;    
    using System.Linq.Expressions;
    using Beltaro.Tools; 
using System.Data.Entity.ModelConfiguration;

/// <summary>
/// Table fixes the table name; unlike LJV_ATENDIMENTO, this class implements only IBeltaro and has
/// no ID_GPECON column.
/// </summary>
[Table("LJV_ATENDIMENTO_ITEM")]
public class LJV_ATENDIMENTO_ITEM : IBeltaro
{
	
    #region Primitive Properties

    /// <summary>
    /// As on the parent, the key is a string the caller must assign before adding the item, because
    /// the database is not asked to generate it; null fails validation, an empty string passes.
    /// </summary>
    [Key]
    [Column("ID_ATENDIMENTO_ITEM", Order = 0)]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    [Required(AllowEmptyStrings = true)]
    public string ID_ATENDIMENTO_ITEM
    {
        get;
        set;
    }

    /// <summary>
    /// ForeignKey ties this string to the LJV_ATENDIMENTO_ITEM1 navigation, a reference from one
    /// item to another row of the same table. With no Required and a nullable string type, the link
    /// is optional, and null means no referenced item.
    /// </summary>
    [Column("ID_ATENDIMENTO_ITEM_REF", Order = 1)]
    [ForeignKey("LJV_ATENDIMENTO_ITEM1")]
    public string ID_ATENDIMENTO_ITEM_REF
    {
        get;
        set;
    }

    /// <summary>
    /// Joins the item to its parent attendance through the parent's ID_ATENDIMENTO; Required makes
    /// that relationship mandatory, so an item with a null parent id fails validation.
    /// </summary>
    [Column("ID_ATENDIMENTO", Order = 2)]
    [Required(AllowEmptyStrings = true)]
    [ForeignKey("LJV_ATENDIMENTO")]
    public string ID_ATENDIMENTO
    {
        get;
        set;
    }

    [Column("ID_BELTARO", Order = 3)]
    [Required]
    [PrecisionAttribute(10)]
    public int ID_BELTARO
    {
        get;
        set;
    }

    [Column("ID_SKU", Order = 4)]
    [PrecisionAttribute(10)]
    public Nullable<int> ID_SKU
    {
        get;
        set;
    }

    [Column("ID_SKU_PRECO", Order = 5)]
    [PrecisionAttribute(10)]
    public Nullable<int> ID_SKU_PRECO
    {
        get;
        set;
    }

    [Column("ID_STK_DEPOSITO", Order = 6)]
    [PrecisionAttribute(10)]
    public Nullable<int> ID_STK_DEPOSITO
    {
        get;
        set;
    }

    [Column("ID_MOTIVO_CANCELAMENTO", Order = 7)]
    [PrecisionAttribute(5)]
    public Nullable<short> ID_MOTIVO_CANCELAMENTO
    {
        get;
        set;
    }

    [Column("ID_PEDIDO", Order = 8)]
    public string ID_PEDIDO
    {
        get;
        set;
    }

    [Column("INDICA_ITEM_PEDIDO", Order = 9)]
    [Required]
    public bool INDICA_ITEM_PEDIDO
    {
        get;
        set;
    }

    [Column("INDICA_ITEM_VENDA", Order = 10)]
    [Required]
    public bool INDICA_ITEM_VENDA
    {
        get;
        set;
    }

    [Column("INDICA_ITEM_FISCAL", Order = 11)]
    [Required]
    public bool INDICA_ITEM_FISCAL
    {
        get;
        set;
    }

    /// <summary>
    /// SEQ_ITEM and SEQ_ITEM_ECF are separate sequence numbers with no checks here; as plain
    /// shorts, an unset value saves as 0.
    /// </summary>
    [Column("SEQ_ITEM", Order = 12)]
    [Required]
    [PrecisionAttribute(5)]
    public short SEQ_ITEM
    {
        get;
        set;
    }

    [Column("SEQ_ITEM_ECF", Order = 13)]
    [Required]
    [PrecisionAttribute(5)]
    public short SEQ_ITEM_ECF
    {
        get;
        set;
    }

    [Column("CODIGO_BARRA", Order = 14)]
    public string CODIGO_BARRA
    {
        get;
        set;
    }

    [Column("NUMERO_SERIE", Order = 15)]
    public string NUMERO_SERIE
    {
        get;
        set;
    }

    [Column("LX_TIPO_ITEM", Order = 16)]
    [Required]
    [PrecisionAttribute(3)]
    public byte LX_TIPO_ITEM
    {
        get;
        set;
    }

    /// <summary>
    /// QTDE_ITEM is the only decimal in this class that is not nullable, so every item carries a
    /// quantity, and the configuration declares it without IsOptional to match.
    /// </summary>
    [Column("QTDE_ITEM", Order = 17)]
    [Required]
    [PrecisionAttribute(10)]
    [ScaleAttribute(3)]
    public decimal QTDE_ITEM
    {
        get;
        set;
    }

    [Column("PRECO_BRUTO_ITEM", Order = 18)]
    [PrecisionAttribute(14)]
    [ScaleAttribute(2)]
    public Nullable<decimal> PRECO_BRUTO_ITEM
    {
        get;
        set;
    }

    [Column("DESCONTO_ITEM", Order = 19)]
    [PrecisionAttribute(14)]
    [ScaleAttribute(2)]
    public Nullable<decimal> DESCONTO_ITEM
    {
        get;
        set;
    }

    [Column("VALOR_ITEM", Order = 20)]
    [PrecisionAttribute(14)]
    [ScaleAttribute(2)]
    public Nullable<decimal> VALOR_ITEM
    {
        get;
        set;
    }

    [Column("ITEM_CANCELADO", Order = 21)]
    [Required]
    public bool ITEM_CANCELADO
    {
        get;
        set;
    }

    [Column("ITEM_CANCELADO_ECF", Order = 22)]
    [Required]
    public bool ITEM_CANCELADO_ECF
    {
        get;
        set;
    }

    /// <summary>
    /// Scale 10 within precision 13 leaves 3 integer digits, so values up to 999.9999999999 fit;
    /// for example, 0.3333333333 keeps all ten decimals, while 1000 exceeds the column.
    /// </summary>
    [Column("PORCENTAGEM_ITEM_RATEIO", Order = 23)]
    [PrecisionAttribute(13)]
    [ScaleAttribute(10)]
    public Nullable<decimal> PORCENTAGEM_ITEM_RATEIO
    {
        get;
        set;
    }

    [Column("VALOR_DESCONTO_SUBTOTAL_RATEIO", Order = 24)]
    [PrecisionAttribute(14)]
    [ScaleAttribute(2)]
    public Nullable<decimal> VALOR_DESCONTO_SUBTOTAL_RATEIO
    {
        get;
        set;
    }

    [Column("VALOR_ACRESCIMO_SUBTOTAL_RATEIO", Order = 25)]
    [PrecisionAttribute(14)]
    [ScaleAttribute(2)]
    public Nullable<decimal> VALOR_ACRESCIMO_SUBTOTAL_RATEIO
    {
        get;
        set;
    }

    [Column("VALOR_LIQUIDO_PAGO", Order = 26)]
    [PrecisionAttribute(14)]
    [ScaleAttribute(2)]
    public Nullable<decimal> VALOR_LIQUIDO_PAGO
    {
        get;
        set;
    }

    [Column("COD_CFOP", Order = 27)]
    public string COD_CFOP
    {
        get;
        set;
    }

    [Column("COD_CLASSIF_FISCAL", Order = 28)]
    public string COD_CLASSIF_FISCAL
    {
        get;
        set;
    }

    [Column("COD_FISCAL_ORIGEM", Order = 29)]
    public string COD_FISCAL_ORIGEM
    {
        get;
        set;
    }

    [Column("ID_CAIXA_RECEBIMENTO", Order = 30)]
    public string ID_CAIXA_RECEBIMENTO
    {
        get;
        set;
    }

    [Column("INDICA_PRESENTE", Order = 31)]
    [Required]
    public bool INDICA_PRESENTE
    {
        get;
        set;
    }

    [Column("COO_ORIGEM", Order = 32)]
    [PrecisionAttribute(10)]
    public Nullable<int> COO_ORIGEM
    {
        get;
        set;
    }

    [Column("ECF_ORIGEM", Order = 33)]
    [PrecisionAttribute(5)]
    public Nullable<short> ECF_ORIGEM
    {
        get;
        set;
    }

    [Column("LX_HASH", Order = 34)]
    public string LX_HASH
    {
        get;
        set;
    }

    [Column("ID_SKU_SOLICITADO", Order = 35)]
    [PrecisionAttribute(10)]
    public Nullable<int> ID_SKU_SOLICITADO
    {
        get;
        set;
    }

    [Column("DOCUMENTO_ORIGEM", Order = 36)]
    public string DOCUMENTO_ORIGEM
    {
        get;
        set;
    }

    [Column("COD_CEST", Order = 37)]
    public string COD_CEST
    {
        get;
        set;
    }

    [Column("SEQ_KIT", Order = 38)]
    [PrecisionAttribute(5)]
    public Nullable<short> SEQ_KIT
    {
        get;
        set;
    }

    /// <summary>
    /// MaxLength(6) makes validation reject longer strings, such as a 7-character code, and gives
    /// the column a length of 6 when EF creates the schema; null is allowed.
    /// </summary>
    [Column("COD_LOJA_DESTINO", Order = 39)]
    [MaxLength(6)]    
    public string COD_LOJA_DESTINO
    {
        get;
        set;
    }
    #endregion
    
    #region Navigation Properties
    
    /// <summary>
    /// Reference to the owning attendance, keyed by ID_ATENDIMENTO and paired with
    /// LJV_ATENDIMENTO.LJV_ATENDIMENTO_ITEM_LISTA through the InverseProperty on that collection.
    /// </summary>
    public virtual LJV_ATENDIMENTO LJV_ATENDIMENTO
    {
        get;
        set;
    }
    
    public virtual LJV_ATENDIMENTO_ITEM LJV_ATENDIMENTO_ITEM1
    {
        get;
        set;
    }

    /// <summary>
    /// This collection carries no InverseProperty, so how EF pairs it with LJV_ATENDIMENTO_ITEM1 is
    /// left to its conventions; on a new item it is null until assigned.
    /// </summary>
    public virtual ICollection<LJV_ATENDIMENTO_ITEM> LJV_ATENDIMENTO_ITEM_LISTA
    {
        get;
        set;
    }

    #endregion

}

/// <summary>
/// Replaces EF6's default decimal(18,2) mapping with each column's own precision and scale,
/// matching the PrecisionAttribute and ScaleAttribute values on the properties.
/// </summary>
public class LJV_ATENDIMENTO_ITEMConfiguration : EntityTypeConfiguration<LJV_ATENDIMENTO_ITEM>
{
    public LJV_ATENDIMENTO_ITEMConfiguration()
    {
        Property(p => p.QTDE_ITEM).HasPrecision(10,3);
        Property(p => p.PRECO_BRUTO_ITEM).HasPrecision(14,2).IsOptional();
        Property(p => p.DESCONTO_ITEM).HasPrecision(14,2).IsOptional();
        Property(p => p.VALOR_ITEM).HasPrecision(14,2).IsOptional();
        // The default scale of 2 would drop everything past the second decimal of this percentage,
        // so it needs its own (13,10) setting to keep ten places.
        Property(p => p.PORCENTAGEM_ITEM_RATEIO).HasPrecision(13,10).IsOptional();
        Property(p => p.VALOR_DESCONTO_SUBTOTAL_RATEIO).HasPrecision(14,2).IsOptional();
        Property(p => p.VALOR_ACRESCIMO_SUBTOTAL_RATEIO).HasPrecision(14,2).IsOptional();
        Property(p => p.VALOR_LIQUIDO_PAGO).HasPrecision(14,2).IsOptional();
    }
}

}
