/*
 * Defines the entity object for the StageOmniModel type PRODUTOS_SOLUCAO, keyed by
 * COD_PRODUTO_SOLUCAO together with ID_BELTARO, with a required description, an INATIVO flag and a
 * nullable ID_ATRIBUTO. Its setters follow the same hook and change-report sequence as the other
 * entity objects, with early returns only on the two key parts. The PRODUTOS collection is reached
 * through the RelationshipManager over FK_XFK14982_PRODUTOS.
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
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="PRODUTOS_SOLUCAO")]
	public partial class PRODUTOS_SOLUCAO : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new PRODUTOS_SOLUCAO object.
		/// </summary>
		/// <param name="cOD_PRODUTO_SOLUCAO">Initial value of the COD_PRODUTO_SOLUCAO property.</param>
		/// <param name="dESC_PRODUTO_SOLUCAO">Initial value of the DESC_PRODUTO_SOLUCAO property.</param>
		/// <param name="iNATIVO">Initial value of the INATIVO property.</param>
		/// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
		public static PRODUTOS_SOLUCAO CreatePRODUTOS_SOLUCAO(Int32 cOD_PRODUTO_SOLUCAO, global::System.String dESC_PRODUTO_SOLUCAO, Boolean iNATIVO, Int32 iD_BELTARO)
		{
			// Assigns every non-nullable column through its setter, leaving ID_ATRIBUTO null; for
			// example, CreatePRODUTOS_SOLUCAO(7, "X", true, 2) reports changes for all four,
			// because 7 and 2 differ from the keys' initial 0.
			PRODUTOS_SOLUCAO pRODUTOS_SOLUCAO = new PRODUTOS_SOLUCAO();
			pRODUTOS_SOLUCAO.COD_PRODUTO_SOLUCAO = cOD_PRODUTO_SOLUCAO;
			pRODUTOS_SOLUCAO.DESC_PRODUTO_SOLUCAO = dESC_PRODUTO_SOLUCAO;
			pRODUTOS_SOLUCAO.INATIVO = iNATIVO;
			pRODUTOS_SOLUCAO.ID_BELTARO = iD_BELTARO;
			return pRODUTOS_SOLUCAO;
		}

		#endregion
		#region Primitive Properties
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Int32 COD_PRODUTO_SOLUCAO
		{
			get
			{
				return _COD_PRODUTO_SOLUCAO;
			}
			set
			{
				// Key guard: an equal value skips the hooks and reports entirely.
				if (_COD_PRODUTO_SOLUCAO != value)
				{
					OnCOD_PRODUTO_SOLUCAOChanging(value);
					ReportPropertyChanging("COD_PRODUTO_SOLUCAO");
					_COD_PRODUTO_SOLUCAO = StructuralObject.SetValidValue(value, "COD_PRODUTO_SOLUCAO");
					ReportPropertyChanged("COD_PRODUTO_SOLUCAO");
					OnCOD_PRODUTO_SOLUCAOChanged();
				}
			}
		}
		private Int32 _COD_PRODUTO_SOLUCAO;
		partial void OnCOD_PRODUTO_SOLUCAOChanging(Int32 value);
		partial void OnCOD_PRODUTO_SOLUCAOChanged();
		
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String DESC_PRODUTO_SOLUCAO
		{
			get
			{
				return _DESC_PRODUTO_SOLUCAO;
			}
			set
			{
				OnDESC_PRODUTO_SOLUCAOChanging(value);
				ReportPropertyChanging("DESC_PRODUTO_SOLUCAO");
				// false marks the description non-nullable, so null is rejected before the field
				// changes.
				_DESC_PRODUTO_SOLUCAO = StructuralObject.SetValidValue(value, false, "DESC_PRODUTO_SOLUCAO");
				ReportPropertyChanged("DESC_PRODUTO_SOLUCAO");
				OnDESC_PRODUTO_SOLUCAOChanged();
			}
		}
		private global::System.String _DESC_PRODUTO_SOLUCAO;
		partial void OnDESC_PRODUTO_SOLUCAOChanging(global::System.String value);
		partial void OnDESC_PRODUTO_SOLUCAOChanged();
		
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
				// No guard, so every assignment reports a change, even when the flag keeps its
				// value.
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
				// Nullable integer; null is stored as a valid value.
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
				// Second key part, guarded like COD_PRODUTO_SOLUCAO.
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
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK14982_PRODUTOS", "PRODUTOS")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityCollection<PRODUTOS> PRODUTOS
		{
			get
			{
				// Returns the PRODUTOS collection at the other end of FK_XFK14982_PRODUTOS, found
				// by relationship name and role.
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Beltaro.Omni.Stage.ERP.EDM.PRODUTOS>("StageOmniModel.FK_XFK14982_PRODUTOS", "PRODUTOS");
			}
			set
			{
				// Null is ignored, and a non-null collection is attached through
				// InitializeRelatedCollection.
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Beltaro.Omni.Stage.ERP.EDM.PRODUTOS>("StageOmniModel.FK_XFK14982_PRODUTOS", "PRODUTOS", value);
				}
			}
		}

        #endregion
    }
}

#pragma warning restore 1591
