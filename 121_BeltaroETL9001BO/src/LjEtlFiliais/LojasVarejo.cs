namespace Beltaro.ETL9001.BO.LjEtlFiliais
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
	using System.Linq;
	using Beltaro.Data;
	using Beltaro.Tools;

	/// <summary>
	/// The store (LOJAS_VAREJO) of a branch, the middle level of the composition Filiais, LojasVarejo, LojaTerminais
	/// that the service's queries project and save; written in the shape of its child LojaTerminais and its parent
	/// Filiais, from the model's columns and the queries' projections. The store links to its branch through Filial and
	/// to its terminals through CodigoFilial.
	/// </summary>
	[Serializable]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LojasVarejo.LojaTerminais];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJAS_VAREJO as #Alias#  where #Alias#.FILIAL == #ParentAlias#.FILIAL];EdmEntityName[LOJAS_VAREJO];EdmParentEntityName[FILIAIS];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LojasVarejo")]
	[BeltaroPublicationView(PrimaryKeys = "LOJAS_VAREJO.CODIGO_FILIAL", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
	public class LojasVarejo : global::Beltaro.Data.Entity
	{
		private string _CodigoFilial;
		private global::System.Nullable<global::System.DateTime> _DataParaTransferencia;
		private string _Filial;
		private string _SenhaTecnica;
		private string _SequenciaClientes;
		private string _SequenciaDav;
		private string _SequenciaEntradas;
		private string _SequenciaFatura;
		private global::System.Nullable<int> _SequenciaPedido;
		private string _SequenciaPreVenda;
		private string _SequenciaRecibo;
		private string _SequenciaReserva;
		private string _SequenciaSaidas;
		private string _SequenciaTicket;

		[DisplayAttribute(Name = @"Codigo Filial", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(6)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.CODIGO_FILIAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LOJAS_VAREJO.CODIGO_FILIAL")]
		[DataMember(EmitDefaultValue = true, Name = "CodigoFilial", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[Key()]
		public string CodigoFilial
		{
			get
			{
				if (_CodigoFilial.IsNullOrEmpty()){_CodigoFilial = string.Empty;}
				return _CodigoFilial;
			}
			set
			{
				if (_CodigoFilial != value)
				{
					ValidateProperty("CodigoFilial", value);
					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}

		[DisplayAttribute(Name = @"Data Para Transferencia", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LOJAS_VAREJO.DATA_PARA_TRANSFERENCIA")]
		[DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public global::System.Nullable<global::System.DateTime> DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				if (_DataParaTransferencia != value)
				{
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}

		[DisplayAttribute(Name = @"Filial", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(25)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.FILIAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LOJAS_VAREJO.FILIAL")]
		[DataMember(EmitDefaultValue = true, Name = "Filial", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string Filial
		{
			get
			{
				return _Filial;
			}
			set
			{
				if (_Filial != value)
				{
					ValidateProperty("Filial", value);
					RaiseDataMemberChanging("Filial");
					_Filial = value;
					RaiseDataMemberChanged("Filial");
				}
			}
		}

		[DisplayAttribute(Name = @"Senha Tecnica", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(128)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SENHA_TECNICA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LOJAS_VAREJO.SENHA_TECNICA")]
		[DataMember(EmitDefaultValue = true, Name = "SenhaTecnica", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string SenhaTecnica
		{
			get
			{
				return _SenhaTecnica;
			}
			set
			{
				if (_SenhaTecnica != value)
				{
					ValidateProperty("SenhaTecnica", value);
					RaiseDataMemberChanging("SenhaTecnica");
					_SenhaTecnica = value;
					RaiseDataMemberChanged("SenhaTecnica");
				}
			}
		}

		[DisplayAttribute(Name = @"Sequencia Clientes", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(8)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_CLIENTES]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LOJAS_VAREJO.SEQUENCIA_CLIENTES")]
		[DataMember(EmitDefaultValue = true, Name = "SequenciaClientes", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string SequenciaClientes
		{
			get
			{
				return _SequenciaClientes;
			}
			set
			{
				if (_SequenciaClientes != value)
				{
					ValidateProperty("SequenciaClientes", value);
					RaiseDataMemberChanging("SequenciaClientes");
					_SequenciaClientes = value;
					RaiseDataMemberChanged("SequenciaClientes");
				}
			}
		}

		[DisplayAttribute(Name = @"Sequencia Dav", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(13)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_DAV]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LOJAS_VAREJO.SEQUENCIA_DAV")]
		[DataMember(EmitDefaultValue = true, Name = "SequenciaDav", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string SequenciaDav
		{
			get
			{
				return _SequenciaDav;
			}
			set
			{
				if (_SequenciaDav != value)
				{
					ValidateProperty("SequenciaDav", value);
					RaiseDataMemberChanging("SequenciaDav");
					_SequenciaDav = value;
					RaiseDataMemberChanged("SequenciaDav");
				}
			}
		}

		[DisplayAttribute(Name = @"Sequencia Entradas", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(8)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_ENTRADAS]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LOJAS_VAREJO.SEQUENCIA_ENTRADAS")]
		[DataMember(EmitDefaultValue = true, Name = "SequenciaEntradas", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string SequenciaEntradas
		{
			get
			{
				return _SequenciaEntradas;
			}
			set
			{
				if (_SequenciaEntradas != value)
				{
					ValidateProperty("SequenciaEntradas", value);
					RaiseDataMemberChanging("SequenciaEntradas");
					_SequenciaEntradas = value;
					RaiseDataMemberChanged("SequenciaEntradas");
				}
			}
		}

		[DisplayAttribute(Name = @"Sequencia Fatura", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(6)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_FATURA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LOJAS_VAREJO.SEQUENCIA_FATURA")]
		[DataMember(EmitDefaultValue = true, Name = "SequenciaFatura", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string SequenciaFatura
		{
			get
			{
				return _SequenciaFatura;
			}
			set
			{
				if (_SequenciaFatura != value)
				{
					ValidateProperty("SequenciaFatura", value);
					RaiseDataMemberChanging("SequenciaFatura");
					_SequenciaFatura = value;
					RaiseDataMemberChanged("SequenciaFatura");
				}
			}
		}

		[DisplayAttribute(Name = @"Sequencia Pedido", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_PEDIDO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LOJAS_VAREJO.SEQUENCIA_PEDIDO")]
		[DataMember(EmitDefaultValue = true, Name = "SequenciaPedido", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public global::System.Nullable<int> SequenciaPedido
		{
			get
			{
				return _SequenciaPedido;
			}
			set
			{
				if (_SequenciaPedido != value)
				{
					ValidateProperty("SequenciaPedido", value);
					RaiseDataMemberChanging("SequenciaPedido");
					_SequenciaPedido = value;
					RaiseDataMemberChanged("SequenciaPedido");
				}
			}
		}

		[DisplayAttribute(Name = @"Sequencia Pre Venda", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(13)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_PRE_VENDA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LOJAS_VAREJO.SEQUENCIA_PRE_VENDA")]
		[DataMember(EmitDefaultValue = true, Name = "SequenciaPreVenda", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string SequenciaPreVenda
		{
			get
			{
				return _SequenciaPreVenda;
			}
			set
			{
				if (_SequenciaPreVenda != value)
				{
					ValidateProperty("SequenciaPreVenda", value);
					RaiseDataMemberChanging("SequenciaPreVenda");
					_SequenciaPreVenda = value;
					RaiseDataMemberChanged("SequenciaPreVenda");
				}
			}
		}

		[DisplayAttribute(Name = @"Sequencia Recibo", Description = @"", Order = 11, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(6)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_RECIBO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LOJAS_VAREJO.SEQUENCIA_RECIBO")]
		[DataMember(EmitDefaultValue = true, Name = "SequenciaRecibo", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string SequenciaRecibo
		{
			get
			{
				return _SequenciaRecibo;
			}
			set
			{
				if (_SequenciaRecibo != value)
				{
					ValidateProperty("SequenciaRecibo", value);
					RaiseDataMemberChanging("SequenciaRecibo");
					_SequenciaRecibo = value;
					RaiseDataMemberChanged("SequenciaRecibo");
				}
			}
		}

		[DisplayAttribute(Name = @"Sequencia Reserva", Description = @"", Order = 12, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(8)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_RESERVA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LOJAS_VAREJO.SEQUENCIA_RESERVA")]
		[DataMember(EmitDefaultValue = true, Name = "SequenciaReserva", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string SequenciaReserva
		{
			get
			{
				return _SequenciaReserva;
			}
			set
			{
				if (_SequenciaReserva != value)
				{
					ValidateProperty("SequenciaReserva", value);
					RaiseDataMemberChanging("SequenciaReserva");
					_SequenciaReserva = value;
					RaiseDataMemberChanged("SequenciaReserva");
				}
			}
		}

		[DisplayAttribute(Name = @"Sequencia Saidas", Description = @"", Order = 13, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(8)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_SAIDAS]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LOJAS_VAREJO.SEQUENCIA_SAIDAS")]
		[DataMember(EmitDefaultValue = true, Name = "SequenciaSaidas", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string SequenciaSaidas
		{
			get
			{
				return _SequenciaSaidas;
			}
			set
			{
				if (_SequenciaSaidas != value)
				{
					ValidateProperty("SequenciaSaidas", value);
					RaiseDataMemberChanging("SequenciaSaidas");
					_SequenciaSaidas = value;
					RaiseDataMemberChanged("SequenciaSaidas");
				}
			}
		}

		[DisplayAttribute(Name = @"Sequencia Ticket", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(8)]
		[FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_TICKET]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LOJAS_VAREJO.SEQUENCIA_TICKET")]
		[DataMember(EmitDefaultValue = true, Name = "SequenciaTicket", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string SequenciaTicket
		{
			get
			{
				return _SequenciaTicket;
			}
			set
			{
				if (_SequenciaTicket != value)
				{
					ValidateProperty("SequenciaTicket", value);
					RaiseDataMemberChanging("SequenciaTicket");
					_SequenciaTicket = value;
					RaiseDataMemberChanged("SequenciaTicket");
				}
			}
		}

		private Filiais _Filiais;
		private IEnumerable<LojaTerminais> _LojaTerminaisList;

		/// <summary>
		/// The branch this store belongs to (FILIAIS.FILIAL), as LojaTerminais reaches its store.
		/// </summary>
		[Association("FK_Filiais_LojasVarejo", "Filial", "FilialFk", IsForeignKey=true)]
		[DataMember(Name = "Filiais")]
		[XmlAttribute()]
		[Include()]
		[DisplayAttribute(AutoGenerateField=false)]
		[XmlIgnore(), SoapIgnore()]
		public Filiais Filiais
		{
			get
			{
				return _Filiais;
			}
			set
			{
				if (this._Filiais != value)
				{
					this._Filiais = value;
					this.RaisePropertyChanged("Filiais");
				}
			}
		}

		/// <summary>
		/// The store's terminals, saved with it in one change set, as Filiais holds its stores.
		/// </summary>
		[Composition()]
		[DataMember(EmitDefaultValue=true,Name="LojaTerminaisList")]
		[SoapIgnore()]
		[Include()]
		[Display(AutoGenerateField=false)]
		[Association("FK_LojasVarejo_LojaTerminais", "CodigoFilial", "CodigoFilial", IsForeignKey = false)]
		[XmlIgnore()]
		[XmlAttribute]
		public IEnumerable<LojaTerminais> LojaTerminaisList
		{
			get
			{
				if (_LojaTerminaisList == null)
				{
					_LojaTerminaisList = new List<LojaTerminais>();
				}
				return _LojaTerminaisList;
			}
			set
			{
				if (_LojaTerminaisList != value)
				{
					_LojaTerminaisList = value;
					this.RaisePropertyChanged("LojaTerminaisList");
				}
			}
		}

		/// <summary>
		/// Loads this store's terminals without associations (the last level of the composition).
		/// </summary>
		public virtual void FillDetails(LjEtlFiliaisDomainService context, string serializedEntitySearch = null)
		{
			var baseQuery = context.GetLojaTerminaisByEntitySearchNoAssociations(serializedEntitySearch);
			this.LojaTerminaisList = baseQuery.Where(r => r.CodigoFilial == this.CodigoFilial).ToArray<LojaTerminais>();
		}

		/// <summary>
		/// Links new LojaTerminais entries in the change set to this store, as Filiais links its stores. Returns true
		/// only when at least one new terminal was attached.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			var hasNewDescendents = false;
			var newLojaTerminaisList = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaTerminais && ((LojaTerminais)e.Entity).LojasVarejo == null && e.Associations == null && e.OriginalAssociations == null && ((LojaTerminais)e.Entity).CodigoFilial == this.CodigoFilial).ToList<ChangeSetEntry>();
			if (newLojaTerminaisList.Count > 0 && this.LojaTerminaisList.Count() == 0)
			{
				this.LojaTerminaisList = newLojaTerminaisList.Select(e => (LojaTerminais)e.Entity).ToList<LojaTerminais>();
				List<int> LojaTerminaisListIndexArray = new List<int>();
				int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var child in newLojaTerminaisList)
				{
					LojaTerminaisListIndexArray.Add(changeSet.ChangeSetEntries.IndexOf(child));
					((LojaTerminais)child.Entity).LojasVarejo = this;
					child.Associations = new Dictionary<string, int[]>();
					child.Associations.Add("LojasVarejo", new int[] { parentIndex });
				}
				hasNewDescendents = true;
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("LojaTerminaisList", LojaTerminaisListIndexArray.ToArray());
			}
			return hasNewDescendents;
		}

		/// <summary>
		/// Extends the base mappings with the LOJAS_VAREJO entity set, as LojaTerminais does with its own.
		/// </summary>
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var lsMapped = base.CreateMetaDataMaps();
			var oEdmMd = lsMapped.Where(e => e.QualifiedEntitySetName == "POS9531.LOJAS_VAREJO").FirstOrDefault();
			if(oEdmMd == null)
			{
			    oEdmMd = new EdmEntityMetaData {
			            EdmEntityType= typeof(Beltaro.POS9531.EDM.LOJAS_VAREJO),
						CheckExistence = false,
			            QualifiedEntitySetName = "POS9531.LOJAS_VAREJO"
			        };
			    lsMapped.Add(oEdmMd);
			}
			oEdmMd.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJAS_VAREJO", RelationPropertyName="LOJAS_VAREJO"});
			oEdmMd.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJAS_VAREJO", RelationPropertyName="LOJAS_VAREJO"});
			oEdmMd.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Filial", Target = "FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJAS_VAREJO", RelationPropertyName="LOJAS_VAREJO"});
			oEdmMd.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "SenhaTecnica", Target = "SENHA_TECNICA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJAS_VAREJO", RelationPropertyName="LOJAS_VAREJO"});
			oEdmMd.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "SequenciaClientes", Target = "SEQUENCIA_CLIENTES", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJAS_VAREJO", RelationPropertyName="LOJAS_VAREJO"});
			oEdmMd.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "SequenciaDav", Target = "SEQUENCIA_DAV", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJAS_VAREJO", RelationPropertyName="LOJAS_VAREJO"});
			oEdmMd.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "SequenciaEntradas", Target = "SEQUENCIA_ENTRADAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJAS_VAREJO", RelationPropertyName="LOJAS_VAREJO"});
			oEdmMd.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "SequenciaFatura", Target = "SEQUENCIA_FATURA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJAS_VAREJO", RelationPropertyName="LOJAS_VAREJO"});
			oEdmMd.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "SequenciaPedido", Target = "SEQUENCIA_PEDIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJAS_VAREJO", RelationPropertyName="LOJAS_VAREJO"});
			oEdmMd.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "SequenciaPreVenda", Target = "SEQUENCIA_PRE_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJAS_VAREJO", RelationPropertyName="LOJAS_VAREJO"});
			oEdmMd.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "SequenciaRecibo", Target = "SEQUENCIA_RECIBO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJAS_VAREJO", RelationPropertyName="LOJAS_VAREJO"});
			oEdmMd.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "SequenciaReserva", Target = "SEQUENCIA_RESERVA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJAS_VAREJO", RelationPropertyName="LOJAS_VAREJO"});
			oEdmMd.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "SequenciaSaidas", Target = "SEQUENCIA_SAIDAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJAS_VAREJO", RelationPropertyName="LOJAS_VAREJO"});
			oEdmMd.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "SequenciaTicket", Target = "SEQUENCIA_TICKET", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJAS_VAREJO", RelationPropertyName="LOJAS_VAREJO"});
			return lsMapped;
		}

		/// <summary>
		/// The stores' search hook, which their queries call. It leaves the query as it is: the stores replicate with
		/// their branch, whose hook (Filiais.OnSearching, the class's replication key) narrows an export.
		/// </summary>
		public static void OnSearching(ref IQueryable<LojasVarejo> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
		}

		public LojasVarejo()
			: base()
		{
		}
	}
}
