/*
 * Stores one VisualStateRule per column of an entity, plus a nested object that holds the rules
 * for one list and its fields, so a UI can bind to them and change how each column or field is
 * shown. Every column property works the same way: the getter returns its backing field, and the
 * setter stores a new rule and raises a property-changed notification only when the value differs.
 * The list rule object is created on its first read and, with no setter, stays the same object for
 * the life of the entity instance. All of these properties carry IgnoreDataMember and XmlIgnore,
 * so DataContract and XML serialization skip them and they exist only on the in-memory object.
 * Changes made inside the nested object are announced through that object's own PropertyChanged
 * event, not through the entity's.
 */
#pragma warning disable 1591
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

using System.Data.Common;
using Beltaro.Business.Tools;
using Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto;

namespace Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto
{
    using BeltaroWS = global::SolsaDex.EDM;
    using BeltaroBC = global::Beltaro.POS9503.EDM;
    using BeltaroCCF = global::Beltaro.POS9502.EDM;    
    using BeltaroGeralTotal = global::Beltaro.POS9531.EDM;
    using BeltaroFisc = global::Beltaro.POS9522.EDM;

    using System.Data.Metadata.Edm;


    /// <summary>
    /// SugestaoProduto
    /// </summary>
    public partial class EstoqueSugestaoProduto : Entity
    {
        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Sa21StateRule
        {
            // Reading has no side effects: it returns whatever rule the backing field holds at
            // that moment and never creates or replaces one.
            get
            {
                return this._Sa21StateRule;
            }
            set
            {
                // The != guard keeps repeated assignment quiet. If the same rule instance is
                // assigned twice in a row, the first set stores it and notifies once, and the
                // second set finds no difference and does nothing.
                if ((this._Sa21StateRule != value))
                {
                    this._Sa21StateRule = value;
                    // This literal must stay equal to the property name. A rename that misses it
                    // would send notifications under the old name, and anything keyed on the new
                    // name would stop updating.
                    this.RaisePropertyChanged("Sa21StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Sa22StateRule
        {
            // Like the other column rules, this getter only hands back the stored value, so a
            // binding can read it as often as it likes.
            get
            {
                return this._Sa22StateRule;
            }
            set
            {
                // Null is accepted here. Under the default reference comparison, null differs from
                // a stored rule, so assigning null clears the field and still raises a
                // notification.
                if ((this._Sa22StateRule != value))
                {
                    this._Sa22StateRule = value;
                    // The notification is raised only after the field has been assigned, so a
                    // listener that reads Sa22StateRule inside its handler already sees the new
                    // rule.
                    this.RaisePropertyChanged("Sa22StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Sa23StateRule
        {
            get
            {
                return this._Sa23StateRule;
            }
            set
            {
                // Only inequality is checked, not the contents of the rule. Replacing a rule with
                // a different instance that has the same settings still notifies.
                if ((this._Sa23StateRule != value))
                {
                    this._Sa23StateRule = value;
                    // Each column rule is announced under its own name, so a listener watching one
                    // column is not woken by changes to another column's rule.
                    this.RaisePropertyChanged("Sa23StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    // Storing before notifying matters for any listener that reads back the
                    // property: reversing these two lines would let handlers see the old rule.
                    this.RaisePropertyChanged("Sa24StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Sa25StateRule
        {
            get
            {
                return this._Sa25StateRule;
            }
            set
            {
                if ((this._Sa25StateRule != value))
                {
                    this._Sa25StateRule = value;
                    // Because the property is excluded from serialization, this change is never
                    // sent with the entity. Only code holding this same instance will observe it.
                    this.RaisePropertyChanged("Sa25StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    // As with the other setters, nothing here validates the rule. Whatever
                    // instance is passed, including null, becomes the current value.
                    this.RaisePropertyChanged("Sa26StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    // Notifications for this column fire only on an actual change, so a count of
                    // PropertyChanged events for "Sa27StateRule" equals the number of distinct
                    // consecutive values assigned.
                    this.RaisePropertyChanged("Sa27StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    // The name string and the property name must be edited together. Notifications
                    // carry only this text, not a reference to the property.
                    this.RaisePropertyChanged("Sa28StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    // After this line, a handler that calls the Sa29StateRule getter receives the
                    // value just assigned.
                    this.RaisePropertyChanged("Sa29StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Sa3StateRule
        {
            // Sa3StateRule sits between Sa29 and Sa30 because the members follow the string order
            // of their names, not numeric order. When scanning for a given number, look for it in
            // that order.
            get
            {
                return this._Sa3StateRule;
            }
            set
            {
                // The same equality guard as the other column rules: assigning the value already
                // held leaves both the field and the listeners untouched.
                if ((this._Sa3StateRule != value))
                {
                    this._Sa3StateRule = value;
                    this.RaisePropertyChanged("Sa3StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    // A listener bound to this column sees one notification per real change. For
                    // example, assigning rule A, then A again, then rule B produces two
                    // notifications.
                    this.RaisePropertyChanged("Sa30StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    // Raising the notification here, inside the guard, is what keeps unchanged
                    // assignments silent. Moving it outside the if block would notify on every
                    // set.
                    this.RaisePropertyChanged("Sa31StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    // The rule is kept by reference. Changing settings inside the stored
                    // VisualStateRule object does not pass through this setter, so no
                    // "Sa32StateRule" notification follows from it.
                    this.RaisePropertyChanged("Sa32StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    // Each StateRule property has its own backing field, so setting this column
                    // cannot disturb any neighbouring column's rule.
                    this.RaisePropertyChanged("Sa33StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    // The literal must match "Sa34StateRule" exactly, including case, to line up
                    // with the property it reports.
                    this.RaisePropertyChanged("Sa34StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    // Notification happens synchronously within the setter call, so the caller
                    // regains control only after every handler has run.
                    this.RaisePropertyChanged("Sa35StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    // Unlike the list rule further down, this column rule is never created on
                    // demand. It holds only what a caller has assigned.
                    this.RaisePropertyChanged("Sa36StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    // Only this column's name is reported. A consumer that needs to react to every
                    // column must listen for each name or handle all property changes.
                    this.RaisePropertyChanged("Sa37StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    // Same ordering as the others: the field is assigned first, so handlers read
                    // the new value.
                    this.RaisePropertyChanged("Sa38StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    // Assigning the current value again, for example during a refresh pass,
                    // produces no event here thanks to the guard above.
                    this.RaisePropertyChanged("Sa39StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Sa4StateRule
        {
            // Sa4StateRule comes after Sa39StateRule by the same string ordering that placed
            // Sa3StateRule after Sa29StateRule.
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
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    // The literal "Sa40StateRule" is the only link between this notification and
                    // this property.
                    this.RaisePropertyChanged("Sa40StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    // The notification is skipped whenever the guard sees no change, so handlers
                    // cannot rely on being told about every set, only about every difference.
                    this.RaisePropertyChanged("Sa41StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    // The rule is not copied. The entity stores the caller's instance, and later
                    // edits to that object are shared.
                    this.RaisePropertyChanged("Sa42StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    // Handlers triggered here run before the setter returns, and any exception
                    // they throw propagates out of the assignment after the field has already
                    // changed.
                    this.RaisePropertyChanged("Sa43StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    // Each column has exactly one notification name. This one, "Sa44StateRule", is
                    // not reused by any other member in this class.
                    this.RaisePropertyChanged("Sa44StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    // Storing and notifying happen together only when the value differs, which
                    // keeps this property in line with every other column rule in the class.
                    this.RaisePropertyChanged("Sa45StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    // The equality check plus the notification mean a binding refreshes only when
                    // this column's rule instance actually changes.
                    this.RaisePropertyChanged("Sa46StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    // As with every setter here, the stored rule is not validated before it is
                    // announced, so null can be announced as a change.
                    this.RaisePropertyChanged("Sa47StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    // "Sa48StateRule" is the last of the numbered Sa column rules in two-digit
                    // order. Single-digit ones follow by string ordering.
                    this.RaisePropertyChanged("Sa48StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Sa5StateRule
        {
            // Sa5StateRule through Sa9StateRule come after Sa48StateRule because "Sa5" sorts after
            // "Sa48" as a string.
            get
            {
                return this._Sa5StateRule;
            }
            set
            {
                if ((this._Sa5StateRule != value))
                {
                    this._Sa5StateRule = value;
                    // The same pattern applies: the field has already changed when this
                    // notification is raised.
                    this.RaisePropertyChanged("Sa5StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    // The guard above means a null-to-null assignment raises nothing, since both
                    // sides compare equal.
                    this.RaisePropertyChanged("Sa6StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    // Listeners get only the property name, not the old or new value. To see the
                    // new rule they read the getter back.
                    this.RaisePropertyChanged("Sa7StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    // Keep this literal in step with the property name when renaming. Otherwise
                    // listeners keyed on "Sa8StateRule" go silent.
                    this.RaisePropertyChanged("Sa8StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    // This is the last numbered column rule. Any new column rule should copy this
                    // guard-assign-notify order.
                    this.RaisePropertyChanged("Sa9StateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule StatusSugestaoStateRule
        {
            // This column-level rule is separate from the StatusSugestao rule inside the nested
            // list object. Setting one does not change or notify the other.
            get
            {
                return this._StatusSugestaoStateRule;
            }
            set
            {
                if ((this._StatusSugestaoStateRule != value))
                {
                    this._StatusSugestaoStateRule = value;
                    // Notifications here are raised on the entity and use the name
                    // "StatusSugestaoStateRule", distinct from the nested object's
                    // "StatusSugestao" notification.
                    this.RaisePropertyChanged("StatusSugestaoStateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for 
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule SugestaoTransferenciaStateRule
        {
            // Also separate from the nested object's SugestaoTransferencia rule. The two are
            // stored in different fields on different objects.
            get
            {
                return this._SugestaoTransferenciaStateRule;
            }
            set
            {
                if ((this._SugestaoTransferenciaStateRule != value))
                {
                    this._SugestaoTransferenciaStateRule = value;
                    // Only the entity's listeners hear this change. Subscribers to the nested list
                    // object's PropertyChanged event are not told.
                    this.RaisePropertyChanged("SugestaoTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for FiltroRep
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FiltroRepStateRule
        {
            // This property follows the same get and guarded-set pattern as the numbered column
            // rules, under its own name.
            get
            {
                return this._FiltroRepStateRule;
            }
            set
            {
                if ((this._FiltroRepStateRule != value))
                {
                    this._FiltroRepStateRule = value;
                    // The notification name "FiltroRepStateRule" must match the property so
                    // listeners can tell it apart from TabelaRepStateRule.
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for TabelaRep
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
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
                    // As with the other rules, assigning the instance already held leaves
                    // listeners unnotified.
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        /// <summary>
        /// VisualState for ESTOQUE_SUGESTAO_TRANSFERENCIA list (ItemsSource)
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public EstoqueSugestaoTransferenciaVisualStateRule EstoqueSugestaoTransferenciaListStateRule
        {
            // There is no setter, so callers cannot swap the list rule object. They change its
            // individual properties instead, and the entity keeps pointing at the same instance.
            get
            {
                // The null check lets the first read create the object however the entity was
                // built. Because the property is excluded from serialization, nothing restores
                // this field from serialized data.
                if ((this._EstoqueSugestaoTransferenciaListStateRule == null))
                {
                    // The entity owns this instance. No PropertyChanged event is raised on the
                    // entity when it is created, because it is filled in lazily during a read.
                    this._EstoqueSugestaoTransferenciaListStateRule = new EstoqueSugestaoTransferenciaVisualStateRule();
                }
                // Every later read returns the same instance, so a listener attached to its
                // PropertyChanged event stays attached for the life of the entity.
                return this._EstoqueSugestaoTransferenciaListStateRule;
            }
        }

        /// <summary>
        /// VisualState for edit section.
        /// </summary>
        public class EstoqueSugestaoTransferenciaVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            /// <summary>
            ///  Occurs when a property value changes.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Raises the PropertyChanged event
            /// </summary>
            /// <param name="e">Event arguments</param>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                // The event is invoked only when IsNull returns false for the delegate, with this
                // nested object, not the entity, as the sender.
                if (!PropertyChanged.IsNull())
                    PropertyChanged(this, e);
            }

            /// <summary>
            /// Raises the PropertyChanged event
            /// </summary>
            /// <param name="propertyName">Name of the property</param>
            protected void RaisePropertyChanged(string propertyName)
            {
                // A new event-args object is built for each call, carrying only the property name.
                // Subclasses that override OnPropertyChanged receive it before any handler does.
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Like the other backing fields below, this one has no initializer, so it holds null
            /// until a setter assigns a rule.
            /// </summary>
            private VisualStateRule _All;

            /// <summary>
            /// Each field below belongs to exactly one property, so the eight rules in this object
            /// change independently.
            /// </summary>
            private VisualStateRule _DataLimiteEfetivacao;

            private VisualStateRule _DescSugestao;

            private VisualStateRule _Emissao;

            private VisualStateRule _Obs;

            private VisualStateRule _Responsavel;

            private VisualStateRule _StatusSugestao;

            /// <summary>
            /// These fields live on the nested object, not on the entity, so they are kept apart
            /// from the entity's own StatusSugestaoStateRule and SugestaoTransferenciaStateRule.
            /// </summary>
            private VisualStateRule _SugestaoTransferencia;

            /// <summary>
            /// VisualState for All fields in section
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    // Setting All only stores and announces All. Nothing in this class copies it
                    // into the other seven rules, so any combining of All with a field's own rule
                    // is left to whoever reads these properties.
                    if ((this._All != value))
                    {
                        this._All = value;
                        // The name raised here is "All", without a StateRule suffix. The nested
                        // object's names match its property names, not the entity's naming
                        // pattern.
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            /// <summary>
            /// VisualState for 
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule DataLimiteEfetivacao
            {
                get
                {
                    return this._DataLimiteEfetivacao;
                }
                set
                {
                    // The same guard as on the entity: assigning the rule already held produces no
                    // event on this nested object.
                    if ((this._DataLimiteEfetivacao != value))
                    {
                        this._DataLimiteEfetivacao = value;
                        this.RaisePropertyChanged("DataLimiteEfetivacao");
                    }
                }
            }

            /// <summary>
            /// VisualState for 
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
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
                        // Listeners must subscribe to this nested object to hear this change. The
                        // entity's own PropertyChanged event does not report it.
                        this.RaisePropertyChanged("DescSugestao");
                    }
                }
            }

            /// <summary>
            /// VisualState for 
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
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
                        // The field is assigned before the event, so a handler reading Emissao
                        // sees the new rule.
                        this.RaisePropertyChanged("Emissao");
                    }
                }
            }

            /// <summary>
            /// VisualState for 
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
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
                        // Assigning null when a rule is held clears it and notifies under "Obs",
                        // the same as in the entity's setters.
                        this.RaisePropertyChanged("Obs");
                    }
                }
            }

            /// <summary>
            /// VisualState for 
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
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
                        // Each nested property reports only its own name, so a handler can tell
                        // which field's rule changed from the event arguments.
                        this.RaisePropertyChanged("Responsavel");
                    }
                }
            }

            /// <summary>
            /// VisualState for 
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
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
                        // This name matches the entity's status property only in part. Handlers
                        // listening on the entity for "StatusSugestaoStateRule" do not receive
                        // this "StatusSugestao" event.
                        this.RaisePropertyChanged("StatusSugestao");
                    }
                }
            }

            /// <summary>
            /// VisualState for 
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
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
                        // This is the last rule in the nested object. Adding a field here means
                        // adding a backing field, a guarded setter and a matching name literal, as
                        // the other seven properties do.
                        this.RaisePropertyChanged("SugestaoTransferencia");
                    }
                }
            }

        }

    }
}
