/*
 * Defines an Entity Framework entity object for the StageOmniModel type PRODUTOS_PRECOS, whose key
 * combines CODIGO_TAB_PRECO, PRODUTO and ID_BELTARO, alongside nullable decimal, date and
 * byte-array columns. Every scalar setter runs the same sequence: the partial OnXChanging hook,
 * ReportPropertyChanging, validation through StructuralObject.SetValidValue into the private
 * backing field, ReportPropertyChanged, then the OnXChanged hook, keeping the change tracker and
 * property-change listeners in step with the field. Only the three key setters skip that sequence
 * when the value is unchanged. The navigation properties store nothing themselves and go through
 * the RelationshipManager to reach one PRODUTOS, one TABELAS_PRECO and a collection of
 * PRODUTOS_PRECO_COR; warning 1591 is suppressed here and restored at the end.
 */
#pragma warning disable 1591

using System;
using System.Data.Objects.DataClasses;

namespace Beltaro.Omni.Stage.ERP.EDM
{
	/// <summary>
	/// No Metadoc available
	/// </summary>
	[global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="PRODUTOS_PRECOS")]
	public partial class PRODUTOS_PRECOS : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new PRODUTOS_PRECOS object.
		/// </summary>
		/// <param name="cODIGO_TAB_PRECO">Initial value of the CODIGO_TAB_PRECO property.</param>
		/// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
		/// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
		public static PRODUTOS_PRECOS CreatePRODUTOS_PRECOS(global::System.String cODIGO_TAB_PRECO, global::System.String pRODUTO, Int32 iD_BELTARO)
		{
			// Builds an entity with only the three key parts set, so every other property keeps
			// its default: the nullable decimals and dates start as null, and so do the TIMESTAMP
			// and LX_HASH arrays. Each assignment goes through the property setter, so validation
			// and change reports apply. For example, CreatePRODUTOS_PRECOS("T1", "P9", 3) reports
			// changes for all three keys, while passing null for either string is rejected by the
			// non-nullable validation in that setter.
			PRODUTOS_PRECOS pRODUTOS_PRECOS = new PRODUTOS_PRECOS();
			pRODUTOS_PRECOS.CODIGO_TAB_PRECO = cODIGO_TAB_PRECO;
			pRODUTOS_PRECOS.PRODUTO = pRODUTO;
			pRODUTOS_PRECOS.ID_BELTARO = iD_BELTARO;
			return pRODUTOS_PRECOS;
		}

		#endregion
		#region Primitive Properties
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String CODIGO_TAB_PRECO
		{
			get
			{
				return _CODIGO_TAB_PRECO;
			}
			set
			{
				// Key guard: assigning the value already held returns at once, so no hooks run and
				// the change tracker hears nothing about the key. Only a real change reaches the
				// hooks and change reports.
				if (_CODIGO_TAB_PRECO != value)
				{
					// The partial hook runs before the change report and before the field is
					// written, so an implementation in another part of this partial class sees the
					// old field and the incoming value; with no implementation the call has no
					// effect.
					OnCODIGO_TAB_PRECOChanging(value);
					ReportPropertyChanging("CODIGO_TAB_PRECO");
					// The false argument declares the string non-nullable, so SetValidValue
					// rejects null before the field is written; the two reports bracket the write
					// so listeners see the before and after states in order.
					_CODIGO_TAB_PRECO = StructuralObject.SetValidValue(value, false, "CODIGO_TAB_PRECO");
					ReportPropertyChanged("CODIGO_TAB_PRECO");
					OnCODIGO_TAB_PRECOChanged();
				}
			}
		}
		/// <summary>
		/// Read directly by the getter; it holds null until the factory or a setter assigns it,
		/// even though the model marks the column non-nullable.
		/// </summary>
		private global::System.String _CODIGO_TAB_PRECO;
		partial void OnCODIGO_TAB_PRECOChanging(global::System.String value);
		partial void OnCODIGO_TAB_PRECOChanged();
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String PRODUTO
		{
			get
			{
				return _PRODUTO;
			}
			set
			{
				// Same guard as CODIGO_TAB_PRECO because PRODUTO is the second key part; string !=
				// compares content, so an equal string held in a different instance also counts as
				// unchanged.
				if (_PRODUTO != value)
				{
					OnPRODUTOChanging(value);
					ReportPropertyChanging("PRODUTO");
					_PRODUTO = StructuralObject.SetValidValue(value, false, "PRODUTO");
					ReportPropertyChanged("PRODUTO");
					OnPRODUTOChanged();
				}
			}
		}
		private global::System.String _PRODUTO;
		partial void OnPRODUTOChanging(global::System.String value);
		partial void OnPRODUTOChanged();
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.Decimal> PRECO1
		{
			get
			{
				return _PRECO1;
			}
			set
			{
				// Non-key properties have no equality guard: every assignment, including rewriting
				// the stored value or null over null, runs both hooks and both change reports.
				OnPRECO1Changing(value);
				ReportPropertyChanging("PRECO1");
				// The column is declared nullable, so null is a valid value here and is kept apart
				// from a stored 0.
				_PRECO1 = StructuralObject.SetValidValue(value, "PRECO1");
				ReportPropertyChanged("PRECO1");
				OnPRECO1Changed();
			}
		}
		/// <summary>
		/// HasValue false stands for a null column; 0m is a distinct, stored value.
		/// </summary>
		private Nullable<global::System.Decimal> _PRECO1;
		partial void OnPRECO1Changing(Nullable<global::System.Decimal> value);
		partial void OnPRECO1Changed();
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.Decimal> PRECO2
		{
			get
			{
				return _PRECO2;
			}
			set
			{
				OnPRECO2Changing(value);
				ReportPropertyChanging("PRECO2");
				_PRECO2 = StructuralObject.SetValidValue(value, "PRECO2");
				ReportPropertyChanged("PRECO2");
				OnPRECO2Changed();
			}
		}
		private Nullable<global::System.Decimal> _PRECO2;
		partial void OnPRECO2Changing(Nullable<global::System.Decimal> value);
		partial void OnPRECO2Changed();
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.Decimal> PRECO3
		{
			get
			{
				return _PRECO3;
			}
			set
			{
				OnPRECO3Changing(value);
				ReportPropertyChanging("PRECO3");
				_PRECO3 = StructuralObject.SetValidValue(value, "PRECO3");
				ReportPropertyChanged("PRECO3");
				OnPRECO3Changed();
			}
		}
		private Nullable<global::System.Decimal> _PRECO3;
		partial void OnPRECO3Changing(Nullable<global::System.Decimal> value);
		partial void OnPRECO3Changed();
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.Decimal> PRECO4
		{
			get
			{
				return _PRECO4;
			}
			set
			{
				OnPRECO4Changing(value);
				ReportPropertyChanging("PRECO4");
				_PRECO4 = StructuralObject.SetValidValue(value, "PRECO4");
				ReportPropertyChanged("PRECO4");
				OnPRECO4Changed();
			}
		}
		private Nullable<global::System.Decimal> _PRECO4;
		partial void OnPRECO4Changing(Nullable<global::System.Decimal> value);
		partial void OnPRECO4Changed();
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.Decimal> LIMITE_DESCONTO
		{
			get
			{
				return _LIMITE_DESCONTO;
			}
			set
			{
				OnLIMITE_DESCONTOChanging(value);
				ReportPropertyChanging("LIMITE_DESCONTO");
				_LIMITE_DESCONTO = StructuralObject.SetValidValue(value, "LIMITE_DESCONTO");
				ReportPropertyChanged("LIMITE_DESCONTO");
				OnLIMITE_DESCONTOChanged();
			}
		}
		private Nullable<global::System.Decimal> _LIMITE_DESCONTO;
		partial void OnLIMITE_DESCONTOChanging(Nullable<global::System.Decimal> value);
		partial void OnLIMITE_DESCONTOChanged();
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.Decimal> PROMOCAO_DESCONTO
		{
			get
			{
				return _PROMOCAO_DESCONTO;
			}
			set
			{
				OnPROMOCAO_DESCONTOChanging(value);
				ReportPropertyChanging("PROMOCAO_DESCONTO");
				_PROMOCAO_DESCONTO = StructuralObject.SetValidValue(value, "PROMOCAO_DESCONTO");
				ReportPropertyChanged("PROMOCAO_DESCONTO");
				OnPROMOCAO_DESCONTOChanged();
			}
		}
		private Nullable<global::System.Decimal> _PROMOCAO_DESCONTO;
		partial void OnPROMOCAO_DESCONTOChanging(Nullable<global::System.Decimal> value);
		partial void OnPROMOCAO_DESCONTOChanged();
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.DateTime> ULT_ATUALIZACAO
		{
			get
			{
				return _ULT_ATUALIZACAO;
			}
			set
			{
				OnULT_ATUALIZACAOChanging(value);
				ReportPropertyChanging("ULT_ATUALIZACAO");
				_ULT_ATUALIZACAO = StructuralObject.SetValidValue(value, "ULT_ATUALIZACAO");
				ReportPropertyChanged("ULT_ATUALIZACAO");
				OnULT_ATUALIZACAOChanged();
			}
		}
		private Nullable<global::System.DateTime> _ULT_ATUALIZACAO;
		partial void OnULT_ATUALIZACAOChanging(Nullable<global::System.DateTime> value);
		partial void OnULT_ATUALIZACAOChanged();
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.DateTime> INICIO_PROMOCAO
		{
			get
			{
				return _INICIO_PROMOCAO;
			}
			set
			{
				OnINICIO_PROMOCAOChanging(value);
				ReportPropertyChanging("INICIO_PROMOCAO");
				// Each date is validated on its own; neither setter compares INICIO_PROMOCAO with
				// FIM_PROMOCAO, so either order is stored as given.
				_INICIO_PROMOCAO = StructuralObject.SetValidValue(value, "INICIO_PROMOCAO");
				ReportPropertyChanged("INICIO_PROMOCAO");
				OnINICIO_PROMOCAOChanged();
			}
		}
		private Nullable<global::System.DateTime> _INICIO_PROMOCAO;
		partial void OnINICIO_PROMOCAOChanging(Nullable<global::System.DateTime> value);
		partial void OnINICIO_PROMOCAOChanged();
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.DateTime> FIM_PROMOCAO
		{
			get
			{
				return _FIM_PROMOCAO;
			}
			set
			{
				OnFIM_PROMOCAOChanging(value);
				ReportPropertyChanging("FIM_PROMOCAO");
				_FIM_PROMOCAO = StructuralObject.SetValidValue(value, "FIM_PROMOCAO");
				ReportPropertyChanged("FIM_PROMOCAO");
				OnFIM_PROMOCAOChanged();
			}
		}
		private Nullable<global::System.DateTime> _FIM_PROMOCAO;
		partial void OnFIM_PROMOCAOChanging(Nullable<global::System.DateTime> value);
		partial void OnFIM_PROMOCAOChanged();
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Byte[] TIMESTAMP
		{
			get
			{
				// Unlike the decimal and date getters, which return their field directly, this one
				// passes the stored array through StructuralObject.GetValidValue.
				return StructuralObject.GetValidValue(_TIMESTAMP);
			}
			set
			{
				OnTIMESTAMPChanging(value);
				ReportPropertyChanging("TIMESTAMP");
				// The true argument marks the array nullable, so null is accepted; with no guard,
				// even assigning the same array instance reports a change.
				_TIMESTAMP = StructuralObject.SetValidValue(value, true, "TIMESTAMP");
				ReportPropertyChanged("TIMESTAMP");
				OnTIMESTAMPChanged();
			}
		}
		private global::System.Byte[] _TIMESTAMP;
		partial void OnTIMESTAMPChanging(global::System.Byte[] value);
		partial void OnTIMESTAMPChanged();
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
		{
			get
			{
				return _DATA_PARA_TRANSFERENCIA;
			}
			set
			{
				OnDATA_PARA_TRANSFERENCIAChanging(value);
				ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
				_DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
				ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
				OnDATA_PARA_TRANSFERENCIAChanged();
			}
		}
		private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
		partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
		partial void OnDATA_PARA_TRANSFERENCIAChanged();
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.Decimal> MARK_UP_PREVISTO
		{
			get
			{
				return _MARK_UP_PREVISTO;
			}
			set
			{
				OnMARK_UP_PREVISTOChanging(value);
				ReportPropertyChanging("MARK_UP_PREVISTO");
				_MARK_UP_PREVISTO = StructuralObject.SetValidValue(value, "MARK_UP_PREVISTO");
				ReportPropertyChanged("MARK_UP_PREVISTO");
				OnMARK_UP_PREVISTOChanged();
			}
		}
		private Nullable<global::System.Decimal> _MARK_UP_PREVISTO;
		partial void OnMARK_UP_PREVISTOChanging(Nullable<global::System.Decimal> value);
		partial void OnMARK_UP_PREVISTOChanged();
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.Decimal> PROMOCAO_ATACADO
		{
			get
			{
				return _PROMOCAO_ATACADO;
			}
			set
			{
				OnPROMOCAO_ATACADOChanging(value);
				ReportPropertyChanging("PROMOCAO_ATACADO");
				_PROMOCAO_ATACADO = StructuralObject.SetValidValue(value, "PROMOCAO_ATACADO");
				ReportPropertyChanged("PROMOCAO_ATACADO");
				OnPROMOCAO_ATACADOChanged();
			}
		}
		private Nullable<global::System.Decimal> _PROMOCAO_ATACADO;
		partial void OnPROMOCAO_ATACADOChanging(Nullable<global::System.Decimal> value);
		partial void OnPROMOCAO_ATACADOChanged();
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.Decimal> PRECO_LIQUIDO4
		{
			get
			{
				return _PRECO_LIQUIDO4;
			}
			set
			{
				OnPRECO_LIQUIDO4Changing(value);
				ReportPropertyChanging("PRECO_LIQUIDO4");
				// The PRECO_LIQUIDO properties are declared in the order 4, 2, 1, 3, but each is
				// independent and the data contract serializer orders unnumbered members by name,
				// so declaration order has no effect.
				_PRECO_LIQUIDO4 = StructuralObject.SetValidValue(value, "PRECO_LIQUIDO4");
				ReportPropertyChanged("PRECO_LIQUIDO4");
				OnPRECO_LIQUIDO4Changed();
			}
		}
		private Nullable<global::System.Decimal> _PRECO_LIQUIDO4;
		partial void OnPRECO_LIQUIDO4Changing(Nullable<global::System.Decimal> value);
		partial void OnPRECO_LIQUIDO4Changed();
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.Decimal> PRECO_LIQUIDO2
		{
			get
			{
				return _PRECO_LIQUIDO2;
			}
			set
			{
				OnPRECO_LIQUIDO2Changing(value);
				ReportPropertyChanging("PRECO_LIQUIDO2");
				_PRECO_LIQUIDO2 = StructuralObject.SetValidValue(value, "PRECO_LIQUIDO2");
				ReportPropertyChanged("PRECO_LIQUIDO2");
				OnPRECO_LIQUIDO2Changed();
			}
		}
		private Nullable<global::System.Decimal> _PRECO_LIQUIDO2;
		partial void OnPRECO_LIQUIDO2Changing(Nullable<global::System.Decimal> value);
		partial void OnPRECO_LIQUIDO2Changed();
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.Decimal> PRECO_LIQUIDO1
		{
			get
			{
				return _PRECO_LIQUIDO1;
			}
			set
			{
				OnPRECO_LIQUIDO1Changing(value);
				ReportPropertyChanging("PRECO_LIQUIDO1");
				_PRECO_LIQUIDO1 = StructuralObject.SetValidValue(value, "PRECO_LIQUIDO1");
				ReportPropertyChanged("PRECO_LIQUIDO1");
				OnPRECO_LIQUIDO1Changed();
			}
		}
		private Nullable<global::System.Decimal> _PRECO_LIQUIDO1;
		partial void OnPRECO_LIQUIDO1Changing(Nullable<global::System.Decimal> value);
		partial void OnPRECO_LIQUIDO1Changed();
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<global::System.Decimal> PRECO_LIQUIDO3
		{
			get
			{
				return _PRECO_LIQUIDO3;
			}
			set
			{
				OnPRECO_LIQUIDO3Changing(value);
				ReportPropertyChanging("PRECO_LIQUIDO3");
				_PRECO_LIQUIDO3 = StructuralObject.SetValidValue(value, "PRECO_LIQUIDO3");
				ReportPropertyChanged("PRECO_LIQUIDO3");
				OnPRECO_LIQUIDO3Changed();
			}
		}
		private Nullable<global::System.Decimal> _PRECO_LIQUIDO3;
		partial void OnPRECO_LIQUIDO3Changing(Nullable<global::System.Decimal> value);
		partial void OnPRECO_LIQUIDO3Changed();
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Byte[] LX_HASH
		{
			get
			{
				// Handles the array the same way as TIMESTAMP: the getter goes through
				// GetValidValue, and the setter below passes true so null is allowed.
				return StructuralObject.GetValidValue(_LX_HASH);
			}
			set
			{
				OnLX_HASHChanging(value);
				ReportPropertyChanging("LX_HASH");
				_LX_HASH = StructuralObject.SetValidValue(value, true, "LX_HASH");
				ReportPropertyChanged("LX_HASH");
				OnLX_HASHChanged();
			}
		}
		private global::System.Byte[] _LX_HASH;
		partial void OnLX_HASHChanging(global::System.Byte[] value);
		partial void OnLX_HASHChanged();
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 ID_BELTARO
		{
			get
			{
				return _ID_BELTARO;
			}
			set
			{
				// Same guard as the other key parts. The field starts at 0, so the factory raises
				// no ID_BELTARO notifications when given 0. For example,
				// CreatePRODUTOS_PRECOS("A", "B", 0) fires events only for the two string keys.
				if (_ID_BELTARO != value)
				{
					OnID_BELTAROChanging(value);
					ReportPropertyChanging("ID_BELTARO");
					// This Int32 overload takes no nullability flag; any value, including 0 and
					// negatives, is stored.
					_ID_BELTARO = StructuralObject.SetValidValue(value, "ID_BELTARO");
					ReportPropertyChanged("ID_BELTARO");
					OnID_BELTAROChanged();
				}
			}
		}
		private Int32 _ID_BELTARO;
		partial void OnID_BELTAROChanging(Int32 value);
		partial void OnID_BELTAROChanged();

		#endregion

		#region Navigation Properties
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12639_PRODUTOS_PRECOS", "PRODUTOS")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public PRODUTOS PRODUTOS
		{
			// Reads the single PRODUTOS at the other end of FK_XFK12639_PRODUTOS_PRECOS through
			// the EntityReference the RelationshipManager keeps; Value is null when no PRODUTOS is
			// currently linked. XmlIgnore and SoapIgnore keep this property out of XML and SOAP
			// serialization, while DataMember includes it for the data contract serializer, whose
			// IsReference=true on the class handles the cycles between linked entities.
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.Omni.Stage.ERP.EDM.PRODUTOS>("StageOmniModel.FK_XFK12639_PRODUTOS_PRECOS", "PRODUTOS").Value;
			}
			// Assigning Value moves the link to another PRODUTOS, and assigning null removes it;
			// the relationship and role are looked up by these exact strings, so they must match
			// the model.
			set
			{
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.Omni.Stage.ERP.EDM.PRODUTOS>("StageOmniModel.FK_XFK12639_PRODUTOS_PRECOS", "PRODUTOS").Value = value;
			}
		}
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.Browsable(false)]
		public global::System.Data.Objects.DataClasses.EntityReference<Beltaro.Omni.Stage.ERP.EDM.PRODUTOS> PRODUTOSReference
		{
			get
			{
				// Returns the EntityReference object itself rather than the linked entity, so
				// callers can work on the link, for example loading it or reading its EntityKey;
				// Browsable(false) keeps it out of designer property grids.
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.Omni.Stage.ERP.EDM.PRODUTOS>("StageOmniModel.FK_XFK12639_PRODUTOS_PRECOS", "PRODUTOS");
			}
			set
			{
				// A null assignment is ignored; a non-null reference, such as one rebuilt by
				// deserialization, is attached to this entity's RelationshipManager through
				// InitializeRelatedReference.
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.Omni.Stage.ERP.EDM.PRODUTOS>("StageOmniModel.FK_XFK12639_PRODUTOS_PRECOS", "PRODUTOS", value);
				}
			}
		}
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12685_PRODUTOS_PRECO_COR", "PRODUTOS_PRECO_COR")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityCollection<PRODUTOS_PRECO_COR> PRODUTOS_PRECO_COR
		{
			get
			{
				// Returns the many-side collection of PRODUTOS_PRECO_COR for
				// FK_XFK12685_PRODUTOS_PRECO_COR; adding or removing items changes links, not the
				// items' scalar values.
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Beltaro.Omni.Stage.ERP.EDM.PRODUTOS_PRECO_COR>("StageOmniModel.FK_XFK12685_PRODUTOS_PRECO_COR", "PRODUTOS_PRECO_COR");
			}
			set
			{
				// Same null rule as the reference setters: only a non-null collection goes to
				// InitializeRelatedCollection, so assigning null leaves the current collection in
				// place.
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Beltaro.Omni.Stage.ERP.EDM.PRODUTOS_PRECO_COR>("StageOmniModel.FK_XFK12685_PRODUTOS_PRECO_COR", "PRODUTOS_PRECO_COR", value);
				}
			}
		}
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12640_PRODUTOS_PRECOS", "TABELAS_PRECO")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public TABELAS_PRECO TABELAS_PRECO
		{
			get
			{
				// Same pattern as the PRODUTOS property, here for the TABELAS_PRECO end of
				// FK_XFK12640_PRODUTOS_PRECOS.
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.Omni.Stage.ERP.EDM.TABELAS_PRECO>("StageOmniModel.FK_XFK12640_PRODUTOS_PRECOS", "TABELAS_PRECO").Value;
			}
			set
			{
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.Omni.Stage.ERP.EDM.TABELAS_PRECO>("StageOmniModel.FK_XFK12640_PRODUTOS_PRECOS", "TABELAS_PRECO").Value = value;
			}
		}
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.Browsable(false)]
		public global::System.Data.Objects.DataClasses.EntityReference<TABELAS_PRECO> TABELAS_PRECOReference
		{
			get
			{
				// Gives access to the TABELAS_PRECO link itself, like PRODUTOSReference does for
				// PRODUTOS.
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.Omni.Stage.ERP.EDM.TABELAS_PRECO>("StageOmniModel.FK_XFK12640_PRODUTOS_PRECOS", "TABELAS_PRECO");
			}
			set
			{
				// Null is ignored here as well; only a non-null reference is handed to
				// InitializeRelatedReference.
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.Omni.Stage.ERP.EDM.TABELAS_PRECO>("StageOmniModel.FK_XFK12640_PRODUTOS_PRECOS", "TABELAS_PRECO", value);
				}
			}
		}

		#endregion
	}
}
#pragma warning restore 1591
