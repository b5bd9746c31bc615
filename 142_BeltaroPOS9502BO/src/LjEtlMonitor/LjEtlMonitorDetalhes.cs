/*
 * Defines the entity for rows of the LJ_ETL_MONITOR_DETALHES entity set, a child of
 * LJ_ETL_MONITOR. Every scalar setter follows the same order: skip an unchanged value, validate
 * the new value, raise the Changing notification, store the value, then raise the Changed
 * notification. Setting Dia also copies its value into DiaId, which is one of the five columns of
 * the association to the parent row. OnAfterAdd seeds Dia and Id with pseudo-random non-negative
 * numbers. CreateMetaDataMaps maps fifteen properties to columns, six of them as keys. The
 * VisualStateRule properties are kept out of serialization and raise only a property-changed
 * notification.
 */
#pragma warning disable 1591

namespace Beltaro.POS9502.BO.LjEtlMonitor
{
	using System;
	using System.Runtime.Serialization;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ServiceModel.DomainServices.Server;
	using System.ComponentModel.DataAnnotations;

	using System.Xml.Serialization;
	using Beltaro.Tools;
	using Beltaro.POS9502.EDM;
	using Beltaro.Data;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.Linq;

	/// <summary>
	/// The class-level descriptor names LJ_ETL_MONITOR_DETALHES as the backing entity and
	/// LJ_ETL_MONITOR as its parent, and flags the entity ReadOnly and LoadDetailsOnDemand. Its
	/// SubQueryInfo matches a child to its parent on four columns only: CODIGO_FILIAL, FILIAL, MES
	/// and ANO. The LjEtlMonitor association further down also uses DiaId. The InjectClientsideCode
	/// attribute holds a GetIdentity snippet as plain text, which replaces null values of two
	/// fields with String.Empty.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name="LjEtlMonitorDetalhes")]
	[Beltaro.Tools.FunctionalPoint ("ClassDescription[ ];DisplayName[LjEtlMonitorDetalhes];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[true];SubQueryInfo[Select 1 From LJ_ETL_MONITOR_DETALHES as #Alias#  where #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.FILIAL == #ParentAlias#.FILIAL && #Alias#.MES == #ParentAlias#.MES && #Alias#.ANO == #ParentAlias#.ANO];EdmEntityName[LJ_ETL_MONITOR_DETALHES];EdmParentEntityName[LJ_ETL_MONITOR];IsIQueryable[true]")]
	[Beltaro.Tools.InjectClientsideCode ("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_filial == null) _filial =  String.Empty;")]
	public class LjEtlMonitorDetalhes : Beltaro.Data.Entity
	{

		#region Private Fields
		/// <summary>
		/// These are the backing fields for the twenty scalar properties. Within this class they
		/// are written through the property setters. The exception is the CodigoFilial and Filial
		/// getters, which can overwrite their field in place without raising any event. The int
		/// fields start at 0, and the string and nullable fields start at null, until something
		/// assigns them.
		/// </summary>
		private int _Ano;
		private string _CodigoFilial;
		private string _DataHoraUltimoPing;
		private DateTime? _DataProcesso;
		private string _DescEtlTipo;
		private int _Dia;
		private int _DiaId;
		private int _Empresa;
		private string _Filial;
		private int _Id;
		private int _IdEtlArquivo;
		private int _IdEtlProcesso;
		private string _LancamentoCaixa;
		private string _Mensagem;
		private int _Mes;
		private string _Origem;
		private int? _StatusMovimento;
		private string _Terminal;
		private string _Ticket;
		private string _Uf;
		/// <summary>
		/// This is the parent row reference. The property that exposes it is a DataMember, so the
		/// data-contract serializer carries it, but it is excluded from XML and SOAP serialization.
		/// </summary>
		private LjEtlMonitor _LjEtlMonitor;
		/// <summary>
		/// There is one VisualStateRule per scalar property, each exposed through a matching
		/// property further down. None of them is a data member or XML-serialized, so they exist
		/// only on the in-memory instance.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _AnoStateRule;
		private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
		private Beltaro.Tools.VisualStateRule _DataHoraUltimoPingStateRule;
		private Beltaro.Tools.VisualStateRule _DataProcessoStateRule;
		private Beltaro.Tools.VisualStateRule _DescEtlTipoStateRule;
		private Beltaro.Tools.VisualStateRule _DiaStateRule;
		private Beltaro.Tools.VisualStateRule _DiaIdStateRule;
		private Beltaro.Tools.VisualStateRule _EmpresaStateRule;
		private Beltaro.Tools.VisualStateRule _FilialStateRule;
		private Beltaro.Tools.VisualStateRule _IdStateRule;
		private Beltaro.Tools.VisualStateRule _IdEtlArquivoStateRule;
		private Beltaro.Tools.VisualStateRule _IdEtlProcessoStateRule;
		private Beltaro.Tools.VisualStateRule _LancamentoCaixaStateRule;
		private Beltaro.Tools.VisualStateRule _MensagemStateRule;
		private Beltaro.Tools.VisualStateRule _MesStateRule;
		private Beltaro.Tools.VisualStateRule _OrigemStateRule;
		private Beltaro.Tools.VisualStateRule _StatusMovimentoStateRule;
		private Beltaro.Tools.VisualStateRule _TerminalStateRule;
		private Beltaro.Tools.VisualStateRule _TicketStateRule;
		private Beltaro.Tools.VisualStateRule _UfStateRule;
		#endregion

