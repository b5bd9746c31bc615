/*
 * Adds to the WCtbAvisoLancamento entity eighteen VisualStateRule properties, one for each data
 * column from RateioCentroCusto through VencimentoReal, each holding how that column should be
 * shown. Every property follows the same pattern. The getter returns its backing field. The setter
 * stores a new rule and then calls RaisePropertyChanged with the property's own name, but only
 * when the new value differs from the stored one. The serialization attributes keep every rule out
 * of XML and data-contract output, so watchers of the entity learn of rule changes only through
 * these in-memory notifications.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;
using SolsaDex.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLjValeProduto
{
	public partial class WCtbAvisoLancamento : Entity
	{
        /// <summary>
        /// XmlIgnore hides the property from XmlSerializer and IgnoreDataMember hides it from
        /// DataContractSerializer. A deserialized entity therefore starts with the field's default
        /// rule, and its rules must be assigned again.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule RateioCentroCustoStateRule
        {
            get { return _RateioCentroCustoStateRule; }
            set
            {
                // The inequality test suppresses redundant notifications. Assigning the same rule
                // twice in a row raises one change event for the first assignment and none for the
                // second. Two nulls also compare equal, so clearing a rule that is already empty
                // stays silent.
                if (_RateioCentroCustoStateRule != value)
                {
                    // The field is written before the notification, so any handler that reads
                    // RateioCentroCustoStateRule during the event already sees the new rule.
                    _RateioCentroCustoStateRule = value;
                    // The string passed must be the exact property name. Listeners that match on
                    // the name would miss a change announced under a misspelled one.
                    RaisePropertyChanged("RateioCentroCustoStateRule");
                }
            }
        }

        /// <summary>
        /// Each property owns a separate backing field, so changing one column's rule never raises
        /// a notification for any other column.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule RateioFilialStateRule
        {
            get { return _RateioFilialStateRule; }
            set
            {
                if (_RateioFilialStateRule != value)
                {
                    _RateioFilialStateRule = value;
                    RaisePropertyChanged("RateioFilialStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule RazaoSocialStateRule
        {
            get { return _RazaoSocialStateRule; }
            set
            {
                if (_RazaoSocialStateRule != value)
                {
                    _RazaoSocialStateRule = value;
                    RaisePropertyChanged("RazaoSocialStateRule");
                }
            }
        }

        /// <summary>
        /// Worked example: setting SerieNfStateRule to rule A, then A again, then B raises two
        /// notifications named SerieNfStateRule, for A and for B.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule SerieNfStateRule
        {
            get { return _SerieNfStateRule; }
            set
            {
                if (_SerieNfStateRule != value)
                {
                    _SerieNfStateRule = value;
                    RaisePropertyChanged("SerieNfStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule StatusAprovacaoStateRule
        {
            get { return _StatusAprovacaoStateRule; }
            set
            {
                if (_StatusAprovacaoStateRule != value)
                {
                    _StatusAprovacaoStateRule = value;
                    RaisePropertyChanged("StatusAprovacaoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule SubItemStateRule
        {
            get { return _SubItemStateRule; }
            set
            {
                if (_SubItemStateRule != value)
                {
                    _SubItemStateRule = value;
                    RaisePropertyChanged("SubItemStateRule");
                }
            }
        }

        /// <summary>
        /// The same store-then-notify order holds here. Reordering the two statements would let
        /// handlers read the previous TipoDocumento rule while being told it changed.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TipoDocumentoStateRule
        {
            get { return _TipoDocumentoStateRule; }
            set
            {
                if (_TipoDocumentoStateRule != value)
                {
                    _TipoDocumentoStateRule = value;
                    RaisePropertyChanged("TipoDocumentoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TipoMovimentoStateRule
        {
            get { return _TipoMovimentoStateRule; }
            set
            {
                if (_TipoMovimentoStateRule != value)
                {
                    _TipoMovimentoStateRule = value;
                    RaisePropertyChanged("TipoMovimentoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TipoVarejoStateRule
        {
            get { return _TipoVarejoStateRule; }
            set
            {
                if (_TipoVarejoStateRule != value)
                {
                    _TipoVarejoStateRule = value;
                    RaisePropertyChanged("TipoVarejoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ValorAvisoStateRule
        {
            get { return _ValorAvisoStateRule; }
            set
            {
                if (_ValorAvisoStateRule != value)
                {
                    _ValorAvisoStateRule = value;
                    RaisePropertyChanged("ValorAvisoStateRule");
                }
            }
        }

        /// <summary>
        /// ValorAvisoPadraoStateRule is independent of ValorAvisoStateRule. Setting one neither
        /// changes nor notifies the other, so callers must assign both when both columns should
        /// change together.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ValorAvisoPadraoStateRule
        {
            get { return _ValorAvisoPadraoStateRule; }
            set
            {
                if (_ValorAvisoPadraoStateRule != value)
                {
                    _ValorAvisoPadraoStateRule = value;
                    RaisePropertyChanged("ValorAvisoPadraoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ValorFinanceiroStateRule
        {
            get { return _ValorFinanceiroStateRule; }
            set
            {
                if (_ValorFinanceiroStateRule != value)
                {
                    _ValorFinanceiroStateRule = value;
                    RaisePropertyChanged("ValorFinanceiroStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ValorFinanceiroPadraoStateRule
        {
            get { return _ValorFinanceiroPadraoStateRule; }
            set
            {
                if (_ValorFinanceiroPadraoStateRule != value)
                {
                    _ValorFinanceiroPadraoStateRule = value;
                    // The notification carries only the property name, not the old or new rule. A
                    // handler that needs the new value reads it back through this getter.
                    RaisePropertyChanged("ValorFinanceiroPadraoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ValorOriginalStateRule
        {
            get { return _ValorOriginalStateRule; }
            set
            {
                if (_ValorOriginalStateRule != value)
                {
                    _ValorOriginalStateRule = value;
                    RaisePropertyChanged("ValorOriginalStateRule");
                }
            }
        }

        /// <summary>
        /// ValorOriginalPadraoStateRule and ValorOriginalStateRule are likewise separate. Each
        /// raises only its own name when it changes.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ValorOriginalPadraoStateRule
        {
            get { return _ValorOriginalPadraoStateRule; }
            set
            {
                if (_ValorOriginalPadraoStateRule != value)
                {
                    _ValorOriginalPadraoStateRule = value;
                    RaisePropertyChanged("ValorOriginalPadraoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ValorPagoStateRule
        {
            get { return _ValorPagoStateRule; }
            set
            {
                if (_ValorPagoStateRule != value)
                {
                    _ValorPagoStateRule = value;
                    RaisePropertyChanged("ValorPagoStateRule");
                }
            }
        }

        /// <summary>
        /// VencimentoStateRule and the VencimentoReal rule below are stored apart, so the two date
        /// columns can carry different visual rules at the same time.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule VencimentoStateRule
        {
            get { return _VencimentoStateRule; }
            set
            {
                if (_VencimentoStateRule != value)
                {
                    _VencimentoStateRule = value;
                    RaisePropertyChanged("VencimentoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule VencimentoRealStateRule
        {
            get { return _VencimentoRealStateRule; }
            set
            {
                if (_VencimentoRealStateRule != value)
                {
                    // This is the last rule in the set. It uses the same pattern: store first,
                    // then announce under the name VencimentoRealStateRule, and skip both steps
                    // when the value is unchanged.
                    _VencimentoRealStateRule = value;
                    RaisePropertyChanged("VencimentoRealStateRule");
                }
            }
        }
	}
}
