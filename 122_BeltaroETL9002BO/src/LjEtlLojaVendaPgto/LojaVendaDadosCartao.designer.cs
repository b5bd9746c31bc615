namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Linq;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.EntityFramework;
	using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.POS9502.EDM;
	
	
	[BeltaroPublicationView(PrimaryKeys="LOJA_VENDA_DADOS_CARTAO.CODIGO_FILIAL,LOJA_VENDA_DADOS_CARTAO.LANCAMENTO_CAIXA,LOJA_VENDA_DADOS_CARTAO.PARCELA,LOJA_VENDA_DADOS_CARTAO.TERMINAL", IsUpdatable=false, EdmName="Beltaro.POS9502.EDM.POS9502")]
	[InjectClientsideCode("GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;\r\n            if (_lancamentoCaixa == null) _lancamentoCaixa =  String.Empty;\r\n            if (_parcela == null) _parcela =  String.Empty;\r\n            if (_terminal == null) _terminal =  String.Empty;")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_VENDA_DADOS_CARTAO as #Alias#  where #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.TERMINAL == #ParentAlias#.TERMINAL && #Alias#.LANCAMENTO_CAIXA == #ParentAlias#.LANCAMENTO_CAIXA && #Alias#.PARCELA == #ParentAlias#.PARCELA];EdmEntityName[LOJA_VENDA_DADOS_CARTAO];EdmParentEntityName[LOJA_VENDA_PARCELAS];IsIQueryable[true]")]
	[Serializable()]
	[DataContract(IsReference=false, Name="LojaVendaDadosCartao")]
	public class LojaVendaDadosCartao : global::Beltaro.Data.Entity
	{
		
		private string _CodigoFilial;
		
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Order=1, AutoGenerateField=true, GroupName="", Name="Codigo Filial", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[RoundtripOriginal]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_DADOS_CARTAO.CODIGO_FILIAL")]
		[BeltaroStringLength(6)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_DADOS_CARTAO.CODIGO_FILIAL]")]
		[DataMember(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
		public string CodigoFilial
		{
			get
			{
				if ((_CodigoFilial.IsNullOrEmpty() == true))
				{
					_CodigoFilial = String.Empty;
				}
				return _CodigoFilial;
			}
			set
			{
				if ((_CodigoFilial != value))
				{
					this.ValidateProperty("CodigoFilial", value);
					this.RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		
		private string _DataExpiracaoCartao;
		
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Order=2, AutoGenerateField=true, GroupName="", Name="Data Expiracao Cartao", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_DADOS_CARTAO.DATA_EXPIRACAO_CARTAO")]
		[XmlAttribute()]
		[BeltaroStringLength(4)]
		[FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_DADOS_CARTAO.DATA_EXPIRACAO_CARTAO]")]
		[DataMember(Name="DataExpiracaoCartao", EmitDefaultValue=true)]
		public string DataExpiracaoCartao
		{
			get
			{
				return _DataExpiracaoCartao;
			}
			set
			{
				if ((_DataExpiracaoCartao != value))
				{
					this.ValidateProperty("DataExpiracaoCartao", value);
					this.RaiseDataMemberChanging("DataExpiracaoCartao");
					_DataExpiracaoCartao = value;
					this.RaiseDataMemberChanged("DataExpiracaoCartao");
				}
			}
		}
		
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Order=3, AutoGenerateField=true, GroupName="", Name="Data Para Transferencia", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_DADOS_CARTAO.DATA_PARA_TRANSFERENCIA")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_DADOS_CARTAO.DATA_PARA_TRANSFERENCIA]")]
		[DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
		public System.Nullable<System.DateTime> DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				if ((_DataParaTransferencia != value))
				{
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		
		private string _LancamentoCaixa;
		
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Order=4, AutoGenerateField=true, GroupName="", Name="Lancamento Caixa", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[RoundtripOriginal]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_DADOS_CARTAO.LANCAMENTO_CAIXA")]
		[BeltaroStringLength(7)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_DADOS_CARTAO.LANCAMENTO_CAIXA]")]
		[DataMember(IsRequired=true, Name="LancamentoCaixa", EmitDefaultValue=true)]
		public string LancamentoCaixa
		{
			get
			{
				if ((_LancamentoCaixa.IsNullOrEmpty() == true))
				{
					_LancamentoCaixa = String.Empty;
				}
				return _LancamentoCaixa;
			}
			set
			{
				if ((_LancamentoCaixa != value))
				{
					this.ValidateProperty("LancamentoCaixa", value);
					this.RaiseDataMemberChanging("LancamentoCaixa");
					_LancamentoCaixa = value;
					this.RaiseDataMemberChanged("LancamentoCaixa");
				}
			}
		}
		
		private string _NumeroFinalCartao;
		
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Order=5, AutoGenerateField=true, GroupName="", Name="Numero Final Cartao", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_DADOS_CARTAO.NUMERO_FINAL_CARTAO")]
		[XmlAttribute()]
		[BeltaroStringLength(4)]
		[FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_DADOS_CARTAO.NUMERO_FINAL_CARTAO]")]
		[DataMember(Name="NumeroFinalCartao", EmitDefaultValue=true)]
		public string NumeroFinalCartao
		{
			get
			{
				return _NumeroFinalCartao;
			}
			set
			{
				if ((_NumeroFinalCartao != value))
				{
					this.ValidateProperty("NumeroFinalCartao", value);
					this.RaiseDataMemberChanging("NumeroFinalCartao");
					_NumeroFinalCartao = value;
					this.RaiseDataMemberChanged("NumeroFinalCartao");
				}
			}
		}
		
		private string _NumeroInicialCartao;
		
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Order=6, AutoGenerateField=true, GroupName="", Name="Numero Inicial Cartao", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_DADOS_CARTAO.NUMERO_INICIAL_CARTAO")]
		[XmlAttribute()]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_DADOS_CARTAO.NUMERO_INICIAL_CARTAO]")]
		[DataMember(Name="NumeroInicialCartao", EmitDefaultValue=true)]
		public string NumeroInicialCartao
		{
			get
			{
				return _NumeroInicialCartao;
			}
			set
			{
				if ((_NumeroInicialCartao != value))
				{
					this.ValidateProperty("NumeroInicialCartao", value);
					this.RaiseDataMemberChanging("NumeroInicialCartao");
					_NumeroInicialCartao = value;
					this.RaiseDataMemberChanged("NumeroInicialCartao");
				}
			}
		}
		
		private string _Parcela;
		
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Order=7, AutoGenerateField=true, GroupName="", Name="Parcela", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[RoundtripOriginal]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_DADOS_CARTAO.PARCELA")]
		[BeltaroStringLength(2)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_DADOS_CARTAO.PARCELA]")]
		[DataMember(IsRequired=true, Name="Parcela", EmitDefaultValue=true)]
		public string Parcela
		{
			get
			{
				if ((_Parcela.IsNullOrEmpty() == true))
				{
					_Parcela = String.Empty;
				}
				return _Parcela;
			}
			set
			{
				if ((_Parcela != value))
				{
					this.ValidateProperty("Parcela", value);
					this.RaiseDataMemberChanging("Parcela");
					_Parcela = value;
					this.RaiseDataMemberChanged("Parcela");
				}
			}
		}
		
		private string _Terminal;
		
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Order=8, AutoGenerateField=true, GroupName="", Name="Terminal", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[RoundtripOriginal]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_DADOS_CARTAO.TERMINAL")]
		[BeltaroStringLength(3)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_DADOS_CARTAO.TERMINAL]")]
		[DataMember(IsRequired=true, Name="Terminal", EmitDefaultValue=true)]
		public string Terminal
		{
			get
			{
				if ((_Terminal.IsNullOrEmpty() == true))
				{
					_Terminal = String.Empty;
				}
				return _Terminal;
			}
			set
			{
				if ((_Terminal != value))
				{
					this.ValidateProperty("Terminal", value);
					this.RaiseDataMemberChanging("Terminal");
					_Terminal = value;
					this.RaiseDataMemberChanged("Terminal");
				}
			}
		}
		
		private string _TitularCartao;
		
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Description="", Order=9, AutoGenerateField=true, GroupName="", Name="Titular Cartao", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_DADOS_CARTAO.TITULAR_CARTAO")]
		[XmlAttribute()]
		[BeltaroStringLength(32)]
		[FunctionalPoint("Precision[32:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_DADOS_CARTAO.TITULAR_CARTAO]")]
		[DataMember(Name="TitularCartao", EmitDefaultValue=true)]
		public string TitularCartao
		{
			get
			{
				return _TitularCartao;
			}
			set
			{
				if ((_TitularCartao != value))
				{
					this.ValidateProperty("TitularCartao", value);
					this.RaiseDataMemberChanging("TitularCartao");
					_TitularCartao = value;
					this.RaiseDataMemberChanged("TitularCartao");
				}
			}
		}
		
		/// <summary>
		/// Overrides the Beltaro.Data.Entity CreateMetadataMaps method to provide the entity object property mapping
		/// </summary>
		public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> createMetaDataMapsResult = base.CreateMetaDataMaps();
			Beltaro.Data.EdmEntityMetaData factory_MAP_POS9502_LOJA_VENDA_DADOS_CARTAO = createMetaDataMapsResult.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_VENDA_DADOS_CARTAO").FirstOrDefault();
			if ((factory_MAP_POS9502_LOJA_VENDA_DADOS_CARTAO == null))
			{
				factory_MAP_POS9502_LOJA_VENDA_DADOS_CARTAO = new Beltaro.Data.EdmEntityMetaData();
				factory_MAP_POS9502_LOJA_VENDA_DADOS_CARTAO.CheckExistence = false;
				factory_MAP_POS9502_LOJA_VENDA_DADOS_CARTAO.EdmEntityType = typeof(Beltaro.POS9502.EDM.LOJA_VENDA_DADOS_CARTAO);
				factory_MAP_POS9502_LOJA_VENDA_DADOS_CARTAO.QualifiedEntitySetName = "POS9502.LOJA_VENDA_DADOS_CARTAO";
				createMetaDataMapsResult.Add(factory_MAP_POS9502_LOJA_VENDA_DADOS_CARTAO);
			}
			factory_MAP_POS9502_LOJA_VENDA_DADOS_CARTAO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
					{
						Source = "Parcela",
						Target = "PARCELA",
						TargetKeyName = "",
						IsKey = true,
						IsFK = false,
						QualifiedEntitySetName = "POS9502.LOJA_VENDA_DADOS_CARTAO",
						RelationPropertyName = "LOJA_VENDA_DADOS_CARTAO"
					});
			factory_MAP_POS9502_LOJA_VENDA_DADOS_CARTAO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
					{
						Source = "Terminal",
						Target = "TERMINAL",
						TargetKeyName = "",
						IsKey = true,
						IsFK = false,
						QualifiedEntitySetName = "POS9502.LOJA_VENDA_DADOS_CARTAO",
						RelationPropertyName = "LOJA_VENDA_DADOS_CARTAO"
					});
			factory_MAP_POS9502_LOJA_VENDA_DADOS_CARTAO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
					{
						Source = "CodigoFilial",
						Target = "CODIGO_FILIAL",
						TargetKeyName = "",
						IsKey = true,
						IsFK = false,
						QualifiedEntitySetName = "POS9502.LOJA_VENDA_DADOS_CARTAO",
						RelationPropertyName = "LOJA_VENDA_DADOS_CARTAO"
					});
			factory_MAP_POS9502_LOJA_VENDA_DADOS_CARTAO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
					{
						Source = "TitularCartao",
						Target = "TITULAR_CARTAO",
						IsKey = false,
						IsFK = false,
						QualifiedEntitySetName = "POS9502.LOJA_VENDA_DADOS_CARTAO",
						RelationPropertyName = "LOJA_VENDA_DADOS_CARTAO"
					});
			factory_MAP_POS9502_LOJA_VENDA_DADOS_CARTAO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
					{
						Source = "LancamentoCaixa",
						Target = "LANCAMENTO_CAIXA",
						TargetKeyName = "",
						IsKey = true,
						IsFK = false,
						QualifiedEntitySetName = "POS9502.LOJA_VENDA_DADOS_CARTAO",
						RelationPropertyName = "LOJA_VENDA_DADOS_CARTAO"
					});
			factory_MAP_POS9502_LOJA_VENDA_DADOS_CARTAO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
					{
						Source = "NumeroFinalCartao",
						Target = "NUMERO_FINAL_CARTAO",
						IsKey = false,
						IsFK = false,
						QualifiedEntitySetName = "POS9502.LOJA_VENDA_DADOS_CARTAO",
						RelationPropertyName = "LOJA_VENDA_DADOS_CARTAO"
					});
			factory_MAP_POS9502_LOJA_VENDA_DADOS_CARTAO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
					{
						Source = "DataExpiracaoCartao",
						Target = "DATA_EXPIRACAO_CARTAO",
						IsKey = false,
						IsFK = false,
						QualifiedEntitySetName = "POS9502.LOJA_VENDA_DADOS_CARTAO",
						RelationPropertyName = "LOJA_VENDA_DADOS_CARTAO"
					});
			factory_MAP_POS9502_LOJA_VENDA_DADOS_CARTAO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
					{
						Source = "NumeroInicialCartao",
						Target = "NUMERO_INICIAL_CARTAO",
						IsKey = false,
						IsFK = false,
						QualifiedEntitySetName = "POS9502.LOJA_VENDA_DADOS_CARTAO",
						RelationPropertyName = "LOJA_VENDA_DADOS_CARTAO"
					});
			factory_MAP_POS9502_LOJA_VENDA_DADOS_CARTAO.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
					{
						Source = "DataParaTransferencia",
						Target = "DATA_PARA_TRANSFERENCIA",
						IsKey = false,
						IsFK = false,
						QualifiedEntitySetName = "POS9502.LOJA_VENDA_DADOS_CARTAO",
						RelationPropertyName = "LOJA_VENDA_DADOS_CARTAO"
					});
			return createMetaDataMapsResult;
		}
		
		private LojaVendaParcelas _LojaVendaParcelas;
		
		/// <summary>
		/// Relation property for 'LojaVendaParcelas'
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		[System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LojaVendaParcelas_LojaVendaDadosCartao", "CodigoFilial,Terminal,LancamentoCaixa,Parcela", "CodigoFilial,Terminal,LancamentoCaixa,Parcela", IsForeignKey=true)]
		[System.Xml.Serialization.XmlIgnore()]
		[IncludeAttribute()]
		[System.Xml.Serialization.SoapIgnore()]
		[XmlAttribute()]
		[DataMember(Name="LojaVendaParcelas", EmitDefaultValue=true)]
		public LojaVendaParcelas LojaVendaParcelas
		{
			get
			{
				return _LojaVendaParcelas;
			}
			set
			{
				if ((_LojaVendaParcelas != value))
				{
					_LojaVendaParcelas = value;
					this.RaisePropertyChanged("LojaVendaParcelas");
				}
			}
		}
		
		/// <summary>
		/// Action after add
		/// </summary>
		public void OnAfterAdd()
		{
		}
		
		/// <summary>
		/// Action prior to Delete
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		
		private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
		
		/// <summary>
		/// Property BusinessControl null for methods
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
		{
			get
			{
				return _CodigoFilialStateRule;
			}
			set
			{
				if ((_CodigoFilialStateRule != value))
				{
					_CodigoFilialStateRule = value;
					this.RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _DataExpiracaoCartaoStateRule;
		
		[XmlIgnore()]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DataExpiracaoCartaoStateRule
		{
			get
			{
				return _DataExpiracaoCartaoStateRule;
			}
			set
			{
				if ((_DataExpiracaoCartaoStateRule != value))
				{
					_DataExpiracaoCartaoStateRule = value;
					this.RaisePropertyChanged("DataExpiracaoCartaoStateRule");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		
		[XmlIgnore()]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return _DataParaTransferenciaStateRule;
			}
			set
			{
				if ((_DataParaTransferenciaStateRule != value))
				{
					_DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _LancamentoCaixaStateRule;
		
		[XmlIgnore()]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule LancamentoCaixaStateRule
		{
			get
			{
				return _LancamentoCaixaStateRule;
			}
			set
			{
				if ((_LancamentoCaixaStateRule != value))
				{
					_LancamentoCaixaStateRule = value;
					this.RaisePropertyChanged("LancamentoCaixaStateRule");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _NumeroFinalCartaoStateRule;
		
		[XmlIgnore()]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule NumeroFinalCartaoStateRule
		{
			get
			{
				return _NumeroFinalCartaoStateRule;
			}
			set
			{
				if ((_NumeroFinalCartaoStateRule != value))
				{
					_NumeroFinalCartaoStateRule = value;
					this.RaisePropertyChanged("NumeroFinalCartaoStateRule");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _NumeroInicialCartaoStateRule;
		
		[XmlIgnore()]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule NumeroInicialCartaoStateRule
		{
			get
			{
				return _NumeroInicialCartaoStateRule;
			}
			set
			{
				if ((_NumeroInicialCartaoStateRule != value))
				{
					_NumeroInicialCartaoStateRule = value;
					this.RaisePropertyChanged("NumeroInicialCartaoStateRule");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _ParcelaStateRule;
		
		[XmlIgnore()]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule ParcelaStateRule
		{
			get
			{
				return _ParcelaStateRule;
			}
			set
			{
				if ((_ParcelaStateRule != value))
				{
					_ParcelaStateRule = value;
					this.RaisePropertyChanged("ParcelaStateRule");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _TerminalStateRule;
		
		[XmlIgnore()]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule TerminalStateRule
		{
			get
			{
				return _TerminalStateRule;
			}
			set
			{
				if ((_TerminalStateRule != value))
				{
					_TerminalStateRule = value;
					this.RaisePropertyChanged("TerminalStateRule");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _TitularCartaoStateRule;
		
		[XmlIgnore()]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule TitularCartaoStateRule
		{
			get
			{
				return _TitularCartaoStateRule;
			}
			set
			{
				if ((_TitularCartaoStateRule != value))
				{
					_TitularCartaoStateRule = value;
					this.RaisePropertyChanged("TitularCartaoStateRule");
				}
			}
		}
	}
}
#pragma warning restore 1591
