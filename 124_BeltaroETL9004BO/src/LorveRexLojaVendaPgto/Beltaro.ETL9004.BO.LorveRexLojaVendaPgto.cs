/*
 * Keeps per-field VisualStateRule values for two nested rule classes of the LojaVendaPgto entity.
 * Each class notifies listeners through INotifyPropertyChanged whenever one of its rules is
 * replaced by a different value. Each class owns one delegate field, and its custom add and remove
 * accessors update that field with a compare-and-swap retry loop instead of a lock. Every property
 * setter compares the new value with its backing field, stores it, then calls RaisePropertyChanged
 * with the property's own name. RaisePropertyChanged builds the event arguments and hands them to
 * the virtual OnPropertyChanged for dispatch.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using sapNamespace = global::Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
	public partial class LojaVendaPgto : Entity
	{
		#region public class LojaVendaParcelasVisualState
		public partial class LojaVendaParcelasVisualStateRule: INotifyPropertyChanged
		{
			/// <summary>
			/// Holds the combined invocation list of all current PropertyChanged subscribers. The
			/// add and remove accessors replace it as a whole, and OnPropertyChanged reads it to
			/// dispatch, so it is the only state the notification path shares.
			/// </summary>
			private PropertyChangedEventHandler alc;
			/// <summary>
			/// The explicit accessors make subscription thread-safe without a lock: concurrent add
			/// or remove calls on the same instance each end with their own change applied, rather
			/// than one overwriting the other.
			/// </summary>
			public event PropertyChangedEventHandler PropertyChanged
			{
				add 
				{
					// Current starts as a single snapshot of alc. After a failed exchange it holds
					// the value CompareExchange found, so each retry starts from the newest list
					// without reading the field again.
					PropertyChangedEventHandler Original_PropertyChanged;
					PropertyChangedEventHandler Current_PropertyChanged = alc;
					do 
					{
						Original_PropertyChanged = Current_PropertyChanged; 
						// Delegate.Combine builds a new delegate and leaves the old list
						// untouched, so a dispatch already running on the old list is unaffected.
						// With no subscribers yet, Original is null and the result is just value.
						PropertyChangedEventHandler comparand = (PropertyChangedEventHandler)global::System.Delegate.Combine(Original_PropertyChanged, value);
						// Stores comparand only if alc still equals Original, and returns what alc
						// held beforehand. Example: two threads both read list L and one publishes
						// L+a first. The other's exchange returns L+a, which differs from L, so it
						// loops and publishes L+a+b instead of losing a.
						Current_PropertyChanged = global::System.Threading.Interlocked.CompareExchange(ref alc, comparand, Original_PropertyChanged);
					}
					while (Current_PropertyChanged != Original_PropertyChanged);
				}
				// Mirror of add, using Delegate.Remove in the same retry loop so that a removal
				// racing with another add or remove is not lost.
				remove 
				{
					PropertyChangedEventHandler Original_PropertyChanged;
					PropertyChangedEventHandler Current_PropertyChanged = alc;
					do 
					{
						Original_PropertyChanged = Current_PropertyChanged; 
						// Delegate.Remove drops the last occurrence of value from the list. If
						// value was never added it returns the list unchanged, and removing the
						// only handler yields null, returning alc to its empty state.
						PropertyChangedEventHandler comparand = (PropertyChangedEventHandler)global::System.Delegate.Remove(Original_PropertyChanged, value);
						// Loops until the exchange finds the snapshot it started from, exactly as
						// the add accessor does.
						Current_PropertyChanged = global::System.Threading.Interlocked.CompareExchange(ref alc, comparand, Original_PropertyChanged);
					}
					while (Current_PropertyChanged != Original_PropertyChanged);
				}
			}
			/// <summary>
			/// Dispatch point for every notification in this class. It passes this as sender and
			/// calls the handler list only when IsNull on alc reports false. Because it is virtual,
			/// a derived class can override it to observe or filter each change.
			/// </summary>
			protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
			{
				if (!alc.IsNull())
					alc(this, e);
			}
			/// <summary>
			/// Each setter passes the literal name of its own property here. Listeners that filter
			/// on PropertyName rely on that string matching, so renaming a property means changing
			/// the literal with it, or those listeners stop reacting.
			/// </summary>
			protected void RaisePropertyChanged(String propertyName)
			{
				OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
			}
			#region public VisualStateRule All
			/// <summary>
			/// IgnoreDataMember and XmlIgnore exclude the rule from DataContract and XmlSerializer
			/// output, so it is never written or read along with the entity's data.
			/// </summary>
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule All 
			{
				get
				{
					return _All;
				}
				// Setting a value equal to the current one returns silently; only a real change is
				// stored and announced. Example: assigning the same rule twice raises one All
				// notification, not two. What counts as equal is whatever != means for
				// VisualStateRule.
				set
				{
					if (_All != value)
					{
						// The field is written before the event fires, so a handler that reads All
						// back inside PropertyChanged sees the new value.
						_All = value;
						// Raises only "All"; setting this property neither changes nor announces
						// any of the other rule properties in this class.
						RaisePropertyChanged("All");
					}
				}
			}
			#endregion
			#region public VisualStateRule Agencia
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule Agencia 
			{
				get
				{
					return _Agencia;
				}
				// Same guarded pattern as All: an assignment that != judges equal to the stored
				// rule raises no "Agencia" notification.
				set
				{
					if (_Agencia != value)
					{
						_Agencia = value;
						RaisePropertyChanged("Agencia");
					}
				}
			}
			#endregion
			#region public VisualStateRule Baixa
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule Baixa 
			{
				get
				{
					return _Baixa;
				}
				set
				{
					if (_Baixa != value)
					{
						_Baixa = value;
						RaisePropertyChanged("Baixa");
					}
				}
			}
			#endregion
			#region public VisualStateRule Banco
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule Banco 
			{
				get
				{
					return _Banco;
				}
				set
				{
					if (_Banco != value)
					{
						_Banco = value;
						// The string passed here is the only link between this setter and
						// name-filtered listeners, so it must stay identical to the property name
						// Banco.
						RaisePropertyChanged("Banco");
					}
				}
			}
			#endregion
			#region public VisualStateRule ChequeCartao
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule ChequeCartao 
			{
				get
				{
					return _ChequeCartao;
				}
				set
				{
					if (_ChequeCartao != value)
					{
						_ChequeCartao = value;
						RaisePropertyChanged("ChequeCartao");
					}
				}
			}
			#endregion
			#region public VisualStateRule CodigoAdministradora
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule CodigoAdministradora 
			{
				get
				{
					return _CodigoAdministradora;
				}
				set
				{
					// Properties are independent of one another: assigning CodigoAdministradora
					// leaves CodigoFilial and every other rule, and their listeners, untouched.
					if (_CodigoAdministradora != value)
					{
						_CodigoAdministradora = value;
						RaisePropertyChanged("CodigoAdministradora");
					}
				}
			}
			#endregion
			#region public VisualStateRule CodigoFilial
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule CodigoFilial 
			{
				get
				{
					return _CodigoFilial;
				}
				set
				{
					if (_CodigoFilial != value)
					{
						_CodigoFilial = value;
						RaisePropertyChanged("CodigoFilial");
					}
				}
			}
			#endregion
			#region public VisualStateRule ContaCorrente
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule ContaCorrente 
			{
				get
				{
					return _ContaCorrente;
				}
				set
				{
					if (_ContaCorrente != value)
					{
						_ContaCorrente = value;
						RaisePropertyChanged("ContaCorrente");
					}
				}
			}
			#endregion
			#region public VisualStateRule Cotacao
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule Cotacao 
			{
				get
				{
					return _Cotacao;
				}
				set
				{
					if (_Cotacao != value)
					{
						_Cotacao = value;
						RaisePropertyChanged("Cotacao");
					}
				}
			}
			#endregion
			#region public VisualStateRule DataHoraTef
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule DataHoraTef 
			{
				get
				{
					return _DataHoraTef;
				}
				set
				{
					if (_DataHoraTef != value)
					{
						// Handlers run synchronously inside this setter call, on the caller's
						// thread, before the setter returns.
						_DataHoraTef = value;
						RaisePropertyChanged("DataHoraTef");
					}
				}
			}
			#endregion
			#region public VisualStateRule DataParaTransferencia
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule DataParaTransferencia 
			{
				get
				{
					return _DataParaTransferencia;
				}
				set
				{
					if (_DataParaTransferencia != value)
					{
						_DataParaTransferencia = value;
						RaisePropertyChanged("DataParaTransferencia");
					}
				}
			}
			#endregion
			#region public VisualStateRule Finalizacao
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule Finalizacao 
			{
				get
				{
					return _Finalizacao;
				}
				set
				{
					if (_Finalizacao != value)
					{
						_Finalizacao = value;
						RaisePropertyChanged("Finalizacao");
					}
				}
			}
			#endregion
			#region public VisualStateRule IdDocumentoEcf
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule IdDocumentoEcf 
			{
				get
				{
					return _IdDocumentoEcf;
				}
				set
				{
					if (_IdDocumentoEcf != value)
					{
						_IdDocumentoEcf = value;
						RaisePropertyChanged("IdDocumentoEcf");
					}
				}
			}
			#endregion
			#region public VisualStateRule LancamentoCaixa
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule LancamentoCaixa 
			{
				get
				{
					return _LancamentoCaixa;
				}
				set
				{
					if (_LancamentoCaixa != value)
					{
						_LancamentoCaixa = value;
						RaisePropertyChanged("LancamentoCaixa");
					}
				}
			}
			#endregion
			#region public VisualStateRule Moeda
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule Moeda 
			{
				get
				{
					return _Moeda;
				}
				set
				{
					if (_Moeda != value)
					{
						_Moeda = value;
						RaisePropertyChanged("Moeda");
					}
				}
			}
			#endregion
			#region public VisualStateRule NumeroAprovacaoCartao
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule NumeroAprovacaoCartao 
			{
				get
				{
					return _NumeroAprovacaoCartao;
				}
				set
				{
					if (_NumeroAprovacaoCartao != value)
					{
						_NumeroAprovacaoCartao = value;
						RaisePropertyChanged("NumeroAprovacaoCartao");
					}
				}
			}
			#endregion
			#region public VisualStateRule NumeroLote
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule NumeroLote 
			{
				get
				{
					return _NumeroLote;
				}
				set
				{
					if (_NumeroLote != value)
					{
						_NumeroLote = value;
						RaisePropertyChanged("NumeroLote");
					}
				}
			}
			#endregion
			#region public VisualStateRule NumeroTitulo
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule NumeroTitulo 
			{
				get
				{
					return _NumeroTitulo;
				}
				set
				{
					if (_NumeroTitulo != value)
					{
						_NumeroTitulo = value;
						RaisePropertyChanged("NumeroTitulo");
					}
				}
			}
			#endregion
			#region public VisualStateRule Parcela
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule Parcela 
			{
				get
				{
					return _Parcela;
				}
				set
				{
					// Parcela and ParcelasCartao keep separate fields and raise separate names, so
					// a listener watching one is not told about changes to the other.
					if (_Parcela != value)
					{
						_Parcela = value;
						RaisePropertyChanged("Parcela");
					}
				}
			}
			#endregion
			#region public VisualStateRule ParcelasCartao
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule ParcelasCartao 
			{
				get
				{
					return _ParcelasCartao;
				}
				set
				{
					if (_ParcelasCartao != value)
					{
						_ParcelasCartao = value;
						RaisePropertyChanged("ParcelasCartao");
					}
				}
			}
			#endregion
			#region public VisualStateRule RedeControladora
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule RedeControladora 
			{
				get
				{
					return _RedeControladora;
				}
				set
				{
					if (_RedeControladora != value)
					{
						_RedeControladora = value;
						RaisePropertyChanged("RedeControladora");
					}
				}
			}
			#endregion
			#region public VisualStateRule Terminal
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule Terminal 
			{
				get
				{
					return _Terminal;
				}
				set
				{
					if (_Terminal != value)
					{
						_Terminal = value;
						RaisePropertyChanged("Terminal");
					}
				}
			}
			#endregion
			#region public VisualStateRule TipoPgto
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule TipoPgto 
			{
				get
				{
					return _TipoPgto;
				}
				set
				{
					if (_TipoPgto != value)
					{
						_TipoPgto = value;
						RaisePropertyChanged("TipoPgto");
					}
				}
			}
			#endregion
			#region public VisualStateRule Troco
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule Troco 
			{
				get
				{
					return _Troco;
				}
				set
				{
					if (_Troco != value)
					{
						_Troco = value;
						RaisePropertyChanged("Troco");
					}
				}
			}
			#endregion
			#region public VisualStateRule Valor
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule Valor 
			{
				get
				{
					return _Valor;
				}
				set
				{
					if (_Valor != value)
					{
						// The comparison happens before the store, so reading Valor right after a
						// suppressed assignment still returns the earlier value, which != judged
						// equal.
						_Valor = value;
						RaisePropertyChanged("Valor");
					}
				}
			}
			#endregion
			#region public VisualStateRule ValorCancelado
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule ValorCancelado 
			{
				get
				{
					return _ValorCancelado;
				}
				set
				{
					if (_ValorCancelado != value)
					{
						_ValorCancelado = value;
						RaisePropertyChanged("ValorCancelado");
					}
				}
			}
			#endregion
			#region public VisualStateRule ValorMoeda
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule ValorMoeda 
			{
				get
				{
					return _ValorMoeda;
				}
				set
				{
					if (_ValorMoeda != value)
					{
						_ValorMoeda = value;
						RaisePropertyChanged("ValorMoeda");
					}
				}
			}
			#endregion
			#region public VisualStateRule Vencimento
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule Vencimento 
			{
				get
				{
					return _Vencimento;
				}
				set
				{
					if (_Vencimento != value)
					{
						// Last rule of this class; its notification follows the same compare,
						// store, raise order as every setter above.
						_Vencimento = value;
						RaisePropertyChanged("Vencimento");
					}
				}
			}
			#endregion
			#region Constructor
			/// <summary>
			/// Sets nothing, so every rule starts at its type's default value and no notification
			/// is raised until a setter changes one.
			/// </summary>
			public LojaVendaParcelasVisualStateRule()
			{
			}
			#endregion
		}
		#endregion
		#region public class LojaVendaVisualState
		public partial class LojaVendaVisualStateRule: INotifyPropertyChanged
		{
			/// <summary>
			/// Handler list for this class, playing the same role as alc in
			/// LojaVendaParcelasVisualStateRule. The two classes never share subscribers, because
			/// each instance keeps its own field.
			/// </summary>
			private PropertyChangedEventHandler _PropertyChanged;
			/// <summary>
			/// Same lock-free subscription scheme as the other rule class: concurrent add and
			/// remove calls on one instance never drop each other's change.
			/// </summary>
			public event PropertyChangedEventHandler PropertyChanged
			{
				add 
				{
					PropertyChangedEventHandler Original_PropertyChanged;
					// Snapshot read once; later retries reuse the value returned by
					// CompareExchange instead of reading _PropertyChanged again.
					PropertyChangedEventHandler Current_PropertyChanged = _PropertyChanged;
					do 
					{
						Original_PropertyChanged = Current_PropertyChanged; 
						// Combine yields a new list, so a notification already in progress keeps
						// calling the old set of handlers.
						PropertyChangedEventHandler comparand = (PropertyChangedEventHandler)global::System.Delegate.Combine(Original_PropertyChanged, value);
						// Publishes the combined list only if no other thread replaced
						// _PropertyChanged since the snapshot; otherwise the loop combines onto
						// the newer list and tries again.
						Current_PropertyChanged = global::System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, comparand, Original_PropertyChanged);
					}
					while (Current_PropertyChanged != Original_PropertyChanged);
				}
				// Removal mirrors the add accessor. Removing a handler that was never added leaves
				// the list as it was, and removing the last one leaves _PropertyChanged null.
				remove 
				{
					PropertyChangedEventHandler Original_PropertyChanged;
					PropertyChangedEventHandler Current_PropertyChanged = _PropertyChanged;
					do 
					{
						Original_PropertyChanged = Current_PropertyChanged; 
						PropertyChangedEventHandler comparand = (PropertyChangedEventHandler)global::System.Delegate.Remove(Original_PropertyChanged, value);
						Current_PropertyChanged = global::System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, comparand, Original_PropertyChanged);
					}
					while (Current_PropertyChanged != Original_PropertyChanged);
				}
			}
			/// <summary>
			/// Calls every subscribed handler with this as sender when IsNull on the field reports
			/// false. Derived classes can override it to intercept the notifications of every
			/// setter below.
			/// </summary>
			protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
			{
				if (!_PropertyChanged.IsNull())
					_PropertyChanged(this, e);
			}
			/// <summary>
			/// Allocates a fresh PropertyChangedEventArgs for each change; the name given must
			/// equal the property name for name-filtered listeners to react.
			/// </summary>
			protected void RaisePropertyChanged(String propertyName)
			{
				OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
			}
			#region public VisualStateRule All
			/// <summary>
			/// Read and written only through All. Assigning the field directly from elsewhere in
			/// the class would bypass the change check and the notification.
			/// </summary>
			private VisualStateRule _All;
			/// <summary>
			/// The attributes are listed in a different order here than on the other properties,
			/// which has no effect: the rule is still kept out of both serializers.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule All 
			{
				get
				{
					return _All;
				}
				set
				{
					if (_All != value)
					{
						_All = value;
						RaisePropertyChanged("All");
					}
				}
			}
			#endregion
			#region public VisualStateRule CodFidelidadePrograma
			private VisualStateRule _CodFidelidadePrograma;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule CodFidelidadePrograma 
			{
				get
				{
					return _CodFidelidadePrograma;
				}
				set
				{
					// A value that != judges equal to the stored rule is dropped without raising
					// "CodFidelidadePrograma".
					if (_CodFidelidadePrograma != value)
					{
						_CodFidelidadePrograma = value;
						RaisePropertyChanged("CodFidelidadePrograma");
					}
				}
			}
			#endregion
			#region public VisualStateRule CodFidelidadeResgate
			private VisualStateRule _CodFidelidadeResgate;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule CodFidelidadeResgate 
			{
				get
				{
					return _CodFidelidadeResgate;
				}
				set
				{
					if (_CodFidelidadeResgate != value)
					{
						_CodFidelidadeResgate = value;
						RaisePropertyChanged("CodFidelidadeResgate");
					}
				}
			}
			#endregion
			#region public VisualStateRule CodigoCliente
			private VisualStateRule _CodigoCliente;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule CodigoCliente 
			{
				get
				{
					return _CodigoCliente;
				}
				set
				{
					if (_CodigoCliente != value)
					{
						_CodigoCliente = value;
						RaisePropertyChanged("CodigoCliente");
					}
				}
			}
			#endregion
			#region public VisualStateRule CodigoDesconto
			private VisualStateRule _CodigoDesconto;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule CodigoDesconto 
			{
				get
				{
					return _CodigoDesconto;
				}
				set
				{
					if (_CodigoDesconto != value)
					{
						_CodigoDesconto = value;
						RaisePropertyChanged("CodigoDesconto");
					}
				}
			}
			#endregion
			#region public VisualStateRule CodigoFilial
			/// <summary>
			/// Shares its name with a rule in LojaVendaParcelasVisualStateRule, but the two classes
			/// keep separate fields and events, so setting one does not affect the other.
			/// </summary>
			private VisualStateRule _CodigoFilial;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule CodigoFilial 
			{
				get
				{
					return _CodigoFilial;
				}
				set
				{
					if (_CodigoFilial != value)
					{
						_CodigoFilial = value;
						RaisePropertyChanged("CodigoFilial");
					}
				}
			}
			#endregion
			#region public VisualStateRule CodigoFilialPgto
			private VisualStateRule _CodigoFilialPgto;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule CodigoFilialPgto 
			{
				get
				{
					return _CodigoFilialPgto;
				}
				set
				{
					if (_CodigoFilialPgto != value)
					{
						_CodigoFilialPgto = value;
						RaisePropertyChanged("CodigoFilialPgto");
					}
				}
			}
			#endregion
			#region public VisualStateRule CodigoTabPreco
			private VisualStateRule _CodigoTabPreco;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule CodigoTabPreco 
			{
				get
				{
					return _CodigoTabPreco;
				}
				set
				{
					if (_CodigoTabPreco != value)
					{
						_CodigoTabPreco = value;
						RaisePropertyChanged("CodigoTabPreco");
					}
				}
			}
			#endregion
			#region public VisualStateRule Comissao
			private VisualStateRule _Comissao;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule Comissao 
			{
				get
				{
					return _Comissao;
				}
				set
				{
					if (_Comissao != value)
					{
						_Comissao = value;
						RaisePropertyChanged("Comissao");
					}
				}
			}
			#endregion
			#region public VisualStateRule CpfCgcEcf
			private VisualStateRule _CpfCgcEcf;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule CpfCgcEcf 
			{
				get
				{
					return _CpfCgcEcf;
				}
				set
				{
					if (_CpfCgcEcf != value)
					{
						_CpfCgcEcf = value;
						RaisePropertyChanged("CpfCgcEcf");
					}
				}
			}
			#endregion
			#region public VisualStateRule DataDigitacao
			private VisualStateRule _DataDigitacao;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule DataDigitacao 
			{
				get
				{
					return _DataDigitacao;
				}
				set
				{
					if (_DataDigitacao != value)
					{
						// Stored before the notification, so a handler reading DataDigitacao
						// during the event sees the value just assigned.
						_DataDigitacao = value;
						RaisePropertyChanged("DataDigitacao");
					}
				}
			}
			#endregion
			#region public VisualStateRule DataHoraCancelamento
			private VisualStateRule _DataHoraCancelamento;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule DataHoraCancelamento 
			{
				get
				{
					return _DataHoraCancelamento;
				}
				set
				{
					if (_DataHoraCancelamento != value)
					{
						_DataHoraCancelamento = value;
						RaisePropertyChanged("DataHoraCancelamento");
					}
				}
			}
			#endregion
			#region public VisualStateRule DataParaTransferencia
			private VisualStateRule _DataParaTransferencia;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule DataParaTransferencia 
			{
				get
				{
					return _DataParaTransferencia;
				}
				set
				{
					if (_DataParaTransferencia != value)
					{
						_DataParaTransferencia = value;
						RaisePropertyChanged("DataParaTransferencia");
					}
				}
			}
			#endregion
			#region public VisualStateRule DataVenda
			private VisualStateRule _DataVenda;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule DataVenda 
			{
				get
				{
					return _DataVenda;
				}
				set
				{
					if (_DataVenda != value)
					{
						_DataVenda = value;
						RaisePropertyChanged("DataVenda");
					}
				}
			}
			#endregion
			#region public VisualStateRule Desconto
			private VisualStateRule _Desconto;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule Desconto 
			{
				get
				{
					return _Desconto;
				}
				set
				{
					if (_Desconto != value)
					{
						_Desconto = value;
						RaisePropertyChanged("Desconto");
					}
				}
			}
			#endregion
			#region public VisualStateRule Fator
			private VisualStateRule _Fator;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule Fator 
			{
				get
				{
					return _Fator;
				}
				set
				{
					if (_Fator != value)
					{
						_Fator = value;
						RaisePropertyChanged("Fator");
					}
				}
			}
			#endregion
			#region public VisualStateRule GerenteLoja
			private VisualStateRule _GerenteLoja;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule GerenteLoja 
			{
				get
				{
					return _GerenteLoja;
				}
				set
				{
					if (_GerenteLoja != value)
					{
						_GerenteLoja = value;
						RaisePropertyChanged("GerenteLoja");
					}
				}
			}
			#endregion
			#region public VisualStateRule GerentePeriodo
			private VisualStateRule _GerentePeriodo;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule GerentePeriodo 
			{
				get
				{
					return _GerentePeriodo;
				}
				set
				{
					if (_GerentePeriodo != value)
					{
						_GerentePeriodo = value;
						RaisePropertyChanged("GerentePeriodo");
					}
				}
			}
			#endregion
			#region public VisualStateRule IdIntermediador
			private VisualStateRule _IdIntermediador;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule IdIntermediador 
			{
				get
				{
					return _IdIntermediador;
				}
				set
				{
					if (_IdIntermediador != value)
					{
						_IdIntermediador = value;
						RaisePropertyChanged("IdIntermediador");
					}
				}
			}
			#endregion
			#region public VisualStateRule IdMotivoDevolucao
			private VisualStateRule _IdMotivoDevolucao;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule IdMotivoDevolucao 
			{
				get
				{
					return _IdMotivoDevolucao;
				}
				set
				{
					if (_IdMotivoDevolucao != value)
					{
						_IdMotivoDevolucao = value;
						RaisePropertyChanged("IdMotivoDevolucao");
					}
				}
			}
			#endregion
			#region public VisualStateRule LancamentoCaixa
			/// <summary>
			/// Like CodigoFilial, this name also exists in the other rule class; each instance
			/// holds and announces its own value only.
			/// </summary>
			private VisualStateRule _LancamentoCaixa;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule LancamentoCaixa 
			{
				get
				{
					return _LancamentoCaixa;
				}
				set
				{
					if (_LancamentoCaixa != value)
					{
						_LancamentoCaixa = value;
						RaisePropertyChanged("LancamentoCaixa");
					}
				}
			}
			#endregion
			#region public VisualStateRule MotivoCancelamento
			private VisualStateRule _MotivoCancelamento;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule MotivoCancelamento 
			{
				get
				{
					return _MotivoCancelamento;
				}
				set
				{
					if (_MotivoCancelamento != value)
					{
						_MotivoCancelamento = value;
						RaisePropertyChanged("MotivoCancelamento");
					}
				}
			}
			#endregion
			#region public VisualStateRule OperacaoVenda
			private VisualStateRule _OperacaoVenda;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule OperacaoVenda 
			{
				get
				{
					return _OperacaoVenda;
				}
				set
				{
					if (_OperacaoVenda != value)
					{
						_OperacaoVenda = value;
						RaisePropertyChanged("OperacaoVenda");
					}
				}
			}
			#endregion
			#region public VisualStateRule Periodo
			private VisualStateRule _Periodo;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule Periodo 
			{
				get
				{
					return _Periodo;
				}
				set
				{
					// Periodo and PeriodoFechamento are separate rules, so changing one raises
					// only its own name.
					if (_Periodo != value)
					{
						_Periodo = value;
						RaisePropertyChanged("Periodo");
					}
				}
			}
			#endregion
			#region public VisualStateRule PeriodoFechamento
			private VisualStateRule _PeriodoFechamento;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule PeriodoFechamento 
			{
				get
				{
					return _PeriodoFechamento;
				}
				set
				{
					if (_PeriodoFechamento != value)
					{
						_PeriodoFechamento = value;
						RaisePropertyChanged("PeriodoFechamento");
					}
				}
			}
			#endregion
			#region public VisualStateRule PgtoIntermediador
			private VisualStateRule _PgtoIntermediador;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule PgtoIntermediador 
			{
				get
				{
					return _PgtoIntermediador;
				}
				set
				{
					if (_PgtoIntermediador != value)
					{
						_PgtoIntermediador = value;
						RaisePropertyChanged("PgtoIntermediador");
					}
				}
			}
			#endregion
			#region public VisualStateRule QtdeIxranoAcumulados
			private VisualStateRule _QtdeIxranoAcumulados;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule QtdeIxranoAcumulados 
			{
				get
				{
					return _QtdeIxranoAcumulados;
				}
				set
				{
					if (_QtdeIxranoAcumulados != value)
					{
						_QtdeIxranoAcumulados = value;
						RaisePropertyChanged("QtdeIxranoAcumulados");
					}
				}
			}
			#endregion
			#region public VisualStateRule QtdeIxranoResgatados
			private VisualStateRule _QtdeIxranoResgatados;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule QtdeIxranoResgatados 
			{
				get
				{
					return _QtdeIxranoResgatados;
				}
				set
				{
					if (_QtdeIxranoResgatados != value)
					{
						_QtdeIxranoResgatados = value;
						RaisePropertyChanged("QtdeIxranoResgatados");
					}
				}
			}
			#endregion
			#region public VisualStateRule QtdeTotal
			private VisualStateRule _QtdeTotal;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule QtdeTotal 
			{
				get
				{
					return _QtdeTotal;
				}
				set
				{
					if (_QtdeTotal != value)
					{
						// Raising after the store keeps listeners and the property in step: no
						// listener is told "QtdeTotal" changed while the old value is still in
						// place.
						_QtdeTotal = value;
						RaisePropertyChanged("QtdeTotal");
					}
				}
			}
			#endregion
			#region public VisualStateRule QtdeTrocaTotal
			private VisualStateRule _QtdeTrocaTotal;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule QtdeTrocaTotal 
			{
				get
				{
					return _QtdeTrocaTotal;
				}
				set
				{
					if (_QtdeTrocaTotal != value)
					{
						_QtdeTrocaTotal = value;
						RaisePropertyChanged("QtdeTrocaTotal");
					}
				}
			}
			#endregion
			#region public VisualStateRule SugestaoCodFormaPgto
			private VisualStateRule _SugestaoCodFormaPgto;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule SugestaoCodFormaPgto 
			{
				get
				{
					return _SugestaoCodFormaPgto;
				}
				set
				{
					if (_SugestaoCodFormaPgto != value)
					{
						_SugestaoCodFormaPgto = value;
						RaisePropertyChanged("SugestaoCodFormaPgto");
					}
				}
			}
			#endregion
			#region public VisualStateRule Terminal
			/// <summary>
			/// Last backing field in this class that has a property; it is changed only through the
			/// Terminal setter below, which applies the usual change check.
			/// </summary>
			private VisualStateRule _Terminal;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule Terminal 
			{
				get
				{
					return _Terminal;
				}
				set
				{
					if (_Terminal != value)
					{
						_Terminal = value;
						// Raises "Terminal" only for this class's instance, independent of the
						// Terminal rule in LojaVendaParcelasVisualStateRule.
						RaisePropertyChanged("Terminal");
					}
				}
			}
			#endregion
			private VisualStateRule _TerminalPgto;
			private VisualStateRule _Ticket;
			private VisualStateRule _TicketImpresso;
			private VisualStateRule _TotalQtdeCancelada;
			private VisualStateRule _ValorCancelado;
			private VisualStateRule _ValorFrete;
			private VisualStateRule _ValorIpi;
			private VisualStateRule _ValorPago;
			private VisualStateRule _ValorTiket;
			private VisualStateRule _ValorTroca;
			private VisualStateRule _ValorVendaBruta;
			private VisualStateRule _Vendedor;
		}
		#endregion
	}
}
