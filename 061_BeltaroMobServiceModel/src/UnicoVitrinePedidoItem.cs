/*
 * Maps one order item line to columns with explicit upper-case names, positions and SQL types.
 * IdPedido matches UnicoVitrinePedido.IdPedido in name and INT type. Most flags and the Custo and
 * Desconto amounts are nullable, while Qtde and PrecoUnitario are not.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MobService.Model
{
    public class UnicoVitrinePedidoItem
    {
        [Column("ID_PEDIDO_ITEM", Order = 1, TypeName = "INT")]
        public Int32 IdPedidoItem { get; set; }

        [Column("ID_PEDIDO", Order = 2, TypeName = "INT")]
        public Int32 IdPedido { get; set; }

        [Column("CODIGO_BARRA", Order = 3, TypeName = "VARCHAR")]
        [StringLength(25)]
        public String CodigoBarra { get; set; }

        [Column("QTDE", Order = 4, TypeName = "INT")]
        public Int32 Qtde { get; set; }

        /// <summary>
        /// Qtde and PrecoUnitario are non-nullable, so an item with neither set reads 0 for both.
        /// </summary>
        [Column("PRECO_UNITARIO", Order = 5, TypeName = "NUMERIC")]
        public decimal PrecoUnitario { get; set; }

        [Column("FATURADO", Order = 6, TypeName = "BIT")]
        public bool? Faturado { get; set; }

        /// <summary>
        /// CHAR is fixed-width, so codes shorter than six characters may be read back padded with
        /// spaces.
        /// </summary>
        [Column("CODIGO_FILIAL", Order = 7, TypeName = "Char")]
        [StringLength(6)]
        public String CodigoFilial { get; set; }

        [Column("CUSTO", Order = 8, TypeName = "NUMERIC")]
        public decimal? Custo { get; set; }

        [Column("VENDEDOR", Order = 9, TypeName = "Char")]
        [StringLength(4)]
        public string Vendedor { get; set; }

        [Column("DESCONTO", Order = 10, TypeName = "NUMERIC")]
        public decimal? Desconto { get; set; }

        [Column("OFICINA", Order = 11, TypeName = "BIT")]
        public bool? Oficina { get; set; }

        [Column("CANCELADO", Order = 12, TypeName = "BIT")]
        public bool? Cancelado { get; set; }
    }
}
