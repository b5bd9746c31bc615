/*
 * Holds one VisualStateRule per field of the stock-per-product row, each behind a property that
 * pairs a backing field with a change notification. A getter hands back its stored rule untouched,
 * and a setter stores a new rule and then announces it under the property's own name, but only
 * when the new value differs from the held one under VisualStateRule's != operator. None of the
 * properties reads or changes another, so rules for different fields can be set in any order.
 * IgnoreDataMember and XmlIgnore keep every rule out of data-contract and XmlSerializer output, so
 * rules exist only on the live object.
 */
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.POS9508.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9502.EDM;
using SolsaDex.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9004.BO.LorveRexEstoqueProdutos
{
    public partial class WEtlEstoqueProduto : Entity
    {
        /// <summary>
        /// Visual state rule for Es10 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es10StateRule
        {
            // The getter does no lazy creation, so Es10StateRule reads null until something
            // assigns a rule to it.
            get
            {
                return this._Es10StateRule;
            }
            set
            {
                // The guard makes repeated assignment cheap: setting the same rule object twice in
                // a row writes the field and raises the notification only on the first call.
                if (this._Es10StateRule != value)
                {
                    this._Es10StateRule = value;
                    // The name passed here is a plain string the compiler does not check, so
                    // renaming the property without editing this literal leaves listeners waiting
                    // for a name that is never raised.
                    this.RaisePropertyChanged("Es10StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es11 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es11StateRule
        {
            // Es11StateRule follows Es10StateRule because properties appear in string order of
            // their names, which is also why Es2StateRule comes after Es19StateRule further down.
            get
            {
                return this._Es11StateRule;
            }
            set
            {
                // The comparison uses whatever != VisualStateRule defines; where that is reference
                // comparison, a freshly built rule with identical settings still counts as a
                // change and notifies.
                if (this._Es11StateRule != value)
                {
                    this._Es11StateRule = value;
                    // The notification carries the "Es11StateRule" name, so a listener watching
                    // the Es11 data field itself is not told when only its visual rule changes.
                    this.RaisePropertyChanged("Es11StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es12 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es12StateRule
        {
            get
            {
                // The stored rule is returned as is, so a caller that changes the object's own
                // members alters what every later reader of Es12StateRule sees, without any
                // notification from this property.
                return this._Es12StateRule;
            }
            set
            {
                // Null passes the check like any other value: going from a rule to null raises the
                // notification, while null to null does nothing.
                if (this._Es12StateRule != value)
                {
                    // The field is written before the notification so that a handler reading
                    // Es12StateRule during the event already sees the new rule.
                    this._Es12StateRule = value;
                    this.RaisePropertyChanged("Es12StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es13 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es13StateRule
        {
            get
            {
                return this._Es13StateRule;
            }
            set
            {
                // No validation happens in the setter; any VisualStateRule, including null, is
                // accepted for Es13.
                if (this._Es13StateRule != value)
                {
                    this._Es13StateRule = value;
                    // Because assignment and notification happen together only inside this branch,
                    // the event never reports a value the field does not hold.
                    this.RaisePropertyChanged("Es13StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es14 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es14StateRule
        {
            get
            {
                // Reading Es14StateRule has no side effects, so it can be polled freely by
                // bindings or rule code.
                return this._Es14StateRule;
            }
            set
            {
                // When the incoming rule equals the stored one, the setter returns without
                // touching the field, so no listener can tell the assignment happened.
                if (this._Es14StateRule != value)
                {
                    this._Es14StateRule = value;
                    // Handlers subscribed through RaisePropertyChanged's event receive
                    // "Es14StateRule"; a typo in this literal would stop them reacting to Es14
                    // rule changes.
                    this.RaisePropertyChanged("Es14StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es15 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es15StateRule
        {
            get
            {
                // A rule set on Es15StateRule is not carried by serialization because of the two
                // attributes above, so after a row is rebuilt from serialized data this getter
                // returns null until a rule is assigned again.
                return this._Es15StateRule;
            }
            set
            {
                // Only a real change passes here, which keeps bound views from redrawing the Es15
                // field when the same rule is reassigned during repeated rule evaluation.
                if (this._Es15StateRule != value)
                {
                    this._Es15StateRule = value;
                    this.RaisePropertyChanged("Es15StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es16 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es16StateRule
        {
            get
            {
                // Es16StateRule has its own backing field; changing it never affects the rule of
                // any neighbouring Es field.
                return this._Es16StateRule;
            }
            set
            {
                // Example: holding rule R and assigning R again skips the block; assigning a
                // different rule S enters it, stores S, and raises one notification.
                if (this._Es16StateRule != value)
                {
                    this._Es16StateRule = value;
                    // The raise comes last, after the store, so the event always describes the
                    // value now held.
                    this.RaisePropertyChanged("Es16StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es17 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es17StateRule
        {
            get
            {
                // Like the other Es getters, this one returns the Es17 backing field directly,
                // with no fallback default.
                return this._Es17StateRule;
            }
            set
            {
                // The check is the only thing that decides whether listeners hear about an Es17
                // assignment.
                if (this._Es17StateRule != value)
                {
                    this._Es17StateRule = value;
                    // Only the exact string "Es17StateRule" identifies this property to listeners;
                    // matching is by name, not by field.
                    this.RaisePropertyChanged("Es17StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es18 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es18StateRule
        {
            get
            {
                // Es18StateRule starts as whatever its backing field was initialised with, which
                // for an unassigned reference field is null.
                return this._Es18StateRule;
            }
            set
            {
                // Equal values are filtered out before any write, so assigning inside a change
                // handler for this same property with the same rule does not trigger another
                // notification.
                if (this._Es18StateRule != value)
                {
                    this._Es18StateRule = value;
                    this.RaisePropertyChanged("Es18StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es19 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es19StateRule
        {
            get
            {
                // Es19StateRule is the last of the Es1x group in name order; Es2StateRule comes
                // next because "Es2" sorts after "Es19" as text.
                return this._Es19StateRule;
            }
            set
            {
                // Setting null here after a rule was present counts as a change and notifies,
                // which is how a cleared rule reaches listeners.
                if (this._Es19StateRule != value)
                {
                    this._Es19StateRule = value;
                    this.RaisePropertyChanged("Es19StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es2 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es2StateRule
        {
            get
            {
                // Es2StateRule reads its own backing field only; its position after Es19StateRule
                // comes purely from name ordering.
                return this._Es2StateRule;
            }
            set
            {
                // The != check on VisualStateRule is the only gate, so two rule objects that
                // compare equal leave the Es2 notification silent.
                if (this._Es2StateRule != value)
                {
                    this._Es2StateRule = value;
                    // Listeners receive "Es2StateRule"; code matching on prefixes should note that
                    // names such as Es20StateRule also begin with "Es2".
                    this.RaisePropertyChanged("Es2StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es20 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es20StateRule
        {
            get
            {
                // The Es20 getter does no copying, so readers share the same rule object the
                // setter stored.
                return this._Es20StateRule;
            }
            set
            {
                // An assignment that changes nothing is a no-op here, so callers need no equality
                // check of their own before setting.
                if (this._Es20StateRule != value)
                {
                    this._Es20StateRule = value;
                    this.RaisePropertyChanged("Es20StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es21 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es21StateRule
        {
            get
            {
                // Es21StateRule reads null until first set, so consumers must handle a missing
                // rule for this field.
                return this._Es21StateRule;
            }
            set
            {
                // Replacing one rule with another distinct rule always enters this block,
                // regardless of whether their contents differ.
                if (this._Es21StateRule != value)
                {
                    this._Es21StateRule = value;
                    // The literal must stay identical to the property name; it is what ties the
                    // event to Es21StateRule for listeners.
                    this.RaisePropertyChanged("Es21StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es22 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es22StateRule
        {
            get
            {
                // Nothing is computed on read; the Es22 rule is exactly what was last assigned
                // through the setter.
                return this._Es22StateRule;
            }
            set
            {
                // Example: null, then rule A, then A again, then null yields two notifications,
                // one for null to A and one for A to null.
                if (this._Es22StateRule != value)
                {
                    this._Es22StateRule = value;
                    this.RaisePropertyChanged("Es22StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es23 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es23StateRule
        {
            get
            {
                // Es23StateRule is independent of the Es23 data value; changing that value does
                // not change or reset this rule.
                return this._Es23StateRule;
            }
            set
            {
                // A failed comparison, meaning an unchanged rule, leaves the Es23 field and
                // listeners untouched.
                if (this._Es23StateRule != value)
                {
                    this._Es23StateRule = value;
                    // The store-then-notify order means a listener that re-reads Es23StateRule
                    // gets the value that caused the event.
                    this.RaisePropertyChanged("Es23StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es24 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es24StateRule
        {
            get
            {
                // Es24StateRule hands back the shared rule instance held in its backing field.
                return this._Es24StateRule;
            }
            set
            {
                // Only a value that differs under != reaches the write and the event below.
                if (this._Es24StateRule != value)
                {
                    this._Es24StateRule = value;
                    // The event name differs from the data field's name by the "StateRule" suffix,
                    // keeping rule changes and data changes apart for listeners.
                    this.RaisePropertyChanged("Es24StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es25 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es25StateRule
        {
            get
            {
                // The getter for Es25 has no guard against null; callers that dereference the rule
                // must check first.
                return this._Es25StateRule;
            }
            set
            {
                // Identity of the incoming rule against the stored one, as defined by !=, decides
                // whether Es25 notifies.
                if (this._Es25StateRule != value)
                {
                    this._Es25StateRule = value;
                    this.RaisePropertyChanged("Es25StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es26 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es26StateRule
        {
            get
            {
                // Reading Es26StateRule is constant-time and allocation-free: a single field read.
                return this._Es26StateRule;
            }
            set
            {
                // Reassigning the current Es26 rule is silently ignored, which prevents
                // notification loops where a handler writes back the same value.
                if (this._Es26StateRule != value)
                {
                    this._Es26StateRule = value;
                    // The notification goes through RaisePropertyChanged with the property name
                    // spelled out; renaming requires updating both together.
                    this.RaisePropertyChanged("Es26StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es27 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es27StateRule
        {
            get
            {
                // Es27StateRule returns the field as stored, including null when no rule applies.
                return this._Es27StateRule;
            }
            set
            {
                // Any change from one rule to another, or to or from null, passes the test and
                // notifies.
                if (this._Es27StateRule != value)
                {
                    this._Es27StateRule = value;
                    this.RaisePropertyChanged("Es27StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es28 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es28StateRule
        {
            get
            {
                // Es28StateRule is not part of the serialized shape of the row, so its value here
                // reflects only what was set on this instance.
                return this._Es28StateRule;
            }
            set
            {
                // An unchanged value exits early, leaving the Es28 field and any bound display as
                // they were.
                if (this._Es28StateRule != value)
                {
                    this._Es28StateRule = value;
                    this.RaisePropertyChanged("Es28StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es29 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es29StateRule
        {
            get
            {
                // Es29StateRule is followed by Es3StateRule in name order, since "Es3" sorts after
                // "Es29".
                return this._Es29StateRule;
            }
            set
            {
                // Es29 notifies only on a real change, keeping duplicate assignments invisible to
                // listeners.
                if (this._Es29StateRule != value)
                {
                    this._Es29StateRule = value;
                    this.RaisePropertyChanged("Es29StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es3 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es3StateRule
        {
            get
            {
                // Es3StateRule is a direct field read, despite sitting between Es29StateRule and
                // Es30StateRule in the listing.
                return this._Es3StateRule;
            }
            set
            {
                // Same guard as every other rule property here: equal value means no write and no
                // event.
                if (this._Es3StateRule != value)
                {
                    this._Es3StateRule = value;
                    // The literal "Es3StateRule" is distinct from "Es30StateRule" through
                    // "Es39StateRule"; listeners must match the whole name, not a prefix.
                    this.RaisePropertyChanged("Es3StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es30 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es30StateRule
        {
            get
            {
                // Es30StateRule has no default rule of its own and reads null until first
                // assigned.
                return this._Es30StateRule;
            }
            set
            {
                // If Es30 is set to the rule it already holds, nothing downstream reacts.
                if (this._Es30StateRule != value)
                {
                    this._Es30StateRule = value;
                    this.RaisePropertyChanged("Es30StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es31 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es31StateRule
        {
            get
            {
                // The Es31 rule is returned by reference, so changes made through that reference
                // are not announced by this property.
                return this._Es31StateRule;
            }
            set
            {
                // Only a different rule, per VisualStateRule's !=, passes on to the store and the
                // Es31 event.
                if (this._Es31StateRule != value)
                {
                    this._Es31StateRule = value;
                    this.RaisePropertyChanged("Es31StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es32 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es32StateRule
        {
            get
            {
                // Es32StateRule does not derive from any other property; it holds exactly what the
                // last effective assignment stored.
                return this._Es32StateRule;
            }
            set
            {
                // Skipping equal assignments spares bound views a redundant refresh for the Es32
                // field.
                if (this._Es32StateRule != value)
                {
                    this._Es32StateRule = value;
                    // The event is raised after the new Es32 rule is in place, never before.
                    this.RaisePropertyChanged("Es32StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es33 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es33StateRule
        {
            get
            {
                // Reading Es33StateRule never raises events, so it is fine to call from within a
                // change handler.
                return this._Es33StateRule;
            }
            set
            {
                // Null and non-null rules are compared the same way here; Es33 accepts null as a
                // valid value.
                if (this._Es33StateRule != value)
                {
                    this._Es33StateRule = value;
                    this.RaisePropertyChanged("Es33StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es34 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es34StateRule
        {
            get
            {
                // The Es34 getter reflects the most recent differing assignment, since equal ones
                // are dropped by the setter.
                return this._Es34StateRule;
            }
            set
            {
                // This comparison is what keeps Es34 from notifying when a rule pass reassigns an
                // unchanged rule.
                if (this._Es34StateRule != value)
                {
                    this._Es34StateRule = value;
                    // "Es34StateRule" must match the property name exactly for name-based
                    // listeners to react.
                    this.RaisePropertyChanged("Es34StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es35 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es35StateRule
        {
            get
            {
                // Es35StateRule has no lazy default; absent rules show up as null.
                return this._Es35StateRule;
            }
            set
            {
                // Changing Es35 from one rule to another distinct one always notifies, even if
                // both describe the same look.
                if (this._Es35StateRule != value)
                {
                    this._Es35StateRule = value;
                    this.RaisePropertyChanged("Es35StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es36 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es36StateRule
        {
            get
            {
                // The Es36 backing field is read without locking; concurrent writers would race on
                // it.
                return this._Es36StateRule;
            }
            set
            {
                // The guard ensures a single notification per real change of the Es36 rule.
                if (this._Es36StateRule != value)
                {
                    this._Es36StateRule = value;
                    this.RaisePropertyChanged("Es36StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es37 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es37StateRule
        {
            get
            {
                // Es37StateRule exposes the stored rule directly, like each rule getter in this
                // class.
                return this._Es37StateRule;
            }
            set
            {
                // An equal rule leaves both the Es37 field and its listeners untouched.
                if (this._Es37StateRule != value)
                {
                    this._Es37StateRule = value;
                    // Notification follows the write, so any handler reading Es37StateRule sees
                    // the updated value.
                    this.RaisePropertyChanged("Es37StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es38 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es38StateRule
        {
            get
            {
                // Es38StateRule, like the other rules, is lost on serialization because of
                // IgnoreDataMember and XmlIgnore.
                return this._Es38StateRule;
            }
            set
            {
                // Early exit on equality keeps repeated Es38 assignments from triggering redundant
                // refreshes.
                if (this._Es38StateRule != value)
                {
                    this._Es38StateRule = value;
                    this.RaisePropertyChanged("Es38StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es39 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es39StateRule
        {
            get
            {
                // Es39StateRule is the last of the Es3x group; Es4StateRule follows in string
                // order.
                return this._Es39StateRule;
            }
            set
            {
                // The test lets null to rule and rule to null transitions through, each raising
                // one event.
                if (this._Es39StateRule != value)
                {
                    this._Es39StateRule = value;
                    this.RaisePropertyChanged("Es39StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es4 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es4StateRule
        {
            get
            {
                // Es4StateRule reads its own field and sits after Es39StateRule only because of
                // name sorting.
                return this._Es4StateRule;
            }
            set
            {
                // Reassigning the current Es4 rule is a no-op for both storage and listeners.
                if (this._Es4StateRule != value)
                {
                    this._Es4StateRule = value;
                    // The "Es4StateRule" name is exact; listeners for Es40StateRule through
                    // Es48StateRule are not triggered by it.
                    this.RaisePropertyChanged("Es4StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es40 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es40StateRule
        {
            get
            {
                // Es40StateRule returns null until a rule is assigned.
                return this._Es40StateRule;
            }
            set
            {
                // A distinct rule object passes this test even if its settings match the stored
                // one, unless != is defined otherwise.
                if (this._Es40StateRule != value)
                {
                    this._Es40StateRule = value;
                    this.RaisePropertyChanged("Es40StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es41 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es41StateRule
        {
            get
            {
                // Reading Es41StateRule is a single field access with no validation.
                return this._Es41StateRule;
            }
            set
            {
                // Equal rules are filtered before the write, so Es41 listeners see only actual
                // changes.
                if (this._Es41StateRule != value)
                {
                    this._Es41StateRule = value;
                    this.RaisePropertyChanged("Es41StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es42 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es42StateRule
        {
            get
            {
                // The Es42 rule is shared by reference with whoever assigned it.
                return this._Es42StateRule;
            }
            set
            {
                // Only differing assignments update the Es42 field and raise the event.
                if (this._Es42StateRule != value)
                {
                    this._Es42StateRule = value;
                    // The name string must be kept in step with the property name.
                    this.RaisePropertyChanged("Es42StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es43 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es43StateRule
        {
            get
            {
                // Es43StateRule returns exactly what its backing field holds.
                return this._Es43StateRule;
            }
            set
            {
                // A second assignment of the same Es43 rule does nothing.
                if (this._Es43StateRule != value)
                {
                    this._Es43StateRule = value;
                    this.RaisePropertyChanged("Es43StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es44 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es44StateRule
        {
            get
            {
                // Es44StateRule can be null, which consumers must treat as no rule for the field.
                return this._Es44StateRule;
            }
            set
            {
                // Es44 notifies on every transition between different values, including to and
                // from null.
                if (this._Es44StateRule != value)
                {
                    this._Es44StateRule = value;
                    this.RaisePropertyChanged("Es44StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es45 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es45StateRule
        {
            get
            {
                // No computation on read; Es45 mirrors its backing field.
                return this._Es45StateRule;
            }
            set
            {
                // Same-value writes are discarded here without side effects.
                if (this._Es45StateRule != value)
                {
                    this._Es45StateRule = value;
                    this.RaisePropertyChanged("Es45StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es46 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es46StateRule
        {
            get
            {
                // Es46StateRule holds its own rule, independent of every other field's rule.
                return this._Es46StateRule;
            }
            set
            {
                // Listeners hear about Es46 only when this test sees a different value.
                if (this._Es46StateRule != value)
                {
                    this._Es46StateRule = value;
                    this.RaisePropertyChanged("Es46StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es47 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es47StateRule
        {
            get
            {
                // Reading Es47StateRule does not trigger notification.
                return this._Es47StateRule;
            }
            set
            {
                // An unchanged Es47 rule skips the write and the event.
                if (this._Es47StateRule != value)
                {
                    this._Es47StateRule = value;
                    this.RaisePropertyChanged("Es47StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es48 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es48StateRule
        {
            get
            {
                // Es48StateRule is the highest-numbered Es rule; Es5StateRule follows in name
                // order.
                return this._Es48StateRule;
            }
            set
            {
                // Es48 updates only when the new rule differs from the stored one.
                if (this._Es48StateRule != value)
                {
                    this._Es48StateRule = value;
                    this.RaisePropertyChanged("Es48StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es5 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es5StateRule
        {
            get
            {
                // Es5StateRule follows Es48StateRule because "Es5" sorts after "Es48" as text.
                return this._Es5StateRule;
            }
            set
            {
                // The usual equality gate applies: no change, no write, no event for Es5.
                if (this._Es5StateRule != value)
                {
                    this._Es5StateRule = value;
                    this.RaisePropertyChanged("Es5StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es6 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es6StateRule
        {
            get
            {
                // Es6StateRule returns the stored rule reference unchanged.
                return this._Es6StateRule;
            }
            set
            {
                // Only a differing Es6 rule reaches the store and notification.
                if (this._Es6StateRule != value)
                {
                    this._Es6StateRule = value;
                    this.RaisePropertyChanged("Es6StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es7 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es7StateRule
        {
            get
            {
                // Es7StateRule is null until first set.
                return this._Es7StateRule;
            }
            set
            {
                // Repeated assignment of the same Es7 rule is ignored.
                if (this._Es7StateRule != value)
                {
                    this._Es7StateRule = value;
                    this.RaisePropertyChanged("Es7StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es8 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es8StateRule
        {
            get
            {
                // Es8StateRule reads its backing field without copying.
                return this._Es8StateRule;
            }
            set
            {
                // Es8 notifies only on real change, filtered by this comparison.
                if (this._Es8StateRule != value)
                {
                    this._Es8StateRule = value;
                    this.RaisePropertyChanged("Es8StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Es9 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule Es9StateRule
        {
            get
            {
                // Es9StateRule is the last Es rule in name order; EstoqueStateRule follows.
                return this._Es9StateRule;
            }
            set
            {
                // Equal values for Es9 leave the field and listeners untouched.
                if (this._Es9StateRule != value)
                {
                    this._Es9StateRule = value;
                    this.RaisePropertyChanged("Es9StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Estoque field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule EstoqueStateRule
        {
            get
            {
                // EstoqueStateRule gives the rule for the Estoque field, read straight from its
                // backing field.
                return this._EstoqueStateRule;
            }
            set
            {
                // The same equality gate applies; an unchanged Estoque rule raises nothing.
                if (this._EstoqueStateRule != value)
                {
                    this._EstoqueStateRule = value;
                    // "EstoqueStateRule" is distinct from the plain "Estoque" data-field name, so
                    // the two notifications never collide.
                    this.RaisePropertyChanged("EstoqueStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Filial field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule FilialStateRule
        {
            get
            {
                // FilialStateRule has no default and reads null until assigned.
                return this._FilialStateRule;
            }
            set
            {
                // Only a differing Filial rule is stored and announced.
                if (this._FilialStateRule != value)
                {
                    this._FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for LxHash field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule LxHashStateRule
        {
            get
            {
                // LxHashStateRule returns whatever rule was last effectively assigned for LxHash.
                return this._LxHashStateRule;
            }
            set
            {
                // Assigning the current LxHash rule again produces no event.
                if (this._LxHashStateRule != value)
                {
                    this._LxHashStateRule = value;
                    this.RaisePropertyChanged("LxHashStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for Produto field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule ProdutoStateRule
        {
            get
            {
                // ProdutoStateRule reads its own field and nothing else.
                return this._ProdutoStateRule;
            }
            set
            {
                // A new Produto rule is stored and announced only when it differs from the current
                // one.
                if (this._ProdutoStateRule != value)
                {
                    this._ProdutoStateRule = value;
                    this.RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for RedeLojas field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule RedeLojasStateRule
        {
            get
            {
                // RedeLojasStateRule is returned as is, possibly null.
                return this._RedeLojasStateRule;
            }
            set
            {
                // Reassigning the same RedeLojas rule is ignored.
                if (this._RedeLojasStateRule != value)
                {
                    this._RedeLojasStateRule = value;
                    this.RaisePropertyChanged("RedeLojasStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for UltimaEntrada field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule UltimaEntradaStateRule
        {
            get
            {
                // UltimaEntradaStateRule has its own backing field, separate from
                // UltimaSaidaStateRule.
                return this._UltimaEntradaStateRule;
            }
            set
            {
                // Only a differing UltimaEntrada rule triggers the store and event.
                if (this._UltimaEntradaStateRule != value)
                {
                    this._UltimaEntradaStateRule = value;
                    this.RaisePropertyChanged("UltimaEntradaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for UltimaSaida field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule UltimaSaidaStateRule
        {
            get
            {
                // UltimaSaidaStateRule returns its stored rule unchanged.
                return this._UltimaSaidaStateRule;
            }
            set
            {
                // Unchanged UltimaSaida assignments are dropped here.
                if (this._UltimaSaidaStateRule != value)
                {
                    this._UltimaSaidaStateRule = value;
                    this.RaisePropertyChanged("UltimaSaidaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for UltimoCusto1 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule UltimoCusto1StateRule
        {
            get
            {
                // UltimoCusto1StateRule is the first of four separate cost-field rules, each with
                // its own backing field.
                return this._UltimoCusto1StateRule;
            }
            set
            {
                // UltimoCusto1 notifies only when its rule actually changes.
                if (this._UltimoCusto1StateRule != value)
                {
                    this._UltimoCusto1StateRule = value;
                    // The name must match UltimoCusto1StateRule exactly; listeners for
                    // UltimoCusto2 through UltimoCusto4 are not triggered by it.
                    this.RaisePropertyChanged("UltimoCusto1StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for UltimoCusto2 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule UltimoCusto2StateRule
        {
            get
            {
                // UltimoCusto2StateRule is independent of the other three cost rules.
                return this._UltimoCusto2StateRule;
            }
            set
            {
                // Equal rules for UltimoCusto2 are filtered out before any write.
                if (this._UltimoCusto2StateRule != value)
                {
                    this._UltimoCusto2StateRule = value;
                    this.RaisePropertyChanged("UltimoCusto2StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for UltimoCusto3 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule UltimoCusto3StateRule
        {
            get
            {
                // UltimoCusto3StateRule returns its own stored rule.
                return this._UltimoCusto3StateRule;
            }
            set
            {
                // UltimoCusto3 stores and announces only a differing value.
                if (this._UltimoCusto3StateRule != value)
                {
                    this._UltimoCusto3StateRule = value;
                    this.RaisePropertyChanged("UltimoCusto3StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for UltimoCusto4 field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule UltimoCusto4StateRule
        {
            get
            {
                // UltimoCusto4StateRule is the last of the cost rules and reads straight from its
                // field.
                return this._UltimoCusto4StateRule;
            }
            set
            {
                // An unchanged UltimoCusto4 rule leaves everything as is.
                if (this._UltimoCusto4StateRule != value)
                {
                    this._UltimoCusto4StateRule = value;
                    this.RaisePropertyChanged("UltimoCusto4StateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for FiltroRep field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule
        {
            get
            {
                // FiltroRepStateRule returns the rule held for FiltroRep, or null if none was set.
                return this._FiltroRepStateRule;
            }
            set
            {
                // Only a real change to the FiltroRep rule gets through to the store and event.
                if (this._FiltroRepStateRule != value)
                {
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule for TabelaRep field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule
        {
            get
            {
                // TabelaRepStateRule reads its own backing field, like every other rule property
                // in this class.
                return this._TabelaRepStateRule;
            }
            set
            {
                // The final property keeps the same contract: an equal value means no write and no
                // notification.
                if (this._TabelaRepStateRule != value)
                {
                    this._TabelaRepStateRule = value;
                    // "TabelaRepStateRule" must stay in step with the property name for name-based
                    // listeners to react.
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
    }
}
