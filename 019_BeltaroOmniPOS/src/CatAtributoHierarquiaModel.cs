using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("CAT_ATRIBUTO_HIERARQUIA")]
    public class CatAtributoHierarquiaModel : ModelBase<CatAtributoHierarquiaModel>
    {
        private int _IdAtributoHierarquia;
        [PrimaryKey]
        [Column("ID_ATRIBUTO_HIERARQUIA")]
        public int IdAtributoHierarquia { get => _IdAtributoHierarquia; set => SetProperty(ref _IdAtributoHierarquia, value, nameof(IdAtributoHierarquia)); }
        private int _IdAtributo;
        [Column("ID_ATRIBUTO")]
        public int IdAtributo { get => _IdAtributo; set => SetProperty(ref _IdAtributo, value, nameof(IdAtributo)); }
        private int? _IdAtributoSuperior;
        [Column("ID_ATRIBUTO_SUPERIOR")]
        public int? IdAtributoSuperior { get => _IdAtributoSuperior; set => SetProperty(ref _IdAtributoSuperior, value, nameof(IdAtributoSuperior)); }
    }
}
