/*
 * Defines an Entity Framework entity mapped to the LOJA_VENDA_PRODUTO type of the PriviNia9502EDM
 * model, identified by the composite key TICKET, DATA_VENDA, CODIGO_FILIAL and ITEM. Each scalar
 * property keeps its value in a private field and sends every assignment through the same
 * sequence: a partial Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial Changed hook. The static factory fills the required
 * properties through those same setters. Navigation properties store nothing themselves; they read
 * and write related entities through the relationship manager, using relationship and role names
 * that must match the model.
 */
using Beltaro.POS9502.EDM;
using System;
using System.Runtime.Serialization;

using System.Data.Objects.DataClasses;namespace Beltaro.POS9502.EDM
{
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[Serializable, EdmEntityType(NamespaceName="PriviNia9502EDM", Name="LOJA_VENDA_PRODUTO"), DataContract(IsReference=true)]
	public partial class LOJA_VENDA_PRODUTO : EntityObject
	{
		/// <summary>
		/// Create a new LOJA_VENDA_PRODUTO object.
		/// </summary>
		public static LOJA_VENDA_PRODUTO CreateLOJA_VENDA_PRODUTO(global::System.Byte qTDE_BRINDE,global::System.String cODIGO_BARRA_FK,global::System.Boolean iTEM_EXCLUIDO,global::System.Boolean nAO_MOVIMENTA_ESTOQUE,global::System.Boolean iNDICA_ENTREGA_FUTURA,global::System.String tICKET,global::System.DateTime dATA_VENDA,global::System.String cODIGO_FILIAL,global::System.String iTEM)
		{
			// Builds an entity with every non-nullable property set: the five required non-key
			// values and the four key parts. Nullable properties are left at null. The new object
			// is not added to any context here; attaching it is left to the caller.
			LOJA_VENDA_PRODUTO lOJA_VENDA_PRODUTO = new LOJA_VENDA_PRODUTO();
			// Assigning through the public setters rather than the fields means any implemented
			// Changing/Changed hooks also run for these initial values.
			lOJA_VENDA_PRODUTO.QTDE_BRINDE = qTDE_BRINDE;
			// CODIGO_BARRA_FK is required (its setter validates it as non-nullable), so it must be
			// supplied even though it is not part of the key.
			lOJA_VENDA_PRODUTO.CODIGO_BARRA_FK = cODIGO_BARRA_FK;
			lOJA_VENDA_PRODUTO.ITEM_EXCLUIDO = iTEM_EXCLUIDO;
			lOJA_VENDA_PRODUTO.NAO_MOVIMENTA_ESTOQUE = nAO_MOVIMENTA_ESTOQUE;
			lOJA_VENDA_PRODUTO.INDICA_ENTREGA_FUTURA = iNDICA_ENTREGA_FUTURA;
			// The key setters only act when the value differs from the field, and on a fresh
			// object the fields are still null. If tICKET is null, the guard sees no change, so
			// SetValidValue and the hooks are never reached and TICKET simply stays null.
			lOJA_VENDA_PRODUTO.TICKET = tICKET;
			// The field starts at DateTime.MinValue, so passing that exact value is also skipped
			// by the guard; the stored value is the same either way.
			lOJA_VENDA_PRODUTO.DATA_VENDA = dATA_VENDA;
			lOJA_VENDA_PRODUTO.CODIGO_FILIAL = cODIGO_FILIAL;
			lOJA_VENDA_PRODUTO.ITEM = iTEM;
			return lOJA_VENDA_PRODUTO;
		}
		#region Primitive Properties
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMemberAttribute()]
		public global::System.Byte QTDE_BRINDE
		{
			// Byte, so the value is limited to 0–255 and cannot be null; an entity built with new
			// instead of the factory starts at 0.
			get
			{
				return _QTDE_BRINDE;
			}
			set
			{
				// The Changing hook and ReportPropertyChanging run while the field still holds the
				// old value, and ReportPropertyChanged and the Changed hook run only after the new
				// value is stored, so listeners see the before and after states in that order.
				// Unlike the key properties, there is no equality guard, so assigning the current
				// value again still reports a change.
				OnQTDE_BRINDEChanging(value);
				ReportPropertyChanging("QTDE_BRINDE");
				// Value-type overloads of SetValidValue take no nullability flag, because a Byte
				// can never be null.
				_QTDE_BRINDE = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("QTDE_BRINDE");
				OnQTDE_BRINDEChanged();
			}
		}
		/// <summary>
		/// Writing this field directly skips both the hooks and change reporting, so code elsewhere
		/// in the partial class should assign through the property.
		/// </summary>
		private global::System.Byte _QTDE_BRINDE;
		/// <summary>
		/// If no other part of the partial class implements these hooks, the compiler removes the
		/// declarations and every call to them. An implementation can inspect the incoming value
		/// before it is stored.
		/// </summary>
		partial void OnQTDE_BRINDEChanging(global::System.Byte value);
		partial void OnQTDE_BRINDEChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMemberAttribute()]
		public global::System.String CODIGO_BARRA_FK
		{
			get
			{
				return _CODIGO_BARRA_FK;
			}
			set
			{
				OnCODIGO_BARRA_FKChanging(value);
				ReportPropertyChanging("CODIGO_BARRA_FK");
				// The false flag validates the string as non-nullable, matching IsNullable=false
				// in the attribute above; the flag and the attribute must be changed together.
				_CODIGO_BARRA_FK = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("CODIGO_BARRA_FK");
				OnCODIGO_BARRA_FKChanged();
			}
		}
		private global::System.String _CODIGO_BARRA_FK;
		partial void OnCODIGO_BARRA_FKChanging(global::System.String value);
		partial void OnCODIGO_BARRA_FKChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMemberAttribute()]
		public Nullable<global::System.Int16> TAMANHO
		{
			// Nullable Int16: null when unset, otherwise a value from -32768 to 32767.
			get
			{
				return _TAMANHO;
			}
			set
			{
				OnTAMANHOChanging(value);
				ReportPropertyChanging("TAMANHO");
				_TAMANHO = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("TAMANHO");
				OnTAMANHOChanged();
			}
		}
		private Nullable<global::System.Int16> _TAMANHO;
		partial void OnTAMANHOChanging(Nullable<global::System.Int16> value);
		partial void OnTAMANHOChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMemberAttribute()]
		public global::System.String COR_PRODUTO_FK
		{
			get
			{
				return _COR_PRODUTO_FK;
			}
			set
			{
				OnCOR_PRODUTO_FKChanging(value);
				ReportPropertyChanging("COR_PRODUTO_FK");
				// Passing true lets this string be null, in line with IsNullable=true. Making the
				// column required would mean changing both this flag and the attribute.
				_COR_PRODUTO_FK = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("COR_PRODUTO_FK");
				OnCOR_PRODUTO_FKChanged();
			}
		}
		private global::System.String _COR_PRODUTO_FK;
		partial void OnCOR_PRODUTO_FKChanging(global::System.String value);
		partial void OnCOR_PRODUTO_FKChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMemberAttribute()]
		public global::System.Boolean ITEM_EXCLUIDO
		{
			// Non-nullable Boolean, so an entity created without the factory starts as false.
			get
			{
				return _ITEM_EXCLUIDO;
			}
			set
			{
				OnITEM_EXCLUIDOChanging(value);
				ReportPropertyChanging("ITEM_EXCLUIDO");
				_ITEM_EXCLUIDO = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ITEM_EXCLUIDO");
				OnITEM_EXCLUIDOChanged();
			}
		}
		private global::System.Boolean _ITEM_EXCLUIDO;
		partial void OnITEM_EXCLUIDOChanging(global::System.Boolean value);
		partial void OnITEM_EXCLUIDOChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMemberAttribute()]
		public Nullable<global::System.Decimal> FATOR_VENDA_LIQ
		{
			// Nullable decimal, so null (no value) stays distinct from 0.
			get
			{
				return _FATOR_VENDA_LIQ;
			}
			set
			{
				OnFATOR_VENDA_LIQChanging(value);
				ReportPropertyChanging("FATOR_VENDA_LIQ");
				_FATOR_VENDA_LIQ = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("FATOR_VENDA_LIQ");
				OnFATOR_VENDA_LIQChanged();
			}
		}
		private Nullable<global::System.Decimal> _FATOR_VENDA_LIQ;
		partial void OnFATOR_VENDA_LIQChanging(Nullable<global::System.Decimal> value);
		partial void OnFATOR_VENDA_LIQChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMemberAttribute()]
		public global::System.Boolean NAO_MOVIMENTA_ESTOQUE
		{
			get
			{
				return _NAO_MOVIMENTA_ESTOQUE;
			}
			set
			{
				OnNAO_MOVIMENTA_ESTOQUEChanging(value);
				ReportPropertyChanging("NAO_MOVIMENTA_ESTOQUE");
				_NAO_MOVIMENTA_ESTOQUE = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("NAO_MOVIMENTA_ESTOQUE");
				OnNAO_MOVIMENTA_ESTOQUEChanged();
			}
		}
		private global::System.Boolean _NAO_MOVIMENTA_ESTOQUE;
		partial void OnNAO_MOVIMENTA_ESTOQUEChanging(global::System.Boolean value);
		partial void OnNAO_MOVIMENTA_ESTOQUEChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMemberAttribute()]
		public Nullable<global::System.Decimal> IPI
		{
			get
			{
				return _IPI;
			}
			set
			{
				OnIPIChanging(value);
				ReportPropertyChanging("IPI");
				_IPI = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("IPI");
				OnIPIChanged();
			}
		}
		private Nullable<global::System.Decimal> _IPI;
		partial void OnIPIChanging(Nullable<global::System.Decimal> value);
		partial void OnIPIChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMemberAttribute()]
		public Nullable<global::System.Decimal> CUSTO
		{
			get
			{
				return _CUSTO;
			}
			set
			{
				OnCUSTOChanging(value);
				ReportPropertyChanging("CUSTO");
				_CUSTO = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("CUSTO");
				OnCUSTOChanged();
			}
		}
		private Nullable<global::System.Decimal> _CUSTO;
		partial void OnCUSTOChanging(Nullable<global::System.Decimal> value);
		partial void OnCUSTOChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMemberAttribute()]
		public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
		{
			// Nullable DateTime with no equality guard, unlike the key DATA_VENDA, so reassigning
			// the same date is still reported as a change.
			get
			{
				return _DATA_PARA_TRANSFERENCIA;
			}
			set
			{
				OnDATA_PARA_TRANSFERENCIAChanging(value);
				ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
				_DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
				OnDATA_PARA_TRANSFERENCIAChanged();
			}
		}
		private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
		partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
		partial void OnDATA_PARA_TRANSFERENCIAChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMemberAttribute()]
		public Nullable<global::System.Decimal> FATOR_DESCONTO_VENDA
		{
			get
			{
				return _FATOR_DESCONTO_VENDA;
			}
			set
			{
				OnFATOR_DESCONTO_VENDAChanging(value);
				ReportPropertyChanging("FATOR_DESCONTO_VENDA");
				_FATOR_DESCONTO_VENDA = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("FATOR_DESCONTO_VENDA");
				OnFATOR_DESCONTO_VENDAChanged();
			}
		}
		private Nullable<global::System.Decimal> _FATOR_DESCONTO_VENDA;
		partial void OnFATOR_DESCONTO_VENDAChanging(Nullable<global::System.Decimal> value);
		partial void OnFATOR_DESCONTO_VENDAChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false), DataMemberAttribute()]
		public global::System.Boolean INDICA_ENTREGA_FUTURA
		{
			get
			{
				return _INDICA_ENTREGA_FUTURA;
			}
			set
			{
				OnINDICA_ENTREGA_FUTURAChanging(value);
				ReportPropertyChanging("INDICA_ENTREGA_FUTURA");
				_INDICA_ENTREGA_FUTURA = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("INDICA_ENTREGA_FUTURA");
				OnINDICA_ENTREGA_FUTURAChanged();
			}
		}
		private global::System.Boolean _INDICA_ENTREGA_FUTURA;
		partial void OnINDICA_ENTREGA_FUTURAChanging(global::System.Boolean value);
		partial void OnINDICA_ENTREGA_FUTURAChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMemberAttribute()]
		public Nullable<global::System.Decimal> DESCONTO_ITEM
		{
			get
			{
				return _DESCONTO_ITEM;
			}
			set
			{
				OnDESCONTO_ITEMChanging(value);
				ReportPropertyChanging("DESCONTO_ITEM");
				_DESCONTO_ITEM = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DESCONTO_ITEM");
				OnDESCONTO_ITEMChanged();
			}
		}
		private Nullable<global::System.Decimal> _DESCONTO_ITEM;
		partial void OnDESCONTO_ITEMChanging(Nullable<global::System.Decimal> value);
		partial void OnDESCONTO_ITEMChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMemberAttribute()]
		public Nullable<global::System.Int32> QTDE_CANCELADA
		{
			// Nullable Int32, a much wider range than the Byte used by QTDE_BRINDE.
			get
			{
				return _QTDE_CANCELADA;
			}
			set
			{
				OnQTDE_CANCELADAChanging(value);
				ReportPropertyChanging("QTDE_CANCELADA");
				_QTDE_CANCELADA = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("QTDE_CANCELADA");
				OnQTDE_CANCELADAChanged();
			}
		}
		private Nullable<global::System.Int32> _QTDE_CANCELADA;
		partial void OnQTDE_CANCELADAChanging(Nullable<global::System.Int32> value);
		partial void OnQTDE_CANCELADAChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMemberAttribute()]
		public Nullable<global::System.Decimal> PRECO_LIQUIDO
		{
			get
			{
				return _PRECO_LIQUIDO;
			}
			set
			{
				OnPRECO_LIQUIDOChanging(value);
				ReportPropertyChanging("PRECO_LIQUIDO");
				_PRECO_LIQUIDO = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("PRECO_LIQUIDO");
				OnPRECO_LIQUIDOChanged();
			}
		}
		private Nullable<global::System.Decimal> _PRECO_LIQUIDO;
		partial void OnPRECO_LIQUIDOChanging(Nullable<global::System.Decimal> value);
		partial void OnPRECO_LIQUIDOChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMemberAttribute()]
		public Nullable<global::System.Decimal> RATEIO_DESCONTO_VENDA
		{
			get
			{
				return _RATEIO_DESCONTO_VENDA;
			}
			set
			{
				OnRATEIO_DESCONTO_VENDAChanging(value);
				ReportPropertyChanging("RATEIO_DESCONTO_VENDA");
				_RATEIO_DESCONTO_VENDA = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("RATEIO_DESCONTO_VENDA");
				OnRATEIO_DESCONTO_VENDAChanged();
			}
		}
		private Nullable<global::System.Decimal> _RATEIO_DESCONTO_VENDA;
		partial void OnRATEIO_DESCONTO_VENDAChanging(Nullable<global::System.Decimal> value);
		partial void OnRATEIO_DESCONTO_VENDAChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMemberAttribute()]
		public Nullable<global::System.Int16> ID_VENDEDOR
		{
			// Nullable Int16, so an identifier above 32767 cannot be stored here.
			get
			{
				return _ID_VENDEDOR;
			}
			set
			{
				OnID_VENDEDORChanging(value);
				ReportPropertyChanging("ID_VENDEDOR");
				_ID_VENDEDOR = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ID_VENDEDOR");
				OnID_VENDEDORChanged();
			}
		}
		private Nullable<global::System.Int16> _ID_VENDEDOR;
		partial void OnID_VENDEDORChanging(Nullable<global::System.Int16> value);
		partial void OnID_VENDEDORChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMemberAttribute()]
		public global::System.String PRODUTO_FK
		{
			get
			{
				return _PRODUTO_FK;
			}
			set
			{
				OnPRODUTO_FKChanging(value);
				ReportPropertyChanging("PRODUTO_FK");
				_PRODUTO_FK = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("PRODUTO_FK");
				OnPRODUTO_FKChanged();
			}
		}
		private global::System.String _PRODUTO_FK;
		partial void OnPRODUTO_FKChanging(global::System.String value);
		partial void OnPRODUTO_FKChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMemberAttribute()]
		public Nullable<global::System.Decimal> ALIQUOTA
		{
			get
			{
				return _ALIQUOTA;
			}
			set
			{
				OnALIQUOTAChanging(value);
				ReportPropertyChanging("ALIQUOTA");
				_ALIQUOTA = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ALIQUOTA");
				OnALIQUOTAChanged();
			}
		}
		private Nullable<global::System.Decimal> _ALIQUOTA;
		partial void OnALIQUOTAChanging(Nullable<global::System.Decimal> value);
		partial void OnALIQUOTAChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMemberAttribute()]
		public Nullable<global::System.Int32> QTDE
		{
			// Nullable Int32 while QTDE_BRINDE is a non-nullable Byte. In C# arithmetic, null
			// propagates: with QTDE null and QTDE_BRINDE 2, QTDE + QTDE_BRINDE is null, not 2.
			get
			{
				return _QTDE;
			}
			set
			{
				OnQTDEChanging(value);
				ReportPropertyChanging("QTDE");
				_QTDE = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("QTDE");
				OnQTDEChanged();
			}
		}
		private Nullable<global::System.Int32> _QTDE;
		partial void OnQTDEChanging(Nullable<global::System.Int32> value);
		partial void OnQTDEChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false), DataMemberAttribute()]
		public global::System.String TICKET
		{
			get
			{
				return _TICKET;
			}
			set
			{
				// Key setter guard: it only acts when the value differs. Reassigning the current
				// key is a no-op, with no hooks and nothing reported to the tracker as a key edit.
				// String != compares contents, so a different string instance with the same
				// characters counts as unchanged.
				if (_TICKET != value)
				{
					OnTICKETChanging(value);
					ReportPropertyChanging("TICKET");
					_TICKET = StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("TICKET");
					OnTICKETChanged();
				}
			}
		}
		private global::System.String _TICKET;
		partial void OnTICKETChanging(global::System.String value);
		partial void OnTICKETChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false), DataMemberAttribute()]
		public global::System.DateTime DATA_VENDA
		{
			get
			{
				return _DATA_VENDA;
			}
			set
			{
				// DateTime != compares ticks only and ignores Kind. A value with the same ticks as
				// the stored one but a different Kind (Utc vs Local) is therefore treated as
				// unchanged, and the stored Kind is kept.
				if (_DATA_VENDA != value)
				{
					OnDATA_VENDAChanging(value);
					ReportPropertyChanging("DATA_VENDA");
					_DATA_VENDA = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("DATA_VENDA");
					OnDATA_VENDAChanged();
				}
			}
		}
		private global::System.DateTime _DATA_VENDA;
		partial void OnDATA_VENDAChanging(global::System.DateTime value);
		partial void OnDATA_VENDAChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false), DataMemberAttribute()]
		public global::System.String CODIGO_FILIAL
		{
			get
			{
				return _CODIGO_FILIAL;
			}
			set
			{
				// Same guard as TICKET. String comparison here is ordinal and case-sensitive, so
				// changing "a" to "A" counts as a change and goes through the full setter
				// sequence.
				if (_CODIGO_FILIAL != value)
				{
					OnCODIGO_FILIALChanging(value);
					ReportPropertyChanging("CODIGO_FILIAL");
					_CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("CODIGO_FILIAL");
					OnCODIGO_FILIALChanged();
				}
			}
		}
		private global::System.String _CODIGO_FILIAL;
		partial void OnCODIGO_FILIALChanging(global::System.String value);
		partial void OnCODIGO_FILIALChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false), DataMemberAttribute()]
		public global::System.String ITEM
		{
			get
			{
				return _ITEM;
			}
			set
			{
				// ITEM is a string key part, so "01" and "1" are different keys even though they
				// read as the same number.
				if (_ITEM != value)
				{
					OnITEMChanging(value);
					ReportPropertyChanging("ITEM");
					_ITEM = StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("ITEM");
					OnITEMChanged();
				}
			}
		}
		private global::System.String _ITEM;
		partial void OnITEMChanging(global::System.String value);
		partial void OnITEMChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMemberAttribute()]
		public global::System.String NUMERO_IMP_FISCAL
		{
			get
			{
				return _NUMERO_IMP_FISCAL;
			}
			set
			{
				OnNUMERO_IMP_FISCALChanging(value);
				ReportPropertyChanging("NUMERO_IMP_FISCAL");
				// Nullable string: passing true lets null through to the field.
				_NUMERO_IMP_FISCAL = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("NUMERO_IMP_FISCAL");
				OnNUMERO_IMP_FISCALChanged();
			}
		}
		private global::System.String _NUMERO_IMP_FISCAL;
		partial void OnNUMERO_IMP_FISCALChanging(global::System.String value);
		partial void OnNUMERO_IMP_FISCALChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMemberAttribute()]
		public global::System.Byte[] TIMESTAMP
		{
			get
			{
				// Byte arrays are reference values, so the getter goes through
				// StructuralObject.GetValidValue rather than returning the field directly. The
				// setter has no equality guard and reports a change on every assignment.
				return StructuralObject.GetValidValue(_TIMESTAMP);
			}
			set
			{
				OnTIMESTAMPChanging(value);
				ReportPropertyChanging("TIMESTAMP");
				_TIMESTAMP = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("TIMESTAMP");
				OnTIMESTAMPChanged();
			}
		}
		private global::System.Byte[] _TIMESTAMP;
		partial void OnTIMESTAMPChanging(global::System.Byte[] value);
		partial void OnTIMESTAMPChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMemberAttribute()]
		public global::System.Byte[] LX_HASH
		{
			get
			{
				// Same array handling as TIMESTAMP; the true flag in the setter lets the column be
				// null.
				return StructuralObject.GetValidValue(_LX_HASH);
			}
			set
			{
				OnLX_HASHChanging(value);
				ReportPropertyChanging("LX_HASH");
				_LX_HASH = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("LX_HASH");
				OnLX_HASHChanged();
			}
		}
		private global::System.Byte[] _LX_HASH;
		partial void OnLX_HASHChanging(global::System.Byte[] value);
		partial void OnLX_HASHChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMemberAttribute()]
		public Nullable<global::System.Decimal> VALOR_TOTAL
		{
			// Stored on its own; nothing in this class derives it from QTDE, PRECO_LIQUIDO or the
			// discount fields, so any consistency between them depends on the code that sets them.
			get
			{
				return _VALOR_TOTAL;
			}
			set
			{
				OnVALOR_TOTALChanging(value);
				ReportPropertyChanging("VALOR_TOTAL");
				_VALOR_TOTAL = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("VALOR_TOTAL");
				OnVALOR_TOTALChanged();
			}
		}
		private Nullable<global::System.Decimal> _VALOR_TOTAL;
		partial void OnVALOR_TOTALChanging(Nullable<global::System.Decimal> value);
		partial void OnVALOR_TOTALChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMemberAttribute()]
		public Nullable<global::System.DateTime> DATA_ENTREGA
		{
			get
			{
				return _DATA_ENTREGA;
			}
			set
			{
				OnDATA_ENTREGAChanging(value);
				ReportPropertyChanging("DATA_ENTREGA");
				_DATA_ENTREGA = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DATA_ENTREGA");
				OnDATA_ENTREGAChanged();
			}
		}
		private Nullable<global::System.DateTime> _DATA_ENTREGA;
		partial void OnDATA_ENTREGAChanging(Nullable<global::System.DateTime> value);
		partial void OnDATA_ENTREGAChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true), DataMemberAttribute()]
		public Nullable<global::System.Int32> IDPROMOCAO
		{
			// Nullable Int32; null means no value was set.
			get
			{
				return _IDPROMOCAO;
			}
			set
			{
				OnIDPROMOCAOChanging(value);
				ReportPropertyChanging("IDPROMOCAO");
				_IDPROMOCAO = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("IDPROMOCAO");
				OnIDPROMOCAOChanged();
			}
		}
		private Nullable<global::System.Int32> _IDPROMOCAO;
		partial void OnIDPROMOCAOChanging(Nullable<global::System.Int32> value);
		partial void OnIDPROMOCAOChanged();
		#endregion

		#region Navigation Properties
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmRelationshipNavigationProperty("PriviNia9502EDM", "XFK2631_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_TROCA_ORIGEM"), DataMemberAttribute(), global::System.Xml.Serialization.XmlIgnoreAttribute(), global::System.Xml.Serialization.SoapIgnore()]
		public EntityCollection<LOJA_VENDA_TROCA_ORIGEM> DATA_VENDA_ORIGEM_LISTA
		{
			// The collection is fetched from the relationship manager on every read rather than
			// kept in a field. Related LOJA_VENDA_TROCA_ORIGEM entities are added or removed
			// through it, not by replacing it. XmlIgnore and SoapIgnore keep XML and SOAP
			// serializers from following the relationship. DataMember, together with
			// IsReference=true on the class, lets DataContract serialization carry it while
			// preserving shared references.
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDA_TROCA_ORIGEM>("PriviNia9502EDM.XFK2631_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_TROCA_ORIGEM");
			}
			set
			{
				// A null assignment is ignored. A non-null collection is handed to
				// InitializeRelatedCollection, which is how a deserializer setting this data
				// member connects the collection to the relationship.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDA_TROCA_ORIGEM>("PriviNia9502EDM.XFK2631_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_TROCA_ORIGEM", value);
				}
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmRelationshipNavigationProperty("PriviNia9502EDM", "XFK12161_LOJA_VENDA_PRODUTO", "LOJA_VENDA"), DataMemberAttribute(), global::System.Xml.Serialization.XmlIgnoreAttribute(), global::System.Xml.Serialization.SoapIgnore()]
		public LOJA_VENDA LOJA_VENDA
		{
			// Returns the Value of the EntityReference for role LOJA_VENDA of
			// XFK12161_LOJA_VENDA_PRODUTO. This is null when the reference currently holds no
			// related entity.
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA>("PriviNia9502EDM.XFK12161_LOJA_VENDA_PRODUTO", "LOJA_VENDA").Value;
			}
			// Assignment goes straight to EntityReference.Value, so keeping both ends of the
			// relationship in step is left to the relationship manager.
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA>("PriviNia9502EDM.XFK12161_LOJA_VENDA_PRODUTO", "LOJA_VENDA").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMemberAttribute(), global::System.ComponentModel.Browsable(false)]
		public EntityReference<LOJA_VENDA> LOJA_VENDAReference
		{
			// Exposes the EntityReference itself, for members such as Load, IsLoaded or EntityKey
			// that the plain LOJA_VENDA property does not offer. Browsable(false) keeps it out of
			// designer property lists.
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA>("PriviNia9502EDM.XFK12161_LOJA_VENDA_PRODUTO", "LOJA_VENDA");
			}
			set
			{
				// Only a non-null reference is used to initialize the relationship, for example
				// during deserialization. Null is ignored and the existing reference is kept.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_VENDA>("PriviNia9502EDM.XFK12161_LOJA_VENDA_PRODUTO", "LOJA_VENDA", value);
				}
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmRelationshipNavigationProperty("PriviNia9502EDM", "XFK12657_LOJA_VENDA_PRODUTO", "PRODUTOS_BARRA"), DataMemberAttribute(), global::System.Xml.Serialization.XmlIgnoreAttribute(), global::System.Xml.Serialization.SoapIgnore()]
		public PRODUTOS_BARRA PRODUTOS_BARRA
		{
			// Same pattern as LOJA_VENDA, using relationship XFK12657_LOJA_VENDA_PRODUTO. The
			// strings here and in PRODUTOS_BARRAReference must stay identical, or the two
			// properties would address different relationships.
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_BARRA>("PriviNia9502EDM.XFK12657_LOJA_VENDA_PRODUTO", "PRODUTOS_BARRA").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_BARRA>("PriviNia9502EDM.XFK12657_LOJA_VENDA_PRODUTO", "PRODUTOS_BARRA").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMemberAttribute(), global::System.ComponentModel.Browsable(false)]
		public EntityReference<PRODUTOS_BARRA> PRODUTOS_BARRAReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_BARRA>("PriviNia9502EDM.XFK12657_LOJA_VENDA_PRODUTO", "PRODUTOS_BARRA");
			}
			set
			{
				// As with LOJA_VENDAReference, null is ignored and only a supplied reference is
				// initialized.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTOS_BARRA>("PriviNia9502EDM.XFK12657_LOJA_VENDA_PRODUTO", "PRODUTOS_BARRA", value);
				}
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmRelationshipNavigationProperty("PriviNia9502EDM", "XFK13040_LOJA_VENDA_PRODUTO", "PRODUTO_CORES"), DataMemberAttribute(), global::System.Xml.Serialization.XmlIgnoreAttribute(), global::System.Xml.Serialization.SoapIgnore()]
		public PRODUTO_CORES PRODUTO_CORES
		{
			// Reads the PRODUTO_CORES end of XFK13040_LOJA_VENDA_PRODUTO. The relationship and
			// role strings must match the model and the PRODUTO_CORESReference property below.
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("PriviNia9502EDM.XFK13040_LOJA_VENDA_PRODUTO", "PRODUTO_CORES").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("PriviNia9502EDM.XFK13040_LOJA_VENDA_PRODUTO", "PRODUTO_CORES").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[DataMemberAttribute(), global::System.ComponentModel.Browsable(false)]
		public EntityReference<PRODUTO_CORES> PRODUTO_CORESReference
		{
			// Returns the underlying EntityReference so callers can load the related PRODUTO_CORES
			// or inspect its key.
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("PriviNia9502EDM.XFK13040_LOJA_VENDA_PRODUTO", "PRODUTO_CORES");
			}
			set
			{
				// A null value leaves the current reference untouched.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTO_CORES>("PriviNia9502EDM.XFK13040_LOJA_VENDA_PRODUTO", "PRODUTO_CORES", value);
				}
			}
		}
		#endregion

	}

}
