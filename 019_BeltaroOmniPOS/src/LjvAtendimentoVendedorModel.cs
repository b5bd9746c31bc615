using SQLite;
using System;

namespace Beltaro.OmniPOS
{
	/// <summary>
	/// Model que representa a entidade dos Vendedores de atendimentos (LJV_ATENDIMENTO_VENDEDOR).
	/// </summary>
	[SQLite.Table("LJV_ATENDIMENTO_VENDEDOR")]
	public class LjvAtendimentoVendedorModel : ModelBase<LjvAtendimentoVendedorModel>
	{
		#region Propriedades

		/// <summary>
		/// Each row links one salesperson to one sale. No unique index covers IdAtendimento with
		/// IdVendedor, so the same salesperson can be saved twice for one sale. With AutoIncrement
		/// on a Guid key, sqlite-net generates a new Guid on insert when none was assigned.
		/// </summary>
		private Guid _IdAtendimentoVendedor;
		/// <summary>
		/// Identificador sequencial do registro na tabela.
		/// </summary>
		[PrimaryKey, AutoIncrement]
		[Column("ID_ATENDIMENTO_VENDEDOR")]
		public Guid IdAtendimentoVendedor
		{
			get { return _IdAtendimentoVendedor; }
			set { this.SetProperty(ref this._IdAtendimentoVendedor, value); }

		}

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

		private int _IdVendedor;
		/// <summary>
		/// Identificador do vendedor.
		/// </summary>
		[Column("ID_VENDEDOR")]
		public int IdVendedor
		{
			get { return _IdVendedor; }
			set { this.SetProperty(ref this._IdVendedor, value); }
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
		#endregion Propriedades
	}
}
