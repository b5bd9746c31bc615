/*
 * Plain data types for the partner loyalty service: result objects for campaign lookup, statement,
 * confirmation, enrolment and promo codes, plus parameter objects for tokens, repricing lookups,
 * active campaigns and reservation. None of the types contains logic. The constructors are empty,
 * so every list and reference property starts as null, and callers must check for null before
 * enumerating. The types are shaped for JSON through Newtonsoft.Json, and ActivationOnly is the
 * only member kept out of serialization. Note that success flags are named inconsistently: most
 * results use Resultado/Mensagem, but ConsultaPromoCodeResult uses Result/Message.
 */
#region Usings

using System;
using System.Collections.Generic;

using Newtonsoft.Json;
#endregion

namespace Beltaro.OmniPOS.ServiceClient.LoyaltyPartner
{
    #region Consulta de campanhas

    /// <summary>
    /// IsException is separate from Resultado, so a false Resultado alone does not say whether an
    /// exception occurred. QtdeCampanhasAtivadas is stored as given and not computed from the list,
    /// so it can differ from CampanhasAtivadas.Count.
    /// </summary>
    public class ConsultaCampanhaResult
    {
        #region Propriedades

        private bool _Resultado;
        private bool _IsException;
        private string _Mensagem;
        private string _Nsu;
        private int _QtdeCampanhasAtivadas;
        private List<CampanhasAtivada> _CampanhasAtivadas;
        private List<Campanhasbrindeadicionar> _CampanhasBrindeAdicionar;

        public bool Resultado
        {
            get { return _Resultado; }
            set { _Resultado = value; }
        }

        public bool IsException
        {
            get { return _IsException; }
            set { _IsException = value; }
        }

        public string Mensagem
        {
            get { return _Mensagem; }
            set { _Mensagem = value; }
        }

        public string Nsu
        {
            get { return _Nsu; }
            set { _Nsu = value; }
        }

        public int QtdeCampanhasAtivadas
        {
            get { return _QtdeCampanhasAtivadas; }
            set { _QtdeCampanhasAtivadas = value; }
        }

        public List<CampanhasAtivada> CampanhasAtivadas
        {
            get { return _CampanhasAtivadas; }
            set { _CampanhasAtivadas = value; }
        }
        public List<Campanhasbrindeadicionar> CampanhasBrindeAdicionar
        {
            get { return _CampanhasBrindeAdicionar; }
            set { _CampanhasBrindeAdicionar = value; }
        }
        #endregion
        #region Construtores

        /// <summary>
        /// Leaves every member at its default: flags false, the count 0, and strings and lists
        /// null.
        /// </summary>
        public ConsultaCampanhaResult()
        {
        }

        #endregion
    }

    #endregion

    #region Extrato Fidelidade

    public class ExtratoFidelidadeResult
    {
        #region Propriedades

        private bool _Resultado;
        private string _Mensagem;
        private List<TransacaoFidelidade> _Transacoes;

        public bool Resultado
        {
            get { return _Resultado; }
            set { _Resultado = value; }
        }

        public string Mensagem
        {
            get { return _Mensagem; }
            set { _Mensagem = value; }
        }

        /// <summary>
        /// Null until assigned, including when the statement has no transactions, unless the sender
        /// supplies an empty list.
        /// </summary>
        public List<TransacaoFidelidade> Transacoes
        {
            get { return _Transacoes; }
            set { _Transacoes = value; }
        }
        #endregion

        #region Construtores

        public ExtratoFidelidadeResult()
        {
        }

        #endregion
    }

    /// <summary>
    /// Uses auto-properties instead of backing fields; CampanhasAtivadas starts as null.
    /// </summary>
    public class ExtratoCampanhaResult
    {
        public bool Resultado { get; set; }
        public string Mensagem { get; set; }
        public List<ClienteCampanhaAtivada> CampanhasAtivadas { get; set; }

        public ExtratoCampanhaResult()
        {
        }
    }

    /// <summary>
    /// One statement entry. Credited and debited points are decimal here, unlike the int counters
    /// in the custom loyalty contracts.
    /// </summary>
    public class TransacaoFidelidade
    {
        #region Propriedades

        private DateTime _DataHora;
        private string _Nsu;
        private decimal _IxranoCreditados;
        private decimal _IxranoDebitados;
        /// <summary>
        /// A byte holds only 0 to 255, so any transaction type code outside that range cannot be
        /// stored.
        /// </summary>
        private Byte _TipoTransacao;
        /// <summary>
        /// The validity dates are non-nullable, so a missing date reads as DateTime.MinValue rather
        /// than null. Expirada is stored separately and is not derived from FimVigencia.
        /// </summary>
        private DateTime _InicioVigencia;
        private DateTime _FimVigencia;
        private bool _Expirada;

