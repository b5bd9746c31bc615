/*
 * Maps an order header to database columns through data annotations: each Column attribute fixes
 * the property's position and SQL type, and StringLength caps text columns, from 6 characters for
 * CodigoFilial to 50 for Pedido. No column names are given, so each column takes its property's
 * name. Non-nullable value types such as the BIT and NUMERIC fields always hold a value, while
 * DataEmissaoNf, FaturadoFranquia and IdPedidoOficina are nullable and can be empty.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MobService.Model
{
    public class UnicoVitrinePedido
    {
        [Column(Order = 1, TypeName = "INT")]
        public Int32 IdPedido { get; set; }

        /// <summary>
        /// CHAR is fixed-width in SQL, so values shorter than six characters may come back padded
        /// with spaces.
        /// </summary>
        [Column(Order = 2, TypeName = "CHAR")]
        [StringLength(6)]
        public String CodigoFilial { get; set; }

        [Column(Order = 3, TypeName = "CHAR")]
        [StringLength(8)]
        public String Ticket { get; set; }

        /// <summary>
        /// Backed by a non-nullable DateTime, so an unset value is DateTime.MinValue rather than
        /// null.
        /// </summary>
        [Column(Order = 4, TypeName = "DATETIME")]        
        public DateTime DataVenda { get; set; }

        [Column(Order = 5, TypeName = "VARCHAR")]
        [StringLength(50)]
        public String Pedido { get; set; }

        [Column(Order = 6, TypeName = "VARCHAR")]
        [StringLength(14)]
        public String CodigoCliente { get; set; }        

        [Column(Order = 7, TypeName = "VARCHAR")]
        [StringLength(16)]
        public String NSU { get; set; }

        [Column(Order = 8, TypeName = "NUMERIC")]
        public decimal ValorOriginalPedido { get; set; }

        [Column(Order = 9, TypeName = "NUMERIC")]
        public decimal DescontoLoja { get; set; }

        [Column(Order = 10, TypeName = "BIT")]
        public bool Confirmado { get; set; }

        [Column(Order = 11, TypeName = "BIT")]
        public bool Cancelado { get; set; }

        [Column(Order = 12, TypeName = "BIT")]
        public bool Faturado { get; set; }

        [Column(Order = 13, TypeName = "NUMERIC")]
        public decimal Frete { get; set; }

        [Column(Order = 14, TypeName = "VARCHAR")]
        [StringLength(25)]
        public string FilialNf { get; set; }

        [Column(Order = 15, TypeName = "VARCHAR")]
        [StringLength(15)]
        public string NumeroNf { get; set; }

        [Column(Order = 16, TypeName = "VARCHAR")]
        [StringLength(6)]
        public string SerieNf { get; set; }

        /// <summary>
        /// Nullable, unlike DataVenda, so a row without this date maps to null.
        /// </summary>
        [Column(Order = 17, TypeName = "DATETIME")]
        public DateTime? DataEmissaoNf { get; set; }

        [Column(Order = 18, TypeName = "BIT")]
        public bool? FaturadoFranquia { get; set; }

        [Column(Order = 19, TypeName = "INT")]
        public int? IdPedidoOficina { get; set; }

    }
}
