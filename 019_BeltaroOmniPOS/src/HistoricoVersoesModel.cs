using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// A version of an application run on this terminal (HISTORICO_VERSOES, made by
    /// UpdateDatabase): its type (2 = the POS services), version numbers and first and last run.
    /// </summary>
    [Table("HISTORICO_VERSOES")]
    public class HistoricoVersoesModel : ModelBase<HistoricoVersoesModel>
    {
        private int _Id;
        [PrimaryKey]
        [Column("ID")]
        public int Id { get => _Id; set => SetProperty(ref _Id, value, nameof(Id)); }
        private byte _Tipo;
        [Column("TIPO")]
        public byte Tipo { get => _Tipo; set => SetProperty(ref _Tipo, value, nameof(Tipo)); }
        private short _Major;
        [Column("MAJOR")]
        public short Major { get => _Major; set => SetProperty(ref _Major, value, nameof(Major)); }
        private short _Minor;
        [Column("MINOR")]
        public short Minor { get => _Minor; set => SetProperty(ref _Minor, value, nameof(Minor)); }
        private short _Build;
        [Column("BUILD")]
        public short Build { get => _Build; set => SetProperty(ref _Build, value, nameof(Build)); }
        private short _Revision;
        [Column("REVISION")]
        public short Revision { get => _Revision; set => SetProperty(ref _Revision, value, nameof(Revision)); }
        private DateTime _PrimeiraExecucaoSistema;
        [Column("PRIMEIRA_EXECUCAO_SISTEMA")]
        public DateTime PrimeiraExecucaoSistema { get => _PrimeiraExecucaoSistema; set => SetProperty(ref _PrimeiraExecucaoSistema, value, nameof(PrimeiraExecucaoSistema)); }
        private DateTime _UltimaExecucaoSistema;
        [Column("ULTIMA_EXECUCAO_SISTEMA")]
        public DateTime UltimaExecucaoSistema { get => _UltimaExecucaoSistema; set => SetProperty(ref _UltimaExecucaoSistema, value, nameof(UltimaExecucaoSistema)); }
    }
}
