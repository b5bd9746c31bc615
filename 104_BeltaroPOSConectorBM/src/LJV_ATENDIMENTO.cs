/*
 * Maps one row of the LJV_ATENDIMENTO table to an Entity Framework 6 code-first entity, and pairs
 * it with a fluent configuration for its decimal columns. Attributes set the table and column
 * names and the string key. They also say which columns must be present and link the row to a
 * cash-control row through ID_CAIXA_CTRL. Three collections expose the item, payment and seller
 * rows that point back at this entity. LJV_ATENDIMENTOConfiguration sets the precision and scale
 * of each nullable decimal, and it takes effect only once it is added to a model builder. The
 * entity holds no logic; every property is a plain auto-property.
 */
namespace Beltaro.POSConector.BM
{
    using System;
    using System.Collections.Generic;
    
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;    
    

using Beltaro.Tools; 
using System.Linq.Expressions;
using System.Data.Entity.ModelConfiguration;

/// <summary>
/// Table pins the mapping to LJV_ATENDIMENTO; without it EF would derive the table name from the
/// class name through its conventions.
/// </summary>
[Table("LJV_ATENDIMENTO")]
public class LJV_ATENDIMENTO : IBeltaro, IGpecon
{    
	
    #region Primitive Properties

    /// <summary>
    /// The key is a string the caller supplies: DatabaseGeneratedOption.None tells EF not to expect
    /// a database-generated value, so ID_ATENDIMENTO must be set before the entity is added.
    /// Required with AllowEmptyStrings rejects null but lets an empty string through validation.
    /// </summary>
    [Key]
    [Column("ID_ATENDIMENTO", Order = 0)]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    [Required(AllowEmptyStrings = true)]
    public string ID_ATENDIMENTO
    {
        get;
        set;
    }

    /// <summary>
    /// Required adds nothing to a non-nullable int, because validation never sees null, so an
    /// unassigned ID_BELTARO is saved as 0; the same holds for the other required int, byte and
    /// bool columns below.
    /// </summary>
    [Column("ID_BELTARO", Order = 1)]
    [Required]
    [PrecisionAttribute(10)]
    public int ID_BELTARO
    {
        get;
        set;
    }

    [Column("ID_GPECON", Order = 2)]
    [Required]
    [PrecisionAttribute(10)]
    public int ID_GPECON
    {
        get;
        set;
    }

    [Column("ID_FILIAL_PFJ", Order = 3)]
    [Required]
    [PrecisionAttribute(10)]
    public int ID_FILIAL_PFJ
    {
        get;
        set;
    }

    [Column("ID_LOJA", Order = 4)]
    [Required]
    [PrecisionAttribute(10)]
    public int ID_LOJA
    {
        get;
        set;
    }

    /// <summary>
    /// ForeignKey names the LJV_CAIXA_CTRL navigation below, making this string the key of that
    /// relationship; because it is Required, the link is mandatory and a null id fails validation,
    /// while an empty string still passes.
    /// </summary>
    [Column("ID_CAIXA_CTRL", Order = 5)]
    [Required(AllowEmptyStrings = true)]
    [ForeignKey("LJV_CAIXA_CTRL")]
    public string ID_CAIXA_CTRL
    {
        get;
        set;
    }

    /// <summary>
    /// Nullable&lt;int&gt; columns such as this one are optional in the model, so a null is stored
    /// as a database NULL rather than as 0.
    /// </summary>
    [Column("ID_OPERACAO_VENDA", Order = 6)]
    [PrecisionAttribute(10)]
    public Nullable<int> ID_OPERACAO_VENDA
    {
        get;
        set;
    }

    [Column("ID_ECF_OPERACAO", Order = 7)]
    public string ID_ECF_OPERACAO
    {
        get;
        set;
    }

    [Column("ID_TAB_PRECO", Order = 8)]
    [PrecisionAttribute(10)]
    public Nullable<int> ID_TAB_PRECO
    {
        get;
        set;
    }

    [Column("ID_CRM_PFJ", Order = 9)]
    [PrecisionAttribute(10)]
    public Nullable<int> ID_CRM_PFJ
    {
        get;
        set;
    }

    [Column("NOME_CLIENTE_VAREJO", Order = 10)]
    public string NOME_CLIENTE_VAREJO
    {
        get;
        set;
    }

    [Column("LX_TIPO_ATENDIMENTO", Order = 11)]
    [Required]
    [PrecisionAttribute(3)]
    public byte LX_TIPO_ATENDIMENTO
    {
        get;
        set;
    }

    [Column("ID_MOTIVO_CANCELAMENTO", Order = 12)]
    [PrecisionAttribute(5)]
    public Nullable<short> ID_MOTIVO_CANCELAMENTO
    {
        get;
        set;
    }

