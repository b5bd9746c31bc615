/*
 * Defines the retail-store entity LojasVarejo: a set of typed settings columns plus the store's
 * collection of LojaTerminais. Each property setter shown follows the same order when the incoming
 * value differs from the stored one: ValidateProperty, RaiseDataMemberChanging, the field write,
 * then RaiseDataMemberChanged. FillDetails and AdjustHierarchyForSaving share LojaTerminaisList
 * and match child terminals by the key pair PrefixoErpOrigem plus CodigoFilial. FillDetails loads
 * that list from the domain service. AdjustHierarchyForSaving links unlinked terminal entries in
 * an incoming change set to this store, writing change-set index arrays in both directions.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais {
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Tools;
	using Beltaro.Data;

	/// <summary>
	/// The 'LojasVarejo' entity.
	/// </summary>
	public partial class LojasVarejo : Beltaro.Data.Entity {
		#region Fields

		/// <summary>
		/// Plain backing fields for column values; the nullable ones admit null alongside their
		/// numeric range, while bool fields default to false until set.
		/// </summary>
		private string _CidadeChq;
		private string _CodGerenteLoja;
		private string _CodGerentePeriodo;
		private string _ComandoExclusao;
		private bool _ControlaBaixas;
		private bool _CpfObrigatorio;
		private bool _DatasResumos;
		private bool _DatasVendedores;
		private bool _DescCentavos;
		private Nullable<Int16> _DescCentavosVend;
		private bool _DescontaTroca;
		private Nullable<Decimal> _DescPgtoAvista;
		private bool _DestacaTroca;
		private Nullable<Int16> _EntNumticket;
		private Nullable<Byte> _EntradaTransito;
		private bool _EntSaiCbar;
		private string _Filial;
		private bool _FixaDesconto;
		private Nullable<Int32> _FuncPorFora;
		private string _GerentePeriodo;
		private bool _HabDescTroca;
		private Nullable<Int32> _IdLoja;
		private Nullable<Int16> _ImpNotaCupom;
		private bool _ImprimeItemLancado;
		private Nullable<Int32> _ImprimeTicketsSuspensos;
		private bool _JanelaTroco;
		private bool _JogaParaSegunda;
		private Nullable<Int16> _LancaAcres;
		private Nullable<Int32> _LancamentoPadrao;
		private Nullable<Int32> _LancamentoPadraoImposto;
		private Nullable<Int32> _LancamentoPadraoImpostos;
		private Nullable<Decimal> _LimitePgtoChq;
		private bool _ListaTipoPgtoTicket;
		private int _LxStatusLoja;
		private string _MascaraCodigo;
		private Nullable<Int16> _MostraEst;
		private bool _MostraFotos;
		private Nullable<Int32> _MostraNoTicket;
		private Nullable<Int32> _MostraTicket;
		private Nullable<Int16> _MovimentaCaixaFechado;
		private bool _NaoEnviaEstoque;
		private bool _NaoGeraGiro;
		private Nullable<Byte> _NaoImpProdTransito;
		private string _NomeGerenteLoja;
		private string _NomeGerentePeriodo;
		private bool _ObrigaTitulo;
		private bool _OcultarFaixaPgto;
		private bool _TiraFoto;
		private bool _TrocaVoltaVenda;
		private Nullable<Int16> _UsaCpfRgOuCodigo;
		private Nullable<Int16> _UsaTicket;
		private Nullable<Int16> _ValidaCheque;
		private bool _ValidaProduto;
		/// <summary>
		/// Holds a related Filiais record; the assignments shown in this file never touch it.
		/// </summary>
		private Filiais _Filiais;
		/// <summary>
		/// Holds a sequence of LojaTerminais records; the two methods below assign
		/// LojaTerminaisList and match on the same PrefixoErpOrigem and CodigoFilial pair.
		/// </summary>
		private IEnumerable<LojaTerminais> _LojaTerminaisList;

		/// <summary>
		/// One VisualStateRule field per property name, covering the settings declared here and
		/// several others referenced only by name.
		/// </summary>
		private VisualStateRule _AbreVendaVendedorStateRule;
		private VisualStateRule _AceitaMaisPeriodosStateRule;
		private VisualStateRule _AcumulaItemVendaStateRule;
		private VisualStateRule _AliquotaImpFiscalStateRule;
		private VisualStateRule _AlteraNaLojaStateRule;
		private VisualStateRule _AutomaticaStateRule;
		private VisualStateRule _BeneficiarioChqStateRule;
		private VisualStateRule _CidadeChqStateRule;
		private VisualStateRule _CodGerenteLojaStateRule;
		private VisualStateRule _CodGerentePeriodoStateRule;
		private VisualStateRule _CodigoFilialStateRule;
		private VisualStateRule _ComandoExclusaoStateRule;
		private VisualStateRule _ControlaBaixasStateRule;
		private VisualStateRule _CpfObrigatorioStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _DatasResumosStateRule;
		private VisualStateRule _DatasVendedoresStateRule;
		private VisualStateRule _DescCentavosStateRule;
		private VisualStateRule _DescCentavosVendStateRule;
		private VisualStateRule _DescontaTrocaStateRule;
		private VisualStateRule _DescPgtoAvistaStateRule;
		private VisualStateRule _DestacaTrocaStateRule;
		private VisualStateRule _EntNumticketStateRule;
		private VisualStateRule _EntradaTransitoStateRule;
		private VisualStateRule _EntSaiCbarStateRule;
		private VisualStateRule _FilialStateRule;
		private VisualStateRule _FixaDescontoStateRule;
		private VisualStateRule _FuncPorForaStateRule;
		private VisualStateRule _GerentePeriodoStateRule;
		private VisualStateRule _HabDescTrocaStateRule;
		private VisualStateRule _IdLojaStateRule;
		private VisualStateRule _ImpNotaCupomStateRule;
		private VisualStateRule _ImprimeItemLancadoStateRule;
		private VisualStateRule _ImprimeTicketsSuspensosStateRule;
		private VisualStateRule _JanelaTrocoStateRule;
		private VisualStateRule _JogaParaSegundaStateRule;
		private VisualStateRule _LancaAcresStateRule;
		private VisualStateRule _LancamentoPadraoStateRule;
		private VisualStateRule _LancamentoPadraoImpostoStateRule;
		private VisualStateRule _LancamentoPadraoImpostosStateRule;
		private VisualStateRule _LimitePgtoChqStateRule;
		private VisualStateRule _ListaTipoPgtoTicketStateRule;
		private VisualStateRule _LxStatusLojaStateRule;
		private VisualStateRule _MascaraCodigoStateRule;
		private VisualStateRule _MostraEstStateRule;
		private VisualStateRule _MostraFotosStateRule;
		private VisualStateRule _MostraNoTicketStateRule;
		private VisualStateRule _MostraTicketStateRule;
		private VisualStateRule _MovimentaCaixaFechadoStateRule;
		private VisualStateRule _NaoEnviaEstoqueStateRule;
		private VisualStateRule _NaoGeraGiroStateRule;
		private VisualStateRule _NaoImpProdTransitoStateRule;
		private VisualStateRule _NomeGerenteLojaStateRule;
		private VisualStateRule _NomeGerentePeriodoStateRule;
		private VisualStateRule _ObrigaTituloStateRule;
		private VisualStateRule _OcultarFaixaPgtoStateRule;
		private VisualStateRule _ParametroPorLojaStateRule;
		private VisualStateRule _ParcelasMesmoDiaStateRule;
		private VisualStateRule _PedeSenhaVendStateRule;
		private VisualStateRule _PergFuncionarioStateRule;
		private VisualStateRule _PergImpRomaneiosStateRule;
		private VisualStateRule _PergImpTicketsStateRule;
		private VisualStateRule _PergPermiteEstStateRule;
		private VisualStateRule _PermanenciaTrocoStateRule;
		private VisualStateRule _PermiteEntFornecStateRule;
		private VisualStateRule _PermiteFuncStateRule;
		private VisualStateRule _PrefixoErpOrigemStateRule;
		private VisualStateRule _PrevisaoRetornoStateRule;
		private VisualStateRule _RodizioFotosStateRule;
		private VisualStateRule _SaldoInicialStateRule;
		private VisualStateRule _SenhaDescontoStateRule;
		private VisualStateRule _SenhaDesistenciaVendaStateRule;
		private VisualStateRule _SenhaTecnicaStateRule;
		private VisualStateRule _SenhaVendaStateRule;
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
		private VisualStateRule _SequenciaTiketStateRule;
		private VisualStateRule _SugereAdmStateRule;
		private VisualStateRule _SugereAdmDesabilitaStateRule;
		private VisualStateRule _SuspVendaStateRule;
		private VisualStateRule _TicketAgrupadoStateRule;
		private VisualStateRule _TiraFotoStateRule;
		private VisualStateRule _TrocaVoltaVendaStateRule;
		private VisualStateRule _UsaCpfRgOuCodigoStateRule;
		private VisualStateRule _UsaTicketStateRule;
		private VisualStateRule _ValidaChequeStateRule;
		private VisualStateRule _ValidaProdutoStateRule;
		/// <summary>
		/// The child terminal list gets its own nested rule type,
		/// LojasVarejo.LojaTerminaisVisualStateRule, instead of the plain VisualStateRule used for
		/// scalar columns.
		/// </summary>
		private LojasVarejo.LojaTerminaisVisualStateRule _LojaTerminaisListStateRule;

		#endregion

		#region Extended Methods

		
		/// <summary>
		/// Fills details of this entity.
		/// </summary>
		/// <param name="context">
		/// Domain service.
		/// </param>
		/// <param name="serializedEntitySearch">
		/// Serialized entity search.
		/// </param>
		public virtual void FillDetails(BeltaroOmniFiliaisDomainService context, string serializedEntitySearch = null) {
			// Runs the service query, keeps only terminals whose PrefixoErpOrigem and CodigoFilial
			// both equal this store's, and materializes with ToArray. The query therefore runs
			// once, and every call replaces the list. The search string, null by default, is
			// passed through unchanged. A populated list also makes AdjustHierarchyForSaving skip
			// its rewiring, so calling FillDetails first disables that step.
			LojaTerminaisList = (from r in context.GetLojaTerminaisByEntitySearchNoAssociations(serializedEntitySearch)
				where (r.PrefixoErpOrigem == this.PrefixoErpOrigem)
                    && (r.CodigoFilial == this.CodigoFilial)
				select r).ToArray();
		}

		/// <summary>
		/// Adjust hierarchy for entity saving.
		/// </summary>
		/// <param name="entity">
		/// Changed entity account.
		/// </param>
		/// <param name="changeSet">
		/// Account of changed entities.
		/// </param>
		/// <returns>
		/// If the hierarchy was changed.
		/// </returns>
		public virtual Boolean AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet) {
			// Stays false unless terminals are actually attached below; callers use the result to
			// learn whether the change set was altered.
			var retorno = false;

			//Classe de um relacionamento um para muitos onde esse objeto é o muitos, como por exemplo Pedido: Cliente - Pedidos
			//A lógica abaixo resolve alteraçoes que ocorrem no grande contexto de lista para bancos onde possuem muitas tabelas
			//(como por exemplo, salvar um Funcionário cria uma lista para várias tabelas, onde no fluxo do MES comum para ERP normal
			//as mesmas não ficavam com o relacionamento e as FKs ficavam nulas no banco ao tentar salvar)
			var tempLojaTerminaisList = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaTerminais && ((LojaTerminais)e.Entity).LojasVarejo == null && e.Associations == null && e.OriginalAssociations == null && ((LojaTerminais)e.Entity).PrefixoErpOrigem == this.PrefixoErpOrigem && ((LojaTerminais)e.Entity).CodigoFilial == this.CodigoFilial).ToList();
			// Rewiring happens only when the change set holds at least one unlinked matching
			// terminal and this store's list is still empty. A list that already has any item, for
			// example one loaded by FillDetails, is left as is. Entries already linked, or
			// carrying associations or original associations, were excluded by the filter above.
			if (tempLojaTerminaisList.Count > 0 && LojaTerminaisList.Count() == 0)
			{
				// The store's list becomes exactly the matched terminals, in change-set order.
				this.LojaTerminaisList = tempLojaTerminaisList.Select(e => (LojaTerminais)e.Entity).ToList<LojaTerminais>();
				// Collects each matched child's position in ChangeSetEntries; these positions
				// become the store's association array.
				var changeSetEntryLojaTerminaisList = new List<int>();
				// The store's own position is looked up once and shared by every child. Example:
				// entries are [0 store, 1 terminal A, 2 unrelated, 3 terminal B], with A and B
				// matching. Each child then gets {"LojasVarejo": [0]}, and the store gets
				// {"LojaTerminaisList": [1, 3]}.
				var changeSetEntryLojasVarejo = changeSet.ChangeSetEntries.IndexOf(entity);
				// For each child, the loop records its index, sets its object back-reference and
				// writes its index association. Both the object link and the index link point to
				// this store.
				foreach(var changeSetEntry in tempLojaTerminaisList)
				{
					// IndexOf is called on the entry object itself, so the index is that entry's
					// position in the full change set, not its position in the filtered list.
					changeSetEntryLojaTerminaisList.Add(changeSet.ChangeSetEntries.IndexOf(changeSetEntry));
					((LojaTerminais)changeSetEntry.Entity).LojasVarejo = this;
					// The filter guarantees this child had no Associations, so a fresh dictionary
					// is created rather than merged into.
					changeSetEntry.Associations = new Dictionary<String, Int32[]>();
					((Dictionary<String, Int32[]>)changeSetEntry.Associations).Add("LojasVarejo", new [] {changeSetEntryLojasVarejo});
				}
				// Set before the store's association is written; the return value reports that
				// children were linked.
				retorno = true;
				// The store's entry may already carry associations for other relations, so an
				// existing dictionary is reused and one is created only when absent.
				// Dictionary.Add throws if a LojaTerminaisList key is already present, so this
				// step assumes the store had no such association yet.
				if (entity.Associations == null)       
				{                                      
					entity.Associations = new Dictionary<String, Int32[]>(); 
				}                                      
				((Dictionary<String, Int32[]>)entity.Associations).Add("LojaTerminaisList", changeSetEntryLojaTerminaisList.ToArray());

			}

			// False when no unlinked matching terminal exists or the list was non-empty; true
			// after the links in both directions are written.
			return retorno;
		}

		#endregion
		#region Extensibility Method Definitions

		#endregion
	}

	public partial class LojasVarejo {
		#region AbreVendaVendedor

		/// <summary>
		/// Required bool setting; because a bool is never null, the BeltaroRequired check here
		/// concerns the declared rule, with false as the default value.
		/// </summary>
		private bool _AbreVendaVendedor;

		/// <summary>
		/// Gets or sets the 'AbreVendaVendedor' value.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name="AbreVendaVendedor", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Abre Venda Vendedor", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.ABRE_VENDA_VENDEDOR]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.ABRE_VENDA_VENDEDOR")]
		public bool AbreVendaVendedor	{	
			// Returns the stored field directly with no lazy loading or conversion.
			get	{	return _AbreVendaVendedor;	}
			// Reassigning the current value does nothing: no validation and no change
			// notifications.
			set {
				// For bool the comparison is a plain value test, so only a true/false flip
				// proceeds.
				if (_AbreVendaVendedor != value) {
					// Validation runs before any notification or write. If it throws, the field
					// keeps its old value and no changing event has been raised.
					ValidateProperty("AbreVendaVendedor", value);
					// The changing notification is raised while the old value is still in the
					// field, so listeners at this point read the previous state.
					RaiseDataMemberChanging("AbreVendaVendedor");
					_AbreVendaVendedor = value;
					// The changed notification comes after the write, so listeners read the new
					// value.
					RaiseDataMemberChanged("AbreVendaVendedor");
				}
			}
		}

		#endregion
		#region AceitaMaisPeriodos

		/// <summary>
		/// This field is nullable, matching IsNull[true], so null is a valid stored value. It
		/// carries no required-field check, unlike the bool settings that are marked
		/// BeltaroRequired.
		/// </summary>
		private Nullable<Int16> _AceitaMaisPeriodos;

		/// <summary>
		/// Gets or sets the 'AceitaMaisPeriodos' value.
		/// </summary>
		[DataMember(Name="AceitaMaisPeriodos", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Aceita Mais Periodos", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.ACEITA_MAIS_PERIODOS]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.ACEITA_MAIS_PERIODOS")]
		public Nullable<Int16> AceitaMaisPeriodos	{	
			// Getter returns the nullable field as is, so callers must handle null.
			get	{	return _AceitaMaisPeriodos;	}
			set {
				// Uses lifted inequality for Nullable<Int16>: null against null counts as equal
				// and skips the setter body. Null against 0 counts as different, so setting 0 on a
				// null field runs the full validate-and-notify sequence.
				if (_AceitaMaisPeriodos != value) {
					// The value passed to validation may be null, which the IsNull[true]
					// functional point allows.
					ValidateProperty("AceitaMaisPeriodos", value);
					RaiseDataMemberChanging("AceitaMaisPeriodos");
					_AceitaMaisPeriodos = value;
					RaiseDataMemberChanged("AceitaMaisPeriodos");
				}
			}
		}

		#endregion
		#region AcumulaItemVenda

		/// <summary>
		/// Required bool backing field declared with the same rules as AbreVendaVendedor.
		/// </summary>
		private bool _AcumulaItemVenda;

		/// <summary>
		/// Gets or sets the 'AcumulaItemVenda' value.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name="AcumulaItemVenda", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Acumula Item Venda", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.ACUMULA_ITEM_VENDA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.ACUMULA_ITEM_VENDA")]
		public bool AcumulaItemVenda	{	
			// Plain field read.
			get	{	return _AcumulaItemVenda;	}
			set {
				// Same change-only guard: assigning the value already stored raises nothing.
				if (_AcumulaItemVenda != value) {
					ValidateProperty("AcumulaItemVenda", value);
					RaiseDataMemberChanging("AcumulaItemVenda");
					_AcumulaItemVenda = value;
					RaiseDataMemberChanged("AcumulaItemVenda");
				}
			}
		}

		#endregion
		#region AliquotaImpFiscal

		/// <summary>
		/// Nullable decimal shown with format N2, with Precision[6:2] in its functional point.
		/// </summary>
		private Nullable<Decimal> _AliquotaImpFiscal;

		/// <summary>
		/// Gets or sets the 'AliquotaImpFiscal' value.
		/// </summary>
		[DataMember(Name="AliquotaImpFiscal", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Aliquota Imp Fiscal", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[FunctionalPoint("Precision[6:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.ALIQUOTA_IMP_FISCAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.ALIQUOTA_IMP_FISCAL")]
		public Nullable<Decimal> AliquotaImpFiscal	{	
			// Returns the stored decimal with whatever scale it was assigned, for example 1.50
			// rather than 1.5.
			get	{	return _AliquotaImpFiscal;	}
			set {
				// Decimal equality ignores trailing zeros. If 1.50 is stored, assigning 1.5 is
				// treated as no change, so the stored 1.50 keeps its scale and no events fire.
				// Null to any number, or any number to null, always counts as a change.
				if (_AliquotaImpFiscal != value) {
					// Validation sees the raw decimal; nothing here rounds it to the two declared
					// decimal places.
					ValidateProperty("AliquotaImpFiscal", value);
					RaiseDataMemberChanging("AliquotaImpFiscal");
					_AliquotaImpFiscal = value;
					RaiseDataMemberChanged("AliquotaImpFiscal");
				}
			}
		}

		#endregion
		#region AlteraNaLoja

		/// <summary>
		/// Required bool backing field; false until explicitly set.
		/// </summary>
		private bool _AlteraNaLoja;

		/// <summary>
		/// Gets or sets the 'AlteraNaLoja' value.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name="AlteraNaLoja", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Altera Na Loja", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.ALTERA_NA_LOJA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.ALTERA_NA_LOJA")]
		public bool AlteraNaLoja	{	
			// Plain field read.
			get	{	return _AlteraNaLoja;	}
			set {
				// Change-only guard; the order of validate, changing, write and changed matches
				// the other setters.
				if (_AlteraNaLoja != value) {
					ValidateProperty("AlteraNaLoja", value);
					RaiseDataMemberChanging("AlteraNaLoja");
					_AlteraNaLoja = value;
					RaiseDataMemberChanged("AlteraNaLoja");
				}
			}
		}

		#endregion
		#region Automatica

		/// <summary>
		/// Required bool backing field for the Automatica column.
		/// </summary>
		private bool _Automatica;

		/// <summary>
		/// Gets or sets the 'Automatica' value.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name="Automatica", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Automatica", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.AUTOMATICA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.AUTOMATICA")]
		public bool Automatica	{	
			// Plain field read.
			get	{	return _Automatica;	}
			set {
				// Same change-only guard; an equal assignment leaves the entity's change
				// notifications untouched.
				if (_Automatica != value) {
					ValidateProperty("Automatica", value);
					RaiseDataMemberChanging("Automatica");
					_Automatica = value;
					RaiseDataMemberChanged("Automatica");
				}
			}
		}

		#endregion
		#region BeneficiarioChq

		/// <summary>
		/// The value is limited to 50 characters by BeltaroStringLength, matching Precision[50:0].
		/// Null is allowed.
		/// </summary>
		private string _BeneficiarioChq;

		/// <summary>
		/// Gets or sets the 'BeneficiarioChq' value.
		/// </summary>
		[BeltaroStringLength(50)]
		[DataMember(Name="BeneficiarioChq", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Beneficiario Chq", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.BENEFICIARIO_CHQ]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.BENEFICIARIO_CHQ")]
		public string BeneficiarioChq	{	
			// Returns the stored string, which may be null.
			get	{	return _BeneficiarioChq;	}
			set {
				// String inequality compares contents, not references, so assigning an equal text
				// from another instance is a no-op. Going from null to any text, or from text to
				// null, counts as a change.
				if (_BeneficiarioChq != value) {
					// Validation receives the new text before it is stored, so the 50-character
					// length rule is checked ahead of the write and ahead of any notification.
					ValidateProperty("BeneficiarioChq", value);
					RaiseDataMemberChanging("BeneficiarioChq");
					_BeneficiarioChq = value;
					// Raised only after the new text is stored, matching the order used by every
					// other setter here.
					RaiseDataMemberChanged("BeneficiarioChq");
				}
			}
		}

		#endregion
    }
}
