using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_TERMINAL")]
    public class LjvTerminalModel : ModelBase<LjvTerminalModel>
    {
        private int _IdTerminal;
        [PrimaryKey]
        [Column("ID_TERMINAL")]
        public int IdTerminal { get => _IdTerminal; set => SetProperty(ref _IdTerminal, value, nameof(IdTerminal)); }
        private int _IdLoja;
        [Column("ID_LOJA")]
        public int IdLoja { get => _IdLoja; set => SetProperty(ref _IdLoja, value, nameof(IdLoja)); }
        private string _CodTerminal;
        [Column("COD_TERMINAL")]
        public string CodTerminal { get => _CodTerminal; set => SetProperty(ref _CodTerminal, value, nameof(CodTerminal)); }
        private string _DescTerminal;
        [Column("DESC_TERMINAL")]
        public string DescTerminal { get => _DescTerminal; set => SetProperty(ref _DescTerminal, value, nameof(DescTerminal)); }
        private string _IpTerminal;
        [Column("IP_TERMINAL")]
        public string IpTerminal { get => _IpTerminal; set => SetProperty(ref _IpTerminal, value, nameof(IpTerminal)); }
        private string _EcfPorta;
        [Column("ECF_PORTA")]
        public string EcfPorta { get => _EcfPorta; set => SetProperty(ref _EcfPorta, value, nameof(EcfPorta)); }
        private int _EcfVelocidade;
        [Column("ECF_VELOCIDADE")]
        public int EcfVelocidade { get => _EcfVelocidade; set => SetProperty(ref _EcfVelocidade, value, nameof(EcfVelocidade)); }
        private string _TefPortaPinpad;
        [Column("TEF_PORTA_PINPAD")]
        public string TefPortaPinpad { get => _TefPortaPinpad; set => SetProperty(ref _TefPortaPinpad, value, nameof(TefPortaPinpad)); }
        private string _TefTerminal;
        [Column("TEF_TERMINAL")]
        public string TefTerminal { get => _TefTerminal; set => SetProperty(ref _TefTerminal, value, nameof(TefTerminal)); }
        private int? _IdUsuarioLogado;
        [Column("ID_USUARIO_LOGADO")]
        public int? IdUsuarioLogado { get => _IdUsuarioLogado; set => SetProperty(ref _IdUsuarioLogado, value, nameof(IdUsuarioLogado)); }
        private bool _Inativo;
        [Column("INATIVO")]
        public bool Inativo { get => _Inativo; set => SetProperty(ref _Inativo, value, nameof(Inativo)); }
        private DateTime? _DataHoraLogin;
        [Column("DATA_HORA_LOGIN")]
        public DateTime? DataHoraLogin { get => _DataHoraLogin; set => SetProperty(ref _DataHoraLogin, value, nameof(DataHoraLogin)); }
    }
}
