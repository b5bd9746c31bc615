/*
 * Maps the LOJA_HISTORICO_VENDA entity of the PriviNia9502EDM conceptual model onto an Entity
 * Framework EntityObject identified by the composite key CODIGO_FILIAL, TICKET and DATA_VENDA.
 * Values sit in private backing fields behind properties whose setters validate through
 * StructuralObject.SetValidValue and bracket each write with ReportPropertyChanging and
 * ReportPropertyChanged, which is how an attached object context records modifications. The three
 * key setters compare first and stay silent on an unchanged value, while every other setter
 * reports on each assignment. CreateLOJA_HISTORICO_VENDA sets the key plus LANCAMENTO_CAIXA, the
 * one non-key member that rejects null, through those same setters.
 */
namespace Beltaro.POS9502.EDM
{
    #region Entities
	using System;
	using System.Data.Objects.DataClasses;
	using System.Runtime.Serialization;

    
	/// <summary>
	/// IsReference=true makes DataContractSerializer keep object identity, writing each instance
	/// once and referencing it afterwards, so shared or cyclic references survive a round trip.
	/// </summary>
	[EdmEntityType(NamespaceName="PriviNia9502EDM", Name="LOJA_HISTORICO_VENDA")]
	[Serializable()]
    [DataContractAttribute(IsReference=true)]
	public class LOJA_HISTORICO_VENDA : EntityObject
	{
		#region Factory Method
	
		/// <summary>
		/// Create a new LOJA_HISTORICO_VENDA object.
		/// </summary>
		/// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
		/// <param name="tICKET">Initial value of the TICKET property.</param>
		/// <param name="dATA_VENDA">Initial value of the DATA_VENDA property.</param>
		/// <param name="lANCAMENTO_CAIXA">Initial value of the LANCAMENTO_CAIXA property.</param>
		public static LOJA_HISTORICO_VENDA CreateLOJA_HISTORICO_VENDA(System.String cODIGO_FILIAL, System.String tICKET, global::System.DateTime dATA_VENDA, System.String lANCAMENTO_CAIXA)
		{
			// Each argument goes through its property setter, so null in cODIGO_FILIAL, tICKET or
			// lANCAMENTO_CAIXA throws at that assignment and the half-filled object is never
			// returned. For example CreateLOJA_HISTORICO_VENDA("01", "000123", d, "L1") gives an
			// instance with key ("01", "000123", d) and LANCAMENTO_CAIXA "L1", while every amount,
			// quantity and flag stays null.
			LOJA_HISTORICO_VENDA loja_historico_venda = new LOJA_HISTORICO_VENDA();
			loja_historico_venda.CODIGO_FILIAL = cODIGO_FILIAL;
			loja_historico_venda.TICKET = tICKET;
			loja_historico_venda.DATA_VENDA = dATA_VENDA;
			loja_historico_venda.LANCAMENTO_CAIXA = lANCAMENTO_CAIXA;
			return loja_historico_venda;
		}

		#endregion

		#region Simple Properties
		/// <summary>
		/// Key member: the guarded setter avoids a change report when the same value is reassigned,
		/// since Entity Framework rejects change reports on key members once the instance has a
		/// permanent key; passing false to SetValidValue rejects null.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public System.String CODIGO_FILIAL
		{
			get
			{
				return _CODIGO_FILIAL;
			}
			set
			{
				if (_CODIGO_FILIAL != value)
				{
					ReportPropertyChanging("CODIGO_FILIAL");
					_CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("CODIGO_FILIAL");
				}
			}
		}
		private System.String _CODIGO_FILIAL;
		#endregion

		#region Simple Properties
		/// <summary>
		/// Part of the key and non-nullable here, whereas LOJA_EVENTOS_LOG treats TICKET as an
		/// optional non-key member, so the two classes need different setter shapes for it.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public System.String TICKET
		{
			get
			{
				return _TICKET;
			}
			set
			{
				// String inequality is an ordinal, case-sensitive value comparison, so "A1" to
				// "a1" is reported as a change but reassigning an equal string is not.
				if (_TICKET != value)
				{
					ReportPropertyChanging("TICKET");
					_TICKET = StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("TICKET");
				}
			}
		}
		private System.String _TICKET;
		#endregion

		#region Simple Properties
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.DateTime DATA_VENDA
		{
			get
			{
				return _DATA_VENDA;
			}
			set
			{
				// DateTime inequality looks only at ticks, so a value differing from the stored
				// one only in Kind counts as unchanged and produces no notification.
				if (_DATA_VENDA != value)
				{
					ReportPropertyChanging("DATA_VENDA");
					_DATA_VENDA = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("DATA_VENDA");
				}
			}
		}
		private global::System.DateTime _DATA_VENDA;
		#endregion

