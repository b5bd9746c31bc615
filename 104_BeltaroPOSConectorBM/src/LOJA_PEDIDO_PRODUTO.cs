/*
 * Maps rows of dbo.LOJA_PEDIDO_PRODUTO to an Entity Framework 6 entity and adds a fluent
 * configuration for its decimal columns. Each row is identified by the three-part key
 * CODIGO_FILIAL_ORIGEM, PEDIDO, ITEM. The first two key parts also link the row to its parent
 * LOJA_PEDIDO through the navigation property at the end of the class. Attributes give column
 * names, order, lengths and nullability. The configuration class restates precision and scale for
 * the five decimal columns through the fluent API.
 */
using Beltaro.MobService.Service;
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Beltaro.POSConector.BM
{
    /// <summary>
    /// The database never generates key values (DatabaseGeneratedOption.None), so callers must set
    /// all three key properties before saving a new row.
    /// </summary>
    [Table("LOJA_PEDIDO_PRODUTO", Schema = "dbo")]
    public class LOJA_PEDIDO_PRODUTO
    {
        /// <summary>
        /// AllowEmptyStrings = true lets an empty string pass validation while null still fails.
        /// Together with PEDIDO, this property forms the foreign key to LOJA_PEDIDO, matched to the
        /// parent's key in Column Order 0 then 1.
        /// </summary>
        [Column("CODIGO_FILIAL_ORIGEM", Order = 0), Key, DatabaseGenerated(DatabaseGeneratedOption.None), Required(AllowEmptyStrings = true), ForeignKey("LOJA_PEDIDO"), MaxLength(6)]
        public System.String CODIGO_FILIAL_ORIGEM { get; set; }
        [Column("PEDIDO", Order = 1), Key, DatabaseGenerated(DatabaseGeneratedOption.None), Required, Precision(10), ForeignKey("LOJA_PEDIDO")]
        public System.Int32 PEDIDO { get; set; }
        /// <summary>
        /// ITEM is the only key part not shared with the parent order, so it alone tells apart the
        /// rows of one order, for example items 1 and 2 of the same PEDIDO.
        /// </summary>
        [Column("ITEM", Order = 2), Key, DatabaseGenerated(DatabaseGeneratedOption.None), Required, Precision(10)]
        public System.Int32 ITEM { get; set; }
        [Column("ID_VENDEDOR", Order = 3), Precision(5)]
        public System.Int16? ID_VENDEDOR { get; set; }
        [Column("CODIGO_BARRA", Order = 4), MaxLength(25)]
        public System.String CODIGO_BARRA { get; set; }
        [Column("PRODUTO", Order = 5), MaxLength(12)]
        public System.String PRODUTO { get; set; }
        [Column("COR_PRODUTO", Order = 6), MaxLength(10)]
        public System.String COR_PRODUTO { get; set; }
        [Column("TAMANHO", Order = 7), Precision(5)]
        public System.Int16? TAMANHO { get; set; }
        [Column("QTDE", Order = 8), Required, Precision(10), Scale(3)]
        public System.Int32 QTDE { get; set; }
        [Column("QTDE_VENDA", Order = 9), Precision(10)]
        public System.Int32? QTDE_VENDA { get; set; }
        [Column("QTDE_TERCEIRO", Order = 10), Precision(10)]
        public System.Int32? QTDE_TERCEIRO { get; set; }
        [Column("QTDE_DEVOLVIDA", Order = 11), Precision(10)]
        public System.Int32? QTDE_DEVOLVIDA { get; set; }
        [Column("PRECO_LIQUIDO", Order = 12), Precision(14), Scale(2)]
        public System.Decimal? PRECO_LIQUIDO { get; set; }
        [Column("DESCONTO_ITEM", Order = 13), Precision(14), Scale(2)]
        public System.Decimal? DESCONTO_ITEM { get; set; }
        /// <summary>
        /// A Required non-nullable bool maps to a NOT NULL column, and a new entity that never sets
        /// it is saved as false.
        /// </summary>
        [Column("CANCELADO", Order = 14), Required, Precision(1)]
        public System.Boolean CANCELADO { get; set; }
        [Column("DATA_PARA_TRANSFERENCIA", Order = 15), Precision(23), Scale(3)]
        public System.DateTime? DATA_PARA_TRANSFERENCIA { get; set; }
        [Column("INDICA_ENTREGA_FUTURA", Order = 16), Required, Precision(1)]
        public System.Boolean INDICA_ENTREGA_FUTURA { get; set; }
        [Column("DATA_ENTREGA", Order = 17), Precision(16)]
        public System.DateTime? DATA_ENTREGA { get; set; }
        [Column("DATA_INCLUSAO", Order = 18), Precision(16)]
        public System.DateTime? DATA_INCLUSAO { get; set; }
        [Column("INDICA_ITEM_ECOMMERCE", Order = 19), Required, Precision(1)]
        public System.Boolean INDICA_ITEM_ECOMMERCE { get; set; }
        [Column("EMBRULHA_PRESENTE", Order = 20), Required, Precision(1)]
        public System.Boolean EMBRULHA_PRESENTE { get; set; }
        [Column("B2C_CAMISA_NOME", Order = 21), MaxLength(255)]
        public System.String B2C_CAMISA_NOME { get; set; }
        [Column("B2C_CAMISA_NUMERO", Order = 22), MaxLength(255)]
        public System.String B2C_CAMISA_NUMERO { get; set; }
        [Column("B2C_NOME_PERSONALIZACAO", Order = 23), MaxLength(255)]
        public System.String B2C_NOME_PERSONALIZACAO { get; set; }
        [Column("B2C_NUMERO_PERSONALIZACAO", Order = 24), MaxLength(255)]
        public System.String B2C_NUMERO_PERSONALIZACAO { get; set; }
        [Column("COMPRIMENTO", Order = 25), Precision(7), Scale(3)]
        public System.Decimal? COMPRIMENTO { get; set; }
        [Column("LARGURA", Order = 26), Precision(7), Scale(3)]
        public System.Decimal? LARGURA { get; set; }
        [Column("ESPESSURA", Order = 27), Precision(7), Scale(3)]
        public System.Decimal? ESPESSURA { get; set; }
        [Column("TRACKING", Order = 28), MaxLength(255)]
        public System.String TRACKING { get; set; }
        /// <summary>
        /// Unlike the Required flags above, CONFERIDO is nullable, so null, false and true are
        /// three distinct stored states.
        /// </summary>
        [Column("CONFERIDO", Order = 29), Precision(1)]
        public System.Boolean? CONFERIDO { get; set; }
        [Column("QTDE_CONFERIDA", Order = 30), Precision(10)]
        public System.Int32? QTDE_CONFERIDA { get; set; }

        /// <summary>
        /// Being virtual lets EF6 build a proxy that loads the parent order lazily. The
        /// ForeignKey("LOJA_PEDIDO") attributes on CODIGO_FILIAL_ORIGEM and PEDIDO name this
        /// property, which ties those two columns to it.
        /// </summary>
        public virtual LOJA_PEDIDO LOJA_PEDIDO { get; set; }
    }

    /// <summary>
    /// EF6 applies fluent settings on top of data annotations once this configuration is added to
    /// the model builder. Here it only touches the five decimal columns.
    /// </summary>
    public class LOJA_PEDIDO_PRODUTOConfiguration : EntityTypeConfiguration<LOJA_PEDIDO_PRODUTO>
    {
        public LOJA_PEDIDO_PRODUTOConfiguration()
        {

            // HasPrecision(14, 2) allows 12 digits before the decimal point and 2 after, so
            // 999999999999.99 is the largest value that fits. IsOptional keeps the column
            // nullable, matching the decimal? property.
            Property(p => p.PRECO_LIQUIDO).HasPrecision(14, 2).IsOptional();
            Property(p => p.DESCONTO_ITEM).HasPrecision(14, 2).IsOptional();
            // HasPrecision(7, 3) leaves 4 integer digits, so 9999.999 is the largest value for
            // COMPRIMENTO, LARGURA and ESPESSURA.
            Property(p => p.COMPRIMENTO).HasPrecision(7, 3).IsOptional();
            Property(p => p.LARGURA).HasPrecision(7, 3).IsOptional();
            Property(p => p.ESPESSURA).HasPrecision(7, 3).IsOptional();
        }
    }
}
