/*
 * Defines the entity object for the StageOmniModel type PRODUTOS_SEGMENTO, keyed by
 * COD_PRODUTO_SEGMENTO together with ID_BELTARO, with a required description, a required INATIVO
 * flag and several nullable integer and string columns. Each scalar setter runs the hook, report,
 * validate, report, hook sequence, and only the two key setters return early on an unchanged
 * value. The one navigation property reads, through the RelationshipManager, the PRODUTOS
 * collection at the other end of FK_XFK14983_PRODUTOS.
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
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="PRODUTOS_SEGMENTO")]
	public partial class PRODUTOS_SEGMENTO : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new PRODUTOS_SEGMENTO object.
		/// </summary>
		/// <param name="cOD_PRODUTO_SEGMENTO">Initial value of the COD_PRODUTO_SEGMENTO property.</param>
		/// <param name="dESC_PRODUTO_SEGMENTO">Initial value of the DESC_PRODUTO_SEGMENTO property.</param>
		/// <param name="iNATIVO">Initial value of the INATIVO property.</param>
		/// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
		public static PRODUTOS_SEGMENTO CreatePRODUTOS_SEGMENTO(Int32 cOD_PRODUTO_SEGMENTO, global::System.String dESC_PRODUTO_SEGMENTO, Boolean iNATIVO, Int32 iD_BELTARO)
		{
			// Sets both key parts plus the two non-nullable non-key columns, so the nullable
			// columns stay null. Traced for CreatePRODUTOS_SEGMENTO(0, "A", false, 0): both key
			// setters find 0 already in their fields and report nothing, while
			// DESC_PRODUTO_SEGMENTO and INATIVO have no guard and report a change, even though
			// INATIVO stays false.
			PRODUTOS_SEGMENTO pRODUTOS_SEGMENTO = new PRODUTOS_SEGMENTO();
			pRODUTOS_SEGMENTO.COD_PRODUTO_SEGMENTO = cOD_PRODUTO_SEGMENTO;
			pRODUTOS_SEGMENTO.DESC_PRODUTO_SEGMENTO = dESC_PRODUTO_SEGMENTO;
			pRODUTOS_SEGMENTO.INATIVO = iNATIVO;
			pRODUTOS_SEGMENTO.ID_BELTARO = iD_BELTARO;
			return pRODUTOS_SEGMENTO;
		}

		#endregion
		#region Primitive Properties
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 COD_PRODUTO_SEGMENTO
		{
			get
			{
				return _COD_PRODUTO_SEGMENTO;
			}
			set
			{
				// Key part: an unchanged value returns without hooks or reports, and any other
				// Int32, 0 included, goes on to SetValidValue.
				if (_COD_PRODUTO_SEGMENTO != value)
				{
					OnCOD_PRODUTO_SEGMENTOChanging(value);
					ReportPropertyChanging("COD_PRODUTO_SEGMENTO");
					_COD_PRODUTO_SEGMENTO = StructuralObject.SetValidValue(value, "COD_PRODUTO_SEGMENTO");
					ReportPropertyChanged("COD_PRODUTO_SEGMENTO");
					OnCOD_PRODUTO_SEGMENTOChanged();
				}
			}
		}
		private Int32 _COD_PRODUTO_SEGMENTO;
		partial void OnCOD_PRODUTO_SEGMENTOChanging(Int32 value);
		partial void OnCOD_PRODUTO_SEGMENTOChanged();
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String DESC_PRODUTO_SEGMENTO
		{
			get
			{
				return _DESC_PRODUTO_SEGMENTO;
			}
			set
			{
				OnDESC_PRODUTO_SEGMENTOChanging(value);
				ReportPropertyChanging("DESC_PRODUTO_SEGMENTO");
				// Declared non-nullable, so false makes SetValidValue reject null; unlike the key
				// setters there is no guard, so every assignment reports a change.
				_DESC_PRODUTO_SEGMENTO = StructuralObject.SetValidValue(value, false, "DESC_PRODUTO_SEGMENTO");
				ReportPropertyChanged("DESC_PRODUTO_SEGMENTO");
				OnDESC_PRODUTO_SEGMENTOChanged();
			}
		}
		private global::System.String _DESC_PRODUTO_SEGMENTO;
		partial void OnDESC_PRODUTO_SEGMENTOChanging(global::System.String value);
		partial void OnDESC_PRODUTO_SEGMENTOChanged();
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<Int32> CBD_COD_SOLUCAO
		{
			get
			{
				return _CBD_COD_SOLUCAO;
			}
			set
			{
				OnCBD_COD_SOLUCAOChanging(value);
				ReportPropertyChanging("CBD_COD_SOLUCAO");
				// An optional integer: null is valid and is kept apart from 0.
				_CBD_COD_SOLUCAO = StructuralObject.SetValidValue(value, "CBD_COD_SOLUCAO");
				ReportPropertyChanged("CBD_COD_SOLUCAO");
				OnCBD_COD_SOLUCAOChanged();
			}
		}
		private Nullable<Int32> _CBD_COD_SOLUCAO;
		partial void OnCBD_COD_SOLUCAOChanging(Nullable<Int32> value);
		partial void OnCBD_COD_SOLUCAOChanged();
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<Int32> CBD_COD_SOBRENOME
		{
			get
			{
				return _CBD_COD_SOBRENOME;
			}
			set
			{
				OnCBD_COD_SOBRENOMEChanging(value);
				ReportPropertyChanging("CBD_COD_SOBRENOME");
				_CBD_COD_SOBRENOME = StructuralObject.SetValidValue(value, "CBD_COD_SOBRENOME");
				ReportPropertyChanged("CBD_COD_SOBRENOME");
				OnCBD_COD_SOBRENOMEChanged();
			}
		}
		private Nullable<Int32> _CBD_COD_SOBRENOME;
		partial void OnCBD_COD_SOBRENOMEChanging(Nullable<Int32> value);
		partial void OnCBD_COD_SOBRENOMEChanged();
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String CBD_DESC_SOBRENOME
		{
			get
			{
				return _CBD_DESC_SOBRENOME;
			}
			set
			{
				OnCBD_DESC_SOBRENOMEChanging(value);
				ReportPropertyChanging("CBD_DESC_SOBRENOME");
				// Unlike DESC_PRODUTO_SEGMENTO, this string passes true, so null is accepted for
				// it.
				_CBD_DESC_SOBRENOME = StructuralObject.SetValidValue(value, true, "CBD_DESC_SOBRENOME");
				ReportPropertyChanged("CBD_DESC_SOBRENOME");
				OnCBD_DESC_SOBRENOMEChanged();
			}
		}
		private global::System.String _CBD_DESC_SOBRENOME;
		partial void OnCBD_DESC_SOBRENOMEChanging(global::System.String value);
		partial void OnCBD_DESC_SOBRENOMEChanged();
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Boolean INATIVO
		{
			get
			{
				return _INATIVO;
			}
			set
			{
				// INATIVO is a plain bool with no guard, so writing false over false still runs
				// both hooks and both reports; the factory goes through this setter as well.
				OnINATIVOChanging(value);
				ReportPropertyChanging("INATIVO");
				_INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
				ReportPropertyChanged("INATIVO");
				OnINATIVOChanged();
			}
		}
		private Boolean _INATIVO;
		partial void OnINATIVOChanging(Boolean value);
		partial void OnINATIVOChanged();
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Nullable<Int32> ID_ATRIBUTO
		{
			get
			{
				return _ID_ATRIBUTO;
			}
			set
			{
				OnID_ATRIBUTOChanging(value);
				ReportPropertyChanging("ID_ATRIBUTO");
				_ID_ATRIBUTO = StructuralObject.SetValidValue(value, "ID_ATRIBUTO");
				ReportPropertyChanged("ID_ATRIBUTO");
				OnID_ATRIBUTOChanged();
			}
		}
		private Nullable<Int32> _ID_ATRIBUTO;
		partial void OnID_ATRIBUTOChanging(Nullable<Int32> value);
		partial void OnID_ATRIBUTOChanged();
		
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
				// Second key part, with the same guard as COD_PRODUTO_SEGMENTO, so a factory call
				// with ID_BELTARO of 0 causes no notifications for it.
				if (_ID_BELTARO != value)
				{
					OnID_BELTAROChanging(value);
					ReportPropertyChanging("ID_BELTARO");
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
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK14983_PRODUTOS", "PRODUTOS")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityCollection<PRODUTOS> PRODUTOS
		{
			get
			{
				// Returns the many-side PRODUTOS collection for FK_XFK14983_PRODUTOS; the
				// relationship name and the role "PRODUTOS" are looked up as strings and must
				// match the model.
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Beltaro.Omni.Stage.ERP.EDM.PRODUTOS>("StageOmniModel.FK_XFK14983_PRODUTOS", "PRODUTOS");
			}
			set
			{
				// Only a non-null collection is attached through InitializeRelatedCollection, so
				// assigning null leaves the current collection in place.
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Beltaro.Omni.Stage.ERP.EDM.PRODUTOS>("StageOmniModel.FK_XFK14983_PRODUTOS", "PRODUTOS", value);
				}
			}
		}

		#endregion
	}
}
#pragma warning restore 1591
