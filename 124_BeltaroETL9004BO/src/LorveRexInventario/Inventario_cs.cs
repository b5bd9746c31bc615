/*
 * Defines part of the Inventario entity, a Beltaro.Data.Entity whose attributes carry Key[Value]
 * metadata. That metadata includes a composition hierarchy placing InventarioProduto,
 * InventarioSetor, InventarioAjuste and InventarioSaldoEstoque under Inventario, and a GetIdentity
 * snippet that turns a null _codigoInventario or _filial into String.Empty. Three nested classes
 * hold Beltaro.Tools.VisualStateRule values for the Setor, Ajuste and SaldoEstoque children. Each
 * property getter returns a private field, and each setter stores a new value and raises
 * PropertyChanged with its own name only when != reports a change. Serialization attributes keep
 * these rules out of XML and data-contract output.
 */
using System;
using System.Xml;
using System.Runtime.Serialization;
using System.Data.Entity;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.ETL9004.BO;
using Beltaro.ETL9004.BO.LorveRexInventario;

namespace Beltaro.ETL9004.BO.LorveRexInventario {
    ///<summary>
    ///<br />
    ///Replication Key: LorveRexInventarioDomainService:LxStatusInventario
    ///</remarks> <para /> 
    //<summary />
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LorveRexInventarioDomainService:LxStatusInventario];CompositionHierarchy[Inventario,Inventario.InventarioProduto,Inventario.InventarioSetor,Inventario.InventarioAjuste,Inventario.InventarioSaldoEstoque];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[INVENTARIO];EdmParentEntityName[];IsIQueryable[true]")]
    [global::Beltaro.Tools.InjectClientsideCodeAttribute("GetIdentity", @"
            if (_codigoInventario == null) _codigoInventario =  String.Empty;
            if (_filial == null) _filial =  String.Empty;")]
    public partial class Inventario : Beltaro.Data.Entity {
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Partial method with no body here; if no part of Inventario supplies one, the declaration
        /// and every call to it are removed, so it must stay void and it costs nothing when left
        /// without a body.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Hook with the same partial-method rules as OnCreated; adding a body in another part of
        /// Inventario is the way to run code when it is called, and the declaration must keep its
        /// void return and implicit private access.
        /// </summary>
        partial void OnLoaded();
        #endregion

        #region Visual State Classes
        public partial class InventarioSetorVisualStateRule : global::System.ComponentModel.INotifyPropertyChanged {

            /// <summary>
            /// Rule slot for Q8 in the Setor holder. XmlIgnore and IgnoreDataMember make
            /// XmlSerializer and DataContractSerializer skip this property, so a rule set here is
            /// not written out when the holder is serialized.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule Q8 {
                // Returns the stored rule with no lazy creation, so a rule that was never assigned
                // reads back as the field's default value.
                get {
                    return this._Q8;
                }
                // The setter acts only on a real change, which keeps repeated assignments of the
                // same rule from flooding listeners with events.
                set {
                    // The test uses !=; if VisualStateRule defines no operator overload this is a
                    // reference comparison, so a new instance with equal content still counts as a
                    // change and fires the event.
                    if ((_Q8 != value)) {
                        // The field is written before the notification, so a handler that reads Q8
                        // while handling the event sees the new rule.
                        _Q8 = value;
                        // Listeners match on this string, so it must equal the property name
                        // exactly; a block with a stale name would update the field but notify for
                        // the wrong property.
                        RaisePropertyChanged("Q8");
                    }
                }
            }

            /// <summary>
            /// Q9 follows the same get and guarded-set pattern as Q8 and is likewise hidden from
            /// both serializers.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule Q9 {
                get {
                    return this._Q9;
                }
                set {
                    // Example: assigning rule r twice gives one event; the first call raises "Q9"
                    // and the second finds _Q9 already equal to r and returns without raising.
                    if ((_Q9 != value)) {
                        _Q9 = value;
                        RaisePropertyChanged("Q9");
                    }
                }
            }

            /// <summary>
            /// QtdeContagem rule; it has the same contract as Q8 and Q9: it is hidden from
            /// serialization and raises an event only on change.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule QtdeContagem {
                get {
                    return this._QtdeContagem;
                }
                set {
                    // Assigning the field's default while the field already holds that default
                    // makes != false, so nothing is raised.
                    if ((_QtdeContagem != value)) {
                        _QtdeContagem = value;
                        // The raised name is QtdeContagem, and any binding to that property name
                        // refreshes through it.
                        RaisePropertyChanged("QtdeContagem");
                    }
                }
            }
        }
        
        /// <summary>
        /// Holds 54 VisualStateRule values: All, A1 to A48, and the five named entries
        /// CodigoInventario, CorProduto, Filial, Produto and QtdeAjuste. It implements
        /// INotifyPropertyChanged itself, so every setter reports through the event declared below.
        /// The class is neither partial nor sealed, so new members go here or in a derived class,
        /// which can also override OnPropertyChanged.
        /// </summary>
        public class InventarioAjusteVisualStateRule : global::System.ComponentModel.INotifyPropertyChanged {
            
            /// <summary>
            /// Backing field for All; like every field here it is private and changed only through
            /// its property's guarded setter, which keeps the events in step with the stored
            /// values.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _All;
            
            /// <summary>
            /// First of the numbered fields. They are declared in string order: A1, then A10 to
            /// A19, then A2, so A2 sits after A19. The set still covers every number from 1 to 48
            /// with no gaps.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _A1;
            
            private global::Beltaro.Tools.VisualStateRule _A10;
            
            private global::Beltaro.Tools.VisualStateRule _A11;
            
            private global::Beltaro.Tools.VisualStateRule _A12;
            
            private global::Beltaro.Tools.VisualStateRule _A13;
            
            private global::Beltaro.Tools.VisualStateRule _A14;
            
            private global::Beltaro.Tools.VisualStateRule _A15;
            
            private global::Beltaro.Tools.VisualStateRule _A16;
            
            private global::Beltaro.Tools.VisualStateRule _A17;
            
            private global::Beltaro.Tools.VisualStateRule _A18;
            
            private global::Beltaro.Tools.VisualStateRule _A19;
            
            private global::Beltaro.Tools.VisualStateRule _A2;
            
            private global::Beltaro.Tools.VisualStateRule _A20;
            
            private global::Beltaro.Tools.VisualStateRule _A21;
            
            private global::Beltaro.Tools.VisualStateRule _A22;
            
            private global::Beltaro.Tools.VisualStateRule _A23;
            
            private global::Beltaro.Tools.VisualStateRule _A24;
            
            private global::Beltaro.Tools.VisualStateRule _A25;
            
            private global::Beltaro.Tools.VisualStateRule _A26;
            
            private global::Beltaro.Tools.VisualStateRule _A27;
            
            private global::Beltaro.Tools.VisualStateRule _A28;
            
            private global::Beltaro.Tools.VisualStateRule _A29;
            
            private global::Beltaro.Tools.VisualStateRule _A3;
            
            private global::Beltaro.Tools.VisualStateRule _A30;
            
            private global::Beltaro.Tools.VisualStateRule _A31;
            
            private global::Beltaro.Tools.VisualStateRule _A32;
            
            private global::Beltaro.Tools.VisualStateRule _A33;
            
            private global::Beltaro.Tools.VisualStateRule _A34;
            
            private global::Beltaro.Tools.VisualStateRule _A35;
            
            private global::Beltaro.Tools.VisualStateRule _A36;
            
            private global::Beltaro.Tools.VisualStateRule _A37;
            
            private global::Beltaro.Tools.VisualStateRule _A38;
            
            private global::Beltaro.Tools.VisualStateRule _A39;
            
            /// <summary>
            /// _A4 follows _A39 and precedes _A40 under the same string ordering.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _A4;
            
            private global::Beltaro.Tools.VisualStateRule _A40;
            
            private global::Beltaro.Tools.VisualStateRule _A41;
            
            private global::Beltaro.Tools.VisualStateRule _A42;
            
            private global::Beltaro.Tools.VisualStateRule _A43;
            
            private global::Beltaro.Tools.VisualStateRule _A44;
            
            private global::Beltaro.Tools.VisualStateRule _A45;
            
            private global::Beltaro.Tools.VisualStateRule _A46;
            
            private global::Beltaro.Tools.VisualStateRule _A47;
            
            private global::Beltaro.Tools.VisualStateRule _A48;
            
            private global::Beltaro.Tools.VisualStateRule _A5;
            
            private global::Beltaro.Tools.VisualStateRule _A6;
            
            private global::Beltaro.Tools.VisualStateRule _A7;
            
            private global::Beltaro.Tools.VisualStateRule _A8;
            
            /// <summary>
            /// _A9 closes the numbered run; 48 numbered fields plus _All and five named ones give
            /// 54 in all.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _A9;
            
            /// <summary>
            /// The named entries follow the numbered ones and are again sorted by name.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _CodigoInventario;
            
            private global::Beltaro.Tools.VisualStateRule _CorProduto;
            
            private global::Beltaro.Tools.VisualStateRule _Filial;
            
            private global::Beltaro.Tools.VisualStateRule _Produto;
            
            /// <summary>
            /// _QtdeAjuste is the last backing field; each field above has exactly one public
            /// property below with the same name minus the underscore.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _QtdeAjuste;
            
            /// <summary>
            /// Event raised by every setter in this class. It stays null until a handler
            /// subscribes, and because the event holds its handlers, a subscriber is kept reachable
            /// as long as this holder is.
            /// </summary>
            public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            /// <summary>
            /// The single point where notifications leave the class; it is protected and virtual so
            /// a derived class can filter, batch or log changes before invoking handlers, or
            /// instead of invoking them.
            /// </summary>
            protected virtual void OnPropertyChanged(global::System.ComponentModel.PropertyChangedEventArgs e) {
                // Without subscribers the event field is null and invoking it would throw
                // NullReferenceException, so this check turns a change with no listeners into a
                // no-op.
                if ((PropertyChanged != null)) {
                    // Handlers run synchronously on the caller's thread with this holder as
                    // sender, in subscription order; an exception in one stops the rest and
                    // propagates back out of the property setter.
                    PropertyChanged(this, e);
                }
            }
            
            /// <summary>
            /// Helper that lets each setter pass only its name; it routes every change through the
            /// virtual OnPropertyChanged, so an override sees all of them.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName) {
                // A fresh args object is built on each call and carries only the name, not the old
                // or new value, so a handler must read the property to learn what changed.
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// All is one rule alongside the per-entry ones. This class does not combine it with A1
            /// to A48 or with the named entries, so any precedence between them is decided by the
            /// code that reads the rules.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule All {
                // The getter never raises or computes anything; reading All is just a field load.
                get {
                    return this._All;
                }
                set {
                    // This is the same change guard as every property here: assigning All its
                    // current value raises nothing.
                    if ((_All != value)) {
                        _All = value;
                        RaisePropertyChanged("All");
                    }
                }
            }

            /// <summary>
            /// A1 through A48 each wrap one numbered field; their getters and setters differ only
            /// in the field and in the name string.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A1 {
                get {
                    return this._A1;
                }
                set {
                    // Example: with _A1 holding rule r, setting A1 to r skips the block; setting
                    // it to another rule s stores s and raises "A1" once.
                    if ((_A1 != value)) {
                        _A1 = value;
                        // The literal must stay "A1"; renaming the property without changing this
                        // string would leave bindings on the new name stale.
                        RaisePropertyChanged("A1");
                    }
                }
            }

            /// <summary>
            /// A10 comes right after A1 because members are ordered as strings, not numbers; search
            /// by name rather than by position when editing.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A10 {
                get {
                    return this._A10;
                }
                set {
                    if ((_A10 != value)) {
                        _A10 = value;
                        RaisePropertyChanged("A10");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A11 {
                get {
                    return this._A11;
                }
                set {
                    if ((_A11 != value)) {
                        _A11 = value;
                        RaisePropertyChanged("A11");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A12 {
                get {
                    return this._A12;
                }
                set {
                    if ((_A12 != value)) {
                        _A12 = value;
                        RaisePropertyChanged("A12");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A13 {
                get {
                    return this._A13;
                }
                set {
                    if ((_A13 != value)) {
                        _A13 = value;
                        RaisePropertyChanged("A13");
                    }
                }
            }

            /// <summary>
            /// A14, like its neighbours, is excluded from XML and data-contract serialization by
            /// the two attributes above its declaration.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A14 {
                get {
                    return this._A14;
                }
                set {
                    if ((_A14 != value)) {
                        _A14 = value;
                        RaisePropertyChanged("A14");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A15 {
                get {
                    return this._A15;
                }
                set {
                    if ((_A15 != value)) {
                        _A15 = value;
                        RaisePropertyChanged("A15");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A16 {
                get {
                    return this._A16;
                }
                set {
                    if ((_A16 != value)) {
                        _A16 = value;
                        RaisePropertyChanged("A16");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A17 {
                get {
                    return this._A17;
                }
                set {
                    if ((_A17 != value)) {
                        _A17 = value;
                        RaisePropertyChanged("A17");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A18 {
                get {
                    return this._A18;
                }
                set {
                    if ((_A18 != value)) {
                        _A18 = value;
                        RaisePropertyChanged("A18");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A19 {
                get {
                    return this._A19;
                }
                set {
                    if ((_A19 != value)) {
                        _A19 = value;
                        RaisePropertyChanged("A19");
                    }
                }
            }

            /// <summary>
            /// A2 appears after A19 for the same string-ordering reason as its field.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A2 {
                get {
                    return this._A2;
                }
                set {
                    if ((_A2 != value)) {
                        _A2 = value;
                        RaisePropertyChanged("A2");
                    }
                }
            }

            /// <summary>
            /// A20 begins the twenties run, which ends with A29 before A3.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A20 {
                get {
                    return this._A20;
                }
                set {
                    if ((_A20 != value)) {
                        _A20 = value;
                        RaisePropertyChanged("A20");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A21 {
                get {
                    return this._A21;
                }
                set {
                    if ((_A21 != value)) {
                        _A21 = value;
                        RaisePropertyChanged("A21");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A22 {
                get {
                    return this._A22;
                }
                set {
                    if ((_A22 != value)) {
                        _A22 = value;
                        RaisePropertyChanged("A22");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A23 {
                get {
                    return this._A23;
                }
                set {
                    if ((_A23 != value)) {
                        _A23 = value;
                        RaisePropertyChanged("A23");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A24 {
                get {
                    return this._A24;
                }
                set {
                    if ((_A24 != value)) {
                        _A24 = value;
                        RaisePropertyChanged("A24");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A25 {
                get {
                    return this._A25;
                }
                set {
                    if ((_A25 != value)) {
                        _A25 = value;
                        RaisePropertyChanged("A25");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A26 {
                get {
                    return this._A26;
                }
                set {
                    if ((_A26 != value)) {
                        _A26 = value;
                        RaisePropertyChanged("A26");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A27 {
                get {
                    return this._A27;
                }
                set {
                    if ((_A27 != value)) {
                        _A27 = value;
                        RaisePropertyChanged("A27");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A28 {
                get {
                    return this._A28;
                }
                set {
                    if ((_A28 != value)) {
                        _A28 = value;
                        RaisePropertyChanged("A28");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A29 {
                get {
                    return this._A29;
                }
                set {
                    if ((_A29 != value)) {
                        _A29 = value;
                        RaisePropertyChanged("A29");
                    }
                }
            }

            /// <summary>
            /// A3 precedes the A30 to A39 run.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A3 {
                get {
                    return this._A3;
                }
                set {
                    if ((_A3 != value)) {
                        _A3 = value;
                        RaisePropertyChanged("A3");
                    }
                }
            }

            /// <summary>
            /// A30 through A39 repeat the pattern without change.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A30 {
                get {
                    return this._A30;
                }
                set {
                    if ((_A30 != value)) {
                        _A30 = value;
                        RaisePropertyChanged("A30");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A31 {
                get {
                    return this._A31;
                }
                set {
                    if ((_A31 != value)) {
                        _A31 = value;
                        RaisePropertyChanged("A31");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A32 {
                get {
                    return this._A32;
                }
                set {
                    if ((_A32 != value)) {
                        _A32 = value;
                        RaisePropertyChanged("A32");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A33 {
                get {
                    return this._A33;
                }
                set {
                    if ((_A33 != value)) {
                        _A33 = value;
                        RaisePropertyChanged("A33");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A34 {
                get {
                    return this._A34;
                }
                set {
                    if ((_A34 != value)) {
                        _A34 = value;
                        RaisePropertyChanged("A34");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A35 {
                get {
                    return this._A35;
                }
                set {
                    if ((_A35 != value)) {
                        _A35 = value;
                        RaisePropertyChanged("A35");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A36 {
                get {
                    return this._A36;
                }
                set {
                    if ((_A36 != value)) {
                        _A36 = value;
                        RaisePropertyChanged("A36");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A37 {
                get {
                    return this._A37;
                }
                set {
                    if ((_A37 != value)) {
                        _A37 = value;
                        RaisePropertyChanged("A37");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A38 {
                get {
                    return this._A38;
                }
                set {
                    if ((_A38 != value)) {
                        _A38 = value;
                        RaisePropertyChanged("A38");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A39 {
                get {
                    return this._A39;
                }
                set {
                    if ((_A39 != value)) {
                        _A39 = value;
                        RaisePropertyChanged("A39");
                    }
                }
            }

            /// <summary>
            /// A4 sits between A39 and A40.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A4 {
                get {
                    return this._A4;
                }
                set {
                    if ((_A4 != value)) {
                        _A4 = value;
                        RaisePropertyChanged("A4");
                    }
                }
            }

            /// <summary>
            /// A40 starts the last numbered run, which stops at A48; there is no A49.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A40 {
                get {
                    return this._A40;
                }
                set {
                    if ((_A40 != value)) {
                        _A40 = value;
                        RaisePropertyChanged("A40");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A41 {
                get {
                    return this._A41;
                }
                set {
                    if ((_A41 != value)) {
                        _A41 = value;
                        RaisePropertyChanged("A41");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A42 {
                get {
                    return this._A42;
                }
                set {
                    if ((_A42 != value)) {
                        _A42 = value;
                        RaisePropertyChanged("A42");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A43 {
                get {
                    return this._A43;
                }
                set {
                    if ((_A43 != value)) {
                        _A43 = value;
                        RaisePropertyChanged("A43");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A44 {
                get {
                    return this._A44;
                }
                set {
                    if ((_A44 != value)) {
                        _A44 = value;
                        RaisePropertyChanged("A44");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A45 {
                get {
                    return this._A45;
                }
                set {
                    if ((_A45 != value)) {
                        _A45 = value;
                        RaisePropertyChanged("A45");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A46 {
                get {
                    return this._A46;
                }
                set {
                    if ((_A46 != value)) {
                        _A46 = value;
                        RaisePropertyChanged("A46");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A47 {
                get {
                    return this._A47;
                }
                set {
                    if ((_A47 != value)) {
                        _A47 = value;
                        RaisePropertyChanged("A47");
                    }
                }
            }

            /// <summary>
            /// A48 is the highest numbered entry. No member here derives or checks the count, so
            /// adding A49 means adding a new field and a property in the same shape.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A48 {
                get {
                    return this._A48;
                }
                set {
                    if ((_A48 != value)) {
                        _A48 = value;
                        RaisePropertyChanged("A48");
                    }
                }
            }

            /// <summary>
            /// A5 to A9 follow as single-digit entries after A48.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A5 {
                get {
                    return this._A5;
                }
                set {
                    if ((_A5 != value)) {
                        _A5 = value;
                        RaisePropertyChanged("A5");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A6 {
                get {
                    return this._A6;
                }
                set {
                    if ((_A6 != value)) {
                        _A6 = value;
                        RaisePropertyChanged("A6");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A7 {
                get {
                    return this._A7;
                }
                set {
                    if ((_A7 != value)) {
                        _A7 = value;
                        RaisePropertyChanged("A7");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A8 {
                get {
                    return this._A8;
                }
                set {
                    if ((_A8 != value)) {
                        _A8 = value;
                        RaisePropertyChanged("A8");
                    }
                }
            }

            /// <summary>
            /// A9 is the last numbered property; the named ones follow.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule A9 {
                get {
                    return this._A9;
                }
                set {
                    if ((_A9 != value)) {
                        _A9 = value;
                        RaisePropertyChanged("A9");
                    }
                }
            }

            /// <summary>
            /// CodigoInventario rule. The entity's GetIdentity snippet also touches a
            /// codigoInventario field, but that field belongs to Inventario itself, not to this
            /// VisualStateRule.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule CodigoInventario {
                get {
                    return this._CodigoInventario;
                }
                set {
                    if ((_CodigoInventario != value)) {
                        _CodigoInventario = value;
                        RaisePropertyChanged("CodigoInventario");
                    }
                }
            }

            /// <summary>
            /// CorProduto rule, with the same hidden-from-serialization, notify-on-change
            /// behaviour.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule CorProduto {
                get {
                    return this._CorProduto;
                }
                set {
                    if ((_CorProduto != value)) {
                        _CorProduto = value;
                        RaisePropertyChanged("CorProduto");
                    }
                }
            }

            /// <summary>
            /// Filial rule; it is distinct from the entity's _filial field named in the GetIdentity
            /// snippet.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule Filial {
                get {
                    return this._Filial;
                }
                set {
                    if ((_Filial != value)) {
                        _Filial = value;
                        RaisePropertyChanged("Filial");
                    }
                }
            }

            /// <summary>
            /// Produto rule, following the shared pattern.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule Produto {
                get {
                    return this._Produto;
                }
                set {
                    if ((_Produto != value)) {
                        _Produto = value;
                        RaisePropertyChanged("Produto");
                    }
                }
            }

            /// <summary>
            /// QtdeAjuste is the last property of this class and the only named entry that is not
            /// also a field of the SaldoEstoque holder.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule QtdeAjuste {
                get {
                    return this._QtdeAjuste;
                }
                set {
                    // As elsewhere, the field is assigned before the event so handlers read the
                    // new rule.
                    if ((_QtdeAjuste != value)) {
                        _QtdeAjuste = value;
                        // The name string QtdeAjuste matches the property exactly.
                        RaisePropertyChanged("QtdeAjuste");
                    }
                }
            }
        }
        
        public partial class InventarioSaldoEstoqueVisualStateRule : global::System.ComponentModel.INotifyPropertyChanged {
            
            /// <summary>
            /// SaldoEstoque holder, with fields for All, CodigoInventario, CorProduto,
            /// DataParaTransferencia, Filial, Produto, S1 to S48 and SaldoEstoque. Its event
            /// plumbing is identical to the Ajuste holder's.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _All;
            
            private global::Beltaro.Tools.VisualStateRule _CodigoInventario;
            
            private global::Beltaro.Tools.VisualStateRule _CorProduto;
            
            /// <summary>
            /// DataParaTransferencia has no counterpart in the Ajuste holder; it is one of the
            /// entries exposed as a property below.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _DataParaTransferencia;
            
            private global::Beltaro.Tools.VisualStateRule _Filial;
            
            private global::Beltaro.Tools.VisualStateRule _Produto;
            
            /// <summary>
            /// S1 to S48 are declared in string order (S1, S10 to S19, S2 and so on), matching the
            /// A-series layout of the Ajuste holder.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _S1;
            
            private global::Beltaro.Tools.VisualStateRule _S10;
            
            private global::Beltaro.Tools.VisualStateRule _S11;
            
            private global::Beltaro.Tools.VisualStateRule _S12;
            
            private global::Beltaro.Tools.VisualStateRule _S13;
            
            private global::Beltaro.Tools.VisualStateRule _S14;
            
            private global::Beltaro.Tools.VisualStateRule _S15;
            
            private global::Beltaro.Tools.VisualStateRule _S16;
            
            private global::Beltaro.Tools.VisualStateRule _S17;
            
            private global::Beltaro.Tools.VisualStateRule _S18;
            
            private global::Beltaro.Tools.VisualStateRule _S19;
            
            private global::Beltaro.Tools.VisualStateRule _S2;
            
            private global::Beltaro.Tools.VisualStateRule _S20;
            
            private global::Beltaro.Tools.VisualStateRule _S21;
            
            private global::Beltaro.Tools.VisualStateRule _S22;
            
            private global::Beltaro.Tools.VisualStateRule _S23;
            
            private global::Beltaro.Tools.VisualStateRule _S24;
            
            private global::Beltaro.Tools.VisualStateRule _S25;
            
            private global::Beltaro.Tools.VisualStateRule _S26;
            
            private global::Beltaro.Tools.VisualStateRule _S27;
            
            private global::Beltaro.Tools.VisualStateRule _S28;
            
            private global::Beltaro.Tools.VisualStateRule _S29;
            
            private global::Beltaro.Tools.VisualStateRule _S3;
            
            private global::Beltaro.Tools.VisualStateRule _S30;
            
            private global::Beltaro.Tools.VisualStateRule _S31;
            
            private global::Beltaro.Tools.VisualStateRule _S32;
            
            private global::Beltaro.Tools.VisualStateRule _S33;
            
            private global::Beltaro.Tools.VisualStateRule _S34;
            
            private global::Beltaro.Tools.VisualStateRule _S35;
            
            private global::Beltaro.Tools.VisualStateRule _S36;
            
            private global::Beltaro.Tools.VisualStateRule _S37;
            
            private global::Beltaro.Tools.VisualStateRule _S38;
            
            private global::Beltaro.Tools.VisualStateRule _S39;
            
            private global::Beltaro.Tools.VisualStateRule _S4;
            
            private global::Beltaro.Tools.VisualStateRule _S40;
            
            private global::Beltaro.Tools.VisualStateRule _S41;
            
            private global::Beltaro.Tools.VisualStateRule _S42;
            
            private global::Beltaro.Tools.VisualStateRule _S43;
            
            private global::Beltaro.Tools.VisualStateRule _S44;
            
            private global::Beltaro.Tools.VisualStateRule _S45;
            
            private global::Beltaro.Tools.VisualStateRule _S46;
            
            private global::Beltaro.Tools.VisualStateRule _S47;
            
            private global::Beltaro.Tools.VisualStateRule _S48;
            
            private global::Beltaro.Tools.VisualStateRule _S5;
            
            private global::Beltaro.Tools.VisualStateRule _S6;
            
            private global::Beltaro.Tools.VisualStateRule _S7;
            
            private global::Beltaro.Tools.VisualStateRule _S8;
            
            private global::Beltaro.Tools.VisualStateRule _S9;
            
            /// <summary>
            /// _SaldoEstoque sorts after the S-numbered fields because names compare character by
            /// character and 'a' follows the digits.
            /// </summary>
            private global::Beltaro.Tools.VisualStateRule _SaldoEstoque;
            
            /// <summary>
            /// Event for this holder. It is separate from the Ajuste holder's, so subscribing to
            /// one never reports changes from the other.
            /// </summary>
            public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            /// <summary>
            /// Same virtual hook as in the Ajuste holder; overriding it here affects only
            /// SaldoEstoque rules.
            /// </summary>
            protected virtual void OnPropertyChanged(global::System.ComponentModel.PropertyChangedEventArgs e) {
                // The null check avoids a NullReferenceException when nobody has subscribed.
                if ((PropertyChanged != null)) {
                    PropertyChanged(this, e);
                }
            }
            
            /// <summary>
            /// Setters pass only the property name, and the args object is built here.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName) {
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// All rule for the SaldoEstoque holder; no code here relates it to the other entries.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule All {
                get {
                    return this._All;
                }
                set {
                    if ((_All != value)) {
                        _All = value;
                        RaisePropertyChanged("All");
                    }
                }
            }

            /// <summary>
            /// CodigoInventario rule for this holder, independent of the same-named rule in the
            /// Ajuste holder.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule CodigoInventario {
                get {
                    return this._CodigoInventario;
                }
                set {
                    // Assigning the same rule object that the Ajuste holder uses does not link the
                    // two; each holder stores and notifies on its own.
                    if ((_CodigoInventario != value)) {
                        _CodigoInventario = value;
                        RaisePropertyChanged("CodigoInventario");
                    }
                }
            }

            /// <summary>
            /// CorProduto rule, following the shared pattern.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule CorProduto {
                get {
                    return this._CorProduto;
                }
                set {
                    if ((_CorProduto != value)) {
                        _CorProduto = value;
                        RaisePropertyChanged("CorProduto");
                    }
                }
            }

            /// <summary>
            /// DataParaTransferencia rule, the only property here without an Ajuste counterpart.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule DataParaTransferencia {
                get {
                    return this._DataParaTransferencia;
                }
                set {
                    // Example: setting DataParaTransferencia to rule d when _DataParaTransferencia
                    // is already d returns at once; a different rule e is stored and raises one
                    // event named DataParaTransferencia.
                    if ((_DataParaTransferencia != value)) {
                        _DataParaTransferencia = value;
                        RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }

            /// <summary>
            /// Filial is the last property of this holder.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public global::Beltaro.Tools.VisualStateRule Filial {
                get {
                    return this._Filial;
                }
                set {
                    // The field assignment precedes the event, so a handler reading Filial gets
                    // the new rule.
                    if ((_Filial != value)) {
                        _Filial = value;
                        // The literal "Filial" is what listeners compare against, so it must match
                        // the property name.
                        RaisePropertyChanged("Filial");
                    }
                }
            }
        }
        #endregion        
    }
}
