/*
 * Defines the lot entity's data: the scalar columns with their key, length and required rules, a
 * reference to the parent cash entry, and the installment and payment child collections. Every
 * scalar setter runs the same steps: return if the value is equal, validate, raise the changing
 * event, store, raise the changed event. CreateMetaDataMaps pairs each scalar property with its
 * LOJA_CAIXA_LOTE column. The remaining members hold visual state rules per column and, through
 * two nested classes, per column of each child grid, all kept out of serialization.
 */
using System;
using System.Runtime.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{	
    [Serializable]
	[BeltaroPublicationView(PrimaryKeys="LOJA_CAIXA_LOTE.CODIGO_FILIAL_REMESSA,LOJA_CAIXA_LOTE.LOTE_REMESSA", IsUpdatable = false, EdmName="Beltaro.POS9502.EDM.POS9502")]
	[DataContract(IsReference=false, Name="LojaCaixaLote")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_CAIXA_LOTE as #Alias#  where #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.TERMINAL == #ParentAlias#.TERMINAL && #Alias#.LANCAMENTO_CAIXA == #ParentAlias#.LANCAMENTO_CAIXA];EdmEntityName[LOJA_CAIXA_LOTE];EdmParentEntityName[LOJA_CAIXA_LANCAMENTOS];IsIQueryable[true]")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoFilialRemessa == null) _codigoFilialRemessa =  String.Empty;
            if (_loteRemessa == null) _loteRemessa =  String.Empty;")]
	public partial class LojaCaixaLote: Beltaro.Data.Entity
	{
		//inicio dos campos
		private string _Agencia;
		private string _Banco;
		private string _CodigoFilial;
		private string _CodigoFilialRemessa;
		/// <summary>
		/// A plain bool, so Conciliado reads as false until something sets it.
		/// </summary>
		private bool _Conciliado;
		private string _ContaCorrente;
		/// <summary>
		/// The two dates and the total use Nullable, so null stands for "no value" and is a valid
		/// state for each setter.
		/// </summary>
		private Nullable<DateTime> _DataParaTransferencia;
		private Nullable<DateTime> _DataRemessa;
		private string _DescLote;
		private string _LancamentoCaixa;
		private string _LoteRemessa;
		private string _Obs;
		private string _Terminal;
		private string _TipoPgto;
		private Nullable<decimal> _ValorTotal;
		/// <summary>
		/// Holds the parent cash entry. Its association keys, CodigoFilial, Terminal and
		/// LancamentoCaixa, are also scalar columns of this lot. The reference and those fields are
		/// stored apart, so setting one leaves the other unchanged.
		/// </summary>
		private Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos.LojaCaixaLancamentos _LojaCaixaLancamentos;
		/// <summary>
		/// The child collections stay null until their getter first runs, and that getter then
		/// stores an empty list.
		/// </summary>
		private System.Collections.Generic.IEnumerable<LojaCaixaLoteParcela> _LojaCaixaLoteParcelaList;
		private System.Collections.Generic.IEnumerable<LojaCaixaLotePgto> _LojaCaixaLotePgtoList;		
		/// <summary>
		/// Per-column visual state rules. Their properties carry IgnoreDataMember and XmlIgnore, so
		/// neither DataContract nor XML serialization carries them with the entity.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _AgenciaStateRule;
		private Beltaro.Tools.VisualStateRule _BancoStateRule;
		private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
		private Beltaro.Tools.VisualStateRule _CodigoFilialRemessaStateRule;
		private Beltaro.Tools.VisualStateRule _ConciliadoStateRule;
		private Beltaro.Tools.VisualStateRule _ContaCorrenteStateRule;
		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		private Beltaro.Tools.VisualStateRule _DataRemessaStateRule;
		private Beltaro.Tools.VisualStateRule _DescLoteStateRule;
		private Beltaro.Tools.VisualStateRule _LancamentoCaixaStateRule;
		private Beltaro.Tools.VisualStateRule _LoteRemessaStateRule;
		private Beltaro.Tools.VisualStateRule _ObsStateRule;
		private Beltaro.Tools.VisualStateRule _TerminalStateRule;
		private Beltaro.Tools.VisualStateRule _TipoPgtoStateRule;
		private Beltaro.Tools.VisualStateRule _ValorTotalStateRule;
		//fim dos campos
	
		//inicio das propriedades
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CAIXA_LOTE.AGENCIA")]
		[DataMember(Name="Agencia", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Agencia", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]				
		[RoundtripOriginal()]		
		[BeltaroStringLength(4)]
		[FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_LOTE.AGENCIA]")]
		public string Agencia
		{
			get
			{
				return _Agencia;
			}
			set
			{
				// Strings compare by value here, so assigning the same text raises no event and
				// skips validation. ValidateProperty sees the incoming value while the field still
				// holds the old one.
				if (_Agencia != value)
				{
					this.ValidateProperty("Agencia", value);
					// Changing is raised before the store and Changed after it, so listeners of
					// each event see the old and the new value. Every scalar setter below keeps
					// this order.
					this.RaiseDataMemberChanging("Agencia");
					_Agencia = value;
					this.RaiseDataMemberChanged("Agencia");
				}
			}
		}
		/// <summary>
		/// Optional text of at most 5 characters. Like the other optional strings, it may read as
		/// null, because only the two key getters replace null.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CAIXA_LOTE.BANCO")]
		[DataMember(Name="Banco", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Banco", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]				
		[RoundtripOriginal()]		
		[BeltaroStringLength(5)]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_LOTE.BANCO]")]
		public string Banco
		{
			get
			{
				return _Banco;
			}
			set
			{
				if (_Banco != value)
				{
					this.ValidateProperty("Banco", value);
					this.RaiseDataMemberChanging("Banco");
					_Banco = value;
					this.RaiseDataMemberChanged("Banco");
				}
			}
		}
		/// <summary>
		/// One of the three fields shared with the parent cash entry and with the payment rows. The
		/// matches in FillDetails and AdjustHierarchyForSaving use ==, so a null here matches only
		/// payments whose CodigoFilial is also null.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CAIXA_LOTE.CODIGO_FILIAL")]
		[DataMember(Name="CodigoFilial", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Codigo Filial", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]				
		[RoundtripOriginal()]		
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_LOTE.CODIGO_FILIAL]")]
		public string CodigoFilial
		{
			get
			{
				// Returns the field as stored, with no null-to-empty step like the one in the key
				// getters.
				return _CodigoFilial;
			}
			set
			{
				if (_CodigoFilial != value)
				{
					this.ValidateProperty("CodigoFilial", value);
					this.RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		/// <summary>
		/// First part of the primary key, together with LoteRemessa. It is required, at most 6
		/// characters, and marked as automatically sequenced in its FunctionalPoint text.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CAIXA_LOTE.CODIGO_FILIAL_REMESSA")]
		[DataMember(IsRequired=true, Name="CodigoFilialRemessa", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Key()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Display(Name="Codigo Filial Remessa", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]				
		[RoundtripOriginal()]		
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_LOTE.CODIGO_FILIAL_REMESSA]")]
		public string CodigoFilialRemessa
		{
			get
			{
                // A null or empty field becomes String.Empty here without raising events, so this
                // key never reads as null. The client-side GetIdentity code injected on the class
                // does the same to its field.
                if (ObjectExtension.IsNullOrEmpty(_CodigoFilialRemessa))
				{
					_CodigoFilialRemessa = String.Empty;
				}
				return _CodigoFilialRemessa;
			}
			set
			{
				if (_CodigoFilialRemessa != value)
				{
					// Validation gets the raw incoming value, before the getter's null-to-empty
					// step, so assigning null passes null to ValidateProperty.
					this.ValidateProperty("CodigoFilialRemessa", value);
					this.RaiseDataMemberChanging("CodigoFilialRemessa");
					_CodigoFilialRemessa = value;
					this.RaiseDataMemberChanged("CodigoFilialRemessa");
				}
			}
		}
		/// <summary>
		/// Required flag shown as a check box.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CAIXA_LOTE.CONCILIADO")]
		[DataMember(IsRequired=true, Name="Conciliado", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Display(Name="Conciliado", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]				
		[RoundtripOriginal()]		
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_LOTE.CONCILIADO]")]
		public bool Conciliado
		{
			get
			{
				return _Conciliado;
			}
			set
			{
				if (_Conciliado != value)
				{
					this.ValidateProperty("Conciliado", value);
					this.RaiseDataMemberChanging("Conciliado");
					_Conciliado = value;
					this.RaiseDataMemberChanged("Conciliado");
				}
			}
		}
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CAIXA_LOTE.CONTA_CORRENTE")]
		[DataMember(Name="ContaCorrente", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Conta Corrente", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]				
		[RoundtripOriginal()]		
		[BeltaroStringLength(15)]
		[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_LOTE.CONTA_CORRENTE]")]
		public string ContaCorrente
		{
			get
			{
				return _ContaCorrente;
			}
			set
			{
				if (_ContaCorrente != value)
				{
					this.ValidateProperty("ContaCorrente", value);
					this.RaiseDataMemberChanging("ContaCorrente");
					_ContaCorrente = value;
					this.RaiseDataMemberChanged("ContaCorrente");
				}
			}
		}
		/// <summary>
		/// Optional date. The != on Nullable&lt;DateTime&gt; treats two nulls as equal, so clearing
		/// an empty date raises nothing, while null against a date counts as a change.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CAIXA_LOTE.DATA_PARA_TRANSFERENCIA")]
		[DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Data Para Transferencia", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]				
		[RoundtripOriginal()]		
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_LOTE.DATA_PARA_TRANSFERENCIA]")]
		public Nullable<DateTime> DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				if (_DataParaTransferencia != value)
				{
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		/// <summary>
		/// Optional date shown with the short date format d. It follows the same null comparison as
		/// DataParaTransferencia.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CAIXA_LOTE.DATA_REMESSA")]
		[DataMember(Name="DataRemessa", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Data Remessa", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]				
		[RoundtripOriginal()]		
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_LOTE.DATA_REMESSA]")]
		public Nullable<DateTime> DataRemessa
		{
			get
			{
				return _DataRemessa;
			}
			set
			{
				if (_DataRemessa != value)
				{
					this.ValidateProperty("DataRemessa", value);
					this.RaiseDataMemberChanging("DataRemessa");
					_DataRemessa = value;
					this.RaiseDataMemberChanged("DataRemessa");
				}
			}
		}
		/// <summary>
		/// Optional text of at most 80 characters. Obs below allows 250.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CAIXA_LOTE.DESC_LOTE")]
		[DataMember(Name="DescLote", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Desc Lote", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]				
		[RoundtripOriginal()]		
		[BeltaroStringLength(80)]
		[FunctionalPoint("Precision[80:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_LOTE.DESC_LOTE]")]
		public string DescLote
		{
			get
			{
				return _DescLote;
			}
			set
			{
				if (_DescLote != value)
				{
					this.ValidateProperty("DescLote", value);
					this.RaiseDataMemberChanging("DescLote");
					_DescLote = value;
					this.RaiseDataMemberChanged("DescLote");
				}
			}
		}
		/// <summary>
		/// Optional here and at most 7 characters, yet part of both the parent link and the payment
		/// match. A lot without it links only to payments whose LancamentoCaixa is also null.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CAIXA_LOTE.LANCAMENTO_CAIXA")]
		[DataMember(Name="LancamentoCaixa", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Lancamento Caixa", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]				
		[RoundtripOriginal()]		
		[BeltaroStringLength(7)]
		[FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_LOTE.LANCAMENTO_CAIXA]")]
		public string LancamentoCaixa
		{
			get
			{
				return _LancamentoCaixa;
			}
			set
			{
				if (_LancamentoCaixa != value)
				{
					this.ValidateProperty("LancamentoCaixa", value);
					this.RaiseDataMemberChanging("LancamentoCaixa");
					_LancamentoCaixa = value;
					this.RaiseDataMemberChanged("LancamentoCaixa");
				}
			}
		}
		/// <summary>
		/// Second part of the primary key: required and at most 10 characters. Together with
		/// CodigoFilialRemessa, it ties installments to this lot.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CAIXA_LOTE.LOTE_REMESSA")]
		[DataMember(IsRequired=true, Name="LoteRemessa", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Key()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Display(Name="Lote Remessa", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]				
		[RoundtripOriginal()]		
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_LOTE.LOTE_REMESSA]")]
		public string LoteRemessa
		{
			get
			{
                // Same null-to-empty rule as CodigoFilialRemessa. A lot with no LoteRemessa reads
                // as empty text, so FillDetails keeps only installments whose LoteRemessa compares
                // equal to empty text.
                if (ObjectExtension.IsNullOrEmpty(_LoteRemessa))
				{
					_LoteRemessa = String.Empty;
				}
				return _LoteRemessa;
			}
			set
			{
				if (_LoteRemessa != value)
				{
					this.ValidateProperty("LoteRemessa", value);
					this.RaiseDataMemberChanging("LoteRemessa");
					_LoteRemessa = value;
					this.RaiseDataMemberChanged("LoteRemessa");
				}
			}
		}
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CAIXA_LOTE.OBS")]
		[DataMember(Name="Obs", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Obs", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]				
		[RoundtripOriginal()]		
		[BeltaroStringLength(250)]
		[FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_LOTE.OBS]")]
		public string Obs
		{
			get
			{
				return _Obs;
			}
			set
			{
				if (_Obs != value)
				{
					this.ValidateProperty("Obs", value);
					this.RaiseDataMemberChanging("Obs");
					_Obs = value;
					this.RaiseDataMemberChanged("Obs");
				}
			}
		}
		/// <summary>
		/// At most 3 characters. It is the third field shared with the parent and with payments.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CAIXA_LOTE.TERMINAL")]
		[DataMember(Name="Terminal", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Terminal", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]				
		[RoundtripOriginal()]		
		[BeltaroStringLength(3)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_LOTE.TERMINAL]")]
		public string Terminal
		{
			get
			{
				return _Terminal;
			}
			set
			{
				if (_Terminal != value)
				{
					this.ValidateProperty("Terminal", value);
					this.RaiseDataMemberChanging("Terminal");
					_Terminal = value;
					this.RaiseDataMemberChanged("Terminal");
				}
			}
		}
		/// <summary>
		/// Required code of one character. Display Order 1 places it first among the generated
		/// fields.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CAIXA_LOTE.TIPO_PGTO")]
		[DataMember(IsRequired=true, Name="TipoPgto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Display(Name="Tipo Pgto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]				
		[RoundtripOriginal()]		
		[BeltaroStringLength(1)]
		[FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_LOTE.TIPO_PGTO]")]
		public string TipoPgto
		{
			get
			{
				return _TipoPgto;
			}
			set
			{
				if (_TipoPgto != value)
				{
					this.ValidateProperty("TipoPgto", value);
					this.RaiseDataMemberChanging("TipoPgto");
					_TipoPgto = value;
					this.RaiseDataMemberChanged("TipoPgto");
				}
			}
		}
		/// <summary>
		/// Optional decimal declared in FunctionalPoint as 14 digits with 2 after the point, and
		/// shown with format N2.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_CAIXA_LOTE.VALOR_TOTAL")]
		[DataMember(Name="ValorTotal", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Valor Total", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]				
		[RoundtripOriginal()]		
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_LOTE.VALOR_TOTAL]")]
		public Nullable<decimal> ValorTotal
		{
			get
			{
				return _ValorTotal;
			}
			set
			{
				// Decimal equality ignores trailing zeros: 10.0 and 10.00 are equal, so changing
				// only the scale raises no event and stores nothing.
				if (_ValorTotal != value)
				{
					this.ValidateProperty("ValorTotal", value);
					this.RaiseDataMemberChanging("ValorTotal");
					_ValorTotal = value;
					this.RaiseDataMemberChanged("ValorTotal");
				}
			}
		}
		/// <summary>
		/// Reference to the parent cash entry, matched on CodigoFilial, Terminal and
		/// LancamentoCaixa and marked as the foreign-key side.
		/// </summary>
		[DataMember(Name="LojaCaixaLancamentos", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Include()]
		[Display(AutoGenerateField=false)]
		[XmlIgnore()]
		[SoapIgnore()]		
		[Association("FK_LojaCaixaLancamentos_LojaCaixaLote", "CodigoFilial,Terminal,LancamentoCaixa", "CodigoFilial,Terminal,LancamentoCaixa", IsForeignKey=true)]
		public Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos.LojaCaixaLancamentos LojaCaixaLancamentos
		{
			get
			{
				return this._LojaCaixaLancamentos;
			}
			set
			{
				// Compared by reference and announced through RaisePropertyChanged instead of the
				// data-member events, with no ValidateProperty call. The three key fields keep
				// their values when the parent changes.
				if (this._LojaCaixaLancamentos != value)
				{
					this._LojaCaixaLancamentos = value;
					this.RaisePropertyChanged("LojaCaixaLancamentos");
				}
			}
		}
		/// <summary>
		/// Installments owned by this lot through Composition, joined on LoteRemessa and
		/// CodigoFilialRemessa. FillDetails and AdjustHierarchyForSaving filter on the same pair.
		/// </summary>
		[DataMember(Name="LojaCaixaLoteParcelaList", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Include()]
		[Composition()]
		[Display(AutoGenerateField=false)]
		[XmlIgnore()]
		[SoapIgnore()]		
		[Association("FK_LojaCaixaLote_LojaCaixaLoteParcela", "LoteRemessa,CodigoFilialRemessa", "LoteRemessa,CodigoFilialRemessa", IsForeignKey=false)]
		public IEnumerable<LojaCaixaLoteParcela> LojaCaixaLoteParcelaList
		{
			get
			{
				// The lazy empty list means Count() in AdjustHierarchyForSaving never meets null.
				// The list is stored on the first read only.
				if (this._LojaCaixaLoteParcelaList == null)
				{
					this._LojaCaixaLoteParcelaList = new List<LojaCaixaLoteParcela>();
				}
				return this._LojaCaixaLoteParcelaList;
			}
			set
			{
				// The whole collection is replaced, as FillDetails does with an array. The given
				// sequence is kept as the stored value.
				if (this._LojaCaixaLoteParcelaList != value)
				{
					this._LojaCaixaLoteParcelaList = value;
					this.RaisePropertyChanged("LojaCaixaLoteParcelaList");
				}
			}
		}
		/// <summary>
		/// Payments owned by this lot, joined on CodigoFilial, LancamentoCaixa and Terminal instead
		/// of the lot's primary key. Lots that share those three values therefore match the same
		/// payment rows.
		/// </summary>
		[DataMember(Name="LojaCaixaLotePgtoList", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Include()]
		[Composition()]
		[Display(AutoGenerateField=false)]
		[XmlIgnore()]
		[SoapIgnore()]		
		[Association("FK_LojaCaixaLote_LojaCaixaLotePgto", "CodigoFilial,LancamentoCaixa,Terminal", "CodigoFilial,LancamentoCaixa,Terminal", IsForeignKey=false)]
		public IEnumerable<LojaCaixaLotePgto> LojaCaixaLotePgtoList
		{
			get
			{
				if (this._LojaCaixaLotePgtoList == null)
				{
					// Same lazy empty list as the installments, so Count() on payments also never
					// meets null.
					this._LojaCaixaLotePgtoList = new List<LojaCaixaLotePgto>();
				}
				return this._LojaCaixaLotePgtoList;
			}
			set
			{
				if (this._LojaCaixaLotePgtoList != value)
				{
					this._LojaCaixaLotePgtoList = value;
					this.RaisePropertyChanged("LojaCaixaLotePgtoList");
				}
			}
		}
		// fim das propriedades
		public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base list and adds this entity's column mapping to it.
			var baseMaps = base.CreateMetaDataMaps();
			// Picks the first base entry for the POS9502.LOJA_CAIXA_LOTE set. If none exists, it
			// creates one with CheckExistence set and the generated EDM type and appends it. An
			// entry taken from the base keeps its own settings.
			var map = baseMaps.Where(e=>e.QualifiedEntitySetName == "POS9502.LOJA_CAIXA_LOTE").FirstOrDefault();
			if(map == null)
			{
				map = new Beltaro.Data.EdmEntityMetaData(){ CheckExistence = true, EdmEntityType = typeof(Beltaro.POS9502.EDM.LOJA_CAIXA_LOTE), QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LOTE" };
				baseMaps.Add(map);
			}
			// Source is the entity property and Target the column. One entry is appended per
			// scalar column, 15 in all, with none for the parent reference or the child
			// collections. Entries are added without checking for ones already in the list.
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "Obs", Target = "OBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LOTE", RelationPropertyName = "LOJA_CAIXA_LOTE"});
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "Banco", Target = "BANCO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LOTE", RelationPropertyName = "LOJA_CAIXA_LOTE"});
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "Agencia", Target = "AGENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LOTE", RelationPropertyName = "LOJA_CAIXA_LOTE"});
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "Terminal", Target = "TERMINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LOTE", RelationPropertyName = "LOJA_CAIXA_LOTE"});
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "DescLote", Target = "DESC_LOTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LOTE", RelationPropertyName = "LOJA_CAIXA_LOTE"});
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "TipoPgto", Target = "TIPO_PGTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LOTE", RelationPropertyName = "LOJA_CAIXA_LOTE"});
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "Conciliado", Target = "CONCILIADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LOTE", RelationPropertyName = "LOJA_CAIXA_LOTE"});
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "ValorTotal", Target = "VALOR_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LOTE", RelationPropertyName = "LOJA_CAIXA_LOTE"});
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "DataRemessa", Target = "DATA_REMESSA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LOTE", RelationPropertyName = "LOJA_CAIXA_LOTE"});
			// Only LoteRemessa and CodigoFilialRemessa are flagged IsKey, matching the two
			// PrimaryKeys named on the class attribute.
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "LoteRemessa", Target = "LOTE_REMESSA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LOTE", RelationPropertyName = "LOJA_CAIXA_LOTE"});
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "CodigoFilial", Target = "CODIGO_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LOTE", RelationPropertyName = "LOJA_CAIXA_LOTE"});
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "ContaCorrente", Target = "CONTA_CORRENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LOTE", RelationPropertyName = "LOJA_CAIXA_LOTE"});
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "LancamentoCaixa", Target = "LANCAMENTO_CAIXA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LOTE", RelationPropertyName = "LOJA_CAIXA_LOTE"});
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "CodigoFilialRemessa", Target = "CODIGO_FILIAL_REMESSA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LOTE", RelationPropertyName = "LOJA_CAIXA_LOTE"});
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LOTE", RelationPropertyName = "LOJA_CAIXA_LOTE"});
			// Returns the same list object it received from the base, now holding this set's
			// entry.
			return baseMaps;
		}
		
		/// <summary>
		/// Both hooks have empty bodies, so adding or deleting a lot runs no extra step in this
		/// class.
		/// </summary>
		public void OnAfterAdd()
		{
		}
		
		public void OnBeforeDelete()
		{
		}
				
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
				// Always null, so this entity supplies no business context control.
				return null;
			}
		}
		
		/// <summary>
		/// Controle de estados visuais
        /// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule AgenciaStateRule {
			get {
				return this._AgenciaStateRule;
			}
			// Like every state-rule setter below, this compares by reference and then raises
			// RaisePropertyChanged with the property name. It makes no validation or data-member
			// call, so setting a rule leaves the entity's data unchanged.
			set {
				if ((this._AgenciaStateRule != value)) {
					this._AgenciaStateRule = value;
					this.RaisePropertyChanged("AgenciaStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule BancoStateRule {
			get {
				return this._BancoStateRule;
			}
			set {
				if ((this._BancoStateRule != value)) {
					this._BancoStateRule = value;
					this.RaisePropertyChanged("BancoStateRule");
				}
			}
		}
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule CodigoFilialStateRule {
			get {
				return this._CodigoFilialStateRule;
			}
			set {
				if ((this._CodigoFilialStateRule != value)) {
					this._CodigoFilialStateRule = value;
					this.RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule CodigoFilialRemessaStateRule {
			get {
				return this._CodigoFilialRemessaStateRule;
			}
			set {
				if ((this._CodigoFilialRemessaStateRule != value)) {
					this._CodigoFilialRemessaStateRule = value;
					this.RaisePropertyChanged("CodigoFilialRemessaStateRule");
				}
			}
		}
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule ConciliadoStateRule {
			get {
				return this._ConciliadoStateRule;
			}
			set {
				if ((this._ConciliadoStateRule != value)) {
					this._ConciliadoStateRule = value;
					this.RaisePropertyChanged("ConciliadoStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule ContaCorrenteStateRule {
			get {
				return this._ContaCorrenteStateRule;
			}
			set {
				if ((this._ContaCorrenteStateRule != value)) {
					this._ContaCorrenteStateRule = value;
					this.RaisePropertyChanged("ContaCorrenteStateRule");
				}
			}
		}
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule {
			get {
				return this._DataParaTransferenciaStateRule;
			}
			set {
				if ((this._DataParaTransferenciaStateRule != value)) {
					this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule DataRemessaStateRule {
			get {
				return this._DataRemessaStateRule;
			}
			set {
				if ((this._DataRemessaStateRule != value)) {
					this._DataRemessaStateRule = value;
					this.RaisePropertyChanged("DataRemessaStateRule");
				}
			}
		}
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule DescLoteStateRule {
			get {
				return this._DescLoteStateRule;
			}
			set {
				if ((this._DescLoteStateRule != value)) {
					this._DescLoteStateRule = value;
					this.RaisePropertyChanged("DescLoteStateRule");
				}
			}
		}
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule LancamentoCaixaStateRule {
			get {
				return this._LancamentoCaixaStateRule;
			}
			set {
				if ((this._LancamentoCaixaStateRule != value)) {
					this._LancamentoCaixaStateRule = value;
					this.RaisePropertyChanged("LancamentoCaixaStateRule");
				}
			}
		}
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule LoteRemessaStateRule {
			get {
				return this._LoteRemessaStateRule;
			}
			set {
				if ((this._LoteRemessaStateRule != value)) {
					this._LoteRemessaStateRule = value;
					this.RaisePropertyChanged("LoteRemessaStateRule");
				}
			}
		}
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule ObsStateRule {
			get {
				return this._ObsStateRule;
			}
			set {
				if ((this._ObsStateRule != value)) {
					this._ObsStateRule = value;
					this.RaisePropertyChanged("ObsStateRule");
				}
			}
		}
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule TerminalStateRule {
			get {
				return this._TerminalStateRule;
			}
			set {
				if ((this._TerminalStateRule != value)) {
					this._TerminalStateRule = value;
					this.RaisePropertyChanged("TerminalStateRule");
				}
			}
		}
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule TipoPgtoStateRule {
			get {
				return this._TipoPgtoStateRule;
			}
			set {
				if ((this._TipoPgtoStateRule != value)) {
					this._TipoPgtoStateRule = value;
					this.RaisePropertyChanged("TipoPgtoStateRule");
				}
			}
		}
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule ValorTotalStateRule {
			get {
				return this._ValorTotalStateRule;
			}
			set {
				if ((this._ValorTotalStateRule != value)) {
					this._ValorTotalStateRule = value;
					this.RaisePropertyChanged("ValorTotalStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rules for the installment grid. The field stays null until the property below first
		/// reads it.
		/// </summary>
		private LojaCaixaLoteParcelaVisualStateRule _LojaCaixaLoteParcelaListStateRule;
		
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public LojaCaixaLoteParcelaVisualStateRule LojaCaixaLoteParcelaListStateRule
		{
			get
			{
				// The object is created on first read and the property has no setter, so callers
				// change the members of this one object instead of replacing it.
				if (this._LojaCaixaLoteParcelaListStateRule == null)
				{
					this._LojaCaixaLoteParcelaListStateRule = new LojaCaixaLoteParcelaVisualStateRule();
				}
				
				return this._LojaCaixaLoteParcelaListStateRule;
			}
		}
		/// <summary>
		/// Holds one rule per installment column plus All. It raises its own PropertyChanged for
		/// its members, apart from the entity's events.
		/// </summary>
		public class LojaCaixaLoteParcelaVisualStateRule : INotifyPropertyChanged
		{
			#region INotifyPropertyChanged Members

			public event PropertyChangedEventHandler PropertyChanged;

			protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
			{
				// The event field is null while nobody subscribes, so it is checked before the
				// call.
				if (!PropertyChanged.IsNull())
				{
					this.PropertyChanged(this, e);
				}
			}

			/// <summary>
			/// Wraps the name in PropertyChangedEventArgs and hands it to the virtual
			/// OnPropertyChanged, which a subclass can override.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName)
			{
				this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
			}

			#endregion
			/// <summary>
			/// A rule kept beside the per-column ones. This class stores it without combining it
			/// with them.
			/// </summary>
			private VisualStateRule _All;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule All
			{
				get
				{
					return this._All;
				}
				set
				{
					// Rule objects compare by reference, so assigning a different instance raises
					// the event even if its content is the same.
					if ((this._All != value))
					{
						this._All = value;
						this.RaisePropertyChanged("All");
					}
				}
			}
			private VisualStateRule _CodigoFilial;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule CodigoFilial
			{
				get
				{
					return this._CodigoFilial;
				}
				set
				{
					if ((this._CodigoFilial != value))
					{
						this._CodigoFilial = value;
						this.RaisePropertyChanged("CodigoFilial");
					}
				}
			}
			private VisualStateRule _CodigoFilialRemessa;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule CodigoFilialRemessa
			{
				get
				{
					return this._CodigoFilialRemessa;
				}
				set
				{
					if ((this._CodigoFilialRemessa != value))
					{
						this._CodigoFilialRemessa = value;
						this.RaisePropertyChanged("CodigoFilialRemessa");
					}
				}
			}
			private VisualStateRule _DataParaTransferencia;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule DataParaTransferencia
			{
				get
				{
					return this._DataParaTransferencia;
				}
				set
				{
					if ((this._DataParaTransferencia != value))
					{
						this._DataParaTransferencia = value;
						this.RaisePropertyChanged("DataParaTransferencia");
					}
				}
			}
			private VisualStateRule _LancamentoCaixa;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule LancamentoCaixa
			{
				get
				{
					return this._LancamentoCaixa;
				}
				set
				{
					if ((this._LancamentoCaixa != value))
					{
						this._LancamentoCaixa = value;
						this.RaisePropertyChanged("LancamentoCaixa");
					}
				}
			}
			private VisualStateRule _LoteRemessa;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule LoteRemessa
			{
				get
				{
					return this._LoteRemessa;
				}
				set
				{
					if ((this._LoteRemessa != value))
					{
						this._LoteRemessa = value;
						this.RaisePropertyChanged("LoteRemessa");
					}
				}
			}
			/// <summary>
			/// Parcela exists only in the installment rules. The payment rules have ChequeCartao
			/// instead.
			/// </summary>
			private VisualStateRule _Parcela;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule Parcela
			{
				get
				{
					return this._Parcela;
				}
				set
				{
					if ((this._Parcela != value))
					{
						this._Parcela = value;
						this.RaisePropertyChanged("Parcela");
					}
				}
			}
			private VisualStateRule _Terminal;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Terminal
			{
				get
				{
					return this._Terminal;
				}
				set
				{
					if ((this._Terminal != value))
					{
						this._Terminal = value;
						this.RaisePropertyChanged("Terminal");
					}
				}
			}
		}
		
		/// <summary>
		/// Rules for the payment grid, created on first read like the installment rules.
		/// </summary>
		private LojaCaixaLotePgtoVisualStateRule _LojaCaixaLotePgtoListStateRule;
		
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public LojaCaixaLotePgtoVisualStateRule LojaCaixaLotePgtoListStateRule
		{
			get
			{
				if (this._LojaCaixaLotePgtoListStateRule == null)
				{
					this._LojaCaixaLotePgtoListStateRule = new LojaCaixaLotePgtoVisualStateRule();
				}
				
				return this._LojaCaixaLotePgtoListStateRule;
			}
		}
		/// <summary>
		/// Same shape as the installment rules, with the payment grid's columns, including
		/// CodigoFilialRemessa and LoteRemessa.
		/// </summary>
		public class LojaCaixaLotePgtoVisualStateRule : INotifyPropertyChanged
		{
			#region INotifyPropertyChanged Members

			public event PropertyChangedEventHandler PropertyChanged;

			protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
			{
				// Same null check before raising as in the installment rules.
				if (!PropertyChanged.IsNull())
				{
					this.PropertyChanged(this, e);
				}
			}

			protected void RaisePropertyChanged(string propertyName)
			{
				this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
			}

			#endregion
			private VisualStateRule _All;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule All
			{
				get
				{
					return this._All;
				}
				set
				{
					if ((this._All != value))
					{
						this._All = value;
						this.RaisePropertyChanged("All");
					}
				}
			}
			/// <summary>
			/// Column rule for ChequeCartao, which appears only in the payment grid rules.
			/// </summary>
			private VisualStateRule _ChequeCartao;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule ChequeCartao
			{
				get
				{
					return this._ChequeCartao;
				}
				set
				{
					if ((this._ChequeCartao != value))
					{
						this._ChequeCartao = value;
						this.RaisePropertyChanged("ChequeCartao");
					}
				}
			}
			private VisualStateRule _CodigoFilial;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule CodigoFilial
			{
				get
				{
					return this._CodigoFilial;
				}
				set
				{
					if ((this._CodigoFilial != value))
					{
						this._CodigoFilial = value;
						this.RaisePropertyChanged("CodigoFilial");
					}
				}
			}
			private VisualStateRule _CodigoFilialRemessa;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule CodigoFilialRemessa
			{
				get
				{
					return this._CodigoFilialRemessa;
				}
				set
				{
					if ((this._CodigoFilialRemessa != value))
					{
						this._CodigoFilialRemessa = value;
						this.RaisePropertyChanged("CodigoFilialRemessa");
					}
				}
			}
			private VisualStateRule _DataParaTransferencia;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule DataParaTransferencia
			{
				get
				{
					return this._DataParaTransferencia;
				}
				set
				{
					if ((this._DataParaTransferencia != value))
					{
						this._DataParaTransferencia = value;
						this.RaisePropertyChanged("DataParaTransferencia");
					}
				}
			}
			private VisualStateRule _LancamentoCaixa;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule LancamentoCaixa
			{
				get
				{
					return this._LancamentoCaixa;
				}
				set
				{
					if ((this._LancamentoCaixa != value))
					{
						this._LancamentoCaixa = value;
						this.RaisePropertyChanged("LancamentoCaixa");
					}
				}
			}
			private VisualStateRule _LoteRemessa;
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule LoteRemessa
			{
				get
				{
					return this._LoteRemessa;
				}
				set
				{
					if ((this._LoteRemessa != value))
					{
						this._LoteRemessa = value;
						this.RaisePropertyChanged("LoteRemessa");
					}
				}
			}
			/// <summary>
			/// Last payment column rule. Each rule is a private field plus a property that raises
			/// PropertyChanged with its own name.
			/// </summary>
			private VisualStateRule _Terminal;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule Terminal
			{
				get
				{
					return this._Terminal;
				}
				set
				{
					if ((this._Terminal != value))
					{
						this._Terminal = value;
						this.RaisePropertyChanged("Terminal");
					}
				}
			}
		}
		
	}
}
