using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("PRM_PROMOCAO_GRUPO")]
    public class PrmPromocaoGrupoModel : ModelBase<PrmPromocaoGrupoModel>
    {
        private int _IdPromocaoGrupo;
        [PrimaryKey]
        [Column("ID_PROMOCAO_GRUPO")]
        public int IdPromocaoGrupo { get => _IdPromocaoGrupo; set => SetProperty(ref _IdPromocaoGrupo, value, nameof(IdPromocaoGrupo)); }
        private string _DescPromocaoGrupo;
        [Column("DESC_PROMOCAO_GRUPO")]
        public string DescPromocaoGrupo { get => _DescPromocaoGrupo; set => SetProperty(ref _DescPromocaoGrupo, value, nameof(DescPromocaoGrupo)); }
    }
}
