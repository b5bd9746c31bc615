/*
 * Defines an Entity Framework entity for the LJ_DOCUMENTO_ECF type in the PriviNia9502EDM model:
 * scalar columns are change-tracked properties, and five association collections are reached
 * through the relationship manager. Every scalar setter runs the same sequence: a partial Changing
 * hook, ReportPropertyChanging, validation and assignment through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial Changed hook. Because of that order, the tracker sees the
 * old value before it is replaced. The static factory fills the mandatory columns through those
 * same setters, and ID_DOCUMENTO_ECF with CODIGO_FILIAL forms the entity key. The class is
 * partial, so hooks can be implemented in another part.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9502.EDM
{
	[Serializable]
	[DataContract(IsReference=true)]
	[EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LJ_DOCUMENTO_ECF")]
	public partial class LJ_DOCUMENTO_ECF : EntityObject
	{
		/// <summary>
		/// Builds an instance from the non-nullable columns that have no field initializer.
		/// MF_ADICIONAL and TIPO_ECF are also non-nullable but are left at their initial values, an
		/// empty string and "ecf-if". Each assignment goes through the public setter, so the
		/// Changing and Changed hooks run here too. A null ID_EQUIPAMENTO or DENOMINACAO_DOCUMENTO
		/// makes SetValidValue throw before anything is returned. Nullable columns such as COO or
		/// CHAVE_CFE stay null until set separately.
		/// </summary>
		public static LJ_DOCUMENTO_ECF CreateLJ_DOCUMENTO_ECF(bool cANCELADO, global::System.DateTime dATA_HORA_EMISSAO, global::System.String iD_EQUIPAMENTO, global::System.String dENOMINACAO_DOCUMENTO, global::System.Int32 iD_DOCUMENTO_ECF, global::System.String cODIGO_FILIAL, global::System.Int16 iD_ECF, global::System.Int16 eCF, global::System.Byte lX_STATUS_DOCUMENTO_ECF, global::System.Decimal cANC_ACRESC_SUBTOTAL, global::System.Decimal dESCONTO_SUBTOTAL, global::System.Decimal vALOR_SUBTOTAL, global::System.Decimal vALOR_TOTAL_LIQ, global::System.Decimal vALOR_TROCO_TEF)
		{
			LJ_DOCUMENTO_ECF lJ_DOCUMENTO_ECF = new LJ_DOCUMENTO_ECF();
			lJ_DOCUMENTO_ECF.CANCELADO = cANCELADO;
			lJ_DOCUMENTO_ECF.DATA_HORA_EMISSAO = dATA_HORA_EMISSAO;
			lJ_DOCUMENTO_ECF.ID_EQUIPAMENTO = iD_EQUIPAMENTO;
			lJ_DOCUMENTO_ECF.DENOMINACAO_DOCUMENTO = dENOMINACAO_DOCUMENTO;
			// The key setter's inequality guard applies here as well. Passing 0 while the field
			// still holds its default of 0 raises no hooks or notifications, and any other value
			// goes through the full setter sequence.
			lJ_DOCUMENTO_ECF.ID_DOCUMENTO_ECF = iD_DOCUMENTO_ECF;
			lJ_DOCUMENTO_ECF.CODIGO_FILIAL = cODIGO_FILIAL;
			lJ_DOCUMENTO_ECF.ID_ECF = iD_ECF;
			lJ_DOCUMENTO_ECF.ECF = eCF;
			lJ_DOCUMENTO_ECF.LX_STATUS_DOCUMENTO_ECF = lX_STATUS_DOCUMENTO_ECF;
			lJ_DOCUMENTO_ECF.CANC_ACRESC_SUBTOTAL = cANC_ACRESC_SUBTOTAL;
			lJ_DOCUMENTO_ECF.DESCONTO_SUBTOTAL = dESCONTO_SUBTOTAL;
			lJ_DOCUMENTO_ECF.VALOR_SUBTOTAL = vALOR_SUBTOTAL;
			lJ_DOCUMENTO_ECF.VALOR_TOTAL_LIQ = vALOR_TOTAL_LIQ;
			lJ_DOCUMENTO_ECF.VALOR_TROCO_TEF = vALOR_TROCO_TEF;
			// The new instance is not attached to any object context; it reaches the database only
			// after being added to a context and saved.
			return lJ_DOCUMENTO_ECF;
		}

		/// <summary>
		/// Mandatory flag; as a bool it cannot hold null, so the type itself enforces the
		/// IsNullable=false mapping.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Boolean CANCELADO
		{
			get
			{
				return this._CANCELADO;
			}
			set
			{
				// The Changing hook runs before any state changes, so a hook implementation that
				// throws leaves both the field and the tracker untouched. If no part of the
				// partial class implements the hook, the call does nothing.
				this.OnCANCELADOChanging(value);
				// This must come before the assignment so the tracker can record the original
				// value. ReportPropertyChanged after the assignment then marks the property as
				// modified.
				this.ReportPropertyChanging("CANCELADO");
				this._CANCELADO = StructuralObject.SetValidValue(value);
				// Besides updating the tracker, this raises PropertyChanged for CANCELADO, which
				// is what data binding listens to.
				this.ReportPropertyChanged("CANCELADO");
				this.OnCANCELADOChanged();
			}
		}
		/// <summary>
		/// Writing this field directly instead of through the property skips both report calls, so
		/// the framework would not know the column changed and SaveChanges would not write it.
		/// </summary>
		private global::System.Boolean _CANCELADO;
		partial void OnCANCELADOChanging(global::System.Boolean value);  
		partial void OnCANCELADOChanged();

		/// <summary>
		/// Nullable Int32: null and every int value are stored unchanged, and null is saved as a
		/// database NULL.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.Int32> COO
		{
			get
			{
				return this._COO;
			}
			set
			{
				this.OnCOOChanging(value);
				this.ReportPropertyChanging("COO");
				this._COO = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("COO");
				this.OnCOOChanged();
			}
		}
		private global::System.Nullable<global::System.Int32> _COO;
		partial void OnCOOChanging(global::System.Nullable<global::System.Int32> value);  
		partial void OnCOOChanged();

		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.Int32> GRG
		{
			get
			{
				return this._GRG;
			}
			set
			{
				this.OnGRGChanging(value);
				// The string passed to both report calls must equal the mapped property name. A
				// mismatch would report a property other than the one whose field just changed.
				this.ReportPropertyChanging("GRG");
				this._GRG = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("GRG");
				this.OnGRGChanged();
			}
		}
		private global::System.Nullable<global::System.Int32> _GRG;
		partial void OnGRGChanging(global::System.Nullable<global::System.Int32> value);  
		partial void OnGRGChanged();

		/// <summary>
		/// Mandatory timestamp; the factory requires it as a parameter.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.DateTime DATA_HORA_EMISSAO
		{
			get
			{
				return this._DATA_HORA_EMISSAO;
			}
			set
			{
				this.OnDATA_HORA_EMISSAOChanging(value);
				this.ReportPropertyChanging("DATA_HORA_EMISSAO");
				this._DATA_HORA_EMISSAO = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("DATA_HORA_EMISSAO");
				this.OnDATA_HORA_EMISSAOChanged();
			}
		}
		/// <summary>
		/// This field has no initializer, so until something assigns it, it holds
		/// DateTime.MinValue, the default for the type.
		/// </summary>
		private global::System.DateTime _DATA_HORA_EMISSAO;
		partial void OnDATA_HORA_EMISSAOChanging(global::System.DateTime value);  
		partial void OnDATA_HORA_EMISSAOChanged();

		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.String ID_EQUIPAMENTO
		{
			get
			{
				return this._ID_EQUIPAMENTO;
			}
			set
			{
				this.OnID_EQUIPAMENTOChanging(value);
				this.ReportPropertyChanging("ID_EQUIPAMENTO");
				// The false argument marks the column as non-nullable, and null makes
				// SetValidValue throw. Since this runs after ReportPropertyChanging, the Changing
				// hook and the changing notification have already fired by then, but the field
				// keeps its previous value.
				this._ID_EQUIPAMENTO = StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("ID_EQUIPAMENTO");
				this.OnID_EQUIPAMENTOChanged();
			}
		}
		private global::System.String _ID_EQUIPAMENTO;
		partial void OnID_EQUIPAMENTOChanging(global::System.String value);  
		partial void OnID_EQUIPAMENTOChanged();

		/// <summary>
		/// Same nullable Int32 pattern as COO and GRG; only the property name and the hook names
		/// differ.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.Int32> CDC
		{
			get
			{
				return this._CDC;
			}
			set
			{
				this.OnCDCChanging(value);
				this.ReportPropertyChanging("CDC");
				this._CDC = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("CDC");
				this.OnCDCChanged();
			}
		}
		private global::System.Nullable<global::System.Int32> _CDC;
		partial void OnCDCChanging(global::System.Nullable<global::System.Int32> value);  
		partial void OnCDCChanged();

		/// <summary>
		/// Nullable Int32, with null stored as NULL.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.Int32> GNF
		{
			get
			{
				return this._GNF;
			}
			set
			{
				this.OnGNFChanging(value);
				this.ReportPropertyChanging("GNF");
				this._GNF = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("GNF");
				this.OnGNFChanged();
			}
		}
		private global::System.Nullable<global::System.Int32> _GNF;
		partial void OnGNFChanging(global::System.Nullable<global::System.Int32> value);  
		partial void OnGNFChanged();

		/// <summary>
		/// Nullable Int32; no range or sequence check is made on assignment.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.Int32> CCF
		{
			get
			{
				return this._CCF;
			}
			set
			{
				this.OnCCFChanging(value);
				this.ReportPropertyChanging("CCF");
				this._CCF = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("CCF");
				this.OnCCFChanged();
			}
		}
		private global::System.Nullable<global::System.Int32> _CCF;
		partial void OnCCFChanging(global::System.Nullable<global::System.Int32> value);  
		partial void OnCCFChanged();

		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.String DENOMINACAO_DOCUMENTO
		{
			get
			{
				return this._DENOMINACAO_DOCUMENTO;
			}
			set
			{
				this.OnDENOMINACAO_DOCUMENTOChanging(value);
				this.ReportPropertyChanging("DENOMINACAO_DOCUMENTO");
				// Only null is rejected here. An empty string passes, because SetValidValue with
				// false tests for null alone.
				this._DENOMINACAO_DOCUMENTO = StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("DENOMINACAO_DOCUMENTO");
				this.OnDENOMINACAO_DOCUMENTOChanged();
			}
		}
		private global::System.String _DENOMINACAO_DOCUMENTO;
		partial void OnDENOMINACAO_DOCUMENTOChanging(global::System.String value);  
		partial void OnDENOMINACAO_DOCUMENTOChanged();

		/// <summary>
		/// Nullable DateTime, so it can be cleared back to null after being set.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
		{
			get
			{
				return this._DATA_PARA_TRANSFERENCIA;
			}
			set
			{
				this.OnDATA_PARA_TRANSFERENCIAChanging(value);
				this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
				this._DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
				this.OnDATA_PARA_TRANSFERENCIAChanged();
			}
		}
		private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
		partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);  
		partial void OnDATA_PARA_TRANSFERENCIAChanged();

		/// <summary>
		/// Nullable Int32 with the same setter sequence as COO.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.Int32> CRZ
		{
			get
			{
				return this._CRZ;
			}
			set
			{
				this.OnCRZChanging(value);
				this.ReportPropertyChanging("CRZ");
				this._CRZ = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("CRZ");
				this.OnCRZChanged();
			}
		}
		private global::System.Nullable<global::System.Int32> _CRZ;
		partial void OnCRZChanging(global::System.Nullable<global::System.Int32> value);  
		partial void OnCRZChanged();

		/// <summary>
		/// First member of the composite entity key, paired with CODIGO_FILIAL. The framework
		/// identifies an entity by the pair, so two instances with equal ID_DOCUMENTO_ECF but
		/// different CODIGO_FILIAL are distinct entities.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public global::System.Int32 ID_DOCUMENTO_ECF
		{
			get
			{
				return this._ID_DOCUMENTO_ECF;
			}
			set
			{
				// Unlike the non-key setters, key setters act only on an actual change. Setting 42
				// when the field already holds 42 returns without calling the hooks or report
				// methods, so the entity is not marked modified and its key is left alone.
				if (this._ID_DOCUMENTO_ECF != value)
				{
					this.OnID_DOCUMENTO_ECFChanging(value);
					this.ReportPropertyChanging("ID_DOCUMENTO_ECF");
					this._ID_DOCUMENTO_ECF = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("ID_DOCUMENTO_ECF");
					this.OnID_DOCUMENTO_ECFChanged();
				}
			}
		}
		private global::System.Int32 _ID_DOCUMENTO_ECF;
		partial void OnID_DOCUMENTO_ECFChanging(global::System.Int32 value);  
		partial void OnID_DOCUMENTO_ECFChanged();

		/// <summary>
		/// Second key member. The inequality guard uses ordinal string comparison by value, so "01"
		/// and "1" count as different keys and assigning one over the other runs the full setter
		/// sequence.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public global::System.String CODIGO_FILIAL
		{
			get
			{
				return this._CODIGO_FILIAL;
			}
			set
			{
				if (this._CODIGO_FILIAL != value)
				{
					this.OnCODIGO_FILIALChanging(value);
					this.ReportPropertyChanging("CODIGO_FILIAL");
					this._CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
					this.ReportPropertyChanged("CODIGO_FILIAL");
					this.OnCODIGO_FILIALChanged();
				}
			}
		}
		private global::System.String _CODIGO_FILIAL;
		partial void OnCODIGO_FILIALChanging(global::System.String value);  
		partial void OnCODIGO_FILIALChanged();

		/// <summary>
		/// Nullable byte array. Unlike the other properties, its getter passes the field through
		/// StructuralObject.GetValidValue instead of returning it as is.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Byte[] LX_HASH
		{
			get
			{
				return StructuralObject.GetValidValue(this._LX_HASH);
			}
			set
			{
				this.OnLX_HASHChanging(value);
				this.ReportPropertyChanging("LX_HASH");
				// The true argument allows null, so the hash can be cleared.
				this._LX_HASH = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("LX_HASH");
				this.OnLX_HASHChanged();
			}
		}
		private global::System.Byte[] _LX_HASH;
		partial void OnLX_HASHChanging(global::System.Byte[] value);  
		partial void OnLX_HASHChanged();

		/// <summary>
		/// Stored as Int16, so only -32768 to 32767 fit. A caller holding an int must cast, and
		/// C#'s default unchecked cast wraps: 40000 becomes 40000 - 65536 = -25536.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int16 ID_ECF
		{
			get
			{
				return this._ID_ECF;
			}
			set
			{
				this.OnID_ECFChanging(value);
				this.ReportPropertyChanging("ID_ECF");
				this._ID_ECF = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("ID_ECF");
				this.OnID_ECFChanged();
			}
		}
		private global::System.Int16 _ID_ECF;
		partial void OnID_ECFChanging(global::System.Int16 value);  
		partial void OnID_ECFChanged();

		/// <summary>
		/// Also a mandatory Int16, held in a separate column from ID_ECF; the factory takes both.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int16 ECF
		{
			get
			{
				return this._ECF;
			}
			set
			{
				this.OnECFChanging(value);
				this.ReportPropertyChanging("ECF");
				this._ECF = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("ECF");
				this.OnECFChanged();
			}
		}
		private global::System.Int16 _ECF;
		partial void OnECFChanging(global::System.Int16 value);  
		partial void OnECFChanged();

		/// <summary>
		/// A Byte, so only 0 to 255 can be held, and the setter applies no narrower restriction.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Byte LX_STATUS_DOCUMENTO_ECF
		{
			get
			{
				return this._LX_STATUS_DOCUMENTO_ECF;
			}
			set
			{
				this.OnLX_STATUS_DOCUMENTO_ECFChanging(value);
				this.ReportPropertyChanging("LX_STATUS_DOCUMENTO_ECF");
				this._LX_STATUS_DOCUMENTO_ECF = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("LX_STATUS_DOCUMENTO_ECF");
				this.OnLX_STATUS_DOCUMENTO_ECFChanged();
			}
		}
		private global::System.Byte _LX_STATUS_DOCUMENTO_ECF;
		partial void OnLX_STATUS_DOCUMENTO_ECFChanging(global::System.Byte value);  
		partial void OnLX_STATUS_DOCUMENTO_ECFChanged();

		/// <summary>
		/// Decimal keeps base-10 fractions exact: 0.1m + 0.2m is exactly 0.3m, whereas with double
		/// it is not.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Decimal CANC_ACRESC_SUBTOTAL
		{
			get
			{
				return this._CANC_ACRESC_SUBTOTAL;
			}
			set
			{
				this.OnCANC_ACRESC_SUBTOTALChanging(value);
				this.ReportPropertyChanging("CANC_ACRESC_SUBTOTAL");
				this._CANC_ACRESC_SUBTOTAL = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("CANC_ACRESC_SUBTOTAL");
				this.OnCANC_ACRESC_SUBTOTALChanged();
			}
		}
		private global::System.Decimal _CANC_ACRESC_SUBTOTAL;
		partial void OnCANC_ACRESC_SUBTOTALChanging(global::System.Decimal value);  
		partial void OnCANC_ACRESC_SUBTOTALChanged();

		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String CHAVE_CFE
		{
			get
			{
				return this._CHAVE_CFE;
			}
			set
			{
				this.OnCHAVE_CFEChanging(value);
				this.ReportPropertyChanging("CHAVE_CFE");
				// The true argument permits null. For this and every nullable string below, null
				// and an empty string are both accepted and stored as different values.
				this._CHAVE_CFE = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("CHAVE_CFE");
				this.OnCHAVE_CFEChanged();
			}
		}
		private global::System.String _CHAVE_CFE;
		partial void OnCHAVE_CFEChanging(global::System.String value);  
		partial void OnCHAVE_CFEChanged();

		/// <summary>
		/// Nullable string; this setter makes no length, digit or format check, so any text is
		/// stored as given.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String CNPJ_ARREDONDAR
		{
			get
			{
				return this._CNPJ_ARREDONDAR;
			}
			set
			{
				this.OnCNPJ_ARREDONDARChanging(value);
				this.ReportPropertyChanging("CNPJ_ARREDONDAR");
				this._CNPJ_ARREDONDAR = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("CNPJ_ARREDONDAR");
				this.OnCNPJ_ARREDONDARChanged();
			}
		}
		private global::System.String _CNPJ_ARREDONDAR;
		partial void OnCNPJ_ARREDONDARChanging(global::System.String value);  
		partial void OnCNPJ_ARREDONDARChanged();

		/// <summary>
		/// Same unchecked nullable string pattern as CNPJ_ARREDONDAR.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String CNPJ_CREDENCIADORA
		{
			get
			{
				return this._CNPJ_CREDENCIADORA;
			}
			set
			{
				this.OnCNPJ_CREDENCIADORAChanging(value);
				this.ReportPropertyChanging("CNPJ_CREDENCIADORA");
				this._CNPJ_CREDENCIADORA = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("CNPJ_CREDENCIADORA");
				this.OnCNPJ_CREDENCIADORAChanged();
			}
		}
		private global::System.String _CNPJ_CREDENCIADORA;
		partial void OnCNPJ_CREDENCIADORAChanging(global::System.String value);  
		partial void OnCNPJ_CREDENCIADORAChanged();

		/// <summary>
		/// Nullable string stored as assigned; a value with punctuation is not normalized here.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String CPF_CNPJ_CLIENTE
		{
			get
			{
				return this._CPF_CNPJ_CLIENTE;
			}
			set
			{
				this.OnCPF_CNPJ_CLIENTEChanging(value);
				this.ReportPropertyChanging("CPF_CNPJ_CLIENTE");
				this._CPF_CNPJ_CLIENTE = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("CPF_CNPJ_CLIENTE");
				this.OnCPF_CNPJ_CLIENTEChanged();
			}
		}
		private global::System.String _CPF_CNPJ_CLIENTE;
		partial void OnCPF_CNPJ_CLIENTEChanging(global::System.String value);  
		partial void OnCPF_CNPJ_CLIENTEChanged();

		/// <summary>
		/// Nullable DateTime with no link to the other date columns in this class.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.DateTime> DATA_FISCAL
		{
			get
			{
				return this._DATA_FISCAL;
			}
			set
			{
				this.OnDATA_FISCALChanging(value);
				this.ReportPropertyChanging("DATA_FISCAL");
				this._DATA_FISCAL = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("DATA_FISCAL");
				this.OnDATA_FISCALChanged();
			}
		}
		private global::System.Nullable<global::System.DateTime> _DATA_FISCAL;
		partial void OnDATA_FISCALChanging(global::System.Nullable<global::System.DateTime> value);  
		partial void OnDATA_FISCALChanged();

		/// <summary>
		/// Nullable; the setter does not compare it with DATA_HORA_EMISSAO, so any pair of start
		/// and end values is accepted.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.DateTime> DATA_HORA_FIM_EMISSAO
		{
			get
			{
				return this._DATA_HORA_FIM_EMISSAO;
			}
			set
			{
				this.OnDATA_HORA_FIM_EMISSAOChanging(value);
				this.ReportPropertyChanging("DATA_HORA_FIM_EMISSAO");
				this._DATA_HORA_FIM_EMISSAO = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("DATA_HORA_FIM_EMISSAO");
				this.OnDATA_HORA_FIM_EMISSAOChanged();
			}
		}
		private global::System.Nullable<global::System.DateTime> _DATA_HORA_FIM_EMISSAO;
		partial void OnDATA_HORA_FIM_EMISSAOChanging(global::System.Nullable<global::System.DateTime> value);  
		partial void OnDATA_HORA_FIM_EMISSAOChanged();

		/// <summary>
		/// Mandatory decimal; the setter makes no sign check, so negative amounts are stored as
		/// given.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Decimal DESCONTO_SUBTOTAL
		{
			get
			{
				return this._DESCONTO_SUBTOTAL;
			}
			set
			{
				this.OnDESCONTO_SUBTOTALChanging(value);
				this.ReportPropertyChanging("DESCONTO_SUBTOTAL");
				this._DESCONTO_SUBTOTAL = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("DESCONTO_SUBTOTAL");
				this.OnDESCONTO_SUBTOTALChanged();
			}
		}
		private global::System.Decimal _DESCONTO_SUBTOTAL;
		partial void OnDESCONTO_SUBTOTALChanging(global::System.Decimal value);  
		partial void OnDESCONTO_SUBTOTALChanged();

		/// <summary>
		/// Nullable string; null is stored as NULL.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String MARCA
		{
			get
			{
				return this._MARCA;
			}
			set
			{
				this.OnMARCAChanging(value);
				this.ReportPropertyChanging("MARCA");
				this._MARCA = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("MARCA");
				this.OnMARCAChanged();
			}
		}
		private global::System.String _MARCA;
		partial void OnMARCAChanging(global::System.String value);  
		partial void OnMARCAChanged();

		/// <summary>
		/// Non-nullable but not taken by the factory. Its field initializer gives a new instance an
		/// empty string that already satisfies the not-null mapping, but assigning null later still
		/// throws in SetValidValue.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.String MF_ADICIONAL
		{
			get
			{
				return this._MF_ADICIONAL;
			}
			set
			{
				this.OnMF_ADICIONALChanging(value);
				this.ReportPropertyChanging("MF_ADICIONAL");
				this._MF_ADICIONAL = StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("MF_ADICIONAL");
				this.OnMF_ADICIONALChanged();
			}
		}
		private global::System.String _MF_ADICIONAL = "";
		partial void OnMF_ADICIONALChanging(global::System.String value);  
		partial void OnMF_ADICIONALChanged();

		/// <summary>
		/// Nullable string stored without transformation.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String MODELO
		{
			get
			{
				return this._MODELO;
			}
			set
			{
				this.OnMODELOChanging(value);
				this.ReportPropertyChanging("MODELO");
				this._MODELO = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("MODELO");
				this.OnMODELOChanged();
			}
		}
		private global::System.String _MODELO;
		partial void OnMODELOChanging(global::System.String value);  
		partial void OnMODELOChanged();

		/// <summary>
		/// Nullable string; the setter does no trimming or length check.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String NOME_CLIENTE
		{
			get
			{
				return this._NOME_CLIENTE;
			}
			set
			{
				this.OnNOME_CLIENTEChanging(value);
				this.ReportPropertyChanging("NOME_CLIENTE");
				this._NOME_CLIENTE = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("NOME_CLIENTE");
				this.OnNOME_CLIENTEChanged();
			}
		}
		private global::System.String _NOME_CLIENTE;
		partial void OnNOME_CLIENTEChanging(global::System.String value);  
		partial void OnNOME_CLIENTEChanged();

		/// <summary>
		/// Nullable Byte: null or 0 to 255. Null and 0 are different values and are saved
		/// differently.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.Byte> NUMERO_USUARIO
		{
			get
			{
				return this._NUMERO_USUARIO;
			}
			set
			{
				this.OnNUMERO_USUARIOChanging(value);
				this.ReportPropertyChanging("NUMERO_USUARIO");
				this._NUMERO_USUARIO = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("NUMERO_USUARIO");
				this.OnNUMERO_USUARIOChanged();
			}
		}
		private global::System.Nullable<global::System.Byte> _NUMERO_USUARIO;
		partial void OnNUMERO_USUARIOChanging(global::System.Nullable<global::System.Byte> value);  
		partial void OnNUMERO_USUARIOChanged();

		/// <summary>
		/// Nullable string; no set of allowed values is enforced by this setter.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String ORDEM_DESC_ACRESC
		{
			get
			{
				return this._ORDEM_DESC_ACRESC;
			}
			set
			{
				this.OnORDEM_DESC_ACRESCChanging(value);
				this.ReportPropertyChanging("ORDEM_DESC_ACRESC");
				this._ORDEM_DESC_ACRESC = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("ORDEM_DESC_ACRESC");
				this.OnORDEM_DESC_ACRESCChanged();
			}
		}
		private global::System.String _ORDEM_DESC_ACRESC;
		partial void OnORDEM_DESC_ACRESCChanging(global::System.String value);  
		partial void OnORDEM_DESC_ACRESCChanged();

		/// <summary>
		/// Nullable string, stored exactly as assigned.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String TIPO_DESCONTO_SUBTOTAL
		{
			get
			{
				return this._TIPO_DESCONTO_SUBTOTAL;
			}
			set
			{
				this.OnTIPO_DESCONTO_SUBTOTALChanging(value);
				this.ReportPropertyChanging("TIPO_DESCONTO_SUBTOTAL");
				this._TIPO_DESCONTO_SUBTOTAL = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("TIPO_DESCONTO_SUBTOTAL");
				this.OnTIPO_DESCONTO_SUBTOTALChanged();
			}
		}
		private global::System.String _TIPO_DESCONTO_SUBTOTAL;
		partial void OnTIPO_DESCONTO_SUBTOTALChanging(global::System.String value);  
		partial void OnTIPO_DESCONTO_SUBTOTALChanged();

		/// <summary>
		/// Mandatory string with a non-null check in its setter.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.String TIPO_ECF
		{
			get
			{
				return this._TIPO_ECF;
			}
			set
			{
				this.OnTIPO_ECFChanging(value);
				this.ReportPropertyChanging("TIPO_ECF");
				this._TIPO_ECF = StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("TIPO_ECF");
				this.OnTIPO_ECFChanged();
			}
		}
		/// <summary>
		/// The initializer "ecf-if" lets an entity built by the factory, which does not take this
		/// column, pass the non-null rule. Assigning null afterwards throws.
		/// </summary>
		private global::System.String _TIPO_ECF = "ecf-if";
		partial void OnTIPO_ECFChanging(global::System.String value);  
		partial void OnTIPO_ECFChanged();

		/// <summary>
		/// Nullable string stored as given.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String TITULO
		{
			get
			{
				return this._TITULO;
			}
			set
			{
				this.OnTITULOChanging(value);
				this.ReportPropertyChanging("TITULO");
				this._TITULO = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("TITULO");
				this.OnTITULOChanged();
			}
		}
		private global::System.String _TITULO;
		partial void OnTITULOChanging(global::System.String value);  
		partial void OnTITULOChanged();

		/// <summary>
		/// No relation among VALOR_SUBTOTAL, DESCONTO_SUBTOTAL, CANC_ACRESC_SUBTOTAL and
		/// VALOR_TOTAL_LIQ is computed or checked in this class; each is stored exactly as
		/// assigned.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Decimal VALOR_SUBTOTAL
		{
			get
			{
				return this._VALOR_SUBTOTAL;
			}
			set
			{
				this.OnVALOR_SUBTOTALChanging(value);
				this.ReportPropertyChanging("VALOR_SUBTOTAL");
				this._VALOR_SUBTOTAL = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("VALOR_SUBTOTAL");
				this.OnVALOR_SUBTOTALChanged();
			}
		}
		private global::System.Decimal _VALOR_SUBTOTAL;
		partial void OnVALOR_SUBTOTALChanging(global::System.Decimal value);  
		partial void OnVALOR_SUBTOTALChanged();

		/// <summary>
		/// Mandatory decimal, set independently of the subtotal columns.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Decimal VALOR_TOTAL_LIQ
		{
			get
			{
				return this._VALOR_TOTAL_LIQ;
			}
			set
			{
				this.OnVALOR_TOTAL_LIQChanging(value);
				this.ReportPropertyChanging("VALOR_TOTAL_LIQ");
				this._VALOR_TOTAL_LIQ = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("VALOR_TOTAL_LIQ");
				this.OnVALOR_TOTAL_LIQChanged();
			}
		}
		private global::System.Decimal _VALOR_TOTAL_LIQ;
		partial void OnVALOR_TOTAL_LIQChanging(global::System.Decimal value);  
		partial void OnVALOR_TOTAL_LIQChanged();

		/// <summary>
		/// Mandatory decimal; the factory requires it, so a zero must be passed explicitly when
		/// there is no value.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Decimal VALOR_TROCO_TEF
		{
			get
			{
				return this._VALOR_TROCO_TEF;
			}
			set
			{
				this.OnVALOR_TROCO_TEFChanging(value);
				this.ReportPropertyChanging("VALOR_TROCO_TEF");
				this._VALOR_TROCO_TEF = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("VALOR_TROCO_TEF");
				this.OnVALOR_TROCO_TEFChanged();
			}
		}
		private global::System.Decimal _VALOR_TROCO_TEF;
		partial void OnVALOR_TROCO_TEFChanging(global::System.Decimal value);  
		partial void OnVALOR_TROCO_TEFChanged();

		/// <summary>
		/// Nullable string. The setter places no size limit on it and does not parse or validate
		/// the text as XML.
		/// </summary>
		[DataMember]
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String XML_CFE
		{
			get
			{
				return this._XML_CFE;
			}
			set
			{
				this.OnXML_CFEChanging(value);
				this.ReportPropertyChanging("XML_CFE");
				this._XML_CFE = StructuralObject.SetValidValue(value, true);
				this.ReportPropertyChanged("XML_CFE");
				this.OnXML_CFEChanged();
			}
		}
		private global::System.String _XML_CFE;
		partial void OnXML_CFEChanging(global::System.String value);  
		partial void OnXML_CFEChanged();

		/// <summary>
		/// Collection of LOJA_VENDA_PARCELAS rows linked through the XFK14870 association.
		/// DataMember includes it in data-contract serialization, and IsReference on the class lets
		/// back-references from related rows serialize without looping. XmlIgnore and SoapIgnore
		/// keep it out of XML and SOAP serialization.
		/// </summary>
		[DataMember]
		[EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK14870_LOJA_VENDA_PARCELAS", "LOJA_VENDA_PARCELAS")]
		[XmlIgnore]
		[SoapIgnore]
		public EntityCollection<LOJA_VENDA_PARCELAS> LOJA_VENDA_PARCELAS_LISTA
		{
			get
			{
				// The relationship name and role name must match the association in the
				// PriviNia9502EDM model exactly. A mismatch is only detected at runtime, when
				// the collection is first read.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDA_PARCELAS>("PriviNia9502EDM.XFK14870_LOJA_VENDA_PARCELAS", "LOJA_VENDA_PARCELAS");
			}
			// Assigning null is ignored, so it cannot clear or detach the related rows. A non-null
			// collection is passed to InitializeRelatedCollection to become this entity's end of
			// the association.
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDA_PARCELAS>("PriviNia9502EDM.XFK14870_LOJA_VENDA_PARCELAS", "LOJA_VENDA_PARCELAS", value);
				}
			}
		}

		/// <summary>
		/// This property and DOCUMENTO_ECF_TROCA_LISTA both hold LOJA_VENDA_PGTO rows, but through
		/// different associations: XFK14869 here and XFK14868 below. Only the relationship name
		/// string decides which rows come back, so swapping the two names would swap the
		/// collections.
		/// </summary>
		[DataMember]
		[EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK14869_LOJA_VENDA_PGTO", "LOJA_VENDA_PGTO")]
		[XmlIgnore]
		[SoapIgnore]
		public EntityCollection<LOJA_VENDA_PGTO> DOCUMENTO_ECF_VALE_LISTA
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDA_PGTO>("PriviNia9502EDM.XFK14869_LOJA_VENDA_PGTO", "LOJA_VENDA_PGTO");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDA_PGTO>("PriviNia9502EDM.XFK14869_LOJA_VENDA_PGTO", "LOJA_VENDA_PGTO", value);
				}
			}
		}

		/// <summary>
		/// A payment row appears here only if it is linked through XFK14868; a row linked only
		/// through XFK14869 shows up in DOCUMENTO_ECF_VALE_LISTA instead.
		/// </summary>
		[DataMember]
		[EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK14868_LOJA_VENDA_PGTO", "LOJA_VENDA_PGTO")]
		[XmlIgnore]
		[SoapIgnore]
		public EntityCollection<LOJA_VENDA_PGTO> DOCUMENTO_ECF_TROCA_LISTA
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDA_PGTO>("PriviNia9502EDM.XFK14868_LOJA_VENDA_PGTO", "LOJA_VENDA_PGTO");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDA_PGTO>("PriviNia9502EDM.XFK14868_LOJA_VENDA_PGTO", "LOJA_VENDA_PGTO", value);
				}
			}
		}

		/// <summary>
		/// Collection of LOJA_CAIXA_LANCAMENTOS rows via the XFK14871 association; like the others,
		/// a null assignment is ignored.
		/// </summary>
		[DataMember]
		[EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK14871_LOJA_CAIXA_LANCAMENTOS", "LOJA_CAIXA_LANCAMENTOS")]
		[XmlIgnore]
		[SoapIgnore]
		public EntityCollection<LOJA_CAIXA_LANCAMENTOS> LOJA_CAIXA_LANCAMENTOS_LISTA
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_CAIXA_LANCAMENTOS>("PriviNia9502EDM.XFK14871_LOJA_CAIXA_LANCAMENTOS", "LOJA_CAIXA_LANCAMENTOS");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_CAIXA_LANCAMENTOS>("PriviNia9502EDM.XFK14871_LOJA_CAIXA_LANCAMENTOS", "LOJA_CAIXA_LANCAMENTOS", value);
				}
			}
		}

		/// <summary>
		/// Named after its element type without the _LISTA suffix used elsewhere, it still returns
		/// a collection of LOJA_PGTO_CLIENTE rows rather than a single entity.
		/// </summary>
		[DataMember]
		[EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK14872_LOJA_PGTO_CLIENTE", "LOJA_PGTO_CLIENTE")]
		[XmlIgnore]
		[SoapIgnore]
		public EntityCollection<LOJA_PGTO_CLIENTE> LOJA_PGTO_CLIENTE
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_PGTO_CLIENTE>("PriviNia9502EDM.XFK14872_LOJA_PGTO_CLIENTE", "LOJA_PGTO_CLIENTE");
			}
			set
			{
				// A null assignment leaves the existing association untouched, as in the other
				// navigation setters.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_PGTO_CLIENTE>("PriviNia9502EDM.XFK14872_LOJA_PGTO_CLIENTE", "LOJA_PGTO_CLIENTE", value);
				}
			}
		}
	}
}
