/*
 * Maps one row of the LOJA_EVENTOS_LOG entity in the PriviNia9502EDM conceptual model onto an
 * Entity Framework EntityObject whose identity is the composite key CODIGO_FILIAL, TERMINAL,
 * DATA_EVENTO and ID_EVENTO. Each property keeps its value in a private backing field and wraps
 * every write in ReportPropertyChanging and ReportPropertyChanged, so an object context tracking
 * the instance learns of the edit. Key setters report only when the value really differs, while
 * the other setters report on each assignment. CreateLOJA_EVENTOS_LOG fills every member the model
 * marks non-nullable, going through those same setters.
 */
namespace Beltaro.POS9502.EDM
{
    #region Entities
	using System;
	using System.Data.Objects.DataClasses;
	using System.Runtime.Serialization;

    
	/// <summary>
	/// IsReference=true makes DataContractSerializer write each instance once and emit references
	/// for repeats, so graphs with shared or cyclic references round-trip; Serializable also
	/// permits runtime serialization of the object.
	/// </summary>
	[EdmEntityType(NamespaceName="PriviNia9502EDM", Name="LOJA_EVENTOS_LOG")]
	[Serializable()]
    [DataContractAttribute(IsReference=true)]
	public class LOJA_EVENTOS_LOG : EntityObject
	{
		#region Factory Method
	
		/// <summary>
		/// Create a new LOJA_EVENTOS_LOG object.
		/// </summary>
		/// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
		/// <param name="tERMINAL">Initial value of the TERMINAL property.</param>
		/// <param name="dATA_EVENTO">Initial value of the DATA_EVENTO property.</param>
		/// <param name="iD_EVENTO">Initial value of the ID_EVENTO property.</param>
		/// <param name="tIPO_EVENTO">Initial value of the TIPO_EVENTO property.</param>
		public static LOJA_EVENTOS_LOG CreateLOJA_EVENTOS_LOG(System.String cODIGO_FILIAL, System.String tERMINAL, global::System.DateTime dATA_EVENTO, global::System.Byte iD_EVENTO, global::System.Int16 tIPO_EVENTO)
		{
			// Values go through the public setters rather than the fields, so each passes
			// SetValidValue: a null cODIGO_FILIAL or tERMINAL throws at its own assignment and no
			// object is returned. For example CreateLOJA_EVENTOS_LOG("01", "T1", d, 3, 5) yields
			// an instance keyed by ("01", "T1", d, 3) with TIPO_EVENTO 5 and every nullable member
			// still null.
			LOJA_EVENTOS_LOG loja_eventos_log = new LOJA_EVENTOS_LOG();
			loja_eventos_log.CODIGO_FILIAL = cODIGO_FILIAL;
			loja_eventos_log.TERMINAL = tERMINAL;
			loja_eventos_log.DATA_EVENTO = dATA_EVENTO;
			loja_eventos_log.ID_EVENTO = iD_EVENTO;
			loja_eventos_log.TIPO_EVENTO = tIPO_EVENTO;
			return loja_eventos_log;
		}

		#endregion

		#region Simple Properties
		/// <summary>
		/// Key member marked IsNullable=false, so the setter passes false to SetValidValue and null
		/// is rejected with an exception. The equality guard skips the change report when the same
		/// value is reassigned, because Entity Framework refuses a change report on a key member
		/// once the instance carries a permanent key.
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
		/// Non-key setters have no equality guard, so assigning the current value again still
		/// raises both notifications; passing true to SetValidValue lets null through.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public System.String TICKET
		{
			get
			{
				return _TICKET;
			}
			set
			{
				ReportPropertyChanging("TICKET");
				_TICKET = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("TICKET");
			}
		}
		private System.String _TICKET;
		#endregion

		#region Simple Properties
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public System.String TERMINAL
		{
			get
			{
				return _TERMINAL;
			}
			set
			{
				// String inequality compares by value and is case-sensitive, so replacing "T1"
				// with "t1" counts as a change and is reported.
				if (_TERMINAL != value)
				{
					ReportPropertyChanging("TERMINAL");
					_TERMINAL = StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("TERMINAL");
				}
			}
		}
		private System.String _TERMINAL;
		#endregion

