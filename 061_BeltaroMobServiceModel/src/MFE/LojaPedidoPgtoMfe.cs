/*
 * Maps a store order payment row for MFE to a table through data annotation attributes, which give
 * each property its column order and SQL type. Columns one to four hold the branch code as
 * CHAR(6), the order, a two-character installment and the payment id. The later columns hold the
 * queue id, the initial and current client reference ids, return text and a five-character status
 * code. They also hold the reconciliation and pending flags as integers, plus the final payment
 * id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.MobService.Model.MFE
{
    public class LojaPedidoPgtoMfe
    {
        [Column(Order = 1, TypeName = "CHAR")]
        [StringLength(6)]
        public string CodigoFilial { get; set; }
        [Column(Order = 2, TypeName = "INT")]
        public int Pedido { get; set; }
        [Column(Order = 3, TypeName = "CHAR")]
        [StringLength(2)]
        public string Parcela { get; set; }
        [Column(Order = 4, TypeName = "INT")]
        public int IdPagamento { get; set; }

        [Column(Order = 5, TypeName = "INT")]
        public int IdFila { get; set; }
        [Column(Order = 6, TypeName = "INT")]
        public int IdReferenciaClient { get; set; }
        [Column(Order = 7, TypeName = "VARCHAR")]
        [StringLength(250)]
        public string Retorno { get; set; }
        [Column(Order = 8, TypeName = "INT")]
        public int IndicaCartaoConciliado { get; set; }
        [Column(Order = 9, TypeName = "CHAR")]
        [StringLength(5)]
        public string Cstat { get; set; }
        [Column(Order = 10, TypeName = "INT")]
        public int IdPagamentoFinal { get; set; }
        [Column(Order = 11, TypeName = "INT")]
        public int Pendente { get; set; }
        [Column(Order = 12, TypeName = "INT")]
        public int IdReferenciaClientInicial { get; set; }
        /// <summary>
        /// The setter is empty, so any assigned value is dropped, and each read returns
        /// DateTime.Now at that moment.
        /// </summary>
        [Column(Order = 13, TypeName = "DATETIME")]
        public DateTime DataParaTransferencia { get { return DateTime.Now; } set { } }
    }
}
