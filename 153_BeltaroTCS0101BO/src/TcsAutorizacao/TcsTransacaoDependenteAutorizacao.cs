/*
 * Defines the entity for rows of the TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO view, where each row
 * links a parent transaction (UidTransacao) to a related transaction (UidTransacaoRelacionada).
 * Each row also stores display settings: position, layout code, toolbar and button flags,
 * visibility, and master/detail property strings. Every column-backed setter follows the same
 * sequence: compare, validate, raise the changing notification, store, raise the changed
 * notification. Each of those members has a matching VisualStateRule property that only raises a
 * property-changed notification. The constructor applies defaults, and OnAfterAdd applies them
 * again together with a fresh key. CreateMetaDataMaps ties property names to view columns, and a
 * static lookup builds the query that supplies ClasseNome, DescTransacao and the related id.
 */
namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using Beltaro.Tools;
	using Beltaro.Data;
	using Beltaro.TCS0101.BO.Domains;




	/// <summary>
	/// Serializable<see cref="TcsTransacaoDependenteAutorizacao"/> 
	/// </summary>
	[BeltaroPublicationView (PrimaryKeys = "TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.UID_TRANSACAO_DEPENDENTE", IsUpdatable = false, EdmName = "Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO")]
	[Serializable()]
	[DataContract(Name = "TcsTransacaoDependenteAutorizacao", IsReference = false)]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Transações Dependentes];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidTransacaoDependente];ReadOnly[false];Entities[TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO:UidTransacaoDependente];SubQueryInfo[Select 1 From TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO as #Alias#  where #Alias#.TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO == #ParentAlias#.UID_TRANSACAO];EdmEntityName[TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO];EdmParentEntityName[TCS_TRANSACAO_AUTORIZACAO];IsIQueryable[true]")]
	public class TcsTransacaoDependenteAutorizacao : Entity 
	{

		/// <summary>
		/// Constructor
		/// </summary>
		public TcsTransacaoDependenteAutorizacao() : this(true)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="setDefaults">Whether to set default values on create</param>
		public TcsTransacaoDependenteAutorizacao(bool setDefaults)
		{
			// When setDefaults is false, every field keeps its CLR default: false for flags, 0 for
			// the two byte codes, null for strings and Guid.Empty for ids. No setter, validation
			// or notification runs during construction in that case.
			if (setDefaults)
			{
				// Defaults go through the public setters rather than the fields, so each one is
				// validated and raises the changing and changed notifications as any other
				// assignment would. The value 1 matches DefaultValue[1] in this property's
				// FunctionalPoint metadata.
				LxPosicaoDaTransacao = 1;
				// 7 matches DefaultValue[7] declared on LxTipoLayout. The allowed codes belong to
				// the TipoLayoutDependente domain, which GetLxTipoLayoutValues returns.
				LxTipoLayout = 7;
				// All nine button flags start as true, matching DefaultValue[true] on each. Flags
				// whose metadata declares no default stay false: PossuiToolbar,
				// PossuiVisaoTabular, ExecutaPesquisa, CompartilhaBoPrincipal and
				// UsaFiltrosDoBoPrincipal.
				MostraBotaoAdicao = true;
				MostraBotaoEdicao = true;
				MostraBotaoExclusao = true;
				MostraBotaoImpressao = true;
				MostraBotaoLayout = true;
				MostraBotaoLimpa = true;
				MostraBotaoNavegacao = true;
				MostraBotaoPesquisa = true;
				MostraBotaoPesquisaEsp = true;
				// UidTransacaoDependente is not assigned here, so a freshly constructed entity has
				// Guid.Empty as its key until OnAfterAdd generates one or a caller sets it.
				// OnAfterAdd repeats this same list of defaults, so the two lists together decide
				// the starting values of a new row.
				Visivel = true;
			}
		}

		#region Data Members


		/// <summary>
		/// Backing field for the form name; it starts null. CreateMetaDataMaps adds no direct
		/// column map for it. Its FilterDataKey and EdmKey read CLASSE_NOME through the
		/// TRANSACAO_RELACIONADA relation, so the value comes from the related transaction rather
		/// than from a column of this row.
		/// </summary>
		private string _ClasseNome;

		/// <summary>
		/// BeltaroStringLength(40) and Precision[40:0] limit the value to 40 characters. Its
		/// LookUpInfo names LookUpTcsTransacaoDependente and the member ClasseNome, one of the
		/// three members that OnLookUpingLookUpTcsTransacaoDependente projects.
		/// </summary>
		[Display (AutoGenerateField=true, Description="", Name="Formulário", Order=1, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[Editable (true)]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.TRANSACAO_RELACIONADA.CLASSE_NOME]")]
		[BeltaroRequired (ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(EdmKey="TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.TRANSACAO_RELACIONADA.CLASSE_NOME", LookUpInfo = "string#ClasseNome#false#::LookUpTcsTransacaoDependente##false#false###Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable", IsSuggestion=false)]
		[BeltaroStringLength(40)]
		[DataMember (IsRequired=true, Name="ClasseNome", EmitDefaultValue=true)]
		[XmlAttribute ()]
		public string ClasseNome
		{
			get
			{
				return _ClasseNome;
			}
			set 
			{
				// The setter does nothing when the new value equals the stored one. String !=
				// compares contents, so assigning an equal string, or null over null, skips
				// validation and raises no notification. Every column-backed setter below uses the
				// same guard.
				if(_ClasseNome != value)
				{
					// Validation receives the property name and the incoming value before anything
					// changes, so it sees the new value while _ClasseNome still holds the old one.
					ValidateProperty("ClasseNome", value);
					// The changing notification fires while the field still holds the old value,
					// and the changed notification fires after the store. Listeners of each
					// therefore see the field in a fixed state, and this order holds for every
					// column-backed setter.
					RaiseDataMemberChanging("ClasseNome");
					_ClasseNome = value;
					RaiseDataMemberChanged("ClasseNome");
				}
			}
		}

		/// <summary>
		/// This flag has no declared default, so it stays false after both the constructor and
		/// OnAfterAdd unless set explicitly. It maps directly to COMPARTILHA_BO_PRINCIPAL.
		/// </summary>
		private bool _CompartilhaBoPrincipal;

		[Display (AutoGenerateField=true, Description="", Name="Compartilha BO Principal", Order=1, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[Editable (true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.COMPARTILHA_BO_PRINCIPAL]")]
		[BeltaroRequired (ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(EdmKey="TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.COMPARTILHA_BO_PRINCIPAL", LookUpInfo = "", IsSuggestion=false)]
		[DataMember (IsRequired=true, Name="CompartilhaBoPrincipal", EmitDefaultValue=true)]
		[XmlAttribute ()]
		public bool CompartilhaBoPrincipal
		{
			get
			{
				return _CompartilhaBoPrincipal;
			}
			set 
			{
				// Bool comparison: setting true over true, or false over false, skips validation
				// and notifications.
				if(_CompartilhaBoPrincipal != value)
				{
					ValidateProperty("CompartilhaBoPrincipal", value);
					RaiseDataMemberChanging("CompartilhaBoPrincipal");
					_CompartilhaBoPrincipal = value;
					RaiseDataMemberChanged("CompartilhaBoPrincipal");
				}
			}
		}

		/// <summary>
		/// Backing field for the transaction description, null until set. Like ClasseNome, it has
		/// no direct column map: its keys read DESC_TRANSACAO through TRANSACAO_RELACIONADA. It is
		/// one of the three members the lookup projection fills.
		/// </summary>
		private string _DescTransacao;

		/// <summary>
		/// BeltaroStringLength(60) and Precision[60:0] cap the description at 60 characters.
		/// </summary>
		[Display (AutoGenerateField=true, Description="", Name="Descrição", Order=3, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[Editable (true)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.TRANSACAO_RELACIONADA.DESC_TRANSACAO]")]
		[BeltaroRequired (ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(EdmKey="TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.TRANSACAO_RELACIONADA.DESC_TRANSACAO", LookUpInfo = "string#DescTransacao#false#::LookUpTcsTransacaoDependente##false#false###Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable", IsSuggestion=false)]
		[BeltaroStringLength(60)]
		[DataMember (IsRequired=true, Name="DescTransacao", EmitDefaultValue=true)]
		[XmlAttribute ()]
		public string DescTransacao
		{
			get
			{
				return _DescTransacao;
			}
			set 
			{
				if(_DescTransacao != value)
				{
					ValidateProperty("DescTransacao", value);
					RaiseDataMemberChanging("DescTransacao");
					_DescTransacao = value;
					RaiseDataMemberChanged("DescTransacao");
				}
			}
		}

		/// <summary>
		/// This flag has no declared default, so it stays false until set. It maps directly to
		/// EXECUTA_PESQUISA.
		/// </summary>
		private bool _ExecutaPesquisa;

		[Display (AutoGenerateField=true, Description="", Name="Sempre Executa Pesquisa", Order=2, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[Editable (true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.EXECUTA_PESQUISA]")]
		[BeltaroRequired (ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(EdmKey="TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.EXECUTA_PESQUISA", LookUpInfo = "", IsSuggestion=false)]
		[DataMember (IsRequired=true, Name="ExecutaPesquisa", EmitDefaultValue=true)]
		[XmlAttribute ()]
		public bool ExecutaPesquisa
		{
			get
			{
				return _ExecutaPesquisa;
			}
			set 
			{
				if(_ExecutaPesquisa != value)
				{
					ValidateProperty("ExecutaPesquisa", value);
					RaiseDataMemberChanging("ExecutaPesquisa");
					_ExecutaPesquisa = value;
					RaiseDataMemberChanged("ExecutaPesquisa");
				}
			}
		}

		/// <summary>
		/// Stored as a byte, so the position code can only hold 0 to 255. The constructor and
		/// OnAfterAdd both set it to 1. Its BeltaroRequired uses ForceAlways = true, as does
		/// LxTipoLayout; all other required members here use false.
		/// </summary>
		private byte _LxPosicaoDaTransacao;

		[Display (AutoGenerateField=true, Description="", Name="Posição", Order=2, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[Editable (true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[PosicaoDaTransacao];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.LX_POSICAO_DA_TRANSACAO]")]
		[BeltaroRequired (ForceAlways = true, ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(EdmKey="TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.LX_POSICAO_DA_TRANSACAO", LookUpInfo = "", IsSuggestion=false)]
		[DataMember (IsRequired=true, Name="LxPosicaoDaTransacao", EmitDefaultValue=true)]
		[XmlAttribute ()]
		public byte LxPosicaoDaTransacao
		{
			get
			{
				return _LxPosicaoDaTransacao;
			}
			set 
			{
				// Byte values compare numerically, so reassigning the same code raises nothing.
				if(_LxPosicaoDaTransacao != value)
				{
					ValidateProperty("LxPosicaoDaTransacao", value);
					RaiseDataMemberChanging("LxPosicaoDaTransacao");
					_LxPosicaoDaTransacao = value;
					RaiseDataMemberChanged("LxPosicaoDaTransacao");
				}
			}
		}


		/// <summary>
		/// Returns the code-to-text pairs of the PosicaoDaTransacao domain, which is the domain
		/// named by DomainName[PosicaoDaTransacao] on LxPosicaoDaTransacao. The dictionary comes
		/// straight from the domain class and reads no state of this instance.
		/// </summary>
		public Dictionary<string, string> GetLxPosicaoDaTransacaoValues()
		{
			return PosicaoDaTransacao.GetValues(); 
		}

		/// <summary>
		/// Byte layout code, limited to 0 to 255 by its type and set to 7 by the constructor and
		/// OnAfterAdd. Like the position, it carries BeltaroRequired with ForceAlways = true.
		/// </summary>
		private byte _LxTipoLayout;

		[Display (AutoGenerateField=true, Description="", Name="Tipo do Layout", Order=3, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[Editable (true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[TipoLayoutDependente];KpiName[];KpiRelatedAttribute[];DefaultValue[7];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.LX_TIPO_LAYOUT]")]
		[BeltaroRequired (ForceAlways = true, ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(EdmKey="TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.LX_TIPO_LAYOUT", LookUpInfo = "", IsSuggestion=false)]
		[DataMember (IsRequired=true, Name="LxTipoLayout", EmitDefaultValue=true)]
		[XmlAttribute ()]
		public byte LxTipoLayout
		{
			get
			{
				return _LxTipoLayout;
			}
			set 
			{
				// Same numeric guard as the position: an equal code is neither validated nor
				// notified.
				if(_LxTipoLayout != value)
				{
					ValidateProperty("LxTipoLayout", value);
					RaiseDataMemberChanging("LxTipoLayout");
					_LxTipoLayout = value;
					RaiseDataMemberChanged("LxTipoLayout");
				}
			}
		}


		/// <summary>
		/// Returns the pairs of the TipoLayoutDependente domain, the domain named on LxTipoLayout.
		/// Like GetLxPosicaoDaTransacaoValues, it reads no instance state, so both methods return
		/// the same result whichever entity they are called on.
		/// </summary>
		public Dictionary<string, string> GetLxTipoLayoutValues()
		{
			return TipoLayoutDependente.GetValues(); 
		}

		/// <summary>
		/// First of nine button-visibility flags: Adicao, Edicao, Exclusao, Impressao, Layout,
		/// Limpa, Navegacao, Pesquisa and PesquisaEsp. Each defaults to true in both the
		/// constructor and OnAfterAdd and maps to the MOSTRA_BOTAO column of the same stem.
		/// </summary>
		private bool _MostraBotaoAdicao;

		[Display (AutoGenerateField=true, Description="", Name="Adição", Order=5, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[Editable (true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.MOSTRA_BOTAO_ADICAO]")]
		[BeltaroRequired (ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(EdmKey="TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.MOSTRA_BOTAO_ADICAO", LookUpInfo = "", IsSuggestion=false)]
		[DataMember (IsRequired=true, Name="MostraBotaoAdicao", EmitDefaultValue=true)]
		[XmlAttribute ()]
		public bool MostraBotaoAdicao
		{
			get
			{
				return _MostraBotaoAdicao;
			}
			set 
			{
				if(_MostraBotaoAdicao != value)
				{
					ValidateProperty("MostraBotaoAdicao", value);
					RaiseDataMemberChanging("MostraBotaoAdicao");
					_MostraBotaoAdicao = value;
					RaiseDataMemberChanged("MostraBotaoAdicao");
				}
			}
		}

		/// <summary>
		/// Edit-button flag, default true, mapped to MOSTRA_BOTAO_EDICAO.
		/// </summary>
		private bool _MostraBotaoEdicao;

		[Display (AutoGenerateField=true, Description="", Name="Edição", Order=6, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[Editable (true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.MOSTRA_BOTAO_EDICAO]")]
		[BeltaroRequired (ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(EdmKey="TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.MOSTRA_BOTAO_EDICAO", LookUpInfo = "", IsSuggestion=false)]
		[DataMember (IsRequired=true, Name="MostraBotaoEdicao", EmitDefaultValue=true)]
		[XmlAttribute ()]
		public bool MostraBotaoEdicao
		{
			get
			{
				return _MostraBotaoEdicao;
			}
			set 
			{
				if(_MostraBotaoEdicao != value)
				{
					ValidateProperty("MostraBotaoEdicao", value);
					RaiseDataMemberChanging("MostraBotaoEdicao");
					_MostraBotaoEdicao = value;
					RaiseDataMemberChanged("MostraBotaoEdicao");
				}
			}
		}

		/// <summary>
		/// Delete-button flag, default true, mapped to MOSTRA_BOTAO_EXCLUSAO.
		/// </summary>
		private bool _MostraBotaoExclusao;

		[Display (AutoGenerateField=true, Description="", Name="Exclusão", Order=7, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[Editable (true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.MOSTRA_BOTAO_EXCLUSAO]")]
		[BeltaroRequired (ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(EdmKey="TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.MOSTRA_BOTAO_EXCLUSAO", LookUpInfo = "", IsSuggestion=false)]
		[DataMember (IsRequired=true, Name="MostraBotaoExclusao", EmitDefaultValue=true)]
		[XmlAttribute ()]
		public bool MostraBotaoExclusao
		{
			get
			{
				return _MostraBotaoExclusao;
			}
			set 
			{
				if(_MostraBotaoExclusao != value)
				{
					ValidateProperty("MostraBotaoExclusao", value);
					RaiseDataMemberChanging("MostraBotaoExclusao");
					_MostraBotaoExclusao = value;
					RaiseDataMemberChanged("MostraBotaoExclusao");
				}
			}
		}

		/// <summary>
		/// Print-button flag, default true, mapped to MOSTRA_BOTAO_IMPRESSAO.
		/// </summary>
		private bool _MostraBotaoImpressao;

		[Display (AutoGenerateField=true, Description="", Name="Impressão", Order=8, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[Editable (true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.MOSTRA_BOTAO_IMPRESSAO]")]
		[BeltaroRequired (ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(EdmKey="TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.MOSTRA_BOTAO_IMPRESSAO", LookUpInfo = "", IsSuggestion=false)]
		[DataMember (IsRequired=true, Name="MostraBotaoImpressao", EmitDefaultValue=true)]
		[XmlAttribute ()]
		public bool MostraBotaoImpressao
		{
			get
			{
				return _MostraBotaoImpressao;
			}
			set 
			{
				if(_MostraBotaoImpressao != value)
				{
					ValidateProperty("MostraBotaoImpressao", value);
					RaiseDataMemberChanging("MostraBotaoImpressao");
					_MostraBotaoImpressao = value;
					RaiseDataMemberChanged("MostraBotaoImpressao");
				}
			}
		}

		/// <summary>
		/// Layout-button flag, default true, mapped to MOSTRA_BOTAO_LAYOUT. It is a separate field
		/// from the LxTipoLayout code; setting one never changes the other.
		/// </summary>
		private bool _MostraBotaoLayout;

		[Display (AutoGenerateField=true, Description="", Name="Layout", Order=9, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[Editable (true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.MOSTRA_BOTAO_LAYOUT]")]
		[BeltaroRequired (ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(EdmKey="TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.MOSTRA_BOTAO_LAYOUT", LookUpInfo = "", IsSuggestion=false)]
		[DataMember (IsRequired=true, Name="MostraBotaoLayout", EmitDefaultValue=true)]
		[XmlAttribute ()]
		public bool MostraBotaoLayout
		{
			get
			{
				return _MostraBotaoLayout;
			}
			set 
			{
				if(_MostraBotaoLayout != value)
				{
					ValidateProperty("MostraBotaoLayout", value);
					RaiseDataMemberChanging("MostraBotaoLayout");
					_MostraBotaoLayout = value;
					RaiseDataMemberChanged("MostraBotaoLayout");
				}
			}
		}

		/// <summary>
		/// Clear-button flag, default true, mapped to MOSTRA_BOTAO_LIMPA.
		/// </summary>
		private bool _MostraBotaoLimpa;

		[Display (AutoGenerateField=true, Description="", Name="Limpa", Order=10, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[Editable (true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.MOSTRA_BOTAO_LIMPA]")]
		[BeltaroRequired (ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(EdmKey="TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.MOSTRA_BOTAO_LIMPA", LookUpInfo = "", IsSuggestion=false)]
		[DataMember (IsRequired=true, Name="MostraBotaoLimpa", EmitDefaultValue=true)]
		[XmlAttribute ()]
		public bool MostraBotaoLimpa
		{
			get
			{
				return _MostraBotaoLimpa;
			}
			set 
			{
				if(_MostraBotaoLimpa != value)
				{
					ValidateProperty("MostraBotaoLimpa", value);
					RaiseDataMemberChanging("MostraBotaoLimpa");
					_MostraBotaoLimpa = value;
					RaiseDataMemberChanged("MostraBotaoLimpa");
				}
			}
		}

		/// <summary>
		/// Navigation-button flag, default true, mapped to MOSTRA_BOTAO_NAVEGACAO.
		/// </summary>
		private bool _MostraBotaoNavegacao;

		[Display (AutoGenerateField=true, Description="", Name="Navegação", Order=11, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[Editable (true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.MOSTRA_BOTAO_NAVEGACAO]")]
		[BeltaroRequired (ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(EdmKey="TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.MOSTRA_BOTAO_NAVEGACAO", LookUpInfo = "", IsSuggestion=false)]
		[DataMember (IsRequired=true, Name="MostraBotaoNavegacao", EmitDefaultValue=true)]
		[XmlAttribute ()]
		public bool MostraBotaoNavegacao
		{
			get
			{
				return _MostraBotaoNavegacao;
			}
			set 
			{
				if(_MostraBotaoNavegacao != value)
				{
					ValidateProperty("MostraBotaoNavegacao", value);
					RaiseDataMemberChanging("MostraBotaoNavegacao");
					_MostraBotaoNavegacao = value;
					RaiseDataMemberChanged("MostraBotaoNavegacao");
				}
			}
		}

		/// <summary>
		/// Search-button flag, default true, mapped to MOSTRA_BOTAO_PESQUISA. It is independent of
		/// ExecutaPesquisa and MostraBotaoPesquisaEsp; nothing here keeps them in step.
		/// </summary>
		private bool _MostraBotaoPesquisa;

		[Display (AutoGenerateField=true, Description="", Name="Pesquisa", Order=12, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[Editable (true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.MOSTRA_BOTAO_PESQUISA]")]
		[BeltaroRequired (ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(EdmKey="TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.MOSTRA_BOTAO_PESQUISA", LookUpInfo = "", IsSuggestion=false)]
		[DataMember (IsRequired=true, Name="MostraBotaoPesquisa", EmitDefaultValue=true)]
		[XmlAttribute ()]
		public bool MostraBotaoPesquisa
		{
			get
			{
				return _MostraBotaoPesquisa;
			}
			set 
			{
				if(_MostraBotaoPesquisa != value)
				{
					ValidateProperty("MostraBotaoPesquisa", value);
					RaiseDataMemberChanging("MostraBotaoPesquisa");
					_MostraBotaoPesquisa = value;
					RaiseDataMemberChanged("MostraBotaoPesquisa");
				}
			}
		}

		/// <summary>
		/// Special-search flag, default true. Its column name keeps the Esp suffix:
		/// MOSTRA_BOTAO_PESQUISA_ESP.
		/// </summary>
		private bool _MostraBotaoPesquisaEsp;

		[Display (AutoGenerateField=true, Description="", Name="Pesquisa Especial", Order=13, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[Editable (true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.MOSTRA_BOTAO_PESQUISA_ESP]")]
		[BeltaroRequired (ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(EdmKey="TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.MOSTRA_BOTAO_PESQUISA_ESP", LookUpInfo = "", IsSuggestion=false)]
		[DataMember (IsRequired=true, Name="MostraBotaoPesquisaEsp", EmitDefaultValue=true)]
		[XmlAttribute ()]
		public bool MostraBotaoPesquisaEsp
		{
			get
			{
				return _MostraBotaoPesquisaEsp;
			}
			set 
			{
				if(_MostraBotaoPesquisaEsp != value)
				{
					ValidateProperty("MostraBotaoPesquisaEsp", value);
					RaiseDataMemberChanging("MostraBotaoPesquisaEsp");
					_MostraBotaoPesquisaEsp = value;
					RaiseDataMemberChanged("MostraBotaoPesquisaEsp");
				}
			}
		}

		/// <summary>
		/// Toolbar flag with no declared default, so it is false after construction and after
		/// OnAfterAdd. The button flags are separate fields, and nothing in this class changes them
		/// when this flag changes.
		/// </summary>
		private bool _PossuiToolbar;

		[Display (AutoGenerateField=true, Description="", Name="Barra de Ferramentas", Order=4, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[Editable (true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.POSSUI_TOOLBAR]")]
		[BeltaroRequired (ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(EdmKey="TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.POSSUI_TOOLBAR", LookUpInfo = "", IsSuggestion=false)]
		[DataMember (IsRequired=true, Name="PossuiToolbar", EmitDefaultValue=true)]
		[XmlAttribute ()]
		public bool PossuiToolbar
		{
			get
			{
				return _PossuiToolbar;
			}
			set 
			{
				if(_PossuiToolbar != value)
				{
					ValidateProperty("PossuiToolbar", value);
					RaiseDataMemberChanging("PossuiToolbar");
					_PossuiToolbar = value;
					RaiseDataMemberChanged("PossuiToolbar");
				}
			}
		}

		/// <summary>
		/// Flag with no declared default, false until set. It maps to POSSUI_VISAO_TABULAR.
		/// </summary>
		private bool _PossuiVisaoTabular;

		[Display (AutoGenerateField=true, Description="", Name="Seletor de Visões", Order=5, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[Editable (true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.POSSUI_VISAO_TABULAR]")]
		[BeltaroRequired (ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(EdmKey="TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.POSSUI_VISAO_TABULAR", LookUpInfo = "", IsSuggestion=false)]
		[DataMember (IsRequired=true, Name="PossuiVisaoTabular", EmitDefaultValue=true)]
		[XmlAttribute ()]
		public bool PossuiVisaoTabular
		{
			get
			{
				return _PossuiVisaoTabular;
			}
			set 
			{
				if(_PossuiVisaoTabular != value)
				{
					ValidateProperty("PossuiVisaoTabular", value);
					RaiseDataMemberChanging("PossuiVisaoTabular");
					_PossuiVisaoTabular = value;
					RaiseDataMemberChanged("PossuiVisaoTabular");
				}
			}
		}

		/// <summary>
		/// Optional text: the metadata declares IsNull[true], there is no BeltaroRequired
		/// attribute, and DataMember omits IsRequired, so null is an expected value.
		/// BeltaroStringLength(250) caps its length.
		/// </summary>
		private string _PropriedadesDoDetalhe;

		[Display (AutoGenerateField=true, Description="", Name="Propriedades do Detalhe", Order=6, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[Editable (true)]
		[FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.PROPRIEDADES_DO_DETALHE]")]
		[BeltaroPublicationField(EdmKey="TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.PROPRIEDADES_DO_DETALHE", LookUpInfo = "", IsSuggestion=false)]
		[BeltaroStringLength(250)]
		[DataMember (Name="PropriedadesDoDetalhe", EmitDefaultValue=true)]
		[XmlAttribute ()]
		public string PropriedadesDoDetalhe
		{
			get
			{
				return _PropriedadesDoDetalhe;
			}
			set 
			{
				if(_PropriedadesDoDetalhe != value)
				{
					ValidateProperty("PropriedadesDoDetalhe", value);
					RaiseDataMemberChanging("PropriedadesDoDetalhe");
					_PropriedadesDoDetalhe = value;
					RaiseDataMemberChanged("PropriedadesDoDetalhe");
				}
			}
		}

		/// <summary>
		/// Same rules as PropriedadesDoDetalhe: optional, may be null, at most 250 characters,
		/// stored in PROPRIEDADES_DO_MESTRE.
		/// </summary>
		private string _PropriedadesDoMestre;

		[Display (AutoGenerateField=true, Description="", Name="Propriedades do Mestre", Order=7, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[Editable (true)]
		[FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.PROPRIEDADES_DO_MESTRE]")]
		[BeltaroPublicationField(EdmKey="TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.PROPRIEDADES_DO_MESTRE", LookUpInfo = "", IsSuggestion=false)]
		[BeltaroStringLength(250)]
		[DataMember (Name="PropriedadesDoMestre", EmitDefaultValue=true)]
		[XmlAttribute ()]
		public string PropriedadesDoMestre
		{
			get
			{
				return _PropriedadesDoMestre;
			}
			set 
			{
				if(_PropriedadesDoMestre != value)
				{
					ValidateProperty("PropriedadesDoMestre", value);
					RaiseDataMemberChanging("PropriedadesDoMestre");
					_PropriedadesDoMestre = value;
					RaiseDataMemberChanged("PropriedadesDoMestre");
				}
			}
		}

		/// <summary>
		/// Id of the parent transaction. The Association on TcsTransacaoAutorizacao pairs this
		/// member with the parent's UidTransacao, and the class-level SubQueryInfo correlates rows
		/// on the same column. Setting this id does not change the TcsTransacaoAutorizacao
		/// reference, and setting that reference does not change this id.
		/// </summary>
		private Guid _UidTransacao;

		[Display (AutoGenerateField=false, Description="", Name="Uid Transacao", Order=7, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[Editable (true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO]")]
		[BeltaroRequired (ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(EdmKey="TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO", LookUpInfo = "", IsSuggestion=false)]
		[DataMember (IsRequired=true, Name="UidTransacao", EmitDefaultValue=true)]
		[XmlAttribute ()]
		public Guid UidTransacao
		{
			get
			{
				return _UidTransacao;
			}
			set 
			{
				// Guid != compares values, so assigning an equal id, including Guid.Empty over
				// Guid.Empty, raises nothing.
				if(_UidTransacao != value)
				{
					ValidateProperty("UidTransacao", value);
					RaiseDataMemberChanging("UidTransacao");
					_UidTransacao = value;
					RaiseDataMemberChanged("UidTransacao");
				}
			}
		}

		/// <summary>
		/// Primary key, declared by [Key] and by the PrimaryKeys setting on the class. OnAfterAdd
		/// fills it with Guid.NewGuid(), and its column map in CreateMetaDataMaps is the only one
		/// with IsKey = true.
		/// </summary>
		private Guid _UidTransacaoDependente;

		[Display (AutoGenerateField=false, Description="", Name="Uid Transacao Dependente", Order=8, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[Editable (true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.UID_TRANSACAO_DEPENDENTE]")]
		[BeltaroRequired (ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(EdmKey="TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.UID_TRANSACAO_DEPENDENTE", LookUpInfo = "", IsSuggestion=false)]
		[Key]
		[DataMember (IsRequired=true, Name="UidTransacaoDependente", EmitDefaultValue=true)]
		[XmlAttribute ()]
		public Guid UidTransacaoDependente
		{
			get
			{
				return _UidTransacaoDependente;
			}
			set 
			{
				if(_UidTransacaoDependente != value)
				{
					// The key goes through the same validation and notification pair as any other
					// member, so changing it after TemporaryUidTransacaoDependente has copied it
					// leaves the two values different.
					ValidateProperty("UidTransacaoDependente", value);
					RaiseDataMemberChanging("UidTransacaoDependente");
					_UidTransacaoDependente = value;
					RaiseDataMemberChanged("UidTransacaoDependente");
				}
			}
		}

		/// <summary>
		/// Id of the related transaction this row points to. It maps as a foreign key to
		/// UID_TRANSACAO of TCS_TRANSACAO_AUTORIZACAO under relation name TRANSACAO_RELACIONADA.
		/// That relation name keeps it apart from UidTransacao, which maps to the same column under
		/// TCS_TRANSACAO_AUTORIZACAO. Its LookUpInfo takes UidTransacao from the lookup result.
		/// </summary>
		private Guid _UidTransacaoRelacionada;

		[Display (AutoGenerateField=false, Description="", Name="Uid Transacao", Order=7, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[Editable (true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.TRANSACAO_RELACIONADA.UID_TRANSACAO]")]
		[BeltaroRequired (ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(EdmKey="TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.TRANSACAO_RELACIONADA.UID_TRANSACAO", LookUpInfo = "Guid#UidTransacao#true#::LookUpTcsTransacaoDependente##false#false###Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable", IsSuggestion=false)]
		[DataMember (IsRequired=true, Name="UidTransacaoRelacionada", EmitDefaultValue=true)]
		[XmlAttribute ()]
		public Guid UidTransacaoRelacionada
		{
			get
			{
				return _UidTransacaoRelacionada;
			}
			set 
			{
				if(_UidTransacaoRelacionada != value)
				{
					ValidateProperty("UidTransacaoRelacionada", value);
					RaiseDataMemberChanging("UidTransacaoRelacionada");
					_UidTransacaoRelacionada = value;
					RaiseDataMemberChanged("UidTransacaoRelacionada");
				}
			}
		}

		/// <summary>
		/// Flag with no declared default, false until set. It maps to USA_FILTROS_DO_BO_PRINCIPAL.
		/// </summary>
		private bool _UsaFiltrosDoBoPrincipal;

		[Display (AutoGenerateField=true, Description="", Name="Usa Filtros do BO Principal", Order=21, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[Editable (true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.USA_FILTROS_DO_BO_PRINCIPAL]")]
		[BeltaroRequired (ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(EdmKey="TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.USA_FILTROS_DO_BO_PRINCIPAL", LookUpInfo = "", IsSuggestion=false)]
		[DataMember (IsRequired=true, Name="UsaFiltrosDoBoPrincipal", EmitDefaultValue=true)]
		[XmlAttribute ()]
		public bool UsaFiltrosDoBoPrincipal
		{
			get
			{
				return _UsaFiltrosDoBoPrincipal;
			}
			set 
			{
				if(_UsaFiltrosDoBoPrincipal != value)
				{
					ValidateProperty("UsaFiltrosDoBoPrincipal", value);
					RaiseDataMemberChanging("UsaFiltrosDoBoPrincipal");
					_UsaFiltrosDoBoPrincipal = value;
					RaiseDataMemberChanged("UsaFiltrosDoBoPrincipal");
				}
			}
		}

		/// <summary>
		/// Visibility flag, true after construction with defaults and after OnAfterAdd, mapped to
		/// VISIVEL.
		/// </summary>
		private bool _Visivel;

		[Display (AutoGenerateField=true, Description="", Name="Visível", Order=11, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[Editable (true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.VISIVEL]")]
		[BeltaroRequired (ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(EdmKey="TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.VISIVEL", LookUpInfo = "", IsSuggestion=false)]
		[DataMember (IsRequired=true, Name="Visivel", EmitDefaultValue=true)]
		[XmlAttribute ()]
		public bool Visivel
		{
			get
			{
				return _Visivel;
			}
			set 
			{
				if(_Visivel != value)
				{
					ValidateProperty("Visivel", value);
					RaiseDataMemberChanging("Visivel");
					_Visivel = value;
					RaiseDataMemberChanged("Visivel");
				}
			}
		}

		/// <summary>
		/// Holds a copy of the key; the class FunctionalPoint names UidTransacaoDependente as
		/// TemporaryKeyName. It is serialized under the contract name EntityKeyLocalRelation, not
		/// under its property name, and it has no column map and no VisualStateRule.
		/// </summary>
		private Guid _TemporaryUidTransacaoDependente;

		[Display (AutoGenerateField=false, Description="Temporary Key", Name="Uid Transacao Dependente (Tmp)", Order=8, GroupName="", ResourceType=null)]
		[Editable (true)]
		[DataMember (Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
		[XmlAttribute ()]
		public Guid TemporaryUidTransacaoDependente
		{
			get
			{
				// If IsNullOrEmpty reports the stored value as empty, the getter copies the key
				// field into it (the field, not the UidTransacaoDependente property) before
				// returning. Otherwise the stored value is returned as is and does not follow
				// later key changes. Example: with this field already holding a non-empty value G,
				// setting the key to H leaves reads returning G.
				if( _TemporaryUidTransacaoDependente.IsNullOrEmpty() )
					_TemporaryUidTransacaoDependente = _UidTransacaoDependente;
				return _TemporaryUidTransacaoDependente;
			}
			set 
			{
				// The setter only stores the value. It runs no validation and raises no
				// notifications, unlike the column-backed setters.
				if(_TemporaryUidTransacaoDependente != value)
				    _TemporaryUidTransacaoDependente = value;
			}
		}

		/// <summary>
		/// Reference to the parent transaction entity, linked through UidTransacao on both sides by
		/// the Association and marked [Include].
		/// </summary>
		private TcsTransacaoAutorizacao _TcsTransacaoAutorizacao;

		[Display (AutoGenerateField=false)]
		[Association ("FK_TcsTransacaoAutorizacao_TcsTransacaoDependenteAutorizacao", "UidTransacao", "UidTransacao", IsForeignKey = true)]
		[Include()]
		[DataMember (Name="TcsTransacaoAutorizacao", EmitDefaultValue=true)]
		[SoapIgnore]
		[XmlIgnore]
		[XmlAttribute ()]
		public TcsTransacaoAutorizacao TcsTransacaoAutorizacao
		{
			get
			{
				return _TcsTransacaoAutorizacao;
			}
			set 
			{
				// Unless TcsTransacaoAutorizacao overloads !=, this guard compares references.
				// When the value differs, it is stored and a plain property-changed notification
				// is raised, without ValidateProperty or the changing/changed pair used by
				// column-backed members.
				if(_TcsTransacaoAutorizacao != value)
				{
					_TcsTransacaoAutorizacao = value;
					RaisePropertyChanged("TcsTransacaoAutorizacao");
				}
			}
		}


		/// <summary>
		/// Extends the base metadata with this entity's column map for the entity set
		/// TCS0101_AUTORIZACAO.TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO. It adds twenty direct column
		/// maps and two relation maps, then returns the same list object the base produced.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base list is modified in place and returned, so entries the base already holds
			// stay ahead of anything added here.
			var edmMaps = base.CreateMetaDataMaps();
			// Looks up an existing entry for this entity set by exact name. FirstOrDefault gives
			// null when none is present, and the first match when there are several.
			var edmEntityMap = edmMaps.Where(e => e.QualifiedEntitySetName == @"TCS0101_AUTORIZACAO.TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO").FirstOrDefault();
			// A new entry is built only when the base supplied none. CheckExistence = false and
			// the EDM type are set only on that new entry; an entry found in the base keeps its
			// own settings.
			if(edmEntityMap == null)
			{
				// The EDM type and the qualified set name given here are what later maps use to
				// reach the view TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO.
				edmEntityMap = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.TCS0101_AUTORIZACAO.EDM.TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO),
					QualifiedEntitySetName = @"TCS0101_AUTORIZACAO.TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
				};
				// The new entry joins the list before its PropertiesMap is filled. The maps that
				// follow are appended to whichever entry was found or created, with no check for
				// entries already present.
				edmMaps.Add(edmEntityMap);
			}

			// Add Mapping for Direct Property VISIVEL
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
				Source = "Visivel",
				Target = "VISIVEL",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"TCS0101_AUTORIZACAO.TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
				RelationPropertyName = "TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
			});

			// Add Mapping for Direct Property LX_TIPO_LAYOUT
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
				Source = "LxTipoLayout",
				Target = "LX_TIPO_LAYOUT",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"TCS0101_AUTORIZACAO.TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
				RelationPropertyName = "TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
			});

			// Add Mapping for Direct Property POSSUI_TOOLBAR
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
				Source = "PossuiToolbar",
				Target = "POSSUI_TOOLBAR",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"TCS0101_AUTORIZACAO.TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
				RelationPropertyName = "TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
			});

			// Add Mapping for Direct Property EXECUTA_PESQUISA
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
				Source = "ExecutaPesquisa",
				Target = "EXECUTA_PESQUISA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"TCS0101_AUTORIZACAO.TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
				RelationPropertyName = "TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
			});

			// Add Mapping for Direct Property MOSTRA_BOTAO_LIMPA
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
				Source = "MostraBotaoLimpa",
				Target = "MOSTRA_BOTAO_LIMPA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"TCS0101_AUTORIZACAO.TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
				RelationPropertyName = "TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
			});

			// Add Mapping for Direct Property MOSTRA_BOTAO_ADICAO
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
				Source = "MostraBotaoAdicao",
				Target = "MOSTRA_BOTAO_ADICAO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"TCS0101_AUTORIZACAO.TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
				RelationPropertyName = "TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
			});

			// Add Mapping for Direct Property MOSTRA_BOTAO_EDICAO
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
				Source = "MostraBotaoEdicao",
				Target = "MOSTRA_BOTAO_EDICAO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"TCS0101_AUTORIZACAO.TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
				RelationPropertyName = "TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
			});

			// Add Mapping for Direct Property MOSTRA_BOTAO_LAYOUT
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
				Source = "MostraBotaoLayout",
				Target = "MOSTRA_BOTAO_LAYOUT",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"TCS0101_AUTORIZACAO.TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
				RelationPropertyName = "TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
			});

			// Add Mapping for Direct Property POSSUI_VISAO_TABULAR
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
				Source = "PossuiVisaoTabular",
				Target = "POSSUI_VISAO_TABULAR",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"TCS0101_AUTORIZACAO.TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
				RelationPropertyName = "TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
			});

			// Add Mapping for Direct Property MOSTRA_BOTAO_EXCLUSAO
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
				Source = "MostraBotaoExclusao",
				Target = "MOSTRA_BOTAO_EXCLUSAO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"TCS0101_AUTORIZACAO.TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
				RelationPropertyName = "TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
			});

			// Add Mapping for Direct Property MOSTRA_BOTAO_PESQUISA
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
				Source = "MostraBotaoPesquisa",
				Target = "MOSTRA_BOTAO_PESQUISA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"TCS0101_AUTORIZACAO.TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
				RelationPropertyName = "TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
			});

			// Add Mapping for Direct Property MOSTRA_BOTAO_IMPRESSAO
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
				Source = "MostraBotaoImpressao",
				Target = "MOSTRA_BOTAO_IMPRESSAO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"TCS0101_AUTORIZACAO.TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
				RelationPropertyName = "TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
			});

			// Add Mapping for Direct Property MOSTRA_BOTAO_NAVEGACAO
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
				Source = "MostraBotaoNavegacao",
				Target = "MOSTRA_BOTAO_NAVEGACAO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"TCS0101_AUTORIZACAO.TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
				RelationPropertyName = "TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
			});

			// Add Mapping for Direct Property PROPRIEDADES_DO_MESTRE
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
				Source = "PropriedadesDoMestre",
				Target = "PROPRIEDADES_DO_MESTRE",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"TCS0101_AUTORIZACAO.TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
				RelationPropertyName = "TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
			});

			// Add Mapping for Direct Property LX_POSICAO_DA_TRANSACAO
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
				Source = "LxPosicaoDaTransacao",
				Target = "LX_POSICAO_DA_TRANSACAO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"TCS0101_AUTORIZACAO.TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
				RelationPropertyName = "TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
			});

			// Add Mapping for Direct Property PROPRIEDADES_DO_DETALHE
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
				Source = "PropriedadesDoDetalhe",
				Target = "PROPRIEDADES_DO_DETALHE",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"TCS0101_AUTORIZACAO.TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
				RelationPropertyName = "TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
			});

			// Add Mapping for Direct Property COMPARTILHA_BO_PRINCIPAL
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
				Source = "CompartilhaBoPrincipal",
				Target = "COMPARTILHA_BO_PRINCIPAL",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"TCS0101_AUTORIZACAO.TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
				RelationPropertyName = "TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
			});

			// Add Mapping for Direct Property UID_TRANSACAO_DEPENDENTE
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
				Source = "UidTransacaoDependente",
				Target = "UID_TRANSACAO_DEPENDENTE",
				TargetKeyName = @"",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = @"TCS0101_AUTORIZACAO.TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
				RelationPropertyName = "TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
			});

			// Add Mapping for Direct Property MOSTRA_BOTAO_PESQUISA_ESP
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
				Source = "MostraBotaoPesquisaEsp",
				Target = "MOSTRA_BOTAO_PESQUISA_ESP",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"TCS0101_AUTORIZACAO.TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
				RelationPropertyName = "TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
			});

			// Add Mapping for Direct Property USA_FILTROS_DO_BO_PRINCIPAL
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
				Source = "UsaFiltrosDoBoPrincipal",
				Target = "USA_FILTROS_DO_BO_PRINCIPAL",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"TCS0101_AUTORIZACAO.TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
				RelationPropertyName = "TCS_TRANSACAO_DEPENDENTE_AUTORIZACAO",
			});

			// Add Mapping for Relation Property TRANSACAO_RELACIONADA
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "UidTransacaoRelacionada",
				Target = "UID_TRANSACAO",
				TargetKeyName = @"",
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = @"TCS0101_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO",
				RelationPropertyName = "TRANSACAO_RELACIONADA",
			});

			// Add Mapping for Relation Property TCS_TRANSACAO_AUTORIZACAO
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "UidTransacao",
				Target = "UID_TRANSACAO",
				TargetKeyName = @"",
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = @"TCS0101_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO",
				RelationPropertyName = "TCS_TRANSACAO_AUTORIZACAO",
			});
			// Both relation maps target column UID_TRANSACAO of TCS_TRANSACAO_AUTORIZACAO. Their
			// RelationPropertyName, TRANSACAO_RELACIONADA or TCS_TRANSACAO_AUTORIZACAO, is what
			// separates the related transaction from the parent. ClasseNome, DescTransacao and the
			// temporary key receive no map.
			return edmMaps;
		}

		/// <summary>
		/// Applies the same defaults as the constructor and also generates a new key. Through the
		/// setters, it overwrites any value already held by the members it lists and leaves the
		/// other members untouched.
		/// </summary>
		public void OnAfterAdd()
		{
				// The setters skip equal values, so on an entity built with defaults these
				// assignments raise no notifications. Only a member that was changed since
				// construction is validated and notified again.
				LxPosicaoDaTransacao = 1;
				LxTipoLayout = 7;
				// The nine button flags are reset to true here even if a caller turned some off
				// before this method ran.
				MostraBotaoAdicao = true;
				MostraBotaoEdicao = true;
				MostraBotaoExclusao = true;
				MostraBotaoImpressao = true;
				MostraBotaoLayout = true;
				MostraBotaoLimpa = true;
				MostraBotaoNavegacao = true;
				MostraBotaoPesquisa = true;
				MostraBotaoPesquisaEsp = true;
				// Guid.NewGuid gives a new random key on every call, so calling this method twice
				// gives the entity two different keys in turn. TemporaryUidTransacaoDependente
				// copies the key only when its own value is judged empty, so an earlier copy is
				// not refreshed.
				UidTransacaoDependente = Guid.NewGuid();
				Visivel = true;
		}

		/// <summary>
		/// Empty body: nothing is done for this entity before a delete.
		/// </summary>
		public void OnBeforeDelete()
		{
		}


		#endregion

		#region GUI Elements

		/// <summary>
		/// Excluded from both XML and data-contract serialization, so it is never part of the
		/// entity's transferred data.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				// Always returns null. There is no setter, so no business control can be attached
				// through this property.
				return null;
			}
		}


		/// <summary>
		/// Each VisualStateRule property belongs to the data member with the same stem and starts
		/// null. They are excluded from XML and data-contract serialization, and their setters
		/// raise only a property-changed notification, with no validation.
		/// </summary>
		private VisualStateRule _ClasseNomeStateRule;

		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule ClasseNomeStateRule
		{
			get
			{
				return _ClasseNomeStateRule;
			}
			set
			{
				// Unless VisualStateRule overloads !=, this compares references, so assigning the
				// same rule object again raises nothing.
				if( _ClasseNomeStateRule != value )
				{
					_ClasseNomeStateRule = value;
					RaisePropertyChanged("ClasseNomeStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for CompartilhaBoPrincipal; replacing it does not touch the flag's value.
		/// </summary>
		private VisualStateRule _CompartilhaBoPrincipalStateRule;

		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule CompartilhaBoPrincipalStateRule
		{
			get
			{
				return _CompartilhaBoPrincipalStateRule;
			}
			set
			{
				if( _CompartilhaBoPrincipalStateRule != value )
				{
					_CompartilhaBoPrincipalStateRule = value;
					RaisePropertyChanged("CompartilhaBoPrincipalStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for DescTransacao. The description has no column of its own, but its rule is held
		/// and notified like the others.
		/// </summary>
		private VisualStateRule _DescTransacaoStateRule;

		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule DescTransacaoStateRule
		{
			get
			{
				return _DescTransacaoStateRule;
			}
			set
			{
				if( _DescTransacaoStateRule != value )
				{
					_DescTransacaoStateRule = value;
					RaisePropertyChanged("DescTransacaoStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for ExecutaPesquisa, independent of the flag value.
		/// </summary>
		private VisualStateRule _ExecutaPesquisaStateRule;

		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule ExecutaPesquisaStateRule
		{
			get
			{
				return _ExecutaPesquisaStateRule;
			}
			set
			{
				if( _ExecutaPesquisaStateRule != value )
				{
					_ExecutaPesquisaStateRule = value;
					RaisePropertyChanged("ExecutaPesquisaStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for LxPosicaoDaTransacao. Changing the rule leaves the position code and its
		/// validation untouched.
		/// </summary>
		private VisualStateRule _LxPosicaoDaTransacaoStateRule;

		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule LxPosicaoDaTransacaoStateRule
		{
			get
			{
				return _LxPosicaoDaTransacaoStateRule;
			}
			set
			{
				if( _LxPosicaoDaTransacaoStateRule != value )
				{
					_LxPosicaoDaTransacaoStateRule = value;
					RaisePropertyChanged("LxPosicaoDaTransacaoStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for LxTipoLayout; held separately from the layout code and from MostraBotaoLayout.
		/// </summary>
		private VisualStateRule _LxTipoLayoutStateRule;

		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule LxTipoLayoutStateRule
		{
			get
			{
				return _LxTipoLayoutStateRule;
			}
			set
			{
				if( _LxTipoLayoutStateRule != value )
				{
					_LxTipoLayoutStateRule = value;
					RaisePropertyChanged("LxTipoLayoutStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for the add-button flag. Each of the nine button flags has its own rule field, so
		/// rules can differ per button.
		/// </summary>
		private VisualStateRule _MostraBotaoAdicaoStateRule;

		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule MostraBotaoAdicaoStateRule
		{
			get
			{
				return _MostraBotaoAdicaoStateRule;
			}
			set
			{
				if( _MostraBotaoAdicaoStateRule != value )
				{
					_MostraBotaoAdicaoStateRule = value;
					RaisePropertyChanged("MostraBotaoAdicaoStateRule");
				}
			}
		}

		private VisualStateRule _MostraBotaoEdicaoStateRule;

		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule MostraBotaoEdicaoStateRule
		{
			get
			{
				return _MostraBotaoEdicaoStateRule;
			}
			set
			{
				if( _MostraBotaoEdicaoStateRule != value )
				{
					_MostraBotaoEdicaoStateRule = value;
					RaisePropertyChanged("MostraBotaoEdicaoStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for the delete-button flag; same reference guard and notification as the other
		/// rules.
		/// </summary>
		private VisualStateRule _MostraBotaoExclusaoStateRule;

		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule MostraBotaoExclusaoStateRule
		{
			get
			{
				return _MostraBotaoExclusaoStateRule;
			}
			set
			{
				if( _MostraBotaoExclusaoStateRule != value )
				{
					_MostraBotaoExclusaoStateRule = value;
					RaisePropertyChanged("MostraBotaoExclusaoStateRule");
				}
			}
		}

		private VisualStateRule _MostraBotaoImpressaoStateRule;

		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule MostraBotaoImpressaoStateRule
		{
			get
			{
				return _MostraBotaoImpressaoStateRule;
			}
			set
			{
				if( _MostraBotaoImpressaoStateRule != value )
				{
					_MostraBotaoImpressaoStateRule = value;
					RaisePropertyChanged("MostraBotaoImpressaoStateRule");
				}
			}
		}

		private VisualStateRule _MostraBotaoLayoutStateRule;

		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule MostraBotaoLayoutStateRule
		{
			get
			{
				return _MostraBotaoLayoutStateRule;
			}
			set
			{
				if( _MostraBotaoLayoutStateRule != value )
				{
					_MostraBotaoLayoutStateRule = value;
					RaisePropertyChanged("MostraBotaoLayoutStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for MostraBotaoLimpa, stored and notified like the others.
		/// </summary>
		private VisualStateRule _MostraBotaoLimpaStateRule;

		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule MostraBotaoLimpaStateRule
		{
			get
			{
				return _MostraBotaoLimpaStateRule;
			}
			set
			{
				if( _MostraBotaoLimpaStateRule != value )
				{
					_MostraBotaoLimpaStateRule = value;
					RaisePropertyChanged("MostraBotaoLimpaStateRule");
				}
			}
		}

		private VisualStateRule _MostraBotaoNavegacaoStateRule;

		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule MostraBotaoNavegacaoStateRule
		{
			get
			{
				return _MostraBotaoNavegacaoStateRule;
			}
			set
			{
				if( _MostraBotaoNavegacaoStateRule != value )
				{
					_MostraBotaoNavegacaoStateRule = value;
					RaisePropertyChanged("MostraBotaoNavegacaoStateRule");
				}
			}
		}

		private VisualStateRule _MostraBotaoPesquisaStateRule;

		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule MostraBotaoPesquisaStateRule
		{
			get
			{
				return _MostraBotaoPesquisaStateRule;
			}
			set
			{
				if( _MostraBotaoPesquisaStateRule != value )
				{
					_MostraBotaoPesquisaStateRule = value;
					RaisePropertyChanged("MostraBotaoPesquisaStateRule");
				}
			}
		}

		private VisualStateRule _MostraBotaoPesquisaEspStateRule;

		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule MostraBotaoPesquisaEspStateRule
		{
			get
			{
				return _MostraBotaoPesquisaEspStateRule;
			}
			set
			{
				if( _MostraBotaoPesquisaEspStateRule != value )
				{
					_MostraBotaoPesquisaEspStateRule = value;
					RaisePropertyChanged("MostraBotaoPesquisaEspStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for PossuiToolbar. Nothing here passes it on to the button flags' rules.
		/// </summary>
		private VisualStateRule _PossuiToolbarStateRule;

		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule PossuiToolbarStateRule
		{
			get
			{
				return _PossuiToolbarStateRule;
			}
			set
			{
				if( _PossuiToolbarStateRule != value )
				{
					_PossuiToolbarStateRule = value;
					RaisePropertyChanged("PossuiToolbarStateRule");
				}
			}
		}

		private VisualStateRule _PossuiVisaoTabularStateRule;

		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule PossuiVisaoTabularStateRule
		{
			get
			{
				return _PossuiVisaoTabularStateRule;
			}
			set
			{
				if( _PossuiVisaoTabularStateRule != value )
				{
					_PossuiVisaoTabularStateRule = value;
					RaisePropertyChanged("PossuiVisaoTabularStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for PropriedadesDoDetalhe, an optional text member; the rule is also optional and
		/// starts null.
		/// </summary>
		private VisualStateRule _PropriedadesDoDetalheStateRule;

		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule PropriedadesDoDetalheStateRule
		{
			get
			{
				return _PropriedadesDoDetalheStateRule;
			}
			set
			{
				if( _PropriedadesDoDetalheStateRule != value )
				{
					_PropriedadesDoDetalheStateRule = value;
					RaisePropertyChanged("PropriedadesDoDetalheStateRule");
				}
			}
		}

		private VisualStateRule _PropriedadesDoMestreStateRule;

		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule PropriedadesDoMestreStateRule
		{
			get
			{
				return _PropriedadesDoMestreStateRule;
			}
			set
			{
				if( _PropriedadesDoMestreStateRule != value )
				{
					_PropriedadesDoMestreStateRule = value;
					RaisePropertyChanged("PropriedadesDoMestreStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for the parent id UidTransacao. It does not affect the TcsTransacaoAutorizacao
		/// reference.
		/// </summary>
		private VisualStateRule _UidTransacaoStateRule;

		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule UidTransacaoStateRule
		{
			get
			{
				return _UidTransacaoStateRule;
			}
			set
			{
				if( _UidTransacaoStateRule != value )
				{
					_UidTransacaoStateRule = value;
					RaisePropertyChanged("UidTransacaoStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for the key UidTransacaoDependente; the temporary key has no rule of its own.
		/// </summary>
		private VisualStateRule _UidTransacaoDependenteStateRule;

		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule UidTransacaoDependenteStateRule
		{
			get
			{
				return _UidTransacaoDependenteStateRule;
			}
			set
			{
				if( _UidTransacaoDependenteStateRule != value )
				{
					_UidTransacaoDependenteStateRule = value;
					RaisePropertyChanged("UidTransacaoDependenteStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for UidTransacaoRelacionada, the member the lookup fills.
		/// </summary>
		private VisualStateRule _UidTransacaoRelacionadaStateRule;

		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule UidTransacaoRelacionadaStateRule
		{
			get
			{
				return _UidTransacaoRelacionadaStateRule;
			}
			set
			{
				if( _UidTransacaoRelacionadaStateRule != value )
				{
					_UidTransacaoRelacionadaStateRule = value;
					RaisePropertyChanged("UidTransacaoRelacionadaStateRule");
				}
			}
		}

		private VisualStateRule _UsaFiltrosDoBoPrincipalStateRule;

		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule UsaFiltrosDoBoPrincipalStateRule
		{
			get
			{
				return _UsaFiltrosDoBoPrincipalStateRule;
			}
			set
			{
				if( _UsaFiltrosDoBoPrincipalStateRule != value )
				{
					_UsaFiltrosDoBoPrincipalStateRule = value;
					RaisePropertyChanged("UsaFiltrosDoBoPrincipalStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for Visivel, the last member with a rule.
		/// </summary>
		private VisualStateRule _VisivelStateRule;

		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule VisivelStateRule
		{
			get
			{
				return _VisivelStateRule;
			}
			set
			{
				if( _VisivelStateRule != value )
				{
					_VisivelStateRule = value;
					RaisePropertyChanged("VisivelStateRule");
				}
			}
		}

		#endregion


		#region Business Functions

		/// <summary>
		/// Builds the query behind LookUpTcsTransacaoDependente, the lookup named in the LookUpInfo
		/// of ClasseNome, DescTransacao and UidTransacaoRelacionada. It replaces searchDefinition
		/// through the ref parameter, so any query the caller passed in is discarded rather than
		/// refined.
		/// </summary>
		public static void OnLookUpingLookUpTcsTransacaoDependente(ref IQueryable<LookUpTcsTransacaoDependente> searchDefinition, string propertyName, EntitySearch entitySearch)

		{
			// A new domain service instance is created on each call; nothing is kept between
			// lookups.
			var service = new TcsAutorizacaoDomainService();
			// Clears EntityName on the caller's EntitySearch object before it is serialized, so
			// the caller sees the change after return. A null entitySearch makes this line throw
			// NullReferenceException.
			entitySearch.EntityName = string.Empty;
			// The search is wrapped in a one-element list, turned into a string by
			// SerializationManager, and passed to
			// GetTcsTransacaoAutorizacaoByEntitySearchNoAssociations. The result is assigned to an
			// IQueryable, so Select composes the projection into that query, and the projection
			// runs when the caller enumerates it. Each row keeps only UidTransacao, DescTransacao
			// and ClasseNome.
			searchDefinition = service.GetTcsTransacaoAutorizacaoByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch>() {entitySearch})).Select(result => new LookUpTcsTransacaoDependente {UidTransacao = result.UidTransacao, DescTransacao = result.DescTransacao, ClasseNome = result.ClasseNome});
		}


		#endregion

	}
}
