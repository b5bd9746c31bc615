using System.ComponentModel;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;             
using System.Data.SqlTypes;
using Beltaro.Data;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.Transactions;

using KeyAttribute = System.ComponentModel.DataAnnotations.KeyAttribute;
using System.Data.Common;
using System.Runtime.Serialization;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais 
{
public partial class LojasVarejo : Entity
{
    /// <summary>
    /// Each setting on this entity has a matching rule that says how it is shown or locked on
    /// screen. These rules are screen state only; both attributes keep them out of XML and data
    /// contract payloads, so they are never sent or stored with the entity's data.
    /// </summary>
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule PergImpTicketsStateRule
    {
        get
        {
            return _PergImpTicketsStateRule;
        }
        set
        {
            // The event is raised only when the value differs, so assigning the same rule twice
            // notifies bound screens once. The field is written before the event is raised so that
            // a handler reading the property sees the new rule.
            if ((_PergImpTicketsStateRule != value))
            {
                _PergImpTicketsStateRule = value;
                // The string must match the property name exactly; binding matches by name and a
                // mismatch fails without an error.
                this.RaisePropertyChanged("PergImpTicketsStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule PergPermiteEstStateRule
    {
        get
        {
            return _PergPermiteEstStateRule;
        }
        set
        {
            if ((_PergPermiteEstStateRule != value))
            {
                _PergPermiteEstStateRule = value;
                this.RaisePropertyChanged("PergPermiteEstStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule PermanenciaTrocoStateRule
    {
        get
        {
            return _PermanenciaTrocoStateRule;
        }
        set
        {
            if ((_PermanenciaTrocoStateRule != value))
            {
                _PermanenciaTrocoStateRule = value;
                this.RaisePropertyChanged("PermanenciaTrocoStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule PermiteEntFornecStateRule
    {
        get
        {
            return _PermiteEntFornecStateRule;
        }
        set
        {
            if ((_PermiteEntFornecStateRule != value))
            {
                _PermiteEntFornecStateRule = value;
                this.RaisePropertyChanged("PermiteEntFornecStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule PermiteFuncStateRule
    {
        get
        {
            return _PermiteFuncStateRule;
        }
        set
        {
            if ((_PermiteFuncStateRule != value))
            {
                _PermiteFuncStateRule = value;
                this.RaisePropertyChanged("PermiteFuncStateRule");
            }
        }
    }
    /// <summary>
    /// The entity and the terminal list each have a PrefixoErpOrigem rule. This one covers the
    /// entity's own setting; the terminal list column is covered by
    /// LojaTerminaisListStateRule.PrefixoErpOrigem, and setting one leaves the other unchanged.
    /// </summary>
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule PrefixoErpOrigemStateRule
    {
        get
        {
            return _PrefixoErpOrigemStateRule;
        }
        set
        {
            if ((_PrefixoErpOrigemStateRule != value))
            {
                _PrefixoErpOrigemStateRule = value;
                this.RaisePropertyChanged("PrefixoErpOrigemStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule PrevisaoRetornoStateRule
    {
        get
        {
            return _PrevisaoRetornoStateRule;
        }
        set
        {
            if ((_PrevisaoRetornoStateRule != value))
            {
                _PrevisaoRetornoStateRule = value;
                this.RaisePropertyChanged("PrevisaoRetornoStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule RodizioFotosStateRule
    {
        get
        {
            return _RodizioFotosStateRule;
        }
        set
        {
            if ((_RodizioFotosStateRule != value))
            {
                _RodizioFotosStateRule = value;
                this.RaisePropertyChanged("RodizioFotosStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule SaldoInicialStateRule
    {
        get
        {
            return _SaldoInicialStateRule;
        }
        set
        {
            if ((_SaldoInicialStateRule != value))
            {
                _SaldoInicialStateRule = value;
                this.RaisePropertyChanged("SaldoInicialStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule SenhaDescontoStateRule
    {
        get
        {
            return _SenhaDescontoStateRule;
        }
        set
        {
            if ((_SenhaDescontoStateRule != value))
            {
                _SenhaDescontoStateRule = value;
                this.RaisePropertyChanged("SenhaDescontoStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule SenhaDesistenciaVendaStateRule
    {
        get
        {
            return _SenhaDesistenciaVendaStateRule;
        }
        set
        {
            if ((_SenhaDesistenciaVendaStateRule != value))
            {
                _SenhaDesistenciaVendaStateRule = value;
                this.RaisePropertyChanged("SenhaDesistenciaVendaStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule SenhaTecnicaStateRule
    {
        get
        {
            return _SenhaTecnicaStateRule;
        }
        set
        {
            if ((_SenhaTecnicaStateRule != value))
            {
                _SenhaTecnicaStateRule = value;
                this.RaisePropertyChanged("SenhaTecnicaStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule SenhaVendaStateRule
    {
        get
        {
            return _SenhaVendaStateRule;
        }
        set
        {
            if ((_SenhaVendaStateRule != value))
            {
                _SenhaVendaStateRule = value;
                this.RaisePropertyChanged("SenhaVendaStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule SequenciaClientesStateRule
    {
        get
        {
            return _SequenciaClientesStateRule;
        }
        set
        {
            if ((_SequenciaClientesStateRule != value))
            {
                _SequenciaClientesStateRule = value;
                this.RaisePropertyChanged("SequenciaClientesStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule SequenciaDavStateRule
    {
        get
        {
            return _SequenciaDavStateRule;
        }
        set
        {
            if ((_SequenciaDavStateRule != value))
            {
                _SequenciaDavStateRule = value;
                this.RaisePropertyChanged("SequenciaDavStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule SequenciaEntradasStateRule
    {
        get
        {
            return _SequenciaEntradasStateRule;
        }
        set
        {
            if ((_SequenciaEntradasStateRule != value))
            {
                _SequenciaEntradasStateRule = value;
                this.RaisePropertyChanged("SequenciaEntradasStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule SequenciaFaturaStateRule
    {
        get
        {
            return _SequenciaFaturaStateRule;
        }
        set
        {
            if ((_SequenciaFaturaStateRule != value))
            {
                _SequenciaFaturaStateRule = value;
                this.RaisePropertyChanged("SequenciaFaturaStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule SequenciaPedidoStateRule
    {
        get
        {
            return _SequenciaPedidoStateRule;
        }
        set
        {
            if ((_SequenciaPedidoStateRule != value))
            {
                _SequenciaPedidoStateRule = value;
                this.RaisePropertyChanged("SequenciaPedidoStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule SequenciaPreVendaStateRule
    {
        get
        {
            return _SequenciaPreVendaStateRule;
        }
        set
        {
            if ((_SequenciaPreVendaStateRule != value))
            {
                _SequenciaPreVendaStateRule = value;
                this.RaisePropertyChanged("SequenciaPreVendaStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule SequenciaReciboStateRule
    {
        get
        {
            return _SequenciaReciboStateRule;
        }
        set
        {
            if ((_SequenciaReciboStateRule != value))
            {
                _SequenciaReciboStateRule = value;
                this.RaisePropertyChanged("SequenciaReciboStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule SequenciaReservaStateRule
    {
        get
        {
            return _SequenciaReservaStateRule;
        }
        set
        {
            if ((_SequenciaReservaStateRule != value))
            {
                _SequenciaReservaStateRule = value;
                this.RaisePropertyChanged("SequenciaReservaStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule SequenciaSaidasStateRule
    {
        get
        {
            return _SequenciaSaidasStateRule;
        }
        set
        {
            if ((_SequenciaSaidasStateRule != value))
            {
                _SequenciaSaidasStateRule = value;
                this.RaisePropertyChanged("SequenciaSaidasStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule SequenciaTicketStateRule
    {
        get
        {
            return _SequenciaTicketStateRule;
        }
        set
        {
            if ((_SequenciaTicketStateRule != value))
            {
                _SequenciaTicketStateRule = value;
                this.RaisePropertyChanged("SequenciaTicketStateRule");
            }
        }
    }
    /// <summary>
    /// A separate rule from SequenciaTicketStateRule above, with its own field and its own event
    /// name; setting one does not change or notify the other.
    /// </summary>
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule SequenciaTiketStateRule
    {
        get
        {
            return _SequenciaTiketStateRule;
        }
        set
        {
            if ((_SequenciaTiketStateRule != value))
            {
                _SequenciaTiketStateRule = value;
                this.RaisePropertyChanged("SequenciaTiketStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule SugereAdmStateRule
    {
        get
        {
            return _SugereAdmStateRule;
        }
        set
        {
            if ((_SugereAdmStateRule != value))
            {
                _SugereAdmStateRule = value;
                this.RaisePropertyChanged("SugereAdmStateRule");
            }
        }
    }
    /// <summary>
    /// Independent of SugereAdmStateRule; each has its own field and raises its own name.
    /// </summary>
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule SugereAdmDesabilitaStateRule
    {
        get
        {
            return _SugereAdmDesabilitaStateRule;
        }
        set
        {
            if ((_SugereAdmDesabilitaStateRule != value))
            {
                _SugereAdmDesabilitaStateRule = value;
                this.RaisePropertyChanged("SugereAdmDesabilitaStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule SuspVendaStateRule
    {
        get
        {
            return _SuspVendaStateRule;
        }
        set
        {
            if ((_SuspVendaStateRule != value))
            {
                _SuspVendaStateRule = value;
                this.RaisePropertyChanged("SuspVendaStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule TicketAgrupadoStateRule
    {
        get
        {
            return _TicketAgrupadoStateRule;
        }
        set
        {
            if ((_TicketAgrupadoStateRule != value))
            {
                _TicketAgrupadoStateRule = value;
                this.RaisePropertyChanged("TicketAgrupadoStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule TiraFotoStateRule
    {
        get
        {
            return _TiraFotoStateRule;
        }
        set
        {
            if ((_TiraFotoStateRule != value))
            {
                _TiraFotoStateRule = value;
                this.RaisePropertyChanged("TiraFotoStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule TrocaVoltaVendaStateRule
    {
        get
        {
            return _TrocaVoltaVendaStateRule;
        }
        set
        {
            if ((_TrocaVoltaVendaStateRule != value))
            {
                _TrocaVoltaVendaStateRule = value;
                this.RaisePropertyChanged("TrocaVoltaVendaStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule UsaCpfRgOuCodigoStateRule
    {
        get
        {
            return _UsaCpfRgOuCodigoStateRule;
        }
        set
        {
            if ((_UsaCpfRgOuCodigoStateRule != value))
            {
                _UsaCpfRgOuCodigoStateRule = value;
                this.RaisePropertyChanged("UsaCpfRgOuCodigoStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule UsaTicketStateRule
    {
        get
        {
            return _UsaTicketStateRule;
        }
        set
        {
            if ((_UsaTicketStateRule != value))
            {
                _UsaTicketStateRule = value;
                this.RaisePropertyChanged("UsaTicketStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule ValidaChequeStateRule
    {
        get
        {
            return _ValidaChequeStateRule;
        }
        set
        {
            if ((_ValidaChequeStateRule != value))
            {
                _ValidaChequeStateRule = value;
                this.RaisePropertyChanged("ValidaChequeStateRule");
            }
        }
    }
    [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public VisualStateRule ValidaProdutoStateRule
    {
        get
        {
            return _ValidaProdutoStateRule;
        }
        set
        {
            if ((_ValidaProdutoStateRule != value))
            {
                _ValidaProdutoStateRule = value;
                this.RaisePropertyChanged("ValidaProdutoStateRule");
            }
        }
    }
	
	/// <summary>
	/// Holds one rule per column of the store's terminal list, kept apart from the per-setting
	/// rules on the entity itself. Changes to these rules raise PropertyChanged on the holder, not
	/// on the entity.
	/// </summary>
	[XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
    [IgnoreDataMember()] // Don't serialize
    public LojaTerminaisVisualStateRule LojaTerminaisListStateRule
    {
        get
        {
			// Created on first read, so this getter never returns null and screens can bind to its
			// members without a null check. There is no setter, so the holder stays the same
			// object for the entity's lifetime; only its members are replaced.
			if(_LojaTerminaisListStateRule == null)
			{
				_LojaTerminaisListStateRule = new LojaTerminaisVisualStateRule();
			}
            return _LojaTerminaisListStateRule;
        }
	}

	/// <summary>
	/// Rules for the columns of the store's terminal list. Each member is raised under its own
	/// name, so a screen must listen to this object, not to the owning entity, to see a column rule
	/// change.
	/// </summary>
	public class LojaTerminaisVisualStateRule : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a derived rule holder can add work around every change notice; the raise
        /// itself happens only here.
        /// </summary>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // PropertyChanged is null while nobody is subscribed, and invoking it then would
            // throw; the check makes a raise with no listeners a no-op.
            if(!PropertyChanged.IsNull())
            {
                PropertyChanged(this, e);
            }
        }

        /// <summary>
        /// The name passed must match the property's name exactly, since bound screens match on it;
        /// a misspelt name leaves the screen showing the old rule with no error.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {   
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Starts null, as do all the column rules below, until something assigns one.
        /// </summary>
        private VisualStateRule _All;
        [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
        [IgnoreDataMember()] // Don't serialize
        public VisualStateRule All
        {
            get
            {
                return _All;
            }
            set
            {
                // The comparison uses the != operator on VisualStateRule, so what counts as "the
                // same rule" depends on that type. Assigning the rule already held raises no
                // event, which keeps bound screens from redrawing for nothing.
                if ((_All != value))
                {
                    _All = value;
                    this.RaisePropertyChanged("All");
                }
            }
        }
        private VisualStateRule _CodigoFilial;
        [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
        [IgnoreDataMember()] // Don't serialize
        public VisualStateRule CodigoFilial
        {
            get
            {
                return _CodigoFilial;
            }
            // Same pattern as All: the new value is stored before the event is raised, and an
            // equal value raises nothing.
            set
            {
                if ((_CodigoFilial != value))
                {
                    _CodigoFilial = value;
                    this.RaisePropertyChanged("CodigoFilial");
                }
            }
        }
        private VisualStateRule _DataParaTransferencia;
        [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
        [IgnoreDataMember()] // Don't serialize
        public VisualStateRule DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                if ((_DataParaTransferencia != value))
                {
                    _DataParaTransferencia = value;
                    this.RaisePropertyChanged("DataParaTransferencia");
                }
            }
        }
         private VisualStateRule _DataUltimoStatus;
        [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
        [IgnoreDataMember()] // Don't serialize
        public VisualStateRule DataUltimoStatus
        {
            get
            {
                return _DataUltimoStatus;
            }
            set
            {
                if ((_DataUltimoStatus != value))
                {
                    _DataUltimoStatus = value;
                    this.RaisePropertyChanged("DataUltimoStatus");
                }
            }
        }
        /// <summary>
        /// The member name is kept as written; the event name raised below must stay the same
        /// string or bound columns stop updating.
        /// </summary>
        private VisualStateRule _ImpressaoTiket;
        [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
        [IgnoreDataMember()] // Don't serialize
        public VisualStateRule ImpressaoTiket
        {
            get
            {
                return _ImpressaoTiket;
            }
            set
            {
                if ((_ImpressaoTiket != value))
                {
                    _ImpressaoTiket = value;
                    this.RaisePropertyChanged("ImpressaoTiket");
                }
            }
        }
        private VisualStateRule _ImpressoraCheque;
        [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
        [IgnoreDataMember()] // Don't serialize
        public VisualStateRule ImpressoraCheque
        {
            get
            {
                return _ImpressoraCheque;
            }
            set
            {
                if ((_ImpressoraCheque != value))
                {
                    _ImpressoraCheque = value;
                    this.RaisePropertyChanged("ImpressoraCheque");
                }
            }
        }
        private VisualStateRule _ImpressoraFiscal;
        [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
        [IgnoreDataMember()] // Don't serialize
        public VisualStateRule ImpressoraFiscal
        {
            get
            {
                return _ImpressoraFiscal;
            }
            set
            {
                if ((_ImpressoraFiscal != value))
                {
                    _ImpressoraFiscal = value;
                    this.RaisePropertyChanged("ImpressoraFiscal");
                }
            }
        }
        private VisualStateRule _LeitorCartao;
        [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
        [IgnoreDataMember()] // Don't serialize
        public VisualStateRule LeitorCartao
        {
            get
            {
                return _LeitorCartao;
            }
            set
            {
                if ((_LeitorCartao != value))
                {
                    _LeitorCartao = value;
                    this.RaisePropertyChanged("LeitorCartao");
                }
            }
        }
        private VisualStateRule _LeitorCheque;
        [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
        [IgnoreDataMember()] // Don't serialize
        public VisualStateRule LeitorCheque
        {
            get
            {
                return _LeitorCheque;
            }
            set
            {
                if ((_LeitorCheque != value))
                {
                    _LeitorCheque = value;
                    this.RaisePropertyChanged("LeitorCheque");
                }
            }
        }
        private VisualStateRule _Periodo;
        [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
        [IgnoreDataMember()] // Don't serialize
        public VisualStateRule Periodo
        {
            get
            {
                return _Periodo;
            }
            set
            {
                if ((_Periodo != value))
                {
                    _Periodo = value;
                    this.RaisePropertyChanged("Periodo");
                }
            }
        }
        /// <summary>
        /// Column rule for the terminal list; independent of PrefixoErpOrigemStateRule on the
        /// owning entity.
        /// </summary>
        private VisualStateRule _PrefixoErpOrigem;
        [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
        [IgnoreDataMember()] // Don't serialize
        public VisualStateRule PrefixoErpOrigem
        {
            get
            {
                return _PrefixoErpOrigem;
            }
            set
            {
                if ((_PrefixoErpOrigem != value))
                {
                    _PrefixoErpOrigem = value;
                    this.RaisePropertyChanged("PrefixoErpOrigem");
                }
            }
        }
        private VisualStateRule _SequencialLancCaixa;
        [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
        [IgnoreDataMember()] // Don't serialize
        public VisualStateRule SequencialLancCaixa
        {
            get
            {
                return _SequencialLancCaixa;
            }
            set
            {
                if ((_SequencialLancCaixa != value))
                {
                    _SequencialLancCaixa = value;
                    this.RaisePropertyChanged("SequencialLancCaixa");
                }
            }
        }
        /// <summary>
        /// Rule for the terminal list's Status column; DataUltimoStatus has a separate rule and is
        /// notified separately.
        /// </summary>
        private VisualStateRule _Status;
        [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
        [IgnoreDataMember()] // Don't serialize
        public VisualStateRule Status
        {
            get
            {
                return _Status;
            }
            set
            {
                if ((_Status != value))
                {
                    _Status = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        private VisualStateRule _Terminal;
        [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
        [IgnoreDataMember()] // Don't serialize
        public VisualStateRule Terminal
        {
            get
            {
                return _Terminal;
            }
            set
            {
                if ((_Terminal != value))
                {
                    _Terminal = value;
                    this.RaisePropertyChanged("Terminal");
                }
            }
        }
        private VisualStateRule _TipoTerminal;
        [XmlIgnore()] // Don't serialize, since XmlSerializer does not support the type
        [IgnoreDataMember()] // Don't serialize
        public VisualStateRule TipoTerminal
        {
            get
            {
                return _TipoTerminal;
            }
            set
            {
                if ((_TipoTerminal != value))
                {
                    _TipoTerminal = value;
                    this.RaisePropertyChanged("TipoTerminal");
                }
            }
        }
    }
}
}
