using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using SQLite;
using System;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Model que representa a entidade de pagamentos dos atendimentos (LJV_ATENDIMENTO_PGTO).
    /// </summary>
    [SQLite.Table("LJV_ATENDIMENTO_PGTO")]
    public class LjvAtendimentoPgtoModel : ModelBase<LjvAtendimentoPgtoModel>
    {
        #region Propriedades

        /// <summary>
        /// Each row is one payment part of a sale, tied to the sale through IdAtendimento. The Guid
        /// key has no AutoIncrement, so sqlite-net does not generate it. The caller must assign a
        /// distinct Guid before insert, because a second row with the same key fails on the primary
        /// key.
        /// </summary>
        private Guid _IdAtendimentoPgto;
        /// <summary>
        /// Identificador sequencial do registro na tabela.
        /// </summary>
        [PrimaryKey]
        [Column("ID_ATENDIMENTO_PGTO")]
        public Guid IdAtendimentoPgto
        {
            get { return _IdAtendimentoPgto; }
            set { this.SetProperty(ref this._IdAtendimentoPgto, value); }

        }

        /// <summary>
        /// Nothing in this class checks that the sale exists, so the caller keeps this value
        /// consistent with the parent sale row.
        /// </summary>
        private Guid _IdAtendimento;
        /// <summary>
        /// Chave Extrangeira do atendimento, origem da Ligação.
        /// </summary>
        [Column("ID_ATENDIMENTO")]
        public Guid IdAtendimento
        {
            get { return _IdAtendimento; }
            set { this.SetProperty(ref this._IdAtendimento, value); }
        }

        private int _IdBeltaro;
        /// <summary>
        /// Identificador do registro na tabela de origem do Beltaro Varejo.
        /// </summary>
        [Column("ID_BELTARO")]
        public int IdBeltaro
        {
            get { return _IdBeltaro; }
            set { this.SetProperty(ref this._IdBeltaro, value); }
        }

        /// <summary>
        /// Nullable, so a payment with no payment condition is stored with NULL in this column.
        /// </summary>
        private int ? _IdCondicaoPagamento;
        /// <summary>
        /// Identificador de chave extrangeira da condição de pagamento
        /// </summary>
        [Column("ID_CONDICAO_PAGAMENTO")]
        public int? IdCondicaoPagamento
        {
            get { return _IdCondicaoPagamento; }
            set { this.SetProperty(ref this._IdCondicaoPagamento, value); }
        }
        /// <summary>
        /// This is non-nullable here, unlike the same column in the register closing and register
        /// entry models, so every payment row carries a type. As a byte it only holds 0 to 255.
        /// </summary>
        private byte _LxIdTipoPgto;
        /// <summary>
        /// Identificador do tipo de pagamento do Beltaro Varejo.
        /// </summary>
        [Column("LX_ID_TIPO_PGTO")]
        public byte LxIdTipoPgto
        {
            get { return _LxIdTipoPgto; }
            set { this.SetProperty(ref this._LxIdTipoPgto, value); }
        }
        /// <summary>
        /// IdAdmCartao and IdMoedaIndicador are short, so they hold -32768 to 32767. When null they
        /// are stored as NULL.
        /// </summary>
        private short ? _IdAdmCartao;
        /// <summary>
        /// Identificador sequencial da bandeira do cartão
        /// </summary>
        [Column("ID_ADM_CARTAO")]
        public short ? IdAdmCartao
        {
            get { return _IdAdmCartao; }
            set { this.SetProperty(ref this._IdAdmCartao, value); }
        }
        private string _LxCodTefRede;
        /// <summary>
        /// Código TEF da Bandeira/Rede.
        /// </summary>
        [Column("LX_COD_TEF_REDE")]
        public string LxCodTefRede
        {
            get { return _LxCodTefRede; }
            set { this.SetProperty(ref this._LxCodTefRede, value); }
        }
        private short ? _IdMoedaIndicador;
        /// <summary>
        /// Gravado sequencial da moeda.
        /// </summary>
        [Column("ID_MOEDA_INDICADOR")]
        public short? IdMoedaIndicador
        {
            get { return _IdMoedaIndicador; }
            set { this.SetProperty(ref this._IdMoedaIndicador, value); }
        }
        /// <summary>
        /// This uses the same ID_ECF_OPERACAO column name as LjvCaixaLancamentoModel, so a payment
        /// and a register entry can carry the same operation id.
        /// </summary>
        private Guid ? _IdEcfOperacao;
        /// <summary>
        /// Identificador de chave extrangeira do movimento.
        /// </summary>
        [Column("ID_ECF_OPERACAO")]
        public Guid? IdEcfOperacao
        {
            get { return _IdEcfOperacao; }
            set { this.SetProperty(ref this._IdEcfOperacao, value); }
        }
        /// <summary>
        /// This points at another row of this same table by its IdAtendimentoPgto, and it is null
        /// when the payment has no destination row. Nothing here checks that the target row exists.
        /// </summary>
        private Guid? _IdAtendimentoPgtoDestino;
        /// <summary>
        /// Chave extrangeira do id_atend PGTO de uma situação de troca
        /// </summary>
        [Column("ID_ATENDIMENTO_PGTO_DESTINO")]
        public Guid? IdAtendimentoPgtoDestino
        {
            get { return _IdAtendimentoPgtoDestino; }
            set { this.SetProperty(ref this._IdAtendimentoPgtoDestino, value); }
        }

        /// <summary>
        /// Parcela and ParcelasCartao are separate columns of different types (int and short).
        /// Nothing here keeps them in step.
        /// </summary>
        private int _Parcela;
        /// <summary>
        /// Numero da parcela.
        /// </summary>
        [Column("PARCELA")]
        public int Parcela
        {
            get { return _Parcela; }
            set { this.SetProperty(ref this._Parcela, value); }
        }

        /// <summary>
        /// sqlite-net maps decimal to a REAL column and binds it as a double, so amounts are read
        /// back after a round trip through double. The same holds for Troco, Cotacao and
        /// ValorMoeda.
        /// </summary>
        private decimal ? _Valor;
        /// <summary>
        /// Valor devido na parcela do pagamento.
        /// </summary>
        [Column("VALOR")]
        public decimal ? Valor
        {
            get { return _Valor; }
            set { this.SetProperty(ref this._Valor, value); }
        }

        /// <summary>
        /// Non-nullable, so a payment whose due date was never set stores DateTime.MinValue instead
        /// of NULL.
        /// </summary>
        private DateTime _Vencimento;
        /// <summary>
        /// Data de vencimento da parcela.
        /// </summary>
        [Column("VENCIMENTO")]
        public DateTime Vencimento
        {
            get { return _Vencimento; }
            set { this.SetProperty(ref this._Vencimento, value); }
        }

        /// <summary>
        /// The bank, branch, account, cheque number and digit are strings, so any leading zeros are
        /// kept exactly as entered.
        /// </summary>
        private string _Banco;
        /// <summary>
        /// Código do banco de origem do cheque.
        /// </summary>
        [Column("BANCO")]
        public string Banco
        {
            get { return _Banco; }
            set { this.SetProperty(ref this._Banco, value); }
        }

        private string _Agencia;
        /// <summary>
        /// Numero da agência de oriem do cheque.
        /// </summary>
        [Column("AGENCIA")]
        public string Agencia
        {
            get { return _Agencia; }
            set { this.SetProperty(ref this._Agencia, value); }
        }

        private string _ContaCorrente;
        /// <summary>
        /// Número da conta corrente de origem do cheque.
        /// </summary>
        [Column("CONTA_CORRENTE")]
        public string ContaCorrente
        {
            get { return _ContaCorrente; }
            set { this.SetProperty(ref this._ContaCorrente, value); }
        }

        private string _NumeroTitulo;
        /// <summary>
        /// Numero do título ou cheque.
        /// </summary>
        [Column("NUMERO_TITULO")]
        public string NumeroTitulo
        {
            get { return _NumeroTitulo; }
            set { this.SetProperty(ref this._NumeroTitulo, value); }
        }

        private string _ChequeDigito;
        /// <summary>
        /// Dígito verificador do código de controle do cheque.
        /// </summary>
        [Column("CHEQUE_DIGITO")]
        public string ChequeDigito
        {
            get { return _ChequeDigito; }
            set { this.SetProperty(ref this._ChequeDigito, value); }
        }

        private string _ChequeCartao;
        /// <summary>
        /// Código único de segurança do cartão.
        /// </summary>
        [Column("CHEQUE_CARTAO")]
        public string ChequeCartao
        {
            get { return _ChequeCartao; }
            set { this.SetProperty(ref this._ChequeCartao, value); }
        }

        private string _IdRedeControladora;
        /// <summary>
        /// Identificador único de operação com cartão na tef_dialog.
        /// </summary>
        [Column("ID_REDE_CONTROLADORA")]
        public string IdRedeControladora
        {
            get { return _IdRedeControladora; }
            set { this.SetProperty(ref this._IdRedeControladora, value); }
        }

        private string _IdBandeiraTef;
        /// <summary>
        /// Código que identifica a bandeira na TEF (BIN do cartão).
        /// </summary>
        [Column("ID_BANDEIRA_TEF")]
        public string IdBandeiraTef
        {
            get { return _IdBandeiraTef; }
            set { this.SetProperty(ref this._IdBandeiraTef, value); }
        }

        private string _NsuTef;
        /// <summary>
        /// Identificador único de transação.
        /// </summary>
        [Column("NSU_TEF")]
        public string NsuTef
        {
            get { return _NsuTef; }
            set { this.SetProperty(ref this._NsuTef, value); }
        }

        private DateTime? _DataHoraTef;
        /// <summary>
        /// Data e time da confirmação da operação na TEF.
        /// </summary>
        [Column("DATA_HORA_TEF")]
        public DateTime? DataHoraTef
        {
            get { return this._DataHoraTef; }
            set { this.SetProperty(ref this._DataHoraTef, value); }
        }

        private short _ParcelasCartao;
        /// <summary>
        /// Parcelas em operações com cartão.
        /// </summary>
        [Column("PARCELAS_CARTAO")]
        public short ParcelasCartao
        {
            get { return this._ParcelasCartao; }
            set { this.SetProperty(ref this._ParcelasCartao, value); }
        }
        /// <summary>
        /// Nullable, so payments that give no change can store NULL here instead of zero.
        /// </summary>
        private decimal ? _Troco;
        /// <summary>
        /// Valor do troco das operações em dinheiro.
        /// </summary>
        [Column("TROCO")]
        public decimal ? Troco
        {
            get { return this._Troco; }
            set { this.SetProperty(ref this._Troco, value); }
        }
        private decimal ? _Cotacao;
        /// <summary>
        /// Cotação da Moeda comercial das operações em de moedas estrangeiras.
        /// </summary>
        [Column("COTACAO")]
        public decimal ? Cotacao
        {
            get { return this._Cotacao; }
            set { this.SetProperty(ref this._Cotacao, value); }
        }
        private decimal ? _ValorMoeda;
        /// <summary>
        /// Valor da operação em moeda estrangeira.
        /// </summary>
        [Column("VALOR_MOEDA")]
        public decimal ? ValorMoeda
        {
            get { return this._ValorMoeda; }
            set { this.SetProperty(ref this._ValorMoeda, value); }
        }

        private string _binCartao;
        /// <summary>
        /// O BIN é um número de seis dígitos que está na frente de cada cartão.
        /// </summary>
        [Column("BIN_CARTAO")]
        public string BinCartao
        {
            get { return this._binCartao; }
            set { this.SetProperty(ref this._binCartao, value); }
        }

        private string _ultimosquatroDigitosCartao;
        /// <summary>
        /// Últimos quatro dígitos do cartão utilizado no pagamento.
        /// </summary>
        [Column("ULTIMOS_QUATRO_DIGITOS_CARTAO")]
        public string UltimosQuatroDigitosCartao
        {
            get { return this._ultimosquatroDigitosCartao; }
            set { this.SetProperty(ref this._ultimosquatroDigitosCartao, value); }
        }

        private string _validadeCartao;
        /// <summary>
        /// Informa a validade do cartao utilizado no pagameno.
        /// Obs.: Quando cartao magnetico sempre vira com o ano sendo 49
        /// </summary>
        [Column("VALIDADE_CARTAO")]
        public string ValidadeCartao
        {
            get { return this._validadeCartao; }
            set { this.SetProperty(ref this._validadeCartao, value); }
        }

        private string _nomeClienteCartao;
        /// <summary>
        /// Nome do cliente que esta presente no cartão.
        /// </summary>
        [Column("NOME_CLIENTE_CARTAO")]
        public string NomeClienteCartao
        {
            get { return this._nomeClienteCartao; }
            set { this.SetProperty(ref this._nomeClienteCartao, value); }
        }

        private int ? _idPagamentoMFE;
        /// <summary>
        /// Guarda o Id do Pagamento que foi gerado na camada de persistência pela TEF Dedicada.
        /// </summary>
        [Column("ID_PAGAMENTO_MFE")]
        public int? IdPagamentoMFE
        {
            get { return _idPagamentoMFE; }
            set { this.SetProperty(ref this._idPagamentoMFE, value); }
        }

        private int ? _idFilaMFE;
        /// <summary>
        /// Guarda o Id da Fila de Pagamento gerada na camada de persistência pela TEF Dedicada.
        /// </summary>
        [Column("ID_FILA_MFE")]
        public int? IdFilaMFE
        {
            get { return _idFilaMFE; }
            set { this.SetProperty(ref this._idFilaMFE, value); }
        }

        private int ? _idReferenciaMFE;
        /// <summary>
        /// Guarda o Id da referencia do agente na camada de persistência pela TEF Dedicada.
        /// </summary>
        [Column("ID_REFERENCIA_MFE")]
        public int? IdReferenciaMFE
        {
            get { return _idReferenciaMFE; }
            set { this.SetProperty(ref this._idReferenciaMFE, value); }
        }

        /// <summary>
        /// SQLite does not cap text length, so the whole TEF response can be kept in this one
        /// column.
        /// </summary>
        private string _retornoMFE;
        /// <summary>
        /// Campo que guarda o Retorno da TEF Dedicada de cada transação (Para fins de Log).
        /// </summary>
        [Column("RETORNO_MFE")]
        public string RetornoMFE
        {
            get { return _retornoMFE; }
            set { this.SetProperty(ref this._retornoMFE, value); }
        }

        private int ? _lxIndicaCartaoConciliadoMFE;
        /// <summary>
        /// Campo que guarda a informação se o Cartao utilizado no pagamento foi processadoe conciliado pela TEF Dedicada
        /// </summary>
        [Column("LX_INDICA_CARTAO_CONCILIADO_MFE")]
        public int? LxIndicaCartaoConciliadoMFE
        {
            get { return _lxIndicaCartaoConciliadoMFE; }
            set { this.SetProperty(ref this._lxIndicaCartaoConciliadoMFE, value); }
        }

        private string _LxHash;
        /// <summary>
        /// Armazena a Hash do Pagamento usada na concatenação do pagamento NSUHOST+CODAUTORIZACAO+ID_PAGAMENTO_MFE.
        /// </summary>
        [Column("LX_HASH")]
        public string LxHash
        {
            get { return _LxHash; }
            set { this.SetProperty(ref this._LxHash, value); }
        }

        private int? _idContratoCreditoDependente;
        /// <summary>
        /// Cliente vai utilizar crédito de outro cliente (dependente) que esteja no posatendimento
        /// </summary>
        [Column("ID_CONTRATO_CREDITO_DEPENDENTE")]
        public int? IdContratoCreditoDependente
        {
            get { return _idContratoCreditoDependente; }
            set { _idContratoCreditoDependente = value; }
        }

        /// <summary>
        /// Non-nullable int, so a payment that is not tied to a promotion stores 0 unless a value
        /// is assigned.
        /// </summary>
        private int _IdPromocao;
        /// <summary>
        /// Identificador do pagamento gerado pela funcionalidade de pagamento em múltiplas etapas - Gestão de Promoções.
        /// </summary>
        [Column("ID_PROMOCAO")]
        public int IdPromocao
        {
            get { return _IdPromocao; }
            set { this.SetProperty(ref this._IdPromocao, value); }
        }

        private string _idTransacao;
        /// <summary>
        /// Transação mandatória
        /// </summary>
        [Column("ID_TRANSACAO")]
        public string IdTransacao
        {
            get { return this._idTransacao; }
            set { this.SetProperty(ref this._idTransacao, value); }
        }

        private Guid? _idPedidoDigital;
        /// <summary>
        /// Pedido digital relacionado ao registro de atendimento.
        /// </summary>
        [Column("ID_PEDIDO_DIGITAL")]
        public Guid? IdPedidoDigital
        {
            get { return _idPedidoDigital; }
            set { this.SetProperty(ref this._idPedidoDigital, value); }
        }
        private string _WalletCnpj;
        /// <summary>
        /// Campo utilizado para guardar o CNPJ das Wallets diponíveis para o pagamento.
        /// </summary>
        [Column("WALLET_CNPJ")]
        public string WalletCnpj
        {
            get { return _WalletCnpj; }
            set { this.SetProperty(ref this._WalletCnpj, value); }
        }
        private string _WalletTradingName;
        /// <summary>
        /// Campo utilizado para guardar o Trading Name das Wallets diponíveis para o pagamento.
        /// </summary>
        [Column("WALLET_TRADING_NAME")]
        public string WalletTradingName
        {
            get { return _WalletTradingName; }
            set { this.SetProperty(ref this._WalletTradingName, value); }
        }
        /// <summary>
        /// sqlite-net stores an enum as its integer value unless StoreAsText is applied.
        /// Renumbering PayHubProductEnum members therefore changes the meaning of rows already
        /// saved.
        /// </summary>
        private PayHubProductEnum _LxPayHub;
        /// <summary>
        /// Campo utilizado para guardar o LxPayHub que foi utilizado para fazer a comunicação na Wallet informada no campo WalletCnpj.
        /// </summary>
        [Column("LX_PAY_HUB")]
        public PayHubProductEnum LxPayHub
        {
            get { return _LxPayHub; }
            set { this.SetProperty(ref this._LxPayHub, value); }
        }
        private string _WalletPaymentMethod;
        /// <summary>
        /// Campo utilizado para guardar a Wallets diponíveis para o pagamento (ex.: Ifood, Uber).
        /// </summary>
        [Column("WALLET_PAYMENT_METHOD")]
        public string WalletPaymentMethod
        {
            get { return _WalletPaymentMethod; }
            set { this.SetProperty(ref this._WalletPaymentMethod, value); }
        }

        private int? _numeroAvisoCreditoBaixa;
        /// <summary>
        /// Propriedade utilizada para guardar id do aviso de crédito origem da baixa.
        /// </summary>
        [Column("NUMERO_AVISO_CREDITO_BAIXA")]
        public int? NumeroAvisoCreditoBaixa
        {
            get { return _numeroAvisoCreditoBaixa; }
            set { _numeroAvisoCreditoBaixa = value; }
        }

        /// <summary>
        /// The property name differs from its column LX_FORMA_PAGAMENTO_ORIGEM. SQL written by hand
        /// must use the column name, and renaming the property leaves the column unchanged.
        /// </summary>
        private byte? _LxFormaPagamento;
        /// <summary>
        /// Propriedade utilizada para guardar id da forma de pagamento que originou o pagamento.
        /// </summary>
        [Column("LX_FORMA_PAGAMENTO_ORIGEM")]
        public byte? LxFormaPagamento
        {
            get { return _LxFormaPagamento; }
            set { this.SetProperty(ref this._LxFormaPagamento, value); }
        }

        /// <summary>
        /// The column is LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM, not the property name, so raw SQL
        /// must use the column name.
        /// </summary>
        private byte? _LxBandeiraOperadoraCartao;
        /// <summary>
        /// Propriedade utilizada para guardar id da bandeira/operadora do cartão que originou o pagamento.
        /// </summary>
        [Column("LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM")]
        public byte? LxBandeiraOperadoraCartao
        {
            get { return _LxBandeiraOperadoraCartao; }
            set { this.SetProperty(ref this._LxBandeiraOperadoraCartao, value); }
        }

		/// <summary>
		/// CNPJ values are kept as strings, so any punctuation or leading zeros are stored exactly
		/// as given.
		/// </summary>
		private string _CNPJIntermediador;
		/// <summary>
		/// CNPJ da credenciadora/intermediador
		/// </summary>
		[Column("CNPJ_INTERMEDIADOR")]
		public string CNPJIntermediador
		{
			get { return _CNPJIntermediador; }
			set { this.SetProperty(ref this._CNPJIntermediador, value); }
		}


		private string _CNPJAdmCartao;
		/// <summary>
		/// CNPJ da administradora do cartão
		/// </summary>
		[Column("CNPJ_ADM_CARTAO")]
		public string CNPJAdmCartao
		{
			get { return _CNPJAdmCartao; }
			set { this.SetProperty(ref this._CNPJAdmCartao, value); }
		}

		private string _CodTefBandeira;
		/// <summary>
		/// Código da bandeira na TEF
		/// </summary>
		[Column("COD_TEF_BANDEIRA")]
		public string CodTefBandeira
        {
            get { return _CodTefBandeira; }
            set { this.SetProperty(ref this._CodTefBandeira, value); }
        }

        /// <summary>
        /// This is separate from Vencimento and nullable, so a payment can have a due date without
        /// a payment date.
        /// </summary>
        private DateTime? _DataPagamento;
		/// <summary>
		/// Data do Pagamento
		/// </summary>
		[Column("DATA_PAGAMENTO")]
        public DateTime? DataPagamento
        {
            get { return _DataPagamento; }
            set { this.SetProperty(ref this._DataPagamento, value); }
        }

        private string _CodLojaDestino;
		/// <summary>
		/// Código da loja destino, em um pagamento de venda alfa.
		/// </summary>
		[Column("COD_LOJA_DESTINO")]
        public string CodLojaDestino
        {
            get { return _CodLojaDestino; }
            set { this.SetProperty(ref this._CodLojaDestino, value); }
        }

        private string _CnpjLojaOrigem;
		/// <summary>
		/// Cnpj da loja de origem, em um registro de troca alfa.
		/// </summary>
		[Column("CNPJ_LOJA_ORIGEM")]
        public string CnpjLojaOrigem
        {
            get { return _CnpjLojaOrigem; }
            set { this.SetProperty(ref this._CnpjLojaOrigem, value); }
        }

        private string _UfLojaOrigem;
		/// <summary>
		/// UF da loja de origem, em um registro de troca alfa.
		/// </summary>
		[Column("UF_LOJA_ORIGEM")]
        public string UfLojaOrigem
        {
            get { return _UfLojaOrigem; }
            set { this.SetProperty(ref this._UfLojaOrigem, value); }
        }

        private string _CodTerminalOrigem;
		/// <summary>
		/// Código do terminal origem a partir de uma troca alfa.
		/// </summary>
		[Column("COD_TERMINAL_ORIGEM")]
        public string CodTerminalOrigem
        {
            get { return _CodTerminalOrigem; }
            set { this.SetProperty(ref this._CodTerminalOrigem, value); }
        }

        /// <summary>
        /// The payment is kept as raw JSON text. This class neither parses nor validates it, so
        /// whatever string is assigned is stored unchanged.
        /// </summary>
        private string _JsonPaymentOms;
        /// <summary>
        /// Armazenar pagamento em formato de string json(retorno Oms).
        /// </summary>
        [Column("JSON_PAYMENT_OMS")]
        public string JsonPaymentOms
        {
            get { return _JsonPaymentOms; }
            set { this.SetProperty(ref this._JsonPaymentOms, value); }
        }
        #endregion Propriedades

    }


}
