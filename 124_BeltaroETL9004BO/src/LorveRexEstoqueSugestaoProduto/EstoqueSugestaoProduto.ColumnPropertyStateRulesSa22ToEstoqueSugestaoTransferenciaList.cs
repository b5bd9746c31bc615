/*
 * Keeps the visual rules that an EstoqueSugestaoProduto entity holds for its columns: one for each
 * Sa column, one each for StatusSugestao, SugestaoTransferencia, FiltroRep and TabelaRep, and a
 * lazily built group of rules for the EstoqueSugestaoTransferencia list. Each setter stores a rule
 * only when it differs from the current one, then raises a change notification with the property's
 * own name so bound views can update. IgnoreDataMember and XmlIgnore mark every rule property, so
 * rules stay in memory and never travel with the entity's serialized data. The nested rule group
 * raises its own PropertyChanged event, separate from the entity's notifications.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto
{
    public partial class EstoqueSugestaoProduto : Beltaro.Data.Entity
    {
        /// <summary>
        /// Rule for the Sa22 column, kept in _Sa22StateRule. Serializers skip this property, as
        /// they skip every rule property here. A rule set before serialization is therefore absent
        /// after deserializing, and the receiving side has to assign it again.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa22StateRule
        {
            get
            {
                // Returns whatever was stored last. This is null until a rule is assigned, so
                // readers must allow for a missing rule.
                return this._Sa22StateRule;
            }

            set
            {
                // The inequality test stops redundant notifications. Assigning the rule already
                // held, or assigning null while the field is already null, leaves the field alone
                // and raises nothing.
                if ((this._Sa22StateRule != value))
                {
                    this._Sa22StateRule = value;
                    // The literal must match the property name exactly, because listeners compare
                    // the event's name with property names. If the property is renamed and this
                    // string is not, updates for this column stop with no error.
                    this.RaisePropertyChanged("Sa22StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa23 column. It uses the same store-if-changed-then-notify steps as
        /// Sa22StateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa23StateRule
        {
            get
            {
                return this._Sa23StateRule;
            }

            set
            {
                if ((this._Sa23StateRule != value))
                {
                    this._Sa23StateRule = value;
                    // Raised only after _Sa23StateRule already holds the new value, so a handler
                    // that reads Sa23StateRule sees the updated rule and not the old one.
                    this.RaisePropertyChanged("Sa23StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa24 column. Assigning the same rule twice in a row notifies only once.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa24StateRule
        {
            get
            {
                return this._Sa24StateRule;
            }

            set
            {
                if ((this._Sa24StateRule != value))
                {
                    this._Sa24StateRule = value;
                    // The name given here is "Sa24StateRule", which keeps the notification tied to
                    // this column only.
                    this.RaisePropertyChanged("Sa24StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa25 column, backed by _Sa25StateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa25StateRule
        {
            get
            {
                return this._Sa25StateRule;
            }

            set
            {
                // If the new value equals the stored one, the setter exits without touching the
                // field.
                if ((this._Sa25StateRule != value))
                {
                    this._Sa25StateRule = value;
                    this.RaisePropertyChanged("Sa25StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa26 column. Listeners hear about a change only after the field is written.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa26StateRule
        {
            get
            {
                return this._Sa26StateRule;
            }

            set
            {
                if ((this._Sa26StateRule != value))
                {
                    this._Sa26StateRule = value;
                    this.RaisePropertyChanged("Sa26StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa27 column. Clearing it with null raises a notification only if a rule was
        /// held before.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa27StateRule
        {
            get
            {
                return this._Sa27StateRule;
            }

            set
            {
                if ((this._Sa27StateRule != value))
                {
                    this._Sa27StateRule = value;
                    this.RaisePropertyChanged("Sa27StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa28 column, backed by _Sa28StateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa28StateRule
        {
            get
            {
                return this._Sa28StateRule;
            }

            set
            {
                if ((this._Sa28StateRule != value))
                {
                    this._Sa28StateRule = value;
                    this.RaisePropertyChanged("Sa28StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa29 column. It is the last of the two-digit names that start with 2 in
        /// this alphabetical run.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa29StateRule
        {
            get
            {
                return this._Sa29StateRule;
            }

            set
            {
                if ((this._Sa29StateRule != value))
                {
                    this._Sa29StateRule = value;
                    this.RaisePropertyChanged("Sa29StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa3 column. The properties follow the alphabetical order of their names,
        /// which is why Sa3 sits between Sa29 and Sa30, and Sa4 between Sa39 and Sa40.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa3StateRule
        {
            get
            {
                return this._Sa3StateRule;
            }

            set
            {
                if ((this._Sa3StateRule != value))
                {
                    this._Sa3StateRule = value;
                    // The name raised is "Sa3StateRule", not a padded form, so listeners must
                    // match it exactly as written.
                    this.RaisePropertyChanged("Sa3StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa30 column, backed by _Sa30StateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa30StateRule
        {
            get
            {
                return this._Sa30StateRule;
            }

            set
            {
                if ((this._Sa30StateRule != value))
                {
                    this._Sa30StateRule = value;
                    this.RaisePropertyChanged("Sa30StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa31 column. Its getter and setter match those of the other Sa columns.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa31StateRule
        {
            get
            {
                return this._Sa31StateRule;
            }

            set
            {
                if ((this._Sa31StateRule != value))
                {
                    this._Sa31StateRule = value;
                    this.RaisePropertyChanged("Sa31StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa32 column. A change is visible through the getter before the event fires.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa32StateRule
        {
            get
            {
                return this._Sa32StateRule;
            }

            set
            {
                if ((this._Sa32StateRule != value))
                {
                    this._Sa32StateRule = value;
                    this.RaisePropertyChanged("Sa32StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa33 column, backed by _Sa33StateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa33StateRule
        {
            get
            {
                return this._Sa33StateRule;
            }

            set
            {
                if ((this._Sa33StateRule != value))
                {
                    this._Sa33StateRule = value;
                    this.RaisePropertyChanged("Sa33StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa34 column. Repeating an identical assignment raises no extra event.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa34StateRule
        {
            get
            {
                return this._Sa34StateRule;
            }

            set
            {
                if ((this._Sa34StateRule != value))
                {
                    this._Sa34StateRule = value;
                    this.RaisePropertyChanged("Sa34StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa35 column, backed by _Sa35StateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa35StateRule
        {
            get
            {
                return this._Sa35StateRule;
            }

            set
            {
                if ((this._Sa35StateRule != value))
                {
                    this._Sa35StateRule = value;
                    this.RaisePropertyChanged("Sa35StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa36 column. The data contract and XML serializers both skip it.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa36StateRule
        {
            get
            {
                return this._Sa36StateRule;
            }

            set
            {
                if ((this._Sa36StateRule != value))
                {
                    this._Sa36StateRule = value;
                    this.RaisePropertyChanged("Sa36StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa37 column, backed by _Sa37StateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa37StateRule
        {
            get
            {
                return this._Sa37StateRule;
            }

            set
            {
                if ((this._Sa37StateRule != value))
                {
                    this._Sa37StateRule = value;
                    this.RaisePropertyChanged("Sa37StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa38 column. Its event name is "Sa38StateRule".
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa38StateRule
        {
            get
            {
                return this._Sa38StateRule;
            }

            set
            {
                if ((this._Sa38StateRule != value))
                {
                    this._Sa38StateRule = value;
                    this.RaisePropertyChanged("Sa38StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa39 column, backed by _Sa39StateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa39StateRule
        {
            get
            {
                return this._Sa39StateRule;
            }

            set
            {
                if ((this._Sa39StateRule != value))
                {
                    this._Sa39StateRule = value;
                    this.RaisePropertyChanged("Sa39StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa4 column, placed by alphabetical order after Sa39 and before Sa40.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa4StateRule
        {
            get
            {
                return this._Sa4StateRule;
            }

            set
            {
                if ((this._Sa4StateRule != value))
                {
                    this._Sa4StateRule = value;
                    this.RaisePropertyChanged("Sa4StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa40 column, backed by _Sa40StateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa40StateRule
        {
            get
            {
                return this._Sa40StateRule;
            }

            set
            {
                if ((this._Sa40StateRule != value))
                {
                    this._Sa40StateRule = value;
                    this.RaisePropertyChanged("Sa40StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa41 column. It notifies only on a real change of value.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa41StateRule
        {
            get
            {
                return this._Sa41StateRule;
            }

            set
            {
                if ((this._Sa41StateRule != value))
                {
                    this._Sa41StateRule = value;
                    this.RaisePropertyChanged("Sa41StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa42 column, backed by _Sa42StateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa42StateRule
        {
            get
            {
                return this._Sa42StateRule;
            }

            set
            {
                if ((this._Sa42StateRule != value))
                {
                    this._Sa42StateRule = value;
                    this.RaisePropertyChanged("Sa42StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa43 column, left out of serialized output like its neighbours.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa43StateRule
        {
            get
            {
                return this._Sa43StateRule;
            }

            set
            {
                if ((this._Sa43StateRule != value))
                {
                    this._Sa43StateRule = value;
                    this.RaisePropertyChanged("Sa43StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa44 column, backed by _Sa44StateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa44StateRule
        {
            get
            {
                return this._Sa44StateRule;
            }

            set
            {
                if ((this._Sa44StateRule != value))
                {
                    this._Sa44StateRule = value;
                    this.RaisePropertyChanged("Sa44StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa45 column. Its event name is "Sa45StateRule".
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa45StateRule
        {
            get
            {
                return this._Sa45StateRule;
            }

            set
            {
                if ((this._Sa45StateRule != value))
                {
                    this._Sa45StateRule = value;
                    this.RaisePropertyChanged("Sa45StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa46 column, backed by _Sa46StateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa46StateRule
        {
            get
            {
                return this._Sa46StateRule;
            }

            set
            {
                if ((this._Sa46StateRule != value))
                {
                    this._Sa46StateRule = value;
                    this.RaisePropertyChanged("Sa46StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa47 column. Assigning the rule it already holds does nothing.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa47StateRule
        {
            get
            {
                return this._Sa47StateRule;
            }

            set
            {
                if ((this._Sa47StateRule != value))
                {
                    this._Sa47StateRule = value;
                    this.RaisePropertyChanged("Sa47StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa48 column, the highest number in the Sa series.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa48StateRule
        {
            get
            {
                return this._Sa48StateRule;
            }

            set
            {
                if ((this._Sa48StateRule != value))
                {
                    this._Sa48StateRule = value;
                    this.RaisePropertyChanged("Sa48StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa5 column, placed by alphabetical order after Sa48.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa5StateRule
        {
            get
            {
                return this._Sa5StateRule;
            }

            set
            {
                if ((this._Sa5StateRule != value))
                {
                    this._Sa5StateRule = value;
                    this.RaisePropertyChanged("Sa5StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa6 column, backed by _Sa6StateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa6StateRule
        {
            get
            {
                return this._Sa6StateRule;
            }

            set
            {
                if ((this._Sa6StateRule != value))
                {
                    this._Sa6StateRule = value;
                    this.RaisePropertyChanged("Sa6StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa7 column. It follows the same store-then-notify order.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa7StateRule
        {
            get
            {
                return this._Sa7StateRule;
            }

            set
            {
                if ((this._Sa7StateRule != value))
                {
                    this._Sa7StateRule = value;
                    this.RaisePropertyChanged("Sa7StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa8 column, backed by _Sa8StateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa8StateRule
        {
            get
            {
                return this._Sa8StateRule;
            }

            set
            {
                if ((this._Sa8StateRule != value))
                {
                    this._Sa8StateRule = value;
                    this.RaisePropertyChanged("Sa8StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Sa9 column, the last of the Sa series in alphabetical order.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Sa9StateRule
        {
            get
            {
                return this._Sa9StateRule;
            }

            set
            {
                if ((this._Sa9StateRule != value))
                {
                    this._Sa9StateRule = value;
                    this.RaisePropertyChanged("Sa9StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the entity's own StatusSugestao column. It is separate from the StatusSugestao
        /// rule inside the list rule group, which has its own field and its own event.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule StatusSugestaoStateRule
        {
            get
            {
                return this._StatusSugestaoStateRule;
            }

            set
            {
                if ((this._StatusSugestaoStateRule != value))
                {
                    this._StatusSugestaoStateRule = value;
                    this.RaisePropertyChanged("StatusSugestaoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the entity's SugestaoTransferencia column. Changing it does not affect the
        /// property of the same name in the list rule group.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule SugestaoTransferenciaStateRule
        {
            get
            {
                return this._SugestaoTransferenciaStateRule;
            }

            set
            {
                if ((this._SugestaoTransferenciaStateRule != value))
                {
                    this._SugestaoTransferenciaStateRule = value;
                    this.RaisePropertyChanged("SugestaoTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for FiltroRep. Like the others, it raises a notification only when the value
        /// actually changes.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return this._FiltroRepStateRule;
            }

            set
            {
                if ((this._FiltroRepStateRule != value))
                {
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for TabelaRep, backed by _TabelaRepStateRule. Its event name is
        /// "TabelaRepStateRule".
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return this._TabelaRepStateRule;
            }

            set
            {
                if ((this._TabelaRepStateRule != value))
                {
                    this._TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        /// <summary>
        /// Rule group for the columns of the EstoqueSugestaoTransferencia list. It has no setter,
        /// so callers cannot replace the group; they change single column rules through its
        /// properties.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public EstoqueSugestaoTransferenciaVisualStateRule EstoqueSugestaoTransferenciaListStateRule
        {
            get
            {
                // Creates the group on first read, so callers never get null, and every later read
                // returns the same instance. Handlers attached to that instance's PropertyChanged
                // stay valid for as long as the entity keeps it.
                if ((this._EstoqueSugestaoTransferenciaListStateRule == null))
                {
                    this._EstoqueSugestaoTransferenciaListStateRule = new EstoqueSugestaoTransferenciaVisualStateRule();
                }
                return this._EstoqueSugestaoTransferenciaListStateRule;
            }
        }

        /// <summary>
        /// Column rules for the EstoqueSugestaoTransferencia list, one per column plus All. The
        /// group implements INotifyPropertyChanged itself and holds no reference to the owning
        /// entity. A change here raises only this object's event, so anyone watching list column
        /// rules must subscribe to this object and not to the entity.
        /// </summary>
        public class EstoqueSugestaoTransferenciaVisualStateRule : INotifyPropertyChanged
        {
            /// <summary>
            /// Rule stored under the name All. Nothing in this class merges it with the per-column
            /// rules or gives it priority over them.
            /// </summary>
            private VisualStateRule _All;

            /// <summary>
            /// The following fields each back the public property of the same name, without the
            /// underscore.
            /// </summary>
            private VisualStateRule _DataLimiteEfetivacao;

            private VisualStateRule _DescSugestao;

            private VisualStateRule _Emissao;

            private VisualStateRule _Obs;

            private VisualStateRule _Responsavel;

            private VisualStateRule _StatusSugestao;

            private VisualStateRule _SugestaoTransferencia;

            /// <summary>
            /// Null while no one subscribes. OnPropertyChanged checks for that before invoking it.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Every change in the group passes through here. The method is virtual, so a derived
            /// class can extend or intercept notification by overriding it.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                // With no subscribers, this check turns raising into a no-op instead of a
                // NullReferenceException.
                if ((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Wraps a property name in PropertyChangedEventArgs. Each setter in the group calls it
            /// with its own name.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Rule named All. It follows the same change-then-notify pattern as the column rules
            /// and raises "All".
            /// </summary>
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
                    // Assigning the rule already held, or null while the field is null, skips both
                    // the store and the event.
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            /// <summary>
            /// Rule for the list's DataLimiteEfetivacao column.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule DataLimiteEfetivacao
            {
                get
                {
                    return this._DataLimiteEfetivacao;
                }

                set
                {
                    if ((this._DataLimiteEfetivacao != value))
                    {
                        this._DataLimiteEfetivacao = value;
                        // The literal must stay equal to the property name for bound listeners to
                        // pick up the change.
                        this.RaisePropertyChanged("DataLimiteEfetivacao");
                    }
                }
            }

            /// <summary>
            /// Rule for the list's DescSugestao column.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule DescSugestao
            {
                get
                {
                    return this._DescSugestao;
                }

                set
                {
                    if ((this._DescSugestao != value))
                    {
                        this._DescSugestao = value;
                        this.RaisePropertyChanged("DescSugestao");
                    }
                }
            }

            /// <summary>
            /// Rule for the list's Emissao column.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule Emissao
            {
                get
                {
                    return this._Emissao;
                }

                set
                {
                    if ((this._Emissao != value))
                    {
                        this._Emissao = value;
                        this.RaisePropertyChanged("Emissao");
                    }
                }
            }

            /// <summary>
            /// Rule for the list's Obs column.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule Obs
            {
                get
                {
                    return this._Obs;
                }

                set
                {
                    if ((this._Obs != value))
                    {
                        this._Obs = value;
                        this.RaisePropertyChanged("Obs");
                    }
                }
            }

            /// <summary>
            /// Rule for the list's Responsavel column.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule Responsavel
            {
                get
                {
                    return this._Responsavel;
                }

                set
                {
                    if ((this._Responsavel != value))
                    {
                        this._Responsavel = value;
                        this.RaisePropertyChanged("Responsavel");
                    }
                }
            }

            /// <summary>
            /// Rule for the list's StatusSugestao column. It is independent of the entity-level
            /// StatusSugestaoStateRule.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule StatusSugestao
            {
                get
                {
                    return this._StatusSugestao;
                }

                set
                {
                    if ((this._StatusSugestao != value))
                    {
                        this._StatusSugestao = value;
                        this.RaisePropertyChanged("StatusSugestao");
                    }
                }
            }

            /// <summary>
            /// Rule for the list's SugestaoTransferencia column. It is independent of the
            /// entity-level SugestaoTransferenciaStateRule.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule SugestaoTransferencia
            {
                get
                {
                    return this._SugestaoTransferencia;
                }

                set
                {
                    if ((this._SugestaoTransferencia != value))
                    {
                        this._SugestaoTransferencia = value;
                        // Raised on this group's event only, after _SugestaoTransferencia holds
                        // the new rule.
                        this.RaisePropertyChanged("SugestaoTransferencia");
                    }
                }
            }
        }
    }
}
