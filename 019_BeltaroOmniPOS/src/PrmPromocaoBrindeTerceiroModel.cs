using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("PRM_PROMOCAO_BRINDE_TERCEIRO")]
    public class PrmPromocaoBrindeTerceiroModel : ModelBase<PrmPromocaoBrindeTerceiroModel>
    {
        private int _IdPromocaoBrindeTerceiro;
        [PrimaryKey]
        [Column("ID_PROMOCAO_BRINDE_TERCEIRO")]
        public int IdPromocaoBrindeTerceiro { get => _IdPromocaoBrindeTerceiro; set => SetProperty(ref _IdPromocaoBrindeTerceiro, value, nameof(IdPromocaoBrindeTerceiro)); }
        private int _IdPromocao;
        [Column("ID_PROMOCAO")]
        public int IdPromocao { get => _IdPromocao; set => SetProperty(ref _IdPromocao, value, nameof(IdPromocao)); }
        private int _IdPrmPromocaoTipoOferta;
        [Column("ID_PRM_PROMOCAO_TIPO_OFERTA")]
        public int IdPrmPromocaoTipoOferta { get => _IdPrmPromocaoTipoOferta; set => SetProperty(ref _IdPrmPromocaoTipoOferta, value, nameof(IdPrmPromocaoTipoOferta)); }
        private int? _QtdePecas;
        [Column("QTDE_PECAS")]
        public int? QtdePecas { get => _QtdePecas; set => SetProperty(ref _QtdePecas, value, nameof(QtdePecas)); }
        private string _DescBrindeParceiro;
        [Column("DESC_BRINDE_PARCEIRO")]
        public string DescBrindeParceiro { get => _DescBrindeParceiro; set => SetProperty(ref _DescBrindeParceiro, value, nameof(DescBrindeParceiro)); }
    }
}