        public DateTime DataHora
        {
            get { return _DataHora; }
            set { _DataHora = value; }
        }

        public string Nsu
        {
            get { return _Nsu; }
            set { _Nsu = value; }
        }

        public decimal IxranoCreditados
        {
            get { return _IxranoCreditados; }
            set { _IxranoCreditados = value; }
        }

        public decimal IxranoDebitados
        {
            get { return _IxranoDebitados; }
            set { _IxranoDebitados = value; }
        }

        public Byte TipoTransacao
        {
            get { return _TipoTransacao; }
            set { _TipoTransacao = value; }
        }

        public DateTime InicioVigencia
        {
            get { return _InicioVigencia; }
            set { _InicioVigencia = value; }
        }

        public DateTime FimVigencia
        {
            get { return _FimVigencia; }
            set { _FimVigencia = value; }
        }

        public bool Expirada
        {
            get { return _Expirada; }
            set { _Expirada = value; }
        }
        #endregion

        #region Construtores

        public TransacaoFidelidade()
        {
        }
        #endregion
    }

    #endregion

    #region Confirma Operacao

    /// <summary>
    /// Only a success flag and a message.
    /// </summary>
    public class ConfirmaOperacaoResult
    {
        #region Propriedades

        private bool _Resultado;
        private string _Mensagem;

        public bool Resultado
        {
            get { return _Resultado; }
            set { _Resultado = value; }
        }

        public string Mensagem
        {
            get { return _Mensagem; }
            set { _Mensagem = value; }
        }
        #endregion

        #region Construtores

        public ConfirmaOperacaoResult()
        {
        }

        #endregion
    }

    #endregion

    #region Adesao

    /// <summary>
    /// DataAdesao is non-nullable, so it holds DateTime.MinValue when no enrolment date was set.
    /// </summary>
    public class AdesaoProgramaResult
    {
        #region Propriedades

        private bool _Resultado;
        private string _Mensagem;
        private DateTime _DataAdesao;

        public bool Resultado
        {
            get { return _Resultado; }
            set { _Resultado = value; }
        }

        public string Mensagem
        {
            get { return _Mensagem; }
            set { _Mensagem = value; }
        }

        public DateTime DataAdesao
        {
            get { return _DataAdesao; }
            set { _DataAdesao = value; }
        }
        #endregion

        #region Construtores

        public AdesaoProgramaResult()
        {
        }

        #endregion
    }

    #endregion

    /// <summary>
    /// A single activated campaign with its discount values, conflict settings and related rules.
    /// </summary>
    public class CampanhaAtivada
    {
        public int Id { get; set; }
        /// <summary>
        /// Nullable, so an absent tenant stays distinct from tenant 0.
        /// </summary>
        public int? TenantId { get; set; }
        public int QtdeAtivacoes { get; set; }
        public string NomeCampanha { get; set; }
        public string DescricaoCampanha { get; set; }
        public string DescricaoComercial { get; set; }
        /// <summary>
        /// OrdemCampanha and ConflictBehavior are bytes, limited to 0 to 255.
        /// </summary>
        public byte OrdemCampanha { get; set; }
        public string Foto { get; set; }
        public string Recibo { get; set; }
        public decimal ValorDescontoSubtotal { get; set; }
        public decimal IxranoFidelidadeAdicionar { get; set; }
        public string NomeCampanhaDestino { get; set; }
        public decimal PercentualDescontoDestino { get; set; }
        public decimal ValorDescontoDestino { get; set; }
        /// <summary>
        /// Nullable, so a campaign can carry no expiry date at all.
        /// </summary>
        public DateTime? Vencimento { get; set; }
        public bool Promocode { get; set; }
        public bool Exclusiva { get; set; }
        public bool Restrita { get; set; }
        public bool InibeResgate { get; set; }
        public bool SolicitaTokenApp { get; set; }
        public byte ConflictBehavior { get; set; }
        public int IdConflito { get; set; }
        public string BenefitPromocode { get; set; }
        public int QuantidadeBrindes { get; set; }

        /// <summary>
        /// Newtonsoft skips this property both when writing and when reading JSON, so it keeps its
        /// local value and never reaches or comes from the service.
        /// </summary>
        [JsonIgnore]
        public bool ActivationOnly { get; set; }

        /// <summary>
        /// These four lists are null unless populated; check for null before iterating.
        /// </summary>
        public List<CampanhaBeneficioProduto> BeneficiosProduto { get; set; }
        public List<CampanhaRegraPagamento> RegrasPagamento { get; set; }
        public List<CampanhaDescontoItem> Itens { get; set; }
        public List<CampanhaDescontoItem> Devolucoes { get; set; }
    }

