namespace Beltaro.TCS0101.BO.TcsModuloGrupo
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Resources;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq.Expressions;
	using System.Web;
	using Beltaro.Tools;
	using Beltaro.Data;
	using System.Data.Entity;
	
	/// <summary> 
	/// <para>PF Name: </para>
	/// <para>DisplayName: Módulo</para>
	/// <para>PF Description: </para>
	/// </summary> 
	
	[Serializable()]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Módulo];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidModulo];ReadOnly[false];Entities[TCS_MODULO_DO_GRUPO:UidModulo];SubQueryInfo[Select 1 From TCS_MODULO_DO_GRUPO as #Alias#  where #Alias#.TCS_MODULO_GRUPO.ID_GRUPO_MODULO == #ParentAlias#.ID_GRUPO_MODULO];EdmEntityName[TCS_MODULO_DO_GRUPO];EdmParentEntityName[TCS_MODULO_GRUPO];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "TcsModuloDoGrupoDetalhe")]
	[BeltaroPublicationView(PrimaryKeys = "TCS_MODULO_DO_GRUPO.TCS_MODULO_GRUPO.ID_GRUPO_MODULO,TCS_MODULO_DO_GRUPO.UID_MODULO", IsUpdatable = false, EdmName = "Beltaro.TCS0101.EDM.TCS0101")]
	public class TcsModuloDoGrupoDetalhe : Beltaro.Data.Entity
	{
		
		private int _IdGrupoModulo;
		
		private System.Guid _UidModulo;
		
		private string _DescModulo;
		
		private System.Guid _TemporaryUidModulo;
		
		/// <summary>
		/// <para>PropertyDescription: </para>
		/// <para>Access: RW</para>
		/// <para>Selection: Required</para>
		/// </summary>
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_MODULO_DO_GRUPO.TCS_MODULO_GRUPO.ID_GRUPO_MODULO")]
		[DataMember(IsRequired = true, Name = "IdGrupoModulo", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Id Grupo", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Key()]
		[RoundtripOriginal()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_DO_GRUPO.TCS_MODULO_GRUPO.ID_GRUPO_MODULO]")]
		public int IdGrupoModulo
		{
			get
			{
				return this._IdGrupoModulo;
			}
			set
			{
				if ((this._IdGrupoModulo != value))
				{
					this.ValidateProperty("IdGrupoModulo", value);
					this.RaiseDataMemberChanging("IdGrupoModulo");
					this._IdGrupoModulo = value;
					this.RaiseDataMemberChanged("IdGrupoModulo");
				}
			}
		}

		/// <summary>
		/// <para>PropertyDescription: </para>
		/// <para>Access: RW</para>
		/// <para>Selection: Required</para>
		/// </summary>
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Guid#UidModulo#true#::LookUpTcsModuloDoGrupoDetalhe##false#false###Beltaro.TCS0101.BO.TcsModuloGrupo#IQueryable", EdmKey = "TCS_MODULO_DO_GRUPO.UID_MODULO")]
		[DataMember(IsRequired = true, Name = "UidModulo", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "Uid Modulo", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Key()]
		[RoundtripOriginal()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MODULO_DO_GRUPO.UID_MODULO]")]
		public System.Guid UidModulo
		{
			get
			{
				return this._UidModulo;
			}
			set
			{
				if ((this._UidModulo != value))
				{
					this.ValidateProperty("UidModulo", value);
					this.RaiseDataMemberChanging("UidModulo");
					this._UidModulo = value;
					this.RaiseDataMemberChanged("UidModulo");
				}
			}
		}
		
		/// <summary>
		/// <para>PropertyDescription: </para>
		/// <para>Access: Read</para>
		/// <para>Selection: Required</para>
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescModulo", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescModulo#false#::LookUpTcsModuloDoGrupoDetalhe##false#false###Beltaro.TCS0101.BO.TcsModuloGrupo#IQueryable", EdmKey = "")]
		[Display(Name = "Módulo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[Editable(true)]		
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[RoundtripOriginal()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
		[Beltaro.Tools.BeltaroStringLength(60)]
		public string DescModulo
		{
			get
			{
				if ((_DescModulo != this.GetDescModulo()))
					_DescModulo = this.GetDescModulo();
				return _DescModulo;
			}
			set
			{
				if ((this._DescModulo != value))
				{
					this.ValidateProperty("DescModulo", value);
					this.RaiseDataMemberChanging("DescModulo");
					this._DescModulo = value;
					this.RaiseDataMemberChanged("DescModulo");
				}
			}
		}
		
		
		/// <summary>
		/// Chave temporária que representa o campo 'UidModulo', e é utilizada em 
		/// relações locais. 
		/// <remarks>ATENÇÃO: A definição dos métodos Get e Set não deve ser 
		/// alterada, pois dependem de persistência em banco de dados.
		/// </remarks>
		/// </summary>
		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Uid Modulo (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public System.Guid TemporaryUidModulo
		{
			get
			{
				if ((ObjectExtension.IsNullOrEmpty(_TemporaryUidModulo)))
					_TemporaryUidModulo = this._UidModulo;
				return _TemporaryUidModulo;
			}
			set
			{
				if (_TemporaryUidModulo != value)
					_TemporaryUidModulo = value;
			}
		}

		private TcsModuloGrupo _TcsModuloGrupo;
		[XmlAttribute()]
		[XmlIgnore()]
		[DataMember(Name = "TcsModuloGrupo", EmitDefaultValue = true)]
		[Display(AutoGenerateField = false)]
		[Association("FK_TcsModuloGrupo_TcsModuloDoGrupoDetalhe", "IdGrupoModulo", "IdGrupoModulo", IsForeignKey = true)]
		[Include()]
		[SoapIgnore()]
		public  TcsModuloGrupo TcsModuloGrupo
		{
			get
			{
				return this._TcsModuloGrupo;
			}
			set
			{
				if ((this._TcsModuloGrupo != value))
				{
					this._TcsModuloGrupo = value;
					this.RaisePropertyChanged("TcsModuloGrupo");
				}
			}
		}

		#region Rules Variables
		private Beltaro.Tools.VisualStateRule _IdGrupoModuloStateRule;
		private Beltaro.Tools.VisualStateRule _UidModuloStateRule;
		private Beltaro.Tools.VisualStateRule _DescModuloStateRule;
		#endregion Rules Variables

		/// <summary>
		/// Constroe as relações entre o entidades internas da PF.
		/// </summary>
		/// <returns></returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var metaList = base.CreateMetaDataMaps();
			var edmEntityMetaData = metaList.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_MODULO_DO_GRUPO").FirstOrDefault();
			if (edmEntityMetaData == null)
			{
				edmEntityMetaData = new EdmEntityMetaData() { CheckExistence = false, 
								EdmEntityType = typeof(Beltaro.TCS0101.EDM.TCS_MODULO_DO_GRUPO), 
								QualifiedEntitySetName = "TCS0101.TCS_MODULO_DO_GRUPO" };
				metaList.Add(edmEntityMetaData);
			}
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UidModulo", Target = "UID_MODULO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_MODULO_DO_GRUPO", RelationPropertyName = "TCS_MODULO_DO_GRUPO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdGrupoModulo", Target = "ID_GRUPO_MODULO", TargetKeyName = "ID_GRUPO_MODULO", IsKey = true, IsFK = true, QualifiedEntitySetName = "TCS0101.TCS_MODULO_GRUPO", RelationPropertyName = "TCS_MODULO_GRUPO" });
			return metaList;
		}

		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e); //Raises NotifyPropertyChange Event
		}

		public void OnAfterAdd()
		{
			this.UidModulo = Guid.NewGuid();
		}

		public void OnBeforeDelete()
		{
		}

		// Business Control

		[IgnoreDataMember()]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			get { return null; }
		}


		[IgnoreDataMember()]
		[XmlIgnore()]
		/// <summary>
		/// <para>PropertyDescription: </para>
		/// </summary>
		public Beltaro.Tools.VisualStateRule IdGrupoModuloStateRule
		{
			get
			{
				return this._IdGrupoModuloStateRule;
			}
			set
			{
				if ((this._IdGrupoModuloStateRule != value))
				{
					this._IdGrupoModuloStateRule = value;
					this.RaisePropertyChanged("IdGrupoModuloStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		/// <summary>
		/// <para>PropertyDescription: </para>
		/// </summary>
		public Beltaro.Tools.VisualStateRule UidModuloStateRule
		{
			get
			{
				return this._UidModuloStateRule;
			}
			set
			{
				if ((this._UidModuloStateRule != value))
				{
					this._UidModuloStateRule = value;
					this.RaisePropertyChanged("UidModuloStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		/// <summary>
		/// <para>PropertyDescription: </para>
		/// </summary>
		public Beltaro.Tools.VisualStateRule DescModuloStateRule
		{
			get
			{
				return this._DescModuloStateRule;
			}
			set
			{
				if ((this._DescModuloStateRule != value))
				{
					this._DescModuloStateRule = value;
					this.RaisePropertyChanged("DescModuloStateRule");
				}
			}
		}
		public static void OnLookUpingLookUpTcsModuloDoGrupoDetalhe(ref IQueryable<LookUpTcsModuloDoGrupoDetalhe> searchDefinition, string propertyName, EntitySearch entitySearch)
		{
			searchDefinition = from results in Beltaro.TCS0101.BO.Utils.GetLookUpModulo(entitySearch)
							   select new LookUpTcsModuloDoGrupoDetalhe()
							   {
								   UidModulo = results.UidModulo,
								   DescModulo = results.DescModulo
							   };
		}

		#region Auxiliary Methods

		public string GetDescModulo()
		{
			if (!(ObjectExtension.IsNullOrEmpty(this._DescModulo)) || (ObjectExtension.IsNullOrEmpty(this.UidModulo)))
				return this._DescModulo;

			return Beltaro.TCS0101.BO.Utils.GetDescModulo(this.UidModulo);
		}

		#endregion	Auxiliary Methods

	}

	/// <summary>
	/// Serviço usado pela PF de detalhe caso ela não possua um domainService local referênciado como pai.
	/// A principal funcionalidade deste serviço é fazer com que os métodos de validações e cálculos locais
	/// de um PF de detalhe sem pai sejam invocados corretamente pelo objeto de duas instâncias do
	/// TcsModuloGrupoDomainService que ele recebe no construtor.
	/// </summary>
	public class TcsModuloGrupoServiceProvider : IServiceProvider
	{
		private TcsModuloGrupoDomainService instance;

		public TcsModuloGrupoServiceProvider(TcsModuloGrupoDomainService serviceInstance)
		{
			this.instance = serviceInstance;
		}

		public object GetService(Type serviceType)
		{
			return this.instance;
		}
	}
}
