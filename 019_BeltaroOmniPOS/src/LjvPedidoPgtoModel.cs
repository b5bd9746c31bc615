using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_PEDIDO_PGTO")]
    public class LjvPedidoPgtoModel : ModelBase<LjvPedidoPgtoModel>
    {
        private Guid _IdPedidoPgto;
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_PEDIDO_PGTO")]
        public Guid IdPedidoPgto { get => _IdPedidoPgto; set => SetProperty(ref _IdPedidoPgto, value, nameof(IdPedidoPgto)); }
        private Guid _IdPedido;
        [Column("ID_PEDIDO")]
        public Guid IdPedido { get => _IdPedido; set => SetProperty(ref _IdPedido, value, nameof(IdPedido)); }
        private int _IdBeltaro;
        [Column("ID_BELTARO")]
        public int IdBeltaro { get => _IdBeltaro; set => SetProperty(ref _IdBeltaro, value, nameof(IdBeltaro)); }
        private byte _LxIdTipoPgto;
        [Column("LX_ID_TIPO_PGTO")]
        public byte LxIdTipoPgto { get => _LxIdTipoPgto; set => SetProperty(ref _LxIdTipoPgto, value, nameof(LxIdTipoPgto)); }
        private short? _IdAdmCartao;
        [Column("ID_ADM_CARTAO")]
        public short? IdAdmCartao { get => _IdAdmCartao; set => SetProperty(ref _IdAdmCartao, value, nameof(IdAdmCartao)); }
        private short? _IdMoedaIndicador;
        [Column("ID_MOEDA_INDICADOR")]
        public short? IdMoedaIndicador { get => _IdMoedaIndicador; set => SetProperty(ref _IdMoedaIndicador, value, nameof(IdMoedaIndicador)); }
        private int _Parcela;
        [Column("PARCELA")]
        public int Parcela { get => _Parcela; set => SetProperty(ref _Parcela, value, nameof(Parcela)); }
        private decimal? _Valor;
        [Column("VALOR")]
        public decimal? Valor { get => _Valor; set => SetProperty(ref _Valor, value, nameof(Valor)); }
        private string _NumeroTitulo;
        [Column("NUMERO_TITULO")]
        public string NumeroTitulo { get => _NumeroTitulo; set => SetProperty(ref _NumeroTitulo, value, nameof(NumeroTitulo)); }
        private string _NsuTef;
        [Column("NSU_TEF")]
        public string NsuTef { get => _NsuTef; set => SetProperty(ref _NsuTef, value, nameof(NsuTef)); }
        private byte? _LxFormaPagamento;
        [Column("LX_FORMA_PAGAMENTO_ORIGEM")]
        public byte? LxFormaPagamento { get => _LxFormaPagamento; set => SetProperty(ref _LxFormaPagamento, value, nameof(LxFormaPagamento)); }
        private string _CodLojaDestino;
        [Column("COD_LOJA_DESTINO")]
        public string CodLojaDestino { get => _CodLojaDestino; set => SetProperty(ref _CodLojaDestino, value, nameof(CodLojaDestino)); }
        private decimal? _Troco;
        [Column("TROCO")]
        public decimal? Troco { get => _Troco; set => SetProperty(ref _Troco, value, nameof(Troco)); }
    }
}