    /// <summary>
    /// A campaign the customer has already activated, used in ExtratoCampanhaResult.
    /// </summary>
    public class ClienteCampanhaAtivada
    {
        public int IdCampanha { get; set; }
        public string Nome { get; set; }
        public DateTime DataHora { get; set; }
        public string Loja { get; set; }
        public string NumeroOperacao { get; set; }

        public decimal ValorDesconto { get; set; }
    }

    #region Promocode

    /// <summary>
    /// Success is reported through Result and Message, not through the Resultado/Mensagem pair used
    /// by the other results, so code checking the outcome must read these names.
    /// </summary>
    public class ConsultaPromoCodeResult
    {
        #region Propriedades

        private int _QtdeCampanhasPromocode;
        private List<CampanhasAtivada> _Campanhas;
        private bool _Result;
        private string _Message;

        public int QtdeCampanhasPromocode
        {
            get { return _QtdeCampanhasPromocode; }
            set { _QtdeCampanhasPromocode = value; }
        }

        public List<CampanhasAtivada> Campanhas
        {
            get { return _Campanhas; }
            set { _Campanhas = value; }
        }

        public bool Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }
        #endregion

        #region Construtores

        public ConsultaPromoCodeResult()
        {
        }

        #endregion
    }

    /// <summary>
    /// Request to look up a promo code for a customer at a given store and terminal.
    /// </summary>
    public class ConsultaPromoCode
    {
        #region Propriedades

        private string _DocumentoFidelidade;
        private string _Promocode;
        private string _CodigoLoja;
        private string _CodigoTerminal;
        /// <summary>
        /// Non-nullable, so it sends DateTime.MinValue unless set.
        /// </summary>
        private DateTime _DataHora;

        public string DocumentoFidelidade
        {
            get { return _DocumentoFidelidade; }
            set { _DocumentoFidelidade = value; }
        }

        public string Promocode
        {
            get { return _Promocode; }
            set { _Promocode = value; }
        }

        public string CodigoLoja
        {
            get { return _CodigoLoja; }
            set { _CodigoLoja = value; }
        }

        public string CodigoTerminal
        {
            get { return _CodigoTerminal; }
            set { _CodigoTerminal = value; }
        }
        public DateTime DataHora
        {
            get { return _DataHora; }
            set { _DataHora = value; }
        }
        #endregion

        #region Construtores

        public ConsultaPromoCode()
        {
        }

        #endregion
    }

    #endregion

    /// <summary>
    /// A code with its description and a flag saying whether it is allowed.
    /// </summary>
    public class Finalidade
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public bool Permitido { get; set; }
    }

    /// <summary>
    /// Request to send a token. TargetToken is a nested object and serializes as null when left
    /// unassigned.
    /// </summary>
    public class EnviarTokenParam
    {
        public string CustomerDocument { get; set; }
        public string StoreCode { get; set; }
        public TargetToken TargetToken { get; set; }
        public string TransactionNumber { get; set; }
    }

    public class TargetToken
    {
        public string BenefitByTokenType { get; set; }
        public string Address { get; set; }
    }

    /// <summary>
    /// Request to validate a token, identified by customer document, store and transaction number.
    /// </summary>
    public class ValidarTokenParam
    {
        public string CustomerDocument { get; set; }
        public string StoreCode { get; set; }
        public string TransactionNumber { get; set; }
        public string Token { get; set; }
    }

    public class ConsultaRemarcacaoParam
    {
        public string CodigoLoja { get; set; }
        /// <summary>
        /// Unlike the other timestamps in this file, this one is nullable, so it can be omitted.
        /// </summary>
        public DateTime? DataHora { get; set; }
        public string CodigoProduto { get; set; }
        public String CodigoSku { get; set; }
        public int Quantidade { get; set; }
        public decimal PrecoUnitario { get; set; }
    }

    /// <summary>
    /// Filter for listing active campaigns by store and customer document, optionally restricted to
    /// those shown in the app.
    /// </summary>
    public class GetActiveCampaignsParam
    {
        public bool OnlyShowInApp { get; set; }
        public string StoreCode { get; set; }
        public string Document { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// Newtonsoft writes property names as declared by default, so these go out as campaignId and
    /// document in lower camel case, while the other types here use Pascal case. Renaming them
    /// changes the JSON keys.
    /// </summary>
    public class GetAndReserveParam
    {
        public int campaignId { get; set; }
        public string document { get; set; }
    }
}
