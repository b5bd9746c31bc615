/*
 * Defines a serializable, change-tracked entity for one row of the POS9522 LOJAS_VAREJO entity
 * set: a store code key, the store name, a transfer date and a set of sequence counters. Every
 * data setter skips writes of an equal value and otherwise validates the value, then raises a
 * changing notification, assigns the field and raises a changed notification. A VisualStateRule
 * property sits beside each data property and raises only a plain property-changed notification.
 * CreateMetaDataMaps tells the base Entity which LOJAS_VAREJO column backs each data property.
 * OnSearching narrows the query in an "Exporting" search to the stores listed in
 * LJ_ETL_REPOSITORIO, matching on FiltroRep and TabelaRep.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;

using System.Transactions;
using System.Data;
using System.Data.Objects;
using Beltaro.POS9522.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojasVarejo
{
	/// <summary>
	/// Classe de LojasVarejo.
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys="LOJAS_VAREJO.CODIGO_FILIAL", IsUpdatable=false, EdmName="Beltaro.POS9522.EDM.POS9522")]
	[DataContract(IsReference=false, Name="LojasVarejo")]
	[Beltaro.Tools.InjectClientsideCode("GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojasVarejoDomainService:LxStatusLoja];CompositionHierarchy[LojasVarejo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJAS_VAREJO];EdmParentEntityName[];IsIQueryable[true]")]
	public class LojasVarejo : Entity
	{

		#region Atributos

		/// <summary>
		/// Backing fields for the data properties. Only the setters below write them, except
		/// _CodigoFilial, which its getter also writes. The two nullable int fields hold
		/// SequenciaPedido and SequenciaVendaSat. Every other sequence value is kept as a string.
		/// </summary>
		private string _CodigoFilial;
		private DateTime? _DataParaTransferencia;
		private string _Filial;
		private string _SenhaTecnica;
		private string _SequenciaClientes;
		private string _SequenciaDav;
		private string _SequenciaEntradas;
		private string _SequenciaFatura;
		private int? _SequenciaPedido;
		private string _SequenciaPreVenda;
		private string _SequenciaRecibo;
		private string _SequenciaReserva;
		private string _SequenciaSaidas;
		private string _SequenciaTicket;
		private int? _SequenciaVendaSat;
		private string _FiltroRep;
		private string _TabelaRep;
		/// <summary>
		/// Holds UI state, one rule per data property. The matching properties carry
		/// IgnoreDataMember and XmlIgnore, so these rules stay out of data-contract and XML output,
		/// and their setters raise no data-member events.
		/// </summary>
		private VisualStateRule _CodigoFilialStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _FilialStateRule;
		private VisualStateRule _SenhaTecnicaStateRule;
		private VisualStateRule _SequenciaClientesStateRule;
		private VisualStateRule _SequenciaDavStateRule;
		private VisualStateRule _SequenciaEntradasStateRule;
		private VisualStateRule _SequenciaFaturaStateRule;
		private VisualStateRule _SequenciaPedidoStateRule;
		private VisualStateRule _SequenciaPreVendaStateRule;
		private VisualStateRule _SequenciaReciboStateRule;
		private VisualStateRule _SequenciaReservaStateRule;
		private VisualStateRule _SequenciaSaidasStateRule;
		private VisualStateRule _SequenciaTicketStateRule;
		private VisualStateRule _SequenciaVendaSatStateRule;
		private VisualStateRule _FiltroRepStateRule;
		private VisualStateRule _TabelaRepStateRule;
		#endregion

		#region Propriedades

		/// <summary>
		/// The entity key. It is marked [Key], it is required, it holds at most 6 characters, and
		/// it is the only property that CreateMetaDataMaps maps with IsKey set to true.
		/// RoundtripOriginal keeps its original value with the entity. Changing this value
		/// therefore changes the row that it identifies.
		/// </summary>
		[BeltaroStringLength(6)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.CODIGO_FILIAL")]
		[XmlAttribute]
		[DataMember(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Codigo Filial", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.CODIGO_FILIAL]")]
		[Key]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		public string CodigoFilial
		{
			get
			{
				// Rewrites a null or empty field as String.Empty on each read, so callers get an
				// empty string rather than null. This rewrite sets the field directly and raises
				// no change notifications.
				if (_CodigoFilial.IsNullOrEmpty())
					_CodigoFilial = String.Empty;
				
				return _CodigoFilial;
			}
			set
			{
				// The setter compares against the raw field, not the normalized getter. When the
				// field is still null, setting "" therefore counts as a change, and validation and
				// both notifications run.
				if (_CodigoFilial != value)
				{
					// Validation runs before anything is raised or assigned. If ValidateProperty
					// throws, the old value stays in place and no notification is sent.
					ValidateProperty("CodigoFilial", value);
					// Changing is raised while the field still holds the old value, and Changed
					// only after the assignment, so listeners to each event see the state they
					// expect. Reordering these lines would hand listeners the wrong value.
					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}

		/// <summary>
		/// This property is nullable and maps to DATA_PARA_TRANSFERENCIA. The functional-point data
		/// uses the "d" short-date format, and its order-by sequence is 1, while every other
		/// property in this class has -1.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.DATA_PARA_TRANSFERENCIA")]
		[DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Data Para Transferencia", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.DATA_PARA_TRANSFERENCIA]")]
		[RoundtripOriginal]
		public DateTime? DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				// The comparison is lifted over DateTime?, so null against a date counts as a
				// change, and null against null does not.
				if (_DataParaTransferencia != value)
				{
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}

		/// <summary>
		/// The store name is required, with at most 25 characters. Unlike CodigoFilial, its getter
		/// does no normalization, so a read can return null.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.FILIAL")]
		[BeltaroStringLength(25)]
		[XmlAttribute]
		[Editable(true)]
		[DataMember(IsRequired=true, Name="Filial", EmitDefaultValue=true)]
		[Display(Name="Filial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.FILIAL]")]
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

		/// <summary>
		/// Holds up to 128 characters and uses the EditBox object class. It is passed to and from
		/// SENHA_TECNICA exactly as stored, because this class applies no transformation to it.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.SENHA_TECNICA")]
		[XmlAttribute]
		[DataMember(Name="SenhaTecnica", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Senha Tecnica", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(128)]
		[FunctionalPoint("Precision[128:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SENHA_TECNICA]")]
		[RoundtripOriginal]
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

		/// <summary>
		/// Holds a string of up to 8 characters, mapped to SEQUENCIA_CLIENTES. Like the other
		/// string sequence properties, it is nullable and has no default value here.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.SEQUENCIA_CLIENTES")]
		[BeltaroStringLength(8)]
		[DataMember(Name="SequenciaClientes", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Sequencia Clientes", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_CLIENTES]")]
		[RoundtripOriginal]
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

		/// <summary>
		/// Holds a string of up to 13 characters, mapped to SEQUENCIA_DAV.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.SEQUENCIA_DAV")]
		[BeltaroStringLength(13)]
		[DataMember(Name="SequenciaDav", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Sequencia Dav", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[13:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_DAV]")]
		[RoundtripOriginal]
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

		/// <summary>
		/// Holds a string of up to 8 characters, mapped to SEQUENCIA_ENTRADAS.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.SEQUENCIA_ENTRADAS")]
		[DataMember(Name="SequenciaEntradas", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Sequencia Entradas", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(8)]
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_ENTRADAS]")]
		[RoundtripOriginal]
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

		/// <summary>
		/// Holds a string of up to 6 characters, mapped to SEQUENCIA_FATURA.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.SEQUENCIA_FATURA")]
		[BeltaroStringLength(6)]
		[XmlAttribute]
		[DataMember(Name="SequenciaFatura", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Sequencia Fatura", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_FATURA]")]
		[RoundtripOriginal]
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

		/// <summary>
		/// Held as a nullable int and edited through a NumericTextBox. The functional-point data
		/// gives it precision 12.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.SEQUENCIA_PEDIDO")]
		[DataMember(Name="SequenciaPedido", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Sequencia Pedido", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_PEDIDO]")]
		[RoundtripOriginal]
		public int? SequenciaPedido
		{
			get
			{
				return _SequenciaPedido;
			}
			set
			{
				// This is a lifted int? comparison: going from 5 to null, or from null to 5,
				// raises the notifications, while setting 5 over 5 does nothing.
				if (_SequenciaPedido != value)
				{
					ValidateProperty("SequenciaPedido", value);
					RaiseDataMemberChanging("SequenciaPedido");
					_SequenciaPedido = value;
					RaiseDataMemberChanged("SequenciaPedido");
				}
			}
		}

		/// <summary>
		/// Holds a string of up to 13 characters, mapped to SEQUENCIA_PRE_VENDA.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.SEQUENCIA_PRE_VENDA")]
		[DataMember(Name="SequenciaPreVenda", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Sequencia Pre Venda", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(13)]
		[FunctionalPoint("Precision[13:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_PRE_VENDA]")]
		[RoundtripOriginal]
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

		/// <summary>
		/// Holds a string of up to 6 characters, mapped to SEQUENCIA_RECIBO.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.SEQUENCIA_RECIBO")]
		[BeltaroStringLength(6)]
		[XmlAttribute]
		[DataMember(Name="SequenciaRecibo", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Sequencia Recibo", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_RECIBO]")]
		[RoundtripOriginal]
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

		/// <summary>
		/// Holds a string of up to 8 characters, mapped to SEQUENCIA_RESERVA.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.SEQUENCIA_RESERVA")]
		[BeltaroStringLength(8)]
		[DataMember(Name="SequenciaReserva", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Sequencia Reserva", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_RESERVA]")]
		[RoundtripOriginal]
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

		/// <summary>
		/// Holds a string of up to 8 characters, mapped to SEQUENCIA_SAIDAS. Its display Order of 2
		/// places it near the top of generated forms.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.SEQUENCIA_SAIDAS")]
		[BeltaroStringLength(8)]
		[DataMember(Name="SequenciaSaidas", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Sequencia Saidas", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_SAIDAS]")]
		[RoundtripOriginal]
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

		/// <summary>
		/// Holds a string of up to 8 characters, mapped to SEQUENCIA_TICKET.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.SEQUENCIA_TICKET")]
		[BeltaroStringLength(8)]
		[XmlAttribute]
		[DataMember(Name="SequenciaTicket", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Sequencia Ticket", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_TICKET]")]
		[RoundtripOriginal]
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

		/// <summary>
		/// Held as a nullable int, like SequenciaPedido. Its display Order of 85 puts it after
		/// every other field.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJAS_VAREJO.SEQUENCIA_VENDA_SAT")]
		[DataMember(Name="SequenciaVendaSat", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Sequencia Venda Sat", Description="", Order=85, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_VENDA_SAT]")]
		[RoundtripOriginal]
		public int? SequenciaVendaSat
		{
			get
			{
				return _SequenciaVendaSat;
			}
			set
			{
				if (_SequenciaVendaSat != value)
				{
					ValidateProperty("SequenciaVendaSat", value);
					RaiseDataMemberChanging("SequenciaVendaSat");
					_SequenciaVendaSat = value;
					RaiseDataMemberChanged("SequenciaVendaSat");
				}
			}
		}

		/// <summary>
		/// This value is not a table column. Its publication key is the expression "CODIGO_FILIAL="
		/// + LOJAS_VAREJO.CODIGO_FILIAL, so for a CodigoFilial of "000123" the expression yields
		/// "CODIGO_FILIAL=000123". OnSearching matches this value against
		/// LJ_ETL_REPOSITORIO.FILTRO. The property is excluded as a filter and is absent from
		/// CreateMetaDataMaps.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"CODIGO_FILIAL=\" + LOJAS_VAREJO.CODIGO_FILIAL")]
		[XmlAttribute]
		[DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_FILIAL=' + LOJAS_VAREJO.CODIGO_FILIAL]")]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		public string FiltroRep
		{
			get
			{
				return _FiltroRep;
			}
			set
			{
				if (_FiltroRep != value)
				{
					// FiltroRep and TabelaRep go through the same validation and notification path
					// as the column-backed properties, although no column map covers either one.
					ValidateProperty("FiltroRep", value);
					RaiseDataMemberChanging("FiltroRep");
					_FiltroRep = value;
					RaiseDataMemberChanged("FiltroRep");
				}
			}
		}

		/// <summary>
		/// The publication key is the constant "LOJAS_VAREJO", so every entity carries the same
		/// table name. OnSearching joins this value against LJ_ETL_REPOSITORIO.TABELA.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"LOJAS_VAREJO\"")]
		[DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJAS_VAREJO']")]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		public string TabelaRep
		{
			get
			{
				return _TabelaRep;
			}
			set
			{
				if (_TabelaRep != value)
				{
					ValidateProperty("TabelaRep", value);
					RaiseDataMemberChanging("TabelaRep");
					_TabelaRep = value;
					RaiseDataMemberChanged("TabelaRep");
				}
			}
		}

		#endregion 

		#region Construtores


		#endregion

		#region Métodos Sobreescritos

		/// <summary>
		/// Extends the base metadata with the LOJAS_VAREJO entity set and a column map for each of
		/// the 15 stored properties. FiltroRep and TabelaRep get no map, so they are never written
		/// to or read from a column through these maps.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData map3 = null;
			
			// The base list comes first so that an entry already built for this entity set is
			// reused rather than duplicated.
			List<EdmEntityMetaData> metaData = base.CreateMetaDataMaps();


			// Looks up the entry by its qualified entity-set name. The string must match the name
			// used in the new entry below, or each call would add a second entry.
			map3 = metaData.Where(e => e.QualifiedEntitySetName == "POS9522.LOJAS_VAREJO").FirstOrDefault();
			if(map3 == null)
			{
				// Created only when the base supplied no entry for this entity set. It binds the
				// set to the LOJAS_VAREJO EDM type, with CheckExistence set to true.
				map3 = new EdmEntityMetaData
				{
					QualifiedEntitySetName = "POS9522.LOJAS_VAREJO",
					EdmEntityType = typeof(LOJAS_VAREJO),
					CheckExistence = true
				};
				// The new entry is added to the list before any property map is attached. Both
				// paths below then fill the same object that the list holds.
				metaData.Add(map3);
			}
			
			// The maps are appended to whichever entry was found or created, so an entry coming
			// from the base keeps its existing maps and gains these.
			map3.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "Filial",
				Target = "FILIAL",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9522.LOJAS_VAREJO",
				RelationPropertyName = "LOJAS_VAREJO"
			});
		
			// This is the only map flagged IsKey, matching the [Key] attribute on CodigoFilial.
			// Its TargetKeyName is set to "", unlike the other maps.
			map3.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "CodigoFilial",
				Target = "CODIGO_FILIAL",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9522.LOJAS_VAREJO",
				RelationPropertyName = "LOJAS_VAREJO"
			});
		
			map3.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "SenhaTecnica",
				Target = "SENHA_TECNICA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9522.LOJAS_VAREJO",
				RelationPropertyName = "LOJAS_VAREJO"
			});
		
			map3.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "SequenciaDav",
				Target = "SEQUENCIA_DAV",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9522.LOJAS_VAREJO",
				RelationPropertyName = "LOJAS_VAREJO"
			});
		
			map3.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "SequenciaFatura",
				Target = "SEQUENCIA_FATURA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9522.LOJAS_VAREJO",
				RelationPropertyName = "LOJAS_VAREJO"
			});
		
			map3.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "SequenciaPedido",
				Target = "SEQUENCIA_PEDIDO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9522.LOJAS_VAREJO",
				RelationPropertyName = "LOJAS_VAREJO"
			});
		
			map3.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "SequenciaRecibo",
				Target = "SEQUENCIA_RECIBO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9522.LOJAS_VAREJO",
				RelationPropertyName = "LOJAS_VAREJO"
			});
		
			map3.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "SequenciaSaidas",
				Target = "SEQUENCIA_SAIDAS",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9522.LOJAS_VAREJO",
				RelationPropertyName = "LOJAS_VAREJO"
			});
		
			map3.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "SequenciaTicket",
				Target = "SEQUENCIA_TICKET",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9522.LOJAS_VAREJO",
				RelationPropertyName = "LOJAS_VAREJO"
			});
		
			map3.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "SequenciaReserva",
				Target = "SEQUENCIA_RESERVA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9522.LOJAS_VAREJO",
				RelationPropertyName = "LOJAS_VAREJO"
			});
		
			map3.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "SequenciaClientes",
				Target = "SEQUENCIA_CLIENTES",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9522.LOJAS_VAREJO",
				RelationPropertyName = "LOJAS_VAREJO"
			});
		
			map3.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "SequenciaEntradas",
				Target = "SEQUENCIA_ENTRADAS",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9522.LOJAS_VAREJO",
				RelationPropertyName = "LOJAS_VAREJO"
			});
		
			map3.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "SequenciaPreVenda",
				Target = "SEQUENCIA_PRE_VENDA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9522.LOJAS_VAREJO",
				RelationPropertyName = "LOJAS_VAREJO"
			});
		
			map3.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "SequenciaVendaSat",
				Target = "SEQUENCIA_VENDA_SAT",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9522.LOJAS_VAREJO",
				RelationPropertyName = "LOJAS_VAREJO"
			});
		
			// The date map comes last, but the order of the maps carries no meaning in the code
			// shown. Each Source names a property of this class, and each Target names a
			// LOJAS_VAREJO column.
			map3.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "DataParaTransferencia",
				Target = "DATA_PARA_TRANSFERENCIA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9522.LOJAS_VAREJO",
				RelationPropertyName = "LOJAS_VAREJO"
			});
		
			// Returns the same list that the base produced, now holding this entity's entry.
			return metaData;
		}

		/// <summary>
		/// Forwards to the base without extra handling, so notifications raised by the setters
		/// reach the same subscribers as in Entity.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}

		/// <summary>
		/// Rewrites the caller's query in place through ref. Only the query is composed here; it
		/// runs when the caller enumerates it. Expects searchList to be non-null. When the ETL path
		/// runs, it also expects the query to expose a Context property of type ExtendedPOS9522.
		/// </summary>
		public static void OnSearching(ref IQueryable<LojasVarejo> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// Reads the context object off the query so that LJ_ETL_REPOSITORIO can be joined in
			// the same query. If the cast fails, this variable is null and the join below cannot
			// be built.
			var _POSDbContext = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9522;
			// Only an entry named "Exporting" triggers filtering. With no such entry, the query is
			// returned unchanged.
			var searching = searchList.FirstOrDefault(e => e.EntityName == "Exporting");
			var isCarga = false;
			var paginacaoTake = 0; 
			// CARGA and PAGINACAO_TAKE are each read at index 1 and converted. A missing
			// expression leaves the defaults: false for CARGA and 0 for PAGINACAO_TAKE.
			if(!searching.IsNullOrEmpty()){
				isCarga = (searching.GetExpressionValue("CARGA",1) != null)?(searching.GetExpressionValue("CARGA",1).To<bool>()):false;
				paginacaoTake = (searching.GetExpressionValue("PAGINACAO_TAKE",1) != null)?(searching.GetExpressionValue("PAGINACAO_TAKE",1).To<int>()):0;
			}	
			// A search with CARGA true skips the repository join, and the caller gets every store
			// the original query returns.
			if(!searching.IsNullOrEmpty() && !isCarga)
			{			
				// When DATA_HORA_CRIACAO is absent, the cutoff is DateTime.MinValue. Only
				// repository rows created at or before that cutoff can then match, so almost no
				// rows qualify.
				var dtHrLeituraRepositorio = (searching.GetExpressionValue("DATA_HORA_CRIACAO",1) != null)?(searching.GetExpressionValue("DATA_HORA_CRIACAO",1).To<DateTime>()):DateTime.MinValue;
				// Repository rows must match this VERSAO exactly. The filter is applied whether or
				// not the value was supplied.
				var versao = (searching.GetExpressionValue("VERSAO",1) != null)?(searching.GetExpressionValue("VERSAO",1).To<string>()):string.Empty;

				// Repository rows for LOJAS_VAREJO up to the cutoff are grouped into distinct
				// FILTRO/TABELA pairs, then limited by Take(paginacaoTake). Each store's FiltroRep
				// and TabelaRep are joined to a pair. With PAGINACAO_TAKE missing, Take(0) yields
				// no pairs, so the query returns no stores. With a value of 50, at most 50
				// distinct stores can come back.
				searchDefinition =
					from entity0 in searchDefinition
					join entity1 in (
							from entityA0 in _POSDbContext.LJ_ETL_REPOSITORIO
			                where
			                    entityA0.TABELA == "LOJAS_VAREJO" 
			                    && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
			                    && entityA0.VERSAO == versao
			                orderby
			                    entityA0.ID
			                group
			                    entityA0 by
			                    new {
			                        // Grouping on FILTRO and TABELA collapses
			                        // repeated entries for the same store into one row, whatever
			                        // their ID_ETL_TIPO, so the join returns a store once.
			                        entityA0.FILTRO
			                        ,entityA0.TABELA
			                    }
							into rg0
			                select
			                    new {
			                        // Projects only the grouping key, so the anonymous type's
			                        // FILTRO and TABELA line up with the join's FiltroRep and
			                        // TabelaRep names.
			                        rg0.Key.FILTRO
			                        ,rg0.Key.TABELA
			                    }
						).Take(paginacaoTake)					
						on 
							new { entity0.FiltroRep ,entity0.TabelaRep }
							equals
							new { FiltroRep = entity1.FILTRO ,TabelaRep = entity1.TABELA }
					where 
	                	entity1.TABELA == entity0.TabelaRep
					select
						entity0;
			}
		}

		/// <summary>
		/// Has an empty body, so adding an entity triggers no extra logic from this class.
		/// </summary>
		public void OnAfterAdd()
		{
		}

		/// <summary>
		/// Has an empty body, so deleting an entity triggers no extra logic from this class.
		/// </summary>
		public void OnBeforeDelete()
		{
		}

		#endregion
		/// <summary>
		/// Gets the BusinessControl for the current entity.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public IBusinessContextControl BusinessControl
		{
			// Always returns null, so any caller of BusinessControl on this entity must handle a
			// null result.
			get
			{
                return null;
			}
		}

		/// <summary>
		/// Each StateRule property is kept out of data-contract and XML serialization, and each is
		/// set without validation.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CodigoFilialStateRule
		{
			get
			{
				return _CodigoFilialStateRule;
			}
			set
			{
				// Compares with the != operator, so assigning the same rule again raises nothing.
				if (_CodigoFilialStateRule != value)
				{
					_CodigoFilialStateRule = value;
					// Raises RaisePropertyChanged, not the data-member pair, so setting a rule
					// does not count as a data change the way the column properties do.
					RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return _DataParaTransferenciaStateRule;
			}
			set
			{
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule FilialStateRule
		{
			get
			{
				return _FilialStateRule;
			}
			set
			{
				if (_FilialStateRule != value)
				{
					_FilialStateRule = value;
					RaisePropertyChanged("FilialStateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule SenhaTecnicaStateRule
		{
			get
			{
				return _SenhaTecnicaStateRule;
			}
			set
			{
				if (_SenhaTecnicaStateRule != value)
				{
					_SenhaTecnicaStateRule = value;
					RaisePropertyChanged("SenhaTecnicaStateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule SequenciaClientesStateRule
		{
			get
			{
				return _SequenciaClientesStateRule;
			}
			set
			{
				if (_SequenciaClientesStateRule != value)
				{
					_SequenciaClientesStateRule = value;
					RaisePropertyChanged("SequenciaClientesStateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule SequenciaDavStateRule
		{
			get
			{
				return _SequenciaDavStateRule;
			}
			set
			{
				if (_SequenciaDavStateRule != value)
				{
					_SequenciaDavStateRule = value;
					RaisePropertyChanged("SequenciaDavStateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule SequenciaEntradasStateRule
		{
			get
			{
				return _SequenciaEntradasStateRule;
			}
			set
			{
				if (_SequenciaEntradasStateRule != value)
				{
					_SequenciaEntradasStateRule = value;
					RaisePropertyChanged("SequenciaEntradasStateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule SequenciaFaturaStateRule
		{
			get
			{
				return _SequenciaFaturaStateRule;
			}
			set
			{
				if (_SequenciaFaturaStateRule != value)
				{
					_SequenciaFaturaStateRule = value;
					RaisePropertyChanged("SequenciaFaturaStateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule SequenciaPedidoStateRule
		{
			get
			{
				return _SequenciaPedidoStateRule;
			}
			set
			{
				if (_SequenciaPedidoStateRule != value)
				{
					_SequenciaPedidoStateRule = value;
					RaisePropertyChanged("SequenciaPedidoStateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule SequenciaPreVendaStateRule
		{
			get
			{
				return _SequenciaPreVendaStateRule;
			}
			set
			{
				if (_SequenciaPreVendaStateRule != value)
				{
					_SequenciaPreVendaStateRule = value;
					RaisePropertyChanged("SequenciaPreVendaStateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule SequenciaReciboStateRule
		{
			get
			{
				return _SequenciaReciboStateRule;
			}
			set
			{
				if (_SequenciaReciboStateRule != value)
				{
					_SequenciaReciboStateRule = value;
					RaisePropertyChanged("SequenciaReciboStateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule SequenciaReservaStateRule
		{
			get
			{
				return _SequenciaReservaStateRule;
			}
			set
			{
				if (_SequenciaReservaStateRule != value)
				{
					_SequenciaReservaStateRule = value;
					RaisePropertyChanged("SequenciaReservaStateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule SequenciaSaidasStateRule
		{
			get
			{
				return _SequenciaSaidasStateRule;
			}
			set
			{
				if (_SequenciaSaidasStateRule != value)
				{
					_SequenciaSaidasStateRule = value;
					RaisePropertyChanged("SequenciaSaidasStateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule SequenciaTicketStateRule
		{
			get
			{
				return _SequenciaTicketStateRule;
			}
			set
			{
				if (_SequenciaTicketStateRule != value)
				{
					_SequenciaTicketStateRule = value;
					RaisePropertyChanged("SequenciaTicketStateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule SequenciaVendaSatStateRule
		{
			get
			{
				return _SequenciaVendaSatStateRule;
			}
			set
			{
				if (_SequenciaVendaSatStateRule != value)
				{
					_SequenciaVendaSatStateRule = value;
					RaisePropertyChanged("SequenciaVendaSatStateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule FiltroRepStateRule
		{
			get
			{
				return _FiltroRepStateRule;
			}
			set
			{
				if (_FiltroRepStateRule != value)
				{
					_FiltroRepStateRule = value;
					RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule TabelaRepStateRule
		{
			get
			{
				return _TabelaRepStateRule;
			}
			set
			{
				// Same as the other rule setters: only a real change to the TabelaRep rule raises
				// TabelaRepStateRule.
				if (_TabelaRepStateRule != value)
				{
					_TabelaRepStateRule = value;
					RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}
		
	}
}
