using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJ_ETL_REPOSITORIO")]
    public class LjEtlRepositorioModel : ModelBase<LjEtlRepositorioModel>
    {
        private Guid _IdEtlRepositorio;
        [PrimaryKey]
        [AutoIncrement]
        [Column("ID_ETL_REPOSITORIO")]
        public Guid IdEtlRepositorio { get => _IdEtlRepositorio; set => SetProperty(ref _IdEtlRepositorio, value, nameof(IdEtlRepositorio)); }
        private short _IdEtlTipo;
        [Column("ID_ETL_TIPO")]
        public short IdEtlTipo { get => _IdEtlTipo; set => SetProperty(ref _IdEtlTipo, value, nameof(IdEtlTipo)); }
        private string _Tabela;
        [Column("TABELA")]
        public string Tabela { get => _Tabela; set => SetProperty(ref _Tabela, value, nameof(Tabela)); }
        private string _Filtro;
        [Column("FILTRO")]
        public string Filtro { get => _Filtro; set => SetProperty(ref _Filtro, value, nameof(Filtro)); }
        private bool _IndicaExclusao;
        [Column("INDICA_EXCLUSAO")]
        public bool IndicaExclusao { get => _IndicaExclusao; set => SetProperty(ref _IndicaExclusao, value, nameof(IndicaExclusao)); }
        private bool _IndicaEnviadoMaster;
        [Column("INDICA_ENVIADO_MASTER")]
        public bool IndicaEnviadoMaster { get => _IndicaEnviadoMaster; set => SetProperty(ref _IndicaEnviadoMaster, value, nameof(IndicaEnviadoMaster)); }
        private DateTime? _DataHoraEnvio;
        [Column("DATA_HORA_ENVIO")]
        public DateTime? DataHoraEnvio { get => _DataHoraEnvio; set => SetProperty(ref _DataHoraEnvio, value, nameof(DataHoraEnvio)); }
        private long _Id;
        [Column("ID")]
        public long Id { get => _Id; set => SetProperty(ref _Id, value, nameof(Id)); }
    }
}
