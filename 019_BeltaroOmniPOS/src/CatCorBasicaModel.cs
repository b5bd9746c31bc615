using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("CAT_COR_BASICA")]
    public class CatCorBasicaModel : ModelBase<CatCorBasicaModel>
    {
        private int _IdCorBasica;
        [PrimaryKey]
        [Column("ID_COR_BASICA")]
        public int IdCorBasica { get => _IdCorBasica; set => SetProperty(ref _IdCorBasica, value, nameof(IdCorBasica)); }
        private int _IdCorAtributo;
        [Column("ID_COR_ATRIBUTO")]
        public int IdCorAtributo { get => _IdCorAtributo; set => SetProperty(ref _IdCorAtributo, value, nameof(IdCorAtributo)); }
    }
}
