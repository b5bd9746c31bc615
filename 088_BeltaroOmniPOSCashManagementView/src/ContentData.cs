/*
 * Holds header values, decimal amounts and row lists as plain settable properties with no logic of
 * its own; callers fill and read them directly, and nothing checks one value against another.
 */
namespace Beltaro.OmniPOS.CashManagement.ViewModel
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;

	using Beltaro.OmniPOS.CashManagement.Business;
	using Beltaro.OmniPOS.Sale.Business;

	public class ContentData
	{
		public bool IndicaReimpressao { get; set; }

		public Guid IdCaixaCtrl { get; set; }

		public string OperadorCaixa { get; set; }

		public string GerenteLoja { get; set; }

		public int NumeroDocumento { get; set; }
		
		public DateTime DataHoraDocumento { get; set; }

		public string DadosCabecalho { get; set; }

		/// <summary>
		/// Both lists start empty rather than null, so rows can be added at once; assigning a new
		/// list replaces that default.
		/// </summary>
		public List<LjvCaixaLancamento> SuprimentosList { get; set; } = new List<LjvCaixaLancamento>();
		public List<LjvCaixaLancamento> SangriaList { get; set; } = new List<LjvCaixaLancamento>();

		/// <summary>
		/// None of these amounts is computed from the lists, so the caller must set each one.
		/// </summary>
		public decimal Suprimento { get; set; }

		public decimal Sangria { get; set; }

		public decimal TotalDoCaixa { get; set; }

		public decimal Total { get; set; }
		public decimal TotalAdmCartao { get; set; }

		public decimal ValorLiquido { get; set; }
		public decimal ValorDevolucao { get; set; }

		/// <summary>
		/// Unlike the List properties above, these collections raise change notifications on add or
		/// remove; each also starts empty.
		/// </summary>
		public ObservableCollection<PeriodPayments> PeriodPaymentList { get; set; } = new ObservableCollection<PeriodPayments>();

		public ObservableCollection<PeriodDocuments> PeriodDocumentsList { get; set; } = new ObservableCollection<PeriodDocuments>();

		public ObservableCollection<PeriodDocuments> PeriodDevolutionDocumentsList { get; set; } = new ObservableCollection<PeriodDocuments>();

		public ObservableCollection<VwConsultaVendasPagamentos> PeriodCardHoldersList { get; set; } = new ObservableCollection<VwConsultaVendasPagamentos>();
	}
}
