/*
 * Maps one row of LJV_ATENDIMENTO_PEDIDO for sqlite-net. Each row links an ID_ATENDIMENTO to an
 * ID_PEDIDO and keeps the order number and originating terminal as text. Setters go through
 * SetProperty from ModelBase.
 */
using SQLite;
using System;

namespace Beltaro.OmniPOS
{
    [SQLite.Table("LJV_ATENDIMENTO_PEDIDO")]
    public class LjvAtendimentoPedidoModel : ModelBase<LjvAtendimentoPedidoModel>
    {
        private Guid _IdAtendimentoPedido;
        /// <summary>
        /// This Guid key is marked AutoIncrement, which sqlite-net satisfies by generating a Guid
        /// on insert.
        /// </summary>
        [SQLite.PrimaryKey]
        [SQLite.AutoIncrement]
        [SQLite.Column("ID_ATENDIMENTO_PEDIDO")]
        public Guid IdAtendimentoPedido
        {
            get { return _IdAtendimentoPedido; }
            set { SetProperty(ref _IdAtendimentoPedido, value); }
        }

        /// <summary>
        /// This link Guid and IdPedido are both non-nullable, unlike IdAtendimento in
        /// LjvAtendimentoAtributoModel, so a row here cannot represent a missing side of the link.
        /// </summary>
        private Guid _IdAtendimento;
        [SQLite.Column("ID_ATENDIMENTO")]
        public Guid IdAtendimento
        {
            get { return _IdAtendimento; }
            set { SetProperty(ref _IdAtendimento, value); }
        }

        private Guid _IdPedido;
        [SQLite.Column("ID_PEDIDO")]
        public Guid IdPedido
        {
            get { return _IdPedido; }
            set { SetProperty(ref _IdPedido, value); }
        }

        private string _NumeroPedido;
        [SQLite.Column("NUMERO_PEDIDO")]
        public string NumeroPedido
        {
            get { return _NumeroPedido; }
            set { SetProperty(ref _NumeroPedido, value); }
        }

        private string _TerminalOrigem;
        [SQLite.Column("TERMINAL_ORIGEM")]
        public string TerminalOrigem
        {
            get { return _TerminalOrigem; }
            set { SetProperty(ref _TerminalOrigem, value); }
        }
    }
}
