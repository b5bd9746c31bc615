/*
 * Holds, for each column of a branch entity, a VisualStateRule that a bound view can watch, plus a
 * lazily built group of rules for the columns of a related store list. Each settable rule property
 * stores its value in a backing field and calls RaisePropertyChanged with its own name only when
 * the new value differs under !=, so listeners hear each real change once. Every rule property
 * here carries XmlIgnore and IgnoreDataMember, which keeps display state out of XML and
 * data-contract payloads while the entity's data still travels. The nested
 * LojasVarejoVisualStateRule has its own PropertyChanged event and raising methods, separate from
 * the entity's notifications.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Common;
	using System.Data.Entity;
	using System.Data.Objects;
	using System.Data.Objects.DataClasses;
	using System.Data.EntityClient;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.Business.Tools;

	
	public partial class Filiais : Beltaro.Data.Entity
	{
		/// <summary>
		/// Both attributes keep the rule out of XmlSerializer and DataContractSerializer output, so
		/// a serialized Filiais carries its column values but not how a view should show them.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule FechaCustoMedioStateRule { 
		  get { return _FechaCustoMedioStateRule; }
		  set
		  {
		      // The != guard stops a repeat assignment from notifying: setting the same rule
		      // object twice raises PropertyChanged once, on the first set only.
		      if (_FechaCustoMedioStateRule != value)
		      {
		         _FechaCustoMedioStateRule = value;
		         // The string must match the property name exactly, because bindings match on it;
		         // a rename that misses this literal leaves listeners silent without any compile
		         // error.
		         RaisePropertyChanged("FechaCustoMedioStateRule");
		      }
		  }
		}

		/// <summary>
		/// The attributes are listed in the other order here than on the property above, which has
		/// no effect; both are applied either way.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule FilialStateRule { 
		  get { return _FilialStateRule; }
		  set
		  {
		      if (_FilialStateRule != value)
		      {
		         // The field is written before the notification, so a handler that reads
		         // FilialStateRule back sees the new rule, not the old one.
		         _FilialStateRule = value;
		         RaisePropertyChanged("FilialStateRule");
		      }
		  }
		}

		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule FilialEspelhoStateRule { 
		  get { return _FilialEspelhoStateRule; }
		  set
		  {
		      // Assigning null over a non-null rule counts as a change and notifies; null over
		      // null does not, since != finds them equal.
		      if (_FilialEspelhoStateRule != value)
		      {
		         _FilialEspelhoStateRule = value;
		         RaisePropertyChanged("FilialEspelhoStateRule");
		      }
		  }
		}

		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule FilialPropriaStateRule { 
		  get { return _FilialPropriaStateRule; }
		  set
		  {
		      if (_FilialPropriaStateRule != value)
		      {
		         _FilialPropriaStateRule = value;
		         RaisePropertyChanged("FilialPropriaStateRule");
		      }
		  }
		}

		/// <summary>
		/// The name raised is the full property name with the StateRule suffix, not the bare column
		/// name, so listeners must watch FormaPgtoPadraoFranquiaStateRule itself.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule FormaPgtoPadraoFranquiaStateRule { 
		  get { return _FormaPgtoPadraoFranquiaStateRule; }
		  set
		  {
		      if (_FormaPgtoPadraoFranquiaStateRule != value)
		      {
		         _FormaPgtoPadraoFranquiaStateRule = value;
		         RaisePropertyChanged("FormaPgtoPadraoFranquiaStateRule");
		      }
		  }
		}

		/// <summary>
		/// IndicaArmazemStateRule and SomenteArmazemStateRule further down are unrelated fields;
		/// changing one raises only its own name and leaves the other untouched.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule IndicaArmazemStateRule { 
		  get { return _IndicaArmazemStateRule; }
		  set
		  {
		      if (_IndicaArmazemStateRule != value)
		      {
		         _IndicaArmazemStateRule = value;
		         RaisePropertyChanged("IndicaArmazemStateRule");
		      }
		  }
		}

		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule IndicaBeneficiadorStateRule { 
		  get { return _IndicaBeneficiadorStateRule; }
		  set
		  {
		      if (_IndicaBeneficiadorStateRule != value)
		      {
		         _IndicaBeneficiadorStateRule = value;
		         RaisePropertyChanged("IndicaBeneficiadorStateRule");
		      }
		  }
		}

		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule IndicaCfopSomenteRevendaStateRule { 
		  get { return _IndicaCfopSomenteRevendaStateRule; }
		  set
		  {
		      if (_IndicaCfopSomenteRevendaStateRule != value)
		      {
		         _IndicaCfopSomenteRevendaStateRule = value;
		         RaisePropertyChanged("IndicaCfopSomenteRevendaStateRule");
		      }
		  }
		}

		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule IndicaFranquiaStateRule { 
		  get { return _IndicaFranquiaStateRule; }
		  set
		  {
		      if (_IndicaFranquiaStateRule != value)
		      {
		         _IndicaFranquiaStateRule = value;
		         RaisePropertyChanged("IndicaFranquiaStateRule");
		      }
		  }
		}

		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule IndicaSegundaQualidadeStateRule { 
		  get { return _IndicaSegundaQualidadeStateRule; }
		  set
		  {
		      if (_IndicaSegundaQualidadeStateRule != value)
		      {
		         _IndicaSegundaQualidadeStateRule = value;
		         RaisePropertyChanged("IndicaSegundaQualidadeStateRule");
		      }
		  }
		}

		/// <summary>
		/// Raised through the entity's RaisePropertyChanged, which is a different method from the
		/// one declared on the nested LojasVarejoVisualStateRule, so entity listeners never see
		/// store list rule changes.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule LxTipoApuracaoStateRule { 
		  get { return _LxTipoApuracaoStateRule; }
		  set
		  {
		      if (_LxTipoApuracaoStateRule != value)
		      {
		         _LxTipoApuracaoStateRule = value;
		         RaisePropertyChanged("LxTipoApuracaoStateRule");
		      }
		  }
		}

		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule MatrizStateRule { 
		  get { return _MatrizStateRule; }
		  set
		  {
		      if (_MatrizStateRule != value)
		      {
		         _MatrizStateRule = value;
		         RaisePropertyChanged("MatrizStateRule");
		      }
		  }
		}

		/// <summary>
		/// MatrizFiscalStateRule is independent of MatrizStateRule above; a view that needs both
		/// must subscribe to both names.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule MatrizFiscalStateRule { 
		  get { return _MatrizFiscalStateRule; }
		  set
		  {
		      if (_MatrizFiscalStateRule != value)
		      {
		         _MatrizFiscalStateRule = value;
		         RaisePropertyChanged("MatrizFiscalStateRule");
		      }
		  }
		}

		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule NaoGeraEntradaLojaAutoStateRule { 
		  get { return _NaoGeraEntradaLojaAutoStateRule; }
		  set
		  {
		      if (_NaoGeraEntradaLojaAutoStateRule != value)
		      {
		         _NaoGeraEntradaLojaAutoStateRule = value;
		         RaisePropertyChanged("NaoGeraEntradaLojaAutoStateRule");
		      }
		  }
		}

		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule PermiteEstNegativoStateRule { 
		  get { return _PermiteEstNegativoStateRule; }
		  set
		  {
		      if (_PermiteEstNegativoStateRule != value)
		      {
		         _PermiteEstNegativoStateRule = value;
		         RaisePropertyChanged("PermiteEstNegativoStateRule");
		      }
		  }
		}

		/// <summary>
		/// The nested store list rules also have a PrefixoErpOrigem rule; the two live in different
		/// objects, so setting this one leaves that one as it was.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule PrefixoErpOrigemStateRule { 
		  get { return _PrefixoErpOrigemStateRule; }
		  set
		  {
		      if (_PrefixoErpOrigemStateRule != value)
		      {
		         _PrefixoErpOrigemStateRule = value;
		         RaisePropertyChanged("PrefixoErpOrigemStateRule");
		      }
		  }
		}

		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule ReceberPadraoFranquiaStateRule { 
		  get { return _ReceberPadraoFranquiaStateRule; }
		  set
		  {
		      if (_ReceberPadraoFranquiaStateRule != value)
		      {
		         _ReceberPadraoFranquiaStateRule = value;
		         RaisePropertyChanged("ReceberPadraoFranquiaStateRule");
		      }
		  }
		}

		/// <summary>
		/// Handlers run synchronously inside the setter, so a slow handler delays the assignment's
		/// return to the caller.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule RedeLojasStateRule { 
		  get { return _RedeLojasStateRule; }
		  set
		  {
		      if (_RedeLojasStateRule != value)
		      {
		         _RedeLojasStateRule = value;
		         RaisePropertyChanged("RedeLojasStateRule");
		      }
		  }
		}

		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule RegiaoStateRule { 
		  get { return _RegiaoStateRule; }
		  set
		  {
		      if (_RegiaoStateRule != value)
		      {
		         _RegiaoStateRule = value;
		         RaisePropertyChanged("RegiaoStateRule");
		      }
		  }
		}

		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule RegiaoSupervisaoStateRule { 
		  get { return _RegiaoSupervisaoStateRule; }
		  set
		  {
		      if (_RegiaoSupervisaoStateRule != value)
		      {
		         _RegiaoSupervisaoStateRule = value;
		         RaisePropertyChanged("RegiaoSupervisaoStateRule");
		      }
		  }
		}

		/// <summary>
		/// SequenciaMapaResumoStateRule and SequenciaPecasStateRule below are set and notified
		/// separately; there is no shared rule for the sequence columns.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule SequenciaMapaResumoStateRule { 
		  get { return _SequenciaMapaResumoStateRule; }
		  set
		  {
		      if (_SequenciaMapaResumoStateRule != value)
		      {
		         _SequenciaMapaResumoStateRule = value;
		         RaisePropertyChanged("SequenciaMapaResumoStateRule");
		      }
		  }
		}

		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule SequenciaPecasStateRule { 
		  get { return _SequenciaPecasStateRule; }
		  set
		  {
		      if (_SequenciaPecasStateRule != value)
		      {
		         _SequenciaPecasStateRule = value;
		         RaisePropertyChanged("SequenciaPecasStateRule");
		      }
		  }
		}

		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule SomenteArmazemStateRule { 
		  get { return _SomenteArmazemStateRule; }
		  set
		  {
		      if (_SomenteArmazemStateRule != value)
		      {
		         _SomenteArmazemStateRule = value;
		         RaisePropertyChanged("SomenteArmazemStateRule");
		      }
		  }
		}

		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule TempoAtendimentoStateRule { 
		  get { return _TempoAtendimentoStateRule; }
		  set
		  {
		      if (_TempoAtendimentoStateRule != value)
		      {
		         _TempoAtendimentoStateRule = value;
		         RaisePropertyChanged("TempoAtendimentoStateRule");
		      }
		  }
		}

		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule TipoEstoqueIdealStateRule { 
		  get { return _TipoEstoqueIdealStateRule; }
		  set
		  {
		      if (_TipoEstoqueIdealStateRule != value)
		      {
		         _TipoEstoqueIdealStateRule = value;
		         RaisePropertyChanged("TipoEstoqueIdealStateRule");
		      }
		  }
		}

		/// <summary>
		/// The max and min rules are independent of TipoEstoqueIdealStateRule; setting any of the
		/// three raises only its own property name.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule TipoEstoqueIdealMaxStateRule { 
		  get { return _TipoEstoqueIdealMaxStateRule; }
		  set
		  {
		      if (_TipoEstoqueIdealMaxStateRule != value)
		      {
		         _TipoEstoqueIdealMaxStateRule = value;
		         RaisePropertyChanged("TipoEstoqueIdealMaxStateRule");
		      }
		  }
		}

		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule TipoEstoqueIdealMinStateRule { 
		  get { return _TipoEstoqueIdealMinStateRule; }
		  set
		  {
		      if (_TipoEstoqueIdealMinStateRule != value)
		      {
		         _TipoEstoqueIdealMinStateRule = value;
		         RaisePropertyChanged("TipoEstoqueIdealMinStateRule");
		      }
		  }
		}

		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule TipoFilialStateRule { 
		  get { return _TipoFilialStateRule; }
		  set
		  {
		      if (_TipoFilialStateRule != value)
		      {
		         _TipoFilialStateRule = value;
		         RaisePropertyChanged("TipoFilialStateRule");
		      }
		  }
		}

		/// <summary>
		/// Assigning a different VisualStateRule instance counts as a change even if it describes
		/// the same state, unless VisualStateRule overloads != to compare contents.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule VendedorPadraoFranquiaStateRule { 
		  get { return _VendedorPadraoFranquiaStateRule; }
		  set
		  {
		      if (_VendedorPadraoFranquiaStateRule != value)
		      {
		         _VendedorPadraoFranquiaStateRule = value;
		         RaisePropertyChanged("VendedorPadraoFranquiaStateRule");
		      }
		  }
		}

		/// <summary>
		/// Follows the same guard-assign-notify order as every rule above; keeping that order is
		/// what lets handlers read the new value.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule FiltroRepStateRule { 
		  get { return _FiltroRepStateRule; }
		  set
		  {
		      if (_FiltroRepStateRule != value)
		      {
		         _FiltroRepStateRule = value;
		         RaisePropertyChanged("FiltroRepStateRule");
		      }
		  }
		}

		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule TabelaRepStateRule { 
		  get { return _TabelaRepStateRule; }
		  set
		  {
		      if (_TabelaRepStateRule != value)
		      {
		         _TabelaRepStateRule = value;
		         RaisePropertyChanged("TabelaRepStateRule");
		      }
		  }
		}

		/// <summary>
		/// Get-only and created on first read instead of in the constructor, so an entity whose
		/// store list rules are never touched allocates nothing for them; once built, later reads
		/// return that same object.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public LojasVarejoVisualStateRule LojasVarejoListStateRule
		{
		   get 
		   {
		      if (_LojasVarejoListStateRule == null)
		      {
		         // Creating the object raises no PropertyChanged on the entity, so a listener
		         // learns of it only by reading this property.
		         _LojasVarejoListStateRule = new LojasVarejoVisualStateRule();
		      }
		      return _LojasVarejoListStateRule;
		   }
		}

		/// <summary>
		/// Does no setup; LojasVarejoListStateRule builds its object on demand instead.
		/// </summary>
		public Filiais()
		{
		}

		/// <summary>
		/// Uses ordinal, case-sensitive string equality, so "exporting" or "Exporting " do not
		/// match; a null search throws NullReferenceException when EntityName is read, while a null
		/// EntityName just returns false.
		/// </summary>
		private static bool IsExportingSearch(EntitySearch search)
		{
			return search.EntityName == "Exporting";
		}

		
		public partial class LojasVarejoVisualStateRule : INotifyPropertyChanged
		{
			/// <summary>
			/// Each field holds one VisualStateRule and is null until assigned, as any reference
			/// field is by default.
			/// </summary>
			private VisualStateRule _All;
			private VisualStateRule _AbreVendaVendedor;
			private VisualStateRule _AceitaMaisPeriodos;
			private VisualStateRule _AcumulaItemVenda;
			private VisualStateRule _AliquotaImpFiscal;
			private VisualStateRule _AlteraNaLoja;
			private VisualStateRule _Automatica;
			private VisualStateRule _BeneficiarioChq;
			private VisualStateRule _CidadeChq;
			private VisualStateRule _CodGerenteLoja;
			private VisualStateRule _CodGerentePeriodo;
			private VisualStateRule _CodigoFilial;
			private VisualStateRule _ComandoExclusao;
			private VisualStateRule _ControlaBaixas;
			private VisualStateRule _CpfObrigatorio;
			private VisualStateRule _DataParaTransferencia;
			private VisualStateRule _DatasResumos;
			private VisualStateRule _DatasVendedores;
			private VisualStateRule _DescCentavos;
			private VisualStateRule _DescCentavosVend;
			private VisualStateRule _DescontaTroca;
			private VisualStateRule _DescPgtoAvista;
			private VisualStateRule _DestacaTroca;
			private VisualStateRule _EntNumticket;
			private VisualStateRule _EntradaTransito;
			private VisualStateRule _EntSaiCbar;
			private VisualStateRule _Filial;
			private VisualStateRule _FixaDesconto;
			private VisualStateRule _FuncPorFora;
			private VisualStateRule _GerentePeriodo;
			private VisualStateRule _HabDescTroca;
			private VisualStateRule _IdLoja;
			private VisualStateRule _ImpNotaCupom;
			private VisualStateRule _ImprimeItemLancado;
			private VisualStateRule _ImprimeTicketsSuspensos;
			private VisualStateRule _JanelaTroco;
			private VisualStateRule _JogaParaSegunda;
			private VisualStateRule _LancaAcres;
			private VisualStateRule _LancamentoPadrao;
			private VisualStateRule _LancamentoPadraoImposto;
			private VisualStateRule _LancamentoPadraoImpostos;
			private VisualStateRule _LimitePgtoChq;
			private VisualStateRule _ListaTipoPgtoTicket;
			private VisualStateRule _LxStatusLoja;
			private VisualStateRule _MascaraCodigo;
			private VisualStateRule _MostraEst;
			private VisualStateRule _MostraFotos;
			private VisualStateRule _MostraNoTicket;
			private VisualStateRule _MostraTicket;
			private VisualStateRule _MovimentaCaixaFechado;
			private VisualStateRule _NaoEnviaEstoque;
			private VisualStateRule _NaoGeraGiro;
			private VisualStateRule _NaoImpProdTransito;
			private VisualStateRule _NomeGerenteLoja;
			private VisualStateRule _NomeGerentePeriodo;
			private VisualStateRule _ObrigaTitulo;
			private VisualStateRule _OcultarFaixaPgto;
			private VisualStateRule _ParametroPorLoja;
			private VisualStateRule _ParcelasMesmoDia;
			private VisualStateRule _PedeSenhaVend;
			private VisualStateRule _PergFuncionario;
			private VisualStateRule _PergImpRomaneios;
			private VisualStateRule _PergImpTickets;
			private VisualStateRule _PergPermiteEst;
			private VisualStateRule _PermanenciaTroco;
			private VisualStateRule _PermiteEntFornec;
			private VisualStateRule _PermiteFunc;
			/// <summary>
			/// Distinct from the entity's PrefixoErpOrigemStateRule; the same column name appears
			/// at both levels with separate storage.
			/// </summary>
			private VisualStateRule _PrefixoErpOrigem;
			private VisualStateRule _PrevisaoRetorno;
			private VisualStateRule _RodizioFotos;
			private VisualStateRule _SaldoInicial;
			private VisualStateRule _SenhaDesconto;
			private VisualStateRule _SenhaDesistenciaVenda;
			private VisualStateRule _SenhaTecnica;
			private VisualStateRule _SenhaVenda;
			private VisualStateRule _SequenciaClientes;
			private VisualStateRule _SequenciaDav;
			private VisualStateRule _SequenciaEntradas;
			private VisualStateRule _SequenciaFatura;
			private VisualStateRule _SequenciaPedido;
			private VisualStateRule _SequenciaPreVenda;
			private VisualStateRule _SequenciaRecibo;
			private VisualStateRule _SequenciaReserva;
			private VisualStateRule _SequenciaSaidas;
			private VisualStateRule _SequenciaTicket;
			private VisualStateRule _SequenciaTiket;
			private VisualStateRule _SugereAdm;
			private VisualStateRule _SugereAdmDesabilita;
			private VisualStateRule _SuspVenda;
			private VisualStateRule _TicketAgrupado;
			private VisualStateRule _TiraFoto;
			private VisualStateRule _TrocaVoltaVenda;
			private VisualStateRule _UsaCpfRgOuCodigo;
			private VisualStateRule _UsaTicket;
			private VisualStateRule _ValidaCheque;
			private VisualStateRule _ValidaProduto;
			
			/// <summary>
			/// Subscribers here hear only changes made on this nested object; they receive nothing
			/// when the owning Filiais raises its own notifications.
			/// </summary>
			public event PropertyChangedEventHandler PropertyChanged;

			

			/// <summary>
			/// Virtual so a subclass can intercept every notification in one place;
			/// RaisePropertyChanged funnels through here.
			/// </summary>
			protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
			{
				// Handlers are invoked only when the IsNull extension reports the event field as
				// non-null, so raising with no subscribers does nothing.
				if (!PropertyChanged.IsNull())
				{
			        // The sender is this nested rule object, not the owning Filiais, so a handler
			        // attached to both can tell the sources apart.
			        PropertyChanged(this, e);
			    }
			}        
			
			/// <summary>
			/// Builds fresh PropertyChangedEventArgs on every call; each setter below passes its
			/// own property name as the argument.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName)
			{
			    OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
			}            
			
			/// <summary>
			/// All is stored and notified like every other rule; nothing in this class copies it
			/// into the column rules or reads them back from it.
			/// </summary>
			[IgnoreDataMember, XmlIgnore]
			public VisualStateRule All { 
			  get { return _All; }
			  set
			  {
			      // Example: setting All to a rule r from null raises one event, setting r again
			      // raises none, and setting null afterwards raises a second.
			      if (_All != value)
			      {
			         _All = value;
			         RaisePropertyChanged("All");
			      }
			  }
			}
			
			[IgnoreDataMember, XmlIgnore]
			public VisualStateRule AbreVendaVendedor { 
			  get { return _AbreVendaVendedor; }
			  set
			  {
			      if (_AbreVendaVendedor != value)
			      {
			         _AbreVendaVendedor = value;
			         RaisePropertyChanged("AbreVendaVendedor");
			      }
			  }
			}
			
			[IgnoreDataMember, XmlIgnore]
			public VisualStateRule AceitaMaisPeriodos { 
			  get { return _AceitaMaisPeriodos; }
			  set
			  {
			      if (_AceitaMaisPeriodos != value)
			      {
			         _AceitaMaisPeriodos = value;
			         RaisePropertyChanged("AceitaMaisPeriodos");
			      }
			  }
			}
			
			[IgnoreDataMember, XmlIgnore]
			public VisualStateRule AcumulaItemVenda { 
			  get { return _AcumulaItemVenda; }
			  set
			  {
			      if (_AcumulaItemVenda != value)
			      {
			         _AcumulaItemVenda = value;
			         RaisePropertyChanged("AcumulaItemVenda");
			      }
			  }
			}
			
			/// <summary>
			/// RaisePropertyChanged here resolves to the method declared in this nested class, so
			/// the event goes to this object's subscribers, not to the entity's.
			/// </summary>
			[IgnoreDataMember, XmlIgnore]
			public VisualStateRule AliquotaImpFiscal { 
			  get { return _AliquotaImpFiscal; }
			  set
			  {
			      if (_AliquotaImpFiscal != value)
			      {
			         _AliquotaImpFiscal = value;
			         RaisePropertyChanged("AliquotaImpFiscal");
			      }
			  }
			}
			
			[IgnoreDataMember, XmlIgnore]
			public VisualStateRule AlteraNaLoja { 
			  get { return _AlteraNaLoja; }
			  set
			  {
			      if (_AlteraNaLoja != value)
			      {
			         _AlteraNaLoja = value;
			         RaisePropertyChanged("AlteraNaLoja");
			      }
			  }
			}
			
			/// <summary>
			/// Attribute order differs from its neighbours but has no effect; the property is still
			/// left out of both kinds of serialization.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule Automatica { 
			  get { return _Automatica; }
			  set
			  {
			      if (_Automatica != value)
			      {
			         _Automatica = value;
			         RaisePropertyChanged("Automatica");
			      }
			  }
			}
			
			[IgnoreDataMember, XmlIgnore]
			public VisualStateRule BeneficiarioChq { 
			  get { return _BeneficiarioChq; }
			  set
			  {
			      if (_BeneficiarioChq != value)
			      {
			         _BeneficiarioChq = value;
			         RaisePropertyChanged("BeneficiarioChq");
			      }
			  }
			}
			
			[IgnoreDataMember, XmlIgnore]
			public VisualStateRule CidadeChq { 
			  get { return _CidadeChq; }
			  set
			  {
			      if (_CidadeChq != value)
			      {
			         _CidadeChq = value;
			         RaisePropertyChanged("CidadeChq");
			      }
			  }
			}
			
			[IgnoreDataMember, XmlIgnore]
			public VisualStateRule CodGerenteLoja { 
			  get { return _CodGerenteLoja; }
			  set
			  {
			      if (_CodGerenteLoja != value)
			      {
			         _CodGerenteLoja = value;
			         RaisePropertyChanged("CodGerenteLoja");
			      }
			  }
			}
			
			[IgnoreDataMember, XmlIgnore]
			public VisualStateRule CodGerentePeriodo { 
			  get { return _CodGerentePeriodo; }
			  set
			  {
			      if (_CodGerentePeriodo != value)
			      {
			         _CodGerentePeriodo = value;
			         RaisePropertyChanged("CodGerentePeriodo");
			      }
			  }
			}
			
			/// <summary>
			/// Belongs to the store list rules only; the entity's FilialStateRule is a separate
			/// property with its own field and notification.
			/// </summary>
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule CodigoFilial { 
			  get { return _CodigoFilial; }
			  set
			  {
			      if (_CodigoFilial != value)
			      {
			         _CodigoFilial = value;
			         RaisePropertyChanged("CodigoFilial");
			      }
			  }
			}
			
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule ComandoExclusao { 
			  get { return _ComandoExclusao; }
			  set
			  {
			      if (_ComandoExclusao != value)
			      {
			         _ComandoExclusao = value;
			         RaisePropertyChanged("ComandoExclusao");
			      }
			  }
			}
			
			[XmlIgnore, IgnoreDataMember]
			public VisualStateRule ControlaBaixas { 
			  get { return _ControlaBaixas; }
			  set
			  {
			      if (_ControlaBaixas != value)
			      {
			         _ControlaBaixas = value;
			         RaisePropertyChanged("ControlaBaixas");
			      }
			  }
			}
			
			/// <summary>
			/// Comparison is on the rule object as != defines it, so replacing the rule with an
			/// equal-looking new instance still notifies unless != is overloaded.
			/// </summary>
			[IgnoreDataMember, XmlIgnore]
			public VisualStateRule CpfObrigatorio { 
			  get { return _CpfObrigatorio; }
			  set
			  {
			      if (_CpfObrigatorio != value)
			      {
			         _CpfObrigatorio = value;
			         RaisePropertyChanged("CpfObrigatorio");
			      }
			  }
			}
			
			[IgnoreDataMember, XmlIgnore]
			public VisualStateRule DataParaTransferencia { 
			  get { return _DataParaTransferencia; }
			  set
			  {
			      if (_DataParaTransferencia != value)
			      {
			         _DataParaTransferencia = value;
			         RaisePropertyChanged("DataParaTransferencia");
			      }
			  }
			}
			
			[IgnoreDataMember, XmlIgnore]
			public VisualStateRule DatasResumos { 
			  get { return _DatasResumos; }
			  set
			  {
			      if (_DatasResumos != value)
			      {
			         _DatasResumos = value;
			         RaisePropertyChanged("DatasResumos");
			      }
			  }
			}
			
			/// <summary>
			/// The setter writes and then notifies inside the guard, so handlers run on the setting
			/// thread before the assignment returns.
			/// </summary>
			[IgnoreDataMember, XmlIgnore]
			public VisualStateRule DatasVendedores { 
			  get { return _DatasVendedores; }
			  set
			  {
			      if (_DatasVendedores != value)
			      {
			         _DatasVendedores = value;
			         RaisePropertyChanged("DatasVendedores");
			      }
			  }
			}
		}
	}
}
