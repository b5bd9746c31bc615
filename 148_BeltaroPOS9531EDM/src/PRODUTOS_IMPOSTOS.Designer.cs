#pragma warning disable 1591

namespace Beltaro.POS9531.EDM
{
	#region Entities
	
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="PRODUTOS_IMPOSTOS")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	public partial class PRODUTOS_IMPOSTOS : global::System.Data.Objects.DataClasses.EntityObject
	{
		public static PRODUTOS_IMPOSTOS CreatePRODUTOS_IMPOSTOS(string cOD_TAB_IMPOSTO, string pRODUTO)
		{
			return new PRODUTOS_IMPOSTOS
			{
				COD_TAB_IMPOSTO = cOD_TAB_IMPOSTO,
				PRODUTO = pRODUTO,
			};
		}

		#region Primitive Properties
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string COD_TAB_IMPOSTO
		{
			get
			{
				return _COD_TAB_IMPOSTO;
			}
			set
			{
				if (_COD_TAB_IMPOSTO != value)
				{
					OnCOD_TAB_IMPOSTOChanging(value);
					ReportPropertyChanging("COD_TAB_IMPOSTO");
					_COD_TAB_IMPOSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("COD_TAB_IMPOSTO");
					OnCOD_TAB_IMPOSTOChanged();
				}
			}
		}
		private string _COD_TAB_IMPOSTO;
		partial void OnCOD_TAB_IMPOSTOChanging(string value);
		partial void OnCOD_TAB_IMPOSTOChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string PRODUTO
		{
			get
			{
				return _PRODUTO;
			}
			set
			{
				if (_PRODUTO != value)
				{
					OnPRODUTOChanging(value);
					ReportPropertyChanging("PRODUTO");
					_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("PRODUTO");
					OnPRODUTOChanged();
				}
			}
		}
		private string _PRODUTO;
		partial void OnPRODUTOChanging(string value);
		partial void OnPRODUTOChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> VALOR_IMPOSTO
		{
			get
			{
				return _VALOR_IMPOSTO;
			}
			set
			{
				OnVALOR_IMPOSTOChanging(value);
				ReportPropertyChanging("VALOR_IMPOSTO");
				_VALOR_IMPOSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("VALOR_IMPOSTO");
				OnVALOR_IMPOSTOChanged();
			}
		}
		private global::System.Nullable<decimal> _VALOR_IMPOSTO;
		partial void OnVALOR_IMPOSTOChanging(global::System.Nullable<decimal> value);
		partial void OnVALOR_IMPOSTOChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<decimal> PORC_IMPOSTO
		{
			get
			{
				return _PORC_IMPOSTO;
			}
			set
			{
				OnPORC_IMPOSTOChanging(value);
				ReportPropertyChanging("PORC_IMPOSTO");
				_PORC_IMPOSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("PORC_IMPOSTO");
				OnPORC_IMPOSTOChanged();
			}
		}
		private global::System.Nullable<decimal> _PORC_IMPOSTO;
		partial void OnPORC_IMPOSTOChanging(global::System.Nullable<decimal> value);
		partial void OnPORC_IMPOSTOChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
		{
			get
			{
				return _DATA_PARA_TRANSFERENCIA;
			}
			set
			{
				OnDATA_PARA_TRANSFERENCIAChanging(value);
				ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
				_DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
				OnDATA_PARA_TRANSFERENCIAChanged();
			}
		}
		private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
		partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OnDATA_PARA_TRANSFERENCIAChanged();
	
		#endregion
	
	}

	#endregion
	
}

#pragma warning restore 1591
