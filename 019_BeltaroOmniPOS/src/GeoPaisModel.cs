using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("GEO_PAIS")]
    public class GeoPaisModel : ModelBase<GeoPaisModel>
    {
        private int _IdPais;
        [PrimaryKey]
        [Column("ID_PAIS")]
        public int IdPais { get => _IdPais; set => SetProperty(ref _IdPais, value, nameof(IdPais)); }
        private string _DescPais;
        [Column("DESC_PAIS")]
        public string DescPais { get => _DescPais; set => SetProperty(ref _DescPais, value, nameof(DescPais)); }
    }
}
