#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.TCS0101.EDM
{
	#region Entidades

	/// <summary>
	/// No Metadoc available
	/// </summary>
	[EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_MODULO_MENU")]
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	public partial class TCS_MODULO_MENU : EntityObject
	{
		#region Fábrica de Primitivas
		/// <summary>
		/// Criar um novo objeto TCS_MODULO_MENU.
		/// </summary>
		/// <param name="uID_MODULO_MENU">Valor inicial da propriedade UID_MODULO_MENU.</param>
		/// <param name="dESC_MODULO_MENU">Valor inicial da propriedade DESC_MODULO_MENU.</param>
		/// <param name="oRDEM_NAVEGACAO">Valor inicial da propriedade ORDEM_NAVEGACAO.</param>
		/// <param name="uID_MODULO">Valor inicial da propriedade UID_MODULO.</param>
		public static TCS_MODULO_MENU CreateTCS_MODULO_MENU(global::System.Guid uID_MODULO_MENU, global::System.String dESC_MODULO_MENU, global::System.Byte oRDEM_NAVEGACAO, global::System.Guid uID_MODULO)
		{
			TCS_MODULO_MENU tCS_MODULO_MENU = new TCS_MODULO_MENU();
			tCS_MODULO_MENU.UID_MODULO_MENU = uID_MODULO_MENU;
			tCS_MODULO_MENU.DESC_MODULO_MENU = dESC_MODULO_MENU;
			tCS_MODULO_MENU.ORDEM_NAVEGACAO = oRDEM_NAVEGACAO;
			tCS_MODULO_MENU.UID_MODULO = uID_MODULO;
			return tCS_MODULO_MENU;
		}
		#endregion
		#region Propriedades Simples

		/// <summary>
		/// No Metadoc available
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Guid UID_MODULO_MENU
		{
			get
			{
				return _UID_MODULO_MENU;
			}
			set
			{
				if (_UID_MODULO_MENU != value)
				{
					OnUID_MODULO_MENUChanging(value);
					ReportPropertyChanging("UID_MODULO_MENU");
					_UID_MODULO_MENU = StructuralObject.SetValidValue(value, "UID_MODULO_MENU");
					ReportPropertyChanged("UID_MODULO_MENU");
					OnUID_MODULO_MENUChanged();
				}
			}
		}
		private global::System.Guid _UID_MODULO_MENU;
		partial void OnUID_MODULO_MENUChanging(global::System.Guid value);
		partial void OnUID_MODULO_MENUChanged();

		/// <summary>
		/// No Metadoc available
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Guid> UID_MODULO_MENU_SUPERIOR_FK
		{
			get
			{
				return _UID_MODULO_MENU_SUPERIOR_FK;
			}
			set
			{
				OnUID_MODULO_MENU_SUPERIOR_FKChanging(value);
				ReportPropertyChanging("UID_MODULO_MENU_SUPERIOR_FK");
				_UID_MODULO_MENU_SUPERIOR_FK = StructuralObject.SetValidValue(value, "UID_MODULO_MENU_SUPERIOR_FK");
				ReportPropertyChanged("UID_MODULO_MENU_SUPERIOR_FK");
				OnUID_MODULO_MENU_SUPERIOR_FKChanged();
			}
		}
		private Nullable<global::System.Guid> _UID_MODULO_MENU_SUPERIOR_FK;
		partial void OnUID_MODULO_MENU_SUPERIOR_FKChanging(Nullable<global::System.Guid> value);
		partial void OnUID_MODULO_MENU_SUPERIOR_FKChanged();

		/// <summary>
		/// No Metadoc available
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.String DESC_MODULO_MENU
		{
			get
			{
				return _DESC_MODULO_MENU;
			}
			set
			{
				OnDESC_MODULO_MENUChanging(value);
				ReportPropertyChanging("DESC_MODULO_MENU");
				_DESC_MODULO_MENU = StructuralObject.SetValidValue(value, false, "DESC_MODULO_MENU");
				ReportPropertyChanged("DESC_MODULO_MENU");
				OnDESC_MODULO_MENUChanged();
			}
		}
		private global::System.String _DESC_MODULO_MENU;
		partial void OnDESC_MODULO_MENUChanging(global::System.String value);
		partial void OnDESC_MODULO_MENUChanged();

		/// <summary>
		/// No Metadoc available
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Byte ORDEM_NAVEGACAO
		{
			get
			{
				return _ORDEM_NAVEGACAO;
			}
			set
			{
				OnORDEM_NAVEGACAOChanging(value);
				ReportPropertyChanging("ORDEM_NAVEGACAO");
				_ORDEM_NAVEGACAO = StructuralObject.SetValidValue(value, "ORDEM_NAVEGACAO");
				ReportPropertyChanged("ORDEM_NAVEGACAO");
				OnORDEM_NAVEGACAOChanged();
			}
		}
		private global::System.Byte _ORDEM_NAVEGACAO;
		partial void OnORDEM_NAVEGACAOChanging(global::System.Byte value);
		partial void OnORDEM_NAVEGACAOChanged();

		/// <summary>
		/// No Metadoc available
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Guid UID_MODULO
		{
			get
			{
				return _UID_MODULO;
			}
			set
			{
				OnUID_MODULOChanging(value);
				ReportPropertyChanging("UID_MODULO");
				_UID_MODULO = StructuralObject.SetValidValue(value, "UID_MODULO");
				ReportPropertyChanged("UID_MODULO");
				OnUID_MODULOChanged();
			}
		}
		private global::System.Guid _UID_MODULO;
		partial void OnUID_MODULOChanging(global::System.Guid value);
		partial void OnUID_MODULOChanged();

		#endregion

		#region Propriedades de Navegação
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_MODULO_MENU_1", "TCS_MODULO_MENU1")]
		public EntityCollection<TCS_MODULO_MENU> MODULO_MENU_SUPERIOR_LISTA
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_MODULO_MENU>("BeltaroTCS0101EDM.XFK_TCS_MODULO_MENU_1", "TCS_MODULO_MENU1");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_MODULO_MENU>("BeltaroTCS0101EDM.XFK_TCS_MODULO_MENU_1", "TCS_MODULO_MENU1", value);
				}
			}
		}
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_MODULO_MENU_1", "TCS_MODULO_MENU")]
		public TCS_MODULO_MENU MODULO_MENU_SUPERIOR
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MODULO_MENU>("BeltaroTCS0101EDM.XFK_TCS_MODULO_MENU_1", "TCS_MODULO_MENU").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MODULO_MENU>("BeltaroTCS0101EDM.XFK_TCS_MODULO_MENU_1", "TCS_MODULO_MENU").Value = value;
			}
		}
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<TCS_MODULO_MENU> MODULO_MENU_SUPERIORReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MODULO_MENU>("BeltaroTCS0101EDM.XFK_TCS_MODULO_MENU_1", "TCS_MODULO_MENU");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_MODULO_MENU>("BeltaroTCS0101EDM.XFK_TCS_MODULO_MENU_1", "TCS_MODULO_MENU", value);
				}
			}
		}
		#endregion
	}
	
	/// <summary>
	/// No Metadoc available
	/// </summary>
	[EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_MOEDA_INDICADOR")]
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	public partial class TCS_MOEDA_INDICADOR : EntityObject
	{
		#region Fábrica de Primitivas
		/// <summary>
		/// Criar um novo objeto TCS_MOEDA_INDICADOR.
		/// </summary>
		/// <param name="iD_MOEDA_INDICADOR">Valor inicial da propriedade ID_MOEDA_INDICADOR.</param>
		/// <param name="nOME_FRACAO_MOEDA">Valor inicial da propriedade NOME_FRACAO_MOEDA.</param>
		/// <param name="sIGLA_MOEDA_INDICADOR">Valor inicial da propriedade SIGLA_MOEDA_INDICADOR.</param>
		/// <param name="nOME_MOEDA">Valor inicial da propriedade NOME_MOEDA.</param>
		/// <param name="iNDICA_INDICE">Valor inicial da propriedade INDICA_INDICE.</param>
		/// <param name="nOME_MOEDA_PLURAL">Valor inicial da propriedade NOME_MOEDA_PLURAL.</param>
		/// <param name="nOME_FRACAO_MOEDA_PLURAL">Valor inicial da propriedade NOME_FRACAO_MOEDA_PLURAL.</param>
		public static TCS_MOEDA_INDICADOR CreateTCS_MOEDA_INDICADOR(global::System.Int16 iD_MOEDA_INDICADOR, global::System.String nOME_FRACAO_MOEDA, global::System.String sIGLA_MOEDA_INDICADOR, global::System.String nOME_MOEDA, global::System.Boolean iNDICA_INDICE, global::System.String nOME_MOEDA_PLURAL, global::System.String nOME_FRACAO_MOEDA_PLURAL)
		{
			TCS_MOEDA_INDICADOR tCS_MOEDA_INDICADOR = new TCS_MOEDA_INDICADOR();
			tCS_MOEDA_INDICADOR.ID_MOEDA_INDICADOR = iD_MOEDA_INDICADOR;
			tCS_MOEDA_INDICADOR.NOME_FRACAO_MOEDA = nOME_FRACAO_MOEDA;
			tCS_MOEDA_INDICADOR.SIGLA_MOEDA_INDICADOR = sIGLA_MOEDA_INDICADOR;
			tCS_MOEDA_INDICADOR.NOME_MOEDA = nOME_MOEDA;
			tCS_MOEDA_INDICADOR.INDICA_INDICE = iNDICA_INDICE;
			tCS_MOEDA_INDICADOR.NOME_MOEDA_PLURAL = nOME_MOEDA_PLURAL;
			tCS_MOEDA_INDICADOR.NOME_FRACAO_MOEDA_PLURAL = nOME_FRACAO_MOEDA_PLURAL;
			return tCS_MOEDA_INDICADOR;
		}
		#endregion
		#region Propriedades Simples

		/// <summary>
		/// No Metadoc available
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int16 ID_MOEDA_INDICADOR
		{
			get
			{
				return _ID_MOEDA_INDICADOR;
			}
			set
			{
				if (_ID_MOEDA_INDICADOR != value)
				{
					OnID_MOEDA_INDICADORChanging(value);
					ReportPropertyChanging("ID_MOEDA_INDICADOR");
					_ID_MOEDA_INDICADOR = StructuralObject.SetValidValue(value, "ID_MOEDA_INDICADOR");
					ReportPropertyChanged("ID_MOEDA_INDICADOR");
					OnID_MOEDA_INDICADORChanged();
				}
			}
		}
		private global::System.Int16 _ID_MOEDA_INDICADOR;
		partial void OnID_MOEDA_INDICADORChanging(global::System.Int16 value);
		partial void OnID_MOEDA_INDICADORChanged();

		/// <summary>
		/// No Metadoc available
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.String NOME_FRACAO_MOEDA
		{
			get
			{
				return _NOME_FRACAO_MOEDA;
			}
			set
			{
				OnNOME_FRACAO_MOEDAChanging(value);
				ReportPropertyChanging("NOME_FRACAO_MOEDA");
				_NOME_FRACAO_MOEDA = StructuralObject.SetValidValue(value, false, "NOME_FRACAO_MOEDA");
				ReportPropertyChanged("NOME_FRACAO_MOEDA");
				OnNOME_FRACAO_MOEDAChanged();
			}
		}
		private global::System.String _NOME_FRACAO_MOEDA;
		partial void OnNOME_FRACAO_MOEDAChanging(global::System.String value);
		partial void OnNOME_FRACAO_MOEDAChanged();

		/// <summary>
		/// No Metadoc available
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.String SIGLA_MOEDA_INDICADOR
		{
			get
			{
				return _SIGLA_MOEDA_INDICADOR;
			}
			set
			{
				OnSIGLA_MOEDA_INDICADORChanging(value);
				ReportPropertyChanging("SIGLA_MOEDA_INDICADOR");
				_SIGLA_MOEDA_INDICADOR = StructuralObject.SetValidValue(value, false, "SIGLA_MOEDA_INDICADOR");
				ReportPropertyChanged("SIGLA_MOEDA_INDICADOR");
				OnSIGLA_MOEDA_INDICADORChanged();
			}
		}
		private global::System.String _SIGLA_MOEDA_INDICADOR;
		partial void OnSIGLA_MOEDA_INDICADORChanging(global::System.String value);
		partial void OnSIGLA_MOEDA_INDICADORChanged();

		/// <summary>
		/// No Metadoc available
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.String NOME_MOEDA
		{
			get
			{
				return _NOME_MOEDA;
			}
			set
			{
				OnNOME_MOEDAChanging(value);
				ReportPropertyChanging("NOME_MOEDA");
				_NOME_MOEDA = StructuralObject.SetValidValue(value, false, "NOME_MOEDA");
				ReportPropertyChanged("NOME_MOEDA");
				OnNOME_MOEDAChanged();
			}
		}
		private global::System.String _NOME_MOEDA;
		partial void OnNOME_MOEDAChanging(global::System.String value);
		partial void OnNOME_MOEDAChanged();

		/// <summary>
		/// No Metadoc available
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean INDICA_INDICE
		{
			get
			{
				return _INDICA_INDICE;
			}
			set
			{
				OnINDICA_INDICEChanging(value);
				ReportPropertyChanging("INDICA_INDICE");
				_INDICA_INDICE = StructuralObject.SetValidValue(value, "INDICA_INDICE");
				ReportPropertyChanged("INDICA_INDICE");
				OnINDICA_INDICEChanged();
			}
		}
		private global::System.Boolean _INDICA_INDICE;
		partial void OnINDICA_INDICEChanging(global::System.Boolean value);
		partial void OnINDICA_INDICEChanged();

		/// <summary>
		/// No Metadoc available
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.String NOME_MOEDA_PLURAL
		{
			get
			{
				return _NOME_MOEDA_PLURAL;
			}
			set
			{
				OnNOME_MOEDA_PLURALChanging(value);
				ReportPropertyChanging("NOME_MOEDA_PLURAL");
				_NOME_MOEDA_PLURAL = StructuralObject.SetValidValue(value, false, "NOME_MOEDA_PLURAL");
				ReportPropertyChanged("NOME_MOEDA_PLURAL");
				OnNOME_MOEDA_PLURALChanged();
			}
		}
		private global::System.String _NOME_MOEDA_PLURAL;
		partial void OnNOME_MOEDA_PLURALChanging(global::System.String value);
		partial void OnNOME_MOEDA_PLURALChanged();

		/// <summary>
		/// No Metadoc available
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.String NOME_FRACAO_MOEDA_PLURAL
		{
			get
			{
				return _NOME_FRACAO_MOEDA_PLURAL;
			}
			set
			{
				OnNOME_FRACAO_MOEDA_PLURALChanging(value);
				ReportPropertyChanging("NOME_FRACAO_MOEDA_PLURAL");
				_NOME_FRACAO_MOEDA_PLURAL = StructuralObject.SetValidValue(value, false, "NOME_FRACAO_MOEDA_PLURAL");
				ReportPropertyChanged("NOME_FRACAO_MOEDA_PLURAL");
				OnNOME_FRACAO_MOEDA_PLURALChanged();
			}
		}
		private global::System.String _NOME_FRACAO_MOEDA_PLURAL;
		partial void OnNOME_FRACAO_MOEDA_PLURALChanging(global::System.String value);
		partial void OnNOME_FRACAO_MOEDA_PLURALChanged();

		#endregion

		#region Propriedades de Navegação
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_MOEDA_INDICADOR_COTACAO_1", "TCS_MOEDA_INDICADOR_COTACAO")]
		public EntityCollection<TCS_MOEDA_INDICADOR_COTACAO> TCS_MOEDA_INDICADOR_COTACAO_LISTA
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_MOEDA_INDICADOR_COTACAO>("BeltaroTCS0101EDM.XFK_TCS_MOEDA_INDICADOR_COTACAO_1", "TCS_MOEDA_INDICADOR_COTACAO");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_MOEDA_INDICADOR_COTACAO>("BeltaroTCS0101EDM.XFK_TCS_MOEDA_INDICADOR_COTACAO_1", "TCS_MOEDA_INDICADOR_COTACAO", value);
				}
			}
		}
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_MOEDA_INDICADOR_COTACAO_2", "TCS_MOEDA_INDICADOR_COTACAO")]
		public EntityCollection<TCS_MOEDA_INDICADOR_COTACAO> MOEDA_COTACAO_LISTA
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_MOEDA_INDICADOR_COTACAO>("BeltaroTCS0101EDM.XFK_TCS_MOEDA_INDICADOR_COTACAO_2", "TCS_MOEDA_INDICADOR_COTACAO");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_MOEDA_INDICADOR_COTACAO>("BeltaroTCS0101EDM.XFK_TCS_MOEDA_INDICADOR_COTACAO_2", "TCS_MOEDA_INDICADOR_COTACAO", value);
				}
			}
		}
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TBC_GRUPO_ECONOMICO_3", "TBC_GRUPO_ECONOMICO")]
		public EntityCollection<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICO_LISTA
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TBC_GRUPO_ECONOMICO>("BeltaroTCS0101EDM.XFK_TBC_GRUPO_ECONOMICO_3", "TBC_GRUPO_ECONOMICO");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TBC_GRUPO_ECONOMICO>("BeltaroTCS0101EDM.XFK_TBC_GRUPO_ECONOMICO_3", "TBC_GRUPO_ECONOMICO", value);
				}
			}
		}
		#endregion
	}
	
	/// <summary>
	/// No Metadoc available
	/// </summary>
	[EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_MOEDA_INDICADOR_COTACAO")]
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	public partial class TCS_MOEDA_INDICADOR_COTACAO : EntityObject
	{
		#region Fábrica de Primitivas
		/// <summary>
		/// Criar um novo objeto TCS_MOEDA_INDICADOR_COTACAO.
		/// </summary>
		/// <param name="iD_MOEDA_COTACAO">Valor inicial da propriedade ID_MOEDA_COTACAO.</param>
		/// <param name="dATA_COTACAO">Valor inicial da propriedade DATA_COTACAO.</param>
		/// <param name="cOTACAO">Valor inicial da propriedade COTACAO.</param>
		/// <param name="iD_MOEDA_INDICADOR">Valor inicial da propriedade ID_MOEDA_INDICADOR.</param>
		public static TCS_MOEDA_INDICADOR_COTACAO CreateTCS_MOEDA_INDICADOR_COTACAO(global::System.Int16 iD_MOEDA_COTACAO, global::System.DateTime dATA_COTACAO, global::System.Decimal cOTACAO, global::System.Int16 iD_MOEDA_INDICADOR)
		{
			TCS_MOEDA_INDICADOR_COTACAO tCS_MOEDA_INDICADOR_COTACAO = new TCS_MOEDA_INDICADOR_COTACAO();
			tCS_MOEDA_INDICADOR_COTACAO.ID_MOEDA_COTACAO = iD_MOEDA_COTACAO;
			tCS_MOEDA_INDICADOR_COTACAO.DATA_COTACAO = dATA_COTACAO;
			tCS_MOEDA_INDICADOR_COTACAO.COTACAO = cOTACAO;
			tCS_MOEDA_INDICADOR_COTACAO.ID_MOEDA_INDICADOR = iD_MOEDA_INDICADOR;
			return tCS_MOEDA_INDICADOR_COTACAO;
		}
		#endregion
		#region Propriedades Simples

		/// <summary>
		/// No Metadoc available
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int16 ID_MOEDA_COTACAO
		{
			get
			{
				return _ID_MOEDA_COTACAO;
			}
			set
			{
				if (_ID_MOEDA_COTACAO != value)
				{
					OnID_MOEDA_COTACAOChanging(value);
					ReportPropertyChanging("ID_MOEDA_COTACAO");
					_ID_MOEDA_COTACAO = StructuralObject.SetValidValue(value, "ID_MOEDA_COTACAO");
					ReportPropertyChanged("ID_MOEDA_COTACAO");
					OnID_MOEDA_COTACAOChanged();
				}
			}
		}
		private global::System.Int16 _ID_MOEDA_COTACAO;
		partial void OnID_MOEDA_COTACAOChanging(global::System.Int16 value);
		partial void OnID_MOEDA_COTACAOChanged();

		/// <summary>
		/// No Metadoc available
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.DateTime DATA_COTACAO
		{
			get
			{
				return _DATA_COTACAO;
			}
			set
			{
				if (_DATA_COTACAO != value)
				{
					OnDATA_COTACAOChanging(value);
					ReportPropertyChanging("DATA_COTACAO");
					_DATA_COTACAO = StructuralObject.SetValidValue(value, "DATA_COTACAO");
					ReportPropertyChanged("DATA_COTACAO");
					OnDATA_COTACAOChanged();
				}
			}
		}
		private global::System.DateTime _DATA_COTACAO;
		partial void OnDATA_COTACAOChanging(global::System.DateTime value);
		partial void OnDATA_COTACAOChanged();

		/// <summary>
		/// No Metadoc available
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Decimal COTACAO
		{
			get
			{
				return _COTACAO;
			}
			set
			{
				OnCOTACAOChanging(value);
				ReportPropertyChanging("COTACAO");
				_COTACAO = StructuralObject.SetValidValue(value, "COTACAO");
				ReportPropertyChanged("COTACAO");
				OnCOTACAOChanged();
			}
		}
		private global::System.Decimal _COTACAO;
		partial void OnCOTACAOChanging(global::System.Decimal value);
		partial void OnCOTACAOChanged();

		/// <summary>
		/// No Metadoc available
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int16 ID_MOEDA_INDICADOR
		{
			get
			{
				return _ID_MOEDA_INDICADOR;
			}
			set
			{
				if (_ID_MOEDA_INDICADOR != value)
				{
					OnID_MOEDA_INDICADORChanging(value);
					ReportPropertyChanging("ID_MOEDA_INDICADOR");
					_ID_MOEDA_INDICADOR = StructuralObject.SetValidValue(value, "ID_MOEDA_INDICADOR");
					ReportPropertyChanged("ID_MOEDA_INDICADOR");
					OnID_MOEDA_INDICADORChanged();
				}
			}
		}
		private global::System.Int16 _ID_MOEDA_INDICADOR;
		partial void OnID_MOEDA_INDICADORChanging(global::System.Int16 value);
		partial void OnID_MOEDA_INDICADORChanged();

		#endregion

		#region Propriedades de Navegação
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_MOEDA_INDICADOR_COTACAO_1", "TCS_MOEDA_INDICADOR")]
		public TCS_MOEDA_INDICADOR TCS_MOEDA_INDICADOR
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MOEDA_INDICADOR>("BeltaroTCS0101EDM.XFK_TCS_MOEDA_INDICADOR_COTACAO_1", "TCS_MOEDA_INDICADOR").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MOEDA_INDICADOR>("BeltaroTCS0101EDM.XFK_TCS_MOEDA_INDICADOR_COTACAO_1", "TCS_MOEDA_INDICADOR").Value = value;
			}
		}
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<TCS_MOEDA_INDICADOR> TCS_MOEDA_INDICADORReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MOEDA_INDICADOR>("BeltaroTCS0101EDM.XFK_TCS_MOEDA_INDICADOR_COTACAO_1", "TCS_MOEDA_INDICADOR");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_MOEDA_INDICADOR>("BeltaroTCS0101EDM.XFK_TCS_MOEDA_INDICADOR_COTACAO_1", "TCS_MOEDA_INDICADOR", value);
				}
			}
		}
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_MOEDA_INDICADOR_COTACAO_2", "TCS_MOEDA_INDICADOR")]
		public TCS_MOEDA_INDICADOR MOEDA_COTACAO
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MOEDA_INDICADOR>("BeltaroTCS0101EDM.XFK_TCS_MOEDA_INDICADOR_COTACAO_2", "TCS_MOEDA_INDICADOR").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MOEDA_INDICADOR>("BeltaroTCS0101EDM.XFK_TCS_MOEDA_INDICADOR_COTACAO_2", "TCS_MOEDA_INDICADOR").Value = value;
			}
		}
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<TCS_MOEDA_INDICADOR> MOEDA_COTACAOReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MOEDA_INDICADOR>("BeltaroTCS0101EDM.XFK_TCS_MOEDA_INDICADOR_COTACAO_2", "TCS_MOEDA_INDICADOR");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_MOEDA_INDICADOR>("BeltaroTCS0101EDM.XFK_TCS_MOEDA_INDICADOR_COTACAO_2", "TCS_MOEDA_INDICADOR", value);
				}
			}
		}
		#endregion
	}
	
	/// <summary>
	/// No Metadoc available
	/// </summary>
	[EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_OBJETO")]
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	public partial class TCS_OBJETO : EntityObject
	{
		#region Fábrica de Primitivas
		/// <summary>
		/// Criar um novo objeto TCS_OBJETO.
		/// </summary>
		/// <param name="uID_OBJETO">Valor inicial da propriedade UID_OBJETO.</param>
		/// <param name="lX_TIPO_OBJETO">Valor inicial da propriedade LX_TIPO_OBJETO.</param>
		/// <param name="dESC_OBJETO">Valor inicial da propriedade DESC_OBJETO.</param>
		public static TCS_OBJETO CreateTCS_OBJETO(global::System.Guid uID_OBJETO, global::System.Byte lX_TIPO_OBJETO, global::System.String dESC_OBJETO)
		{
			TCS_OBJETO tCS_OBJETO = new TCS_OBJETO();
			tCS_OBJETO.UID_OBJETO = uID_OBJETO;
			tCS_OBJETO.LX_TIPO_OBJETO = lX_TIPO_OBJETO;
			tCS_OBJETO.DESC_OBJETO = dESC_OBJETO;
			return tCS_OBJETO;
		}
		#endregion
		#region Propriedades Simples

		/// <summary>
		/// No Metadoc available
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Guid UID_OBJETO
		{
			get
			{
				return _UID_OBJETO;
			}
			set
			{
				if (_UID_OBJETO != value)
				{
					OnUID_OBJETOChanging(value);
					ReportPropertyChanging("UID_OBJETO");
					_UID_OBJETO = StructuralObject.SetValidValue(value, "UID_OBJETO");
					ReportPropertyChanged("UID_OBJETO");
					OnUID_OBJETOChanged();
				}
			}
		}
		private global::System.Guid _UID_OBJETO;
		partial void OnUID_OBJETOChanging(global::System.Guid value);
		partial void OnUID_OBJETOChanged();

		/// <summary>
		/// No Metadoc available
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Byte LX_TIPO_OBJETO
		{
			get
			{
				return _LX_TIPO_OBJETO;
			}
			set
			{
				OnLX_TIPO_OBJETOChanging(value);
				ReportPropertyChanging("LX_TIPO_OBJETO");
				_LX_TIPO_OBJETO = StructuralObject.SetValidValue(value, "LX_TIPO_OBJETO");
				ReportPropertyChanged("LX_TIPO_OBJETO");
				OnLX_TIPO_OBJETOChanged();
			}
		}
		private global::System.Byte _LX_TIPO_OBJETO;
		partial void OnLX_TIPO_OBJETOChanging(global::System.Byte value);
		partial void OnLX_TIPO_OBJETOChanged();

		/// <summary>
		/// No Metadoc available
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.String DESC_OBJETO
		{
			get
			{
				return _DESC_OBJETO;
			}
			set
			{
				OnDESC_OBJETOChanging(value);
				ReportPropertyChanging("DESC_OBJETO");
				_DESC_OBJETO = StructuralObject.SetValidValue(value, false, "DESC_OBJETO");
				ReportPropertyChanged("DESC_OBJETO");
				OnDESC_OBJETOChanged();
			}
		}
		private global::System.String _DESC_OBJETO;
		partial void OnDESC_OBJETOChanging(global::System.String value);
		partial void OnDESC_OBJETOChanged();

		/// <summary>
		/// No Metadoc available
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String CLASSE_NOME
		{
			get
			{
				return _CLASSE_NOME;
			}
			set
			{
				OnCLASSE_NOMEChanging(value);
				ReportPropertyChanging("CLASSE_NOME");
				_CLASSE_NOME = StructuralObject.SetValidValue(value, true, "CLASSE_NOME");
				ReportPropertyChanged("CLASSE_NOME");
				OnCLASSE_NOMEChanged();
			}
		}
		private global::System.String _CLASSE_NOME;
		partial void OnCLASSE_NOMEChanging(global::System.String value);
		partial void OnCLASSE_NOMEChanged();

		/// <summary>
		/// No Metadoc available
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String PATH_OBJETO
		{
			get
			{
				return _PATH_OBJETO;
			}
			set
			{
				OnPATH_OBJETOChanging(value);
				ReportPropertyChanging("PATH_OBJETO");
				_PATH_OBJETO = StructuralObject.SetValidValue(value, true, "PATH_OBJETO");
				ReportPropertyChanged("PATH_OBJETO");
				OnPATH_OBJETOChanged();
			}
		}
		private global::System.String _PATH_OBJETO;
		partial void OnPATH_OBJETOChanging(global::System.String value);
		partial void OnPATH_OBJETOChanged();

		#endregion

		#region Propriedades de Navegação
		/// <summary>
		/// No Metadoc available
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_OBJETO_CONTEUDO_1", "TCS_OBJETO_CONTEUDO")]
		public EntityCollection<TCS_OBJETO_CONTEUDO> TCS_OBJETO_CONTEUDO_LISTA
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_OBJETO_CONTEUDO>("BeltaroTCS0101EDM.XFK_TCS_OBJETO_CONTEUDO_1", "TCS_OBJETO_CONTEUDO");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_OBJETO_CONTEUDO>("BeltaroTCS0101EDM.XFK_TCS_OBJETO_CONTEUDO_1", "TCS_OBJETO_CONTEUDO", value);
				}
			}
		}
		#endregion
	}
	
	#endregion

}

#pragma warning restore 1591
