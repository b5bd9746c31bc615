using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("CAT_CLASSE_VARIANTE_NIVEL")]
    public class CatClasseVarianteNivelModel : ModelBase<CatClasseVarianteNivelModel>
    {
        private int _IdClasseVarianteNivel;
        [PrimaryKey]
        [Column("ID_CLASSE_VARIANTE_NIVEL")]
        public int IdClasseVarianteNivel { get => _IdClasseVarianteNivel; set => SetProperty(ref _IdClasseVarianteNivel, value, nameof(IdClasseVarianteNivel)); }
        private int _IdClasseVariante;
        [Column("ID_CLASSE_VARIANTE")]
        public int IdClasseVariante { get => _IdClasseVariante; set => SetProperty(ref _IdClasseVariante, value, nameof(IdClasseVariante)); }
        private int _IdAtributoDefinicao;
        [Column("ID_ATRIBUTO_DEFINICAO")]
        public int IdAtributoDefinicao { get => _IdAtributoDefinicao; set => SetProperty(ref _IdAtributoDefinicao, value, nameof(IdAtributoDefinicao)); }
    }
}
