/*
 * Defines the data shapes for a campaign query in the loyalty partner client. ConsultaCampanha
 * gathers a sale's codes, timestamp and totals together with sequences of ConsultaCampanhaItem
 * lines, ConsultaCampanhaPagamento payments and ConsultaCampanhaOpcional choices, and it can also
 * hold CampanhasAtivada entries and returned items. Each CampanhasAtivada nests
 * CampanhaBeneficioProduto benefits, CampanhaRegraPagamento rules and Iten lines, while
 * Campanhasbrindeadicionar repeats much of that shape with looser types. Every property only
 * stores and returns its value, and no collection has an initializer, so lists start as null and
 * totals, sequences and contents must be made consistent by whoever fills them.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.OmniPOS.ServiceClient.LoyaltyPartner
{
    /// <summary>
    /// The monetary totals below are independent fields; nothing here relates ValorLiquido to
    /// ValorBruto, ValorDescontos, ValorAcrescimos or ValorFrete, or checks them against the sum of
    /// the items or payments.
    /// </summary>
    public class ConsultaCampanha
    {
        private string _DocumentoFidelidade;

        private string _CodigoLoja;

        private string _CodigoTerminal;

        /// <summary>
        /// DataHora is a value type, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _DataHora;

        private decimal _QtdeTotal;

        private decimal _ValorBruto;

        private decimal _ValorDescontos;

        private decimal _ValorAcrescimos;

        private decimal _ValorLiquido;

        private decimal _ValorFrete;

        private string _TransacaoAssociada;

        private string _CategoriaVenda;

        private bool _SomenteRemarcacao;

        /// <summary>
        /// A single Promocode and a Promocodes list sit side by side with no link between them;
        /// either, both or neither may be set.
        /// </summary>
        private string _Promocode;

        private List<string> _Promocodes;

        private string _Token;

        private bool _VerificaAtivacoes;

        /// <summary>
        /// Itens, Pagamentos and CampanhasOpcionais accept any sequence; if a deferred LINQ query
        /// is assigned, it is re-run on each enumeration, so its source must stay unchanged until
        /// it is read.
        /// </summary>
        private IEnumerable<ConsultaCampanhaItem> _Itens;

        private IEnumerable<ConsultaCampanhaPagamento> _Pagamentos;

        private IEnumerable<ConsultaCampanhaOpcional> _CampanhasOpcionais;

        /// <summary>
        /// CampanhasAtivadas and ItensDevolvidos are concrete lists that callers can add to, but
        /// they are null until a list is assigned.
        /// </summary>
        private List<CampanhasAtivada> _CampanhasAtivadas;

        /// <summary>
        /// Returned items reuse the sale line type, so they carry the same sequence, codes,
        /// quantity and price fields.
        /// </summary>
        private List<ConsultaCampanhaItem> _ItensDevolvidos;

        public string DocumentoFidelidade { get => _DocumentoFidelidade; set => _DocumentoFidelidade = value; }

        public string CodigoLoja { get => _CodigoLoja; set => _CodigoLoja = value; }

        public string CodigoTerminal { get => _CodigoTerminal; set => _CodigoTerminal = value; }

        public DateTime DataHora { get => _DataHora; set => _DataHora = value; }

        public decimal QtdeTotal { get => _QtdeTotal; set => _QtdeTotal = value; }

        public decimal ValorBruto { get => _ValorBruto; set => _ValorBruto = value; }

        public decimal ValorDescontos { get => _ValorDescontos; set => _ValorDescontos = value; }

        public decimal ValorAcrescimos { get => _ValorAcrescimos; set => _ValorAcrescimos = value; }

        public decimal ValorLiquido { get => _ValorLiquido; set => _ValorLiquido = value; }

        public decimal ValorFrete { get => _ValorFrete; set => _ValorFrete = value; }

        public string TransacaoAssociada { get => _TransacaoAssociada; set => _TransacaoAssociada = value; }

        public string CategoriaVenda { get => _CategoriaVenda; set => _CategoriaVenda = value; }

        public bool SomenteRemarcacao { get => _SomenteRemarcacao; set => _SomenteRemarcacao = value; }

        public string Promocode { get => _Promocode; set => _Promocode = value; }

        public List<string> Promocodes { get => _Promocodes; set => _Promocodes = value; }

        public string Token { get => _Token; set => _Token = value; }

        public bool VerificaAtivacoes { get => _VerificaAtivacoes; set => _VerificaAtivacoes = value; }

        public IEnumerable<ConsultaCampanhaItem> Itens { get => _Itens; set => _Itens = value; }

        public IEnumerable<ConsultaCampanhaPagamento> Pagamentos { get => _Pagamentos; set => _Pagamentos = value; }

        public IEnumerable<ConsultaCampanhaOpcional> CampanhasOpcionais { get => _CampanhasOpcionais; set => _CampanhasOpcionais = value; }

        public List<CampanhasAtivada> CampanhasAtivadas { get => _CampanhasAtivadas; set => _CampanhasAtivadas = value; }

        public List<ConsultaCampanhaItem> ItensDevolvidos { get => _ItensDevolvidos; set => _ItensDevolvidos = value; }
    }

    /// <summary>
    /// One sale line, mixing field-backed properties with auto-properties; numeric fields default
    /// to zero and the nullable ids default to null.
    /// </summary>
    public class ConsultaCampanhaItem
    {
        private int _Sequencia;

        private string _CodigoVendedor;

        private string _CodigoProduto;

        /// <summary>
        /// Lower-case backing field for CodigoSku; it behaves like the other backing fields.
        /// </summary>
        private string _codigoSku;

        private string _Ncm;

        private string _EanSku;

        private decimal _Qtde;

        private decimal _PrecoUnitario;

        private decimal _ValorLiquido;

        private decimal _Desconto;

        private bool _ItemEcommerce;

        private string _Item;

        public int Sequencia { get => _Sequencia; set => _Sequencia = value; }

        public string CodigoVendedor { get => _CodigoVendedor; set => _CodigoVendedor = value; }

        public string CodigoProduto { get => _CodigoProduto; set => _CodigoProduto = value; }

        public string CodigoSku { get => _codigoSku;  set => _codigoSku = value; }

        public string Ncm { get => _Ncm; set => _Ncm = value; }

        public string EanSku { get => _EanSku; set => _EanSku = value; }

        public decimal Qtde { get => _Qtde; set => _Qtde = value; }

        public decimal PrecoUnitario { get => _PrecoUnitario; set => _PrecoUnitario = value; }

        public decimal ValorLiquido { get => _ValorLiquido; set => _ValorLiquido = value; }

        public decimal Desconto { get => _Desconto; set => _Desconto = value; }

        public bool ItemEcommerce { get => _ItemEcommerce; set => _ItemEcommerce = value; }

        public string Item { get => _Item; set => _Item = value; }

        /// <summary>
        /// The product and category ids are nullable, so null (not supplied) stays distinct from an
        /// id of 0.
        /// </summary>
        public int? ProductId { get; set; }

        public int? Category1Id { get; set; }

        public int? Category2Id { get; set; }

        public int? Category3Id { get; set; }

        public int? Category4Id { get; set; }

        public int? Category5Id { get; set; }
    }

    /// <summary>
    /// Payment entry whose Tipo is a byte code with no values defined in this class; an unset
    /// Vencimento reads as DateTime.MinValue.
    /// </summary>
    public class ConsultaCampanhaPagamento
    {
        private byte _Tipo;

        private string _BinCartao;

        private DateTime _Vencimento;

        private decimal _Valor;

        public byte Tipo { get => _Tipo; set => _Tipo = value; }

        public string BinCartao { get => _BinCartao; set => _BinCartao = value; }

        public DateTime Vencimento { get => _Vencimento; set => _Vencimento = value; }

        public decimal Valor { get => _Valor; set => _Valor = value; }
    }

    /// <summary>
    /// Payment rule listed under CampanhasAtivada.RegrasPagamento; it holds both an absolute
    /// ValorMinimo and a PercentualMinimo, and this class does not say how the two combine.
    /// </summary>
    public class CampanhaRegraPagamento
    {
        private byte _Tipo;
        private string _BinCartao;
        private decimal _ValorMinimo;
        private decimal _PercentualMinimo;

        public byte Tipo { get => _Tipo; set => _Tipo = value; }
        public string BinCartao { get => _BinCartao; set => _BinCartao = value; }
        public decimal ValorMinimo { get => _ValorMinimo; set => _ValorMinimo = value; }
        public decimal PercentualMinimo { get => _PercentualMinimo; set => _PercentualMinimo = value; }
    }

    /// <summary>
    /// Product benefit listed under CampanhasAtivada.BeneficiosProduto; Quantidade is decimal, so
    /// fractional amounts are representable.
    /// </summary>
    public class CampanhaBeneficioProduto
    {
        private string _CodigoProduto;

        private string _Ncm;

        private decimal _Quantidade;

        private bool _ItemPromocional;

        private string _DescricaoPromocional;

        public string CodigoProduto { get => _CodigoProduto; set => _CodigoProduto = value; }

        public string Ncm { get => _Ncm; set => _Ncm = value; }

        public decimal Quantidade { get => _Quantidade; set => _Quantidade = value; }

        public bool ItemPromocional { get => _ItemPromocional; set => _ItemPromocional = value; }

        public string DescricaoPromocional { get => _DescricaoPromocional; set => _DescricaoPromocional = value; }
    }

    /// <summary>
    /// Pairs a campaign id with a conflict id; a property with the same IdConflito name also
    /// appears on CampanhasAtivada and Campanhasbrindeadicionar.
    /// </summary>
    public class ConsultaCampanhaOpcional { 
        public int IdCampanha { get; set; }

        public int IdConflito { get; set; }
    }

    /// <summary>
    /// Item and EanSku are typed object, so reading them needs a cast or type check; the Original
    /// values are kept beside the unit price and item discount, and each line has its own Result
    /// and Message.
    /// </summary>
    public class Iten
    {
        public object Item { get; set; }

        public decimal ValorUnitario { get; set; }

        public decimal ValorDescontoItem { get; set; }

        public object EanSku { get; set; }

        public string CodigoProduto { get; set; }

        public string CodigoSku { get; set; }

        public decimal Qtde { get; set; }

        public decimal ValorOriginal { get; set; }

        public decimal DescontoOriginal { get; set; }

        public bool Result { get; set; }

        public string Message { get; set; }
    }

    /// <summary>
    /// Activated campaign entry with its own Result and Message; BeneficiosProduto, RegrasPagamento
    /// and Itens are null until assigned, since none has an initializer.
    /// </summary>
    public class CampanhasAtivada
    {
        private int _Id;

        private int _IdCampanha;

        private int? _TenantId;

        private int _QtdeAtivacoes;

        private string _NomeCampanha;

        private string _DescricaoCampanha;

        private string _DescricaoComercial;

        /// <summary>
        /// A byte, so the campaign order is limited to 0 through 255.
        /// </summary>
        private byte _OrdemCampanha;

        private string _Foto;

        private string _Recibo;

        private decimal _ValorDescontoSubtotal;

        private decimal _IxranoFidelidadeAdicionar;

        private string _NomeCampanhaDestino;

        private decimal _PercentualDescontoDestino;

        private decimal _ValorDescontoDestino;

        private List<CampanhaBeneficioProduto> _BeneficiosProduto;

        private List<CampanhaRegraPagamento> _RegrasPagamento;

        public int Id { get => _Id; set => _Id = value; }

        public int IdCampanha { get => _IdCampanha; set => _IdCampanha = value; }

        public int? TenantId { get => _TenantId; set => _TenantId = value; }

        public int QtdeAtivacoes { get => _QtdeAtivacoes; set => _QtdeAtivacoes = value; }

        public string NomeCampanha { get => _NomeCampanha; set => _NomeCampanha = value; }

        public string DescricaoCampanha { get => _DescricaoCampanha; set => _DescricaoCampanha = value; }

        public string DescricaoComercial { get => _DescricaoComercial; set => _DescricaoComercial = value; }

        public byte OrdemCampanha { get => _OrdemCampanha; set => _OrdemCampanha = value; }

        public string Foto { get => _Foto; set => _Foto = value; }

        public string Recibo { get => _Recibo; set => _Recibo = value; }

        public decimal ValorDescontoSubtotal { get => _ValorDescontoSubtotal; set => _ValorDescontoSubtotal = value; }

        public decimal IxranoFidelidadeAdicionar { get => _IxranoFidelidadeAdicionar; set => _IxranoFidelidadeAdicionar = value; }

        public string NomeCampanhaDestino { get => _NomeCampanhaDestino; set => _NomeCampanhaDestino = value; }

        public decimal PercentualDescontoDestino { get => _PercentualDescontoDestino; set => _PercentualDescontoDestino = value; }

        public decimal ValorDescontoDestino { get => _ValorDescontoDestino; set => _ValorDescontoDestino = value; }

        /// <summary>
        /// Nullable, so a campaign without an expiry carries null here.
        /// </summary>
        public DateTime? Vencimento { get; set; }

        public bool Promocode { get; set; }

        public bool Exclusiva { get; set; }

        public bool Restrita { get; set; }

        public bool InibeResgate { get; set; }

        public bool SolicitaTokenApp { get; set; }

        /// <summary>
        /// An int code whose meanings are not defined in this class.
        /// </summary>
        public int ConflictBehavior { get; set; }

        public int IdConflito { get; set; }

        /// <summary>
        /// BenefitPromocode and Devolucoes are typed object, so consumers must inspect the runtime
        /// type before using them.
        /// </summary>
        public object BenefitPromocode { get; set; }

        public int QuantidadeBrindes { get; set; }

        public bool AplicarDescontoNaVenda { get; set; }

        public bool Cashback { get; set; }

        public List<CampanhaBeneficioProduto> BeneficiosProduto { get => _BeneficiosProduto ; set => _BeneficiosProduto = value; }

        public List<CampanhaRegraPagamento> RegrasPagamento { get => _RegrasPagamento ; set => _RegrasPagamento = value; }

        public List<Iten> Itens { get; set; }

        public object Devolucoes { get; set; }

        public bool Result { get; set; }

        public string Message { get; set; }
    }

    /// <summary>
    /// Parallel to CampanhasAtivada but with no IdCampanha, an extra ValorDescontoCompleto, an
    /// array for Itens, object for descriptive fields and float for amounts; copying between the
    /// two types needs explicit conversions for those members.
    /// </summary>
    public class Campanhasbrindeadicionar
    {
        public int Id { get; set; }

        public int? TenantId { get; set; }

        public int QtdeAtivacoes { get; set; }

        public string NomeCampanha { get; set; }

        public string DescricaoCampanha { get; set; }

        public object DescricaoComercial { get; set; }

        public int OrdemCampanha { get; set; }

        public object Foto { get; set; }

        public object Recibo { get; set; }

        /// <summary>
        /// The float amounts keep about seven significant digits; for example, 123456.78 stored
        /// here and cast to decimal comes back as 123456.8.
        /// </summary>
        public float ValorDescontoSubtotal { get; set; }

        public float IxranoFidelidadeAdicionar { get; set; }

        public object NomeCampanhaDestino { get; set; }

        public float PercentualDescontoDestino { get; set; }

        public float ValorDescontoDestino { get; set; }

        public object Vencimento { get; set; }

        public bool Promocode { get; set; }

        public bool Exclusiva { get; set; }

        public bool Restrita { get; set; }

        public bool InibeResgate { get; set; }

        public bool SolicitaTokenApp { get; set; }

        public int ConflictBehavior { get; set; }

        public int IdConflito { get; set; }

        public object BenefitPromocode { get; set; }

        public int QuantidadeBrindes { get; set; }

        public float ValorDescontoCompleto { get; set; }

        public object BeneficiosProduto { get; set; }

        public object RegrasPagamento { get; set; }

        /// <summary>
        /// An array, so its length is fixed once assigned, unlike the List used for Itens on
        /// CampanhasAtivada.
        /// </summary>
        public Iten[] Itens { get; set; }

        public object Devolucoes { get; set; }

        public bool Result { get; set; }

        public string Message { get; set; }

    }
}
