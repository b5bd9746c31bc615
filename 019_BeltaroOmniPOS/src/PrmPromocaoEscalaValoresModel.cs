using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("PRM_PROMOCAO_ESCALA_VALORES")]
    public class PrmPromocaoEscalaValoresModel : ModelBase<PrmPromocaoEscalaValoresModel>
    {
        private int _IdPromocaoEscalaValores;
        [PrimaryKey]
        [Column("ID_PROMOCAO_ESCALA_VALORES")]
        public int IdPromocaoEscalaValores { get => _IdPromocaoEscalaValores; set => SetProperty(ref _IdPromocaoEscalaValores, value, nameof(IdPromocaoEscalaValores)); }
        private int _IdPrmPromocaoTipoOferta;
        [Column("ID_PRM_PROMOCAO_TIPO_OFERTA")]
        public int IdPrmPromocaoTipoOferta { get => _IdPrmPromocaoTipoOferta; set => SetProperty(ref _IdPrmPromocaoTipoOferta, value, nameof(IdPrmPromocaoTipoOferta)); }
        private decimal? _ValorMinimo;
        [Column("VALOR_MINIMO")]
        public decimal? ValorMinimo { get => _ValorMinimo; set => SetProperty(ref _ValorMinimo, value, nameof(ValorMinimo)); }
        private int? _QtdeMinima;
        [Column("QTDE_MINIMA")]
        public int? QtdeMinima { get => _QtdeMinima; set => SetProperty(ref _QtdeMinima, value, nameof(QtdeMinima)); }
        private int? _QtdeBrindeCupom;
        [Column("QTDE_BRINDE_CUPOM")]
        public int? QtdeBrindeCupom { get => _QtdeBrindeCupom; set => SetProperty(ref _QtdeBrindeCupom, value, nameof(QtdeBrindeCupom)); }
        private decimal? _ValorDesconto;
        [Column("VALOR_DESCONTO")]
        public decimal? ValorDesconto { get => _ValorDesconto; set => SetProperty(ref _ValorDesconto, value, nameof(ValorDesconto)); }
        private decimal? _PorcentagemDesconto;
        [Column("PORCENTAGEM_DESCONTO")]
        public decimal? PorcentagemDesconto { get => _PorcentagemDesconto; set => SetProperty(ref _PorcentagemDesconto, value, nameof(PorcentagemDesconto)); }
    }
}