		#region Public Properties
		/// <summary>
		/// Ano is the first of six key properties: Ano, CodigoFilial, Dia, Filial, Id and Mes.
		/// DataMember IsRequired = true makes the data-contract serializer reject a payload that
		/// lacks Ano. RoundtripOriginal has the original value sent back along with the current one
		/// when changes are submitted.
		/// </summary>
		[FunctionalPoint ("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[Mes];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.ANO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "Ano", EmitDefaultValue=true)]
		[Editable(true)]
		[Key]
		[Display(Name = "Ano", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[XmlAttribute]
		public int Ano
		{
			get
			{
				return this._Ano;
			}
			set
			{
				// The setter ignores an assignment of the value already held, so that assignment
				// runs no validation and raises no notification. For example, setting Ano to 2020
				// twice raises events only the first time.
				if (this._Ano != value)
				{
					// Validation runs on the incoming value before anything is raised or stored.
					// The Changing notification is raised while the field still holds the old
					// value, and Changed is raised only after the store. Every scalar setter in
					// this class keeps this order.
					this.ValidateProperty("Ano", value);   
					this.RaiseDataMemberChanging("Ano");
					this._Ano = value;
					this.RaiseDataMemberChanged("Ano");
				}
			}
		}
				
		/// <summary>
		/// CodigoFilial is the key column CODIGO_FILIAL. BeltaroStringLength(6) limits it to six
		/// characters, and ValidateProperty in the setter checks that limit.
		/// </summary>
		[FunctionalPoint ("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.CODIGO_FILIAL]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue=true)]
		[Editable(true)]
		[Key]
		[Display(Name = "Código Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[XmlAttribute]
		[BeltaroStringLength(6)] 
		public string CodigoFilial
		{
			get
			{
				// When ObjectExtension.IsNullOrEmpty returns true for the field, the getter
				// overwrites the field with string.Empty directly, bypassing the setter. So a read
				// can change the stored value without validation and without Changing or Changed
				// events.
				if (ObjectExtension.IsNullOrEmpty(_CodigoFilial)) 
				{ 
					_CodigoFilial = string.Empty; 
				}
				return this._CodigoFilial;
			}
			set
			{
				// String inequality here compares contents, so assigning an equal string from a
				// different instance counts as no change.
				if (this._CodigoFilial != value)
				{
					this.ValidateProperty("CodigoFilial", value);   
					this.RaiseDataMemberChanging("CodigoFilial");
					this._CodigoFilial = value;
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
				
		[FunctionalPoint ("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "DataHoraUltimoPing", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
		[RoundtripOriginal]
		[XmlAttribute]
		public string DataHoraUltimoPing
		{
			get
			{
				return this._DataHoraUltimoPing;
			}
			set
			{
				if (this._DataHoraUltimoPing != value)
				{
					this.ValidateProperty("DataHoraUltimoPing", value);   
					this.RaiseDataMemberChanging("DataHoraUltimoPing");
					this._DataHoraUltimoPing = value;
					this.RaiseDataMemberChanged("DataHoraUltimoPing");
				}
			}
		}
				
		/// <summary>
		/// DataProcesso is the only DateTime property. It is not marked required, and its
		/// descriptor sets IsNull[true] and the date format d.
		/// </summary>
		[FunctionalPoint ("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.DATA_PROCESSO]")]
		[DataMember(Name = "DataProcesso", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Data e hora Processo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[XmlAttribute]
		public DateTime? DataProcesso
		{
			get
			{
				return this._DataProcesso;
			}
			set
			{
                // Differing HasValue means exactly one side is null, which counts as a change;
                // otherwise both sides are compared by value. Null to null is no change, and null
                // to a date is a change. A date to the same date is no change, and a date to null
                // is a change.
                if (_DataProcesso.HasValue != value.HasValue || (_DataProcesso.HasValue && _DataProcesso.GetValueOrDefault() != value.GetValueOrDefault()))
				{
					this.ValidateProperty("DataProcesso", value);   
					this.RaiseDataMemberChanging("DataProcesso");
					this._DataProcesso = value;
					this.RaiseDataMemberChanged("DataProcesso");
				}
			}
		}
				
		/// <summary>
		/// DescEtlTipo is shown under the display name Tabela. Like DataHoraUltimoPing, it is
		/// required but has no column map in CreateMetaDataMaps.
		/// </summary>
		[FunctionalPoint ("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "DescEtlTipo", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Tabela", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[XmlAttribute]
		public string DescEtlTipo
		{
			get
			{
				return this._DescEtlTipo;
			}
			set
			{
				if (this._DescEtlTipo != value)
				{
					this.ValidateProperty("DescEtlTipo", value);   
					this.RaiseDataMemberChanging("DescEtlTipo");
					this._DescEtlTipo = value;
					this.RaiseDataMemberChanged("DescEtlTipo");
				}
			}
		}
				
		/// <summary>
		/// Dia is a key property whose descriptor marks it IsAutomaticSequency and editable.
		/// OnAfterAdd fills it with a pseudo-random non-negative value, and every effective change
		/// is copied into DiaId.
		/// </summary>
		[FunctionalPoint ("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.DIA]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "Dia", EmitDefaultValue=true)]
		[Editable(true)]
		[Key]
		[Display(Name = "Dia", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[XmlAttribute]
		public int Dia
		{
			get
			{
				return this._Dia;
			}
			set
			{
				if (this._Dia != value)
				{
					this.ValidateProperty("Dia", value);   
					this.RaiseDataMemberChanging("Dia");
					this._Dia = value;
					this.RaiseDataMemberChanged("Dia");
					// This call runs after the Changed notification for Dia. Listeners therefore
					// see Dia updated first, then DiaId updated in a second, separate round of
					// validation and events.
					this.OnDiaChanged();   
				}
			}
		}
				
		/// <summary>
		/// DiaId is not a key and has no column map in CreateMetaDataMaps. It is, however, one of
		/// the five columns of the LjEtlMonitor association. It can be set directly, and
		/// OnDiaChanged overwrites it whenever Dia changes.
		/// </summary>
		[FunctionalPoint ("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "DiaId", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
		[RoundtripOriginal]
		[XmlAttribute]
		public int DiaId
		{
			get
			{
				return this._DiaId;
			}
			set
			{
				// This setter is reached both by direct assignment and from OnDiaChanged. When
				// DiaId already equals the new Dia, this check stops the second round of
				// validation and events.
				if (this._DiaId != value)
				{
					this.ValidateProperty("DiaId", value);   
					this.RaiseDataMemberChanging("DiaId");
					this._DiaId = value;
					this.RaiseDataMemberChanged("DiaId");
				}
			}
		}
				
		[FunctionalPoint ("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "Empresa", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Empresa", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
		[RoundtripOriginal]
		[XmlAttribute]
		public int Empresa
		{
			get
			{
				return this._Empresa;
			}
			set
			{
				if (this._Empresa != value)
				{
					this.ValidateProperty("Empresa", value);   
					this.RaiseDataMemberChanging("Empresa");
					this._Empresa = value;
					this.RaiseDataMemberChanged("Empresa");
				}
			}
		}
				
		/// <summary>
		/// Filial is the key column FILIAL, limited to 25 characters. Its descriptor lists
		/// CodigoFilial as its ConnectedField.
		/// </summary>
		[FunctionalPoint ("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoFilial];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.FILIAL]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue=true)]
		[Editable(true)]
		[Key]
		[Display(Name = "Filial", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[XmlAttribute]
		[BeltaroStringLength(25)] 
		public string Filial
		{
			get
			{
				// This is the same in-place replacement with string.Empty as in the CodigoFilial
				// getter, again without events or validation.
				if (ObjectExtension.IsNullOrEmpty(_Filial)) 
				{ 
					_Filial = string.Empty; 
				}
				return this._Filial;
			}
			set
			{
				if (this._Filial != value)
				{
					this.ValidateProperty("Filial", value);   
					this.RaiseDataMemberChanging("Filial");
					this._Filial = value;
					this.RaiseDataMemberChanged("Filial");
				}
			}
		}
				
		/// <summary>
		/// Id is a key property marked IsAutomaticSequency. OnAfterAdd assigns it a pseudo-random
		/// non-negative value that is drawn independently of Dia's.
		/// </summary>
		[FunctionalPoint ("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.ID]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "Id", EmitDefaultValue=true)]
		[Editable(true)]
		[Key]
		[Display(Name = "Id", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[XmlAttribute]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if (this._Id != value)
				{
					this.ValidateProperty("Id", value);   
					this.RaiseDataMemberChanging("Id");
					this._Id = value;
					this.RaiseDataMemberChanged("Id");
				}
			}
		}
				
		/// <summary>
		/// IdEtlArquivo is a required integer that the descriptor marks not editable. It maps to
		/// the column ID_ETL_ARQUIVO.
		/// </summary>
		[FunctionalPoint ("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.ID_ETL_ARQUIVO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "IdEtlArquivo", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Id Etl Arquivo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[XmlAttribute]
		public int IdEtlArquivo
		{
			get
			{
				return this._IdEtlArquivo;
			}
			set
			{
				if (this._IdEtlArquivo != value)
				{
					this.ValidateProperty("IdEtlArquivo", value);   
					this.RaiseDataMemberChanging("IdEtlArquivo");
					this._IdEtlArquivo = value;
					this.RaiseDataMemberChanged("IdEtlArquivo");
				}
			}
		}
				
		/// <summary>
		/// IdEtlProcesso is a required integer that the descriptor marks not editable. It maps to
		/// the column ID_ETL_PROCESSO.
		/// </summary>
		[FunctionalPoint ("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.ID_ETL_PROCESSO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "IdEtlProcesso", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Id Etl Processo", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[XmlAttribute]
		public int IdEtlProcesso
		{
			get
			{
				return this._IdEtlProcesso;
			}
			set
			{
				if (this._IdEtlProcesso != value)
				{
					this.ValidateProperty("IdEtlProcesso", value);   
					this.RaiseDataMemberChanging("IdEtlProcesso");
					this._IdEtlProcesso = value;
					this.RaiseDataMemberChanged("IdEtlProcesso");
				}
			}
		}
				
		/// <summary>
		/// The BeltaroStringLength(7) limit is checked when ValidateProperty runs in the setter.
		/// </summary>
		[FunctionalPoint ("Precision[7:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.LANCAMENTO_CAIXA]")]
		[DataMember(Name = "LancamentoCaixa", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Lancamento Caixa", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[XmlAttribute]
		[BeltaroStringLength(7)] 
		public string LancamentoCaixa
		{
			get
			{
				return this._LancamentoCaixa;
			}
			set
			{
				if (this._LancamentoCaixa != value)
				{
					this.ValidateProperty("LancamentoCaixa", value);   
					this.RaiseDataMemberChanging("LancamentoCaixa");
					this._LancamentoCaixa = value;
					this.RaiseDataMemberChanged("LancamentoCaixa");
				}
			}
		}
				
		/// <summary>
		/// Mensagem is an optional string. Unlike the other optional strings, it carries no
		/// BeltaroStringLength attribute, and its descriptor gives Precision[0:0].
		/// </summary>
		[FunctionalPoint ("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.MENSAGEM]")]
		[DataMember(Name = "Mensagem", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Mensagem", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[XmlAttribute]
		public string Mensagem
		{
			get
			{
				return this._Mensagem;
			}
			set
			{
				if (this._Mensagem != value)
				{
					this.ValidateProperty("Mensagem", value);   
					this.RaiseDataMemberChanging("Mensagem");
					this._Mensagem = value;
					this.RaiseDataMemberChanged("Mensagem");
				}
			}
		}
				
		/// <summary>
		/// Mes is a key property. It is one of the four columns the class-level SubQueryInfo uses
		/// to match a child to its parent, together with Ano, CodigoFilial and Filial.
		/// </summary>
		[FunctionalPoint ("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.MES]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "Mes", EmitDefaultValue=true)]
		[Editable(true)]
		[Key]
		[Display(Name = "Mes", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[XmlAttribute]
		public int Mes
		{
			get
			{
				return this._Mes;
			}
			set
			{
				if (this._Mes != value)
				{
					this.ValidateProperty("Mes", value);   
					this.RaiseDataMemberChanging("Mes");
					this._Mes = value;
					this.RaiseDataMemberChanged("Mes");
				}
			}
		}
				
		/// <summary>
		/// Origem is an optional string limited to 100 characters by BeltaroStringLength(100). The
		/// setter's validation checks that limit.
		/// </summary>
		[FunctionalPoint ("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.ORIGEM]")]
		[DataMember(Name = "Origem", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Origem", Description = "", Order = 12, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[XmlAttribute]
		[BeltaroStringLength(100)] 
		public string Origem
		{
			get
			{
				return this._Origem;
			}
			set
			{
				if (this._Origem != value)
				{
					this.ValidateProperty("Origem", value);   
					this.RaiseDataMemberChanging("Origem");
					this._Origem = value;
					this.RaiseDataMemberChanged("Origem");
				}
			}
		}
				
		/// <summary>
		/// StatusMovimento is the only nullable int here. It is one of three properties whose
		/// descriptor says IsEditable[true], the others being Dia and Id.
		/// </summary>
		[FunctionalPoint ("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.STATUS_MOVIMENTO]")]
		[DataMember(Name = "StatusMovimento", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "StatusMovimento", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[XmlAttribute]
		public int? StatusMovimento
		{
			get
			{
				return this._StatusMovimento;
			}
			set
			{
                // The setter proceeds only when the two values differ: either exactly one side is
                // null, or both are present with different numbers. For example, 3 to 3 and null
                // to null are skipped, while null to 0 and 3 to 4 proceed.
                if ((this._StatusMovimento != value) && ((this._StatusMovimento == null) || (value == null) || !this._StatusMovimento.GetValueOrDefault().Equals(value.GetValueOrDefault())))
				{
					this.ValidateProperty("StatusMovimento", value);   
					this.RaiseDataMemberChanging("StatusMovimento");
					this._StatusMovimento = value;
					this.RaiseDataMemberChanged("StatusMovimento");
				}
			}
		}
				
		/// <summary>
		/// Terminal is an optional string limited to three characters by BeltaroStringLength(3).
		/// </summary>
		[FunctionalPoint ("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.TERMINAL]")]
		[DataMember(Name = "Terminal", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Terminal", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[XmlAttribute]
		[BeltaroStringLength(3)] 
		public string Terminal
		{
			get
			{
				return this._Terminal;
			}
			set
			{
				if (this._Terminal != value)
				{
					this.ValidateProperty("Terminal", value);   
					this.RaiseDataMemberChanging("Terminal");
					this._Terminal = value;
					this.RaiseDataMemberChanged("Terminal");
				}
			}
		}
				
		/// <summary>
		/// The BeltaroStringLength(8) limit is checked when ValidateProperty runs in the setter.
		/// </summary>
		[FunctionalPoint ("Precision[8:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.TICKET]")]
		[DataMember(Name = "Ticket", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Ticket", Description = "", Order = 15, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal]
		[XmlAttribute]
		[BeltaroStringLength(8)] 
		public string Ticket
		{
			get
			{
				return this._Ticket;
			}
			set
			{
				if (this._Ticket != value)
				{
					this.ValidateProperty("Ticket", value);   
					this.RaiseDataMemberChanging("Ticket");
					this._Ticket = value;
					this.RaiseDataMemberChanged("Ticket");
				}
			}
		}
				
		/// <summary>
		/// Uf is a required string with Precision[2] in its descriptor. It is hidden from display
		/// and filtering and has no column map in CreateMetaDataMaps.
		/// </summary>
		[FunctionalPoint ("Precision[2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name = "Uf", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name = "Uf", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
		[RoundtripOriginal]
		[XmlAttribute]
		public string Uf
		{
			get
			{
				return this._Uf;
			}
			set
			{
				if (this._Uf != value)
				{
					this.ValidateProperty("Uf", value);   
					this.RaiseDataMemberChanging("Uf");
					this._Uf = value;
					this.RaiseDataMemberChanged("Uf");
				}
			}
		}
				
		/// <summary>
		/// This is the navigation to the parent row. The association pairs CodigoFilial, Filial,
		/// DiaId, Mes and Ano on both sides as a foreign key, so DiaId, not Dia, must equal the
		/// parent's value for the link to resolve. Include lets the domain service send a loaded
		/// parent along with this entity.
		/// </summary>
		[DataMember(Name = "LjEtlMonitor", EmitDefaultValue=true)]
		[Include]
		[Association("FK_LjEtlMonitor_LjEtlMonitorDetalhes", "CodigoFilial,Filial,DiaId,Mes,Ano", "CodigoFilial,Filial,DiaId,Mes,Ano", IsForeignKey = true)]
		[Display(AutoGenerateField = false)]
		[XmlAttribute]
		[XmlIgnore]
		[SoapIgnore]
		public LjEtlMonitor LjEtlMonitor
		{
			get
			{
				return this._LjEtlMonitor;
			}
			set
			{
				// The association setter stores the reference without validation or
				// Changing/Changed data-member events.
				if (this._LjEtlMonitor != value)
				{
					this._LjEtlMonitor = value;
					this.RaisePropertyChanged("LjEtlMonitor");
				}   
			}
		}
				
		#endregion
		#region Extensibility Method Definitions

        /// <summary>
        /// Create metadata to the Entity, you can map fields here
        /// </summary> 
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The method starts from the base class list, so entries for other entity sets are
            // returned unchanged.
            var list = base.CreateMetaDataMaps();
            // It looks up an existing entry for this entity set by its qualified name.
            // FirstOrDefault yields null when the base list holds no such entry.
            var target = list.Where(e => e.QualifiedEntitySetName == @"POS9502.LJ_ETL_MONITOR_DETALHES").FirstOrDefault();
            if (target == null)
            {
                // A new entry points at the LJ_ETL_MONITOR_DETALHES model type with CheckExistence
                // turned off. It is added to the list before any property maps are attached, so
                // the maps below land on the returned entry either way.
                target = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(LJ_ETL_MONITOR_DETALHES),
                    QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR_DETALHES"
                };
                list.Add(target);
            }


            // Fifteen property maps follow, each tying a property name (Source) to a column
            // (Target). Six of them are keys: Id, Ano, Dia, Mes, Filial and CodigoFilial, matching
            // the six [Key] properties. Only those six set an empty TargetKeyName. The maps are
            // appended to whatever PropertiesMap already holds, and nothing here removes entries.
            target.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Id", Target = "ID", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR_DETALHES", RelationPropertyName = "LJ_ETL_MONITOR_DETALHES" });
            target.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ano", Target = "ANO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR_DETALHES", RelationPropertyName = "LJ_ETL_MONITOR_DETALHES" });
            target.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Dia", Target = "DIA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR_DETALHES", RelationPropertyName = "LJ_ETL_MONITOR_DETALHES" });
            target.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Mes", Target = "MES", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR_DETALHES", RelationPropertyName = "LJ_ETL_MONITOR_DETALHES" });
            target.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR_DETALHES", RelationPropertyName = "LJ_ETL_MONITOR_DETALHES" });
            target.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Origem", Target = "ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR_DETALHES", RelationPropertyName = "LJ_ETL_MONITOR_DETALHES" });
            target.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ticket", Target = "TICKET", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR_DETALHES", RelationPropertyName = "LJ_ETL_MONITOR_DETALHES" });
            target.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Mensagem", Target = "MENSAGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR_DETALHES", RelationPropertyName = "LJ_ETL_MONITOR_DETALHES" });
            target.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Terminal", Target = "TERMINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR_DETALHES", RelationPropertyName = "LJ_ETL_MONITOR_DETALHES" });
            // CodigoFilial is a key map even though it comes after the non-key ones. The order of
            // the maps does not change which are keys, because each map sets IsKey itself.
            target.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR_DETALHES", RelationPropertyName = "LJ_ETL_MONITOR_DETALHES" });
            target.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataProcesso", Target = "DATA_PROCESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR_DETALHES", RelationPropertyName = "LJ_ETL_MONITOR_DETALHES" });
            target.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdEtlArquivo", Target = "ID_ETL_ARQUIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR_DETALHES", RelationPropertyName = "LJ_ETL_MONITOR_DETALHES" });
            target.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdEtlProcesso", Target = "ID_ETL_PROCESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR_DETALHES", RelationPropertyName = "LJ_ETL_MONITOR_DETALHES" });
            target.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LancamentoCaixa", Target = "LANCAMENTO_CAIXA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR_DETALHES", RelationPropertyName = "LJ_ETL_MONITOR_DETALHES" });
            target.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "StatusMovimento", Target = "STATUS_MOVIMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_MONITOR_DETALHES", RelationPropertyName = "LJ_ETL_MONITOR_DETALHES" });
            // The method returns the base list, which now holds this entity set's entry with its
            // maps. DataHoraUltimoPing, DescEtlTipo, DiaId, Empresa and Uf get no column map here.
            return list;
        }

		/// <summary>
		/// OnDiaChanged keeps DiaId equal to Dia. It is called only from the Dia setter, after an
		/// effective change.
		/// </summary>
		private void OnDiaChanged()
		{
			// DiaId is updated only when ObjectExtension.IsNullOrEmpty returns false for the new
			// Dia. The copy goes through the DiaId setter, so it validates and raises DiaId's own
			// events, and it does nothing if DiaId already matches. For example, changing Dia to
			// 14 sets DiaId to 14.
			if (!ObjectExtension.IsNullOrEmpty(Dia))
			{
				DiaId = Dia;
			}
		}
		#region Notify Methods
		/// <summary>
		/// Notify 
		/// </summary>
		public void OnAfterAdd()
		{
			// Dia is a key and has no natural source when a row is added here, so it gets a
			// pseudo-random value. The first four bytes of a fresh Guid are read as an Int32 and
			// masking off the sign bit makes it non-negative. The Dia setter then runs
			// OnDiaChanged, so DiaId takes the same value.
			this.Dia = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
			// Id is drawn from a second, separate Guid with the same masking, so it does not
			// follow Dia. For example, if the four bytes read as -5, masking with int.MaxValue
			// (0x7FFFFFFF) clears the sign bit and yields 2147483643.
			this.Id = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
				
		/// <summary>
		/// Notify 
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		#endregion
		#endregion
		#region Additional Properties
		#region Business Control Implementation
        /// <summary>
        /// Business context control
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            // BusinessControl always returns null. It is excluded from both data-contract and XML
            // serialization.
            get { return null; }
        }
        #endregion        
        /// <summary> 
		/// AnoStateRule 
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule AnoStateRule
		{
			// The state-rule properties store the rule exactly as assigned. These properties are
			// not data members, and their setters raise only PropertyChanged, with no validation
			// and no Changing or Changed data-member events.
			get
			{
				return this._AnoStateRule;
			}
			set
			{
				// Only an assignment that differs by the != of VisualStateRule raises
				// PropertyChanged, so assigning the same rule again raises nothing.
				if (this._AnoStateRule != value)
				{
                    this._AnoStateRule = value;
                    this.RaisePropertyChanged("AnoStateRule");
				}
			}
		}
				
		/// <summary> 
		/// CodigoFilialStateRule 
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
		{
			get
			{
				return this._CodigoFilialStateRule;
			}
			set
			{
				if (this._CodigoFilialStateRule != value)
				{
                    this._CodigoFilialStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
				
		/// <summary> 
		/// DataHoraUltimoPingStateRule 
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule DataHoraUltimoPingStateRule
		{
			get
			{
				return this._DataHoraUltimoPingStateRule;
			}
			set
			{
				if (this._DataHoraUltimoPingStateRule != value)
				{
                    this._DataHoraUltimoPingStateRule = value;
                    this.RaisePropertyChanged("DataHoraUltimoPingStateRule");
				}
			}
		}
				
		/// <summary> 
		/// DataProcessoStateRule 
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule DataProcessoStateRule
		{
			get
			{
				return this._DataProcessoStateRule;
			}
			set
			{
				if (this._DataProcessoStateRule != value)
				{
                    this._DataProcessoStateRule = value;
                    this.RaisePropertyChanged("DataProcessoStateRule");
				}
			}
		}
				
		/// <summary> 
		/// DescEtlTipoStateRule 
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule DescEtlTipoStateRule
		{
			get
			{
				return this._DescEtlTipoStateRule;
			}
			set
			{
				if (this._DescEtlTipoStateRule != value)
				{
                    this._DescEtlTipoStateRule = value;
                    this.RaisePropertyChanged("DescEtlTipoStateRule");
				}
			}
		}
				
		/// <summary> 
		/// DiaStateRule 
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule DiaStateRule
		{
			get
			{
				return this._DiaStateRule;
			}
			set
			{
				// DiaStateRule is independent of DiaIdStateRule. Setting Dia copies its value into
				// DiaId but leaves both rules as they are.
				if (this._DiaStateRule != value)
				{
                    this._DiaStateRule = value;
                    this.RaisePropertyChanged("DiaStateRule");
				}
			}
		}
				
		/// <summary> 
		/// DiaIdStateRule 
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule DiaIdStateRule
		{
			get
			{
				return this._DiaIdStateRule;
			}
			set
			{
				if (this._DiaIdStateRule != value)
				{
                    this._DiaIdStateRule = value;
                    this.RaisePropertyChanged("DiaIdStateRule");
				}
			}
		}
				
		/// <summary> 
		/// EmpresaStateRule 
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule EmpresaStateRule
		{
			get
			{
				return this._EmpresaStateRule;
			}
			set
			{
				if (this._EmpresaStateRule != value)
				{
                    this._EmpresaStateRule = value;
                    this.RaisePropertyChanged("EmpresaStateRule");
				}
			}
		}
				
		/// <summary> 
		/// FilialStateRule 
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule FilialStateRule
		{
			get
			{
				return this._FilialStateRule;
			}
			set
			{
				if (this._FilialStateRule != value)
				{
                    this._FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
				}
			}
		}
				
		/// <summary> 
		/// IdStateRule 
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule IdStateRule
		{
			get
			{
				return this._IdStateRule;
			}
			set
			{
				// OnAfterAdd assigns Id but does not touch this rule.
				if (this._IdStateRule != value)
				{
                    this._IdStateRule = value;
                    this.RaisePropertyChanged("IdStateRule");
				}
			}
		}
				
		/// <summary> 
		/// IdEtlArquivoStateRule 
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule IdEtlArquivoStateRule
		{
			get
			{
				return this._IdEtlArquivoStateRule;
			}
			set
			{
				if (this._IdEtlArquivoStateRule != value)
				{
                    this._IdEtlArquivoStateRule = value;
                    this.RaisePropertyChanged("IdEtlArquivoStateRule");
				}
			}
		}
				
		/// <summary> 
		/// IdEtlProcessoStateRule 
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule IdEtlProcessoStateRule
		{
			get
			{
				return this._IdEtlProcessoStateRule;
			}
			set
			{
				if (this._IdEtlProcessoStateRule != value)
				{
                    this._IdEtlProcessoStateRule = value;
                    this.RaisePropertyChanged("IdEtlProcessoStateRule");
				}
			}
		}
				
		/// <summary> 
		/// LancamentoCaixaStateRule 
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule LancamentoCaixaStateRule
		{
			get
			{
				return this._LancamentoCaixaStateRule;
			}
			set
			{
				if (this._LancamentoCaixaStateRule != value)
				{
                    this._LancamentoCaixaStateRule = value;
                    this.RaisePropertyChanged("LancamentoCaixaStateRule");
				}
			}
		}
				
		/// <summary> 
		/// MensagemStateRule 
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule MensagemStateRule
		{
			get
			{
				return this._MensagemStateRule;
			}
			set
			{
				if (this._MensagemStateRule != value)
				{
                    this._MensagemStateRule = value;
                    this.RaisePropertyChanged("MensagemStateRule");
				}
			}
		}
				
		/// <summary> 
		/// MesStateRule 
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule MesStateRule
		{
			get
			{
				return this._MesStateRule;
			}
			set
			{
				if (this._MesStateRule != value)
				{
                    this._MesStateRule = value;
                    this.RaisePropertyChanged("MesStateRule");
				}
			}
		}
				
		/// <summary> 
		/// OrigemStateRule 
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule OrigemStateRule
		{
			get
			{
				return this._OrigemStateRule;
			}
			set
			{
				if (this._OrigemStateRule != value)
				{
                    this._OrigemStateRule = value;
                    this.RaisePropertyChanged("OrigemStateRule");
				}
			}
		}
				
		/// <summary> 
		/// StatusMovimentoStateRule 
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule StatusMovimentoStateRule
		{
			get
			{
				return this._StatusMovimentoStateRule;
			}
			set
			{
				// StatusMovimentoStateRule holds a rule for a nullable property, but like every
				// other rule it is a plain reference with no link to the property's value.
				if (this._StatusMovimentoStateRule != value)
				{
                    this._StatusMovimentoStateRule = value;
                    this.RaisePropertyChanged("StatusMovimentoStateRule");
				}
			}
		}
				
		/// <summary> 
		/// TerminalStateRule 
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule TerminalStateRule
		{
			get
			{
				return this._TerminalStateRule;
			}
			set
			{
				if (this._TerminalStateRule != value)
				{
                    this._TerminalStateRule = value;
                    this.RaisePropertyChanged("TerminalStateRule");
				}
			}
		}
				
		/// <summary> 
		/// TicketStateRule 
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule TicketStateRule
		{
			get
			{
				return this._TicketStateRule;
			}
			set
			{
				if (this._TicketStateRule != value)
				{
                    this._TicketStateRule = value;
                    this.RaisePropertyChanged("TicketStateRule");
				}
			}
		}
				
		/// <summary> 
		/// UfStateRule 
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule UfStateRule
		{
			get
			{
				return this._UfStateRule;
			}
			set
			{
				// UfStateRule is the last of the twenty rule properties, one for each scalar
				// property. LjEtlMonitor has no rule of its own.
				if (this._UfStateRule != value)
				{
                    this._UfStateRule = value;
                    this.RaisePropertyChanged("UfStateRule");
				}
			}
		}
				
		#endregion
	}
}
#pragma warning restore 1591
