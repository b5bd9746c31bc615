using SQLite;
using System;

namespace Beltaro.OmniPOS
{
	/// <summary>
	/// Model que representa a entidade dos tipos de Fechamentos de Caixas (LJV_CAIXA_FECHAMENTO).
	/// </summary>
	[SQLite.Table("LJV_CAIXA_FECHAMENTO")]
	public class LjvCaixaFechamentoModel : ModelBase<LjvCaixaFechamentoModel>
	{
		#region Propriedades

		/// <summary>
		/// Each row holds one closing line of a register session, tied to it through IdCaixaCtrl.
		/// With AutoIncrement on the Guid key, sqlite-net generates the key on insert when none was
		/// assigned.
		/// </summary>
		private Guid _IdCaixaFechamento;
		/// <summary>
		/// Identificador sequencial do registro na tabela.
		/// </summary>
		[PrimaryKey, AutoIncrement]
		[Column("ID_CAIXA_FECHAMENTO")]
		public Guid IdCaixaFechamento
		{
			get { return _IdCaixaFechamento; }
			set { this.SetProperty(ref this._IdCaixaFechamento, value); }

		}

		private Guid _IdCaixaCtrl;
		/// <summary>
		/// Chave Extrangeira do Caixa, origem do Movimento.
		/// </summary>
		[Column("ID_CAIXA_CTRL")]
		public Guid IdCaixaCtrl
		{
			get { return _IdCaixaCtrl; }
			set { this.SetProperty(ref this._IdCaixaCtrl, value); }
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
		/// This is nullable here, unlike on payment rows, so a closing line can be saved without a
		/// payment type.
		/// </summary>
		private byte? _LxIdTipoPgto;
		/// <summary>
		/// Indica que a entrada é em Dinheiro.
		/// </summary>
		[Column("LX_ID_TIPO_PGTO")]
		public byte? LxIdTipoPgto
		{
			get { return _LxIdTipoPgto; }
			set { this.SetProperty(ref this._LxIdTipoPgto, value); }
		}

		private short? _IdMoedaIndicador;
		/// <summary>
		/// Chave extrangeira da moeda em espécie.
		/// </summary>
		[Column("ID_MOEDA_INDICADOR")]
		public short? IdMoedaIndicador
		{
			get { return _IdMoedaIndicador; }
			set { this.SetProperty(ref this._IdMoedaIndicador, value); }
		}

		/// <summary>
		/// The operator's count (ValorFechamento) and ValorCalculado are stored side by side.
		/// Neither is derived from or checked against the other in this class. Both are nullable
		/// and pass through sqlite-net's REAL mapping for decimal.
		/// </summary>
		private decimal? _ValorFechamento;
		/// <summary>
		/// Valor Informado pelo Operador durante o fechamento do Caixa.
		/// </summary>
		[Column("VALOR_FECHAMENTO")]
		public decimal? ValorFechamento
		{
			get { return _ValorFechamento; }
			set { this.SetProperty(ref this._ValorFechamento, value); }
		}

		private decimal? _ValorCalculado;
		/// <summary>
		/// Valor Calculado pelo BELTARO.
		/// </summary>
		[Column("VALOR_CALCULADO")]
		public decimal? ValorCalculado
		{
			get { return _ValorCalculado; }
			set { this.SetProperty(ref this._ValorCalculado, value); }
		}

		private string _Justificativa;
		/// <summary>
		/// Justificativa do operador ao efetuar o fechamento do Caixa.
		/// </summary>
		[Column("JUSTIFICATIVA")]
		public string Justificativa
		{
			get { return _Justificativa; }
			set { this.SetProperty(ref this._Justificativa, value); }
		}
		#endregion Propriedades
	}
}
