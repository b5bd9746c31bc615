/*
 * Represents one card-payment row of the LOJA_VENDA_DADOS_CARTAO table as a data-bound entity. The
 * row is identified by the four string keys CodigoFilial, LancamentoCaixa, Parcela and Terminal,
 * and the same four values link it to its parent LojaVendaParcelas row. Each data-property setter
 * does nothing when the value is unchanged; otherwise it validates the value and wraps the
 * assignment in the changing and changed notifications inherited from Entity. CreateMetaDataMaps
 * registers the EDM entity set and the column behind each property, while the StateRule properties
 * hold per-field visual rules that stay in memory and only raise a property-changed notification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
	/// <summary>
	/// The publication view's PrimaryKeys names the same four columns as the Key properties below.
	/// SubQueryInfo correlates this table with a parent alias on all four of those columns, and the
	/// injected GetIdentity code replaces four null key fields with String.Empty on the client
	/// side.
	/// </summary>
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys="LOJA_VENDA_DADOS_CARTAO.CODIGO_FILIAL,LOJA_VENDA_DADOS_CARTAO.LANCAMENTO_CAIXA,LOJA_VENDA_DADOS_CARTAO.PARCELA,LOJA_VENDA_DADOS_CARTAO.TERMINAL",IsUpdatable=false,EdmName="Beltaro.POS9508.EDM.POS9508")]
	[DataContract(IsReference=false,Name="LojaVendaDadosCartao")]
	[InjectClientsideCode("GetIdentity","\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;\r\n            if (_lancamentoCaixa == null) _lancamentoCaixa =  String.Empty;\r\n            if (_parcela == null) _parcela =  String.Empty;\r\n            if (_terminal == null) _terminal =  String.Empty;")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_VENDA_DADOS_CARTAO as #Alias#  where #Alias#.TERMINAL == #ParentAlias#.TERMINAL && #Alias#.LANCAMENTO_CAIXA == #ParentAlias#.LANCAMENTO_CAIXA && #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.PARCELA == #ParentAlias#.PARCELA];EdmEntityName[LOJA_VENDA_DADOS_CARTAO];EdmParentEntityName[LOJA_VENDA_PARCELAS];IsIQueryable[true]")]
	public class LojaVendaDadosCartao : Entity
	{
		#region Membros protegidos
		
		/// <summary>
		/// Backing fields for the nine mapped columns. Only the four key fields are rewritten to
		/// String.Empty by their getters, so the other five can still read back as null.
		/// </summary>
		private string _CodigoFilial;
		private string _DataExpiracaoCartao;
		private DateTime? _DataParaTransferencia;
		private string _LancamentoCaixa;
		private string _NumeroFinalCartao;
		private string _NumeroInicialCartao;
		private string _Parcela;
		private string _Terminal;
		private string _TitularCartao;
		/// <summary>
		/// Parent row reached through the four-key association. It is set without validation and
		/// outside the data-member changing/changed pair.
		/// </summary>
		private LojaVendaParcelas _LojaVendaParcelas;
		/// <summary>
		/// One visual rule per data property. These are held only in memory and exposed through the
		/// StateRule properties at the end of the class.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
		private Beltaro.Tools.VisualStateRule _DataExpiracaoCartaoStateRule;
		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		private Beltaro.Tools.VisualStateRule _LancamentoCaixaStateRule;
		private Beltaro.Tools.VisualStateRule _NumeroFinalCartaoStateRule;
		private Beltaro.Tools.VisualStateRule _NumeroInicialCartaoStateRule;
		private Beltaro.Tools.VisualStateRule _ParcelaStateRule;
		private Beltaro.Tools.VisualStateRule _TerminalStateRule;
		private Beltaro.Tools.VisualStateRule _TitularCartaoStateRule;
		#endregion Membros protegidos
		
		
		#region Propriedades
		
		/// <summary>
		/// First column of the composite key. The declared length of 6 matches Precision[6:0] in
		/// the functional point, and BeltaroRequired marks the value as mandatory.
		/// </summary>
		[Display(Name="Codigo Filial",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[DataMember(IsRequired=true,Name="CodigoFilial",EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LOJA_VENDA_DADOS_CARTAO.CODIGO_FILIAL")]
		[Key]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_DADOS_CARTAO.CODIGO_FILIAL]")]
		public string CodigoFilial
		{
			get
			{
				// When IsNullOrEmpty reports true, the field is overwritten with String.Empty
				// directly. A plain read can therefore change the stored field without passing
				// through the setter and without raising any notification.
				if(_CodigoFilial.IsNullOrEmpty())
				{
					_CodigoFilial = String.Empty;
				}
				return _CodigoFilial;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string skips
				// validation and both notifications entirely.
				if ((_CodigoFilial != value))
				{
					// Validation sees the incoming value first. The field still holds the old
					// value while RaiseDataMemberChanging runs and holds the new one only when
					// RaiseDataMemberChanged runs.
					ValidateProperty("CodigoFilial", value);
					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		
		/// <summary>
		/// Optional column (IsNull[true]) limited to 4 characters. Unlike the key properties, its
		/// getter returns the stored value unchanged, including null.
		/// </summary>
		[DataMember(Name="DataExpiracaoCartao",EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Data Expiracao Cartao",Description="",Order=2,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[RoundtripOriginal]
		[BeltaroStringLength(4)]
		[FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_DADOS_CARTAO.DATA_EXPIRACAO_CARTAO]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LOJA_VENDA_DADOS_CARTAO.DATA_EXPIRACAO_CARTAO")]
		public string DataExpiracaoCartao
		{
			get
			{
				return _DataExpiracaoCartao;
			}
			set
			{
				// Same guard and notification order as the key setters. Assigning null when the
				// field is already null counts as unchanged and raises nothing.
				if ((_DataExpiracaoCartao != value))
				{
					ValidateProperty("DataExpiracaoCartao", value);
					RaiseDataMemberChanging("DataExpiracaoCartao");
					_DataExpiracaoCartao = value;
					RaiseDataMemberChanged("DataExpiracaoCartao");
				}
			}
		}
		
		/// <summary>
		/// The only non-string column. It is nullable and displayed with the short date format
		/// string "d" through a DateTimeTextBox.
		/// </summary>
		[DataMember(Name="DataParaTransferencia",EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Data Para Transferencia",Description="",Order=3,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_DADOS_CARTAO.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LOJA_VENDA_DADOS_CARTAO.DATA_PARA_TRANSFERENCIA")]
		public Nullable<DateTime> DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				// Lifted equality on Nullable<DateTime> treats two nulls as equal and a null
				// against a date as different. For example, clearing an already empty date returns
				// here with no validation or events, while setting a date on an empty field
				// proceeds.
				var OldValue = _DataParaTransferencia;
				if (OldValue == value)
				{
					return;
				}
				// After the early return, the steps match the string setters: validate, then
				// changing, then assign, then changed.
				ValidateProperty("DataParaTransferencia", value);
				RaiseDataMemberChanging("DataParaTransferencia");
				_DataParaTransferencia = value;
				RaiseDataMemberChanged("DataParaTransferencia");
			}
		}
		
		/// <summary>
		/// Required key column of 7 characters. Together with the normalizing getter, an unset
		/// value reads back as String.Empty rather than null.
		/// </summary>
		[DataMember(IsRequired=true,Name="LancamentoCaixa",EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Lancamento Caixa",Description="",Order=4,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[Key]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[BeltaroStringLength(7)]
		[FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_DADOS_CARTAO.LANCAMENTO_CAIXA]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LOJA_VENDA_DADOS_CARTAO.LANCAMENTO_CAIXA")]
		public string LancamentoCaixa
		{
			get
			{
				// Same lazy normalization as CodigoFilial; the assignment here bypasses the setter
				// and its events.
				if(_LancamentoCaixa.IsNullOrEmpty())
				{
					_LancamentoCaixa = String.Empty;
				}
				return _LancamentoCaixa;
			}
			set
			{
				// Equal strings leave the key untouched, so re-assigning the current value does
				// not notify any key-change listeners.
				if ((_LancamentoCaixa != value))
				{
					ValidateProperty("LancamentoCaixa", value);
					RaiseDataMemberChanging("LancamentoCaixa");
					_LancamentoCaixa = value;
					RaiseDataMemberChanged("LancamentoCaixa");
				}
			}
		}
		
		/// <summary>
		/// Optional 4-character column with a pass-through getter, so null is returned as stored.
		/// </summary>
		[DataMember(Name="NumeroFinalCartao",EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Numero Final Cartao",Description="",Order=5,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[RoundtripOriginal]
		[BeltaroStringLength(4)]
		[FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_DADOS_CARTAO.NUMERO_FINAL_CARTAO]")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LOJA_VENDA_DADOS_CARTAO.NUMERO_FINAL_CARTAO")]
		public string NumeroFinalCartao
		{
			get
			{
				return _NumeroFinalCartao;
			}
			set
			{
				// Null-to-null and equal-content assignments both leave the field unchanged
				// without notifications.
				if ((_NumeroFinalCartao != value))
				{
					ValidateProperty("NumeroFinalCartao", value);
					RaiseDataMemberChanging("NumeroFinalCartao");
					_NumeroFinalCartao = value;
					RaiseDataMemberChanged("NumeroFinalCartao");
				}
			}
		}
		
		/// <summary>
		/// Optional 6-character column. Display Order 6 places it between NumeroFinalCartao and
		/// Parcela regardless of the order in which the attributes are listed.
		/// </summary>
		[DataMember(Name="NumeroInicialCartao",EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LOJA_VENDA_DADOS_CARTAO.NUMERO_INICIAL_CARTAO")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Numero Inicial Cartao",Description="",Order=6,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[RoundtripOriginal]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_DADOS_CARTAO.NUMERO_INICIAL_CARTAO]")]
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
					ValidateProperty("NumeroInicialCartao", value);
					RaiseDataMemberChanging("NumeroInicialCartao");
					_NumeroInicialCartao = value;
					RaiseDataMemberChanged("NumeroInicialCartao");
				}
			}
		}
		
		/// <summary>
		/// Required key column limited to 2 characters. A value such as "01" fits the declared
		/// BeltaroStringLength(2), while "123" exceeds it.
		/// </summary>
		[DataMember(IsRequired=true,Name="Parcela",EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LOJA_VENDA_DADOS_CARTAO.PARCELA")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Parcela",Description="",Order=7,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[Key]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[BeltaroStringLength(2)]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_DADOS_CARTAO.PARCELA]")]
		public string Parcela
		{
			get
			{
				// Normalizes a missing installment key to String.Empty, keeping all four key
				// getters consistent for identity comparisons.
				if(_Parcela.IsNullOrEmpty())
				{
					_Parcela = String.Empty;
				}
				return _Parcela;
			}
			set
			{
				if ((_Parcela != value))
				{
					ValidateProperty("Parcela", value);
					RaiseDataMemberChanging("Parcela");
					_Parcela = value;
					RaiseDataMemberChanged("Parcela");
				}
			}
		}
		
		/// <summary>
		/// Fourth key column, limited to 3 characters, with Display Order 8.
		/// </summary>
		[Display(Name="Terminal",Description="",Order=8,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[DataMember(IsRequired=true,Name="Terminal",EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LOJA_VENDA_DADOS_CARTAO.TERMINAL")]
		[Key]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[BeltaroStringLength(3)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_DADOS_CARTAO.TERMINAL]")]
		public string Terminal
		{
			get
			{
				// Same direct normalization as the other key getters, so Terminal also never
				// returns null to callers.
				if(_Terminal.IsNullOrEmpty())
				{
					_Terminal = String.Empty;
				}
				return _Terminal;
			}
			set
			{
				if ((_Terminal != value))
				{
					ValidateProperty("Terminal", value);
					RaiseDataMemberChanging("Terminal");
					_Terminal = value;
					RaiseDataMemberChanged("Terminal");
				}
			}
		}
		
		/// <summary>
		/// Optional column and the longest in the entity at 32 characters. It is last in display
		/// order at 9.
		/// </summary>
		[DataMember(Name="TitularCartao",EmitDefaultValue=true)]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="LOJA_VENDA_DADOS_CARTAO.TITULAR_CARTAO")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Titular Cartao",Description="",Order=9,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[RoundtripOriginal]
		[BeltaroStringLength(32)]
		[FunctionalPoint("Precision[32:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_DADOS_CARTAO.TITULAR_CARTAO]")]
		public string TitularCartao
		{
			get
			{
				return _TitularCartao;
			}
			set
			{
				// Same guard as the other optional strings: no validation or events when the
				// content is unchanged.
				if ((_TitularCartao != value))
				{
					ValidateProperty("TitularCartao", value);
					RaiseDataMemberChanging("TitularCartao");
					_TitularCartao = value;
					RaiseDataMemberChanged("TitularCartao");
				}
			}
		}
		/// <summary>
		/// The Association pairs Terminal, LancamentoCaixa, CodigoFilial and Parcela positionally
		/// with the same-named properties of LojaVendaParcelas. XmlIgnore, SoapIgnore and
		/// AutoGenerateField=false keep the parent out of XML, SOAP and generated fields, while
		/// Include lets the associated entity travel with query results.
		/// </summary>
		[XmlIgnore()]
		[Display(AutoGenerateField=false)]
		[DataMember(Name="LojaVendaParcelas",EmitDefaultValue=true)]
		[XmlAttribute]
		[Include]
		[Association("FK_LojaVendaParcelas_LojaVendaDadosCartao","Terminal,LancamentoCaixa,CodigoFilial,Parcela","Terminal,LancamentoCaixa,CodigoFilial,Parcela",IsForeignKey=true)]
		[SoapIgnore()]
		public LojaVendaParcelas LojaVendaParcelas
		{
			get
			{
				return _LojaVendaParcelas;
			}
			set
			{
				// Only RaisePropertyChanged is raised, so changing the parent reference is neither
				// validated nor reported as a data-member change.
				if ((_LojaVendaParcelas != value))
				{
					_LojaVendaParcelas = value;
					RaisePropertyChanged("LojaVendaParcelas");
				}
			}
		}
		#endregion Propriedades
		
		
		#region Métodos
		
		/// <summary>
		/// Takes the metadata list from the base class, ensures it contains an entry for
		/// POS9508.LOJA_VENDA_DADOS_CARTAO, and appends one property map per mapped column before
		/// returning that same list.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var edmBase = base.CreateMetaDataMaps();
			// Reuses an existing entry for this entity set when the base already supplied one, so
			// the property maps attach to it instead of a second entry.
			var Item = 	edmBase.Where(e => e.QualifiedEntitySetName == "POS9508.LOJA_VENDA_DADOS_CARTAO").FirstOrDefault();
			if(Item == null)
			{
				 // A newly created entry points at the EDM type LOJA_VENDA_DADOS_CARTAO with
				 // CheckExistence set to false and is appended to the base list before any maps
				 // are added.
				 Item = new EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(global::Beltaro.POS9508.EDM.LOJA_VENDA_DADOS_CARTAO),
					QualifiedEntitySetName = "POS9508.LOJA_VENDA_DADOS_CARTAO"
				};
				edmBase.Add(Item);
			}
			// The four composite-key columns are added with IsKey true and an empty TargetKeyName,
			// matching the publication view's PrimaryKeys. Each Source equals a property name, and
			// each Target equals the column named in that property's EdmKey.
			Item.PropertiesMap.Add(new EdmEntityPropertydMap 
			{ 
				Source="Parcela",
				Target="PARCELA", 
				TargetKeyName="", 
				IsKey = true , 
				IsFK=false , 
				QualifiedEntitySetName="POS9508.LOJA_VENDA_DADOS_CARTAO",
				RelationPropertyName="LOJA_VENDA_DADOS_CARTAO" 
			});
			Item.PropertiesMap.Add(new EdmEntityPropertydMap 
			{ 
				Source="Terminal",
				Target="TERMINAL", 
				TargetKeyName="", 
				IsKey = true , 
				IsFK=false , 
				QualifiedEntitySetName="POS9508.LOJA_VENDA_DADOS_CARTAO",
				RelationPropertyName="LOJA_VENDA_DADOS_CARTAO" 
			});
			Item.PropertiesMap.Add(new EdmEntityPropertydMap 
			{ 
				Source="CodigoFilial",
				Target="CODIGO_FILIAL", 
				TargetKeyName="", 
				IsKey = true , 
				IsFK=false , 
				QualifiedEntitySetName="POS9508.LOJA_VENDA_DADOS_CARTAO",
				RelationPropertyName="LOJA_VENDA_DADOS_CARTAO" 
			});
			// Non-key columns are mapped with IsKey false and no TargetKeyName. None of the nine
			// entries is marked as a foreign key.
			Item.PropertiesMap.Add(new EdmEntityPropertydMap 
			{ 
				Source="TitularCartao",
				Target="TITULAR_CARTAO", 
				IsKey = false , 
				IsFK=false , 
				QualifiedEntitySetName="POS9508.LOJA_VENDA_DADOS_CARTAO",
				RelationPropertyName="LOJA_VENDA_DADOS_CARTAO" 
			});
			Item.PropertiesMap.Add(new EdmEntityPropertydMap 
			{ 
				Source="LancamentoCaixa",
				Target="LANCAMENTO_CAIXA", 
				TargetKeyName="", 
				IsKey = true , 
				IsFK=false , 
				QualifiedEntitySetName="POS9508.LOJA_VENDA_DADOS_CARTAO",
				RelationPropertyName="LOJA_VENDA_DADOS_CARTAO" 
			});
			Item.PropertiesMap.Add(new EdmEntityPropertydMap 
			{ 
				Source="NumeroFinalCartao",
				Target="NUMERO_FINAL_CARTAO", 
				IsKey = false , 
				IsFK=false , 
				QualifiedEntitySetName="POS9508.LOJA_VENDA_DADOS_CARTAO",
				RelationPropertyName="LOJA_VENDA_DADOS_CARTAO" 
			});
			Item.PropertiesMap.Add(new EdmEntityPropertydMap 
			{ 
				Source="DataExpiracaoCartao",
				Target="DATA_EXPIRACAO_CARTAO", 
				IsKey = false , 
				IsFK=false , 
				QualifiedEntitySetName="POS9508.LOJA_VENDA_DADOS_CARTAO",
				RelationPropertyName="LOJA_VENDA_DADOS_CARTAO" 
			});
			Item.PropertiesMap.Add(new EdmEntityPropertydMap 
			{ 
				Source="NumeroInicialCartao",
				Target="NUMERO_INICIAL_CARTAO", 
				IsKey = false , 
				IsFK=false , 
				QualifiedEntitySetName="POS9508.LOJA_VENDA_DADOS_CARTAO",
				RelationPropertyName="LOJA_VENDA_DADOS_CARTAO" 
			});
			// Last of the nine maps. Each data property of the class now has exactly one entry
			// here.
			Item.PropertiesMap.Add(new EdmEntityPropertydMap 
			{ 
				Source="DataParaTransferencia",
				Target="DATA_PARA_TRANSFERENCIA", 
				IsKey = false , 
				IsFK=false , 
				QualifiedEntitySetName="POS9508.LOJA_VENDA_DADOS_CARTAO",
				RelationPropertyName="LOJA_VENDA_DADOS_CARTAO" 
			});
			
			// Returns the base list itself, now containing this entity's entry and its property
			// maps.
			return edmBase;
		}

		/// <summary>
		/// Empty body, so adding this entity runs no extra logic here.
		/// </summary>
		public void OnAfterAdd()
		{
		}

		/// <summary>
		/// Empty body as well: deletion runs nothing beforehand from this class.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		
		#endregion Métodos
		
        #region Propriedades
        /// <summary>
        /// Always returns null and is excluded from both data-contract and XML serialization.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }

        /// <summary>
        /// XmlIgnore and IgnoreDataMember keep visual rules out of every serialized form. The
        /// setter raises RaisePropertyChanged only when a different rule is assigned.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule CodigoFilialStateRule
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

        /// <summary>
        /// Visual rule for the expiry column. It is kept in memory only and notifies only on an
        /// actual change.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule DataExpiracaoCartaoStateRule
        {
            get
            {
                return _DataExpiracaoCartaoStateRule;
            }
            set
            {
                if (_DataExpiracaoCartaoStateRule != value)
                {
					_DataExpiracaoCartaoStateRule = value;
					RaisePropertyChanged("DataExpiracaoCartaoStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for the date column, following the same in-memory-only pattern.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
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

        /// <summary>
        /// Visual rule for the LancamentoCaixa key column.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule LancamentoCaixaStateRule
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

        /// <summary>
        /// Visual rule for NumeroFinalCartao. Assigning the rule already held raises nothing.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule NumeroFinalCartaoStateRule
        {
            get
            {
                return _NumeroFinalCartaoStateRule;
            }
            set
            {
                if (_NumeroFinalCartaoStateRule != value)
                {
					_NumeroFinalCartaoStateRule = value;
					RaisePropertyChanged("NumeroFinalCartaoStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for NumeroInicialCartao, which is never serialized.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule NumeroInicialCartaoStateRule
        {
            get
            {
                return _NumeroInicialCartaoStateRule;
            }
            set
            {
                if (_NumeroInicialCartaoStateRule != value)
                {
					_NumeroInicialCartaoStateRule = value;
					RaisePropertyChanged("NumeroInicialCartaoStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for the Parcela key column.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule ParcelaStateRule
        {
            get
            {
                return _ParcelaStateRule;
            }
            set
            {
                if (_ParcelaStateRule != value)
                {
					_ParcelaStateRule = value;
					RaisePropertyChanged("ParcelaStateRule");
                }
            }
        }

        /// <summary>
        /// Visual rule for the Terminal key column.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule TerminalStateRule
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

        /// <summary>
        /// Visual rule for TitularCartao and the last StateRule property. Like the others, it is
        /// excluded from serialization and notifies only on change.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule TitularCartaoStateRule
        {
            get
            {
                return _TitularCartaoStateRule;
            }
            set
            {
                if (_TitularCartaoStateRule != value)
                {
					_TitularCartaoStateRule = value;
					RaisePropertyChanged("TitularCartaoStateRule");
                }
            }
        }
        #endregion Propriedades
	}
}