    [Column("ID_MOTIVO_DEVOLUCAO", Order = 13)]
    [PrecisionAttribute(5)]
    public Nullable<short> ID_MOTIVO_DEVOLUCAO
    {
        get;
        set;
    }

    /// <summary>
    /// Unlike the numeric required columns, this string really is checked for null: null fails
    /// validation, while an empty string is accepted because of AllowEmptyStrings.
    /// </summary>
    [Column("NUMERO_ATENDIMENTO", Order = 14)]
    [Required(AllowEmptyStrings = true)]
    public string NUMERO_ATENDIMENTO
    {
        get;
        set;
    }

    [Column("DATA_ATENDIMENTO", Order = 15)]
    [Required]
    public System.DateTime DATA_ATENDIMENTO
    {
        get;
        set;
    }

    [Column("HORA_INICIO", Order = 16)]
    public Nullable<System.DateTime> HORA_INICIO
    {
        get;
        set;
    }

    [Column("HORA_FIM", Order = 17)]
    public Nullable<System.DateTime> HORA_FIM
    {
        get;
        set;
    }

    [Column("TEMPO_TOTAL", Order = 18)]
    [PrecisionAttribute(10)]
    public Nullable<int> TEMPO_TOTAL
    {
        get;
        set;
    }

    [Column("CPF_CNPJ", Order = 19)]
    public string CPF_CNPJ
    {
        get;
        set;
    }


    /// <summary>
    /// PrecisionAttribute and ScaleAttribute here repeat the values that
    /// LJV_ATENDIMENTOConfiguration sets through HasPrecision; when resizing a decimal column, keep
    /// both places in step.
    /// </summary>
    [Column("QTDE_MERCADORIA_SERVICO", Order = 20)]
    [PrecisionAttribute(10)]
    [ScaleAttribute(3)]
    public Nullable<decimal> QTDE_MERCADORIA_SERVICO
    {
        get;
        set;
    }

    [Column("VALOR_MERCADORIA_SERVICO", Order = 21)]
    [PrecisionAttribute(14)]
    [ScaleAttribute(2)]
    public Nullable<decimal> VALOR_MERCADORIA_SERVICO
    {
        get;
        set;
    }

    [Column("VALOR_DESCONTO_SUBTOTAL", Order = 22)]
    [PrecisionAttribute(14)]
    [ScaleAttribute(2)]
    public Nullable<decimal> VALOR_DESCONTO_SUBTOTAL
    {
        get;
        set;
    }

    [Column("VALOR_ACRESCIMO_SUBTOTAL", Order = 23)]
    [PrecisionAttribute(14)]
    [ScaleAttribute(2)]
    public Nullable<decimal> VALOR_ACRESCIMO_SUBTOTAL
    {
        get;
        set;
    }

    [Column("VALOR_CUPOM_FISCAL", Order = 24)]
    [PrecisionAttribute(14)]
    [ScaleAttribute(2)]
    public Nullable<decimal> VALOR_CUPOM_FISCAL
    {
        get;
        set;
    }

    [Column("VALOR_ITENS_VALE_PRESENTE", Order = 25)]
    [PrecisionAttribute(14)]
    [ScaleAttribute(2)]
    public Nullable<decimal> VALOR_ITENS_VALE_PRESENTE
    {
        get;
        set;
    }

    [Column("VALOR_ITENS_RECEBIMENTO", Order = 26)]
    [PrecisionAttribute(14)]
    [ScaleAttribute(2)]
    public Nullable<decimal> VALOR_ITENS_RECEBIMENTO
    {
        get;
        set;
    }

    [Column("VALOR_ITENS_PEDIDO", Order = 27)]
    [PrecisionAttribute(14)]
    [ScaleAttribute(2)]
    public Nullable<decimal> VALOR_ITENS_PEDIDO
    {
        get;
        set;
    }

    [Column("VALOR_IMPOSTO_AGREGADO", Order = 28)]
    [PrecisionAttribute(14)]
    [ScaleAttribute(2)]
    public Nullable<decimal> VALOR_IMPOSTO_AGREGADO
    {
        get;
        set;
    }

    [Column("VALOR_TOTAL", Order = 29)]
    [PrecisionAttribute(14)]
    [ScaleAttribute(2)]
    public Nullable<decimal> VALOR_TOTAL
    {
        get;
        set;
    }

    [Column("VALOR_DESCONTO_ITENS", Order = 30)]
    [PrecisionAttribute(14)]
    [ScaleAttribute(2)]
    public Nullable<decimal> VALOR_DESCONTO_ITENS
    {
        get;
        set;
    }

    /// <summary>
    /// ATENDIMENTO_CANCELADO and ATENDIMENTO_CANCELADO_ECF are independent flags; nothing here
    /// keeps them consistent with each other or with DATA_HORA_CANCELAMENTO, and both default to
    /// false.
    /// </summary>
    [Column("ATENDIMENTO_CANCELADO", Order = 31)]
    [Required]
    public bool ATENDIMENTO_CANCELADO
    {
        get;
        set;
    }

