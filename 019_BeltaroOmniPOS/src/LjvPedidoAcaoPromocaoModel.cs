using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_PEDIDO_ACAO_PROMOCAO")]
    public class LjvPedidoAcaoPromocaoModel : ModelBase<LjvPedidoAcaoPromocaoModel>
    {
        private Guid _IdPedidoAcaoPromocao;
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_PEDIDO_ACAO_PROMOCAO")]
        public Guid IdPedidoAcaoPromocao { get => _IdPedidoAcaoPromocao; set => SetProperty(ref _IdPedidoAcaoPromocao, value, nameof(IdPedidoAcaoPromocao)); }
        private Guid _IdPedido;
        [Column("ID_PEDIDO")]
        public Guid IdPedido { get => _IdPedido; set => SetProperty(ref _IdPedido, value, nameof(IdPedido)); }
        private int? _IdPromocao;
        [Column("ID_PROMOCAO")]
        public int? IdPromocao { get => _IdPromocao; set => SetProperty(ref _IdPromocao, value, nameof(IdPromocao)); }
        private int? _IdSku;
        [Column("ID_SKU")]
        public int? IdSku { get => _IdSku; set => SetProperty(ref _IdSku, value, nameof(IdSku)); }
        private decimal? _ValorDescontoEfetivo;
        [Column("VALOR_DESCONTO_EFETIVO")]
        public decimal? ValorDescontoEfetivo { get => _ValorDescontoEfetivo; set => SetProperty(ref _ValorDescontoEfetivo, value, nameof(ValorDescontoEfetivo)); }
        private byte? _LxPromocaoTipoOferta;
        [Column("LX_PROMOCAO_TIPO_OFERTA")]
        public byte? LxPromocaoTipoOferta { get => _LxPromocaoTipoOferta; set => SetProperty(ref _LxPromocaoTipoOferta, value, nameof(LxPromocaoTipoOferta)); }
    }
}
