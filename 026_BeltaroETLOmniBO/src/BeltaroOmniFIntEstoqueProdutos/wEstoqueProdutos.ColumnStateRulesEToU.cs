/*
 * Keeps one VisualStateRule per column of the wEstoqueProdutos entity, each in a private backing
 * field exposed through a public property named after that column with a StateRule suffix. Every
 * setter compares the incoming rule with the stored one. Only when they differ does it store the
 * new rule and call RaisePropertyChanged with the property's own name as a string, so repeated
 * assignment of the same rule produces no notification. Each property carries XmlIgnore and
 * IgnoreDataMember, so XmlSerializer and DataContractSerializer leave the rules out of the
 * entity's serialized data. Nothing in this file gives the fields initial values, so each starts
 * null until its setter runs.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.SqlTypes;
using System.ComponentModel.Design;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos
{
    public partial class wEstoqueProdutos : Beltaro.Data.Entity
    {
        /// <summary>
        /// The backing fields have no initializers, so each holds null until its property setter
        /// stores a rule. Their declaration order has no effect on behavior, because nothing here
        /// iterates over them.
        /// </summary>
        private VisualStateRule _Es13StateRule;
        private VisualStateRule _Es14StateRule;
        private VisualStateRule _Es15StateRule;
        private VisualStateRule _Es16StateRule;
        private VisualStateRule _Es17StateRule;
        private VisualStateRule _Es18StateRule;
        private VisualStateRule _Es19StateRule;
        private VisualStateRule _Es2StateRule;
        private VisualStateRule _Es20StateRule;
        private VisualStateRule _Es21StateRule;
        private VisualStateRule _Es22StateRule;
        private VisualStateRule _Es23StateRule;
        private VisualStateRule _Es24StateRule;
        private VisualStateRule _Es25StateRule;
        private VisualStateRule _Es26StateRule;
        private VisualStateRule _Es27StateRule;
        private VisualStateRule _Es28StateRule;
        private VisualStateRule _Es29StateRule;
        private VisualStateRule _Es3StateRule;
        private VisualStateRule _Es30StateRule;
        private VisualStateRule _Es31StateRule;
        private VisualStateRule _Es32StateRule;
        private VisualStateRule _Es33StateRule;
        private VisualStateRule _Es34StateRule;
        private VisualStateRule _Es35StateRule;
        private VisualStateRule _Es36StateRule;
        private VisualStateRule _Es37StateRule;
        private VisualStateRule _Es38StateRule;
        private VisualStateRule _Es39StateRule;
        private VisualStateRule _Es4StateRule;
        private VisualStateRule _Es40StateRule;
        private VisualStateRule _Es41StateRule;
        private VisualStateRule _Es42StateRule;
        private VisualStateRule _Es43StateRule;
        private VisualStateRule _Es44StateRule;
        private VisualStateRule _Es45StateRule;
        private VisualStateRule _Es46StateRule;
        private VisualStateRule _Es47StateRule;
        private VisualStateRule _Es48StateRule;
        private VisualStateRule _Es5StateRule;
        private VisualStateRule _Es6StateRule;
        private VisualStateRule _Es7StateRule;
        private VisualStateRule _Es8StateRule;
        private VisualStateRule _Es9StateRule;
        /// <summary>
        /// Within this file, only the matching property setter writes each field, so the inequality
        /// check in that setter is the single gate for every change to it.
        /// </summary>
        private VisualStateRule _EstoqueStateRule;
        private VisualStateRule _FilialStateRule;
        private VisualStateRule _PrefixoErpOrigemStateRule;
        private VisualStateRule _PrimeiraEntradaStateRule;
        private VisualStateRule _ProdutoStateRule;
        private VisualStateRule _UltimaEntradaStateRule;
        private VisualStateRule _UltimaSaidaStateRule;
        private VisualStateRule _UltimoCusto1StateRule;
        private VisualStateRule _UltimoCusto2StateRule;
        private VisualStateRule _UltimoCusto3StateRule;
        private VisualStateRule _UltimoCusto4StateRule;
        /// <summary>
        /// FiltroRep and TabelaRep use the same field-plus-notifying-property pattern as the column
        /// fields above; they are simply declared after the sorted run.
        /// </summary>
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;


        /// <summary>
        /// Both attributes keep this rule out of serialized output, so a copy produced by
        /// XmlSerializer or DataContractSerializer gets nothing for it from the payload.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es13StateRule
        {
            get { return _Es13StateRule; }
            set
            {
                // The inequality check guards the notification: assigning a rule for which != is
                // false leaves the field untouched and raises nothing, so listeners do not react
                // to no-op writes.
                if (_Es13StateRule != value)
                {
                    _Es13StateRule = value;
                    // This literal must match the property name exactly; a listener filtering on
                    // the name would miss the change if the property were renamed and the string
                    // left behind.
                    RaisePropertyChanged("Es13StateRule");
                }
            }
        }


        /// <summary>
        /// Worked example: with the field null, assigning rule R stores R and raises one
        /// notification for Es14StateRule. Assigning R again raises none, and assigning null
        /// afterwards raises one more.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es14StateRule
        {
            get { return _Es14StateRule; }
            set
            {
                if (_Es14StateRule != value)
                {
                    // The field is written before RaisePropertyChanged runs, so anything the
                    // notification triggers that reads this property gets the new rule rather than
                    // the old one.
                    _Es14StateRule = value;
                    RaisePropertyChanged("Es14StateRule");
                }
            }
        }


        /// <summary>
        /// The setter accepts any value, null included, and performs no validation; what counts as
        /// a valid rule is left to whoever assigns it.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es15StateRule
        {
            get { return _Es15StateRule; }
            set
            {
                if (_Es15StateRule != value)
                {
                    _Es15StateRule = value;
                    RaisePropertyChanged("Es15StateRule");
                }
            }
        }


        /// <summary>
        /// The attribute order differs from some neighbours (IgnoreDataMember first), which has no
        /// effect; both attributes apply regardless of order.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es16StateRule
        {
            // The getter has no side effects and may return null when no rule was ever assigned,
            // so callers that use the rule must handle that case.
            get { return _Es16StateRule; }
            set
            {
                if (_Es16StateRule != value)
                {
                    _Es16StateRule = value;
                    RaisePropertyChanged("Es16StateRule");
                }
            }
        }


        /// <summary>
        /// Clearing works through the same path: setting null while a rule is stored counts as a
        /// change, stores null and notifies listeners under Es17StateRule.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es17StateRule
        {
            get { return _Es17StateRule; }
            set
            {
                if (_Es17StateRule != value)
                {
                    _Es17StateRule = value;
                    RaisePropertyChanged("Es17StateRule");
                }
            }
        }


        /// <summary>
        /// Skipped by both serializers, so this rule exists only on the in-memory instance that
        /// received it and is not carried with the entity's data.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es18StateRule
        {
            get { return _Es18StateRule; }
            set
            {
                // When both the stored and incoming values are null, the check is false and
                // nothing is raised, so repeatedly clearing an unset rule is silent.
                if (_Es18StateRule != value)
                {
                    _Es18StateRule = value;
                    RaisePropertyChanged("Es18StateRule");
                }
            }
        }


        /// <summary>
        /// Follows the same store-then-notify pattern: one RaisePropertyChanged call per effective
        /// change, none when the value assigned equals the current one.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es19StateRule
        {
            get { return _Es19StateRule; }
            set
            {
                if (_Es19StateRule != value)
                {
                    _Es19StateRule = value;
                    // The notification carries only the property name, not the old or new rule; a
                    // listener that needs the new value reads it back through this getter.
                    RaisePropertyChanged("Es19StateRule");
                }
            }
        }


        /// <summary>
        /// Es2StateRule behaves exactly like the other Es rules; its position between Es19 and Es20
        /// follows string ordering of the names and has no effect on behavior.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es2StateRule
        {
            get { return _Es2StateRule; }
            set
            {
                if (_Es2StateRule != value)
                {
                    _Es2StateRule = value;
                    RaisePropertyChanged("Es2StateRule");
                }
            }
        }


        /// <summary>
        /// Example: replacing rule A with a different rule B passes the check, stores B and raises
        /// one notification; listeners then read B through the getter.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es20StateRule
        {
            get { return _Es20StateRule; }
            set
            {
                // Without this guard, each assignment would raise a notification even when nothing
                // changed, and any handler that reassigns the same rule could trigger again and
                // again.
                if (_Es20StateRule != value)
                {
                    _Es20StateRule = value;
                    RaisePropertyChanged("Es20StateRule");
                }
            }
        }


        /// <summary>
        /// Not serialized by either serializer; any state a VisualStateRule holds stays out of XML
        /// and data-contract payloads for this entity.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es21StateRule
        {
            get { return _Es21StateRule; }
            set
            {
                if (_Es21StateRule != value)
                {
                    _Es21StateRule = value;
                    // The name string ties this notification to Es21StateRule specifically; a
                    // copy-and-paste slip naming a neighbouring property here would notify the
                    // wrong binding.
                    RaisePropertyChanged("Es21StateRule");
                }
            }
        }


        /// <summary>
        /// The getter returns the stored reference as is; this class does not copy the rule on read
        /// or write.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es22StateRule
        {
            get { return _Es22StateRule; }
            set
            {
                if (_Es22StateRule != value)
                {
                    _Es22StateRule = value;
                    RaisePropertyChanged("Es22StateRule");
                }
            }
        }


        /// <summary>
        /// Listeners subscribed by property name only learn of changes made through this setter,
        /// because nothing else in this file writes the field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es23StateRule
        {
            get { return _Es23StateRule; }
            set
            {
                if (_Es23StateRule != value)
                {
                    _Es23StateRule = value;
                    // Raised only after the field holds the new value, which keeps the
                    // notification and the getter consistent at the moment listeners are told.
                    RaisePropertyChanged("Es23StateRule");
                }
            }
        }


        /// <summary>
        /// Null is a legal value both before the first assignment and after clearing, so code
        /// reading Es24StateRule must not assume a rule is present.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es24StateRule
        {
            get { return _Es24StateRule; }
            set
            {
                if (_Es24StateRule != value)
                {
                    _Es24StateRule = value;
                    RaisePropertyChanged("Es24StateRule");
                }
            }
        }


        /// <summary>
        /// Both attributes mark the property as ignored for the two serializers, so adding data
        /// members to the entity does not pull this rule into the payload.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es25StateRule
        {
            get { return _Es25StateRule; }
            set
            {
                // A value for which != is false, such as the rule already stored, exits here
                // without touching the field or raising anything.
                if (_Es25StateRule != value)
                {
                    _Es25StateRule = value;
                    RaisePropertyChanged("Es25StateRule");
                }
            }
        }


        /// <summary>
        /// Worked example: assigning null to an unset Es26StateRule raises nothing; assigning rule
        /// R then raises once; assigning R a second time raises nothing.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es26StateRule
        {
            get { return _Es26StateRule; }
            set
            {
                if (_Es26StateRule != value)
                {
                    _Es26StateRule = value;
                    // Each property raises only its own name, so a change to Es26StateRule never
                    // notifies listeners of any other column's rule.
                    RaisePropertyChanged("Es26StateRule");
                }
            }
        }


        /// <summary>
        /// Setter and getter share only the private field; there is no other state, caching or lazy
        /// creation behind this property.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es27StateRule
        {
            get { return _Es27StateRule; }
            set
            {
                if (_Es27StateRule != value)
                {
                    _Es27StateRule = value;
                    RaisePropertyChanged("Es27StateRule");
                }
            }
        }


        /// <summary>
        /// Excluded from serialization like every rule here, so a serialized-then-restored entity
        /// holds no rule for this property unless something assigns one.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es28StateRule
        {
            get { return _Es28StateRule; }
            set
            {
                if (_Es28StateRule != value)
                {
                    _Es28StateRule = value;
                    // Renaming the property without updating this literal would make the
                    // notification name a property that no longer exists.
                    RaisePropertyChanged("Es28StateRule");
                }
            }
        }


        /// <summary>
        /// Same gate-then-store-then-notify sequence; changing any one setter's order would make it
        /// behave differently from all the others in this file.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es29StateRule
        {
            get { return _Es29StateRule; }
            set
            {
                if (_Es29StateRule != value)
                {
                    _Es29StateRule = value;
                    RaisePropertyChanged("Es29StateRule");
                }
            }
        }


        /// <summary>
        /// Es3StateRule sits between Es29 and Es30 only because of string ordering of the names;
        /// its behavior is identical to the other Es rules.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es3StateRule
        {
            get { return _Es3StateRule; }
            set
            {
                // The check runs before any write, so a rejected (unchanged) assignment leaves the
                // object exactly as it was, with no notification.
                if (_Es3StateRule != value)
                {
                    _Es3StateRule = value;
                    RaisePropertyChanged("Es3StateRule");
                }
            }
        }


        /// <summary>
        /// Assigning a fresh rule object that compares unequal to the stored one triggers a store
        /// and a notification even if the two rules describe the same thing.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es30StateRule
        {
            get { return _Es30StateRule; }
            set
            {
                if (_Es30StateRule != value)
                {
                    _Es30StateRule = value;
                    RaisePropertyChanged("Es30StateRule");
                }
            }
        }


        /// <summary>
        /// Reading this property never raises notifications; only the setter does, and only on an
        /// effective change.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es31StateRule
        {
            get { return _Es31StateRule; }
            set
            {
                if (_Es31StateRule != value)
                {
                    _Es31StateRule = value;
                    RaisePropertyChanged("Es31StateRule");
                }
            }
        }


        /// <summary>
        /// Not written to XML or data-contract output, so tools that persist the entity that way
        /// leave this rule out.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es32StateRule
        {
            get { return _Es32StateRule; }
            set
            {
                if (_Es32StateRule != value)
                {
                    _Es32StateRule = value;
                    // One notification per effective change: three assignments of rules A, A, B in
                    // a row raise exactly two notifications, for A and then B.
                    RaisePropertyChanged("Es32StateRule");
                }
            }
        }


        /// <summary>
        /// Initial state is null, the default for an uninitialized reference field, and the getter
        /// exposes that null until the first real assignment.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es33StateRule
        {
            get { return _Es33StateRule; }
            set
            {
                if (_Es33StateRule != value)
                {
                    _Es33StateRule = value;
                    RaisePropertyChanged("Es33StateRule");
                }
            }
        }


        /// <summary>
        /// Uses the same store-then-notify pattern as the neighbouring properties, with
        /// Es34StateRule as the notified name.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es34StateRule
        {
            get { return _Es34StateRule; }
            set
            {
                // If the incoming value equals the current one, control skips the block entirely,
                // so no listener runs for redundant writes.
                if (_Es34StateRule != value)
                {
                    _Es34StateRule = value;
                    RaisePropertyChanged("Es34StateRule");
                }
            }
        }


        /// <summary>
        /// Ignored by both serializers; only the column values held elsewhere on the entity travel
        /// through serialization, not this rule.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es35StateRule
        {
            get { return _Es35StateRule; }
            set
            {
                if (_Es35StateRule != value)
                {
                    _Es35StateRule = value;
                    RaisePropertyChanged("Es35StateRule");
                }
            }
        }


        /// <summary>
        /// Clearing example: with rule R stored, assigning null passes the check, the field becomes
        /// null, and listeners are notified under Es36StateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es36StateRule
        {
            get { return _Es36StateRule; }
            set
            {
                if (_Es36StateRule != value)
                {
                    _Es36StateRule = value;
                    RaisePropertyChanged("Es36StateRule");
                }
            }
        }


        /// <summary>
        /// The property only stores and announces; it does not apply the rule to anything itself.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es37StateRule
        {
            get { return _Es37StateRule; }
            set
            {
                if (_Es37StateRule != value)
                {
                    _Es37StateRule = value;
                    // The exact literal "Es37StateRule" is what listeners compare against; any
                    // change to the property name has to be mirrored here.
                    RaisePropertyChanged("Es37StateRule");
                }
            }
        }


        /// <summary>
        /// Getter returns whatever was last stored, possibly null; no fallback or default rule is
        /// produced.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es38StateRule
        {
            get { return _Es38StateRule; }
            set
            {
                if (_Es38StateRule != value)
                {
                    _Es38StateRule = value;
                    RaisePropertyChanged("Es38StateRule");
                }
            }
        }


        /// <summary>
        /// Same pattern as the rest of the file: no side effects on read and a guarded, notifying
        /// write.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es39StateRule
        {
            get { return _Es39StateRule; }
            set
            {
                if (_Es39StateRule != value)
                {
                    _Es39StateRule = value;
                    RaisePropertyChanged("Es39StateRule");
                }
            }
        }


        /// <summary>
        /// Es4StateRule is ordered between Es39 and Es40 by string sorting only; behavior matches
        /// every other Es rule.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es4StateRule
        {
            get { return _Es4StateRule; }
            set
            {
                // Writes pass this gate only when the new rule differs from the stored one, which
                // keeps notifications tied to real changes.
                if (_Es4StateRule != value)
                {
                    _Es4StateRule = value;
                    RaisePropertyChanged("Es4StateRule");
                }
            }
        }


        /// <summary>
        /// Both serializers skip the property, so a client receiving the entity through either one
        /// must set this rule itself if it needs one.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es40StateRule
        {
            get { return _Es40StateRule; }
            set
            {
                if (_Es40StateRule != value)
                {
                    _Es40StateRule = value;
                    RaisePropertyChanged("Es40StateRule");
                }
            }
        }


        /// <summary>
        /// Example: two different rule objects assigned one after the other both pass the check, so
        /// each assignment stores and raises once.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es41StateRule
        {
            get { return _Es41StateRule; }
            set
            {
                if (_Es41StateRule != value)
                {
                    _Es41StateRule = value;
                    RaisePropertyChanged("Es41StateRule");
                }
            }
        }


        /// <summary>
        /// The field is touched only inside the guarded block, so a failed check leaves no partial
        /// update behind.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es42StateRule
        {
            get { return _Es42StateRule; }
            set
            {
                if (_Es42StateRule != value)
                {
                    _Es42StateRule = value;
                    // The notification is raised synchronously within the setter call, after the
                    // field is updated.
                    RaisePropertyChanged("Es42StateRule");
                }
            }
        }


        /// <summary>
        /// Not part of any serialized form of the entity; the attributes exclude it from both
        /// XmlSerializer and DataContractSerializer.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es43StateRule
        {
            get { return _Es43StateRule; }
            set
            {
                if (_Es43StateRule != value)
                {
                    _Es43StateRule = value;
                    RaisePropertyChanged("Es43StateRule");
                }
            }
        }


        /// <summary>
        /// Null is accepted and treated like any other value, so a stored rule can be removed by
        /// assigning null.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es44StateRule
        {
            get { return _Es44StateRule; }
            set
            {
                if (_Es44StateRule != value)
                {
                    _Es44StateRule = value;
                    RaisePropertyChanged("Es44StateRule");
                }
            }
        }


        /// <summary>
        /// Same guarded setter as the other Es rules; Es45StateRule is both the stored slot and the
        /// notified name.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es45StateRule
        {
            get { return _Es45StateRule; }
            set
            {
                if (_Es45StateRule != value)
                {
                    _Es45StateRule = value;
                    RaisePropertyChanged("Es45StateRule");
                }
            }
        }


        /// <summary>
        /// A listener reacting by reassigning this same rule causes no further notification,
        /// because the inequality check rejects the repeat.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es46StateRule
        {
            get { return _Es46StateRule; }
            set
            {
                if (_Es46StateRule != value)
                {
                    _Es46StateRule = value;
                    RaisePropertyChanged("Es46StateRule");
                }
            }
        }


        /// <summary>
        /// Excluded from serialization; the rule lives only in memory alongside the instance.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es47StateRule
        {
            get { return _Es47StateRule; }
            set
            {
                if (_Es47StateRule != value)
                {
                    _Es47StateRule = value;
                    RaisePropertyChanged("Es47StateRule");
                }
            }
        }


        /// <summary>
        /// Last of the numbered Es rules here; it uses the same change-gated notification as the
        /// rest.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es48StateRule
        {
            get { return _Es48StateRule; }
            set
            {
                if (_Es48StateRule != value)
                {
                    _Es48StateRule = value;
                    RaisePropertyChanged("Es48StateRule");
                }
            }
        }


        /// <summary>
        /// Es5StateRule through Es9StateRule follow Es48 only because of string ordering of the
        /// names, not because of any difference in behavior.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es5StateRule
        {
            get { return _Es5StateRule; }
            set
            {
                if (_Es5StateRule != value)
                {
                    _Es5StateRule = value;
                    RaisePropertyChanged("Es5StateRule");
                }
            }
        }


        /// <summary>
        /// Example: with Es6StateRule null, assigning R raises once; reading it afterwards returns
        /// R; assigning null raises once more and the getter returns null.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es6StateRule
        {
            get { return _Es6StateRule; }
            set
            {
                if (_Es6StateRule != value)
                {
                    _Es6StateRule = value;
                    RaisePropertyChanged("Es6StateRule");
                }
            }
        }


        /// <summary>
        /// Same pattern: any value accepted, stored only when different, and announced under the
        /// property's own name.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es7StateRule
        {
            get { return _Es7StateRule; }
            set
            {
                if (_Es7StateRule != value)
                {
                    _Es7StateRule = value;
                    RaisePropertyChanged("Es7StateRule");
                }
            }
        }


        /// <summary>
        /// IgnoreDataMember precedes XmlIgnore here; the order has no effect, and both exclusions
        /// apply.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Es8StateRule
        {
            get { return _Es8StateRule; }
            set
            {
                if (_Es8StateRule != value)
                {
                    _Es8StateRule = value;
                    RaisePropertyChanged("Es8StateRule");
                }
            }
        }


        /// <summary>
        /// The getter simply returns the field, so reading Es9StateRule before any assignment
        /// yields null.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es9StateRule
        {
            get { return _Es9StateRule; }
            set
            {
                if (_Es9StateRule != value)
                {
                    _Es9StateRule = value;
                    RaisePropertyChanged("Es9StateRule");
                }
            }
        }


        /// <summary>
        /// Rule for the Estoque column; the setter raises "EstoqueStateRule" only when the assigned
        /// rule differs from the stored one.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule EstoqueStateRule
        {
            get { return _EstoqueStateRule; }
            set
            {
                if (_EstoqueStateRule != value)
                {
                    _EstoqueStateRule = value;
                    RaisePropertyChanged("EstoqueStateRule");
                }
            }
        }


        /// <summary>
        /// Rule for the Filial column, kept out of serialized output like the others and announced
        /// only on an effective change.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FilialStateRule
        {
            get { return _FilialStateRule; }
            set
            {
                if (_FilialStateRule != value)
                {
                    _FilialStateRule = value;
                    RaisePropertyChanged("FilialStateRule");
                }
            }
        }


        /// <summary>
        /// Rule for the PrefixoErpOrigem column; the notification name repeats the full property
        /// name, so both must be kept in step.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule PrefixoErpOrigemStateRule
        {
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


        /// <summary>
        /// Rule for the PrimeiraEntrada column; assigning the rule already stored leaves everything
        /// unchanged and raises nothing.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule PrimeiraEntradaStateRule
        {
            get { return _PrimeiraEntradaStateRule; }
            set
            {
                if (_PrimeiraEntradaStateRule != value)
                {
                    _PrimeiraEntradaStateRule = value;
                    RaisePropertyChanged("PrimeiraEntradaStateRule");
                }
            }
        }


        /// <summary>
        /// Rule for the Produto column; it starts null like every rule in this class and is only
        /// set through this property.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ProdutoStateRule
        {
            get { return _ProdutoStateRule; }
            set
            {
                if (_ProdutoStateRule != value)
                {
                    _ProdutoStateRule = value;
                    RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }


        /// <summary>
        /// Rule for the UltimaEntrada column, using the same guarded store-then-notify setter.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule UltimaEntradaStateRule
        {
            get { return _UltimaEntradaStateRule; }
            set
            {
                if (_UltimaEntradaStateRule != value)
                {
                    _UltimaEntradaStateRule = value;
                    RaisePropertyChanged("UltimaEntradaStateRule");
                }
            }
        }


        /// <summary>
        /// Rule for the UltimaSaida column; setting null clears it and raises one notification when
        /// a rule was present.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule UltimaSaidaStateRule
        {
            get { return _UltimaSaidaStateRule; }
            set
            {
                if (_UltimaSaidaStateRule != value)
                {
                    _UltimaSaidaStateRule = value;
                    RaisePropertyChanged("UltimaSaidaStateRule");
                }
            }
        }


        /// <summary>
        /// UltimoCusto1 through UltimoCusto4 each get their own independent rule, so changing one
        /// never notifies listeners of the others.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule UltimoCusto1StateRule
        {
            get { return _UltimoCusto1StateRule; }
            set
            {
                if (_UltimoCusto1StateRule != value)
                {
                    _UltimoCusto1StateRule = value;
                    RaisePropertyChanged("UltimoCusto1StateRule");
                }
            }
        }


        /// <summary>
        /// Rule for UltimoCusto2; reading it has no side effects and may return null.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule UltimoCusto2StateRule
        {
            get { return _UltimoCusto2StateRule; }
            set
            {
                if (_UltimoCusto2StateRule != value)
                {
                    _UltimoCusto2StateRule = value;
                    RaisePropertyChanged("UltimoCusto2StateRule");
                }
            }
        }


        /// <summary>
        /// Rule for UltimoCusto3, excluded from both serializers like every other rule here.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule UltimoCusto3StateRule
        {
            get { return _UltimoCusto3StateRule; }
            set
            {
                if (_UltimoCusto3StateRule != value)
                {
                    _UltimoCusto3StateRule = value;
                    RaisePropertyChanged("UltimoCusto3StateRule");
                }
            }
        }


        /// <summary>
        /// Rule for UltimoCusto4; its setter raises "UltimoCusto4StateRule" exactly once per
        /// effective change.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule UltimoCusto4StateRule
        {
            get { return _UltimoCusto4StateRule; }
            set
            {
                if (_UltimoCusto4StateRule != value)
                {
                    _UltimoCusto4StateRule = value;
                    RaisePropertyChanged("UltimoCusto4StateRule");
                }
            }
        }


        /// <summary>
        /// Rule for FiltroRep; it behaves identically to the column rules above despite being
        /// declared after the sorted group.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FiltroRepStateRule
        {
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


        /// <summary>
        /// Rule for TabelaRep; the same change-gated setter applies, and the property is skipped by
        /// both serializers.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TabelaRepStateRule
        {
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
    }
}
