using SQLite;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// An invoice series of the store (LJV_NOTA_FISCAL_SERIE); ID_TERMINAL and INATIVO came with
    /// later database updates.
    /// </summary>
    [Table("LJV_NOTA_FISCAL_SERIE")]
    public class LjvNotaFiscalSerieModel : ModelBase<LjvNotaFiscalSerieModel>
    {
        private int _IdNotaFiscalSerie;
        [PrimaryKey]
        [Column("ID_NOTA_FISCAL_SERIE")]
        public int IdNotaFiscalSerie { get => _IdNotaFiscalSerie; set => SetProperty(ref _IdNotaFiscalSerie, value, nameof(IdNotaFiscalSerie)); }

        private int _IdLoja;
        [Column("ID_LOJA")]
        public int IdLoja { get => _IdLoja; set => SetProperty(ref _IdLoja, value, nameof(IdLoja)); }

        private int? _IdTerminal;
        [Column("ID_TERMINAL")]
        public int? IdTerminal { get => _IdTerminal; set => SetProperty(ref _IdTerminal, value, nameof(IdTerminal)); }

        private string _SerieOficial;
        [Column("SERIE_OFICIAL")]
        public string SerieOficial { get => _SerieOficial; set => SetProperty(ref _SerieOficial, value, nameof(SerieOficial)); }

        private string _ModeloOficial;
        [Column("MODELO_OFICIAL")]
        public string ModeloOficial { get => _ModeloOficial; set => SetProperty(ref _ModeloOficial, value, nameof(ModeloOficial)); }

        private long _UltimoNumeroUtilizado;
        [Column("ULTIMO_NUMERO_UTILIZADO")]
        public long UltimoNumeroUtilizado { get => _UltimoNumeroUtilizado; set => SetProperty(ref _UltimoNumeroUtilizado, value, nameof(UltimoNumeroUtilizado)); }

        private bool _Inativo;
        [Column("INATIVO")]
        public bool Inativo { get => _Inativo; set => SetProperty(ref _Inativo, value, nameof(Inativo)); }
    }
}