		#region Simple Properties
		/// <summary>
		/// Nullable in this entity, unlike the matching member of LOJA_HISTORICO_VENDA, so it can
		/// stay null after the factory runs.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
				_LANCAMENTO_CAIXA = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("LANCAMENTO_CAIXA");
			}
		}
		private System.String _LANCAMENTO_CAIXA;
		#endregion

		#region Simple Properties
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.DateTime DATA_EVENTO
		{
			get
			{
				return _DATA_EVENTO;
			}
			set
			{
				// DateTime inequality compares ticks only and ignores Kind, so swapping a Local
				// value for a Utc value with the same ticks is treated as no change and is not
				// reported.
				if (_DATA_EVENTO != value)
				{
					ReportPropertyChanging("DATA_EVENTO");
					_DATA_EVENTO = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("DATA_EVENTO");
				}
			}
		}
		private global::System.DateTime _DATA_EVENTO;
		#endregion

		#region Simple Properties
		/// <summary>
		/// A byte, so this part of the key ranges from 0 to 255; an instance built with new rather
		/// than the factory starts with ID_EVENTO 0 and DATA_EVENTO at DateTime.MinValue.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Byte ID_EVENTO
		{
			get
			{
				return _ID_EVENTO;
			}
			set
			{
				if (_ID_EVENTO != value)
				{
					ReportPropertyChanging("ID_EVENTO");
					_ID_EVENTO = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ID_EVENTO");
				}
			}
		}
		private global::System.Byte _ID_EVENTO;
		#endregion

		#region Simple Properties
		/// <summary>
		/// The only non-key member that cannot be null, which is why the factory requires it; as a
		/// value type it reads 0 until assigned.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int16 TIPO_EVENTO
		{
			get
			{
				return _TIPO_EVENTO;
			}
			set
			{
				ReportPropertyChanging("TIPO_EVENTO");
				_TIPO_EVENTO = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("TIPO_EVENTO");
			}
		}
		private global::System.Int16 _TIPO_EVENTO;
		#endregion

		#region Simple Properties
		/// <summary>
		/// A Nullable DateTime, so null records the absence of a date rather than
		/// DateTime.MinValue.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.DateTime> DATA_ITEM
		{
			get
			{
				return _DATA_ITEM;
			}
			set
			{
				ReportPropertyChanging("DATA_ITEM");
				_DATA_ITEM = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DATA_ITEM");
			}
		}
		private Nullable<global::System.DateTime> _DATA_ITEM;
		#endregion

		#region Simple Properties
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public System.String CODIGO_VENDEDOR
		{
			get
			{
				return _CODIGO_VENDEDOR;
			}
			set
			{
				ReportPropertyChanging("CODIGO_VENDEDOR");
				_CODIGO_VENDEDOR = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("CODIGO_VENDEDOR");
			}
		}
		private System.String _CODIGO_VENDEDOR;
		#endregion

		#region Simple Properties
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public System.String CODIGO_GERENTE
		{
			get
			{
				return _CODIGO_GERENTE;
			}
			set
			{
				ReportPropertyChanging("CODIGO_GERENTE");
				_CODIGO_GERENTE = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("CODIGO_GERENTE");
			}
		}
		private System.String _CODIGO_GERENTE;
		#endregion

		#region Simple Properties
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Decimal> VALOR_ATUAL
		{
			get
			{
				return _VALOR_ATUAL;
			}
			set
			{
				ReportPropertyChanging("VALOR_ATUAL");
				_VALOR_ATUAL = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("VALOR_ATUAL");
			}
		}
		private Nullable<global::System.Decimal> _VALOR_ATUAL;
		#endregion

		#region Simple Properties
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public System.String HISTORICO
		{
			get
			{
				return _HISTORICO;
			}
			set
			{
				ReportPropertyChanging("HISTORICO");
				_HISTORICO = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("HISTORICO");
			}
		}
		private System.String _HISTORICO;
		#endregion

		#region Simple Properties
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
		/// <summary>
		/// Nullable decimal, as is VALOR_ATUAL: null means no amount was stored, which is distinct
		/// from an amount of 0.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Decimal> VALOR_ORIGINAL
		{
			get
			{
				return _VALOR_ORIGINAL;
			}
			set
			{
				ReportPropertyChanging("VALOR_ORIGINAL");
				_VALOR_ORIGINAL = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("VALOR_ORIGINAL");
			}
		}
		private Nullable<global::System.Decimal> _VALOR_ORIGINAL;
		#endregion
	}

    #endregion
    
}