		#region Simple Properties
		/// <summary>
		/// Non-key and nullable: no equality guard, so even an unchanged assignment raises both
		/// notifications, and passing true to SetValidValue accepts null.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public System.String CODIGO_DESCONTO
		{
			get
			{
				return _CODIGO_DESCONTO;
			}
			set
			{
				ReportPropertyChanging("CODIGO_DESCONTO");
				_CODIGO_DESCONTO = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("CODIGO_DESCONTO");
			}
		}
		private System.String _CODIGO_DESCONTO;
		#endregion

		#region Simple Properties
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public System.String CODIGO_CLIENTE
		{
			get
			{
				return _CODIGO_CLIENTE;
			}
			set
			{
				ReportPropertyChanging("CODIGO_CLIENTE");
				_CODIGO_CLIENTE = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("CODIGO_CLIENTE");
			}
		}
		private System.String _CODIGO_CLIENTE;
		#endregion

		#region Simple Properties
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public System.String PERIODO
		{
			get
			{
				return _PERIODO;
			}
			set
			{
				ReportPropertyChanging("PERIODO");
				_PERIODO = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("PERIODO");
			}
		}
		private System.String _PERIODO;
		#endregion

		#region Simple Properties
		/// <summary>
		/// A Nullable DateTime; null means no date was recorded, which keeps it distinct from
		/// DateTime.MinValue.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.DateTime> DATA_DIGITACAO
		{
			get
			{
				return _DATA_DIGITACAO;
			}
			set
			{
				ReportPropertyChanging("DATA_DIGITACAO");
				_DATA_DIGITACAO = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DATA_DIGITACAO");
			}
		}
		private Nullable<global::System.DateTime> _DATA_DIGITACAO;
		#endregion

		#region Simple Properties
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public System.String VENDEDOR
		{
			get
			{
				return _VENDEDOR;
			}
			set
			{
				ReportPropertyChanging("VENDEDOR");
				_VENDEDOR = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("VENDEDOR");
			}
		}
		private System.String _VENDEDOR;
		#endregion

		#region Simple Properties
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public System.String OPERACAO_VENDA
		{
			get
			{
				return _OPERACAO_VENDA;
			}
			set
			{
				ReportPropertyChanging("OPERACAO_VENDA");
				_OPERACAO_VENDA = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("OPERACAO_VENDA");
			}
		}
		private System.String _OPERACAO_VENDA;
		#endregion

		#region Simple Properties
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public System.String CODIGO_TAB_PRECO
		{
			get
			{
				return _CODIGO_TAB_PRECO;
			}
			set
			{
				ReportPropertyChanging("CODIGO_TAB_PRECO");
				_CODIGO_TAB_PRECO = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("CODIGO_TAB_PRECO");
			}
		}
		private System.String _CODIGO_TAB_PRECO;
		#endregion

		#region Simple Properties
		/// <summary>
		/// Nullable decimal like the other monetary members below; null and 0 are separate states
		/// and nothing here derives one amount from another.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Decimal> DESCONTO
		{
			get
			{
				return _DESCONTO;
			}
			set
			{
				ReportPropertyChanging("DESCONTO");
				_DESCONTO = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DESCONTO");
			}
		}
		private Nullable<global::System.Decimal> _DESCONTO;
		#endregion

		#region Simple Properties
		/// <summary>
		/// Nullable Int32, so a missing count is null rather than 0; the same holds for
		/// QTDE_TROCA_TOTAL and TOTAL_QTDE_CANCELADA.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Int32> QTDE_TOTAL
		{
			get
			{
				return _QTDE_TOTAL;
			}
			set
			{
				ReportPropertyChanging("QTDE_TOTAL");
				_QTDE_TOTAL = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("QTDE_TOTAL");
			}
		}
		private Nullable<global::System.Int32> _QTDE_TOTAL;
		#endregion

		#region Simple Properties
		/// <summary>
		/// The name is kept as spelled, since the property name string passed to the change reports
		/// must match the model member exactly.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Decimal> VALOR_TIKET
		{
			get
			{
				return _VALOR_TIKET;
			}
			set
			{
				ReportPropertyChanging("VALOR_TIKET");
				_VALOR_TIKET = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("VALOR_TIKET");
			}
		}
		private Nullable<global::System.Decimal> _VALOR_TIKET;
		#endregion

		#region Simple Properties
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Decimal> VALOR_VENDA_BRUTA
		{
			get
			{
				return _VALOR_VENDA_BRUTA;
			}
			set
			{
				ReportPropertyChanging("VALOR_VENDA_BRUTA");
				_VALOR_VENDA_BRUTA = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("VALOR_VENDA_BRUTA");
			}
		}
		private Nullable<global::System.Decimal> _VALOR_VENDA_BRUTA;
		#endregion

