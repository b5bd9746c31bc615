using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("CAT_ATRIBUTO_DEFINICAO")]
    public class CatAtributoDefinicaoModel : ModelBase<CatAtributoDefinicaoModel>
    {
        private int _IdAtributoDefinicao;
        [PrimaryKey]
        [Column("ID_ATRIBUTO_DEFINICAO")]
        public int IdAtributoDefinicao { get => _IdAtributoDefinicao; set => SetProperty(ref _IdAtributoDefinicao, value, nameof(IdAtributoDefinicao)); }
        private int? _IdAtributoDefinicaoSuperior;
        [Column("ID_ATRIBUTO_DEFINICAO_SUPERIOR")]
        public int? IdAtributoDefinicaoSuperior { get => _IdAtributoDefinicaoSuperior; set => SetProperty(ref _IdAtributoDefinicaoSuperior, value, nameof(IdAtributoDefinicaoSuperior)); }
        private string _DescAtributoDefinicao;
        [Column("DESC_ATRIBUTO_DEFINICAO")]
        public string DescAtributoDefinicao { get => _DescAtributoDefinicao; set => SetProperty(ref _DescAtributoDefinicao, value, nameof(DescAtributoDefinicao)); }
    }
}
