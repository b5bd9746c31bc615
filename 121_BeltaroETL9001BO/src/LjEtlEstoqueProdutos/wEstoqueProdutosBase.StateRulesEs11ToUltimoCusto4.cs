/*
 * Keeps a set of VisualStateRule values on the entity, one per named entry, each exposed as a
 * public property over its own private backing field. Every setter takes the same path: it
 * compares the incoming value with the stored one using the != operator, stores it only when they
 * differ, and then calls RaisePropertyChanged with the property's own name, so listeners hear only
 * about real changes. Every one of these properties carries IgnoreDataMember and XmlIgnore, so
 * neither DataContract nor XmlSerializer serialization writes them out or reads them back. The
 * properties share no state with one another and need no call order; each can be read or written
 * at any time on its own.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Xml;

namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos {
    /// <summary>
    /// Classe que representa a entidade wEstoqueProdutosBase.
    /// </summary>				
    public partial class wEstoqueProdutosBase : Beltaro.Data.Entity {
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES11StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es11StateRule {
            // Returns the stored rule as it is. Nothing is computed or created on read, so a
            // caller sees exactly the last value the setter accepted, or whatever the backing
            // field started with.
            get {
                return _Es11StateRule;
            }
            set {
                // Comparing first makes assigning the value already held a no-op: nothing is
                // stored and no event fires. A binding that writes the same value back therefore
                // does not set off another round of notifications.
                if ((_Es11StateRule != value)) {
                    _Es11StateRule = value;
                    // The event is raised after the field is assigned, so a handler that reads
                    // Es11StateRule during the notification already gets the new rule. The string
                    // must match the property name exactly, because name-based listeners compare
                    // against it.
                    this.RaisePropertyChanged("Es11StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES12StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es12StateRule {
            // Like every property here, it is skipped by both DataContract and XmlSerializer.
            // After a serialization round trip the value is not carried over and has to be set
            // again on the receiving object.
            get {
                return _Es12StateRule;
            }
            set {
                if ((_Es12StateRule != value)) {
                    _Es12StateRule = value;
                    // The name passed is the C# property name "Es12StateRule", not the upper-case
                    // bracketed name in the summary. Handlers filtering notifications must use
                    // this spelling.
                    this.RaisePropertyChanged("Es12StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES13StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es13StateRule {
            get {
                return _Es13StateRule;
            }
            // Trace: with the field holding rule A, assigning A skips the block entirely.
            // Assigning B stores B and then raises exactly one notification named "Es13StateRule".
            set {
                if ((_Es13StateRule != value)) {
                    _Es13StateRule = value;
                    this.RaisePropertyChanged("Es13StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES14StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es14StateRule {
            get {
                return _Es14StateRule;
            }
            set {
                // Nothing here rejects null. Any value that passes the != test is stored and
                // announced like any other value.
                if ((_Es14StateRule != value)) {
                    _Es14StateRule = value;
                    this.RaisePropertyChanged("Es14StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES15StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es15StateRule {
            get {
                return _Es15StateRule;
            }
            // Writing this property changes no other state rule in the class. Each property owns
            // its own field and raises only its own name.
            set {
                if ((_Es15StateRule != value)) {
                    _Es15StateRule = value;
                    this.RaisePropertyChanged("Es15StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES16StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es16StateRule {
            get {
                // A read never raises an event; only a write that changes the value does.
                return _Es16StateRule;
            }
            set {
                if ((_Es16StateRule != value)) {
                    _Es16StateRule = value;
                    this.RaisePropertyChanged("Es16StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES17StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es17StateRule {
            get {
                return _Es17StateRule;
            }
            set {
                // The test uses whatever inequality VisualStateRule defines. Two different rule
                // objects that this operator treats as equal count as no change, so the second is
                // neither stored nor announced.
                if ((_Es17StateRule != value)) {
                    _Es17StateRule = value;
                    this.RaisePropertyChanged("Es17StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES18StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es18StateRule {
            get {
                return _Es18StateRule;
            }
            set {
                // The store comes before the notify. With these two lines swapped, handlers would
                // be told of a change while still reading the old rule.
                if ((_Es18StateRule != value)) {
                    _Es18StateRule = value;
                    this.RaisePropertyChanged("Es18StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES19StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es19StateRule {
            get {
                return _Es19StateRule;
            }
            set {
                // Repeated writes of the same value are absorbed by this check. As a result, the
                // number of "Es19StateRule" notifications equals the number of real changes.
                if ((_Es19StateRule != value)) {
                    _Es19StateRule = value;
                    this.RaisePropertyChanged("Es19StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES2StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es2StateRule {
            // Es2StateRule comes after Es19StateRule because the properties are ordered as text,
            // character by character, not by the number in the name. The same holds for Es3, Es4
            // and Es5 further down.
            get {
                return _Es2StateRule;
            }
            set {
                if ((_Es2StateRule != value)) {
                    _Es2StateRule = value;
                    this.RaisePropertyChanged("Es2StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES20StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es20StateRule {
            get {
                return _Es20StateRule;
            }
            // The setter runs the same compare, store and notify sequence as its neighbours, with
            // "Es20StateRule" as the notified name.
            set {
                if ((_Es20StateRule != value)) {
                    _Es20StateRule = value;
                    this.RaisePropertyChanged("Es20StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES21StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es21StateRule {
            get {
                return _Es21StateRule;
            }
            set {
                if ((_Es21StateRule != value)) {
                    // This assignment is reached only when the new rule differs from the stored
                    // one under the != operator.
                    _Es21StateRule = value;
                    this.RaisePropertyChanged("Es21StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES22StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es22StateRule {
            // The getter has no side effects, so reading it from a property-changed handler cannot
            // trigger further notifications.
            get {
                return _Es22StateRule;
            }
            set {
                if ((_Es22StateRule != value)) {
                    _Es22StateRule = value;
                    this.RaisePropertyChanged("Es22StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES23StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es23StateRule {
            get {
                return _Es23StateRule;
            }
            set {
                if ((_Es23StateRule != value)) {
                    _Es23StateRule = value;
                    // Listeners are told by name only: the event carries "Es23StateRule", and a
                    // handler reads the property again to get the value.
                    this.RaisePropertyChanged("Es23StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES24StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es24StateRule {
            get {
                return _Es24StateRule;
            }
            set {
                // Trace: field holds null and a rule R is assigned. If null != R holds under the
                // type's operator, R is stored and one "Es24StateRule" event follows.
                if ((_Es24StateRule != value)) {
                    _Es24StateRule = value;
                    this.RaisePropertyChanged("Es24StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES25StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es25StateRule {
            // This member is not written by DataContract or XmlSerializer. Its value exists only
            // on this instance and disappears when the entity is serialized and rebuilt.
            get {
                return _Es25StateRule;
            }
            set {
                if ((_Es25StateRule != value)) {
                    _Es25StateRule = value;
                    this.RaisePropertyChanged("Es25StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES26StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es26StateRule {
            get {
                return _Es26StateRule;
            }
            set {
                if ((_Es26StateRule != value)) {
                    _Es26StateRule = value;
                    // The literal here is checked only at run time. Renaming Es26StateRule without
                    // changing this string would leave listeners waiting for a name that is never
                    // raised.
                    this.RaisePropertyChanged("Es26StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES27StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es27StateRule {
            get {
                return _Es27StateRule;
            }
            // The setter does not validate the rule or look at any other property; its only job is
            // change detection and notification.
            set {
                if ((_Es27StateRule != value)) {
                    _Es27StateRule = value;
                    this.RaisePropertyChanged("Es27StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES28StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es28StateRule {
            get {
                return _Es28StateRule;
            }
            set {
                // Assigned only after the inequality check passes, so the field and the last
                // notification always agree on the current value.
                if ((_Es28StateRule != value)) {
                    _Es28StateRule = value;
                    this.RaisePropertyChanged("Es28StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES29StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es29StateRule {
            // Plain read of the backing field, with no conversion or default substitution.
            get {
                return _Es29StateRule;
            }
            set {
                if ((_Es29StateRule != value)) {
                    _Es29StateRule = value;
                    this.RaisePropertyChanged("Es29StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES3StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es3StateRule {
            // Sorted as text, Es3StateRule follows Es29StateRule for the same reason Es2StateRule
            // follows Es19StateRule.
            get {
                return _Es3StateRule;
            }
            set {
                if ((_Es3StateRule != value)) {
                    _Es3StateRule = value;
                    this.RaisePropertyChanged("Es3StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES30StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es30StateRule {
            get {
                return _Es30StateRule;
            }
            set {
                if ((_Es30StateRule != value)) {
                    _Es30StateRule = value;
                    // Raised once per accepted change, with the exact property name so name-based
                    // listeners can match it.
                    this.RaisePropertyChanged("Es30StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES31StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es31StateRule {
            get {
                return _Es31StateRule;
            }
            set {
                // Setting the same value twice in a row stores it once and raises one event. The
                // second call exits at the comparison.
                if ((_Es31StateRule != value)) {
                    _Es31StateRule = value;
                    this.RaisePropertyChanged("Es31StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES32StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es32StateRule {
            // Reading never fails and never notifies; it hands back the field's current content.
            get {
                return _Es32StateRule;
            }
            set {
                if ((_Es32StateRule != value)) {
                    _Es32StateRule = value;
                    this.RaisePropertyChanged("Es32StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES33StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es33StateRule {
            get {
                return _Es33StateRule;
            }
            set {
                if ((_Es33StateRule != value)) {
                    _Es33StateRule = value;
                    // The notification comes strictly after the store, in the same call, so no
                    // observer can see the event before the field holds the new rule.
                    this.RaisePropertyChanged("Es33StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES34StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es34StateRule {
            get {
                return _Es34StateRule;
            }
            // Same pattern as every other state rule: compare with !=, store, then notify under
            // "Es34StateRule".
            set {
                if ((_Es34StateRule != value)) {
                    _Es34StateRule = value;
                    this.RaisePropertyChanged("Es34StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES35StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es35StateRule {
            get {
                return _Es35StateRule;
            }
            set {
                // Both the event name and the property name are "Es35StateRule"; the bracketed
                // name in the summary plays no part at run time.
                if ((_Es35StateRule != value)) {
                    _Es35StateRule = value;
                    this.RaisePropertyChanged("Es35StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES36StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es36StateRule {
            // Returns the current rule without copying or wrapping it.
            get {
                return _Es36StateRule;
            }
            set {
                if ((_Es36StateRule != value)) {
                    _Es36StateRule = value;
                    this.RaisePropertyChanged("Es36StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES37StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es37StateRule {
            get {
                return _Es37StateRule;
            }
            set {
                if ((_Es37StateRule != value)) {
                    _Es37StateRule = value;
                    // One event per real change; identical re-assignments never reach this call.
                    this.RaisePropertyChanged("Es37StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES38StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es38StateRule {
            get {
                return _Es38StateRule;
            }
            // This property is independent: changing it does not reset or re-evaluate any other
            // state rule.
            set {
                if ((_Es38StateRule != value)) {
                    _Es38StateRule = value;
                    this.RaisePropertyChanged("Es38StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES39StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es39StateRule {
            get {
                return _Es39StateRule;
            }
            set {
                // Fires after the field holds the new value, so a handler that reads Es39StateRule
                // sees it immediately.
                if ((_Es39StateRule != value)) {
                    _Es39StateRule = value;
                    this.RaisePropertyChanged("Es39StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES4StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es4StateRule {
            // Text ordering again places Es4StateRule after Es39StateRule and before
            // Es40StateRule.
            get {
                return _Es4StateRule;
            }
            set {
                if ((_Es4StateRule != value)) {
                    _Es4StateRule = value;
                    this.RaisePropertyChanged("Es4StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES40StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es40StateRule {
            get {
                return _Es40StateRule;
            }
            set {
                if ((_Es40StateRule != value)) {
                    _Es40StateRule = value;
                    // The name string "Es40StateRule" is what binding and change listeners match
                    // against, so it must stay identical to the property name.
                    this.RaisePropertyChanged("Es40StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES41StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es41StateRule {
            get {
                return _Es41StateRule;
            }
            set {
                // Reached only when the incoming rule differs from the stored one; otherwise the
                // field keeps its previous value.
                if ((_Es41StateRule != value)) {
                    _Es41StateRule = value;
                    this.RaisePropertyChanged("Es41StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES42StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es42StateRule {
            // A side-effect-free read, safe to call from inside a notification handler for this or
            // any other property.
            get {
                return _Es42StateRule;
            }
            set {
                if ((_Es42StateRule != value)) {
                    _Es42StateRule = value;
                    this.RaisePropertyChanged("Es42StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES43StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es43StateRule {
            get {
                return _Es43StateRule;
            }
            set {
                if ((_Es43StateRule != value)) {
                    _Es43StateRule = value;
                    // The event runs synchronously inside the setter call, after the new rule is
                    // in place.
                    this.RaisePropertyChanged("Es43StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES44StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es44StateRule {
            get {
                return _Es44StateRule;
            }
            // The comparison skips both work and notification for an unchanged value.
            set {
                if ((_Es44StateRule != value)) {
                    _Es44StateRule = value;
                    this.RaisePropertyChanged("Es44StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES45StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es45StateRule {
            get {
                return _Es45StateRule;
            }
            set {
                // The notified name matches the property name, "Es45StateRule", as every setter
                // here requires.
                if ((_Es45StateRule != value)) {
                    _Es45StateRule = value;
                    this.RaisePropertyChanged("Es45StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES46StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es46StateRule {
            // The value is not serialized by DataContract or XmlSerializer, so it does not travel
            // with the entity's data.
            get {
                return _Es46StateRule;
            }
            set {
                if ((_Es46StateRule != value)) {
                    _Es46StateRule = value;
                    this.RaisePropertyChanged("Es46StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES47StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es47StateRule {
            get {
                return _Es47StateRule;
            }
            set {
                if ((_Es47StateRule != value)) {
                    _Es47StateRule = value;
                    // Called only after the store, so handlers reading Es47StateRule get the newly
                    // accepted rule.
                    this.RaisePropertyChanged("Es47StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES48StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es48StateRule {
            get {
                return _Es48StateRule;
            }
            // No null or range check is made; the only condition is that the value differs from
            // the stored one.
            set {
                if ((_Es48StateRule != value)) {
                    _Es48StateRule = value;
                    this.RaisePropertyChanged("Es48StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES5StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es5StateRule {
            // Es5StateRule sits after Es48StateRule in the text ordering, and Es6 through Es9
            // follow it in turn.
            get {
                return _Es5StateRule;
            }
            set {
                if ((_Es5StateRule != value)) {
                    _Es5StateRule = value;
                    this.RaisePropertyChanged("Es5StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES6StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es6StateRule {
            get {
                return _Es6StateRule;
            }
            set {
                if ((_Es6StateRule != value)) {
                    _Es6StateRule = value;
                    // One notification per actual change, named "Es6StateRule".
                    this.RaisePropertyChanged("Es6StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES7StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es7StateRule {
            get {
                return _Es7StateRule;
            }
            // Same compare, store and notify order as the other setters; changing that order would
            // let handlers see stale values.
            set {
                if ((_Es7StateRule != value)) {
                    _Es7StateRule = value;
                    this.RaisePropertyChanged("Es7StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES8StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es8StateRule {
            get {
                return _Es8StateRule;
            }
            set {
                if ((_Es8StateRule != value)) {
                    // Stored only when it differs from the current value under the type's !=
                    // operator.
                    _Es8StateRule = value;
                    this.RaisePropertyChanged("Es8StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ES9StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Es9StateRule {
            get {
                // Returns the field directly; a read does not alter state or raise events.
                return _Es9StateRule;
            }
            set {
                if ((_Es9StateRule != value)) {
                    _Es9StateRule = value;
                    this.RaisePropertyChanged("Es9StateRule");
                }
            }
        }
        #pragma warning restore 1591
        
        /// <summary>
        /// Estado visual [ESTOQUEStateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule EstoqueStateRule {
            // EstoqueStateRule follows Es9StateRule in the text ordering because 't' sorts after
            // any digit. Warning 1591, about public members without XML documentation, is restored
            // just before this property and disabled again in the next region. This property
            // shares the region opened before Es9StateRule, whose #endregion follows it.
            get {
                return _EstoqueStateRule;
            }
            set {
                if ((_EstoqueStateRule != value)) {
                    _EstoqueStateRule = value;
                    // Raised after the store, and only for a changed value, under the exact
                    // property name "EstoqueStateRule".
                    this.RaisePropertyChanged("EstoqueStateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [FILIALStateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule FilialStateRule {
            // Plain getter over its own field, with no link to the Es-numbered rules above.
            get {
                return _FilialStateRule;
            }
            set {
                if ((_FilialStateRule != value)) {
                    _FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [FILTRO_REPStateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule {
            get {
                return _FiltroRepStateRule;
            }
            set {
                // The assignment and the "FiltroRepStateRule" event happen together or not at all,
                // depending on the != test above.
                if ((_FiltroRepStateRule != value)) {
                    _FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [LX_HASHStateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule LxHashStateRule {
            // The getter hands back the stored rule without any check or transformation.
            get {
                return _LxHashStateRule;
            }
            set {
                if ((_LxHashStateRule != value)) {
                    _LxHashStateRule = value;
                    this.RaisePropertyChanged("LxHashStateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [PRODUTOStateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ProdutoStateRule {
            get {
                return _ProdutoStateRule;
            }
            set {
                if ((_ProdutoStateRule != value)) {
                    _ProdutoStateRule = value;
                    // The name string must stay "ProdutoStateRule". Listeners matching on the
                    // bracketed summary name would never see this event.
                    this.RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [QTDE_TRANSITOStateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule QtdeTransitoStateRule {
            get {
                return _QtdeTransitoStateRule;
            }
            // Same change-only notification as every other state rule: an equal value leaves the
            // field and the listeners untouched.
            set {
                if ((_QtdeTransitoStateRule != value)) {
                    _QtdeTransitoStateRule = value;
                    this.RaisePropertyChanged("QtdeTransitoStateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [REDE_LOJASStateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule RedeLojasStateRule {
            get {
                return _RedeLojasStateRule;
            }
            set {
                // Stored only after the inequality check, so re-assigning the current rule is
                // silently ignored.
                if ((_RedeLojasStateRule != value)) {
                    _RedeLojasStateRule = value;
                    this.RaisePropertyChanged("RedeLojasStateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [TABELA_REPStateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule {
            // Reading this property has no side effects and raises nothing.
            get {
                return _TabelaRepStateRule;
            }
            set {
                if ((_TabelaRepStateRule != value)) {
                    _TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ULTIMA_ENTRADAStateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule UltimaEntradaStateRule {
            get {
                return _UltimaEntradaStateRule;
            }
            set {
                if ((_UltimaEntradaStateRule != value)) {
                    _UltimaEntradaStateRule = value;
                    // Fires once the field holds the new rule, so a handler reading
                    // UltimaEntradaStateRule sees the updated value.
                    this.RaisePropertyChanged("UltimaEntradaStateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ULTIMA_SAIDAStateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule UltimaSaidaStateRule {
            get {
                return _UltimaSaidaStateRule;
            }
            // Not written by DataContract or XmlSerializer. After deserialization the value is not
            // restored and must be assigned again if needed.
            set {
                if ((_UltimaSaidaStateRule != value)) {
                    _UltimaSaidaStateRule = value;
                    this.RaisePropertyChanged("UltimaSaidaStateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ULTIMO_CUSTO1StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule UltimoCusto1StateRule {
            // First of four cost-related state rules that follow one another in text order:
            // UltimoCusto1 to UltimoCusto4.
            get {
                return _UltimoCusto1StateRule;
            }
            set {
                if ((_UltimoCusto1StateRule != value)) {
                    _UltimoCusto1StateRule = value;
                    this.RaisePropertyChanged("UltimoCusto1StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ULTIMO_CUSTO2StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule UltimoCusto2StateRule {
            get {
                return _UltimoCusto2StateRule;
            }
            set {
                if ((_UltimoCusto2StateRule != value)) {
                    // Notified under "UltimoCusto2StateRule", which must match the property name
                    // exactly for listeners to react.
                    _UltimoCusto2StateRule = value;
                    this.RaisePropertyChanged("UltimoCusto2StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ULTIMO_CUSTO3StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule UltimoCusto3StateRule {
            // Returns the stored rule unchanged; only the setter can move it and announce the
            // move.
            get {
                return _UltimoCusto3StateRule;
            }
            set {
                if ((_UltimoCusto3StateRule != value)) {
                    _UltimoCusto3StateRule = value;
                    this.RaisePropertyChanged("UltimoCusto3StateRule");
                }
            }
        }
        
        #endregion
        
        #region Propriedades
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Estado visual [ULTIMO_CUSTO4StateRule].
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule UltimoCusto4StateRule {
            // Last property in this part of the class. Warning 1591 is restored right after it,
            // before the region closes.
            get {
                return _UltimoCusto4StateRule;
            }
            set {
                if ((_UltimoCusto4StateRule != value)) {
                    _UltimoCusto4StateRule = value;
                    // Raised after the store and only on a real change. For example, assigning
                    // rule R twice produces one "UltimoCusto4StateRule" event, not two.
                    this.RaisePropertyChanged("UltimoCusto4StateRule");
                }
            }
        }
        #pragma warning restore 1591
        #endregion
    }
}
