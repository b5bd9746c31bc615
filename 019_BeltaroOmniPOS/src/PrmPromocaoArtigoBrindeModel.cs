using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("PRM_PROMOCAO_ARTIGO_BRINDE")]
    public class PrmPromocaoArtigoBrindeModel : ModelBase<PrmPromocaoArtigoBrindeModel>
    {
        private int _IdPromocaoArtigoBrinde;
        [PrimaryKey]
        [Column("ID_PROMOCAO_ARTIGO_BRINDE")]
        public int IdPromocaoArtigoBrinde { get => _IdPromocaoArtigoBrinde; set => SetProperty(ref _IdPromocaoArtigoBrinde, value, nameof(IdPromocaoArtigoBrinde)); }
        private int _IdPrmPromocaoTipoOferta;
        [Column("ID_PRM_PROMOCAO_TIPO_OFERTA")]
        public int IdPrmPromocaoTipoOferta { get => _IdPrmPromocaoTipoOferta; set => SetProperty(ref _IdPrmPromocaoTipoOferta, value, nameof(IdPrmPromocaoTipoOferta)); }
        private int _IdArtigo;
        [Column("ID_ARTIGO")]
        public int IdArtigo { get => _IdArtigo; set => SetProperty(ref _IdArtigo, value, nameof(IdArtigo)); }
        private int? _IdSku;
        [Column("ID_SKU")]
        public int? IdSku { get => _IdSku; set => SetProperty(ref _IdSku, value, nameof(IdSku)); }
        private int? _IdAtributo;
        [Column("ID_ATRIBUTO")]
        public int? IdAtributo { get => _IdAtributo; set => SetProperty(ref _IdAtributo, value, nameof(IdAtributo)); }
        private int? _IdAtributo01;
        [Column("ID_ATRIBUTO_01")]
        public int? IdAtributo01 { get => _IdAtributo01; set => SetProperty(ref _IdAtributo01, value, nameof(IdAtributo01)); }
        private int? _IdAtributo02;
        [Column("ID_ATRIBUTO_02")]
        public int? IdAtributo02 { get => _IdAtributo02; set => SetProperty(ref _IdAtributo02, value, nameof(IdAtributo02)); }
        private int? _IdAtributo03;
        [Column("ID_ATRIBUTO_03")]
        public int? IdAtributo03 { get => _IdAtributo03; set => SetProperty(ref _IdAtributo03, value, nameof(IdAtributo03)); }
        private int? _IdAtributo04;
        [Column("ID_ATRIBUTO_04")]
        public int? IdAtributo04 { get => _IdAtributo04; set => SetProperty(ref _IdAtributo04, value, nameof(IdAtributo04)); }
        private int? _IdAtributo05;
        [Column("ID_ATRIBUTO_05")]
        public int? IdAtributo05 { get => _IdAtributo05; set => SetProperty(ref _IdAtributo05, value, nameof(IdAtributo05)); }
        private int? _QtdePecas;
        [Column("QTDE_PECAS")]
        public int? QtdePecas { get => _QtdePecas; set => SetProperty(ref _QtdePecas, value, nameof(QtdePecas)); }
    }
}
