/*
 * Defines an entity for the POS9531 log table LOG_OMS_HISTORICO_CONSULTA, published with
 * IsUpdatable = false. It holds eleven data columns, and CodigoFilial, DataVenda and
 * LancamentoCaixa together form its key. Every data property setter runs the same steps: skip when
 * the value is unchanged, call ValidateProperty, raise RaiseDataMemberChanging, store, then raise
 * RaiseDataMemberChanged. CreateMetaDataMaps extends the base class's metadata list with this
 * entity set and one property-to-column map per data property, which ties the class to the EDM
 * type LOG_OMS_HISTORICO_CONSULTA. A parallel set of VisualStateRule properties holds per-field
 * display state; those are not serialized and only raise RaisePropertyChanged.
 */
namespace Beltaro.ETL9002.BO.LjEtlLogOmsHistoricoConsulta
{
	using System;
	using Beltaro.Data;
	using Beltaro.Tools;
	using System.Linq;
	using System.Collections.Generic;
	using Beltaro.POS9531.EDM;
	using System.ComponentModel.DataAnnotations;
	using System.ServiceModel.DomainServices.Server;


	/// <summary>
	/// The class is both [Serializable] and a data contract named LogOmsHistoricoConsulta.
	/// IsReference = false means the data-contract serializer writes each instance inline instead
	/// of tracking object identity. The publication view lists the same three key columns that
	/// carry [Key] below. The injected GetIdentity snippet replaces null identity strings with
	/// String.Empty, as the CodigoFilial and LancamentoCaixa getters do on this side.
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.DataContract(IsReference = false, Name = "LogOmsHistoricoConsulta")]
	[BeltaroPublicationView(PrimaryKeys = "LOG_OMS_HISTORICO_CONSULTA.CODIGO_FILIAL,LOG_OMS_HISTORICO_CONSULTA.DATA_VENDA,LOG_OMS_HISTORICO_CONSULTA.LANCAMENTO_CAIXA", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LogOmsHistoricoConsulta];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOG_OMS_HISTORICO_CONSULTA];EdmParentEntityName[];IsIQueryable[true]")]
	[InjectClientsideCode("GetIdentity",
	@"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_lancamentoCaixa == null) _lancamentoCaixa =  String.Empty;")]
	public class LogOmsHistoricoConsulta: Entity
	{
		#region Local Fields
		/// <summary>
		/// Backing fields for the eleven data properties. In this class they are read and written
		/// only through those properties, so writing a field directly would skip validation and
		/// both change events.
		/// </summary>
		string _Cep;
		string _CodigoBarra;
		string _CodigoFilial;
		string _CorProduto;
		/// <summary>
		/// As a DateTime value type this starts at DateTime.MinValue rather than null, so an unset
		/// sale date still has a value and a null check will not catch it.
		/// </summary>
		System.DateTime _DataVenda;
		string _LancamentoCaixa;
		string _Produto;
		string _RetornoConsulta;
		string _Terminal;
		string _Ticket;
		string _Vendedor;
		/// <summary>
		/// Backing fields for the per-column VisualStateRule properties. They start as null and are
		/// not part of the serialized data.
		/// </summary>
		Beltaro.Tools.VisualStateRule _CepStateRule;
		Beltaro.Tools.VisualStateRule _CodigoBarraStateRule;
		Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
		Beltaro.Tools.VisualStateRule _CorProdutoStateRule;
		Beltaro.Tools.VisualStateRule _DataVendaStateRule;
		Beltaro.Tools.VisualStateRule _LancamentoCaixaStateRule;
		Beltaro.Tools.VisualStateRule _ProdutoStateRule;
		Beltaro.Tools.VisualStateRule _RetornoConsultaStateRule;
		Beltaro.Tools.VisualStateRule _TerminalStateRule;
		Beltaro.Tools.VisualStateRule _TicketStateRule;
		Beltaro.Tools.VisualStateRule _VendedorStateRule;
		#endregion Local Fields

		/// <summary>
		/// Cep accepts up to 25 characters, matching Precision[25:0] in its FunctionalPoint string;
		/// it is required and editable but not part of the key. RoundtripOriginal makes WCF RIA
		/// Services send the original value back with updates. The Display Order values 1 to 11
		/// follow the alphabetical order of the property names.
		/// </summary>
		[Beltaro.Tools.BeltaroStringLength(25)]
		[System.Runtime.Serialization.DataMember(IsRequired = true, Name = "Cep", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Cep", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOG_OMS_HISTORICO_CONSULTA.CEP]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOG_OMS_HISTORICO_CONSULTA.CEP")]
		public string Cep
		{
			// Unlike the two string key getters, this returns the field as it is, so Cep reads as
			// null until it is set.
			get
			{
				return _Cep;
			}
			set
			{
				// The setter does nothing when the new value equals the current one. String !=
				// compares contents, so assigning an equal but distinct string runs no validation
				// and raises no events.
				if(_Cep != value)
				{
					// Validation runs before the changing event and the assignment, so if
					// ValidateProperty throws, the field keeps its old value and neither event
					// fires.
					ValidateProperty("Cep", value);
					this.RaiseDataMemberChanging("Cep");
					_Cep = value;
					// The changed event fires only after the field holds the new value, so
					// handlers that read Cep see the update.
					this.RaiseDataMemberChanged("Cep");
				}
			}
		}
		
		/// <summary>
		/// CodigoBarra shares Cep's 25-character limit and the same required, editable, non-key
		/// settings.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired = true, Name = "CodigoBarra", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Codigo Barra", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOG_OMS_HISTORICO_CONSULTA.CODIGO_BARRA]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOG_OMS_HISTORICO_CONSULTA.CODIGO_BARRA")]
		public string CodigoBarra
		{
			get
			{
				return _CodigoBarra;
			}
			set
			{
				if(_CodigoBarra != value)
				{
					ValidateProperty("CodigoBarra", value);
					this.RaiseDataMemberChanging("CodigoBarra");
					_CodigoBarra = value;
					// Notifications pass the property name as a string literal, so renaming a
					// property means changing these strings as well.
					this.RaiseDataMemberChanged("CodigoBarra");
				}
			}
		}
		
		/// <summary>
		/// CodigoFilial is one of the three key parts and is limited to 6 characters. Its
		/// FunctionalPoint marks IsAutomaticSequency[true], as do those of the other two key
		/// columns.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOG_OMS_HISTORICO_CONSULTA.CODIGO_FILIAL")]
		[System.Runtime.Serialization.DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Codigo Filial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Key]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOG_OMS_HISTORICO_CONSULTA.CODIGO_FILIAL]")]
		public string CodigoFilial
		{
			get
			{
				// A null backing value is replaced by String.Empty and stored, so this key part
				// never reads as null. For example, an instance created without a branch code
				// returns an empty string here. This write bypasses validation and the change
				// events.
				if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_CodigoFilial))
				{
					_CodigoFilial = String.Empty;
				}
				return _CodigoFilial;
			}
			set
			{
				// The comparison uses the raw field. After a getter call has turned null into
				// String.Empty, setting null again counts as a change and goes through validation
				// and both events.
				if(_CodigoFilial != value)
				{
					ValidateProperty("CodigoFilial", value);
					this.RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOG_OMS_HISTORICO_CONSULTA.COR_PRODUTO")]
		[System.Runtime.Serialization.DataMember(IsRequired = true, Name = "CorProduto", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Cor Produto", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOG_OMS_HISTORICO_CONSULTA.COR_PRODUTO]")]
		public string CorProduto
		{
			get
			{
				return _CorProduto;
			}
			set
			{
				if(_CorProduto != value)
				{
					ValidateProperty("CorProduto", value);
					this.RaiseDataMemberChanging("CorProduto");
					_CorProduto = value;
					this.RaiseDataMemberChanged("CorProduto");
				}
			}
		}
		
		/// <summary>
		/// DataVenda is the date part of the composite key. Its FunctionalPoint asks for a
		/// DateTimeTextBox with format string d. No BeltaroStringLength applies because the type is
		/// DateTime.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Key]
		[System.Runtime.Serialization.DataMember(IsRequired = true, Name = "DataVenda", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Data Venda", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOG_OMS_HISTORICO_CONSULTA.DATA_VENDA]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOG_OMS_HISTORICO_CONSULTA.DATA_VENDA")]
		public System.DateTime DataVenda
		{
			get
			{
				return _DataVenda;
			}
			set
			{
				// DateTime != compares ticks only and ignores Kind. Assigning the same instant
				// with a different Kind therefore counts as no change and raises no events.
				if(_DataVenda != value)
				{
					ValidateProperty("DataVenda", value);
					this.RaiseDataMemberChanging("DataVenda");
					_DataVenda = value;
					this.RaiseDataMemberChanged("DataVenda");
				}
			}
		}
		
		/// <summary>
		/// LancamentoCaixa is the third key part and is limited to 7 characters.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired = true, Name = "LancamentoCaixa", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOG_OMS_HISTORICO_CONSULTA.LANCAMENTO_CAIXA")]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Lancamento Caixa", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Key]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.BeltaroStringLength(7)]
		[FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOG_OMS_HISTORICO_CONSULTA.LANCAMENTO_CAIXA]")]
		public string LancamentoCaixa
		{
			get
			{
				// This applies the same null-to-empty replacement as CodigoFilial, so both string
				// key parts read as non-null. DataVenda cannot be null because it is a value type.
				if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_LancamentoCaixa))
				{
					_LancamentoCaixa = String.Empty;
				}
				return _LancamentoCaixa;
			}
			set
			{
				// As in CodigoFilial, the raw field is compared here, not the result of the
				// getter.
				if(_LancamentoCaixa != value)
				{
					ValidateProperty("LancamentoCaixa", value);
					this.RaiseDataMemberChanging("LancamentoCaixa");
					_LancamentoCaixa = value;
					this.RaiseDataMemberChanged("LancamentoCaixa");
				}
			}
		}
		
		/// <summary>
		/// Produto holds up to 12 characters; it is required, editable and not a key.
		/// </summary>
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[System.Runtime.Serialization.DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Produto", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.BeltaroStringLength(12)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOG_OMS_HISTORICO_CONSULTA.PRODUTO]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOG_OMS_HISTORICO_CONSULTA.PRODUTO")]
		public string Produto
		{
			get
			{
				return _Produto;
			}
			set
			{
				if(_Produto != value)
				{
					ValidateProperty("Produto", value);
					this.RaiseDataMemberChanging("Produto");
					_Produto = value;
					this.RaiseDataMemberChanged("Produto");
				}
			}
		}
		
		/// <summary>
		/// RetornoConsulta is capped at 3 characters, the same limit as Terminal.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired = true, Name = "RetornoConsulta", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Retorno Consulta", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.BeltaroStringLength(3)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOG_OMS_HISTORICO_CONSULTA.RETORNO_CONSULTA]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOG_OMS_HISTORICO_CONSULTA.RETORNO_CONSULTA")]
		public string RetornoConsulta
		{
			get
			{
				return _RetornoConsulta;
			}
			set
			{
				if(_RetornoConsulta != value)
				{
					ValidateProperty("RetornoConsulta", value);
					this.RaiseDataMemberChanging("RetornoConsulta");
					_RetornoConsulta = value;
					this.RaiseDataMemberChanged("RetornoConsulta");
				}
			}
		}
		
		/// <summary>
		/// Terminal holds up to 3 characters and is not a key.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired = true, Name = "Terminal", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Terminal", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.BeltaroStringLength(3)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOG_OMS_HISTORICO_CONSULTA.TERMINAL]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOG_OMS_HISTORICO_CONSULTA.TERMINAL")]
		public string Terminal
		{
			get
			{
				return _Terminal;
			}
			set
			{
				if(_Terminal != value)
				{
					ValidateProperty("Terminal", value);
					this.RaiseDataMemberChanging("Terminal");
					_Terminal = value;
					this.RaiseDataMemberChanged("Terminal");
				}
			}
		}
		
		/// <summary>
		/// Ticket holds up to 8 characters; it is required and not a key.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired = true, Name = "Ticket", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Ticket", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.BeltaroStringLength(8)]
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOG_OMS_HISTORICO_CONSULTA.TICKET]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOG_OMS_HISTORICO_CONSULTA.TICKET")]
		public string Ticket
		{
			get
			{
				return _Ticket;
			}
			set
			{
				if(_Ticket != value)
				{
					ValidateProperty("Ticket", value);
					this.RaiseDataMemberChanging("Ticket");
					_Ticket = value;
					this.RaiseDataMemberChanged("Ticket");
				}
			}
		}
		
		/// <summary>
		/// Vendedor holds up to 4 characters; it is required and not a key. It is the last of the
		/// eleven data properties, each of which CreateMetaDataMaps maps to a column.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Display(Name = "Vendedor", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.Runtime.Serialization.DataMember(IsRequired = true, Name = "Vendedor", EmitDefaultValue = true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.BeltaroStringLength(4)]
		[FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOG_OMS_HISTORICO_CONSULTA.VENDEDOR]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOG_OMS_HISTORICO_CONSULTA.VENDEDOR")]
		public string Vendedor
		{
			get
			{
				return _Vendedor;
			}
			set
			{
				if(_Vendedor != value)
				{
					ValidateProperty("Vendedor", value);
					this.RaiseDataMemberChanging("Vendedor");
					_Vendedor = value;
					this.RaiseDataMemberChanged("Vendedor");
				}
			}
		}

		/// <summary>
		/// Creates the meta data maps.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starting from the base class's list keeps any entries from Entity in place, so this
			// method only adds or extends its own entry.
			var list = base.CreateMetaDataMaps();

			// Looks up this entity set's entry by qualified name. If several entries match,
			// FirstOrDefault takes the first, and the maps below are added to it.
			var emd = list.Where(e => e.QualifiedEntitySetName == "POS9531.LOG_OMS_HISTORICO_CONSULTA").FirstOrDefault();
			// When the base supplied no entry, a new one is built with CheckExistence = false and
			// tied to the EDM type LOG_OMS_HISTORICO_CONSULTA.
			if (emd == null)
			{
				emd = new EdmEntityMetaData
					{
						CheckExistence = false,
						EdmEntityType = typeof(Beltaro.POS9531.EDM.LOG_OMS_HISTORICO_CONSULTA),
						QualifiedEntitySetName = "POS9531.LOG_OMS_HISTORICO_CONSULTA"
					};
				// Adding the entry to the list puts it in the returned result; the maps below then
				// go onto this same object.
				list.Add(emd);
			}
			// Each map links a property name (Source) to its column name (Target). Entries are
			// appended to whatever PropertiesMap the found entry already holds. The eleven maps
			// cover each data property once, in an order unrelated to the property order above.
			// Non-key maps set IsKey = false and do not set TargetKeyName.
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Cep", Target = "CEP", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOG_OMS_HISTORICO_CONSULTA", RelationPropertyName = "LOG_OMS_HISTORICO_CONSULTA" });
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ticket", Target = "TICKET", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOG_OMS_HISTORICO_CONSULTA", RelationPropertyName = "LOG_OMS_HISTORICO_CONSULTA" });
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Produto", Target = "PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOG_OMS_HISTORICO_CONSULTA", RelationPropertyName = "LOG_OMS_HISTORICO_CONSULTA" });
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Terminal", Target = "TERMINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOG_OMS_HISTORICO_CONSULTA", RelationPropertyName = "LOG_OMS_HISTORICO_CONSULTA" });
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Vendedor", Target = "VENDEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOG_OMS_HISTORICO_CONSULTA", RelationPropertyName = "LOG_OMS_HISTORICO_CONSULTA" });
			// The three key maps (DataVenda here, CodigoFilial and LancamentoCaixa below) set
			// IsKey = true and set TargetKeyName explicitly. This matches the [Key] attributes and
			// the PrimaryKeys list on the class. None of them is marked as a foreign key.
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataVenda", Target = "DATA_VENDA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOG_OMS_HISTORICO_CONSULTA", RelationPropertyName = "LOG_OMS_HISTORICO_CONSULTA" });
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CorProduto", Target = "COR_PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOG_OMS_HISTORICO_CONSULTA", RelationPropertyName = "LOG_OMS_HISTORICO_CONSULTA" });
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoBarra", Target = "CODIGO_BARRA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOG_OMS_HISTORICO_CONSULTA", RelationPropertyName = "LOG_OMS_HISTORICO_CONSULTA" });
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOG_OMS_HISTORICO_CONSULTA", RelationPropertyName = "LOG_OMS_HISTORICO_CONSULTA" });
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LancamentoCaixa", Target = "LANCAMENTO_CAIXA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOG_OMS_HISTORICO_CONSULTA", RelationPropertyName = "LOG_OMS_HISTORICO_CONSULTA" });
			emd.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RetornoConsulta", Target = "RETORNO_CONSULTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOG_OMS_HISTORICO_CONSULTA", RelationPropertyName = "LOG_OMS_HISTORICO_CONSULTA" });

			// Returns the base list with this entity's entry added or extended, so callers get
			// both the inherited and the local metadata.
			return list;
		}
		/// <summary>
		/// The body is empty, so adding an instance runs no extra steps in this class.
		/// </summary>
		public void OnAfterAdd()
		{
		}
		
		/// <summary>
		/// BusinessControl is skipped by both serializers, and its getter returns null, so code
		/// that reads it from this entity gets no context control.
		/// </summary>
		[System.Runtime.Serialization.IgnoreDataMember]
		[System.Xml.Serialization.XmlIgnore]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
		
		/// <summary>
		/// The body is empty, so a delete is neither blocked nor prepared here.
		/// </summary>
		public void OnBeforeDelete()
		{

		}
		
		#region VisualStateRule attributes
		/// <summary>
		/// Each VisualStateRule property follows one pattern. It is excluded from XML and
		/// data-contract serialization, it is not validated, and on change it raises only
		/// RaisePropertyChanged instead of the RaiseDataMemberChanging and RaiseDataMemberChanged
		/// pair used by the data properties.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule CepStateRule
		{
			get
			{
				return _CepStateRule;
			}
		
			set
			{
				// The field is updated and the notification raised only when != reports a
				// difference; reassigning the current rule is silent.
				if (_CepStateRule != value)
				{
					_CepStateRule = value;
					// The event carries the rule property's own name, not the name of the data
					// column it belongs to.
					RaisePropertyChanged("CepStateRule");
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule CodigoBarraStateRule
		{
			get
			{
				return _CodigoBarraStateRule;
			}
		
			set
			{
				if (_CodigoBarraStateRule != value)
				{
					_CodigoBarraStateRule = value;
					RaisePropertyChanged("CodigoBarraStateRule");
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
		{
			get
			{
				return _CodigoFilialStateRule;
			}
		
			set
			{
				if (_CodigoFilialStateRule != value)
				{
					_CodigoFilialStateRule = value;
					RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule CorProdutoStateRule
		{
			get
			{
				return _CorProdutoStateRule;
			}
		
			set
			{
				if (_CorProdutoStateRule != value)
				{
					_CorProdutoStateRule = value;
					RaisePropertyChanged("CorProdutoStateRule");
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DataVendaStateRule
		{
			get
			{
				return _DataVendaStateRule;
			}
		
			set
			{
				if (_DataVendaStateRule != value)
				{
					_DataVendaStateRule = value;
					RaisePropertyChanged("DataVendaStateRule");
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule LancamentoCaixaStateRule
		{
			get
			{
				return _LancamentoCaixaStateRule;
			}
		
			set
			{
				if (_LancamentoCaixaStateRule != value)
				{
					_LancamentoCaixaStateRule = value;
					RaisePropertyChanged("LancamentoCaixaStateRule");
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule ProdutoStateRule
		{
			get
			{
				return _ProdutoStateRule;
			}
		
			set
			{
				if (_ProdutoStateRule != value)
				{
					_ProdutoStateRule = value;
					RaisePropertyChanged("ProdutoStateRule");
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule RetornoConsultaStateRule
		{
			get
			{
				return _RetornoConsultaStateRule;
			}
		
			set
			{
				if (_RetornoConsultaStateRule != value)
				{
					_RetornoConsultaStateRule = value;
					RaisePropertyChanged("RetornoConsultaStateRule");
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule TerminalStateRule
		{
			get
			{
				return _TerminalStateRule;
			}
		
			set
			{
				if (_TerminalStateRule != value)
				{
					_TerminalStateRule = value;
					RaisePropertyChanged("TerminalStateRule");
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule TicketStateRule
		{
			get
			{
				return _TicketStateRule;
			}
		
			set
			{
				if (_TicketStateRule != value)
				{
					_TicketStateRule = value;
					RaisePropertyChanged("TicketStateRule");
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule VendedorStateRule
		{
			get
			{
				return _VendedorStateRule;
			}
		
			set
			{
				if (_VendedorStateRule != value)
				{
					_VendedorStateRule = value;
					// Vendedor's rule follows the same pattern; there are eleven rule properties,
					// one per data property.
					RaisePropertyChanged("VendedorStateRule");
				}
			}
		}
		#endregion VisualStateRule attributes
	}
}
