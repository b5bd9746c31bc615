#pragma warning disable 1591

namespace Beltaro.POS9531.EDM
{
	#region Entities
	
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="PRODUTOS_INDICADOR_CFOP")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	public partial class PRODUTOS_INDICADOR_CFOP : global::System.Data.Objects.DataClasses.EntityObject
	{
		public static PRODUTOS_INDICADOR_CFOP CreatePRODUTOS_INDICADOR_CFOP(string fILIAL, string pRODUTO, int id)
		{
			return new PRODUTOS_INDICADOR_CFOP
			{
				FILIAL = fILIAL,
				PRODUTO = pRODUTO,
				ID = id,
			};
		}

		#region Primitive Properties
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string FILIAL
		{
			get
			{
				return _FILIAL;
			}
			set
			{
				if (_FILIAL != value)
				{
					OnFILIALChanging(value);
					ReportPropertyChanging("FILIAL");
					_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("FILIAL");
					OnFILIALChanged();
				}
			}
		}
		private string _FILIAL;
		partial void OnFILIALChanging(string value);
		partial void OnFILIALChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<byte> INDICADOR_CFOP
		{
			get
			{
				return _INDICADOR_CFOP;
			}
			set
			{
				OnINDICADOR_CFOPChanging(value);
				ReportPropertyChanging("INDICADOR_CFOP");
				_INDICADOR_CFOP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("INDICADOR_CFOP");
				OnINDICADOR_CFOPChanged();
			}
		}
		private global::System.Nullable<byte> _INDICADOR_CFOP;
		partial void OnINDICADOR_CFOPChanging(global::System.Nullable<byte> value);
		partial void OnINDICADOR_CFOPChanged();
	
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
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				OnIDChanging(value);
				ReportPropertyChanging("ID");
				_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ID");
				OnIDChanged();
			}
		}
		private int _ID;
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
	
		#endregion
	
		#region Navigation Properties
		
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12317_PRODUTOS_INDICADOR_CFOP", "FILIAIS")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Beltaro.POS9531.EDM.FILIAIS FILIAIS
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9531.EDM.FILIAIS>("PriviNia9531EDM.XFK12317_PRODUTOS_INDICADOR_CFOP", "FILIAIS").Value;
			}
			set
			{
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9531.EDM.FILIAIS>("PriviNia9531EDM.XFK12317_PRODUTOS_INDICADOR_CFOP", "FILIAIS").Value = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public global::System.Data.Objects.DataClasses.EntityReference<Beltaro.POS9531.EDM.FILIAIS> FILIAISReference
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9531.EDM.FILIAIS>("PriviNia9531EDM.XFK12317_PRODUTOS_INDICADOR_CFOP", "FILIAIS");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.POS9531.EDM.FILIAIS>("PriviNia9531EDM.XFK12317_PRODUTOS_INDICADOR_CFOP", "FILIAIS", value);
				}
			}
		}
		
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12318_PRODUTOS_INDICADOR_CFOP", "PRODUTOS")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Beltaro.POS9531.EDM.PRODUTOS PRODUTOS
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9531.EDM.PRODUTOS>("PriviNia9531EDM.XFK12318_PRODUTOS_INDICADOR_CFOP", "PRODUTOS").Value;
			}
			set
			{
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9531.EDM.PRODUTOS>("PriviNia9531EDM.XFK12318_PRODUTOS_INDICADOR_CFOP", "PRODUTOS").Value = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public global::System.Data.Objects.DataClasses.EntityReference<Beltaro.POS9531.EDM.PRODUTOS> PRODUTOSReference
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9531.EDM.PRODUTOS>("PriviNia9531EDM.XFK12318_PRODUTOS_INDICADOR_CFOP", "PRODUTOS");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.POS9531.EDM.PRODUTOS>("PriviNia9531EDM.XFK12318_PRODUTOS_INDICADOR_CFOP", "PRODUTOS", value);
				}
			}
		}

		#endregion
	}

	#endregion
	
}

#pragma warning restore 1591
