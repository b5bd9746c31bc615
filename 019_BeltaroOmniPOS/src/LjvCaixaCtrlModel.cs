using SQLite;
using System;

namespace Beltaro.OmniPOS
{
	/// <summary>
	/// Model que representa a entidade dos Caixas (LJV_CAIXA_CTRL).
	/// </summary>
	[SQLite.Table("LJV_CAIXA_CTRL")]
	public class LjvCaixaCtrlModel : ModelBase<LjvCaixaCtrlModel>
	{
		#region Propriedades

		/// <summary>
		/// Each row is one register session. With AutoIncrement on the Guid key, sqlite-net
		/// generates a new Guid on insert when none was assigned, so callers read the key from the
		/// model after the insert.
		/// </summary>
		private Guid _IdCaixaCtrl;
		/// <summary>
		/// Identificador sequencial do registro na tabela.
		/// </summary>
		[PrimaryKey, AutoIncrement]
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
		/// IdGerentePeriodo and IdOperadorCaixa are plain ints. Nothing here checks that they match
		/// existing people.
		/// </summary>
		private int _IdGerentePeriodo;
		/// <summary>
		/// Identificador do Gerente Periodo na tabela CAD_CLIENTE do Beltaro Varejo.
		/// </summary>
		[Column("ID_GERENTE_PERIODO")]
		public int IdGerentePeriodo
		{
			get { return _IdGerentePeriodo; }
			set { this.SetProperty(ref this._IdGerentePeriodo, value); }
		}
		private int _IdOperadorCaixa;
		/// <summary>
		/// Identificador do Operador de Caixa na tabela CAD_COLABORADOR do Beltaro Varejo.
		/// </summary>
		[Column("ID_OPERADOR_CAIXA")]
		public int IdOperadorCaixa
		{
			get { return _IdOperadorCaixa; }
			set { this.SetProperty(ref this._IdOperadorCaixa, value); }
		}

		private Guid _IdControle;
		/// <summary>
		/// Identificador de controle utilizado no caso de troca de Ponto de Venda (devolução e venda alfa).
		/// </summary>
		[Column("ID_CONTROLE")]
		public Guid IdControle
		{
			get { return _IdControle; }
			set { this.SetProperty(ref this._IdControle, value); }
		}

		private int _IdTerminal;
		/// <summary>
		/// Identificador do Terminal de Origem (ECF).
		/// </summary>
		[Column("ID_TERMINAL")]
		public int IdTerminal
		{
			get { return _IdTerminal; }
			set { this.SetProperty(ref this._IdTerminal, value); }
		}

		/// <summary>
		/// sqlite-net stores bool as an integer, 0 or 1.
		/// </summary>
		private bool _Mobile;
		/// <summary>
		/// Identifica se o caixa foi gerado no modo mobile ou não.
		/// </summary>
		[Column("MOBILE")]
		public bool Mobile
		{
			get { return _Mobile; }
			set { this.SetProperty(ref this._Mobile, value); }
		}


		/// <summary>
		/// DataHoraAbertura is required but DataHoraFechamento is nullable, so a session can be
		/// stored with an opening time and no closing time.
		/// </summary>
		private DateTime _DataHoraAbertura;
		/// <summary>
		/// Data/hora da abertura do Caixa.
		/// </summary>
		[Column("DATA_HORA_ABERTURA")]
		public DateTime DataHoraAbertura
		{
			get { return _DataHoraAbertura; }
			set { this.SetProperty(ref this._DataHoraAbertura, value); }
		}

		private DateTime? _DataHoraFechamento;
		/// <summary>
		/// Data/hora do fechamento do Caixa.
		/// </summary>
		[Column("DATA_HORA_FECHAMENTO")]
		public DateTime? DataHoraFechamento
		{
			get { return _DataHoraFechamento; }
			set { this.SetProperty(ref this._DataHoraFechamento, value); }
		}

        /// <summary>
        /// sqlite-net stores this enum as its integer value, so renumbering LxAplicacaoExternaEnum
        /// members changes the meaning of saved sessions.
        /// </summary>
        private LxAplicacaoExternaEnum _LxAplicacaoExterna;
        /// <summary>
        /// Indica se o caixa foi aberto pelo PDV ou por aplicação externa.
        /// </summary>
        [Column("LX_APLICACAO_EXTERNA")]
        public LxAplicacaoExternaEnum LxAplicacaoExterna
        {
            get { return _LxAplicacaoExterna; }
            set 
            {
                _LxAplicacaoExterna = value; 
            }
        }
		#endregion Propriedades
	}
}
