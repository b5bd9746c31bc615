using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("CAT_CLASSE_VARIANTE")]
    public class CatClasseVarianteModel : ModelBase<CatClasseVarianteModel>
    {
        private int _IdClasseVariante;
        [PrimaryKey]
        [Column("ID_CLASSE_VARIANTE")]
        public int IdClasseVariante { get => _IdClasseVariante; set => SetProperty(ref _IdClasseVariante, value, nameof(IdClasseVariante)); }
        private string _DescClasseVariante;
        [Column("DESC_CLASSE_VARIANTE")]
        public string DescClasseVariante { get => _DescClasseVariante; set => SetProperty(ref _DescClasseVariante, value, nameof(DescClasseVariante)); }
    }
}
