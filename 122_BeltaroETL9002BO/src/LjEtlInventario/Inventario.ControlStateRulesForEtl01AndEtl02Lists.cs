/*
 * Keeps one VisualStateRule per column for two inventory lists nested in the Inventario entity,
 * and announces each change through INotifyPropertyChanged so listeners can react. Every property
 * setter compares the incoming rule with its backing field, stores it only when it differs, and
 * then raises PropertyChanged with the property's own name as a literal string.
 * Etl02InventarioSetorVisualStateRule has its own event plumbing here: setters call
 * RaisePropertyChanged, which wraps the name in a PropertyChangedEventArgs and passes it to the
 * virtual OnPropertyChanged, which invokes subscribers. Every rule property shown is kept out of
 * XML and data-contract serialization, so these rules live only in memory on the instance that
 * holds them.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.ETL9002.BO;
using System.Data.Objects.DataClasses;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Data.Objects;
using System.Linq.Expressions;
using System.Collections.Concurrent;

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    /// <summary>
    /// Entidade de leitura: Inventario
    /// </summary>
    public partial class Inventario : Entity
    {
        public partial class Etl01InventarioProdutoVisualStateRule : INotifyPropertyChanged
        {
            /// <summary>
            /// XmlIgnore stops XmlSerializer from writing or reading this rule, and
            /// IgnoreDataMember does the same for DataContractSerializer, so a rule set on one side
            /// of a serialized boundary is not carried to the other. The same pair sits on every
            /// rule property in this file, sometimes in the opposite order, which changes nothing.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule En4
            {
                // The getter only returns the stored rule and raises nothing, so views may read it
                // as often as they redraw without side effects.
                get
                {
                    return _En4;
                }
                set
                {
                    // Change guard: assigning the rule the property already holds writes nothing
                    // and raises no notification, so repeated assignments of one rule cost no
                    // events.
                    if (_En4 != value)
                    {
                        // The field is written before the notification so a handler that reads En4
                        // back inside PropertyChanged already sees the new rule rather than the
                        // old one.
                        _En4 = value;
                        // The literal must match the property name exactly; listeners filter on
                        // this string, so renaming En4 without updating it would leave them
                        // unaware of the change.
                        RaisePropertyChanged("En4");
                    }
                }
            }
            
            /// <summary>
            /// Same serialization exclusion and guard-then-notify pattern as En4; each property
            /// raises only its own name, so changing En5 never signals a change to any other
            /// column's rule.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule En5
            {
                get
                {
                    return _En5;
                }
                set
                {
                    // Example: with _En5 holding rule a, setting En5 = b passes this test, stores
                    // b and raises one PropertyChanged with PropertyName "En5"; setting En5 = b
                    // again fails the test and raises nothing.
                    if (_En5 != value)
                    {
                        _En5 = value;
                        // Only the name is reported, not the old or new rule; a handler that needs
                        // the new value must read En5 back from the sender.
                        RaisePropertyChanged("En5");
                    }
                }
            }
            
            /// <summary>
            /// En6 follows the same contract: an unchanged assignment is a no-op, a changed one
            /// produces exactly one event.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule En6
            {
                get
                {
                    return _En6;
                }
                set
                {
                    // Two different assignments in a row, a then b, produce two events, and the
                    // property ends holding b; assigning a, then a again, produces only the first
                    // event.
                    if (_En6 != value)
                    {
                        _En6 = value;
                        // A misspelled name here would leave views bound to En6 showing the
                        // previous rule even though the field has already changed.
                        RaisePropertyChanged("En6");
                    }
                }
            }
            
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule En7
            {
                get
                {
                    return _En7;
                }
                set
                {
                    // Inequality is whatever the != operator of VisualStateRule defines; if that
                    // type overloads it to compare contents, an equal but separate rule object
                    // counts as unchanged and is neither stored nor announced.
                    if (_En7 != value)
                    {
                        _En7 = value;
                        // Raised synchronously from inside the setter, so every handler has
                        // finished before the assignment to En7 returns to its caller.
                        RaisePropertyChanged("En7");
                    }
                }
            }
            
            /// <summary>
            /// Adding another column rule means a backing field, a property with this guard, and a
            /// name string equal to the property name; the three must be added together.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule En8
            {
                get
                {
                    return _En8;
                }
                set
                {
                    // The comparison and the write touch only _En8, so this setter cannot alter
                    // any other rule on the instance.
                    if (_En8 != value)
                    {
                        _En8 = value;
                        // Raised after _En8 already holds the new value, in line with the other
                        // setters.
                        RaisePropertyChanged("En8");
                    }
                }
            }
            
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule En9
            {
                get
                {
                    return _En9;
                }
                set
                {
                    // Same guard as above: a rule equal under != to the stored one leaves _En9 and
                    // listeners untouched.
                    if (_En9 != value)
                    {
                        _En9 = value;
                        RaisePropertyChanged("En9");
                    }
                }
            }
            
            /// <summary>
            /// The En properties run En4 to En9 and then En36 to En48; each is independent, so the
            /// numbering implies no ordering or link between them in this code.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule En36
            {
                get
                {
                    return _En36;
                }
                set
                {
                    // Example: three successive assignments of rules a, b, b to En36 yield two
                    // PropertyChanged events, both named "En36", and a final value of b.
                    if (_En36 != value)
                    {
                        _En36 = value;
                        // Handlers receive this instance as sender, so one handler attached to
                        // several rule sets can tell them apart by sender plus the name "En36".
                        RaisePropertyChanged("En36");
                    }
                }
            }
            
            /// <summary>
            /// Identical pattern; En37 keeps no link to En36 or En38.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule En37
            {
                get
                {
                    return _En37;
                }
                set
                {
                    // When the guard fails, the setter exits silently; no exception is raised for
                    // an unchanged value.
                    if (_En37 != value)
                    {
                        _En37 = value;
                        // Fires once per effective change to En37.
                        RaisePropertyChanged("En37");
                    }
                }
            }
            
            /// <summary>
            /// Same exclusion from both serializers as the rest.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule En38
            {
                get
                {
                    return _En38;
                }
                set
                {
                    if (_En38 != value)
                    {
                        _En38 = value;
                        // The string "En38" is the only link between this setter and listeners, so
                        // it must stay in step with the property name.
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
                    return _En39;
                }
                set
                {
                    // Same change guard; setting En39 to the stored rule raises nothing.
                    if (_En39 != value)
                    {
                        _En39 = value;
                        RaisePropertyChanged("En39");
                    }
                }
            }
            
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule En40
            {
                get
                {
                    return _En40;
                }
                set
                {
                    // Write-then-notify order matters here as elsewhere: reversing it would let
                    // handlers read the stale rule.
                    if (_En40 != value)
                    {
                        _En40 = value;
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
                    return _En41;
                }
                set
                {
                    // Example: _En41 holding a and En41 = a means no field write and no event;
                    // En41 = c means _En41 becomes c, then one "En41" notification.
                    if (_En41 != value)
                    {
                        _En41 = value;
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
                    return _En42;
                }
                set
                {
                    // Same guarded assignment; only _En42 is affected.
                    if (_En42 != value)
                    {
                        _En42 = value;
                        RaisePropertyChanged("En42");
                    }
                }
            }
            
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule En43
            {
                get
                {
                    return _En43;
                }
                set
                {
                    // Same guarded assignment; only _En43 is affected.
                    if (_En43 != value)
                    {
                        _En43 = value;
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
                    return _En44;
                }
                set
                {
                    // Same guard; equal values are ignored.
                    if (_En44 != value)
                    {
                        _En44 = value;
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
                    return _En45;
                }
                set
                {
                    // Same guard; equal values are ignored.
                    if (_En45 != value)
                    {
                        _En45 = value;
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
                    return _En46;
                }
                set
                {
                    // Same guard; equal values are ignored.
                    if (_En46 != value)
                    {
                        _En46 = value;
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
                    return _En47;
                }
                set
                {
                    // Same guard; equal values are ignored.
                    if (_En47 != value)
                    {
                        _En47 = value;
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
                    return _En48;
                }
                set
                {
                    if (_En48 != value)
                    {
                        _En48 = value;
                        // Last of the En run; raises "En48" only after _En48 is updated.
                        RaisePropertyChanged("En48");
                    }
                }
            }
            
            /// <summary>
            /// Filial and Produto also appear on Etl02InventarioSetorVisualStateRule, but as
            /// separate properties of a separate class, so setting Filial here neither changes nor
            /// notifies the Etl02 rule of the same name.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Filial
            {
                get
                {
                    return _Filial;
                }
                set
                {
                    // Guarded like the En properties; an unchanged Filial rule raises nothing.
                    if (_Filial != value)
                    {
                        _Filial = value;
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
                    return _Produto;
                }
                set
                {
                    // Guarded like the rest; only a differing rule is stored and reported as
                    // "Produto".
                    if (_Produto != value)
                    {
                        _Produto = value;
                        RaisePropertyChanged("Produto");
                    }
                }
            }
            
            /// <summary>
            /// Qtde has the same guard and notification pattern; it is the last rule property of
            /// the Etl01 rule set.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Qtde
            {
                get
                {
                    return _Qtde;
                }
                set
                {
                    if (_Qtde != value)
                    {
                        _Qtde = value;
                        // Raised after _Qtde is updated, so handlers read the new rule.
                        RaisePropertyChanged("Qtde");
                    }
                }
            }
        }

        public partial class Etl02InventarioSetorVisualStateRule : INotifyPropertyChanged
        {
            /// <summary>
            /// Backing stores for the Etl02 rule properties, one per column. Each should be written
            /// only through its property so the change guard and notification stay paired; writing
            /// a field directly changes the rule without telling any listener.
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
            /// Subscribers attach here to learn which rule changed; in this class it is invoked
            /// from OnPropertyChanged.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// Virtual so a derived class can intercept or extend every change notification; it
            /// receives args that already carry the property name.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // Handlers run only when ObjectExtension.IsNull reports the delegate as present;
                // they are then invoked synchronously on the calling thread, in subscription
                // order, with this instance as sender.
                if (!ObjectExtension.IsNull(this.PropertyChanged)) { this.PropertyChanged(this, e); }
            }
            
            /// <summary>
            /// The single path every setter below uses: it builds a fresh PropertyChangedEventArgs
            /// per call and hands it to OnPropertyChanged, so an override there sees every property
            /// change.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
            
            /// <summary>
            /// All is just another guarded rule property; its setter does not copy its value into
            /// the other properties, so setting All raises one PropertyChanged named "All" and
            /// leaves the other rules untouched.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule All
            {
                get
                {
                    return _All;
                }
                set
                {
                    // Example: _All holding a and All = b stores b and raises "All" once;
                    // assigning b again raises nothing.
                    if (_All != value)
                    {
                        _All = value;
                        RaisePropertyChanged("All");
                    }
                }
            }
            
            /// <summary>
            /// CodigoInventario follows the same exclusion, guard and notify pattern.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule CodigoInventario
            {
                get
                {
                    return _CodigoInventario;
                }
                set
                {
                    if (_CodigoInventario != value)
                    {
                        _CodigoInventario = value;
                        // The name passed here must match the property name, since it is all that
                        // listeners receive.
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
                    return _CorProduto;
                }
                set
                {
                    // Same guard; an unchanged CorProduto rule is neither stored nor announced.
                    if (_CorProduto != value)
                    {
                        _CorProduto = value;
                        RaisePropertyChanged("CorProduto");
                    }
                }
            }
            
            /// <summary>
            /// DataParaTransferencia is guarded like the rest; its rule is independent of every
            /// other column's.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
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
            
            /// <summary>
            /// Separate from the Etl01 rule of the same name; each class stores and announces its
            /// own Filial.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Filial
            {
                get
                {
                    return _Filial;
                }
                set
                {
                    if (_Filial != value)
                    {
                        _Filial = value;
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
                    return _Local;
                }
                set
                {
                    // Only a differing rule reaches the field and the "Local" notification.
                    if (_Local != value)
                    {
                        _Local = value;
                        RaisePropertyChanged("Local");
                    }
                }
            }
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Produto
            {
                get
                {
                    return _Produto;
                }
                set
                {
                    if (_Produto != value)
                    {
                        // Write comes first so handlers see the new Produto rule.
                        _Produto = value;
                        RaisePropertyChanged("Produto");
                    }
                }
            }
            
            /// <summary>
            /// The Q properties are declared in string order, Q1, Q10 to Q19, Q2, Q20 and so on,
            /// not numeric order; declaration order has no effect on behavior, so a new one can go
            /// anywhere as long as its field, guard and name string match.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Q1
            {
                get
                {
                    return _Q1;
                }
                set
                {
                    if (_Q1 != value)
                    {
                        _Q1 = value;
                        // Example: assigning rules a, a, b to Q1 in turn raises two "Q1"
                        // notifications, after the first and third assignments, and leaves b
                        // stored.
                        RaisePropertyChanged("Q1");
                    }
                }
            }
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Q10
            {
                get
                {
                    return _Q10;
                }
                set
                {
                    if (_Q10 != value)
                    {
                        // Same guarded write; only _Q10 changes.
                        _Q10 = value;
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
                    return _Q11;
                }
                set
                {
                    if (_Q11 != value)
                    {
                        _Q11 = value;
                        RaisePropertyChanged("Q11");
                    }
                }
            }
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Q12
            {
                get
                {
                    return _Q12;
                }
                set
                {
                    if (_Q12 != value)
                    {
                        // Same guarded write; only _Q12 changes.
                        _Q12 = value;
                        RaisePropertyChanged("Q12");
                    }
                }
            }
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Q13
            {
                get
                {
                    return _Q13;
                }
                set
                {
                    if (_Q13 != value)
                    {
                        _Q13 = value;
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
                    return _Q14;
                }
                set
                {
                    if (_Q14 != value)
                    {
                        // Same guarded write; only _Q14 changes.
                        _Q14 = value;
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
                    return _Q15;
                }
                set
                {
                    if (_Q15 != value)
                    {
                        _Q15 = value;
                        RaisePropertyChanged("Q15");
                    }
                }
            }
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Q16
            {
                get
                {
                    return _Q16;
                }
                set
                {
                    if (_Q16 != value)
                    {
                        // Same guarded write; only _Q16 changes.
                        _Q16 = value;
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
                    return _Q17;
                }
                set
                {
                    if (_Q17 != value)
                    {
                        _Q17 = value;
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
                    return _Q18;
                }
                set
                {
                    if (_Q18 != value)
                    {
                        // Same guarded write; only _Q18 changes.
                        _Q18 = value;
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
                    return _Q19;
                }
                set
                {
                    if (_Q19 != value)
                    {
                        _Q19 = value;
                        RaisePropertyChanged("Q19");
                    }
                }
            }
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Q2
            {
                get
                {
                    return _Q2;
                }
                set
                {
                    if (_Q2 != value)
                    {
                        _Q2 = value;
                        // Each Q property raises only its own name, so a listener watching Q2 is
                        // not notified when Q20 or any other Q changes.
                        RaisePropertyChanged("Q2");
                    }
                }
            }
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Q20
            {
                get
                {
                    return _Q20;
                }
                set
                {
                    if (_Q20 != value)
                    {
                        _Q20 = value;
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
                    return _Q21;
                }
                set
                {
                    if (_Q21 != value)
                    {
                        _Q21 = value;
                        // Same guard; an equal rule leaves Q21 as is.
                        RaisePropertyChanged("Q21");
                    }
                }
            }
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Q22
            {
                get
                {
                    return _Q22;
                }
                set
                {
                    if (_Q22 != value)
                    {
                        _Q22 = value;
                        RaisePropertyChanged("Q22");
                    }
                }
            }
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Q23
            {
                get
                {
                    return _Q23;
                }
                set
                {
                    if (_Q23 != value)
                    {
                        _Q23 = value;
                        // Same guard; an equal rule leaves Q23 as is.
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
                    return _Q24;
                }
                set
                {
                    if (_Q24 != value)
                    {
                        _Q24 = value;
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
                    return _Q25;
                }
                set
                {
                    if (_Q25 != value)
                    {
                        _Q25 = value;
                        // Same guard; an equal rule leaves Q25 as is.
                        RaisePropertyChanged("Q25");
                    }
                }
            }
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Q26
            {
                get
                {
                    return _Q26;
                }
                set
                {
                    if (_Q26 != value)
                    {
                        _Q26 = value;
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
                    return _Q27;
                }
                set
                {
                    if (_Q27 != value)
                    {
                        _Q27 = value;
                        // Same guard; an equal rule leaves Q27 as is.
                        RaisePropertyChanged("Q27");
                    }
                }
            }
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Q28
            {
                get
                {
                    return _Q28;
                }
                set
                {
                    if (_Q28 != value)
                    {
                        _Q28 = value;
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
                    return _Q29;
                }
                set
                {
                    if (_Q29 != value)
                    {
                        _Q29 = value;
                        // Same guard; an equal rule leaves Q29 as is.
                        RaisePropertyChanged("Q29");
                    }
                }
            }
            
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Q3
            {
                get
                {
                    return _Q3;
                }
                set
                {
                    if (_Q3 != value)
                    {
                        _Q3 = value;
                        // Q3, like Q2, sits before its two-digit neighbours in declaration order
                        // only; behavior is identical.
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
                    return _Q30;
                }
                set
                {
                    if (_Q30 != value)
                    {
                        _Q30 = value;
                        RaisePropertyChanged("Q30");
                    }
                }
            }
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Q31
            {
                get
                {
                    return _Q31;
                }
                set
                {
                    if (_Q31 != value)
                    {
                        _Q31 = value;
                        // Same guarded write and notify for Q31.
                        RaisePropertyChanged("Q31");
                    }
                }
            }
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Q32
            {
                get
                {
                    return _Q32;
                }
                set
                {
                    if (_Q32 != value)
                    {
                        _Q32 = value;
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
                    return _Q33;
                }
                set
                {
                    if (_Q33 != value)
                    {
                        _Q33 = value;
                        // Same guarded write and notify for Q33.
                        RaisePropertyChanged("Q33");
                    }
                }
            }
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Q34
            {
                get
                {
                    return _Q34;
                }
                set
                {
                    if (_Q34 != value)
                    {
                        _Q34 = value;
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
                    return _Q35;
                }
                set
                {
                    if (_Q35 != value)
                    {
                        _Q35 = value;
                        // Same guarded write and notify for Q35.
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
                    return _Q36;
                }
                set
                {
                    if (_Q36 != value)
                    {
                        _Q36 = value;
                        RaisePropertyChanged("Q36");
                    }
                }
            }
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Q37
            {
                get
                {
                    return _Q37;
                }
                set
                {
                    if (_Q37 != value)
                    {
                        _Q37 = value;
                        // Same guarded write and notify for Q37.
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
                    return _Q38;
                }
                set
                {
                    if (_Q38 != value)
                    {
                        _Q38 = value;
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
                    return _Q39;
                }
                set
                {
                    if (_Q39 != value)
                    {
                        _Q39 = value;
                        // Same guarded write and notify for Q39.
                        RaisePropertyChanged("Q39");
                    }
                }
            }
            
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Q4
            {
                get
                {
                    return _Q4;
                }
                set
                {
                    if (_Q4 != value)
                    {
                        _Q4 = value;
                        RaisePropertyChanged("Q4");
                    }
                }
            }
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Q40
            {
                get
                {
                    return _Q40;
                }
                set
                {
                    if (_Q40 != value)
                    {
                        _Q40 = value;
                        // Same guarded write and notify for Q40.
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
                    return _Q41;
                }
                set
                {
                    if (_Q41 != value)
                    {
                        _Q41 = value;
                        RaisePropertyChanged("Q41");
                    }
                }
            }
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Q42
            {
                get
                {
                    return _Q42;
                }
                set
                {
                    if (_Q42 != value)
                    {
                        _Q42 = value;
                        // Same guarded write and notify for Q42.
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
                    return _Q43;
                }
                set
                {
                    if (_Q43 != value)
                    {
                        _Q43 = value;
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
                    return _Q44;
                }
                set
                {
                    if (_Q44 != value)
                    {
                        _Q44 = value;
                        // Same guarded write and notify for Q44.
                        RaisePropertyChanged("Q44");
                    }
                }
            }
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Q45
            {
                get
                {
                    return _Q45;
                }
                set
                {
                    if (_Q45 != value)
                    {
                        _Q45 = value;
                        RaisePropertyChanged("Q45");
                    }
                }
            }
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Q46
            {
                get
                {
                    return _Q46;
                }
                set
                {
                    if (_Q46 != value)
                    {
                        _Q46 = value;
                        // Same guarded write and notify for Q46.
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
                    return _Q47;
                }
                set
                {
                    if (_Q47 != value)
                    {
                        _Q47 = value;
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
                    return _Q48;
                }
                set
                {
                    if (_Q48 != value)
                    {
                        _Q48 = value;
                        // Q48 is the highest-numbered Q rule; it is guarded and notified like the
                        // others.
                        RaisePropertyChanged("Q48");
                    }
                }
            }
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Q5
            {
                get
                {
                    return _Q5;
                }
                set
                {
                    // Same guard; an equal rule leaves Q5 and its listeners untouched.
                    if (_Q5 != value)
                    {
                        _Q5 = value;
                        RaisePropertyChanged("Q5");
                    }
                }
            }
            
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Q6
            {
                get
                {
                    return _Q6;
                }
                set
                {
                    // Last property in this class; as with the others, the field is written before
                    // "Q6" is raised, so handlers observe the new rule.
                    if (_Q6 != value)
                    {
                        _Q6 = value;
                        RaisePropertyChanged("Q6");
                    }
                }
            }
        }
    }
}
