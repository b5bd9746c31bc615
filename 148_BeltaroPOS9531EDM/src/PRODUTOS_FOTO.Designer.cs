#pragma warning disable 1591

namespace Beltaro.POS9531.EDM
{
	#region Entities
	
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="PRODUTOS_FOTO")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	public partial class PRODUTOS_FOTO : global::System.Data.Objects.DataClasses.EntityObject
	{
		public static PRODUTOS_FOTO CreatePRODUTOS_FOTO(string pRODUTO, int nUMERO_FOTO, string pATH_FOTO, string lEGENDA)
		{
			return new PRODUTOS_FOTO
			{
				PRODUTO = pRODUTO,
				NUMERO_FOTO = nUMERO_FOTO,
				PATH_FOTO = pATH_FOTO,
				LEGENDA = lEGENDA,
			};
		}

		#region Primitive Properties
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string COR_PRODUTO
		{
			get
			{
				return _COR_PRODUTO;
			}
			set
			{
				OnCOR_PRODUTOChanging(value);
				ReportPropertyChanging("COR_PRODUTO");
				_COR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("COR_PRODUTO");
				OnCOR_PRODUTOChanged();
			}
		}
		private string _COR_PRODUTO;
		partial void OnCOR_PRODUTOChanging(string value);
		partial void OnCOR_PRODUTOChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string OBS
		{
			get
			{
				return _OBS;
			}
			set
			{
				OnOBSChanging(value);
				ReportPropertyChanging("OBS");
				_OBS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("OBS");
				OnOBSChanged();
			}
		}
		private string _OBS;
		partial void OnOBSChanging(string value);
		partial void OnOBSChanged();
	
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
		public string THUMBNAIL_FOTO
		{
			get
			{
				return _THUMBNAIL_FOTO;
			}
			set
			{
				OnTHUMBNAIL_FOTOChanging(value);
				ReportPropertyChanging("THUMBNAIL_FOTO");
				_THUMBNAIL_FOTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("THUMBNAIL_FOTO");
				OnTHUMBNAIL_FOTOChanged();
			}
		}
		private string _THUMBNAIL_FOTO;
		partial void OnTHUMBNAIL_FOTOChanging(string value);
		partial void OnTHUMBNAIL_FOTOChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int NUMERO_FOTO
		{
			get
			{
				return _NUMERO_FOTO;
			}
			set
			{
				if (_NUMERO_FOTO != value)
				{
					OnNUMERO_FOTOChanging(value);
					ReportPropertyChanging("NUMERO_FOTO");
					_NUMERO_FOTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("NUMERO_FOTO");
					OnNUMERO_FOTOChanged();
				}
			}
		}
		private int _NUMERO_FOTO;
		partial void OnNUMERO_FOTOChanging(int value);
		partial void OnNUMERO_FOTOChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string PATH_FOTO
		{
			get
			{
				return _PATH_FOTO;
			}
			set
			{
				OnPATH_FOTOChanging(value);
				ReportPropertyChanging("PATH_FOTO");
				_PATH_FOTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("PATH_FOTO");
				OnPATH_FOTOChanged();
			}
		}
		private string _PATH_FOTO;
		partial void OnPATH_FOTOChanging(string value);
		partial void OnPATH_FOTOChanged();
	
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
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string CONTEUDO_FOTO
		{
			get
			{
				return _CONTEUDO_FOTO;
			}
			set
			{
				OnCONTEUDO_FOTOChanging(value);
				ReportPropertyChanging("CONTEUDO_FOTO");
				_CONTEUDO_FOTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("CONTEUDO_FOTO");
				OnCONTEUDO_FOTOChanged();
			}
		}
		private string _CONTEUDO_FOTO;
		partial void OnCONTEUDO_FOTOChanging(string value);
		partial void OnCONTEUDO_FOTOChanged();
	
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string LEGENDA
		{
			get
			{
				return _LEGENDA;
			}
			set
			{
				OnLEGENDAChanging(value);
				ReportPropertyChanging("LEGENDA");
				_LEGENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("LEGENDA");
				OnLEGENDAChanged();
			}
		}
		private string _LEGENDA;
		partial void OnLEGENDAChanging(string value);
		partial void OnLEGENDAChanged();
	
		#endregion
	
		#region Navigation Properties
		
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12692_PRODUTOS_FOTO", "PRODUTOS")]
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public Beltaro.POS9531.EDM.PRODUTOS PRODUTOS
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9531.EDM.PRODUTOS>("PriviNia9531EDM.XFK12692_PRODUTOS_FOTO", "PRODUTOS").Value;
			}
			set
			{
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9531.EDM.PRODUTOS>("PriviNia9531EDM.XFK12692_PRODUTOS_FOTO", "PRODUTOS").Value = value;
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.ComponentModel.BrowsableAttribute(false)]
		public global::System.Data.Objects.DataClasses.EntityReference<Beltaro.POS9531.EDM.PRODUTOS> PRODUTOSReference
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9531.EDM.PRODUTOS>("PriviNia9531EDM.XFK12692_PRODUTOS_FOTO", "PRODUTOS");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.POS9531.EDM.PRODUTOS>("PriviNia9531EDM.XFK12692_PRODUTOS_FOTO", "PRODUTOS", value);
				}
			}
		}

		#endregion
	}

	#endregion
	
}

#pragma warning restore 1591
