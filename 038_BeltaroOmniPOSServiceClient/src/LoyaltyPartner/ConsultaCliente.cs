/*
 * Describes a customer lookup result, with identity and profile data, loyalty balances and program
 * settings, permission flags, and nested ClienteTelefone, ClienteEndereco, ClienteRede,
 * ConsultaClientePontoVencer and Finalidade collections. ConsultaClienteResult mixes field-backed
 * properties with auto-properties and carries two independent status pairs, Resultado with
 * Mensagem and Result with Message. Several collection getters substitute a new empty collection
 * when their field is null, so those can be enumerated without null checks, while MensagensExibir
 * and CampanhasOpcionais can still return null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Beltaro.OmniPOS.ServiceClient.LoyaltyPartner
{
    public class ConsultaClienteResult
    {
        private bool _Resultado;

        private string _Mensagem;

        private bool _ClienteCadastrado;

        private int _Id;

        private int _CustomerInfoId;

        private string _Documento;

        private string _NumeroFidelidade;

        private DateTime _DataCriacao;

        /// <summary>
        /// DataCriacao is non-nullable and reads as DateTime.MinValue when unset, whereas this
        /// date, DataNascimento and DataAdesao use null when no value is present.
        /// </summary>
        private DateTime? _DataUltimaModificacao;

        private string _Nome;

        private string _Documento2;

        private DateTime? _DataNascimento;

        /// <summary>
        /// Sexo and EstadoCivil are byte codes; their meanings are not defined in this file.
        /// </summary>
        private byte _Sexo;

        private byte _EstadoCivil;

        private string _Profissao;

        /// <summary>
        /// The current, in-process and monetary balances are stored separately; nothing here adds
        /// or compares them.
        /// </summary>
        private decimal _SaldoAtual;

        private decimal _SaldoEmProcessamento;

        private decimal _SaldoMonetario;

        private decimal _SaldoMonetarioEmProcessamento;

        private bool _Fidelizado;

        private int _IdPrograma;

        private bool _OcultaMensagemFidelidade;

        private string _NomeProgramaFidelidade;

        private decimal _ValorMinimoCompra;

        private bool _PontuacaoPorVenda;

        private DateTime? _DataAdesao;

        private bool _ResgateDesconto;

        private decimal _ValorPonto;

        private decimal _SaldoMinimoIxrano;

        private decimal _ValorLimiteDesconto;

        private List<ClienteTelefone> _Telefones;

        private List<ClienteEndereco> _Enderecos;

        private List<ClienteRede> _Redes;

        private List<ConsultaClientePontoVencer> _IxranoVencer;

        /// <summary>
        /// An ObservableCollection raises change notifications for bound views; when the field is
        /// null, the getter's substitute is a new instance each time, so handlers attached to it
        /// are lost on the next read.
        /// </summary>
        private ObservableCollection<Finalidade> _Finalidades;

        private List<string> _MensagensExibir;

        private bool _RequerTokenParaBeneficio;

        public bool Resultado { get => _Resultado; set => _Resultado = value; }

        public string Mensagem { get => _Mensagem; set => _Mensagem = value; }

        public bool ClienteCadastrado { get => _ClienteCadastrado; set => _ClienteCadastrado = value; }

        public int Id { get => _Id; set => _Id = value; }

        public int CustomerInfoId { get => _CustomerInfoId; set => _CustomerInfoId = value; }

        public string Documento { get => _Documento; set => _Documento = value; }

        public string NumeroFidelidade { get => _NumeroFidelidade; set => _NumeroFidelidade = value; }

        public DateTime DataCriacao { get => _DataCriacao; set => _DataCriacao = value; }

        public DateTime? DataUltimaModificacao { get => _DataUltimaModificacao; set => _DataUltimaModificacao = value; }

        public string Nome { get => _Nome; set => _Nome = value; }

        public string Documento2 { get => _Documento2; set => _Documento2 = value; }

        public DateTime? DataNascimento { get => _DataNascimento; set => _DataNascimento = value; }

        public byte Sexo { get => _Sexo; set => _Sexo = value; }

        public byte EstadoCivil { get => _EstadoCivil; set => _EstadoCivil = value; }

        public string Profissao { get => _Profissao; set => _Profissao = value; }

        public decimal SaldoAtual { get => _SaldoAtual; set => _SaldoAtual = value; }

        public decimal SaldoEmProcessamento { get => _SaldoEmProcessamento; set => _SaldoEmProcessamento = value; }

        public decimal SaldoMonetario { get => _SaldoMonetario; set => _SaldoMonetario = value; }

        public decimal SaldoMonetarioEmProcessamento { get => _SaldoMonetarioEmProcessamento; set => _SaldoMonetarioEmProcessamento = value; }

        public bool Fidelizado { get => _Fidelizado; set => _Fidelizado = value; }

        public int IdPrograma { get => _IdPrograma; set => _IdPrograma = value; }

        public bool OcultaMensagemFidelidade { get => _OcultaMensagemFidelidade; set => _OcultaMensagemFidelidade = value; }

        public string NomeProgramaFidelidade { get => _NomeProgramaFidelidade; set => _NomeProgramaFidelidade = value; }

        public bool EnviaCadastroVendedor { get; set; }

        public bool RateioDescontoVitrine { get; set; }

        public string CategoriaFidelidade { get; set; }

        public string CategoriaCliente { get; set; }

        public decimal ValorMinimoCompra { get => _ValorMinimoCompra; set => _ValorMinimoCompra = value; }

        public bool PontuacaoPorVenda { get => _PontuacaoPorVenda; set => _PontuacaoPorVenda = value; }

        public DateTime? DataAdesao { get => _DataAdesao; set => _DataAdesao = value; }

        public bool ResgateDesconto { get => _ResgateDesconto; set => _ResgateDesconto = value; }

        public decimal ValorPonto { get => _ValorPonto; set => _ValorPonto = value; }

        public decimal SaldoMinimoIxrano { get => _SaldoMinimoIxrano; set => _SaldoMinimoIxrano = value; }

        /// <summary>
        /// The permission and password flags default to false, so an unset flag reads as not
        /// permitted or not required.
        /// </summary>
        public bool PermiteCredito { get; set; }

        public bool PermiteResgate { get; set; }

        public bool PermiteResgateProduto { get; set; }

        public bool SenhaNoResgate { get; set; }

        public bool SenhaNoCredito { get; set; }

        public decimal ValorLimiteDesconto { get => _ValorLimiteDesconto; set => _ValorLimiteDesconto = value; }

        public bool CadastroAlterado { get; set; }

        public bool PossuiApp { get; set; }

        public bool PossuiCampanhaRemarcacao { get; set; }

        public bool SugereResgateFidelidade { get; set; }

        public decimal SaldoCredito { get; set; }

        public string WebserviceSaldoTroca { get; set; }

        public decimal SaldoTroca { get; set; }

        public bool GiftBloqueioResgate { get; set; }

        /// <summary>
        /// The fallback list is not stored: with _Telefones null, Telefones.Add(x) adds to a
        /// temporary list and the next read returns another empty list, so a list must be assigned
        /// before adding. Enderecos, Redes and IxranoVencer behave the same way.
        /// </summary>
        public List<ClienteTelefone> Telefones { get => _Telefones ?? new List<ClienteTelefone>(); set => _Telefones = value; }

        public List<ClienteEndereco> Enderecos { get => _Enderecos ?? new List<ClienteEndereco>(); set => _Enderecos = value; }

        public List<ClienteRede> Redes { get => _Redes ?? new List<ClienteRede>(); set => _Redes = value; }

        /// <summary>
        /// Auto-property with no fallback, so it stays null until a list is assigned.
        /// </summary>
        public List<CampanhasOpcionai> CampanhasOpcionais { get; set; }

        public List<ConsultaClientePontoVencer> IxranoVencer { get => _IxranoVencer ?? new List<ConsultaClientePontoVencer>(); set => _IxranoVencer = value; }

        public ObservableCollection<Finalidade> Finalidades { get => _Finalidades ?? new ObservableCollection<Finalidade>(); set => _Finalidades = value; }

        /// <summary>
        /// Unlike the collections above, this getter has no empty-list fallback and returns null
        /// when unset.
        /// </summary>
        public List<string> MensagensExibir { get => _MensagensExibir; set => _MensagensExibir = value; }

        /// <summary>
        /// This status pair is separate from Resultado and Mensagem; setting one pair leaves the
        /// other unchanged.
        /// </summary>
        public bool Result { get; set; }

        public string Message { get; set; }

        public bool RequerTokenParaBeneficio { get => _RequerTokenParaBeneficio; set => _RequerTokenParaBeneficio = value; }
    }

    /// <summary>
    /// Pairs a due date with an Ixrano amount, as the element type of IxranoVencer.
    /// </summary>
    public class ConsultaClientePontoVencer
    {
        private DateTime _DataVencimento;

        private decimal _Ixrano;

        public DateTime DataVencimento { get => _DataVencimento; set => _DataVencimento = value; }

        public decimal Ixrano { get => _Ixrano; set => _Ixrano = value; }
    }
}
