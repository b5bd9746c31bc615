/*
 * Maps one row of PRM_PROMOCAO_FILTRO_LOJA, which ties an IdPromocao to a set of ids: IdLoja,
 * IdLjvCanalVenda, IdMunicipio, IdUF, IdPais, IdRegiaoComercial and IdGeoRegiao. Every id is a
 * non-nullable int, and every setter goes through the inherited SetProperty.
 */
using Beltaro.OmniPOS.ClientTools;
using SQLite;

namespace Beltaro.OmniPOS
{
	[Table("PRM_PROMOCAO_FILTRO_LOJA")]
    public class PrmPromocaoFiltroLojaModel: ModelBase<PrmPromocaoFiltroLojaModel>
    {
        /// <summary>
        /// All these fields are non-nullable ints, so a property that is never assigned reads as 0
        /// and is stored as 0. NULL cannot be written through this model.
        /// </summary>
        private int _IdPromocaoFiltroLoja;
        private int _IdPromocao;
        private int _IdLoja;
        private int _IdLjvCanalVenda;
        private int _IdMunicipio;
        private int _IdUF;
        private int _IdPais;
        private int _IdRegiaoComercial;
        private int _IdGeoRegiao;

        /// <summary>
        /// The caller assigns this key, because there is no AutoIncrement.
        /// </summary>
        [PrimaryKey]
        [Column("ID_PROMOCAO_FILTRO_LOJA")]
        public int IdPromocaoFiltroLoja { get => _IdPromocaoFiltroLoja; set => SetProperty(ref _IdPromocaoFiltroLoja, value, nameof(IdPromocaoFiltroLoja)); }
        /// <summary>
        /// IdPromocao is not unique, so one promotion can have several filter rows.
        /// </summary>
        [Column("ID_PROMOCAO")]
        public int IdPromocao { get => _IdPromocao; set => SetProperty(ref _IdPromocao, value, nameof(IdPromocao)); }
        [Column("ID_LOJA")]
        public int IdLoja { get => _IdLoja; set => SetProperty(ref _IdLoja, value, nameof(IdLoja)); }
        [Column("ID_LJV_CANAL_VENDA")]
        public int IdLjvCanalVenda { get => _IdLjvCanalVenda; set => SetProperty(ref _IdLjvCanalVenda, value, nameof(IdLjvCanalVenda)); }
        [Column("ID_MUNICIPIO")]
        public int IdMunicipio { get => _IdMunicipio; set => SetProperty(ref _IdMunicipio, value, nameof(IdMunicipio)); }
        [Column("ID_UF")]
        public int IdUF { get => _IdUF; set => SetProperty(ref _IdUF, value, nameof(IdUF)); }
        [Column("ID_PAIS")]
        public int IdPais { get => _IdPais; set => SetProperty(ref _IdPais, value, nameof(IdPais)); }
        [Column("ID_REGIAO_COMERCIAL")]
        public int IdRegiaoComercial { get => _IdRegiaoComercial; set => SetProperty(ref _IdRegiaoComercial, value, nameof(IdRegiaoComercial)); }
        [Column("ID_GEO_REGIAO")]
        public int IdGeoRegiao { get => _IdGeoRegiao; set => SetProperty(ref _IdGeoRegiao, value, nameof(IdGeoRegiao)); }
	}
}
