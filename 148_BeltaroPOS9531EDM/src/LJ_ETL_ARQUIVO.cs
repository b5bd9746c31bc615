/*
 * An Entity Framework entity class maps the PriviNia9531EDM type LJ_ETL_ARQUIVO, whose single key
 * is the int ID_ETL_ARQUIVO. ID_ETL_TIPO, CODIGO_FILIAL, DATA_HORA_CRIACAO, XML_ARQUIVO and
 * PROCESSADO are non-nullable scalars, while DATA_HORA_PROXIMO_PROCESSO is optional; each one is
 * reported to change tracking when assigned. Three relationships are reached through the object's
 * RelationshipManager: one LJ_LX_ETL_TIPO, one LOJAS_VAREJO and a collection of LJ_ETL_PROCESSO.
 * Each single-valued relationship has a property for the related object and a Reference property
 * for the EntityReference itself, and both use the same relationship and role names.
 */
namespace Beltaro.POS9531.EDM 
{
	[System.Serializable()]
	[System.Runtime.Serialization.DataContract(IsReference=true)]
	[System.Data.Objects.DataClasses.EdmEntityType(NamespaceName="PriviNia9531EDM", Name="LJ_ETL_ARQUIVO")]
	public partial class LJ_ETL_ARQUIVO : System.Data.Objects.DataClasses.EntityObject
	{
		#region Factory Method
	
		/// <summary>
		/// Create a new LJ_ETL_ARQUIVO object.
		/// </summary>
		/// <param name="iD_ETL_TIPO">Initial value of the ID_ETL_TIPO property.</param>
		/// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
		/// <param name="iD_ETL_ARQUIVO">Initial value of the ID_ETL_ARQUIVO property.</param>
		/// <param name="dATA_HORA_CRIACAO">Initial value of the DATA_HORA_CRIACAO property.</param>
		/// <param name="xML_ARQUIVO">Initial value of the XML_ARQUIVO property.</param>
		/// <param name="pROCESSADO">Initial value of the PROCESSADO property.</param>
		public static LJ_ETL_ARQUIVO CreateLJ_ETL_ARQUIVO(short iD_ETL_TIPO, string cODIGO_FILIAL, int iD_ETL_ARQUIVO, global::System.DateTime dATA_HORA_CRIACAO, string xML_ARQUIVO, short pROCESSADO)
		{
			// The factory sets all six non-nullable scalars, leaves DATA_HORA_PROXIMO_PROCESSO
			// null and attaches no related entity.
			LJ_ETL_ARQUIVO lJ_ETL_ARQUIVO = new LJ_ETL_ARQUIVO();
			lJ_ETL_ARQUIVO.ID_ETL_TIPO = iD_ETL_TIPO;
			lJ_ETL_ARQUIVO.CODIGO_FILIAL = cODIGO_FILIAL;
			// ID_ETL_ARQUIVO starts at 0, so passing 0 leaves the field at 0 without any change
			// notification.
			lJ_ETL_ARQUIVO.ID_ETL_ARQUIVO = iD_ETL_ARQUIVO;
			// DATA_HORA_CRIACAO is a value-type DateTime and cannot be null, whereas the
			// next-process time uses Nullable<DateTime>.
			lJ_ETL_ARQUIVO.DATA_HORA_CRIACAO = dATA_HORA_CRIACAO;
			// XML_ARQUIVO is stored as a plain string; this class checks only that it is not null
			// and never parses it.
			lJ_ETL_ARQUIVO.XML_ARQUIVO = xML_ARQUIVO;
			lJ_ETL_ARQUIVO.PROCESSADO = pROCESSADO;
			return lJ_ETL_ARQUIVO;
		}


		#endregion

		#region Primitive Properties
	
		/// <summary>
		/// ID_ETL_TIPO is a non-key scalar, so its setter reports every assignment, even one that
		/// leaves the value unchanged.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		public short ID_ETL_TIPO
		{
			get
			{
				return _ID_ETL_TIPO;
			}
			set
			{
				this.ReportPropertyChanging("ID_ETL_TIPO");
				_ID_ETL_TIPO = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("ID_ETL_TIPO");
			}
		}
		private short _ID_ETL_TIPO;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		public string CODIGO_FILIAL
		{
			get
			{
				return _CODIGO_FILIAL;
			}
			set
			{
				this.ReportPropertyChanging("CODIGO_FILIAL");
				_CODIGO_FILIAL = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("CODIGO_FILIAL");
			}
		}
		private string _CODIGO_FILIAL;
	
