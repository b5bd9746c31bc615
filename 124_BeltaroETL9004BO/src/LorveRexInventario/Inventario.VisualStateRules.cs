/*
 * Holds one VisualStateRule per field for two rule sets nested in Inventario, and announces
 * changes to them through INotifyPropertyChanged so that bound views can react. Each property
 * setter compares the incoming rule with its backing field using !=, stores it only when they
 * differ, and then calls RaisePropertyChanged with the property's own name as a string. In
 * InventarioSetorVisualStateRule, that call goes through the virtual OnPropertyChanged into a
 * handler list. Subscribers join and leave that list through a lock-free compare-and-swap loop.
 * Every rule property carries XmlIgnore and IgnoreDataMember, so neither XmlSerializer nor
 * DataContractSerializer writes or reads any of them.
 */
namespace Beltaro.ETL9004.BO.LorveRexInventario
{
   	using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Data.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9508.EDM;
    using Beltaro.Business.Tools;
            	
        public partial class Inventario
        {
            public partial class InventarioProdutoVisualStateRule: INotifyPropertyChanged
            {
                /// <summary>
                /// Members here are listed in ordinal name order, so En4 sits between En39 and
                /// En40, and En5 comes right after En48. Keeping new members in that order makes
                /// them easy to find.
                /// </summary>
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule En37
                {
                    // The getter has no side effects and creates nothing. Reading En37 repeatedly
                    // from a binding therefore costs one field read and never raises a
                    // notification.
                    get
                    {
                        return this._En37;
                    }
                    set
                    {
                        // The guard drops repeat assignments. Setting En37 to rule A twice raises
                        // "En37" once, on the first call only, so listeners are not refreshed for
                        // a value they already hold.
                        if (this._En37 != value)
                        {
                            // The field is written before the notification, so any handler that
                            // reads En37 during the callback already sees the new rule. Swapping
                            // these two lines would show it the old one.
                            this._En37 = value;
                            RaisePropertyChanged("En37");
                        }
                    }
                }
                /// <summary>
                /// XmlIgnore keeps XmlSerializer from writing or reading this rule, and
                /// IgnoreDataMember does the same for DataContractSerializer. A copy rebuilt from
                /// either format gets nothing for En38 from the serialized data.
                /// </summary>
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule En38
                {
                    get
                    {
                        return this._En38;
                    }
                    set
                    {
                        // The check uses the != operator of VisualStateRule. Unless that type
                        // overloads it, this compares references, so a separate instance with
                        // identical content still counts as a change and raises "En38".
                        if (this._En38 != value)
                        {
                            this._En38 = value;
                            // This literal must match the property name exactly, because listeners
                            // compare PropertyChangedEventArgs.PropertyName against it. Renaming
                            // En38 without updating the string still compiles but leaves bound
                            // views showing a stale rule.
                            RaisePropertyChanged("En38");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule En39
                {
                    get
                    {
                        return this._En39;
                    }
                    set
                    {
                        // Each rule has its own backing field and its own event name. Assigning
                        // En39 never touches En38 or En4 and announces only "En39", even though
                        // the names share a prefix.
                        if (this._En39 != value)
                        {
                            this._En39 = value;
                            // A handler that reacts to "En39" by assigning the same rule back hits
                            // the guard above and stops there. Assigning a different rule goes
                            // through the whole setter again and raises another "En39".
                            RaisePropertyChanged("En39");
                        }
                    }
                }
                /// <summary>
                /// En4 is placed after En39 because member names are ordered as strings. The digit
                /// 4 is compared as a character against the 3 of En39 and the 40 of En40, not as a
                /// number.
                /// </summary>
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule En4
                {
                    get
                    {
                        return this._En4;
                    }
                    set
                    {
                        // Trace: with _En4 holding rule A, assigning rule B passes this test,
                        // stores B, then raises "En4". Assigning B again fails the test and
                        // returns without touching the field or notifying.
                        if (this._En4 != value)
                        {
                            this._En4 = value;
                            RaisePropertyChanged("En4");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule En40
                {
                    get
                    {
                        return this._En40;
                    }
                    set
                    {
                        if (this._En40 != value)
                        {
                            this._En40 = value;
                            // Code inside the class that writes _En40 directly skips this call, so
                            // listeners only learn of changes made through the En40 setter. Assign
                            // through the property whenever bound views must follow the change.
                            RaisePropertyChanged("En40");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule En41
                {
                    get
                    {
                        return this._En41;
                    }
                    set
                    {
                        // Only a passing comparison reaches the assignment, so the field and the
                        // notification always change together. No path stores a new En41 rule
                        // silently or announces one that was not stored.
                        if (this._En41 != value)
                        {
                            this._En41 = value;
                            RaisePropertyChanged("En41");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule En42
                {
                    get
                    {
                        return this._En42;
                    }
                    set
                    {
                        if (this._En42 != value)
                        {
                            this._En42 = value;
                            // The notification carries only the name "En42", not the old or new
                            // rule. A listener that needs the value reads the En42 property again,
                            // which is why the field is set first.
                            RaisePropertyChanged("En42");
                        }
                    }
                }
                /// <summary>
                /// Like every rule here, En43 is marked for both serializers to skip. Sending an
                /// instance through XML or data-contract serialization transfers none of its rules.
                /// </summary>
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule En43
                {
                    get
                    {
                        return this._En43;
                    }
                    set
                    {
                        if (this._En43 != value)
                        {
                            this._En43 = value;
                            RaisePropertyChanged("En43");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule En44
                {
                    get
                    {
                        return this._En44;
                    }
                    set
                    {
                        // Setting En44 to the rule it already holds is a no-op with no
                        // notification. Code can therefore reapply a rule without making listeners
                        // redo their work.
                        if (this._En44 != value)
                        {
                            this._En44 = value;
                            RaisePropertyChanged("En44");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule En45
                {
                    get
                    {
                        return this._En45;
                    }
                    set
                    {
                        if (this._En45 != value)
                        {
                            // Assign, then announce: a handler that reads En45 during the "En45"
                            // callback gets the rule just stored here.
                            this._En45 = value;
                            RaisePropertyChanged("En45");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule En46
                {
                    get
                    {
                        return this._En46;
                    }
                    set
                    {
                        if (this._En46 != value)
                        {
                            this._En46 = value;
                            // The string is spelled to match the En46 property. A typo here would
                            // still compile but would announce a name no binding listens for.
                            RaisePropertyChanged("En46");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule En47
                {
                    get
                    {
                        return this._En47;
                    }
                    set
                    {
                        // The meaning of the comparison comes from VisualStateRule. If that type
                        // gives != value semantics, an equal but distinct rule is treated as no
                        // change, and En47 keeps its old instance.
                        if (this._En47 != value)
                        {
                            this._En47 = value;
                            RaisePropertyChanged("En47");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule En48
                {
                    get
                    {
                        return this._En48;
                    }
                    set
                    {
                        // For example, if _En48 holds rule A and callers assign A, B, B, A in
                        // turn, the test passes on the second and fourth calls only. That gives
                        // exactly two "En48" notifications.
                        if (this._En48 != value)
                        {
                            this._En48 = value;
                            RaisePropertyChanged("En48");
                        }
                    }
                }
                /// <summary>
                /// En5 follows En48 in the listing because names are ordered as strings, where the
                /// 5 sorts after the 4. En6 to En9 continue that run before Filial, Produto and
                /// Qtde.
                /// </summary>
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule En5
                {
                    get
                    {
                        return this._En5;
                    }
                    set
                    {
                        if (this._En5 != value)
                        {
                            this._En5 = value;
                            RaisePropertyChanged("En5");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule En6
                {
                    get
                    {
                        return this._En6;
                    }
                    set
                    {
                        if (this._En6 != value)
                        {
                            this._En6 = value;
                            // These setters never send an empty or null property name. A listener
                            // wanting to react to all rules at once must handle each name, such as
                            // "En6", individually.
                            RaisePropertyChanged("En6");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule En7
                {
                    // Reading En7 changes no state, so it can be called from inside another rule's
                    // change handler without triggering further notifications.
                    get
                    {
                        return this._En7;
                    }
                    set
                    {
                        if (this._En7 != value)
                        {
                            this._En7 = value;
                            RaisePropertyChanged("En7");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule En8
                {
                    get
                    {
                        return this._En8;
                    }
                    set
                    {
                        // Assignments made during setup go through this same test. Giving En8 its
                        // first rule therefore calls RaisePropertyChanged for "En8" like any later
                        // change does.
                        if (this._En8 != value)
                        {
                            this._En8 = value;
                            RaisePropertyChanged("En8");
                        }
                    }
                }
                /// <summary>
                /// En9 is the last En rule in the name order. Filial, Produto and Qtde come after
                /// it and follow the same guard, store and notify pattern.
                /// </summary>
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule En9
                {
                    get
                    {
                        return this._En9;
                    }
                    set
                    {
                        if (this._En9 != value)
                        {
                            this._En9 = value;
                            RaisePropertyChanged("En9");
                        }
                    }
                }
                /// <summary>
                /// InventarioSetorVisualStateRule has a Filial rule too, but the two are separate
                /// fields on separate objects. Assigning one leaves the other unchanged.
                /// </summary>
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Filial
                {
                    get
                    {
                        return this._Filial;
                    }
                    set
                    {
                        if (this._Filial != value)
                        {
                            this._Filial = value;
                            RaisePropertyChanged("Filial");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Produto
                {
                    get
                    {
                        return this._Produto;
                    }
                    set
                    {
                        // If Produto already holds rule R, assigning R again returns here without
                        // storing or notifying. This keeps repeated refresh code from flooding
                        // listeners with identical notifications.
                        if (this._Produto != value)
                        {
                            this._Produto = value;
                            RaisePropertyChanged("Produto");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Qtde
                {
                    get
                    {
                        return this._Qtde;
                    }
                    set
                    {
                        if (this._Qtde != value)
                        {
                            this._Qtde = value;
                            // Qtde is the last property of this class. Like the others, it
                            // notifies only after its field holds the new value, so a listener
                            // reading Qtde in response gets the rule just assigned.
                            RaisePropertyChanged("Qtde");
                        }
                    }
                }
            }
            public partial class InventarioSetorVisualStateRule: INotifyPropertyChanged
            {
                /// <summary>
                /// Stores the combined delegate behind the PropertyChanged event. It stays null
                /// until the first handler is added and goes back to null when the last one is
                /// removed, both through the compare-and-swap loops below.
                /// </summary>
                private PropertyChangedEventHandler PropertyChangedEventHandler;
                /// <summary>
                /// Backing fields for the rule properties, one per property name with a leading
                /// underscore. The setters compare incoming rules against these fields and
                /// overwrite them, and the getters return them as they are.
                /// </summary>
                private VisualStateRule _All;
                private VisualStateRule _CodigoInventario;
                private VisualStateRule _CorProduto;
                private VisualStateRule _DataParaTransferencia;
                private VisualStateRule _Filial;
                private VisualStateRule _Local;
                private VisualStateRule _Produto;
                private VisualStateRule _Q1;
                private VisualStateRule _Q10;
                private VisualStateRule _Q11;
                private VisualStateRule _Q12;
                private VisualStateRule _Q13;
                private VisualStateRule _Q14;
                private VisualStateRule _Q15;
                private VisualStateRule _Q16;
                private VisualStateRule _Q17;
                private VisualStateRule _Q18;
                private VisualStateRule _Q19;
                private VisualStateRule _Q2;
                private VisualStateRule _Q20;
                private VisualStateRule _Q21;
                private VisualStateRule _Q22;
                private VisualStateRule _Q23;
                private VisualStateRule _Q24;
                private VisualStateRule _Q25;
                private VisualStateRule _Q26;
                private VisualStateRule _Q27;
                private VisualStateRule _Q28;
                private VisualStateRule _Q29;
                private VisualStateRule _Q3;
                private VisualStateRule _Q30;
                private VisualStateRule _Q31;
                private VisualStateRule _Q32;
                private VisualStateRule _Q33;
                private VisualStateRule _Q34;
                private VisualStateRule _Q35;
                private VisualStateRule _Q36;
                private VisualStateRule _Q37;
                private VisualStateRule _Q38;
                private VisualStateRule _Q39;
                private VisualStateRule _Q4;
                private VisualStateRule _Q40;
                private VisualStateRule _Q41;
                private VisualStateRule _Q42;
                private VisualStateRule _Q43;
                private VisualStateRule _Q44;
                private VisualStateRule _Q45;
                private VisualStateRule _Q46;
                private VisualStateRule _Q47;
                private VisualStateRule _Q48;
                private VisualStateRule _Q5;
                private VisualStateRule _Q6;
                private VisualStateRule _Q7;
                private VisualStateRule _Q8;
                private VisualStateRule _Q9;
                private VisualStateRule _QtdeContagem;
                /// <summary>
                /// Subscription and unsubscription work without a lock even when threads subscribe
                /// at the same time. Each accessor builds a new delegate from a snapshot and
                /// publishes it with Interlocked.CompareExchange, retrying until no other thread
                /// has changed the field in between.
                /// </summary>
                public event PropertyChangedEventHandler PropertyChanged
                {
                    add
                    {
                        // Takes a snapshot of the current handler list. This is the value the
                        // exchange below expects to still find in the field.
                        PropertyChangedEventHandler localPropertyChanged = this.PropertyChangedEventHandler;
                        PropertyChangedEventHandler newLocalPropertyChanged;
                        do
                        {
                            // On the first pass this is the snapshot. After a failed exchange it
                            // is the newer list that CompareExchange returned, so the retry builds
                            // on what other threads have published.
                            newLocalPropertyChanged = localPropertyChanged;
                            // Delegate.Combine returns a new multicast delegate and leaves the
                            // snapshot untouched. Combined with a null list it yields just the new
                            // handler, so the first subscription needs no special case.
                            PropertyChangedEventHandler descriptor = (PropertyChangedEventHandler)System.Delegate.Combine(newLocalPropertyChanged, value);
                            // The store happens only if the field still holds the expected list,
                            // and CompareExchange returns whatever it found there. Example: thread
                            // A reads H0 and builds H0+a while thread B publishes H0+b. A's
                            // exchange then finds H0+b instead of H0, so A loops, combines onto
                            // H0+b, and both handlers survive. The loop test casts both sides to
                            // object, so it compares references, the same way CompareExchange
                            // decides success, rather than using delegate equality.
                            localPropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEventHandler, descriptor, newLocalPropertyChanged);
                        } while ((object)localPropertyChanged != (object)newLocalPropertyChanged);
                    }
                    remove
                    {
                        // Unsubscribing follows the same snapshot, rebuild and exchange cycle as
                        // adding. A removal racing with an add on another thread is retried
                        // instead of overwriting it.
                        PropertyChangedEventHandler localPropertyChanged = this.PropertyChangedEventHandler;
                        PropertyChangedEventHandler newLocalPropertyChanged;
                        do
                        {
                            newLocalPropertyChanged = localPropertyChanged;
                            // Delegate.Remove takes out the last occurrence of the handler and
                            // returns a new list. A handler that was never added leaves the list
                            // as it is. Removing the only handler yields null, which returns the
                            // field to its empty starting state.
                            PropertyChangedEventHandler descriptor = (PropertyChangedEventHandler)System.Delegate.Remove(newLocalPropertyChanged, value);
                            localPropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEventHandler, descriptor, newLocalPropertyChanged);
                        } while ((object)localPropertyChanged != (object)newLocalPropertyChanged);
                    }
                }
                /// <summary>
                /// Fires the PropertyChanged event.
                /// </summary>
                /// <param name="e">Property changed event information.</param>
                protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
                {
                    // Handlers run synchronously on the thread that called the setter, in the
                    // order they were added, so a setter does not return until every handler has
                    // finished. An exception from a handler leaves the setter after its field has
                    // already been updated. Derived types that override this method must call the
                    // base version, or no subscriber is notified.
                    if (!this.PropertyChangedEventHandler.IsNull())
                    { this.PropertyChangedEventHandler(this, e); }
                }
                /// <summary>
                /// Attempts to raise the PropertyChanged event, 
                /// and invokes the virtual OnPropertyChanged method, 
                /// regardless of whether the event was raised or not.
                /// </summary>
                /// <param name="propertyName">Name of the property that changed.</param>
                protected void RaisePropertyChanged(string propertyName)
                { this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName)); }

                /// <summary>
                /// All is an ordinary rule like the rest. Its setter notifies only under the name
                /// "All" and does not assign or notify any other property of this class.
                /// </summary>
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule All
                {
                    get
                    {
                        return this._All;
                    }
                    set
                    {
                        if (this._All != value)
                        {
                            this._All = value;
                            // RaisePropertyChanged creates a fresh PropertyChangedEventArgs for
                            // this name and hands it to the virtual OnPropertyChanged. An override
                            // there therefore sees every "All" change.
                            RaisePropertyChanged("All");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule CodigoInventario
                {
                    get
                    {
                        return this._CodigoInventario;
                    }
                    set
                    {
                        if (this._CodigoInventario != value)
                        {
                            this._CodigoInventario = value;
                            // The string must match the property name, because
                            // PropertyChangedEventArgs carries only this name. A mismatch compiles
                            // but leaves bindings on CodigoInventario without updates.
                            RaisePropertyChanged("CodigoInventario");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule CorProduto
                {
                    get
                    {
                        return this._CorProduto;
                    }
                    set
                    {
                        // A repeated assignment of the same rule stops here, so no
                        // PropertyChangedEventArgs is allocated and no handler runs.
                        if (this._CorProduto != value)
                        {
                            this._CorProduto = value;
                            RaisePropertyChanged("CorProduto");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule DataParaTransferencia
                {
                    get
                    {
                        return this._DataParaTransferencia;
                    }
                    set
                    {
                        if (this._DataParaTransferencia != value)
                        {
                            // The rule is stored before the event, so a handler reading
                            // DataParaTransferencia on the sender gets this new rule. The handlers
                            // run inside this setter call.
                            this._DataParaTransferencia = value;
                            RaisePropertyChanged("DataParaTransferencia");
                        }
                    }
                }
                /// <summary>
                /// This Filial rule is separate from the one on InventarioProdutoVisualStateRule.
                /// Each object keeps its own field, so changing one leaves the other as it was.
                /// </summary>
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Filial
                {
                    get
                    {
                        return this._Filial;
                    }
                    set
                    {
                        if (this._Filial != value)
                        {
                            this._Filial = value;
                            RaisePropertyChanged("Filial");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Local
                {
                    get
                    {
                        return this._Local;
                    }
                    set
                    {
                        // When the test passes, the rule is stored and RaisePropertyChanged is
                        // called. Whether any code then runs depends only on the handler field
                        // that OnPropertyChanged checks.
                        if (this._Local != value)
                        {
                            this._Local = value;
                            RaisePropertyChanged("Local");
                        }
                    }
                }
                /// <summary>
                /// Produto exists on both nested classes under the same event name "Produto". A
                /// listener attached to both can tell them apart only by the sender object.
                /// </summary>
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Produto
                {
                    get
                    {
                        return this._Produto;
                    }
                    set
                    {
                        if (this._Produto != value)
                        {
                            this._Produto = value;
                            RaisePropertyChanged("Produto");
                        }
                    }
                }
                /// <summary>
                /// The Q rules are listed in ordinal string order, so Q1 is followed by Q10 through
                /// Q19 before Q2, and Q5, Q6 and Q7 close the list. Keep new ones in that order.
                /// </summary>
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q1
                {
                    get
                    {
                        return this._Q1;
                    }
                    set
                    {
                        // Trace: with _Q1 holding rule A, assigning A returns at once. Assigning B
                        // stores B and raises "Q1" once, with handlers running before the setter
                        // returns.
                        if (this._Q1 != value)
                        {
                            this._Q1 = value;
                            RaisePropertyChanged("Q1");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q10
                {
                    get
                    {
                        return this._Q10;
                    }
                    set
                    {
                        if (this._Q10 != value)
                        {
                            this._Q10 = value;
                            // Each Q property raises its own name only. A listener that must react
                            // to any of the Q rules has to test the name against each one, since
                            // no shared name is sent.
                            RaisePropertyChanged("Q10");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q11
                {
                    get
                    {
                        return this._Q11;
                    }
                    set
                    {
                        if (this._Q11 != value)
                        {
                            this._Q11 = value;
                            RaisePropertyChanged("Q11");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q12
                {
                    get
                    {
                        return this._Q12;
                    }
                    set
                    {
                        // If a handler for "Q12" assigns Q12 again with a different rule, this
                        // setter runs nested inside the first notification and raises a second
                        // "Q12" before the outer call returns. Assigning the same rule back ends
                        // at this test.
                        if (this._Q12 != value)
                        {
                            this._Q12 = value;
                            RaisePropertyChanged("Q12");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q13
                {
                    get
                    {
                        return this._Q13;
                    }
                    set
                    {
                        if (this._Q13 != value)
                        {
                            this._Q13 = value;
                            RaisePropertyChanged("Q13");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q14
                {
                    get
                    {
                        return this._Q14;
                    }
                    set
                    {
                        if (this._Q14 != value)
                        {
                            this._Q14 = value;
                            RaisePropertyChanged("Q14");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q15
                {
                    get
                    {
                        return this._Q15;
                    }
                    set
                    {
                        if (this._Q15 != value)
                        {
                            // Only _Q15 is written here. No other Q field or notification is
                            // affected by assigning Q15.
                            this._Q15 = value;
                            RaisePropertyChanged("Q15");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q16
                {
                    get
                    {
                        return this._Q16;
                    }
                    set
                    {
                        if (this._Q16 != value)
                        {
                            this._Q16 = value;
                            RaisePropertyChanged("Q16");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q17
                {
                    get
                    {
                        return this._Q17;
                    }
                    set
                    {
                        if (this._Q17 != value)
                        {
                            this._Q17 = value;
                            RaisePropertyChanged("Q17");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q18
                {
                    get
                    {
                        return this._Q18;
                    }
                    set
                    {
                        if (this._Q18 != value)
                        {
                            this._Q18 = value;
                            RaisePropertyChanged("Q18");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q19
                {
                    get
                    {
                        return this._Q19;
                    }
                    set
                    {
                        if (this._Q19 != value)
                        {
                            this._Q19 = value;
                            RaisePropertyChanged("Q19");
                        }
                    }
                }
                /// <summary>
                /// Q2 appears after Q19 because member names are sorted as strings, where the 2
                /// sorts after every name starting with 1.
                /// </summary>
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q2
                {
                    get
                    {
                        return this._Q2;
                    }
                    set
                    {
                        if (this._Q2 != value)
                        {
                            this._Q2 = value;
                            RaisePropertyChanged("Q2");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q20
                {
                    get
                    {
                        return this._Q20;
                    }
                    set
                    {
                        if (this._Q20 != value)
                        {
                            // Q20 is skipped by both serializers, so the serializer never calls
                            // this setter. A copy produced by data-contract or XML serialization
                            // does not carry this rule, and no "Q20" notification fires for it on
                            // deserialization.
                            this._Q20 = value;
                            RaisePropertyChanged("Q20");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q21
                {
                    get
                    {
                        return this._Q21;
                    }
                    set
                    {
                        if (this._Q21 != value)
                        {
                            this._Q21 = value;
                            RaisePropertyChanged("Q21");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q22
                {
                    get
                    {
                        return this._Q22;
                    }
                    set
                    {
                        if (this._Q22 != value)
                        {
                            this._Q22 = value;
                            RaisePropertyChanged("Q22");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q23
                {
                    get
                    {
                        return this._Q23;
                    }
                    set
                    {
                        if (this._Q23 != value)
                        {
                            this._Q23 = value;
                            RaisePropertyChanged("Q23");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q24
                {
                    get
                    {
                        return this._Q24;
                    }
                    set
                    {
                        // For example, if _Q24 starts with rule A and callers assign B, B, A, the
                        // test passes on the first and third calls only. That gives two "Q24"
                        // notifications.
                        if (this._Q24 != value)
                        {
                            this._Q24 = value;
                            RaisePropertyChanged("Q24");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q25
                {
                    get
                    {
                        return this._Q25;
                    }
                    set
                    {
                        if (this._Q25 != value)
                        {
                            this._Q25 = value;
                            RaisePropertyChanged("Q25");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q26
                {
                    get
                    {
                        return this._Q26;
                    }
                    set
                    {
                        if (this._Q26 != value)
                        {
                            this._Q26 = value;
                            RaisePropertyChanged("Q26");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q27
                {
                    get
                    {
                        return this._Q27;
                    }
                    set
                    {
                        if (this._Q27 != value)
                        {
                            this._Q27 = value;
                            RaisePropertyChanged("Q27");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q28
                {
                    get
                    {
                        return this._Q28;
                    }
                    set
                    {
                        if (this._Q28 != value)
                        {
                            this._Q28 = value;
                            RaisePropertyChanged("Q28");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q29
                {
                    get
                    {
                        return this._Q29;
                    }
                    set
                    {
                        if (this._Q29 != value)
                        {
                            this._Q29 = value;
                            RaisePropertyChanged("Q29");
                        }
                    }
                }
                /// <summary>
                /// Q3 follows Q29 in the listing because names are compared character by character,
                /// and 3 sorts after 2.
                /// </summary>
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q3
                {
                    get
                    {
                        return this._Q3;
                    }
                    set
                    {
                        if (this._Q3 != value)
                        {
                            this._Q3 = value;
                            RaisePropertyChanged("Q3");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q30
                {
                    get
                    {
                        return this._Q30;
                    }
                    set
                    {
                        if (this._Q30 != value)
                        {
                            this._Q30 = value;
                            RaisePropertyChanged("Q30");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q31
                {
                    get
                    {
                        return this._Q31;
                    }
                    set
                    {
                        if (this._Q31 != value)
                        {
                            this._Q31 = value;
                            RaisePropertyChanged("Q31");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q32
                {
                    get
                    {
                        return this._Q32;
                    }
                    set
                    {
                        if (this._Q32 != value)
                        {
                            this._Q32 = value;
                            RaisePropertyChanged("Q32");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q33
                {
                    get
                    {
                        return this._Q33;
                    }
                    set
                    {
                        if (this._Q33 != value)
                        {
                            // Field first, event second: a handler that reads Q33 back sees the
                            // rule stored on this line.
                            this._Q33 = value;
                            RaisePropertyChanged("Q33");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q34
                {
                    get
                    {
                        return this._Q34;
                    }
                    set
                    {
                        if (this._Q34 != value)
                        {
                            this._Q34 = value;
                            RaisePropertyChanged("Q34");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q35
                {
                    get
                    {
                        return this._Q35;
                    }
                    set
                    {
                        if (this._Q35 != value)
                        {
                            this._Q35 = value;
                            RaisePropertyChanged("Q35");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q36
                {
                    get
                    {
                        return this._Q36;
                    }
                    set
                    {
                        // The comparison relies on the != operator of VisualStateRule. A distinct
                        // instance counts as a change unless that type defines != by content.
                        if (this._Q36 != value)
                        {
                            this._Q36 = value;
                            RaisePropertyChanged("Q36");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q37
                {
                    get
                    {
                        return this._Q37;
                    }
                    set
                    {
                        if (this._Q37 != value)
                        {
                            this._Q37 = value;
                            RaisePropertyChanged("Q37");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q38
                {
                    get
                    {
                        return this._Q38;
                    }
                    set
                    {
                        if (this._Q38 != value)
                        {
                            this._Q38 = value;
                            RaisePropertyChanged("Q38");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q39
                {
                    get
                    {
                        return this._Q39;
                    }
                    set
                    {
                        if (this._Q39 != value)
                        {
                            this._Q39 = value;
                            // The literal "Q39" must stay identical to the property name, or
                            // bindings on Q39 stop hearing about changes.
                            RaisePropertyChanged("Q39");
                        }
                    }
                }
                /// <summary>
                /// Q4 sits after Q39 and before Q40 because of the same string ordering used
                /// throughout this class.
                /// </summary>
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q4
                {
                    get
                    {
                        return this._Q4;
                    }
                    set
                    {
                        if (this._Q4 != value)
                        {
                            this._Q4 = value;
                            RaisePropertyChanged("Q4");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q40
                {
                    get
                    {
                        return this._Q40;
                    }
                    set
                    {
                        if (this._Q40 != value)
                        {
                            this._Q40 = value;
                            RaisePropertyChanged("Q40");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q41
                {
                    get
                    {
                        return this._Q41;
                    }
                    set
                    {
                        if (this._Q41 != value)
                        {
                            this._Q41 = value;
                            RaisePropertyChanged("Q41");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q42
                {
                    get
                    {
                        return this._Q42;
                    }
                    set
                    {
                        if (this._Q42 != value)
                        {
                            this._Q42 = value;
                            // Writing _Q42 directly from elsewhere in the class stores the rule
                            // without this call, so subscribers would not learn of it. Assign
                            // through Q42 when listeners must follow the change.
                            RaisePropertyChanged("Q42");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q43
                {
                    get
                    {
                        return this._Q43;
                    }
                    set
                    {
                        if (this._Q43 != value)
                        {
                            this._Q43 = value;
                            RaisePropertyChanged("Q43");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q44
                {
                    get
                    {
                        return this._Q44;
                    }
                    set
                    {
                        if (this._Q44 != value)
                        {
                            this._Q44 = value;
                            RaisePropertyChanged("Q44");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q45
                {
                    get
                    {
                        return this._Q45;
                    }
                    set
                    {
                        // If a handler throws, the exception leaves this setter with _Q45 already
                        // holding the new rule. A later assignment of that same rule is then
                        // ignored by the guard and the notification is not retried.
                        if (this._Q45 != value)
                        {
                            this._Q45 = value;
                            RaisePropertyChanged("Q45");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q46
                {
                    get
                    {
                        return this._Q46;
                    }
                    set
                    {
                        if (this._Q46 != value)
                        {
                            this._Q46 = value;
                            RaisePropertyChanged("Q46");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q47
                {
                    get
                    {
                        return this._Q47;
                    }
                    set
                    {
                        if (this._Q47 != value)
                        {
                            this._Q47 = value;
                            RaisePropertyChanged("Q47");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q48
                {
                    get
                    {
                        return this._Q48;
                    }
                    set
                    {
                        if (this._Q48 != value)
                        {
                            this._Q48 = value;
                            // This notification, like every one in this class, passes through the
                            // virtual OnPropertyChanged. A derived type can observe or extend it
                            // there for "Q48" as for any other name.
                            RaisePropertyChanged("Q48");
                        }
                    }
                }
                /// <summary>
                /// Q5 comes after Q48 because names are compared character by character, and the 5
                /// sorts after the 4.
                /// </summary>
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q5
                {
                    get
                    {
                        return this._Q5;
                    }
                    set
                    {
                        if (this._Q5 != value)
                        {
                            this._Q5 = value;
                            RaisePropertyChanged("Q5");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q6
                {
                    get
                    {
                        return this._Q6;
                    }
                    set
                    {
                        if (this._Q6 != value)
                        {
                            this._Q6 = value;
                            RaisePropertyChanged("Q6");
                        }
                    }
                }
                [XmlIgnore]
                [IgnoreDataMember]
                public VisualStateRule Q7
                {
                    get
                    {
                        return this._Q7;
                    }
                    set
                    {
                        if (this._Q7 != value)
                        {
                            this._Q7 = value;
                            // This is the last notification in the class. Like every setter here,
                            // it calls RaisePropertyChanged only after the guard and the store,
                            // and never on a plain read.
                            RaisePropertyChanged("Q7");
                        }
                    }
                }
            } //Fim da classe Beltaro.ETL9004.BO.LorveRexInventario.Inventario.InventarioSetorVisualStateRule
        }
    }
