/*
 * Declares, inside LojaCompra, a nested partial class LojaCompraProdutoVisualStateRule that holds
 * one VisualStateRule value per named property and reports changes through INotifyPropertyChanged.
 * Every property follows the same pattern: the getter returns its backing field, and the setter
 * compares the incoming value with that field, stores it only when they differ, and then calls
 * RaisePropertyChanged with the property's own name as a string. Both IgnoreDataMember and
 * XmlIgnore mark every property, so none of these values take part in data-contract or XML
 * serialization and they exist only on the in-memory object. Properties are sorted by ordinal
 * string comparison of their names, which is why Co2 follows Co19.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;

    public partial class LojaCompra : Entity
    {

        #region Inner Classes
        public partial class LojaCompraProdutoVisualStateRule : INotifyPropertyChanged
        {

            /// <summary>
            /// Co15 is the first of the rule slots; IgnoreDataMember keeps it out of
            /// DataContractSerializer output and XmlIgnore keeps it out of XmlSerializer output, so
            /// a serialized copy of this object arrives with this slot at its default.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule Co15
            {
                // The getter has no side effects and raises no event, so reading the rule from a
                // change handler cannot trigger another notification.
                get
                {
                    return _Co15;
                }
                // Assigning the instance already held does nothing, so repeated assignments of one
                // rule raise at most one notification.
                set
                {
                    // The comparison uses VisualStateRule's != operator, which is a reference
                    // comparison unless that type overloads it; with reference semantics, a
                    // different instance with equal contents still counts as a change.
                    if ((_Co15 != value))
                    {
                        // The field is written before the event is raised, so any handler that
                        // reads Co15 sees the new rule, not the old one.
                        _Co15 = value;
                        // The string passed here must match the property name exactly; listeners
                        // identify the changed property only by this text, so renaming the
                        // property without updating the literal breaks notification for Co15.
                        RaisePropertyChanged("Co15");
                    }
                }
            }


            /// <summary>
            /// Co16 follows the same guarded setter; assigning null when the field already holds
            /// null is treated as no change and raises nothing, while null replacing a rule does
            /// raise.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule Co16
            {
                get
                {
                    return _Co16;
                }
                set
                {
                    // Because the check happens before storing, setting Co16 from rule A to rule B
                    // and back to A raises two notifications, one per real transition.
                    if ((_Co16 != value))
                    {
                        _Co16 = value;
                        // The literal "Co16" is the property's own name, keeping the event in step
                        // with the member it describes.
                        RaisePropertyChanged("Co16");
                    }
                }
            }


            /// <summary>
            /// Co17 holds its own rule independently of every other slot; changing it never touches
            /// or notifies about a neighbouring property.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule Co17
            {
                get
                {
                    return _Co17;
                }
                set
                {
                    if ((_Co17 != value))
                    {
                        _Co17 = value;
                        // Only the name "Co17" is reported, so a listener refreshing one field at
                        // a time updates just this slot.
                        RaisePropertyChanged("Co17");
                    }
                }
            }


            /// <summary>
            /// Co18 follows the guarded-set pattern: store on difference, then announce "Co18".
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule Co18
            {
                get
                {
                    return _Co18;
                }
                set
                {
                    if ((_Co18 != value))
                    {
                        _Co18 = value;
                        RaisePropertyChanged("Co18");
                    }
                }
            }


            /// <summary>
            /// Co19 is the last of the Co1x group in this ordinal ordering; the next property, Co2,
            /// comes after it because "Co19" sorts before "Co2" character by character.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule Co19
            {
                get
                {
                    return _Co19;
                }
                set
                {
                    if ((_Co19 != value))
                    {
                        _Co19 = value;
                        RaisePropertyChanged("Co19");
                    }
                }
            }


            /// <summary>
            /// Co2 holds a rule like the others; a maintainer adding Co1 or Co10 through Co14 would
            /// keep the ordinal order by placing them before Co15.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule Co2
            {
                get
                {
                    return _Co2;
                }
                set
                {
                    // If both the stored and incoming values are null, the condition is false and
                    // the setter returns without raising.
                    if ((_Co2 != value))
                    {
                        _Co2 = value;
                        // Raised only after the store, so the notification for "Co2" always
                        // describes the value now held.
                        RaisePropertyChanged("Co2");
                    }
                }
            }


            /// <summary>
            /// Co20 begins the Co2x run and shares the same store-then-notify setter.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule Co20
            {
                get
                {
                    return _Co20;
                }
                set
                {
                    if ((_Co20 != value))
                    {
                        _Co20 = value;
                        RaisePropertyChanged("Co20");
                    }
                }
            }


            /// <summary>
            /// Co21 follows the guarded-set pattern: store on difference, then announce "Co21".
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule Co21
            {
                get
                {
                    return _Co21;
                }
                set
                {
                    if ((_Co21 != value))
                    {
                        _Co21 = value;
                        RaisePropertyChanged("Co21");
                    }
                }
            }


            /// <summary>
            /// Co22 follows the guarded-set pattern; no validation is applied, so any
            /// VisualStateRule instance, including null, is accepted.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule Co22
            {
                get
                {
                    return _Co22;
                }
                set
                {
                    if ((_Co22 != value))
                    {
                        _Co22 = value;
                        RaisePropertyChanged("Co22");
                    }
                }
            }


            /// <summary>
            /// Co23 follows the guarded-set pattern: store on difference, then announce "Co23".
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule Co23
            {
                get
                {
                    return _Co23;
                }
                set
                {
                    if ((_Co23 != value))
                    {
                        _Co23 = value;
                        RaisePropertyChanged("Co23");
                    }
                }
            }


            /// <summary>
            /// Co24 follows the guarded-set pattern: store on difference, then announce "Co24".
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule Co24
            {
                get
                {
                    return _Co24;
                }
                set
                {
                    if ((_Co24 != value))
                    {
                        _Co24 = value;
                        RaisePropertyChanged("Co24");
                    }
                }
            }


            /// <summary>
            /// Co25 carries the same two attributes as the rest, only listed in the other order,
            /// which has no effect on their meaning.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule Co25
            {
                get
                {
                    return _Co25;
                }
                set
                {
                    if ((_Co25 != value))
                    {
                        _Co25 = value;
                        RaisePropertyChanged("Co25");
                    }
                }
            }


            /// <summary>
            /// Co26 follows the guarded-set pattern: store on difference, then announce "Co26".
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule Co26
            {
                get
                {
                    return _Co26;
                }
                set
                {
                    if ((_Co26 != value))
                    {
                        _Co26 = value;
                        RaisePropertyChanged("Co26");
                    }
                }
            }


            /// <summary>
            /// Co27 follows the guarded-set pattern: store on difference, then announce "Co27".
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule Co27
            {
                get
                {
                    return _Co27;
                }
                set
                {
                    if ((_Co27 != value))
                    {
                        _Co27 = value;
                        RaisePropertyChanged("Co27");
                    }
                }
            }


            /// <summary>
            /// Co28 follows the guarded-set pattern: store on difference, then announce "Co28".
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule Co28
            {
                get
                {
                    return _Co28;
                }
                set
                {
                    if ((_Co28 != value))
                    {
                        _Co28 = value;
                        RaisePropertyChanged("Co28");
                    }
                }
            }


            /// <summary>
            /// Co29 closes the Co2x run; Co3 sorts immediately after it.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule Co29
            {
                get
                {
                    return _Co29;
                }
                set
                {
                    if ((_Co29 != value))
                    {
                        _Co29 = value;
                        RaisePropertyChanged("Co29");
                    }
                }
            }


            /// <summary>
            /// Co3 sits between Co29 and Co30 because of ordinal name ordering; its setter behaves
            /// exactly as the others.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule Co3
            {
                get
                {
                    return _Co3;
                }
                set
                {
                    if ((_Co3 != value))
                    {
                        _Co3 = value;
                        // The event name "Co3" must stay distinct from "Co30" through "Co39";
                        // listeners matching by exact string treat them as different properties.
                        RaisePropertyChanged("Co3");
                    }
                }
            }


            /// <summary>
            /// Co30 starts the Co3x run with the same store-then-notify setter.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule Co30
            {
                get
                {
                    return _Co30;
                }
                set
                {
                    if ((_Co30 != value))
                    {
                        _Co30 = value;
                        RaisePropertyChanged("Co30");
                    }
                }
            }


            /// <summary>
            /// Co31 follows the guarded-set pattern: store on difference, then announce "Co31".
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule Co31
            {
                get
                {
                    return _Co31;
                }
                set
                {
                    if ((_Co31 != value))
                    {
                        _Co31 = value;
                        RaisePropertyChanged("Co31");
                    }
                }
            }


            /// <summary>
            /// Co32 follows the guarded-set pattern: store on difference, then announce "Co32".
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule Co32
            {
                get
                {
                    return _Co32;
                }
                set
                {
                    if ((_Co32 != value))
                    {
                        _Co32 = value;
                        RaisePropertyChanged("Co32");
                    }
                }
            }


            /// <summary>
            /// Co33 follows the guarded-set pattern: store on difference, then announce "Co33".
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule Co33
            {
                get
                {
                    return _Co33;
                }
                set
                {
                    if ((_Co33 != value))
                    {
                        _Co33 = value;
                        RaisePropertyChanged("Co33");
                    }
                }
            }


            /// <summary>
            /// Co34 follows the guarded-set pattern: store on difference, then announce "Co34".
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule Co34
            {
                get
                {
                    return _Co34;
                }
                set
                {
                    if ((_Co34 != value))
                    {
                        _Co34 = value;
                        RaisePropertyChanged("Co34");
                    }
                }
            }


            /// <summary>
            /// Co35 follows the guarded-set pattern: store on difference, then announce "Co35".
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule Co35
            {
                get
                {
                    return _Co35;
                }
                set
                {
                    if ((_Co35 != value))
                    {
                        _Co35 = value;
                        RaisePropertyChanged("Co35");
                    }
                }
            }


            /// <summary>
            /// Co36 follows the guarded-set pattern: store on difference, then announce "Co36".
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule Co36
            {
                get
                {
                    return _Co36;
                }
                set
                {
                    if ((_Co36 != value))
                    {
                        _Co36 = value;
                        RaisePropertyChanged("Co36");
                    }
                }
            }


            /// <summary>
            /// Co37 follows the guarded-set pattern: store on difference, then announce "Co37".
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule Co37
            {
                get
                {
                    return _Co37;
                }
                set
                {
                    if ((_Co37 != value))
                    {
                        _Co37 = value;
                        RaisePropertyChanged("Co37");
                    }
                }
            }


            /// <summary>
            /// Co38 follows the guarded-set pattern: store on difference, then announce "Co38".
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule Co38
            {
                get
                {
                    return _Co38;
                }
                set
                {
                    if ((_Co38 != value))
                    {
                        _Co38 = value;
                        RaisePropertyChanged("Co38");
                    }
                }
            }


            /// <summary>
            /// Co39 closes the Co3x run; Co4 sorts next.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule Co39
            {
                get
                {
                    return _Co39;
                }
                set
                {
                    if ((_Co39 != value))
                    {
                        _Co39 = value;
                        RaisePropertyChanged("Co39");
                    }
                }
            }


            /// <summary>
            /// Co4 sits between Co39 and Co40 by ordinal ordering and keeps the same guarded
            /// setter.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule Co4
            {
                get
                {
                    return _Co4;
                }
                set
                {
                    if ((_Co4 != value))
                    {
                        _Co4 = value;
                        RaisePropertyChanged("Co4");
                    }
                }
            }


            /// <summary>
            /// Co40 starts the Co4x run, which in this class ends at Co48.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule Co40
            {
                get
                {
                    return _Co40;
                }
                set
                {
                    if ((_Co40 != value))
                    {
                        _Co40 = value;
                        RaisePropertyChanged("Co40");
                    }
                }
            }


            /// <summary>
            /// Co41 follows the guarded-set pattern: store on difference, then announce "Co41".
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule Co41
            {
                get
                {
                    return _Co41;
                }
                set
                {
                    if ((_Co41 != value))
                    {
                        _Co41 = value;
                        RaisePropertyChanged("Co41");
                    }
                }
            }


            /// <summary>
            /// Co42 follows the guarded-set pattern: store on difference, then announce "Co42".
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule Co42
            {
                get
                {
                    return _Co42;
                }
                set
                {
                    if ((_Co42 != value))
                    {
                        _Co42 = value;
                        RaisePropertyChanged("Co42");
                    }
                }
            }


            /// <summary>
            /// Co43 follows the guarded-set pattern: store on difference, then announce "Co43".
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule Co43
            {
                get
                {
                    return _Co43;
                }
                set
                {
                    if ((_Co43 != value))
                    {
                        _Co43 = value;
                        RaisePropertyChanged("Co43");
                    }
                }
            }


            /// <summary>
            /// Co44 follows the guarded-set pattern: store on difference, then announce "Co44".
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule Co44
            {
                get
                {
                    return _Co44;
                }
                set
                {
                    if ((_Co44 != value))
                    {
                        _Co44 = value;
                        RaisePropertyChanged("Co44");
                    }
                }
            }


            /// <summary>
            /// Co45 follows the guarded-set pattern: store on difference, then announce "Co45".
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule Co45
            {
                get
                {
                    return _Co45;
                }
                set
                {
                    if ((_Co45 != value))
                    {
                        _Co45 = value;
                        RaisePropertyChanged("Co45");
                    }
                }
            }


            /// <summary>
            /// Co46 follows the guarded-set pattern: store on difference, then announce "Co46".
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule Co46
            {
                get
                {
                    return _Co46;
                }
                set
                {
                    if ((_Co46 != value))
                    {
                        _Co46 = value;
                        RaisePropertyChanged("Co46");
                    }
                }
            }


            /// <summary>
            /// Co47 follows the guarded-set pattern: store on difference, then announce "Co47".
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule Co47
            {
                get
                {
                    return _Co47;
                }
                set
                {
                    if ((_Co47 != value))
                    {
                        _Co47 = value;
                        RaisePropertyChanged("Co47");
                    }
                }
            }


            /// <summary>
            /// Co48 is the highest-numbered Co slot in this class; after it the ordering moves on
            /// to the single-digit names Co5 through Co9.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule Co48
            {
                get
                {
                    return _Co48;
                }
                set
                {
                    if ((_Co48 != value))
                    {
                        _Co48 = value;
                        RaisePropertyChanged("Co48");
                    }
                }
            }


            /// <summary>
            /// Co5 follows Co48 because "Co48" sorts before "Co5" in ordinal comparison.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule Co5
            {
                get
                {
                    return _Co5;
                }
                set
                {
                    if ((_Co5 != value))
                    {
                        _Co5 = value;
                        RaisePropertyChanged("Co5");
                    }
                }
            }


            /// <summary>
            /// Co6 follows the guarded-set pattern: store on difference, then announce "Co6".
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule Co6
            {
                get
                {
                    return _Co6;
                }
                set
                {
                    if ((_Co6 != value))
                    {
                        _Co6 = value;
                        RaisePropertyChanged("Co6");
                    }
                }
            }


            /// <summary>
            /// Co7 follows the guarded-set pattern: store on difference, then announce "Co7".
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule Co7
            {
                get
                {
                    return _Co7;
                }
                set
                {
                    if ((_Co7 != value))
                    {
                        _Co7 = value;
                        RaisePropertyChanged("Co7");
                    }
                }
            }


            /// <summary>
            /// Co8 follows the guarded-set pattern: store on difference, then announce "Co8".
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule Co8
            {
                get
                {
                    return _Co8;
                }
                set
                {
                    if ((_Co8 != value))
                    {
                        _Co8 = value;
                        RaisePropertyChanged("Co8");
                    }
                }
            }


            /// <summary>
            /// Co9 is the last Co slot in ordinal order; CorProduto comes next because "Cor" sorts
            /// after "Co9".
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule Co9
            {
                get
                {
                    return _Co9;
                }
                set
                {
                    if ((_Co9 != value))
                    {
                        _Co9 = value;
                        RaisePropertyChanged("Co9");
                    }
                }
            }


            /// <summary>
            /// CorProduto holds a rule the same way as the Co slots, excluded from both serializers
            /// and notifying under its own name.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule CorProduto
            {
                get
                {
                    return _CorProduto;
                }
                set
                {
                    if ((_CorProduto != value))
                    {
                        _CorProduto = value;
                        // The name "CorProduto" is passed verbatim; it must match the property for
                        // listeners to associate the event with this slot.
                        RaisePropertyChanged("CorProduto");
                    }
                }
            }


            /// <summary>
            /// Custo1 begins a run of four rule slots, Custo1 through Custo4, each independent of
            /// the others.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule Custo1
            {
                get
                {
                    return _Custo1;
                }
                set
                {
                    if ((_Custo1 != value))
                    {
                        _Custo1 = value;
                        RaisePropertyChanged("Custo1");
                    }
                }
            }


            /// <summary>
            /// Custo2 follows the guarded-set pattern: store on difference, then announce "Custo2".
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule Custo2
            {
                get
                {
                    return _Custo2;
                }
                set
                {
                    if ((_Custo2 != value))
                    {
                        _Custo2 = value;
                        RaisePropertyChanged("Custo2");
                    }
                }
            }


            /// <summary>
            /// Custo3 follows the guarded-set pattern: store on difference, then announce "Custo3".
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule Custo3
            {
                get
                {
                    return _Custo3;
                }
                set
                {
                    if ((_Custo3 != value))
                    {
                        _Custo3 = value;
                        RaisePropertyChanged("Custo3");
                    }
                }
            }


            /// <summary>
            /// Custo4 closes the Custo run and behaves exactly like the three before it.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule Custo4
            {
                get
                {
                    return _Custo4;
                }
                set
                {
                    if ((_Custo4 != value))
                    {
                        _Custo4 = value;
                        RaisePropertyChanged("Custo4");
                    }
                }
            }


            /// <summary>
            /// DataParaTransferencia holds a VisualStateRule, not a date value; like every property
            /// here it stores only the rule object and raises on change.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule DataParaTransferencia
            {
                get
                {
                    return _DataParaTransferencia;
                }
                set
                {
                    if ((_DataParaTransferencia != value))
                    {
                        _DataParaTransferencia = value;
                        // Listeners receive "DataParaTransferencia" as the changed property name,
                        // matching the member exactly.
                        RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }


            /// <summary>
            /// DescontoItem follows the guarded-set pattern; the rule is kept separately from any
            /// value it may describe.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule DescontoItem
            {
                get
                {
                    return _DescontoItem;
                }
                set
                {
                    if ((_DescontoItem != value))
                    {
                        _DescontoItem = value;
                        RaisePropertyChanged("DescontoItem");
                    }
                }
            }


            /// <summary>
            /// Entrega follows the guarded-set pattern: store on difference, then announce
            /// "Entrega".
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule Entrega
            {
                get
                {
                    return _Entrega;
                }
                set
                {
                    if ((_Entrega != value))
                    {
                        _Entrega = value;
                        RaisePropertyChanged("Entrega");
                    }
                }
            }


            /// <summary>
            /// ItemPedido follows the guarded-set pattern: store on difference, then announce
            /// "ItemPedido".
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule ItemPedido
            {
                get
                {
                    return _ItemPedido;
                }
                set
                {
                    if ((_ItemPedido != value))
                    {
                        _ItemPedido = value;
                        RaisePropertyChanged("ItemPedido");
                    }
                }
            }


            /// <summary>
            /// Pedido follows the guarded-set pattern; it is distinct from ItemPedido, and changing
            /// one never raises for the other.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule Pedido
            {
                get
                {
                    return _Pedido;
                }
                set
                {
                    if ((_Pedido != value))
                    {
                        _Pedido = value;
                        RaisePropertyChanged("Pedido");
                    }
                }
            }


            /// <summary>
            /// Produto follows the guarded-set pattern: store on difference, then announce
            /// "Produto".
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule Produto
            {
                get
                {
                    return _Produto;
                }
                set
                {
                    if ((_Produto != value))
                    {
                        _Produto = value;
                        RaisePropertyChanged("Produto");
                    }
                }
            }


            /// <summary>
            /// QtdeEntregar begins three Qtde slots whose rules are set and notified independently
            /// of each other.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule QtdeEntregar
            {
                get
                {
                    return _QtdeEntregar;
                }
                set
                {
                    if ((_QtdeEntregar != value))
                    {
                        _QtdeEntregar = value;
                        RaisePropertyChanged("QtdeEntregar");
                    }
                }
            }


            /// <summary>
            /// QtdeEntregue follows the guarded-set pattern: store on difference, then announce
            /// "QtdeEntregue".
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule QtdeEntregue
            {
                get
                {
                    return _QtdeEntregue;
                }
                set
                {
                    if ((_QtdeEntregue != value))
                    {
                        _QtdeEntregue = value;
                        RaisePropertyChanged("QtdeEntregue");
                    }
                }
            }


            /// <summary>
            /// QtdeOriginal follows the guarded-set pattern; it sorts after QtdeEntregue and before
            /// the Valor slots.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule QtdeOriginal
            {
                get
                {
                    return _QtdeOriginal;
                }
                set
                {
                    if ((_QtdeOriginal != value))
                    {
                        _QtdeOriginal = value;
                        RaisePropertyChanged("QtdeOriginal");
                    }
                }
            }


            /// <summary>
            /// ValorEntregar begins the three Valor slots, which mirror the three Qtde slots in
            /// naming and in behaviour.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule ValorEntregar
            {
                get
                {
                    return _ValorEntregar;
                }
                set
                {
                    if ((_ValorEntregar != value))
                    {
                        _ValorEntregar = value;
                        RaisePropertyChanged("ValorEntregar");
                    }
                }
            }


            /// <summary>
            /// ValorEntregue follows the guarded-set pattern: store on difference, then announce
            /// "ValorEntregue".
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember]
            public VisualStateRule ValorEntregue
            {
                get
                {
                    return _ValorEntregue;
                }
                set
                {
                    if ((_ValorEntregue != value))
                    {
                        _ValorEntregue = value;
                        RaisePropertyChanged("ValorEntregue");
                    }
                }
            }


            /// <summary>
            /// ValorOriginal is the last rule slot in the class; like all the others it is skipped
            /// by both serializers and raises only when a different instance is assigned.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore()]
            public VisualStateRule ValorOriginal
            {
                get
                {
                    return _ValorOriginal;
                }
                set
                {
                    if ((_ValorOriginal != value))
                    {
                        _ValorOriginal = value;
                        // As in every setter here, the notification follows the store, so a
                        // handler reading ValorOriginal sees the rule just assigned.
                        RaisePropertyChanged("ValorOriginal");
                    }
                }
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