		/// <summary>
		/// ID_ETL_ARQUIVO is the only key property; its setter ignores unchanged values, and Entity
		/// Framework refuses to change it once the object is tracked with a key.
		/// </summary>
		[System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int ID_ETL_ARQUIVO
		{
			get
			{
				return _ID_ETL_ARQUIVO;
			}
			set
			{
				if (_ID_ETL_ARQUIVO != value)
				{
					this.ReportPropertyChanging("ID_ETL_ARQUIVO");
					_ID_ETL_ARQUIVO = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("ID_ETL_ARQUIVO");
				}
			}
		}
		private int _ID_ETL_ARQUIVO;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		public global::System.DateTime DATA_HORA_CRIACAO
		{
			get
			{
				return _DATA_HORA_CRIACAO;
			}
			set
			{
				this.ReportPropertyChanging("DATA_HORA_CRIACAO");
				_DATA_HORA_CRIACAO = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("DATA_HORA_CRIACAO");
			}
		}
		private global::System.DateTime _DATA_HORA_CRIACAO;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		public string XML_ARQUIVO
		{
			get
			{
				return _XML_ARQUIVO;
			}
			set
			{
				this.ReportPropertyChanging("XML_ARQUIVO");
				_XML_ARQUIVO = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("XML_ARQUIVO");
			}
		}
		private string _XML_ARQUIVO;
	
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		public short PROCESSADO
		{
			get
			{
				return _PROCESSADO;
			}
			set
			{
				this.ReportPropertyChanging("PROCESSADO");
				_PROCESSADO = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("PROCESSADO");
			}
		}
		private short _PROCESSADO;
	
		/// <summary>
		/// null means no next process time is set.
		/// </summary>
		[System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> DATA_HORA_PROXIMO_PROCESSO
		{
			get
			{
				return _DATA_HORA_PROXIMO_PROCESSO;
			}
			set
			{
				this.ReportPropertyChanging("DATA_HORA_PROXIMO_PROCESSO");
				_DATA_HORA_PROXIMO_PROCESSO = System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("DATA_HORA_PROXIMO_PROCESSO");
			}
		}
		private global::System.Nullable<global::System.DateTime> _DATA_HORA_PROXIMO_PROCESSO;


		#endregion

		#region Navigation Properties
	
		/// <summary>
		/// Reads and writes go through the RelationshipManager, not a field: the getter returns the
		/// EntityReference's Value, which is null when nothing is set or loaded. XmlIgnore and
		/// SoapIgnore keep the property out of XML and SOAP serialization, while DataMember keeps
		/// it in DataContract serialization.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("PriviNia9531EDM", "XFK2577_LJ_ETL_ARQUIVO", "LJ_LX_ETL_TIPO")]
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		public LJ_LX_ETL_TIPO LJ_LX_ETL_TIPO
		{
			get
			{
				return ((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("PriviNia9531EDM.XFK2577_LJ_ETL_ARQUIVO", "LJ_LX_ETL_TIPO").Value;
			}
			set
			{
				((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("PriviNia9531EDM.XFK2577_LJ_ETL_ARQUIVO", "LJ_LX_ETL_TIPO").Value = value;
			}
		}
		/// <summary>
		/// Exposes the EntityReference itself, for example to load it; because it uses the same
		/// relationship and role names as LJ_LX_ETL_TIPO, both properties see the same reference.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.ComponentModel.Browsable(false)]
		public System.Data.Objects.DataClasses.EntityReference<LJ_LX_ETL_TIPO> LJ_LX_ETL_TIPOReference
		{
			get
			{
				return ((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("PriviNia9531EDM.XFK2577_LJ_ETL_ARQUIVO", "LJ_LX_ETL_TIPO");
			}
			set
			{
				// A null assignment is ignored; a non-null one is passed to
				// InitializeRelatedReference, which binds an existing EntityReference, such as one
				// produced by deserialization, to this object.
				if ((value != null))
				{
					((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_LX_ETL_TIPO>("PriviNia9531EDM.XFK2577_LJ_ETL_ARQUIVO", "LJ_LX_ETL_TIPO", value);
				}
			}
		}
		/// <summary>
		/// Related LJ_ETL_PROCESSO rows are added and removed through the returned EntityCollection
		/// rather than by assigning to this property.
		/// </summary>
		[System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("PriviNia9531EDM", "XFK2590_LJ_ETL_PROCESSO", "LJ_ETL_PROCESSO")]
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Data.Objects.DataClasses.EntityCollection<LJ_ETL_PROCESSO> LJ_ETL_PROCESSO
		{
			get
			{
				return ((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_ETL_PROCESSO>("PriviNia9531EDM.XFK2590_LJ_ETL_PROCESSO", "LJ_ETL_PROCESSO");
			}
			set
			{
				// As with the references, null is ignored and a non-null collection is bound
				// through InitializeRelatedCollection.
				if((value != null))
				{
					((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_ETL_PROCESSO>("PriviNia9531EDM.XFK2590_LJ_ETL_PROCESSO", "LJ_ETL_PROCESSO", value);
				}
			}
		}
		/// <summary>
		/// LOJAS_VAREJO follows the same pattern as LJ_LX_ETL_TIPO, through relationship
		/// XFK2592_LJ_ETL_ARQUIVO.
		/// </summary>
		[System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("PriviNia9531EDM", "XFK2592_LJ_ETL_ARQUIVO", "LOJAS_VAREJO")]
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public LOJAS_VAREJO LOJAS_VAREJO
		{
			get
			{
				return ((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9531EDM.XFK2592_LJ_ETL_ARQUIVO", "LOJAS_VAREJO").Value;
			}
			set
			{
				((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9531EDM.XFK2592_LJ_ETL_ARQUIVO", "LOJAS_VAREJO").Value = value;
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.ComponentModel.Browsable(false)]
		public System.Data.Objects.DataClasses.EntityReference<LOJAS_VAREJO> LOJAS_VAREJOReference
		{
			get
			{
				return ((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9531EDM.XFK2592_LJ_ETL_ARQUIVO", "LOJAS_VAREJO");
			}
			set
			{
				// null is ignored here too, so assigning null never clears the existing reference.
				if ((value != null))
				{
					((System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJAS_VAREJO>("PriviNia9531EDM.XFK2592_LJ_ETL_ARQUIVO", "LOJAS_VAREJO", value);
				}
			}
		}


		#endregion
	}
}
