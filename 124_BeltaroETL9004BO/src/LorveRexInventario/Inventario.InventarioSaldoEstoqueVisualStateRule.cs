/*
 * Keeps fifty VisualStateRule values on one object: Produto, SaldoEstoque and the numbered slots
 * S1 through S48. Whenever one of them is replaced, it tells INotifyPropertyChanged listeners.
 * Every property follows the same pattern: the getter returns its backing field, and the setter
 * compares the incoming value with that field using !=, stores it only if it differs, and then
 * calls RaisePropertyChanged with the property's own name. No property reads or writes another, so
 * slots change independently and in any order, and each carries XmlIgnore and IgnoreDataMember.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel;
using System.Transactions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    public partial class Inventario : Beltaro.Data.Entity
    {
        public partial class InventarioSaldoEstoqueVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            /// <summary>
            /// XmlIgnore makes XmlSerializer skip Produto and IgnoreDataMember makes
            /// DataContractSerializer skip it. Serializing the containing object therefore neither
            /// writes this rule nor restores it on read, so any rule wanted on a deserialized copy
            /// must be assigned after reading.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Produto
            {
                // Returns the stored reference as is, with no lazy creation, so two reads in a row
                // return the same object and a read before any assignment gives the field's
                // initial value.
                get { return _Produto; }
                set
                {
                    // The guard makes re-assigning the current value silent. If Produto already
                    // holds rule A, writing A again skips both the store and the event, so a
                    // handler that writes the value back does not start another round of
                    // notifications.
                    if (_Produto != value)
                    {
                        // The field is updated before the notification, so a handler that reads
                        // Produto from inside PropertyChanged already sees the new rule. Raising
                        // first would hand listeners the old one.
                        _Produto = value;
                        // The name is a literal rather than nameof(Produto). Renaming the property
                        // leaves this string behind, and name-based bindings would stop hearing
                        // about changes until the literal is edited to match.
                        RaisePropertyChanged("Produto");
                    }
                }
            }

            /// <summary>
            /// XmlIgnore and IgnoreDataMember appear in either order across these properties;
            /// attribute order means nothing to either serializer.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S1
            {
                get { return _S1; }
                set
                {
                    // Unless VisualStateRule overloads !=, this is a reference comparison. Two
                    // separate rule objects with identical settings still differ, so assigning a
                    // freshly built copy of the current rule to S1 stores it and raises "S1".
                    if (_S1 != value)
                    {
                        _S1 = value;
                        RaisePropertyChanged("S1");
                    }
                }
            }

            /// <summary>
            /// S10 directly follows S1 because members are ordered by comparing names as text,
            /// character by character. "S1" is a prefix of "S10", and "S10" to "S19" all sort
            /// before "S2".
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S10
            {
                get { return _S10; }
                set
                {
                    // Null takes part in the check like any other value. With S10 holding a rule,
                    // assigning null stores null and raises "S10"; assigning null a second time
                    // finds the field already null and does nothing.
                    if (_S10 != value)
                    {
                        _S10 = value;
                        RaisePropertyChanged("S10");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S11
            {
                get { return _S11; }
                set
                {
                    if (_S11 != value)
                    {
                        // Each setter raises only its own name, so listeners for S11 never hear
                        // about S10 or S12. A view that depends on several slots must handle each
                        // of those names.
                        _S11 = value;
                        RaisePropertyChanged("S11");
                    }
                }
            }

            /// <summary>
            /// Because S12 is excluded from both serializers, it is also absent from any XML schema
            /// or data contract those serializers derive for this type.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule S12
            {
                get { return _S12; }
                set
                {
                    if (_S12 != value)
                    {
                        // Trace for S12: the field holds A and a caller assigns B. A != B is true,
                        // so _S12 becomes B and listeners receive "S12" once; assigning B again is
                        // a no-op.
                        _S12 = value;
                        RaisePropertyChanged("S12");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S13
            {
                get { return _S13; }
                set
                {
                    // The setter does no validation. Any VisualStateRule reference, including
                    // null, passes through, and the only filter is whether it differs from what
                    // S13 already holds.
                    if (_S13 != value)
                    {
                        _S13 = value;
                        RaisePropertyChanged("S13");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S14
            {
                get { return _S14; }
                set
                {
                    // Setting several slots in a row, for example S14 then S15, raises one event
                    // per slot in the order of the assignments. Nothing batches them, so a handler
                    // for "S14" still sees S15 holding its previous rule.
                    if (_S14 != value)
                    {
                        _S14 = value;
                        RaisePropertyChanged("S14");
                    }
                }
            }

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule S15
            {
                get { return _S15; }
                set
                {
                    if (_S15 != value)
                    {
                        _S15 = value;
                        RaisePropertyChanged("S15");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S16
            {
                get { return _S16; }
                set
                {
                    // Notification depends on replacing the whole rule. Changes made inside the
                    // VisualStateRule object already held by S16 do not pass through this setter
                    // and raise no "S16" event here.
                    if (_S16 != value)
                    {
                        _S16 = value;
                        RaisePropertyChanged("S16");
                    }
                }
            }

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule S17
            {
                get { return _S17; }
                set
                {
                    if (_S17 != value)
                    {
                        _S17 = value;
                        RaisePropertyChanged("S17");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S18
            {
                get { return _S18; }
                set
                {
                    if (_S18 != value)
                    {
                        _S18 = value;
                        RaisePropertyChanged("S18");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S19
            {
                get { return _S19; }
                set
                {
                    // Re-assigning the instance S19 already holds cannot make listeners refresh,
                    // because the guard swallows it. Only a differing value produces events: null
                    // followed by the rule again raises two.
                    if (_S19 != value)
                    {
                        _S19 = value;
                        RaisePropertyChanged("S19");
                    }
                }
            }

            /// <summary>
            /// S2 comes after S19 and before S20 under the same text ordering. A new slot keeps the
            /// pattern by being placed where its name sorts as a string, not by its number.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule S2
            {
                get { return _S2; }
                set
                {
                    if (_S2 != value)
                    {
                        _S2 = value;
                        RaisePropertyChanged("S2");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S20
            {
                get { return _S20; }
                set
                {
                    if (_S20 != value)
                    {
                        _S20 = value;
                        RaisePropertyChanged("S20");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S21
            {
                get { return _S21; }
                set
                {
                    if (_S21 != value)
                    {
                        _S21 = value;
                        RaisePropertyChanged("S21");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S22
            {
                get { return _S22; }
                set
                {
                    if (_S22 != value)
                    {
                        _S22 = value;
                        RaisePropertyChanged("S22");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S23
            {
                get { return _S23; }
                set
                {
                    // Writing _S23 directly instead of through this setter would change the value
                    // without the guard or the "S23" notification, leaving listeners showing the
                    // old rule.
                    if (_S23 != value)
                    {
                        _S23 = value;
                        RaisePropertyChanged("S23");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S24
            {
                get { return _S24; }
                set
                {
                    if (_S24 != value)
                    {
                        _S24 = value;
                        RaisePropertyChanged("S24");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S25
            {
                get { return _S25; }
                set
                {
                    if (_S25 != value)
                    {
                        _S25 = value;
                        RaisePropertyChanged("S25");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S26
            {
                get { return _S26; }
                set
                {
                    if (_S26 != value)
                    {
                        _S26 = value;
                        RaisePropertyChanged("S26");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S27
            {
                get { return _S27; }
                set
                {
                    if (_S27 != value)
                    {
                        _S27 = value;
                        RaisePropertyChanged("S27");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S28
            {
                get { return _S28; }
                set
                {
                    if (_S28 != value)
                    {
                        _S28 = value;
                        RaisePropertyChanged("S28");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S29
            {
                get { return _S29; }
                set
                {
                    if (_S29 != value)
                    {
                        _S29 = value;
                        RaisePropertyChanged("S29");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S3
            {
                get { return _S3; }
                set
                {
                    if (_S3 != value)
                    {
                        _S3 = value;
                        RaisePropertyChanged("S3");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S30
            {
                get { return _S30; }
                set
                {
                    if (_S30 != value)
                    {
                        _S30 = value;
                        RaisePropertyChanged("S30");
                    }
                }
            }

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule S31
            {
                get { return _S31; }
                set
                {
                    if (_S31 != value)
                    {
                        _S31 = value;
                        RaisePropertyChanged("S31");
                    }
                }
            }

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule S32
            {
                get { return _S32; }
                set
                {
                    if (_S32 != value)
                    {
                        _S32 = value;
                        RaisePropertyChanged("S32");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S33
            {
                get { return _S33; }
                set
                {
                    if (_S33 != value)
                    {
                        _S33 = value;
                        RaisePropertyChanged("S33");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S34
            {
                get { return _S34; }
                set
                {
                    // Getter and setter are symmetric: whatever reference passed the guard is
                    // exactly what S34 later returns, with no conversion, copy or default
                    // substitution.
                    if (_S34 != value)
                    {
                        _S34 = value;
                        RaisePropertyChanged("S34");
                    }
                }
            }

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule S35
            {
                get { return _S35; }
                set
                {
                    if (_S35 != value)
                    {
                        _S35 = value;
                        RaisePropertyChanged("S35");
                    }
                }
            }

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule S36
            {
                get { return _S36; }
                set
                {
                    if (_S36 != value)
                    {
                        _S36 = value;
                        RaisePropertyChanged("S36");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S37
            {
                get { return _S37; }
                set
                {
                    if (_S37 != value)
                    {
                        _S37 = value;
                        RaisePropertyChanged("S37");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S38
            {
                get { return _S38; }
                set
                {
                    if (_S38 != value)
                    {
                        _S38 = value;
                        RaisePropertyChanged("S38");
                    }
                }
            }

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule S39
            {
                get { return _S39; }
                set
                {
                    if (_S39 != value)
                    {
                        _S39 = value;
                        RaisePropertyChanged("S39");
                    }
                }
            }

            /// <summary>
            /// S4 follows S39 and precedes S40, matching the text ordering used throughout. Nothing
            /// here maps a number to a slot, so callers address each one through its own property.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S4
            {
                get { return _S4; }
                set
                {
                    if (_S4 != value)
                    {
                        _S4 = value;
                        RaisePropertyChanged("S4");
                    }
                }
            }

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule S40
            {
                get { return _S40; }
                set
                {
                    if (_S40 != value)
                    {
                        _S40 = value;
                        RaisePropertyChanged("S40");
                    }
                }
            }

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule S41
            {
                get { return _S41; }
                set
                {
                    if (_S41 != value)
                    {
                        _S41 = value;
                        RaisePropertyChanged("S41");
                    }
                }
            }

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule S42
            {
                get { return _S42; }
                set
                {
                    if (_S42 != value)
                    {
                        _S42 = value;
                        RaisePropertyChanged("S42");
                    }
                }
            }

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule S43
            {
                get { return _S43; }
                set
                {
                    // Reading S43 has no side effects and raises nothing; only a differing
                    // assignment through this guard produces an "S43" notification.
                    if (_S43 != value)
                    {
                        _S43 = value;
                        RaisePropertyChanged("S43");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S44
            {
                get { return _S44; }
                set
                {
                    if (_S44 != value)
                    {
                        _S44 = value;
                        RaisePropertyChanged("S44");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S45
            {
                get { return _S45; }
                set
                {
                    if (_S45 != value)
                    {
                        _S45 = value;
                        RaisePropertyChanged("S45");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S46
            {
                get { return _S46; }
                set
                {
                    if (_S46 != value)
                    {
                        _S46 = value;
                        RaisePropertyChanged("S46");
                    }
                }
            }

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule S47
            {
                get { return _S47; }
                set
                {
                    if (_S47 != value)
                    {
                        _S47 = value;
                        RaisePropertyChanged("S47");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S48
            {
                get { return _S48; }
                set
                {
                    if (_S48 != value)
                    {
                        // S48 is the highest numbered slot: there are forty-eight, S1 to S48, with
                        // no gaps in the sequence.
                        _S48 = value;
                        RaisePropertyChanged("S48");
                    }
                }
            }

            /// <summary>
            /// The single-digit names S5 to S9 sort after S48, which ends the numbered run just
            /// before SaldoEstoque.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S5
            {
                get { return _S5; }
                set
                {
                    if (_S5 != value)
                    {
                        _S5 = value;
                        RaisePropertyChanged("S5");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S6
            {
                get { return _S6; }
                set
                {
                    if (_S6 != value)
                    {
                        _S6 = value;
                        RaisePropertyChanged("S6");
                    }
                }
            }

            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule S7
            {
                get { return _S7; }
                set
                {
                    if (_S7 != value)
                    {
                        _S7 = value;
                        RaisePropertyChanged("S7");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S8
            {
                get { return _S8; }
                set
                {
                    if (_S8 != value)
                    {
                        // With the default reference comparison the guard never calls into
                        // VisualStateRule, so a null on either side is just another reference. An
                        // overloaded != would run its own code here instead.
                        _S8 = value;
                        RaisePropertyChanged("S8");
                    }
                }
            }

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule S9
            {
                get { return _S9; }
                set
                {
                    if (_S9 != value)
                    {
                        // The setter returns nothing to say whether a change happened. A caller
                        // that needs to know must compare before assigning or watch for the "S9"
                        // event.
                        _S9 = value;
                        RaisePropertyChanged("S9");
                    }
                }
            }

            /// <summary>
            /// SaldoEstoque comes after S9 because, in ordinal text order, the lowercase 'a' sorts
            /// after the digit '9'. It is the last of the fifty properties.
            /// </summary>
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule SaldoEstoque
            {
                get { return _SaldoEstoque; }
                set
                {
                    // SaldoEstoque uses the same rule as the slots: it is compared with != and
                    // replaced only when different, independent of Produto or any S slot.
                    if (_SaldoEstoque != value)
                    {
                        _SaldoEstoque = value;
                        // Listeners that compare names with ordinal string equality see a change
                        // only if this literal matches the property name exactly, including case.
                        RaisePropertyChanged("SaldoEstoque");
                    }
                }
            }
        }
    }
}
