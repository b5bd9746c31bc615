using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    /// <summary>The consent service's (OneTrust) token kept on the terminal (LPD_ONETRUST, made by UpdateDatabase).</summary>
    [Table("LPD_ONETRUST")]
    public class LpdOneTrustModel : ModelBase<LpdOneTrustModel>
    {
        private int _Id;
        [PrimaryKey]
        [Column("ID")]
        public int Id { get => _Id; set => SetProperty(ref _Id, value, nameof(Id)); }
        private string _Sigla;
        [Column("SIGLA")]
        public string Sigla { get => _Sigla; set => SetProperty(ref _Sigla, value, nameof(Sigla)); }
        private byte _LxSistemaOrigem;
        [Column("LX_SISTEMA_ORIGEM")]
        public byte LxSistemaOrigem { get => _LxSistemaOrigem; set => SetProperty(ref _LxSistemaOrigem, value, nameof(LxSistemaOrigem)); }
        private string _Token;
        [Column("TOKEN")]
        public string Token { get => _Token; set => SetProperty(ref _Token, value, nameof(Token)); }
        private DateTime _DataHora;
        [Column("DATA_HORA")]
        public DateTime DataHora { get => _DataHora; set => SetProperty(ref _DataHora, value, nameof(DataHora)); }
    }
}
