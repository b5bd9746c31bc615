/*
 * Extends the LojaCompra entity with static delegates over its LojaCompraProduto rows and a
 * nested, bindable holder of VisualStateRule values. Four selectors read the quantity and value
 * columns of a row as nullable numbers. A second set of delegates fits LINQ's GroupJoin,
 * SelectMany and DefaultIfEmpty steps for a left outer join keyed on Produto plus CorProduto,
 * followed by a filter predicate and a text label for that key. The nested class raises
 * PropertyChanged when an exposed rule property gets a different value, and it keeps those
 * properties out of XML and data-contract serialization. Each delegate lives in a static field, so
 * one instance is shared by every LojaCompra.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using Beltaro.Data;
    using System.Transactions;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using Beltaro.Tools;

    public partial class LojaCompra : Entity {

        #region Extended Properties

        /// <summary>
        /// Reads a row's QtdeEntregar as Nullable&lt;Int32&gt;. The delegate is created once when
        /// the type initializes and is reused by every caller. A null quantity stays null. If this
        /// is passed to LINQ's Sum, null rows are skipped rather than counted, so rows holding 3,
        /// null and 5 total 8. An Int32 total that overflows throws OverflowException instead of
        /// wrapping.
        /// </summary>
        private static Func<LojaCompraProduto, Nullable<Int32>> QtdeEntregarSelector =
            entity0 => entity0.QtdeEntregar;

        /// <summary>
        /// Reads the delivered quantity in the same Nullable&lt;Int32&gt; shape as
        /// QtdeEntregarSelector. Under C# lifted operators, arithmetic between the two yields null
        /// when either side is null. For example, 10 - 4 gives 6, but 10 - null gives null rather
        /// than 10.
        /// </summary>
        private static Func<LojaCompraProduto, Nullable<Int32>> QtdeEntregueSelector =
            entity0 => entity0.QtdeEntregue;

        /// <summary>
        /// Reads ValorEntregar as Nullable&lt;Decimal&gt;. Decimal arithmetic is exact for values
        /// like 0.1m + 0.2m, which gives 0.3m. A total beyond Decimal's range throws
        /// OverflowException rather than losing precision silently.
        /// </summary>
        private static Func<LojaCompraProduto, Nullable<Decimal>> ValorEntregarSelector =
            entity0 => entity0.ValorEntregar;

        /// <summary>
        /// Same shape as ValorEntregarSelector, for the delivered amount. These selector fields are
        /// static but not readonly, so assigning any one of them replaces it for every LojaCompra
        /// at once.
        /// </summary>
        private static Func<LojaCompraProduto, Nullable<Decimal>> ValorEntregueSelector =
            entity0 => entity0.ValorEntregue;

        #endregion

        #region Included Database Objects

        #endregion

        #region VisualStateRules

        #region Data Control

        public partial class LojaCompraProdutoVisualStateRule : INotifyPropertyChanged {

            /// <summary>
            /// The field: target places NonSerialized on the compiler-generated delegate field
            /// behind this field-like event, because the attribute is valid only on fields. A
            /// formatter that honours it then serializes the rule object without its subscriber
            /// list.
            /// </summary>
            [field: NonSerialized] // Delegates are not serializable!
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Protected and virtual so that a derived rule class can intercept or extend
            /// notification. The null test makes raising the event with no subscribers a no-op;
            /// invoking a null delegate would throw NullReferenceException.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e) {
                if (!((PropertyChanged == null))) {
                    PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Wraps the name in a fresh PropertyChangedEventArgs on every change. Bound listeners
            /// match on this string, so it must equal the property's own name exactly. Renaming a
            /// property means renaming its literal too.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName) {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }


            /// <summary>
            /// Starts null, so Ce1 reads null until it is assigned. The first non-null assignment
            /// counts as a change and raises the event.
            /// </summary>
            private VisualStateRule _Ce1;

            /// <summary>
            /// XmlIgnore keeps XmlSerializer from writing Ce1, and IgnoreDataMember does the same
            /// for DataContractSerializer. Neither serializer therefore carries this rule value.
            /// The two attributes appear in either order across the properties, and the order has
            /// no effect.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Ce1 {
                // A plain read of the backing field with no lazy creation, so callers must expect
                // null when no rule has been set.
                get {
                    return this._Ce1;
                }
                set {
                    // The != test uses VisualStateRule's inequality operator, which is reference
                    // inequality unless that type overloads it. Assigning the instance already
                    // held does nothing and raises nothing. A listener that writes the same value
                    // back therefore does not trigger another notification.
                    if ((this._Ce1 != value)) {
                        this._Ce1 = value;
                        // Raised only after the field is stored, so a handler that reads Ce1
                        // during the event already sees the new value.
                        this.RaisePropertyChanged("Ce1");
                    }
                }
            }

            /// <summary>
            /// Co1 is independent of Ce1. Setting either one raises only its own name and never
            /// touches or notifies the other.
            /// </summary>
            private VisualStateRule _Co1;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Co1 {
                get {
                    return this._Co1;
                }
                set {
                    // Example: Co1 holds rule A. Assigning A again changes nothing. Assigning B
                    // stores B and raises once with the name "Co1". Assigning null afterwards
                    // raises once more, so clearing a rule is also a notified change.
                    if ((this._Co1 != value)) {
                        this._Co1 = value;
                        this.RaisePropertyChanged("Co1");
                    }
                }
            }

            private VisualStateRule _Ce2;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ce2 {
                get {
                    return this._Ce2;
                }
                set {
                    if ((this._Ce2 != value)) {
                        this._Ce2 = value;
                        // The event is raised synchronously on the thread that called the setter,
                        // so every handler runs before the assignment statement completes.
                        this.RaisePropertyChanged("Ce2");
                    }
                }
            }

            private VisualStateRule _Co2;

            private VisualStateRule _Ce3;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ce3 {
                get {
                    return this._Ce3;
                }
                set {
                    // No validation is done here. Null is accepted and counts as a change whenever
                    // a rule was held before, which is how a caller clears Ce3.
                    if ((this._Ce3 != value)) {
                        this._Ce3 = value;
                        this.RaisePropertyChanged("Ce3");
                    }
                }
            }

            private VisualStateRule _Co3;

            private VisualStateRule _Ce4;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ce4 {
                get {
                    return this._Ce4;
                }
                set {
                    // The comparison must come before the assignment. If the field were stored
                    // first, the test would always see equal values and Ce4 would never notify.
                    if ((this._Ce4 != value)) {
                        this._Ce4 = value;
                        this.RaisePropertyChanged("Ce4");
                    }
                }
            }

            private VisualStateRule _Co4;

            private VisualStateRule _Ce5;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Ce5 {
                get {
                    return this._Ce5;
                }
                set {
                    // Each property owns a separate backing field, and nothing in this class
                    // copies one rule into another. Setting Ce5 leaves every other rule and its
                    // listeners untouched.
                    if ((this._Ce5 != value)) {
                        this._Ce5 = value;
                        this.RaisePropertyChanged("Ce5");
                    }
                }
            }

            private VisualStateRule _Co5;

            private VisualStateRule _Ce6;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ce6 {
                get {
                    return this._Ce6;
                }
                set {
                    if ((this._Ce6 != value)) {
                        this._Ce6 = value;
                        this.RaisePropertyChanged("Ce6");
                    }
                }
            }

            private VisualStateRule _Co6;

            private VisualStateRule _Ce7;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Ce7 {
                get {
                    return this._Ce7;
                }
                set {
                    // Handlers for one property receive only that property's name. A listener that
                    // watches several rules must check PropertyName on each event instead of
                    // assuming which rule changed.
                    if ((this._Ce7 != value)) {
                        this._Ce7 = value;
                        this.RaisePropertyChanged("Ce7");
                    }
                }
            }

            private VisualStateRule _Co7;

            private VisualStateRule _Ce8;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ce8 {
                get {
                    return this._Ce8;
                }
                set {
                    if ((this._Ce8 != value)) {
                        this._Ce8 = value;
                        this.RaisePropertyChanged("Ce8");
                    }
                }
            }

            private VisualStateRule _Co8;

            private VisualStateRule _Ce9;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Ce9 {
                get {
                    return this._Ce9;
                }
                set {
                    if ((this._Ce9 != value)) {
                        this._Ce9 = value;
                        this.RaisePropertyChanged("Ce9");
                    }
                }
            }

            private VisualStateRule _Co9;

            private VisualStateRule _Ce10;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Ce10 {
                get {
                    return this._Ce10;
                }
                set {
                    if ((this._Ce10 != value)) {
                        this._Ce10 = value;
                        this.RaisePropertyChanged("Ce10");
                    }
                }
            }

            private VisualStateRule _Co10;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Co10 {
                get {
                    return this._Co10;
                }
                set {
                    if ((this._Co10 != value)) {
                        this._Co10 = value;
                        this.RaisePropertyChanged("Co10");
                    }
                }
            }

            private VisualStateRule _Ce11;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Ce11 {
                get {
                    return this._Ce11;
                }
                set {
                    if ((this._Ce11 != value)) {
                        this._Ce11 = value;
                        this.RaisePropertyChanged("Ce11");
                    }
                }
            }

            private VisualStateRule _Co11;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Co11 {
                get {
                    return this._Co11;
                }
                set {
                    if ((this._Co11 != value)) {
                        this._Co11 = value;
                        this.RaisePropertyChanged("Co11");
                    }
                }
            }

            private VisualStateRule _Ce12;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ce12 {
                get {
                    return this._Ce12;
                }
                set {
                    if ((this._Ce12 != value)) {
                        this._Ce12 = value;
                        this.RaisePropertyChanged("Ce12");
                    }
                }
            }

            private VisualStateRule _Co12;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Co12 {
                // A getter has no side effects and raises no event, so polling Co12 from binding
                // code does not feed back into PropertyChanged.
                get {
                    return this._Co12;
                }
                set {
                    if ((this._Co12 != value)) {
                        this._Co12 = value;
                        this.RaisePropertyChanged("Co12");
                    }
                }
            }

            private VisualStateRule _Ce13;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Ce13 {
                get {
                    return this._Ce13;
                }
                set {
                    if ((this._Ce13 != value)) {
                        this._Ce13 = value;
                        this.RaisePropertyChanged("Ce13");
                    }
                }
            }

            private VisualStateRule _Co13;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Co13 {
                get {
                    return this._Co13;
                }
                set {
                    if ((this._Co13 != value)) {
                        this._Co13 = value;
                        this.RaisePropertyChanged("Co13");
                    }
                }
            }

            private VisualStateRule _Ce14;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ce14 {
                get {
                    return this._Ce14;
                }
                set {
                    if ((this._Ce14 != value)) {
                        this._Ce14 = value;
                        this.RaisePropertyChanged("Ce14");
                    }
                }
            }

            private VisualStateRule _Co14;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Co14 {
                get {
                    return this._Co14;
                }
                set {
                    if ((this._Co14 != value)) {
                        this._Co14 = value;
                        this.RaisePropertyChanged("Co14");
                    }
                }
            }

            private VisualStateRule _Ce15;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Ce15 {
                get {
                    return this._Ce15;
                }
                set {
                    if ((this._Ce15 != value)) {
                        this._Ce15 = value;
                        // Same pattern as the earlier rules. Past this point, each numbered rule
                        // that has a property here is a Ce rule with its own "CeN" name literal.
                        this.RaisePropertyChanged("Ce15");
                    }
                }
            }

            private VisualStateRule _Ce16;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ce16 {
                get {
                    return this._Ce16;
                }
                set {
                    if ((this._Ce16 != value)) {
                        this._Ce16 = value;
                        this.RaisePropertyChanged("Ce16");
                    }
                }
            }

            private VisualStateRule _Ce17;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Ce17 {
                get {
                    return this._Ce17;
                }
                set {
                    if ((this._Ce17 != value)) {
                        this._Ce17 = value;
                        this.RaisePropertyChanged("Ce17");
                    }
                }
            }

            private VisualStateRule _Ce18;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ce18 {
                get {
                    return this._Ce18;
                }
                set {
                    if ((this._Ce18 != value)) {
                        this._Ce18 = value;
                        this.RaisePropertyChanged("Ce18");
                    }
                }
            }

            private VisualStateRule _Ce19;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Ce19 {
                get {
                    return this._Ce19;
                }
                set {
                    if ((this._Ce19 != value)) {
                        this._Ce19 = value;
                        this.RaisePropertyChanged("Ce19");
                    }
                }
            }

            private VisualStateRule _Ce20;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Ce20 {
                get {
                    return this._Ce20;
                }
                set {
                    if ((this._Ce20 != value)) {
                        this._Ce20 = value;
                        this.RaisePropertyChanged("Ce20");
                    }
                }
            }

            private VisualStateRule _Ce21;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ce21 {
                get {
                    return this._Ce21;
                }
                set {
                    if ((this._Ce21 != value)) {
                        this._Ce21 = value;
                        this.RaisePropertyChanged("Ce21");
                    }
                }
            }

            private VisualStateRule _Ce22;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ce22 {
                get {
                    return this._Ce22;
                }
                set {
                    if ((this._Ce22 != value)) {
                        this._Ce22 = value;
                        this.RaisePropertyChanged("Ce22");
                    }
                }
            }

            private VisualStateRule _Ce23;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Ce23 {
                get {
                    return this._Ce23;
                }
                set {
                    if ((this._Ce23 != value)) {
                        this._Ce23 = value;
                        this.RaisePropertyChanged("Ce23");
                    }
                }
            }

            private VisualStateRule _Ce24;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ce24 {
                get {
                    return this._Ce24;
                }
                set {
                    if ((this._Ce24 != value)) {
                        this._Ce24 = value;
                        this.RaisePropertyChanged("Ce24");
                    }
                }
            }

            private VisualStateRule _Ce25;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ce25 {
                get {
                    return this._Ce25;
                }
                set {
                    if ((this._Ce25 != value)) {
                        this._Ce25 = value;
                        // Each literal equals its property name, for example "Ce25" for Ce25. A
                        // block copied from a neighbour but left with the neighbour's literal
                        // would tell listeners that the wrong property changed.
                        this.RaisePropertyChanged("Ce25");
                    }
                }
            }

            private VisualStateRule _Ce26;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Ce26 {
                get {
                    return this._Ce26;
                }
                set {
                    if ((this._Ce26 != value)) {
                        this._Ce26 = value;
                        this.RaisePropertyChanged("Ce26");
                    }
                }
            }

            private VisualStateRule _Ce27;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ce27 {
                get {
                    return this._Ce27;
                }
                set {
                    if ((this._Ce27 != value)) {
                        this._Ce27 = value;
                        this.RaisePropertyChanged("Ce27");
                    }
                }
            }

            private VisualStateRule _Ce28;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ce28 {
                get {
                    return this._Ce28;
                }
                set {
                    if ((this._Ce28 != value)) {
                        this._Ce28 = value;
                        this.RaisePropertyChanged("Ce28");
                    }
                }
            }

            private VisualStateRule _Ce29;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Ce29 {
                get {
                    return this._Ce29;
                }
                set {
                    if ((this._Ce29 != value)) {
                        this._Ce29 = value;
                        this.RaisePropertyChanged("Ce29");
                    }
                }
            }

            private VisualStateRule _Ce30;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ce30 {
                get {
                    return this._Ce30;
                }
                set {
                    if ((this._Ce30 != value)) {
                        this._Ce30 = value;
                        this.RaisePropertyChanged("Ce30");
                    }
                }
            }

            private VisualStateRule _Ce31;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ce31 {
                get {
                    return this._Ce31;
                }
                set {
                    if ((this._Ce31 != value)) {
                        this._Ce31 = value;
                        this.RaisePropertyChanged("Ce31");
                    }
                }
            }

            private VisualStateRule _Ce32;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Ce32 {
                get {
                    return this._Ce32;
                }
                set {
                    if ((this._Ce32 != value)) {
                        this._Ce32 = value;
                        this.RaisePropertyChanged("Ce32");
                    }
                }
            }

            private VisualStateRule _Ce33;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Ce33 {
                get {
                    return this._Ce33;
                }
                set {
                    if ((this._Ce33 != value)) {
                        this._Ce33 = value;
                        this.RaisePropertyChanged("Ce33");
                    }
                }
            }

            private VisualStateRule _Ce34;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Ce34 {
                get {
                    return this._Ce34;
                }
                set {
                    if ((this._Ce34 != value)) {
                        this._Ce34 = value;
                        this.RaisePropertyChanged("Ce34");
                    }
                }
            }

            private VisualStateRule _Ce35;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ce35 {
                get {
                    return this._Ce35;
                }
                set {
                    if ((this._Ce35 != value)) {
                        this._Ce35 = value;
                        this.RaisePropertyChanged("Ce35");
                    }
                }
            }

            private VisualStateRule _Ce36;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ce36 {
                get {
                    return this._Ce36;
                }
                set {
                    if ((this._Ce36 != value)) {
                        this._Ce36 = value;
                        // Setting Ce36 to a different VisualStateRule instance raises the event
                        // even if that instance holds the same settings. The test compares the
                        // values through the != operator and does not inspect their contents.
                        this.RaisePropertyChanged("Ce36");
                    }
                }
            }

            private VisualStateRule _Ce37;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Ce37 {
                get {
                    return this._Ce37;
                }
                set {
                    if ((this._Ce37 != value)) {
                        this._Ce37 = value;
                        this.RaisePropertyChanged("Ce37");
                    }
                }
            }

            private VisualStateRule _Ce38;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ce38 {
                get {
                    return this._Ce38;
                }
                set {
                    if ((this._Ce38 != value)) {
                        this._Ce38 = value;
                        this.RaisePropertyChanged("Ce38");
                    }
                }
            }

            private VisualStateRule _Ce39;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ce39 {
                get {
                    return this._Ce39;
                }
                set {
                    if ((this._Ce39 != value)) {
                        this._Ce39 = value;
                        this.RaisePropertyChanged("Ce39");
                    }
                }
            }

            private VisualStateRule _Ce40;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ce40 {
                get {
                    return this._Ce40;
                }
                set {
                    if ((this._Ce40 != value)) {
                        this._Ce40 = value;
                        this.RaisePropertyChanged("Ce40");
                    }
                }
            }

            private VisualStateRule _Ce41;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ce41 {
                get {
                    return this._Ce41;
                }
                set {
                    if ((this._Ce41 != value)) {
                        this._Ce41 = value;
                        this.RaisePropertyChanged("Ce41");
                    }
                }
            }

            private VisualStateRule _Ce42;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Ce42 {
                get {
                    return this._Ce42;
                }
                set {
                    if ((this._Ce42 != value)) {
                        this._Ce42 = value;
                        this.RaisePropertyChanged("Ce42");
                    }
                }
            }

            private VisualStateRule _Ce43;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Ce43 {
                get {
                    return this._Ce43;
                }
                set {
                    if ((this._Ce43 != value)) {
                        this._Ce43 = value;
                        this.RaisePropertyChanged("Ce43");
                    }
                }
            }

            private VisualStateRule _Ce44;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Ce44 {
                get {
                    return this._Ce44;
                }
                set {
                    if ((this._Ce44 != value)) {
                        this._Ce44 = value;
                        this.RaisePropertyChanged("Ce44");
                    }
                }
            }

            private VisualStateRule _Ce45;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ce45 {
                get {
                    return this._Ce45;
                }
                set {
                    if ((this._Ce45 != value)) {
                        this._Ce45 = value;
                        this.RaisePropertyChanged("Ce45");
                    }
                }
            }

            private VisualStateRule _Ce46;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ce46 {
                get {
                    return this._Ce46;
                }
                set {
                    if ((this._Ce46 != value)) {
                        this._Ce46 = value;
                        this.RaisePropertyChanged("Ce46");
                    }
                }
            }

            private VisualStateRule _Ce47;

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Ce47 {
                get {
                    return this._Ce47;
                }
                set {
                    if ((this._Ce47 != value)) {
                        this._Ce47 = value;
                        this.RaisePropertyChanged("Ce47");
                    }
                }
            }

            private VisualStateRule _Ce48;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Ce48 {
                get {
                    return this._Ce48;
                }
                set {
                    if ((this._Ce48 != value)) {
                        this._Ce48 = value;
                        // Last numbered Ce rule. Its setter follows the same compare, store, then
                        // raise order as Ce1, and reordering those steps would change what
                        // handlers observe.
                        this.RaisePropertyChanged("Ce48");
                    }
                }
            }

            private VisualStateRule _Co15;

            private VisualStateRule _Co16;

            private VisualStateRule _Co17;

            private VisualStateRule _Co18;

            private VisualStateRule _Co19;

            private VisualStateRule _Co20;

            private VisualStateRule _Co21;

            private VisualStateRule _Co22;

            private VisualStateRule _Co23;

            private VisualStateRule _Co24;

            private VisualStateRule _Co25;

            private VisualStateRule _Co26;

            private VisualStateRule _Co27;

            private VisualStateRule _Co28;

            private VisualStateRule _Co29;

            private VisualStateRule _Co30;

            private VisualStateRule _Co31;

            private VisualStateRule _Co32;

            private VisualStateRule _Co33;

            private VisualStateRule _Co34;

            private VisualStateRule _Co35;

            private VisualStateRule _Co36;

            private VisualStateRule _Co37;

            private VisualStateRule _Co38;

            private VisualStateRule _Co39;

            private VisualStateRule _Co40;

            private VisualStateRule _Co41;

            private VisualStateRule _Co42;

            private VisualStateRule _Co43;

            private VisualStateRule _Co44;

            private VisualStateRule _Co45;

            private VisualStateRule _Co46;

            private VisualStateRule _Co47;

            private VisualStateRule _Co48;

            private VisualStateRule _ItemPedido;

            private VisualStateRule _Produto;

            private VisualStateRule _CorProduto;

            private VisualStateRule _QtdeOriginal;

            private VisualStateRule _ValorOriginal;

            /// <summary>
            /// _QtdeEntregar, _ValorEntregar, _QtdeEntregue and _ValorEntregue share names with the
            /// four LojaCompraProduto members that the static selectors read. They hold
            /// VisualStateRule values, not the quantities or amounts.
            /// </summary>
            private VisualStateRule _QtdeEntregar;

            private VisualStateRule _ValorEntregar;

            private VisualStateRule _QtdeEntregue;

            private VisualStateRule _ValorEntregue;

            private VisualStateRule _DescontoItem;

            private VisualStateRule _Entrega;

            private VisualStateRule _DataParaTransferencia;

            private VisualStateRule _Pedido;

            private VisualStateRule _Custo1;

            private VisualStateRule _Custo2;

            private VisualStateRule _Custo3;

            private VisualStateRule _Custo4;

            private VisualStateRule _All;

            /// <summary>
            /// All is a rule of its own with the event name "All". Setting it neither changes nor
            /// notifies any numbered or column-named rule, so a listener that wants a blanket rule
            /// must read All itself.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule All {
                get {
                    return this._All;
                }
                set {
                    if ((this._All != value)) {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
        }

        #endregion

        #endregion

        #region Inner Classes

        /// <summary>
        /// Outer key selector shaped for Enumerable.GroupJoin. It builds an io&lt;String,
        /// String&gt; from a purchase row's Produto and CorProduto, in that order. ProdutoInnerKey
        /// must list the same two parts in the same order for keys to meet. When no comparer is
        /// given, GroupJoin decides matches through io's equality.
        /// </summary>
        private static Func<LojaCompraProduto, io<String, String>> ProdutoOuterKey =
           entity0 => new io<String, String>(entity0.Produto, entity0.CorProduto);

        /// <summary>
        /// Inner key selector. The inner elements are themselves io&lt;String, String&gt; and
        /// expose Produto and CorProduto, so the key is rebuilt from those two members. This gives
        /// a fresh key in the same form as the outer one.
        /// </summary>
        private static Func<io<String, String>, io<String, String>> ProdutoInnerKey =
           entity1 => new io<String, String>(entity1.Produto, entity1.CorProduto);

        /// <summary>
        /// Group result selector. It pairs each purchase row with the sequence of inner keys that
        /// matched it, and that sequence may be empty. The next two delegates read the pair back
        /// through ip's entity0 and leftJoin members.
        /// </summary>
        private static Func<LojaCompraProduto, IEnumerable<io<String, String>>, ip<LojaCompraProduto, IEnumerable<io<String, String>>>> LeftJoinGroup =
           (entity0, leftJoin) => new ip<LojaCompraProduto, IEnumerable<io<String, String>>>(entity0, leftJoin);

        /// <summary>
        /// Collection selector for SelectMany. DefaultIfEmpty turns an empty match list into a
        /// single default(io&lt;String, String&gt;) element, so a row with no match still produces
        /// one output instead of dropping out. For example, a row with no match gives one result
        /// carrying the default, and a row with two matches gives two results.
        /// </summary>
        private static Func<ip<LojaCompraProduto, IEnumerable<io<String, String>>>, IEnumerable<io<String, String>>> LeftJoinDefaultIfEmpty =
           e => e.leftJoin.DefaultIfEmpty();

        /// <summary>
        /// Result selector for SelectMany. It builds an iq from the matched or default inner value
        /// and the original purchase row, so every joined output still carries the row it came
        /// from.
        /// </summary>
        private static Func<ip<LojaCompraProduto, IEnumerable<io<String, String>>>, io<String, String>, iq<io<String, String>, LojaCompraProduto>> LeftJoinResult =
           (e, resultJoin) => new iq<io<String, String>, LojaCompraProduto>(resultJoin, e.entity0);

        /// <summary>
        /// Filter predicate over the joined results. It returns true when the result's ProdutoCores
        /// IsNullOrEmpty, and it reads only that member, not the purchase row.
        /// </summary>
        private static Func<iq<io<String, String>, LojaCompraProduto>, Boolean> ProdutoCoresMissing = qr =>
                           qr.ProdutoCores.IsNullOrEmpty();

        /// <summary>
        /// Formats the join key of a result's LojaCompraProduto for messages. Produto "A1" with
        /// CorProduto "02" gives "[PRODUTO=A1#COR_PRODUTO=02]". Null strings concatenate as empty,
        /// giving "[PRODUTO=#COR_PRODUTO=]". The result must carry a LojaComprasProduto, because
        /// reading Produto from a null row throws NullReferenceException.
        /// </summary>
        private static Func<iq<io<String, String>, LojaCompraProduto>, String> ProdutoKeyDescription =
           sl => "[" + "PRODUTO=" + sl.LojaComprasProduto.Produto + "#" + "COR_PRODUTO=" + sl.LojaComprasProduto.CorProduto + "]";

        #endregion
    }

}
