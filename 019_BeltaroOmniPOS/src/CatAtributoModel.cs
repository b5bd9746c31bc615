using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("CAT_ATRIBUTO")]
    public class CatAtributoModel : ModelBase<CatAtributoModel>
    {
        private int _IdAtributo;
        [PrimaryKey]
        [Column("ID_ATRIBUTO")]
        public int IdAtributo { get => _IdAtributo; set => SetProperty(ref _IdAtributo, value, nameof(IdAtributo)); }
        private int _IdAtributoDefinicao;
        [Column("ID_ATRIBUTO_DEFINICAO")]
        public int IdAtributoDefinicao { get => _IdAtributoDefinicao; set => SetProperty(ref _IdAtributoDefinicao, value, nameof(IdAtributoDefinicao)); }
        private int? _IdAtributoSuperior;
        [Column("ID_ATRIBUTO_SUPERIOR")]
        public int? IdAtributoSuperior { get => _IdAtributoSuperior; set => SetProperty(ref _IdAtributoSuperior, value, nameof(IdAtributoSuperior)); }
        private string _CodAtributo;
        [Column("COD_ATRIBUTO")]
        public string CodAtributo { get => _CodAtributo; set => SetProperty(ref _CodAtributo, value, nameof(CodAtributo)); }
        private string _DescAtributo;
        [Column("DESC_ATRIBUTO")]
        public string DescAtributo { get => _DescAtributo; set => SetProperty(ref _DescAtributo, value, nameof(DescAtributo)); }
        private string _DescAtributoResumido;
        [Column("DESC_ATRIBUTO_RESUMIDO")]
        public string DescAtributoResumido { get => _DescAtributoResumido; set => SetProperty(ref _DescAtributoResumido, value, nameof(DescAtributoResumido)); }
    }
}