		#region Simple Properties
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Decimal> VALOR_TROCA
		{
			get
			{
				return _VALOR_TROCA;
			}
			set
			{
				ReportPropertyChanging("VALOR_TROCA");
				_VALOR_TROCA = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("VALOR_TROCA");
			}
		}
		private Nullable<global::System.Decimal> _VALOR_TROCA;
		#endregion

		#region Simple Properties
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Int32> QTDE_TROCA_TOTAL
		{
			get
			{
				return _QTDE_TROCA_TOTAL;
			}
			set
			{
				ReportPropertyChanging("QTDE_TROCA_TOTAL");
				_QTDE_TROCA_TOTAL = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("QTDE_TROCA_TOTAL");
			}
		}
		private Nullable<global::System.Int32> _QTDE_TROCA_TOTAL;
		#endregion

		#region Simple Properties
		/// <summary>
		/// Nullable bool with three states: null when never set, otherwise true or false.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Boolean> TICKET_IMPRESSO
		{
			get
			{
				return _TICKET_IMPRESSO;
			}
			set
			{
				ReportPropertyChanging("TICKET_IMPRESSO");
				_TICKET_IMPRESSO = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("TICKET_IMPRESSO");
			}
		}
		private Nullable<global::System.Boolean> _TICKET_IMPRESSO;
		#endregion

		#region Simple Properties
		/// <summary>
		/// Non-key and nullable in this entity, so it may stay null and is not needed by the
		/// factory, unlike TERMINAL in LOJA_EVENTOS_LOG, which is part of its key.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public System.String TERMINAL
		{
			get
			{
				return _TERMINAL;
			}
			set
			{
				ReportPropertyChanging("TERMINAL");
				_TERMINAL = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("TERMINAL");
			}
		}
		private System.String _TERMINAL;
		#endregion

		#region Simple Properties
		/// <summary>
		/// Non-key but IsNullable=false: passing false to SetValidValue makes null throw, which is
		/// why the factory demands it. It lacks the key members' equality guard, so reassigning the
		/// same value still reports a change.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public System.String LANCAMENTO_CAIXA
		{
			get
			{
				return _LANCAMENTO_CAIXA;
			}
			set
			{
				ReportPropertyChanging("LANCAMENTO_CAIXA");
				_LANCAMENTO_CAIXA = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("LANCAMENTO_CAIXA");
			}
		}
		private System.String _LANCAMENTO_CAIXA;
		#endregion

		#region Simple Properties
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Decimal> VALOR_CANCELADO
		{
			get
			{
				return _VALOR_CANCELADO;
			}
			set
			{
				ReportPropertyChanging("VALOR_CANCELADO");
				_VALOR_CANCELADO = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("VALOR_CANCELADO");
			}
		}
		private Nullable<global::System.Decimal> _VALOR_CANCELADO;
		#endregion

		#region Simple Properties
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Int32> TOTAL_QTDE_CANCELADA
		{
			get
			{
				return _TOTAL_QTDE_CANCELADA;
			}
			set
			{
				ReportPropertyChanging("TOTAL_QTDE_CANCELADA");
				_TOTAL_QTDE_CANCELADA = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("TOTAL_QTDE_CANCELADA");
			}
		}
		private Nullable<global::System.Int32> _TOTAL_QTDE_CANCELADA;
		#endregion

		#region Simple Properties
		/// <summary>
		/// A Nullable DateTime; no code here ties it to VALOR_CANCELADO or TOTAL_QTDE_CANCELADA, so
		/// callers must keep the three consistent themselves.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.DateTime> DATA_HORA_CANCELAMENTO
		{
			get
			{
				return _DATA_HORA_CANCELAMENTO;
			}
			set
			{
				ReportPropertyChanging("DATA_HORA_CANCELAMENTO");
				_DATA_HORA_CANCELAMENTO = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DATA_HORA_CANCELAMENTO");
			}
		}
		private Nullable<global::System.DateTime> _DATA_HORA_CANCELAMENTO;
		#endregion

		#region Simple Properties
		/// <summary>
		/// Nullable decimal set independently of VALOR_TIKET and VALOR_VENDA_BRUTA; no relation
		/// between these amounts is enforced here.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Decimal> VALOR_PAGO
		{
			get
			{
				return _VALOR_PAGO;
			}
			set
			{
				ReportPropertyChanging("VALOR_PAGO");
				_VALOR_PAGO = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("VALOR_PAGO");
			}
		}
		private Nullable<global::System.Decimal> _VALOR_PAGO;
		#endregion

		#region Simple Properties
		/// <summary>
		/// Nullable DateTime with an unguarded setter, so each assignment, even of the same value
		/// or null, raises both notifications.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
		{
			get
			{
				return _DATA_PARA_TRANSFERENCIA;
			}
			set
			{
				ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
				_DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
			}
		}
		private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
		#endregion
	}

    #endregion
    
}
