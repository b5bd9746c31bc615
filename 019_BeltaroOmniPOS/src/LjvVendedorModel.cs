using System;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_VENDEDOR")]
    public class LjvVendedorModel : ModelBase<LjvVendedorModel>
    {
        private int _IdVendedor;
        [PrimaryKey]
        [Column("ID_VENDEDOR")]
        public int IdVendedor { get => _IdVendedor; set => SetProperty(ref _IdVendedor, value, nameof(IdVendedor)); }
        private int _IdLoja;
        [Column("ID_LOJA")]
        public int IdLoja { get => _IdLoja; set => SetProperty(ref _IdLoja, value, nameof(IdLoja)); }
        private int? _IdSupervisor;
        [Column("ID_SUPERVISOR")]
        public int? IdSupervisor { get => _IdSupervisor; set => SetProperty(ref _IdSupervisor, value, nameof(IdSupervisor)); }
        private string _CodVendedor;
        [Column("COD_VENDEDOR")]
        public string CodVendedor { get => _CodVendedor; set => SetProperty(ref _CodVendedor, value, nameof(CodVendedor)); }
        private string _NomeVendedor;
        [Column("NOME_VENDEDOR")]
        public string NomeVendedor { get => _NomeVendedor; set => SetProperty(ref _NomeVendedor, value, nameof(NomeVendedor)); }
        private string _Cpf;
        [Column("CPF")]
        public string Cpf { get => _Cpf; set => SetProperty(ref _Cpf, value, nameof(Cpf)); }
        private DateTime? _DataAtivacao;
        [Column("DATA_ATIVACAO")]
        public DateTime? DataAtivacao { get => _DataAtivacao; set => SetProperty(ref _DataAtivacao, value, nameof(DataAtivacao)); }
        private DateTime? _DataDesativacao;
        [Column("DATA_DESATIVACAO")]
        public DateTime? DataDesativacao { get => _DataDesativacao; set => SetProperty(ref _DataDesativacao, value, nameof(DataDesativacao)); }
        private bool _Inativo;
        [Column("INATIVO")]
        public bool Inativo { get => _Inativo; set => SetProperty(ref _Inativo, value, nameof(Inativo)); }
        private bool _IndicaGerente;
        [Column("INDICA_GERENTE")]
        public bool IndicaGerente { get => _IndicaGerente; set => SetProperty(ref _IndicaGerente, value, nameof(IndicaGerente)); }
        private bool _IndicaOperadorCaixa;
        [Column("INDICA_OPERADOR_CAIXA")]
        public bool IndicaOperadorCaixa { get => _IndicaOperadorCaixa; set => SetProperty(ref _IndicaOperadorCaixa, value, nameof(IndicaOperadorCaixa)); }
        private string _Senha;
        [Column("SENHA")]
        public string Senha { get => _Senha; set => SetProperty(ref _Senha, value, nameof(Senha)); }
        private DateTime? _DataNascimento;
        [Column("DATA_NASCIMENTO")]
        public DateTime? DataNascimento { get => _DataNascimento; set => SetProperty(ref _DataNascimento, value, nameof(DataNascimento)); }
        private string _IdentificadorTotem;
        /// <summary>The self-checkout totem the operator stands for (LJV_VENDEDOR.IDENTIFICADOR_TOTEM, added by the database update).</summary>
        [Column("IDENTIFICADOR_TOTEM")]
        public string IdentificadorTotem { get => _IdentificadorTotem; set => SetProperty(ref _IdentificadorTotem, value, nameof(IdentificadorTotem)); }
    }
}
