/*
 * Maps LJV_PEDIDO_PGTO_RATEIO rows for sqlite-net, each holding a percentage and an amount for one
 * ID_PEDIDO_PGTO and optionally one delivery. Unlike the other models here, its setters write the
 * backing fields directly and never call SetProperty from ModelBase.
 */
using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_PEDIDO_PGTO_RATEIO")]
    public class LjvPedidoPgtoRateioModel : ModelBase<LjvPedidoPgtoRateioModel>
    {
        private Guid _idPedidoPgtoRateio;
        /// <summary>
        /// This Guid key is marked AutoIncrement, so sqlite-net fills it with a generated Guid on
        /// insert.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_PEDIDO_PGTO_RATEIO")]
        public Guid IdPedidoPgtoRateio
        {
            get => _idPedidoPgtoRateio;
            set => _idPedidoPgtoRateio = value;
        }

        private Guid _idPedidoPgto;
        [Column("ID_PEDIDO_PGTO")]
        public Guid IdPedidoPgto
        {
            get => _idPedidoPgto;
            set => _idPedidoPgto = value;
        }

        private Guid? _idPedidoEntrega;
        [Column("ID_PEDIDO_ENTREGA")]
        public Guid? IdPedidoEntrega
        {
            get => _idPedidoEntrega;
            set => _idPedidoEntrega = value;
        }

        /// <summary>
        /// The percentage and the amount are separate columns. Nothing in this class derives one
        /// from the other, so the caller keeps them consistent.
        /// </summary>
        private decimal _porcentagemRateio;
        [Column("PORCENTAGEM_RATEIO")]
        public decimal PorcentagemRateio
        {
            get => _porcentagemRateio;
            set => _porcentagemRateio = value;
        }

        private decimal _valorRateio;
        [Column("VALOR_RATEIO")]
        public decimal ValorRateio
        {
            get => _valorRateio;
            set => _valorRateio = value;
        }
    }
}
