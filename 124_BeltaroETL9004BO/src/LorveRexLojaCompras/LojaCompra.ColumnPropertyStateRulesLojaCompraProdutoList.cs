/*
 * Holds a separate VisualStateRule value under each property and tells listeners through
 * INotifyPropertyChanged when one of them really changes. Each getter returns its backing field
 * directly. Each setter first compares the incoming rule with the stored one, writes the field
 * only when they differ, and then calls RaisePropertyChanged with the property's own name as a
 * string. The properties share no state and need no call order, so any of them can be set at any
 * time, independently of the others. Every property carries both serializer-exclusion attributes,
 * so these rules stay out of XML and data-contract output and exist only on the live object.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using SM = System.ServiceModel;
using ISV = Beltaro.POS9508.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.Business.Tools;
using System.Transactions;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    public partial class LojaCompra : Beltaro.Data.Entity
    {
        #region LojaCompraProduto
        public partial class LojaCompraProdutoVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            /// <summary>
            /// Both attributes are needed to exclude the property completely: IgnoreDataMember
            /// keeps it out of DataContractSerializer output, and XmlIgnore keeps it out of
            /// XmlSerializer output. The order of the two in the list has no effect, which is why
            /// it varies from one property to the next.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Co15
            {
               // The getter returns the stored value as it is. Changes made through the returned
               // object, rather than by assigning Co15, pass through no setter here, so this class
               // raises no notification for them.
               get { return _Co15; }
               set
               {
                   // This guard prevents redundant notifications: assigning the value Co15 already
                   // holds, such as the same rule twice in a row, leaves the field alone and
                   // raises nothing the second time.
                   if (_Co15 != value)
                   {
                       // The field is written before the notification goes out, so code that reads
                       // Co15 during the RaisePropertyChanged call already sees the new rule.
                       // Swapping these two lines would hand it the stale one.
                       _Co15 = value;
                       // The name is passed as a string literal, so the compiler does not tie it
                       // to the property. Renaming Co15 without changing this text would leave
                       // listeners that filter by property name waiting for an event that never
                       // arrives.
                       RaisePropertyChanged("Co15");
                   }
               }
            }
           
            /// <summary>
            /// Co16 stands alone: nothing links it to Co15 or any other property, so setting it
            /// never changes or announces another entry.
            /// </summary>
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Co16
            {
               get { return _Co16; }
               set
               {
                   // The != operator here uses whatever equality VisualStateRule defines for it.
                   // For a class without an overload, this is a reference comparison, so two
                   // distinct rule objects with identical settings still count as a change and
                   // raise an event.
                   if (_Co16 != value)
                   {
                       _Co16 = value;
                       RaisePropertyChanged("Co16");
                   }
               }
            }
           
            /// <summary>
            /// Because data-contract serialization skips Co17, no value for it is written when the
            /// containing object goes out through a data contract.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Co17
            {
               get { return _Co17; }
               set
               {
                   // With default reference equality, null is handled by this comparison. Moving
                   // Co17 from a rule to null counts as a change and notifies, while assigning
                   // null when it already holds null does nothing.
                   if (_Co17 != value)
                   {
                       _Co17 = value;
                       RaisePropertyChanged("Co17");
                   }
               }
            }
           
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Co18
            {
               get { return _Co18; }
               set
               {
                   if (_Co18 != value)
                   {
                       _Co18 = value;
                       RaisePropertyChanged("Co18");
                   }
               }
            }
           
            /// <summary>
            /// Co19 notifies only after a real change, so a listener counting events for it counts
            /// actual updates, not every write.
            /// </summary>
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Co19
            {
               get { return _Co19; }
               set
               {
                   if (_Co19 != value)
                   {
                       _Co19 = value;
                       RaisePropertyChanged("Co19");
                   }
               }
            }
           
            /// <summary>
            /// The properties run in text order rather than numeric order, which puts Co2 between
            /// Co19 and Co20 and Co3 between Co29 and Co30. Find one by its exact name rather than
            /// by counting.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Co2
            {
               get { return _Co2; }
               set
               {
                   if (_Co2 != value)
                   {
                       // Every write to Co2 that passes the guard goes through this single
                       // assignment. The field therefore changes from this setter only together
                       // with the Co2 notification that follows.
                       _Co2 = value;
                       RaisePropertyChanged("Co2");
                   }
               }
            }
           
            /// <summary>
            /// Co20 has its own backing field and its own event name. A new property built in this
            /// shape needs both a distinct field and a matching string; otherwise two properties
            /// would share storage or announce under the wrong name.
            /// </summary>
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Co20
            {
               get { return _Co20; }
               set
               {
                   if (_Co20 != value)
                   {
                       _Co20 = value;
                       RaisePropertyChanged("Co20");
                   }
               }
            }
           
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Co21
            {
               get { return _Co21; }
               set
               {
                   if (_Co21 != value)
                   {
                       _Co21 = value;
                       // The argument must match the property name exactly, case included, for a
                       // listener that looks the property up by that name to find Co21.
                       RaisePropertyChanged("Co21");
                   }
               }
            }
           
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Co22
            {
               get { return _Co22; }
               set
               {
                   if (_Co22 != value)
                   {
                       _Co22 = value;
                       RaisePropertyChanged("Co22");
                   }
               }
            }
           
            /// <summary>
            /// Like the others, Co23 exists only at runtime: its value is not carried through when
            /// the containing object is written out by either serializer.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Co23
            {
               get { return _Co23; }
               set
               {
                   if (_Co23 != value)
                   {
                       _Co23 = value;
                       RaisePropertyChanged("Co23");
                   }
               }
            }
           
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Co24
            {
               get { return _Co24; }
               set
               {
                   if (_Co24 != value)
                   {
                       _Co24 = value;
                       RaisePropertyChanged("Co24");
                   }
               }
            }
           
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Co25
            {
               // Reading Co25 has no side effects and raises nothing; only the setter notifies.
               get { return _Co25; }
               set
               {
                   if (_Co25 != value)
                   {
                       _Co25 = value;
                       RaisePropertyChanged("Co25");
                   }
               }
            }
           
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Co26
            {
               get { return _Co26; }
               set
               {
                   if (_Co26 != value)
                   {
                       _Co26 = value;
                       RaisePropertyChanged("Co26");
                   }
               }
            }
           
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Co27
            {
               get { return _Co27; }
               set
               {
                   if (_Co27 != value)
                   {
                       // Assigning Co27 changes only this one field. A caller that wants the same
                       // rule on several entries must assign each one and gets one notification
                       // per property that actually changed.
                       _Co27 = value;
                       RaisePropertyChanged("Co27");
                   }
               }
            }
           
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Co28
            {
               get { return _Co28; }
               set
               {
                   if (_Co28 != value)
                   {
                       // For example, assigning a rule R to both Co27 and Co28 when Co27 already
                       // holds R and Co28 does not produces exactly one event, named "Co28".
                       _Co28 = value;
                       RaisePropertyChanged("Co28");
                   }
               }
            }
           
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Co29
            {
               get { return _Co29; }
               set
               {
                   if (_Co29 != value)
                   {
                       _Co29 = value;
                       RaisePropertyChanged("Co29");
                   }
               }
            }
           
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Co3
            {
               get { return _Co3; }
               set
               {
                   if (_Co3 != value)
                   {
                       _Co3 = value;
                       RaisePropertyChanged("Co3");
                   }
               }
            }
           
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Co30
            {
               get { return _Co30; }
               set
               {
                   if (_Co30 != value)
                   {
                       _Co30 = value;
                       // RaisePropertyChanged is called directly from the setter, so the Co30
                       // setter does not return until that call does. Any slow work inside that
                       // call delays whoever assigned the rule.
                       RaisePropertyChanged("Co30");
                   }
               }
            }
           
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Co31
            {
               get { return _Co31; }
               set
               {
                   if (_Co31 != value)
                   {
                       _Co31 = value;
                       RaisePropertyChanged("Co31");
                   }
               }
            }
           
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Co32
            {
               get { return _Co32; }
               set
               {
                   if (_Co32 != value)
                   {
                       _Co32 = value;
                       RaisePropertyChanged("Co32");
                   }
               }
            }
           
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Co33
            {
               get { return _Co33; }
               set
               {
                   if (_Co33 != value)
                   {
                       _Co33 = value;
                       // If RaisePropertyChanged throws, Co33 already holds the new value, because
                       // the assignment comes first. The caller sees the exception, but the change
                       // has already taken effect.
                       RaisePropertyChanged("Co33");
                   }
               }
            }
           
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Co34
            {
               get { return _Co34; }
               set
               {
                   if (_Co34 != value)
                   {
                       _Co34 = value;
                       RaisePropertyChanged("Co34");
                   }
               }
            }
           
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Co35
            {
               get { return _Co35; }
               set
               {
                   // If a listener reacts by assigning Co35 again, the guard ends the chain as
                   // soon as the same rule comes back. Only a listener that keeps supplying a
                   // different rule can keep it going.
                   if (_Co35 != value)
                   {
                       _Co35 = value;
                       RaisePropertyChanged("Co35");
                   }
               }
            }
           
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Co36
            {
               get { return _Co36; }
               set
               {
                   if (_Co36 != value)
                   {
                       _Co36 = value;
                       RaisePropertyChanged("Co36");
                   }
               }
            }
           
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Co37
            {
               get { return _Co37; }
               set
               {
                   if (_Co37 != value)
                   {
                       _Co37 = value;
                       RaisePropertyChanged("Co37");
                   }
               }
            }
           
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Co38
            {
               get { return _Co38; }
               set
               {
                   if (_Co38 != value)
                   {
                       _Co38 = value;
                       RaisePropertyChanged("Co38");
                   }
               }
            }
           
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Co39
            {
               get { return _Co39; }
               set
               {
                   if (_Co39 != value)
                   {
                       _Co39 = value;
                       RaisePropertyChanged("Co39");
                   }
               }
            }
           
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Co4
            {
               get { return _Co4; }
               set
               {
                   if (_Co4 != value)
                   {
                       _Co4 = value;
                       // RaisePropertyChanged receives only the name, not the old or new rule. A
                       // listener that needs the new value reads Co4 back, which works because the
                       // field was set first.
                       RaisePropertyChanged("Co4");
                   }
               }
            }
           
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Co40
            {
               get { return _Co40; }
               set
               {
                   if (_Co40 != value)
                   {
                       _Co40 = value;
                       RaisePropertyChanged("Co40");
                   }
               }
            }
           
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Co41
            {
               get { return _Co41; }
               set
               {
                   if (_Co41 != value)
                   {
                       _Co41 = value;
                       RaisePropertyChanged("Co41");
                   }
               }
            }
           
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Co42
            {
               get { return _Co42; }
               set
               {
                   if (_Co42 != value)
                   {
                       _Co42 = value;
                       RaisePropertyChanged("Co42");
                   }
               }
            }
           
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Co43
            {
               get { return _Co43; }
               set
               {
                   if (_Co43 != value)
                   {
                       _Co43 = value;
                       RaisePropertyChanged("Co43");
                   }
               }
            }
           
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Co44
            {
               get { return _Co44; }
               set
               {
                   if (_Co44 != value)
                   {
                       // For example, with Co44 holding rule A: assigning B stores B and raises
                       // "Co44"; assigning B again finds no difference and does nothing; assigning
                       // A then raises "Co44" once more.
                       _Co44 = value;
                       RaisePropertyChanged("Co44");
                   }
               }
            }
           
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Co45
            {
               get { return _Co45; }
               set
               {
                   if (_Co45 != value)
                   {
                       _Co45 = value;
                       RaisePropertyChanged("Co45");
                   }
               }
            }
           
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Co46
            {
               get { return _Co46; }
               set
               {
                   if (_Co46 != value)
                   {
                       _Co46 = value;
                       RaisePropertyChanged("Co46");
                   }
               }
            }
           
            /// <summary>
            /// Since neither serializer sees Co47, renaming it or changing its type has no effect
            /// on any serialized form of the containing object.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Co47
            {
               get { return _Co47; }
               set
               {
                   if (_Co47 != value)
                   {
                       _Co47 = value;
                       RaisePropertyChanged("Co47");
                   }
               }
            }
           
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Co48
            {
               get { return _Co48; }
               set
               {
                   if (_Co48 != value)
                   {
                       _Co48 = value;
                       RaisePropertyChanged("Co48");
                   }
               }
            }
           
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Co5
            {
               get { return _Co5; }
               set
               {
                   if (_Co5 != value)
                   {
                       _Co5 = value;
                       RaisePropertyChanged("Co5");
                   }
               }
            }
           
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Co6
            {
               get { return _Co6; }
               set
               {
                   if (_Co6 != value)
                   {
                       // The assignment replaces what Co6 held; nothing from the earlier rule is
                       // merged into the new one.
                       _Co6 = value;
                       RaisePropertyChanged("Co6");
                   }
               }
            }
           
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Co7
            {
               get { return _Co7; }
               set
               {
                   if (_Co7 != value)
                   {
                       _Co7 = value;
                       RaisePropertyChanged("Co7");
                   }
               }
            }
           
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Co8
            {
               get { return _Co8; }
               set
               {
                   if (_Co8 != value)
                   {
                       _Co8 = value;
                       RaisePropertyChanged("Co8");
                   }
               }
            }
           
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Co9
            {
               get { return _Co9; }
               set
               {
                   if (_Co9 != value)
                   {
                       _Co9 = value;
                       RaisePropertyChanged("Co9");
                   }
               }
            }
           
            /// <summary>
            /// From CorProduto onward, the names are no longer numbered, but the pattern is the
            /// same: a guarded write to its own field followed by a notification under its own
            /// name.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule CorProduto
            {
               get { return _CorProduto; }
               set
               {
                   if (_CorProduto != value)
                   {
                       _CorProduto = value;
                       RaisePropertyChanged("CorProduto");
                   }
               }
            }
           
            /// <summary>
            /// Custo1 to Custo4 are four independent properties. A change to one raises only its
            /// own name, so a listener watching all four must handle each name separately.
            /// </summary>
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Custo1
            {
               get { return _Custo1; }
               set
               {
                   if (_Custo1 != value)
                   {
                       _Custo1 = value;
                       RaisePropertyChanged("Custo1");
                   }
               }
            }
           
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Custo2
            {
               get { return _Custo2; }
               set
               {
                   if (_Custo2 != value)
                   {
                       _Custo2 = value;
                       RaisePropertyChanged("Custo2");
                   }
               }
            }
           
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Custo3
            {
               get { return _Custo3; }
               set
               {
                   if (_Custo3 != value)
                   {
                       _Custo3 = value;
                       RaisePropertyChanged("Custo3");
                   }
               }
            }
           
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Custo4
            {
               get { return _Custo4; }
               set
               {
                   if (_Custo4 != value)
                   {
                       _Custo4 = value;
                       RaisePropertyChanged("Custo4");
                   }
               }
            }
           
            /// <summary>
            /// DataParaTransferencia has the same type, VisualStateRule, as every other property
            /// here, so it takes and returns a rule like the rest.
            /// </summary>
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule DataParaTransferencia
            {
               get { return _DataParaTransferencia; }
               set
               {
                   if (_DataParaTransferencia != value)
                   {
                       _DataParaTransferencia = value;
                       RaisePropertyChanged("DataParaTransferencia");
                   }
               }
            }
           
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule DescontoItem
            {
               get { return _DescontoItem; }
               set
               {
                   // As with every property here, assigning DescontoItem a value equal to the
                   // current one under !=, including null over null with default equality, raises
                   // no event.
                   if (_DescontoItem != value)
                   {
                       _DescontoItem = value;
                       RaisePropertyChanged("DescontoItem");
                   }
               }
            }
           
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Entrega
            {
               get { return _Entrega; }
               set
               {
                   if (_Entrega != value)
                   {
                       _Entrega = value;
                       RaisePropertyChanged("Entrega");
                   }
               }
            }
           
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule ItemPedido
            {
               get { return _ItemPedido; }
               set
               {
                   if (_ItemPedido != value)
                   {
                       _ItemPedido = value;
                       // The event for ItemPedido is raised under the literal "ItemPedido", the
                       // same text as the property, so name-based lookups from the event resolve
                       // to this property.
                       RaisePropertyChanged("ItemPedido");
                   }
               }
            }
           
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule Pedido
            {
               get { return _Pedido; }
               set
               {
                   if (_Pedido != value)
                   {
                       _Pedido = value;
                       // Pedido and ItemPedido are set and announced separately. Changing one
                       // never raises the other's name, even though both belong to the same
                       // instance.
                       RaisePropertyChanged("Pedido");
                   }
               }
            }
           
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Produto
            {
               get { return _Produto; }
               set
               {
                   if (_Produto != value)
                   {
                       _Produto = value;
                       RaisePropertyChanged("Produto");
                   }
               }
            }
           
            /// <summary>
            /// QtdeEntregar, QtdeEntregue and QtdeOriginal are not kept in step by this class.
            /// Setting one leaves the other two, and their notifications, untouched.
            /// </summary>
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule QtdeEntregar
            {
               get { return _QtdeEntregar; }
               set
               {
                   if (_QtdeEntregar != value)
                   {
                       _QtdeEntregar = value;
                       RaisePropertyChanged("QtdeEntregar");
                   }
               }
            }
           
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule QtdeEntregue
            {
               get { return _QtdeEntregue; }
               set
               {
                   if (_QtdeEntregue != value)
                   {
                       // QtdeEntregue is written only when it differs from its current value, so a
                       // caller may assign it freely, for example on every refresh, without
                       // flooding listeners.
                       _QtdeEntregue = value;
                       RaisePropertyChanged("QtdeEntregue");
                   }
               }
            }
           
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule QtdeOriginal
            {
               get { return _QtdeOriginal; }
               set
               {
                   if (_QtdeOriginal != value)
                   {
                       _QtdeOriginal = value;
                       RaisePropertyChanged("QtdeOriginal");
                   }
               }
            }
           
            /// <summary>
            /// ValorEntregar, ValorEntregue and ValorOriginal follow the same independent pattern
            /// as the Qtde properties above, each with its own field and its own event name.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule ValorEntregar
            {
               get { return _ValorEntregar; }
               set
               {
                   if (_ValorEntregar != value)
                   {
                       _ValorEntregar = value;
                       RaisePropertyChanged("ValorEntregar");
                   }
               }
            }
           
            [XmlIgnore]
            [System.Runtime.Serialization.IgnoreDataMember]
            public VisualStateRule ValorEntregue
            {
               get { return _ValorEntregue; }
               set
               {
                   if (_ValorEntregue != value)
                   {
                       // Because the write happens before the call, a listener told about
                       // ValorEntregue that reads the property gets the rule just stored, not the
                       // previous one.
                       _ValorEntregue = value;
                       RaisePropertyChanged("ValorEntregue");
                   }
               }
            }
           
            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule ValorOriginal
            {
               get { return _ValorOriginal; }
               set
               {
                   if (_ValorOriginal != value)
                   {
                       // This is the last assignment in the class. Like all the others, it runs
                       // only after the guard confirms a difference, so a listener notified about
                       // ValorOriginal can rely on the field having just changed.
                       _ValorOriginal = value;
                       RaisePropertyChanged("ValorOriginal");
                   }
               }
            }
           
        }
        #endregion LojaCompraProduto
    }
}