    [Column("ATENDIMENTO_CANCELADO_ECF", Order = 32)]
    [Required]
    public bool ATENDIMENTO_CANCELADO_ECF
    {
        get;
        set;
    }

    [Column("DATA_HORA_CANCELAMENTO", Order = 33)]
    public Nullable<System.DateTime> DATA_HORA_CANCELAMENTO
    {
        get;
        set;
    }

    [Column("LX_STATUS_ATENDIMENTO", Order = 34)]
    [Required]
    [PrecisionAttribute(3)]
    public byte LX_STATUS_ATENDIMENTO
    {
        get;
        set;
    }

    [Column("LX_STATUS_REGISTRO", Order = 35)]
    [Required]
    [PrecisionAttribute(3)]
    public byte LX_STATUS_REGISTRO
    {
        get;
        set;
    }

    [Column("LX_HASH", Order = 36)]
    public string LX_HASH
    {
        get;
        set;
    }

    [Column("LX_TIPO_FISCAL", Order = 37)]
    [Required]
    [PrecisionAttribute(3)]
    public byte LX_TIPO_FISCAL
    {
        get;
        set;
    }

    [Column("DATA_HORA_ALTERACAO", Order = 38)]
    public Nullable<System.DateTime> DATA_HORA_ALTERACAO
    {
        get;
        set;
    }
    #endregion
    
    #region Navigation Properties
    
    /// <summary>
    /// Virtual navigation properties let EF6 build proxies that lazy-load them when proxies and
    /// lazy loading are enabled; otherwise they stay null until loaded with Include or set by the
    /// caller.
    /// </summary>
    public virtual LJV_CAIXA_CTRL LJV_CAIXA_CTRL
    {
        get;
        set;
    }

    /// <summary>
    /// InverseProperty ties each collection to a property named LJV_ATENDIMENTO on the child type,
    /// so EF treats it as the other end of that child's reference and not as a separate
    /// relationship. No constructor creates these collections, so on a new entity they are null
    /// until assigned.
    /// </summary>
    [InverseProperty("LJV_ATENDIMENTO")]
    public virtual ICollection<LJV_ATENDIMENTO_ITEM> LJV_ATENDIMENTO_ITEM_LISTA
    {
        get;
        set;
    }

    [InverseProperty("LJV_ATENDIMENTO")]
    public virtual ICollection<LJV_ATENDIMENTO_PGTO> LJV_ATENDIMENTO_PGTO_LISTA
    {
        get;
        set;
    }

    [InverseProperty("LJV_ATENDIMENTO")]
    public virtual ICollection<LJV_ATENDIMENTO_VENDEDOR> LJV_ATENDIMENTO_VENDEDOR_LISTA
    {
        get;
        set;
    }

    #endregion

}

/// <summary>
/// EF6 maps decimal to precision 18, scale 2 by default; these calls replace that with each
/// column's own size.
/// </summary>
public class LJV_ATENDIMENTOConfiguration : EntityTypeConfiguration<LJV_ATENDIMENTO>
{
    public LJV_ATENDIMENTOConfiguration()
    {
        // Precision 10 with scale 3 leaves 7 digits before the point, so quantities run up to
        // 9,999,999.999; IsOptional matches the nullable property type.
        Property(p => p.QTDE_MERCADORIA_SERVICO).HasPrecision(10,3).IsOptional();
        // Precision 14 with scale 2 leaves 12 integer digits, so money values reach
        // 999,999,999,999.99; a third decimal, as in 10.125, does not fit the column's scale.
        Property(p => p.VALOR_MERCADORIA_SERVICO).HasPrecision(14,2).IsOptional();
        Property(p => p.VALOR_DESCONTO_SUBTOTAL).HasPrecision(14,2).IsOptional();
        Property(p => p.VALOR_ACRESCIMO_SUBTOTAL).HasPrecision(14,2).IsOptional();
        Property(p => p.VALOR_CUPOM_FISCAL).HasPrecision(14,2).IsOptional();
        Property(p => p.VALOR_ITENS_VALE_PRESENTE).HasPrecision(14,2).IsOptional();
        Property(p => p.VALOR_ITENS_RECEBIMENTO).HasPrecision(14,2).IsOptional();
        Property(p => p.VALOR_ITENS_PEDIDO).HasPrecision(14,2).IsOptional();
        Property(p => p.VALOR_IMPOSTO_AGREGADO).HasPrecision(14,2).IsOptional();
        Property(p => p.VALOR_TOTAL).HasPrecision(14,2).IsOptional();
        Property(p => p.VALOR_DESCONTO_ITENS).HasPrecision(14,2).IsOptional();
    }
}

}
