namespace Beltaro.OmniPOS.ServiceClient.LoyaltyPartner
{
	using System.Collections.Generic;

	/// <summary>
	/// Loyalty balance and redemption state for a customer. It is bindable, so the UI follows
	/// changes to ResgateIxrano and ResgateValor.
	/// </summary>
	public class LoyaltyPartnerInfo : BindableBase
	{
		private int _ResgateIxrano;
		private decimal _ResgateValor;
		/// <summary>
		/// Identificador do cliente
		/// </summary>
		public int ClienteId { get; set; }
		/// <summary>
		/// Documento (CPF) do cliente
		/// </summary>
		public string Documento { get; set; }
		/// <summary>
		/// Identificador único para consulta ou confirmação e cancelamento do resgate de ixrano
		/// </summary>
		public string Nsu { get; set; }
		/// <summary>
		/// Saldo total atual de ixrano do cliente
		/// </summary>
		public int SaldoAtual { get; set; }
		/// <summary>
		/// Saldo de ixrano em processamento na pontuação e resgate
		/// </summary>
		public int SaldoEmProcessamento { get; set; }
		/// <summary>
		/// Se cliente for fidelizado recebe o valor "true", se não recebe o valor "false"
		/// </summary>
		public bool Fidelizado { get; set; }
		/// <summary>
		/// Nome do programa de fidelidade habilitado para a loja
		/// </summary>
		public string NomeProgramaFidelidade { get; set; }
		/// <summary>
		/// Define se o bonus sera em desconto em Reais, Clube da vantagem
		/// </summary>
		public bool ResgateDesconto { get; set; }
		/// <summary>
		/// Saldo Mínimo de Resgate
		/// </summary>
		public int SaldoMinimoIxrano { get; set; }
		/// <summary>
		/// Valor Limite de Desconto
		/// </summary>
		public decimal ValorLimiteDesconto { get; set; }
		/// <summary>
		/// Valor em Real de cada ponto
		/// </summary>
		public decimal ValorPonto { get; set; }
		/// <summary>
		/// Resgate Mínimo por Transação
		/// </summary>
		public decimal ResgateMinimo { get; set; }
		/// <summary>
		/// Resgate Máximo por Transação
		/// </summary>
		public decimal ResgateMaximo { get; set; }
		/// <summary>
		/// Saldo Monetário do cliente
		/// </summary>
		public decimal SaldoMonetario { get; set; }
		/// <summary>
		/// Protocolo de transação gerado na Fidelidade
		/// </summary>
		public string Protocolo { get; set; }
		/// <summary>
		/// Quantidade de ixrano que serão resgatados no pagamento
		/// </summary>
		public int ResgateIxrano
		{
			// Setting points also recalculates ResgateValor directly, without going through its
			// setter, so the two setters do not call each other in a loop.
			get => _ResgateIxrano;
			set
			{				
				SetProperty(ref _ResgateIxrano, value);
				// The value uses whatever ValorPonto holds at that moment. If ValorPonto is set
				// later, the value is not recalculated. Example: 250 points at 0.04 gives 10.00.
				_ResgateValor = _ResgateIxrano * ValorPonto;
				OnPropertyChanged(nameof(ResgateValor));
			}
		}
		/// <summary>
		/// Valor que será deduzido da conta
		/// </summary>
		public decimal ResgateValor
		{
			get => _ResgateValor;
			set
			{
				SetProperty(ref _ResgateValor, value);
				// The division truncates toward zero, so the points can turn back into a slightly
				// lower value. Example: 10.05 at 0.04 gives 251 points, which is worth 10.04. A
				// zero ValorPonto gives 0 points instead of raising a division error.
				_ResgateIxrano = ValorPonto == 0 ? 0 : (int)(_ResgateValor / ValorPonto);
				OnPropertyChanged(nameof(ResgateIxrano));
			}
		}
		/// <summary>
		/// Ixrano creditados
		/// </summary>
		public int IxranoCreditados { get; set; }
		/// <summary>
		/// Indica se há mensagem da campanha a ser exibida
		/// </summary>
		public string MensagemCampanha { get; set; }
		/// <summary>
		/// Indica que campanha foi desabilitada
		/// </summary>
		public bool CampanhaResult { get; set; }
		/// <summary>
		/// Indica que exigido campanha pode ser verificada
		/// </summary>
		public bool CampanhaVerificada { get; set; }
		/// <summary>
		/// Código a ser informado no equipamento para recebimento da campanha
		/// </summary>
		public string CampanhaPromocode { get; set; }
		/// <summary>
		/// Protocolo de transação gerado na campanha
		/// </summary>
		public string CampanhaRecibo { get; set; }
		/// <summary>
		/// Valor em reais de desconto da campanha
		/// </summary>
		public decimal DescontoCampanha { get; set; }
		/// <summary>
		/// Valor em reais de desconto direto da campanha via pagamento
		/// </summary>
		public decimal DescontoCampanhaPagamento { get; set; }
		/// <summary>
		/// Modo Offline
		/// </summary>
		public bool Offline { get; set; }
		/// <summary>
		/// Indica se o TEF abortou a operação e precisou ser reiniciado do controle total da pinpad
		/// </summary>
		public bool TefReiniciado { get; set; }
		/// <summary>
		/// Token
		/// </summary>
		public string Token { get; set; }
		/// <summary>
		/// Campanhas ativadas
		/// </summary>
		public List<CampanhasAtivada> CampanhasAtivadas { get; set; }
		/// <summary>
		/// TransactionNumber
		/// </summary>
		public string TransactionNumber { get; set; }
	}
}
