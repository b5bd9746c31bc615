using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_PARAMETRO")]
    public class LjvParametroModel : ModelBase<LjvParametroModel>
    {
        private int _IdParametro;
        [PrimaryKey]
        [Column("ID_PARAMETRO")]
        public int IdParametro { get => _IdParametro; set => SetProperty(ref _IdParametro, value, nameof(IdParametro)); }
        private string _TituloParametro;
        [Column("TITULO_PARAMETRO")]
        public string TituloParametro { get => _TituloParametro; set => SetProperty(ref _TituloParametro, value, nameof(TituloParametro)); }
        private string _DescParametro;
        [Column("DESC_PARAMETRO")]
        public string DescParametro { get => _DescParametro; set => SetProperty(ref _DescParametro, value, nameof(DescParametro)); }
        private string _ValorParametro;
        [Column("VALOR_PARAMETRO")]
        public string ValorParametro { get => _ValorParametro; set => SetProperty(ref _ValorParametro, value, nameof(ValorParametro)); }
        private byte _LxDatatypeParametro;
        [Column("LX_DATATYPE_PARAMETRO")]
        public byte LxDatatypeParametro { get => _LxDatatypeParametro; set => SetProperty(ref _LxDatatypeParametro, value, nameof(LxDatatypeParametro)); }
    }
}
