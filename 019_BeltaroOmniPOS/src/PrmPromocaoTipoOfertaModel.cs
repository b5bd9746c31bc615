/*
 * Maps one row of PRM_PROMOCAO_TIPO_OFERTA: one offer of a promotion, identified by IdPromocao and
 * IdTipoOferta, with optional numeric parameters and several text fields. The three ids are
 * non-nullable, and the numeric parameters are nullable so that an offer can leave any of them
 * unset. The bool flags and LxTipoBrinde always hold a value. Every setter passes its backing
 * field and property name to the inherited SetProperty.
 */
using Beltaro.OmniPOS.ClientTools;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("PRM_PROMOCAO_TIPO_OFERTA")]
    public class PrmPromocaoTipoOfertaModel : ModelBase<PrmPromocaoTipoOfertaModel>
    {
        /// <summary>
        /// These fields are written only through the setters below, so assigning a field directly
        /// skips SetProperty.
        /// </summary>
        private int _IdPrmPromocaoTipoOferta;
        private int _IdPromocao;
        private int _IdTipoOferta;
        private decimal? _ValorMinimo;
        private int? _QtdeBrindeCupom;
        private int? _QtdeMinima;
        private decimal? _ValorDesconto;
        private decimal? _PorcentagemDesconto;
        private decimal? _ValorPontuacaoComissao;
        private decimal? _FatorPontuacaoComissao;
        private int? _QtdePecasMaximoCliente;
        private decimal? _ValorOfertaPrevisto;
        private string _TextoComprovante;
        private string _MsgParaClienteInternet;
        private string _MsgParaOperador;
        private byte _LxTipoBrinde;
        private string _DescBeneficioPromocao;
        private string _DescRegraPromocao;
        private bool _SolicitaConfirmacaoOperador;
        private string _TextoConfirmacaoOperador;
        private bool _IndicaMultipla;
        private string _TextoComprovanteOffline;

        /// <summary>
        /// The caller assigns this key, and PrmPromocaoFiltroCepModel refers to it through the
        /// column ID_PRM_PROMOCAO_TIPO_OFERTA.
        /// </summary>
        [PrimaryKey]
        [Column("ID_PRM_PROMOCAO_TIPO_OFERTA")]
        public int IdPrmPromocaoTipoOferta { get => _IdPrmPromocaoTipoOferta; set => SetProperty(ref _IdPrmPromocaoTipoOferta, value, nameof(IdPrmPromocaoTipoOferta)); }
		/// <summary>
		/// IdPromocao is not unique, so one promotion can own several offer rows.
		/// </summary>
		[Column("ID_PROMOCAO")]
        public int IdPromocao { get => _IdPromocao; set => SetProperty(ref _IdPromocao, value, nameof(IdPromocao)); }
		[Column("ID_TIPO_OFERTA")]
        public int IdTipoOferta { get => _IdTipoOferta; set => SetProperty(ref _IdTipoOferta, value, nameof(IdTipoOferta)); }
		/// <summary>
		/// The nullable numeric fields read as null when no value is set, and sqlite-net writes
		/// null as NULL, which keeps a missing value apart from 0.
		/// </summary>
		[Column("VALOR_MINIMO")]
        public decimal? ValorMinimo { get => _ValorMinimo; set => SetProperty(ref _ValorMinimo, value, nameof(ValorMinimo)); }
		[Column("QTDE_BRINDE_CUPOM")]
        public int? QtdeBrindeCupom { get => _QtdeBrindeCupom; set => SetProperty(ref _QtdeBrindeCupom, value, nameof(QtdeBrindeCupom)); }
		[Column("QTDE_MINIMA")]
        public int? QtdeMinima { get => _QtdeMinima; set => SetProperty(ref _QtdeMinima, value, nameof(QtdeMinima)); }
		[Column("VALOR_DESCONTO")]
        public decimal? ValorDesconto { get => _ValorDesconto; set => SetProperty(ref _ValorDesconto, value, nameof(ValorDesconto)); }
		/// <summary>
		/// ValorDesconto and PorcentagemDesconto are separate nullable columns, and this model
		/// stores both as given with no rule between them.
		/// </summary>
		[Column("PORCENTAGEM_DESCONTO")]
        public decimal? PorcentagemDesconto { get => _PorcentagemDesconto; set => SetProperty(ref _PorcentagemDesconto, value, nameof(PorcentagemDesconto)); }
		[Column("VALOR_PONTUACAO_COMISSAO")]
        public decimal? ValorPontuacaoComissao { get => _ValorPontuacaoComissao; set => SetProperty(ref _ValorPontuacaoComissao, value, nameof(ValorPontuacaoComissao)); }
		[Column("FATOR_PONTUACAO_COMISSAO")]
        public decimal? FatorPontuacaoComissao { get => _FatorPontuacaoComissao; set => SetProperty(ref _FatorPontuacaoComissao, value, nameof(FatorPontuacaoComissao)); }
		[Column("QTDE_PECAS_MAXIMO_CLIENTE")]
        public int? QtdePecasMaximoCliente { get => _QtdePecasMaximoCliente; set => SetProperty(ref _QtdePecasMaximoCliente, value, nameof(QtdePecasMaximoCliente)); }
		[Column("VALOR_OFERTA_PREVISTO")]
        public decimal? ValorOfertaPrevisto { get => _ValorOfertaPrevisto; set => SetProperty(ref _ValorOfertaPrevisto, value, nameof(ValorOfertaPrevisto)); }
		[Column("TEXTO_COMPROVANTE")]
        public string TextoComprovante { get => _TextoComprovante; set => SetProperty(ref _TextoComprovante, value, nameof(TextoComprovante)); }
		[Column("MSG_PARA_CLIENTE_INTERNET")]
        public string MsgParaClienteInternet { get => _MsgParaClienteInternet; set => SetProperty(ref _MsgParaClienteInternet, value, nameof(MsgParaClienteInternet)); }
		[Column("MSG_PARA_OPERADOR")]
        public string MsgParaOperador { get => _MsgParaOperador; set => SetProperty(ref _MsgParaOperador, value, nameof(MsgParaOperador)); }
		/// <summary>
		/// LxTipoBrinde is a non-nullable byte, so an unassigned value reads as 0 and is stored as
		/// 0.
		/// </summary>
		[Column("LX_TIPO_BRINDE")]
        public byte LxTipoBrinde { get => _LxTipoBrinde; set => SetProperty(ref _LxTipoBrinde, value, nameof(LxTipoBrinde)); }
		[Column("DESC_BENEFICIO_PROMOCAO")]
        public string DescBeneficioPromocao { get => _DescBeneficioPromocao; set => SetProperty(ref _DescBeneficioPromocao, value, nameof(DescBeneficioPromocao)); }
		[Column("DESC_REGRA_PROMOCAO")]
        public string DescRegraPromocao { get => _DescRegraPromocao; set => SetProperty(ref _DescRegraPromocao, value, nameof(DescRegraPromocao)); }
		/// <summary>
		/// sqlite-net stores this flag as an integer 0 or 1, and it is false until set.
		/// </summary>
		[Column("SOLICITA_CONFIRMACAO_OPERADOR")]
        public bool SolicitaConfirmacaoOperador { get => _SolicitaConfirmacaoOperador; set => SetProperty(ref _SolicitaConfirmacaoOperador, value, nameof(SolicitaConfirmacaoOperador)); }
		/// <summary>
		/// This text is kept in its own column and does not depend on the flag above.
		/// </summary>
		[Column("TEXTO_CONFIRMACAO_OPERADOR")]
        public string TextoConfirmacaoOperador { get => _TextoConfirmacaoOperador; set => SetProperty(ref _TextoConfirmacaoOperador, value, nameof(TextoConfirmacaoOperador)); }
		/// <summary>
		/// Like the other bool columns, this is written as 0 or 1 and stays false until set.
		/// </summary>
		[Column("INDICA_MULTIPLA")]
        public bool IndicaMultipla { get => _IndicaMultipla; set => SetProperty(ref _IndicaMultipla, value, nameof(IndicaMultipla)); }
		/// <summary>
		/// This column is separate from TextoComprovante, and the model neither copies nor falls
		/// back between the two.
		/// </summary>
		[Column("TEXTO_COMPROVANTE_OFFLINE")]
        public string TextoComprovanteOffline { get => _TextoComprovanteOffline; set => SetProperty(ref _TextoComprovanteOffline, value, nameof(TextoComprovanteOffline)); }
	}
}
