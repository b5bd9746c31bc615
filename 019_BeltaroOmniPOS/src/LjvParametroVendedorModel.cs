using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_PARAMETRO_VENDEDOR")]
    public class LjvParametroVendedorModel : ModelBase<LjvParametroVendedorModel>
    {
        private int _IdParametroVendedor;
        [PrimaryKey]
        [Column("ID_PARAMETRO_VENDEDOR")]
        public int IdParametroVendedor { get => _IdParametroVendedor; set => SetProperty(ref _IdParametroVendedor, value, nameof(IdParametroVendedor)); }
        private int _IdParametro;
        [Column("ID_PARAMETRO")]
        public int IdParametro { get => _IdParametro; set => SetProperty(ref _IdParametro, value, nameof(IdParametro)); }
        private int _IdVendedor;
        [Column("ID_VENDEDOR")]
        public int IdVendedor { get => _IdVendedor; set => SetProperty(ref _IdVendedor, value, nameof(IdVendedor)); }
        private string _ValorParametro;
        [Column("VALOR_PARAMETRO")]
        public string ValorParametro { get => _ValorParametro; set => SetProperty(ref _ValorParametro, value, nameof(ValorParametro)); }
    }
}
