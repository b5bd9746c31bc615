/*
 * Holds one VisualStateRule per column or field for three inventory lists nested in Inventario,
 * exposing each as a property so a bound view can react when a rule is replaced. Each setter
 * compares the incoming rule with the stored one using !=, writes the field, and then raises
 * PropertyChanged with the property's own name. Assigning a rule that compares equal changes
 * nothing and raises no event. The Etl03 and Etl04 classes each declare their own PropertyChanged
 * event, a virtual OnPropertyChanged that invokes it, and a RaisePropertyChanged helper that every
 * setter calls. Every rule property is marked to be skipped by both XmlSerializer and
 * DataContractSerializer, so rules are never part of serialized data.
 */
using System.ComponentModel;
using System.Data.Common;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro;
using Beltaro.Data;
using Beltaro.POS9522;

namespace Beltaro.ETL9002.BO.LjEtlInventario {
    public partial class Inventario : Beltaro.Data.Entity {
        public partial class Etl02InventarioSetorVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {

            /// <summary>
            /// Rule for Q7. XmlIgnore and IgnoreDataMember keep it out of both XML and
            /// data-contract output, so a serializer round trip does not carry the rule across; it
            /// must be assigned again on the receiving side.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Q7
            {
                get
                {
                    return this._Q7;
                }
                set
                {
                    // The guard makes re-assignment a no-op. For example, setting Q7 to rule r
                    // twice stores r and raises one notification, not two; setting it to a
                    // different rule s afterwards raises a second one.
                    if ((this._Q7 != value))
                    {
                        // The field is written before the event fires, so a handler that reads Q7
                        // back during the notification already gets the new rule. Raising first
                        // would hand listeners the old one.
                        this._Q7 = value;
                        // The literal must match the property name exactly. A binding listening
                        // for Q7 ignores events that carry any other string, so renaming the
                        // property without updating this text would silently stop refreshes.
                        this.RaisePropertyChanged("Q7");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Q8
            {
                get
                {
                    return this._Q8;
                }
                set
                {
                    // On a first assignment the comparison is against whatever the backing field
                    // held before, its default until set. A first rule that differs from that
                    // default is stored and announced.
                    if ((this._Q8 != value))
                    {
                        this._Q8 = value;
                        this.RaisePropertyChanged("Q8");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Q9
            {
                get
                {
                    return this._Q9;
                }
                set
                {
                    // The != comparison is the only check, so any two rule objects that compare
                    // unequal count as a change, even if they describe the same state. Whether
                    // that comparison is by reference or by value depends on how VisualStateRule
                    // defines !=.
                    if ((this._Q9 != value))
                    {
                        this._Q9 = value;
                        this.RaisePropertyChanged("Q9");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule QtdeContagem
            {
                get
                {
                    return this._QtdeContagem;
                }
                set
                {
                    // Assigning the default value back over a held rule also compares unequal.
                    // Clearing a rule is therefore stored and notified like any other change.
                    if ((this._QtdeContagem != value))
                    {
                        this._QtdeContagem = value;
                        // The event carries the full property name QtdeContagem, which is what a
                        // handler switching on PropertyName, or a binding on this property, has to
                        // match.
                        this.RaisePropertyChanged("QtdeContagem");
                    }
                }
            }
        }

        /// <summary>
        /// Rule container for the Etl03 list: one rule per column plus All, each behind a notifying
        /// property. This class is not declared partial, so every backing field and all of its
        /// notification plumbing are in this body.
        /// </summary>
        public class Etl03InventarioAjusteVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            
            /// <summary>
            /// Each private field here is assigned only inside its own property setter. No field
            /// update in this class skips the change check or the event.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _All;
            
            /// <summary>
            /// Fields are declared in text order of their names (A1, A10, A11 … A2, A20 …). That
            /// order carries no meaning in the code here.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _A1;
            
            private Beltaro.Tools.VisualStateRule _A10;
            
            private Beltaro.Tools.VisualStateRule _A11;
            
            private Beltaro.Tools.VisualStateRule _A12;
            
            private Beltaro.Tools.VisualStateRule _A13;
            
            private Beltaro.Tools.VisualStateRule _A14;
            
            private Beltaro.Tools.VisualStateRule _A15;
            
            private Beltaro.Tools.VisualStateRule _A16;
            
            private Beltaro.Tools.VisualStateRule _A17;
            
            private Beltaro.Tools.VisualStateRule _A18;
            
            private Beltaro.Tools.VisualStateRule _A19;
            
            private Beltaro.Tools.VisualStateRule _A2;
            
            private Beltaro.Tools.VisualStateRule _A20;
            
            private Beltaro.Tools.VisualStateRule _A21;
            
            private Beltaro.Tools.VisualStateRule _A22;
            
            private Beltaro.Tools.VisualStateRule _A23;
            
            private Beltaro.Tools.VisualStateRule _A24;
            
            private Beltaro.Tools.VisualStateRule _A25;
            
            private Beltaro.Tools.VisualStateRule _A26;
            
            private Beltaro.Tools.VisualStateRule _A27;
            
            private Beltaro.Tools.VisualStateRule _A28;
            
            private Beltaro.Tools.VisualStateRule _A29;
            
            private Beltaro.Tools.VisualStateRule _A3;
            
            private Beltaro.Tools.VisualStateRule _A30;
            
            private Beltaro.Tools.VisualStateRule _A31;
            
            private Beltaro.Tools.VisualStateRule _A32;
            
            private Beltaro.Tools.VisualStateRule _A33;
            
            private Beltaro.Tools.VisualStateRule _A34;
            
            private Beltaro.Tools.VisualStateRule _A35;
            
            private Beltaro.Tools.VisualStateRule _A36;
            
            private Beltaro.Tools.VisualStateRule _A37;
            
            private Beltaro.Tools.VisualStateRule _A38;
            
            private Beltaro.Tools.VisualStateRule _A39;
            
            private Beltaro.Tools.VisualStateRule _A4;
            
            private Beltaro.Tools.VisualStateRule _A40;
            
            private Beltaro.Tools.VisualStateRule _A41;
            
            private Beltaro.Tools.VisualStateRule _A42;
            
            private Beltaro.Tools.VisualStateRule _A43;
            
            private Beltaro.Tools.VisualStateRule _A44;
            
            private Beltaro.Tools.VisualStateRule _A45;
            
            private Beltaro.Tools.VisualStateRule _A46;
            
            private Beltaro.Tools.VisualStateRule _A47;
            
            private Beltaro.Tools.VisualStateRule _A48;
            
            private Beltaro.Tools.VisualStateRule _A5;
            
            private Beltaro.Tools.VisualStateRule _A6;
            
            private Beltaro.Tools.VisualStateRule _A7;
            
            private Beltaro.Tools.VisualStateRule _A8;
            
            private Beltaro.Tools.VisualStateRule _A9;
            
            private Beltaro.Tools.VisualStateRule _CodigoInventario;
            
            private Beltaro.Tools.VisualStateRule _CorProduto;
            
            private Beltaro.Tools.VisualStateRule _Filial;
            
            private Beltaro.Tools.VisualStateRule _Produto;
            
            /// <summary>
            /// This is the last of fifty-four rule fields: All, A1 to A48, CodigoInventario,
            /// CorProduto, Filial, Produto and QtdeAjuste.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _QtdeAjuste;

            /// <summary>
            /// Raised once per effective rule change, with the property's name as PropertyName and
            /// this container as sender.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// This method is virtual, so a subclass can override it to intercept or extend
            /// notifications. Every setter reaches it through RaisePropertyChanged, so an override
            /// sees each change.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                // The delegate is copied to a local before the check. Delegates are immutable, so
                // a handler removed on another thread between the check and the call cannot leave
                // this code invoking a null delegate.
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                // The event fires only when IsNull reports the copied handler as present. With no
                // subscribers, a setter just updates its field.
                if ((Beltaro.Tools.ObjectExtension.IsNull(propertyChanged) == false))
                {
                    // Handlers run synchronously on the setter's thread. An exception thrown by a
                    // handler leaves the setter after the field has already been updated, so the
                    // new rule stays stored.
                    propertyChanged(this, e);
                }
            }

            /// <summary>
            /// Wraps a name in PropertyChangedEventArgs and forwards it. For example, the A10
            /// setter passes "A10", and subscribers receive exactly that string.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                // A fresh args object is created for each call, so a handler that keeps e sees the
                // name of the change it was raised for.
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// All is one more independent notifying rule. Nothing in this class links it to the
            /// per-column rules, so setting All neither changes nor re-announces A1 through
            /// QtdeAjuste.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            /// <summary>
            /// Worked case: with A1 holding rule r, assigning r again leaves both the field and
            /// subscribers untouched. Assigning another rule s stores s and raises exactly one
            /// event named A1.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule A1
            {
                get
                {
                    return this._A1;
                }
                set
                {
                    if ((this._A1 != value))
                    {
                        this._A1 = value;
                        this.RaisePropertyChanged("A1");
                    }
                }
            }
            
            /// <summary>
            /// A10 follows A1 here because properties, like fields, are in text order of their
            /// names. What keeps notifications correct is that this setter pairs _A10 with the name
            /// "A10".
            /// </summary>
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule A10
            {
                get
                {
                    return this._A10;
                }
                set
                {
                    if ((this._A10 != value))
                    {
                        this._A10 = value;
                        this.RaisePropertyChanged("A10");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule A11
            {
                get
                {
                    return this._A11;
                }
                set
                {
                    if ((this._A11 != value))
                    {
                        this._A11 = value;
                        this.RaisePropertyChanged("A11");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule A12
            {
                get
                {
                    return this._A12;
                }
                set
                {
                    if ((this._A12 != value))
                    {
                        this._A12 = value;
                        this.RaisePropertyChanged("A12");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule A13
            {
                get
                {
                    return this._A13;
                }
                set
                {
                    if ((this._A13 != value))
                    {
                        this._A13 = value;
                        this.RaisePropertyChanged("A13");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule A14
            {
                get
                {
                    return this._A14;
                }
                set
                {
                    if ((this._A14 != value))
                    {
                        this._A14 = value;
                        this.RaisePropertyChanged("A14");
                    }
                }
            }
            
            /// <summary>
            /// Some properties list IgnoreDataMember before XmlIgnore and others the reverse.
            /// Attribute order does not matter: both exclusions apply either way.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule A15
            {
                get
                {
                    return this._A15;
                }
                set
                {
                    if ((this._A15 != value))
                    {
                        this._A15 = value;
                        this.RaisePropertyChanged("A15");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule A16
            {
                get
                {
                    return this._A16;
                }
                set
                {
                    if ((this._A16 != value))
                    {
                        this._A16 = value;
                        this.RaisePropertyChanged("A16");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule A17
            {
                get
                {
                    return this._A17;
                }
                set
                {
                    if ((this._A17 != value))
                    {
                        this._A17 = value;
                        this.RaisePropertyChanged("A17");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule A18
            {
                get
                {
                    return this._A18;
                }
                set
                {
                    if ((this._A18 != value))
                    {
                        this._A18 = value;
                        this.RaisePropertyChanged("A18");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule A19
            {
                get
                {
                    return this._A19;
                }
                set
                {
                    if ((this._A19 != value))
                    {
                        this._A19 = value;
                        this.RaisePropertyChanged("A19");
                    }
                }
            }
            
            /// <summary>
            /// A2 and A20 to A29 differ only in trailing digits, so a copied setter is easy to
            /// point at the wrong field or name. _A2 and "A2" must stay together here.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule A2
            {
                get
                {
                    return this._A2;
                }
                set
                {
                    if ((this._A2 != value))
                    {
                        this._A2 = value;
                        this.RaisePropertyChanged("A2");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule A20
            {
                get
                {
                    return this._A20;
                }
                set
                {
                    if ((this._A20 != value))
                    {
                        this._A20 = value;
                        this.RaisePropertyChanged("A20");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule A21
            {
                get
                {
                    return this._A21;
                }
                set
                {
                    if ((this._A21 != value))
                    {
                        this._A21 = value;
                        this.RaisePropertyChanged("A21");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule A22
            {
                get
                {
                    return this._A22;
                }
                set
                {
                    if ((this._A22 != value))
                    {
                        this._A22 = value;
                        this.RaisePropertyChanged("A22");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule A23
            {
                get
                {
                    return this._A23;
                }
                set
                {
                    if ((this._A23 != value))
                    {
                        this._A23 = value;
                        this.RaisePropertyChanged("A23");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule A24
            {
                get
                {
                    return this._A24;
                }
                set
                {
                    if ((this._A24 != value))
                    {
                        this._A24 = value;
                        this.RaisePropertyChanged("A24");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule A25
            {
                get
                {
                    return this._A25;
                }
                set
                {
                    if ((this._A25 != value))
                    {
                        this._A25 = value;
                        this.RaisePropertyChanged("A25");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule A26
            {
                get
                {
                    return this._A26;
                }
                set
                {
                    if ((this._A26 != value))
                    {
                        this._A26 = value;
                        this.RaisePropertyChanged("A26");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule A27
            {
                get
                {
                    return this._A27;
                }
                set
                {
                    if ((this._A27 != value))
                    {
                        this._A27 = value;
                        this.RaisePropertyChanged("A27");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule A28
            {
                get
                {
                    return this._A28;
                }
                set
                {
                    if ((this._A28 != value))
                    {
                        this._A28 = value;
                        this.RaisePropertyChanged("A28");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule A29
            {
                get
                {
                    return this._A29;
                }
                set
                {
                    if ((this._A29 != value))
                    {
                        this._A29 = value;
                        this.RaisePropertyChanged("A29");
                    }
                }
            }
            
            /// <summary>
            /// As with every numbered rule, changing A3 raises an event only for A3. Views bound to
            /// other columns are not told to refresh.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule A3
            {
                get
                {
                    return this._A3;
                }
                set
                {
                    if ((this._A3 != value))
                    {
                        this._A3 = value;
                        this.RaisePropertyChanged("A3");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule A30
            {
                get
                {
                    return this._A30;
                }
                set
                {
                    if ((this._A30 != value))
                    {
                        this._A30 = value;
                        this.RaisePropertyChanged("A30");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule A31
            {
                get
                {
                    return this._A31;
                }
                set
                {
                    if ((this._A31 != value))
                    {
                        this._A31 = value;
                        this.RaisePropertyChanged("A31");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule A32
            {
                get
                {
                    return this._A32;
                }
                set
                {
                    if ((this._A32 != value))
                    {
                        this._A32 = value;
                        this.RaisePropertyChanged("A32");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule A33
            {
                get
                {
                    return this._A33;
                }
                set
                {
                    if ((this._A33 != value))
                    {
                        this._A33 = value;
                        this.RaisePropertyChanged("A33");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule A34
            {
                get
                {
                    return this._A34;
                }
                set
                {
                    if ((this._A34 != value))
                    {
                        this._A34 = value;
                        this.RaisePropertyChanged("A34");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule A35
            {
                get
                {
                    return this._A35;
                }
                set
                {
                    if ((this._A35 != value))
                    {
                        this._A35 = value;
                        this.RaisePropertyChanged("A35");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule A36
            {
                get
                {
                    return this._A36;
                }
                set
                {
                    if ((this._A36 != value))
                    {
                        this._A36 = value;
                        this.RaisePropertyChanged("A36");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule A37
            {
                get
                {
                    return this._A37;
                }
                set
                {
                    if ((this._A37 != value))
                    {
                        this._A37 = value;
                        this.RaisePropertyChanged("A37");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule A38
            {
                get
                {
                    return this._A38;
                }
                set
                {
                    if ((this._A38 != value))
                    {
                        this._A38 = value;
                        this.RaisePropertyChanged("A38");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule A39
            {
                get
                {
                    return this._A39;
                }
                set
                {
                    if ((this._A39 != value))
                    {
                        this._A39 = value;
                        this.RaisePropertyChanged("A39");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule A4
            {
                get
                {
                    return this._A4;
                }
                set
                {
                    if ((this._A4 != value))
                    {
                        this._A4 = value;
                        this.RaisePropertyChanged("A4");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule A40
            {
                get
                {
                    return this._A40;
                }
                set
                {
                    if ((this._A40 != value))
                    {
                        this._A40 = value;
                        this.RaisePropertyChanged("A40");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule A41
            {
                get
                {
                    return this._A41;
                }
                set
                {
                    if ((this._A41 != value))
                    {
                        this._A41 = value;
                        this.RaisePropertyChanged("A41");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule A42
            {
                get
                {
                    return this._A42;
                }
                set
                {
                    if ((this._A42 != value))
                    {
                        this._A42 = value;
                        this.RaisePropertyChanged("A42");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule A43
            {
                get
                {
                    return this._A43;
                }
                set
                {
                    if ((this._A43 != value))
                    {
                        this._A43 = value;
                        this.RaisePropertyChanged("A43");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule A44
            {
                get
                {
                    return this._A44;
                }
                set
                {
                    if ((this._A44 != value))
                    {
                        this._A44 = value;
                        this.RaisePropertyChanged("A44");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule A45
            {
                get
                {
                    return this._A45;
                }
                set
                {
                    if ((this._A45 != value))
                    {
                        this._A45 = value;
                        this.RaisePropertyChanged("A45");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule A46
            {
                get
                {
                    return this._A46;
                }
                set
                {
                    if ((this._A46 != value))
                    {
                        this._A46 = value;
                        this.RaisePropertyChanged("A46");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule A47
            {
                get
                {
                    return this._A47;
                }
                set
                {
                    if ((this._A47 != value))
                    {
                        this._A47 = value;
                        this.RaisePropertyChanged("A47");
                    }
                }
            }
            
            /// <summary>
            /// A48 is the highest numbered rule. The numbered set runs from A1 to A48 with no gaps,
            /// forty-eight properties in all.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule A48
            {
                get
                {
                    return this._A48;
                }
                set
                {
                    if ((this._A48 != value))
                    {
                        this._A48 = value;
                        this.RaisePropertyChanged("A48");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule A5
            {
                get
                {
                    return this._A5;
                }
                set
                {
                    if ((this._A5 != value))
                    {
                        this._A5 = value;
                        this.RaisePropertyChanged("A5");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule A6
            {
                get
                {
                    return this._A6;
                }
                set
                {
                    if ((this._A6 != value))
                    {
                        this._A6 = value;
                        this.RaisePropertyChanged("A6");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule A7
            {
                get
                {
                    return this._A7;
                }
                set
                {
                    if ((this._A7 != value))
                    {
                        this._A7 = value;
                        this.RaisePropertyChanged("A7");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule A8
            {
                get
                {
                    return this._A8;
                }
                set
                {
                    if ((this._A8 != value))
                    {
                        this._A8 = value;
                        this.RaisePropertyChanged("A8");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule A9
            {
                get
                {
                    return this._A9;
                }
                set
                {
                    if ((this._A9 != value))
                    {
                        this._A9 = value;
                        this.RaisePropertyChanged("A9");
                    }
                }
            }
            
            /// <summary>
            /// Besides the numbered rules, this class has CodigoInventario, CorProduto, Filial,
            /// Produto and QtdeAjuste, each notifying under its own name.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule CodigoInventario
            {
                get
                {
                    return this._CodigoInventario;
                }
                set
                {
                    if ((this._CodigoInventario != value))
                    {
                        this._CodigoInventario = value;
                        this.RaisePropertyChanged("CodigoInventario");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule CorProduto
            {
                get
                {
                    return this._CorProduto;
                }
                set
                {
                    if ((this._CorProduto != value))
                    {
                        this._CorProduto = value;
                        this.RaisePropertyChanged("CorProduto");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule Filial
            {
                get
                {
                    return this._Filial;
                }
                set
                {
                    if ((this._Filial != value))
                    {
                        this._Filial = value;
                        this.RaisePropertyChanged("Filial");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule Produto
            {
                get
                {
                    return this._Produto;
                }
                set
                {
                    if ((this._Produto != value))
                    {
                        this._Produto = value;
                        this.RaisePropertyChanged("Produto");
                    }
                }
            }
            
            /// <summary>
            /// QtdeAjuste is set independently of the numbered rules. Changing it raises one event
            /// and leaves A1 to A48 as they are.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule QtdeAjuste
            {
                get
                {
                    return this._QtdeAjuste;
                }
                set
                {
                    if ((this._QtdeAjuste != value))
                    {
                        this._QtdeAjuste = value;
                        this.RaisePropertyChanged("QtdeAjuste");
                    }
                }
            }
        }

        public partial class Etl04InventarioSaldoEstoqueVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            
            /// <summary>
            /// Rule fields for the Etl04 list: All, four key columns, S1 to S48 and SaldoEstoque,
            /// fifty-four in total. They are declared in the same text order of names as the Etl03
            /// fields.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _All;
            
            private Beltaro.Tools.VisualStateRule _CodigoInventario;
            
            private Beltaro.Tools.VisualStateRule _CorProduto;
            
            private Beltaro.Tools.VisualStateRule _Filial;
            
            private Beltaro.Tools.VisualStateRule _Produto;
            
            /// <summary>
            /// The numbered S set spans S1 to S48 without gaps, the same size as the A set in the
            /// Etl03 rules.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _S1;
            
            private Beltaro.Tools.VisualStateRule _S10;
            
            private Beltaro.Tools.VisualStateRule _S11;
            
            private Beltaro.Tools.VisualStateRule _S12;
            
            private Beltaro.Tools.VisualStateRule _S13;
            
            private Beltaro.Tools.VisualStateRule _S14;
            
            private Beltaro.Tools.VisualStateRule _S15;
            
            private Beltaro.Tools.VisualStateRule _S16;
            
            private Beltaro.Tools.VisualStateRule _S17;
            
            private Beltaro.Tools.VisualStateRule _S18;
            
            private Beltaro.Tools.VisualStateRule _S19;
            
            private Beltaro.Tools.VisualStateRule _S2;
            
            private Beltaro.Tools.VisualStateRule _S20;
            
            private Beltaro.Tools.VisualStateRule _S21;
            
            private Beltaro.Tools.VisualStateRule _S22;
            
            private Beltaro.Tools.VisualStateRule _S23;
            
            private Beltaro.Tools.VisualStateRule _S24;
            
            private Beltaro.Tools.VisualStateRule _S25;
            
            private Beltaro.Tools.VisualStateRule _S26;
            
            private Beltaro.Tools.VisualStateRule _S27;
            
            private Beltaro.Tools.VisualStateRule _S28;
            
            private Beltaro.Tools.VisualStateRule _S29;
            
            private Beltaro.Tools.VisualStateRule _S3;
            
            private Beltaro.Tools.VisualStateRule _S30;
            
            private Beltaro.Tools.VisualStateRule _S31;
            
            private Beltaro.Tools.VisualStateRule _S32;
            
            private Beltaro.Tools.VisualStateRule _S33;
            
            private Beltaro.Tools.VisualStateRule _S34;
            
            private Beltaro.Tools.VisualStateRule _S35;
            
            private Beltaro.Tools.VisualStateRule _S36;
            
            private Beltaro.Tools.VisualStateRule _S37;
            
            private Beltaro.Tools.VisualStateRule _S38;
            
            private Beltaro.Tools.VisualStateRule _S39;
            
            private Beltaro.Tools.VisualStateRule _S4;
            
            private Beltaro.Tools.VisualStateRule _S40;
            
            private Beltaro.Tools.VisualStateRule _S41;
            
            private Beltaro.Tools.VisualStateRule _S42;
            
            private Beltaro.Tools.VisualStateRule _S43;
            
            private Beltaro.Tools.VisualStateRule _S44;
            
            private Beltaro.Tools.VisualStateRule _S45;
            
            private Beltaro.Tools.VisualStateRule _S46;
            
            private Beltaro.Tools.VisualStateRule _S47;
            
            private Beltaro.Tools.VisualStateRule _S48;
            
            private Beltaro.Tools.VisualStateRule _S5;
            
            private Beltaro.Tools.VisualStateRule _S6;
            
            private Beltaro.Tools.VisualStateRule _S7;
            
            private Beltaro.Tools.VisualStateRule _S8;
            
            private Beltaro.Tools.VisualStateRule _S9;
            
            private Beltaro.Tools.VisualStateRule _SaldoEstoque;

            /// <summary>
            /// This class declares its own event and helpers instead of sharing Etl03's; neither
            /// derives from a common type here. Any change to how notifications are raised has to
            /// be made in both classes.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((Beltaro.Tools.ObjectExtension.IsNull(propertyChanged) == false))
                {
                    // The sender is this rule container, so a single handler attached to several
                    // containers can tell which one changed.
                    propertyChanged(this, e);
                }
            }

            /// <summary>
            /// Every setter in this class routes through here, so overriding OnPropertyChanged in a
            /// subclass intercepts all of them.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// This All rule is separate from the All rule on an Etl03 container. Each instance
            /// keeps and announces its own.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            /// <summary>
            /// CodigoInventario, CorProduto and Filial exist in both the Etl03 and Etl04 rule
            /// classes as separate fields. Setting a rule on one class's instance has no effect on
            /// the other's.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule CodigoInventario
            {
                get
                {
                    return this._CodigoInventario;
                }
                set
                {
                    // Example: setting CodigoInventario to rule r on an instance with no
                    // subscribers stores r, and the IsNull check skips the call. A handler
                    // attached later is not told about that earlier change.
                    if ((this._CodigoInventario != value))
                    {
                        this._CodigoInventario = value;
                        this.RaisePropertyChanged("CodigoInventario");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule CorProduto
            {
                get
                {
                    return this._CorProduto;
                }
                set
                {
                    if ((this._CorProduto != value))
                    {
                        this._CorProduto = value;
                        this.RaisePropertyChanged("CorProduto");
                    }
                }
            }
            
            /// <summary>
            /// Filial follows the same compare, store and notify sequence as every other rule
            /// property. A view bound to Filial refreshes only when a rule that compares unequal is
            /// assigned.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Filial
            {
                get
                {
                    return this._Filial;
                }
                set
                {
                    if ((this._Filial != value))
                    {
                        this._Filial = value;
                        this.RaisePropertyChanged("Filial");
                    }
                }
            }
        }
    }
}
