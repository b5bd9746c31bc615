using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("PRM_PROMOCAO_FILTRO_PRODUTO")]
    public class PrmPromocaoFiltroProdutoModel : ModelBase<PrmPromocaoFiltroProdutoModel>
    {
        private int _IdPromocaoFiltroProduto;
        [PrimaryKey]
        [Column("ID_PROMOCAO_FILTRO_PRODUTO")]
        public int IdPromocaoFiltroProduto { get => _IdPromocaoFiltroProduto; set => SetProperty(ref _IdPromocaoFiltroProduto, value, nameof(IdPromocaoFiltroProduto)); }
        private int _IdPromocao;
        [Column("ID_PROMOCAO")]
        public int IdPromocao { get => _IdPromocao; set => SetProperty(ref _IdPromocao, value, nameof(IdPromocao)); }
        private int _OrdemFiltro;
        [Column("ORDEM_FILTRO")]
        public int OrdemFiltro { get => _OrdemFiltro; set => SetProperty(ref _OrdemFiltro, value, nameof(OrdemFiltro)); }
        private byte _LxOperador;
        [Column("LX_OPERADOR")]
        public byte LxOperador { get => _LxOperador; set => SetProperty(ref _LxOperador, value, nameof(LxOperador)); }
        private bool _IndicaExclusao;
        [Column("INDICA_EXCLUSAO")]
        public bool IndicaExclusao { get => _IndicaExclusao; set => SetProperty(ref _IndicaExclusao, value, nameof(IndicaExclusao)); }
        private int? _IdArtigo;
        [Column("ID_ARTIGO")]
        public int? IdArtigo { get => _IdArtigo; set => SetProperty(ref _IdArtigo, value, nameof(IdArtigo)); }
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
