using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_MOEDA_INDICADOR")]
    public class LjvMoedaIndicadorModel : ModelBase<LjvMoedaIndicadorModel>
    {
        private int _IdMoedaIndicador;
        [PrimaryKey]
        [Column("ID_MOEDA_INDICADOR")]
        public int IdMoedaIndicador { get => _IdMoedaIndicador; set => SetProperty(ref _IdMoedaIndicador, value, nameof(IdMoedaIndicador)); }
        private string _DescMoedaIndicador;
        [Column("DESC_MOEDA_INDICADOR")]
        public string DescMoedaIndicador { get => _DescMoedaIndicador; set => SetProperty(ref _DescMoedaIndicador, value, nameof(DescMoedaIndicador)); }
    }
}
