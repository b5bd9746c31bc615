/*
 * Defines an Entity Framework entity for one product row, keyed by four strings. Besides the key
 * it carries nullable quantity, price and value columns, the numbered EN1 to EN48 columns, a
 * TIMESTAMP byte array, two dates, order references, and a navigation link to a LOJA_ENTRADAS_DIF
 * entity. Every property setter follows the same sequence: a partial Changing hook,
 * ReportPropertyChanging, a store through StructuralObject.SetValidValue, ReportPropertyChanged,
 * then a partial Changed hook, so the change tracker and any PropertyChanged listeners see each
 * assignment. The four key setters skip that sequence when the value is unchanged and reject null.
 * The other setters run it on every assignment and accept null. The static factory fills only the
 * key, and the navigation properties go through the relationship manager rather than through any
 * field of this class.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9508.EDM
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_ENTRADAS_PRODUTO_DIF")]
    public partial class LOJA_ENTRADAS_PRODUTO_DIF : EntityObject
    {
        /// <summary>
        /// Builds an instance with only the four key properties set, through the public setters, so
        /// each value passes the equality check, the hooks and the null rule. Every other scalar
        /// property stays null and the LOJA_ENTRADAS_DIF reference stays empty. Passing null for a
        /// key does not throw here: each field starts as null, so the setter sees null equal to
        /// null and skips the assignment, and the key simply remains null.
        /// </summary>
        public static LOJA_ENTRADAS_PRODUTO_DIF CreateLOJA_ENTRADAS_PRODUTO_DIF(string rOMANEIO_PRODUTO, string fILIAL, string pRODUTO, string cOR_PRODUTO)
        {
            // The new object belongs to no context yet, which is why the factory can assign key
            // properties freely; a tracked entity would not accept a change to its key.
            LOJA_ENTRADAS_PRODUTO_DIF loja_ENTRADAS_PRODUTO_DIF = new LOJA_ENTRADAS_PRODUTO_DIF();
            // Assigned through the property rather than the field, so the Changing and Changed
            // hooks of any partial implementation also run during construction.
            loja_ENTRADAS_PRODUTO_DIF.ROMANEIO_PRODUTO = rOMANEIO_PRODUTO;
            loja_ENTRADAS_PRODUTO_DIF.FILIAL = fILIAL;
            loja_ENTRADAS_PRODUTO_DIF.PRODUTO = pRODUTO;
            loja_ENTRADAS_PRODUTO_DIF.COR_PRODUTO = cOR_PRODUTO;
            // The instance is returned detached; the caller decides whether to add it to a
            // context.
            return loja_ENTRADAS_PRODUTO_DIF;
        }
        #region Propriedades primitivas
        /// <summary>
        /// First of the four key properties (with FILIAL, PRODUTO and COR_PRODUTO). The combination
        /// of the four identifies the row, so it must be unique within a context, and none of the
        /// four may hold null once assigned.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string ROMANEIO_PRODUTO
        {
            get
            {
                // Returns the field directly; before any assignment that is null, even though the
                // column is marked non-nullable.
                return _ROMANEIO_PRODUTO;
            }
            set
            {
                // String != compares ordinally and case-sensitively. Assigning "A" over "A" ends
                // here without hooks or notifications, while "a" over "A" counts as a change and
                // goes through every step.
                if (_ROMANEIO_PRODUTO != value)
                {
                    // Runs before any state changes. If an implementation elsewhere in this
                    // partial class throws, the field and the change tracking stay untouched; with
                    // no implementation the call does nothing.
                    OnROMANEIO_PRODUTOChanging(value);
                    // Reports the pending change while the old value is still in the field. For an
                    // entity a context already tracks, Entity Framework refuses a modification of
                    // a key property at this step.
                    ReportPropertyChanging("ROMANEIO_PRODUTO");
                    // The false argument marks the value as non-nullable, so null throws a
                    // ConstraintException. Because of the equality check, this only happens when
                    // null replaces a non-null value, for example null over "A".
                    _ROMANEIO_PRODUTO = StructuralObject.SetValidValue(value, false);
                    // Raised only after the field holds the new value, so a listener that reads
                    // the property sees the updated key.
                    ReportPropertyChanged("ROMANEIO_PRODUTO");
                    // Last step, so an implementation can rely on the field, the tracker and the
                    // listeners all having seen the new value.
                    OnROMANEIO_PRODUTOChanged();
                }
            }
        }
        private string _ROMANEIO_PRODUTO;
        /// <summary>
        /// Declared without a body; another part of this partial class may implement it to inspect
        /// or reject the proposed key before anything is stored.
        /// </summary>
        partial void OnROMANEIO_PRODUTOChanging(string value);
        partial void OnROMANEIO_PRODUTOChanged();
    
        /// <summary>
        /// Second key part, with the same guarded setter as ROMANEIO_PRODUTO; changing any one of
        /// the four key values changes which row this object maps to.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                // Equal values, including two nulls, end the setter with nothing reported.
                if (_FILIAL != value)
                {
                    OnFILIALChanging(value);
                    ReportPropertyChanging("FILIAL");
                    // A null reaching this line throws, because the non-nullable flag is passed.
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                    OnFILIALChanged();
                }
            }
        }
        private string _FILIAL;
        partial void OnFILIALChanging(string value);
        partial void OnFILIALChanged();
    
        /// <summary>
        /// Third key part. The factory assigns it after ROMANEIO_PRODUTO and FILIAL, but the key
        /// setters do not read one another, so the order of key assignments has no effect on the
        /// result.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                if (_PRODUTO != value)
                {
                    OnPRODUTOChanging(value);
                    ReportPropertyChanging("PRODUTO");
                    // Same non-nullable store as the other key parts; the field keeps its old
                    // value if this throws, since the assignment never completes.
                    _PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PRODUTO");
                    OnPRODUTOChanged();
                }
            }
        }
        private string _PRODUTO;
        partial void OnPRODUTOChanging(string value);
        partial void OnPRODUTOChanged();
    
        /// <summary>
        /// Fourth key part; distinct from COR_SORTIDA_TROCADA further down, which is an ordinary
        /// nullable column and not part of the key.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
            set
            {
                // The guard is the only thing that stops an identical color code from being
                // reported as a change.
                if (_COR_PRODUTO != value)
                {
                    OnCOR_PRODUTOChanging(value);
                    ReportPropertyChanging("COR_PRODUTO");
                    _COR_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COR_PRODUTO");
                    OnCOR_PRODUTOChanged();
                }
            }
        }
        private string _COR_PRODUTO;
        partial void OnCOR_PRODUTOChanging(string value);
        partial void OnCOR_PRODUTOChanged();
    
        /// <summary>
        /// First non-key column. Unlike the key setters, this one has no equality check: assigning
        /// 5 twice runs both hooks and both reporting calls twice.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> QTDE_ENTRADA
        {
            get
            {
                return _QTDE_ENTRADA;
            }
            set
            {
                // Receives the proposed value, which may be null, before the field changes.
                OnQTDE_ENTRADAChanging(value);
                ReportPropertyChanging("QTDE_ENTRADA");
                // The Nullable<decimal> overload takes no nullability flag, so null is stored as
                // is.
                _QTDE_ENTRADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ENTRADA");
                OnQTDE_ENTRADAChanged();
            }
        }
        /// <summary>
        /// Defaults to null, so a row built by the factory has no quantity until one is assigned.
        /// </summary>
        private Nullable<decimal> _QTDE_ENTRADA;
        partial void OnQTDE_ENTRADAChanging(Nullable<decimal> value);
        partial void OnQTDE_ENTRADAChanged();
    
        /// <summary>
        /// PRECO1 to PRECO4 share one shape: nullable decimals whose setters apply no range check.
        /// Zero or negative prices are stored unchanged unless a Changing hook implementation
        /// rejects them.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> PRECO1
        {
            get
            {
                return _PRECO1;
            }
            set
            {
                OnPRECO1Changing(value);
                ReportPropertyChanging("PRECO1");
                // Stores the value unchanged; no rounding or scale is applied here.
                _PRECO1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO1");
                OnPRECO1Changed();
            }
        }
        private Nullable<decimal> _PRECO1;
        partial void OnPRECO1Changing(Nullable<decimal> value);
        partial void OnPRECO1Changed();
    
        /// <summary>
        /// Same unguarded pattern as PRECO1; setting PRECO2 does not touch the other price columns.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> PRECO2
        {
            get
            {
                return _PRECO2;
            }
            set
            {
                OnPRECO2Changing(value);
                ReportPropertyChanging("PRECO2");
                _PRECO2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO2");
                OnPRECO2Changed();
            }
        }
        private Nullable<decimal> _PRECO2;
        partial void OnPRECO2Changing(Nullable<decimal> value);
        partial void OnPRECO2Changed();
    
        /// <summary>
        /// Independent of PRECO1 and PRECO2; nothing in this class keeps the price columns
        /// consistent with one another.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> PRECO3
        {
            get
            {
                return _PRECO3;
            }
            set
            {
                OnPRECO3Changing(value);
                ReportPropertyChanging("PRECO3");
                _PRECO3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO3");
                OnPRECO3Changed();
            }
        }
        private Nullable<decimal> _PRECO3;
        partial void OnPRECO3Changing(Nullable<decimal> value);
        partial void OnPRECO3Changed();
    
        /// <summary>
        /// Last of the four price columns, with the same null-accepting store.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> PRECO4
        {
            get
            {
                return _PRECO4;
            }
            set
            {
                OnPRECO4Changing(value);
                ReportPropertyChanging("PRECO4");
                _PRECO4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO4");
                OnPRECO4Changed();
            }
        }
        private Nullable<decimal> _PRECO4;
        partial void OnPRECO4Changing(Nullable<decimal> value);
        partial void OnPRECO4Changed();
    
        /// <summary>
        /// Stored independently of QTDE_ENTRADA and the PRECO columns. Nothing here computes it
        /// from them, so a quantity of 2 and PRECO1 of 10 do not produce a VALOR of 20 by
        /// themselves.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> VALOR
        {
            get
            {
                return _VALOR;
            }
            set
            {
                OnVALORChanging(value);
                ReportPropertyChanging("VALOR");
                _VALOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR");
                OnVALORChanged();
            }
        }
        private Nullable<decimal> _VALOR;
        partial void OnVALORChanging(Nullable<decimal> value);
        partial void OnVALORChanged();
    
        /// <summary>
        /// EN1 is a nullable decimal while EN2 to EN48 are nullable ints, so code that loops over
        /// or sums the EN properties has to convert EN1 separately.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> EN1
        {
            get
            {
                return _EN1;
            }
            set
            {
                OnEN1Changing(value);
                ReportPropertyChanging("EN1");
                // Decimal store; a fractional value such as 1.5 is kept, which the int-typed EN
                // columns cannot hold.
                _EN1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN1");
                OnEN1Changed();
            }
        }
        private Nullable<decimal> _EN1;
        partial void OnEN1Changing(Nullable<decimal> value);
        partial void OnEN1Changed();
    
        /// <summary>
        /// First of the forty-seven Nullable&lt;int&gt; properties EN2 to EN48, all written with
        /// the identical unguarded setter.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN2
        {
            get
            {
                return _EN2;
            }
            set
            {
                OnEN2Changing(value);
                ReportPropertyChanging("EN2");
                // Stores the value as given; null and 0 stay distinct, so a cleared EN2 reads back
                // as null, not zero.
                _EN2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN2");
                OnEN2Changed();
            }
        }
        private Nullable<int> _EN2;
        partial void OnEN2Changing(Nullable<int> value);
        partial void OnEN2Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN3
        {
            get
            {
                return _EN3;
            }
            set
            {
                // The Changing hook runs even when the value is unchanged, so an implementation
                // cannot assume every call is a real change.
                OnEN3Changing(value);
                ReportPropertyChanging("EN3");
                _EN3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN3");
                OnEN3Changed();
            }
        }
        private Nullable<int> _EN3;
        partial void OnEN3Changing(Nullable<int> value);
        partial void OnEN3Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN4
        {
            get
            {
                return _EN4;
            }
            set
            {
                // The string passed here must match the property name exactly, because change
                // tracking identifies the column by it; renaming EN4 requires changing these
                // strings too.
                OnEN4Changing(value);
                ReportPropertyChanging("EN4");
                _EN4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN4");
                OnEN4Changed();
            }
        }
        private Nullable<int> _EN4;
        partial void OnEN4Changing(Nullable<int> value);
        partial void OnEN4Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN5
        {
            get
            {
                return _EN5;
            }
            set
            {
                // Receives the nullable int before it is stored; a hook that throws leaves the
                // previous EN5 in place.
                OnEN5Changing(value);
                ReportPropertyChanging("EN5");
                _EN5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN5");
                OnEN5Changed();
            }
        }
        private Nullable<int> _EN5;
        partial void OnEN5Changing(Nullable<int> value);
        partial void OnEN5Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN6
        {
            get
            {
                return _EN6;
            }
            set
            {
                OnEN6Changing(value);
                ReportPropertyChanging("EN6");
                // Same Nullable<int> overload as the other EN columns, with no nullability flag
                // because null is allowed.
                _EN6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN6");
                OnEN6Changed();
            }
        }
        private Nullable<int> _EN6;
        partial void OnEN6Changing(Nullable<int> value);
        partial void OnEN6Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN7
        {
            get
            {
                return _EN7;
            }
            set
            {
                OnEN7Changing(value);
                ReportPropertyChanging("EN7");
                _EN7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN7");
                // Runs after the field and the notifications are updated, in the same order as
                // every other setter in this class.
                OnEN7Changed();
            }
        }
        private Nullable<int> _EN7;
        partial void OnEN7Changing(Nullable<int> value);
        partial void OnEN7Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN8
        {
            get
            {
                return _EN8;
            }
            set
            {
                OnEN8Changing(value);
                ReportPropertyChanging("EN8");
                _EN8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN8");
                OnEN8Changed();
            }
        }
        /// <summary>
        /// Backing field; the getter returns it directly, without the GetValidValue call used by
        /// TIMESTAMP.
        /// </summary>
        private Nullable<int> _EN8;
        partial void OnEN8Changing(Nullable<int> value);
        partial void OnEN8Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN9
        {
            get
            {
                return _EN9;
            }
            set
            {
                // No equality guard, so setting EN9 from 4 to 4 still reaches the tracker.
                OnEN9Changing(value);
                ReportPropertyChanging("EN9");
                _EN9 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN9");
                OnEN9Changed();
            }
        }
        private Nullable<int> _EN9;
        partial void OnEN9Changing(Nullable<int> value);
        partial void OnEN9Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN10
        {
            get
            {
                return _EN10;
            }
            set
            {
                OnEN10Changing(value);
                ReportPropertyChanging("EN10");
                // The [DataMember] attribute on this property includes EN10 in data-contract
                // serialization, as with every scalar property here.
                _EN10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN10");
                OnEN10Changed();
            }
        }
        private Nullable<int> _EN10;
        partial void OnEN10Changing(Nullable<int> value);
        partial void OnEN10Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN11
        {
            get
            {
                return _EN11;
            }
            set
            {
                OnEN11Changing(value);
                ReportPropertyChanging("EN11");
                // IsNullable=true on the EdmScalarProperty attribute matches the Nullable<int>
                // type, which is why null passes through this store.
                _EN11 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN11");
                OnEN11Changed();
            }
        }
        private Nullable<int> _EN11;
        partial void OnEN11Changing(Nullable<int> value);
        partial void OnEN11Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN12
        {
            get
            {
                return _EN12;
            }
            set
            {
                OnEN12Changing(value);
                ReportPropertyChanging("EN12");
                _EN12 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN12");
                OnEN12Changed();
            }
        }
        private Nullable<int> _EN12;
        partial void OnEN12Changing(Nullable<int> value);
        partial void OnEN12Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN13
        {
            get
            {
                return _EN13;
            }
            set
            {
                OnEN13Changing(value);
                ReportPropertyChanging("EN13");
                // The same five-step order applies; moving ReportPropertyChanged before the store
                // would notify listeners while the field still held the old value.
                _EN13 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN13");
                OnEN13Changed();
            }
        }
        private Nullable<int> _EN13;
        partial void OnEN13Changing(Nullable<int> value);
        partial void OnEN13Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN14
        {
            get
            {
                return _EN14;
            }
            set
            {
                OnEN14Changing(value);
                ReportPropertyChanging("EN14");
                _EN14 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN14");
                OnEN14Changed();
            }
        }
        private Nullable<int> _EN14;
        partial void OnEN14Changing(Nullable<int> value);
        partial void OnEN14Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN15
        {
            get
            {
                return _EN15;
            }
            set
            {
                OnEN15Changing(value);
                ReportPropertyChanging("EN15");
                // EN15 uses the same pattern as its neighbors; no EN column depends on another.
                _EN15 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN15");
                OnEN15Changed();
            }
        }
        private Nullable<int> _EN15;
        partial void OnEN15Changing(Nullable<int> value);
        partial void OnEN15Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN16
        {
            get
            {
                return _EN16;
            }
            set
            {
                OnEN16Changing(value);
                ReportPropertyChanging("EN16");
                _EN16 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN16");
                OnEN16Changed();
            }
        }
        private Nullable<int> _EN16;
        partial void OnEN16Changing(Nullable<int> value);
        partial void OnEN16Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN17
        {
            get
            {
                return _EN17;
            }
            set
            {
                OnEN17Changing(value);
                ReportPropertyChanging("EN17");
                // The old value is still in the field while ReportPropertyChanging runs, which is
                // why that call precedes this store.
                _EN17 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN17");
                OnEN17Changed();
            }
        }
        private Nullable<int> _EN17;
        partial void OnEN17Changing(Nullable<int> value);
        partial void OnEN17Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN18
        {
            get
            {
                return _EN18;
            }
            set
            {
                OnEN18Changing(value);
                ReportPropertyChanging("EN18");
                _EN18 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN18");
                OnEN18Changed();
            }
        }
        private Nullable<int> _EN18;
        partial void OnEN18Changing(Nullable<int> value);
        partial void OnEN18Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN19
        {
            get
            {
                return _EN19;
            }
            set
            {
                OnEN19Changing(value);
                ReportPropertyChanging("EN19");
                // Any int, including negatives, is accepted; the setter imposes no range.
                _EN19 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN19");
                OnEN19Changed();
            }
        }
        private Nullable<int> _EN19;
        partial void OnEN19Changing(Nullable<int> value);
        partial void OnEN19Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN20
        {
            get
            {
                return _EN20;
            }
            set
            {
                OnEN20Changing(value);
                ReportPropertyChanging("EN20");
                _EN20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN20");
                OnEN20Changed();
            }
        }
        private Nullable<int> _EN20;
        partial void OnEN20Changing(Nullable<int> value);
        partial void OnEN20Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN21
        {
            get
            {
                return _EN21;
            }
            set
            {
                OnEN21Changing(value);
                ReportPropertyChanging("EN21");
                // Nothing here links EN21 to QTDE_ENTRADA; totals across EN columns are not
                // computed in this class.
                _EN21 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN21");
                OnEN21Changed();
            }
        }
        private Nullable<int> _EN21;
        partial void OnEN21Changing(Nullable<int> value);
        partial void OnEN21Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN22
        {
            get
            {
                return _EN22;
            }
            set
            {
                OnEN22Changing(value);
                ReportPropertyChanging("EN22");
                _EN22 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN22");
                OnEN22Changed();
            }
        }
        private Nullable<int> _EN22;
        partial void OnEN22Changing(Nullable<int> value);
        partial void OnEN22Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN23
        {
            get
            {
                return _EN23;
            }
            set
            {
                OnEN23Changing(value);
                ReportPropertyChanging("EN23");
                // Identical to the other EN setters; only the property name string and hook names
                // differ.
                _EN23 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN23");
                OnEN23Changed();
            }
        }
        private Nullable<int> _EN23;
        partial void OnEN23Changing(Nullable<int> value);
        partial void OnEN23Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN24
        {
            get
            {
                return _EN24;
            }
            set
            {
                OnEN24Changing(value);
                ReportPropertyChanging("EN24");
                _EN24 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN24");
                OnEN24Changed();
            }
        }
        private Nullable<int> _EN24;
        partial void OnEN24Changing(Nullable<int> value);
        partial void OnEN24Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN25
        {
            get
            {
                return _EN25;
            }
            set
            {
                OnEN25Changing(value);
                ReportPropertyChanging("EN25");
                // The store cannot fail for EN25, because every int value and null are valid for
                // this column.
                _EN25 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN25");
                OnEN25Changed();
            }
        }
        private Nullable<int> _EN25;
        partial void OnEN25Changing(Nullable<int> value);
        partial void OnEN25Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN26
        {
            get
            {
                return _EN26;
            }
            set
            {
                OnEN26Changing(value);
                ReportPropertyChanging("EN26");
                _EN26 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN26");
                OnEN26Changed();
            }
        }
        private Nullable<int> _EN26;
        partial void OnEN26Changing(Nullable<int> value);
        partial void OnEN26Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN27
        {
            get
            {
                return _EN27;
            }
            set
            {
                OnEN27Changing(value);
                ReportPropertyChanging("EN27");
                // Reporting happens even when the new value equals the old one, unlike the key
                // properties.
                _EN27 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN27");
                OnEN27Changed();
            }
        }
        private Nullable<int> _EN27;
        partial void OnEN27Changing(Nullable<int> value);
        partial void OnEN27Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN28
        {
            get
            {
                return _EN28;
            }
            set
            {
                OnEN28Changing(value);
                ReportPropertyChanging("EN28");
                _EN28 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN28");
                OnEN28Changed();
            }
        }
        private Nullable<int> _EN28;
        partial void OnEN28Changing(Nullable<int> value);
        partial void OnEN28Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN29
        {
            get
            {
                return _EN29;
            }
            set
            {
                OnEN29Changing(value);
                ReportPropertyChanging("EN29");
                // EN29 follows the same unguarded sequence as the other EN columns.
                _EN29 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN29");
                OnEN29Changed();
            }
        }
        private Nullable<int> _EN29;
        partial void OnEN29Changing(Nullable<int> value);
        partial void OnEN29Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN30
        {
            get
            {
                return _EN30;
            }
            set
            {
                OnEN30Changing(value);
                ReportPropertyChanging("EN30");
                _EN30 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN30");
                OnEN30Changed();
            }
        }
        private Nullable<int> _EN30;
        partial void OnEN30Changing(Nullable<int> value);
        partial void OnEN30Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN31
        {
            get
            {
                return _EN31;
            }
            set
            {
                OnEN31Changing(value);
                ReportPropertyChanging("EN31");
                // The Changed hook sees the stored value, so it can read EN31 to react to the
                // change.
                _EN31 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN31");
                OnEN31Changed();
            }
        }
        private Nullable<int> _EN31;
        partial void OnEN31Changing(Nullable<int> value);
        partial void OnEN31Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN32
        {
            get
            {
                return _EN32;
            }
            set
            {
                OnEN32Changing(value);
                ReportPropertyChanging("EN32");
                _EN32 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN32");
                OnEN32Changed();
            }
        }
        private Nullable<int> _EN32;
        partial void OnEN32Changing(Nullable<int> value);
        partial void OnEN32Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN33
        {
            get
            {
                return _EN33;
            }
            set
            {
                OnEN33Changing(value);
                ReportPropertyChanging("EN33");
                // The same store as EN32 and EN34; the numbering carries no behavior of its own.
                _EN33 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN33");
                OnEN33Changed();
            }
        }
        private Nullable<int> _EN33;
        partial void OnEN33Changing(Nullable<int> value);
        partial void OnEN33Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN34
        {
            get
            {
                return _EN34;
            }
            set
            {
                OnEN34Changing(value);
                ReportPropertyChanging("EN34");
                _EN34 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN34");
                OnEN34Changed();
            }
        }
        private Nullable<int> _EN34;
        partial void OnEN34Changing(Nullable<int> value);
        partial void OnEN34Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN35
        {
            get
            {
                return _EN35;
            }
            set
            {
                OnEN35Changing(value);
                ReportPropertyChanging("EN35");
                // Null is a valid value here and is passed through unchanged.
                _EN35 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN35");
                OnEN35Changed();
            }
        }
        private Nullable<int> _EN35;
        partial void OnEN35Changing(Nullable<int> value);
        partial void OnEN35Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN36
        {
            get
            {
                return _EN36;
            }
            set
            {
                OnEN36Changing(value);
                ReportPropertyChanging("EN36");
                _EN36 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN36");
                OnEN36Changed();
            }
        }
        private Nullable<int> _EN36;
        partial void OnEN36Changing(Nullable<int> value);
        partial void OnEN36Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN37
        {
            get
            {
                return _EN37;
            }
            set
            {
                OnEN37Changing(value);
                ReportPropertyChanging("EN37");
                // Reassignment triggers the hooks again; callers that set many EN values in a loop
                // cause one pair of notifications per assignment.
                _EN37 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN37");
                OnEN37Changed();
            }
        }
        private Nullable<int> _EN37;
        partial void OnEN37Changing(Nullable<int> value);
        partial void OnEN37Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN38
        {
            get
            {
                return _EN38;
            }
            set
            {
                OnEN38Changing(value);
                ReportPropertyChanging("EN38");
                _EN38 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN38");
                OnEN38Changed();
            }
        }
        private Nullable<int> _EN38;
        partial void OnEN38Changing(Nullable<int> value);
        partial void OnEN38Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN39
        {
            get
            {
                return _EN39;
            }
            set
            {
                OnEN39Changing(value);
                ReportPropertyChanging("EN39");
                // Each EN property has its own field, so writing EN39 never affects the others.
                _EN39 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN39");
                OnEN39Changed();
            }
        }
        private Nullable<int> _EN39;
        partial void OnEN39Changing(Nullable<int> value);
        partial void OnEN39Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN40
        {
            get
            {
                return _EN40;
            }
            set
            {
                OnEN40Changing(value);
                ReportPropertyChanging("EN40");
                _EN40 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN40");
                OnEN40Changed();
            }
        }
        private Nullable<int> _EN40;
        partial void OnEN40Changing(Nullable<int> value);
        partial void OnEN40Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN41
        {
            get
            {
                return _EN41;
            }
            set
            {
                OnEN41Changing(value);
                ReportPropertyChanging("EN41");
                // Same pattern; a partial implementation of OnEN41Changing could validate the
                // value before it reaches this line.
                _EN41 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN41");
                OnEN41Changed();
            }
        }
        private Nullable<int> _EN41;
        partial void OnEN41Changing(Nullable<int> value);
        partial void OnEN41Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN42
        {
            get
            {
                return _EN42;
            }
            set
            {
                OnEN42Changing(value);
                ReportPropertyChanging("EN42");
                _EN42 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN42");
                OnEN42Changed();
            }
        }
        private Nullable<int> _EN42;
        partial void OnEN42Changing(Nullable<int> value);
        partial void OnEN42Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN43
        {
            get
            {
                return _EN43;
            }
            set
            {
                OnEN43Changing(value);
                ReportPropertyChanging("EN43");
                // The value is stored without any transformation.
                _EN43 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN43");
                OnEN43Changed();
            }
        }
        private Nullable<int> _EN43;
        partial void OnEN43Changing(Nullable<int> value);
        partial void OnEN43Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN44
        {
            get
            {
                return _EN44;
            }
            set
            {
                OnEN44Changing(value);
                ReportPropertyChanging("EN44");
                _EN44 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN44");
                OnEN44Changed();
            }
        }
        private Nullable<int> _EN44;
        partial void OnEN44Changing(Nullable<int> value);
        partial void OnEN44Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN45
        {
            get
            {
                return _EN45;
            }
            set
            {
                OnEN45Changing(value);
                ReportPropertyChanging("EN45");
                // Stores the nullable int; reading EN45 afterwards returns exactly this value.
                _EN45 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN45");
                OnEN45Changed();
            }
        }
        private Nullable<int> _EN45;
        partial void OnEN45Changing(Nullable<int> value);
        partial void OnEN45Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN46
        {
            get
            {
                return _EN46;
            }
            set
            {
                OnEN46Changing(value);
                ReportPropertyChanging("EN46");
                _EN46 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN46");
                OnEN46Changed();
            }
        }
        private Nullable<int> _EN46;
        partial void OnEN46Changing(Nullable<int> value);
        partial void OnEN46Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN47
        {
            get
            {
                return _EN47;
            }
            set
            {
                OnEN47Changing(value);
                ReportPropertyChanging("EN47");
                // The same sequence applies to EN47 as to every other non-key scalar property.
                _EN47 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN47");
                OnEN47Changed();
            }
        }
        private Nullable<int> _EN47;
        partial void OnEN47Changing(Nullable<int> value);
        partial void OnEN47Changed();
    
        /// <summary>
        /// Last of the EN columns; EN1 to EN48 make forty-eight numbered properties, one decimal
        /// and forty-seven ints.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EN48
        {
            get
            {
                return _EN48;
            }
            set
            {
                OnEN48Changing(value);
                ReportPropertyChanging("EN48");
                _EN48 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN48");
                OnEN48Changed();
            }
        }
        private Nullable<int> _EN48;
        partial void OnEN48Changing(Nullable<int> value);
        partial void OnEN48Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public byte[] TIMESTAMP
        {
            get
            {
                // The only getter that goes through StructuralObject.GetValidValue instead of
                // returning the field directly.
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                OnTIMESTAMPChanging(value);
                ReportPropertyChanging("TIMESTAMP");
                // The true argument allows null, so a row can exist without a TIMESTAMP value.
                _TIMESTAMP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIMESTAMP");
                OnTIMESTAMPChanged();
            }
        }
        private byte[] _TIMESTAMP;
        partial void OnTIMESTAMPChanging(byte[] value);
        partial void OnTIMESTAMPChanged();
    
        /// <summary>
        /// Nullable DateTime with the unguarded setter; assigning the same date again is still
        /// reported as a change.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Null is accepted, so a row can have no transfer date.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// A nullable string that is not part of the key. Unlike COR_PRODUTO, it has no equality
        /// check and does accept null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string COR_SORTIDA_TROCADA
        {
            get
            {
                return _COR_SORTIDA_TROCADA;
            }
            set
            {
                OnCOR_SORTIDA_TROCADAChanging(value);
                ReportPropertyChanging("COR_SORTIDA_TROCADA");
                // true allows null, in contrast to the false passed by the key setters.
                _COR_SORTIDA_TROCADA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COR_SORTIDA_TROCADA");
                OnCOR_SORTIDA_TROCADAChanged();
            }
        }
        private string _COR_SORTIDA_TROCADA;
        partial void OnCOR_SORTIDA_TROCADAChanging(string value);
        partial void OnCOR_SORTIDA_TROCADAChanged();
    
        /// <summary>
        /// Plain nullable string; nothing in this class relates it to PEDIDO or checks its format.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PEDIDO_COMPRA
        {
            get
            {
                return _PEDIDO_COMPRA;
            }
            set
            {
                OnPEDIDO_COMPRAChanging(value);
                ReportPropertyChanging("PEDIDO_COMPRA");
                // Stores null or any string, including an empty one, without complaint.
                _PEDIDO_COMPRA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PEDIDO_COMPRA");
                OnPEDIDO_COMPRAChanged();
            }
        }
        private string _PEDIDO_COMPRA;
        partial void OnPEDIDO_COMPRAChanging(string value);
        partial void OnPEDIDO_COMPRAChanged();
    
        /// <summary>
        /// Separate from PEDIDO_COMPRA; each has its own field and hooks, so setting one leaves the
        /// other unchanged.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PEDIDO
        {
            get
            {
                return _PEDIDO;
            }
            set
            {
                OnPEDIDOChanging(value);
                ReportPropertyChanging("PEDIDO");
                _PEDIDO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PEDIDO");
                OnPEDIDOChanged();
            }
        }
        private string _PEDIDO;
        partial void OnPEDIDOChanging(string value);
        partial void OnPEDIDOChanged();
    
        /// <summary>
        /// Nullable DateTime; nothing here compares it with DATA_PARA_TRANSFERENCIA or any other
        /// date.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<System.DateTime> ENTREGA_PEDIDO
        {
            get
            {
                return _ENTREGA_PEDIDO;
            }
            set
            {
                OnENTREGA_PEDIDOChanging(value);
                ReportPropertyChanging("ENTREGA_PEDIDO");
                _ENTREGA_PEDIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTREGA_PEDIDO");
                OnENTREGA_PEDIDOChanged();
            }
        }
        private Nullable<System.DateTime> _ENTREGA_PEDIDO;
        partial void OnENTREGA_PEDIDOChanging(Nullable<System.DateTime> value);
        partial void OnENTREGA_PEDIDOChanged();
    
        /// <summary>
        /// Nullable short, so assigned values must fit the range -32768 to 32767; an int outside
        /// that range needs an explicit cast, which would wrap rather than fail in an unchecked
        /// context.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<short> LJ_ITEM_PEDIDO
        {
            get
            {
                return _LJ_ITEM_PEDIDO;
            }
            set
            {
                OnLJ_ITEM_PEDIDOChanging(value);
                ReportPropertyChanging("LJ_ITEM_PEDIDO");
                // Stores the short or null with no further check.
                _LJ_ITEM_PEDIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LJ_ITEM_PEDIDO");
                OnLJ_ITEM_PEDIDOChanged();
            }
        }
        private Nullable<short> _LJ_ITEM_PEDIDO;
        partial void OnLJ_ITEM_PEDIDOChanging(Nullable<short> value);
        partial void OnLJ_ITEM_PEDIDOChanged();

        #endregion

    
        #region Propriedades de navegação
        /// <summary>
        /// The navigation property is included in data-contract serialization but excluded from XML
        /// and SOAP serialization by the ignore attributes.
        /// </summary>
        [SoapIgnore()]
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        [EdmRelationshipNavigationProperty("BeltaroERPModel", "XFK12608_LOJA_ENTRADAS_PRODUTO_DIF", "LOJA_ENTRADAS_DIF")]
        public LOJA_ENTRADAS_DIF LOJA_ENTRADAS_DIF
        {
            get
            {
                // No field backs this property. It asks the relationship manager for the reference
                // named by the relationship and role strings and returns its Value, which is null
                // when no related entity is associated or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_ENTRADAS_DIF>("BeltaroERPModel.XFK12608_LOJA_ENTRADAS_PRODUTO_DIF", "LOJA_ENTRADAS_DIF").Value;
            }
            // Assigning through Value changes the association in the relationship manager;
            // assigning null removes it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_ENTRADAS_DIF>("BeltaroERPModel.XFK12608_LOJA_ENTRADAS_PRODUTO_DIF", "LOJA_ENTRADAS_DIF").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, so callers can check IsLoaded, call Load, or work
        /// with its EntityKey without the related entity in memory. BrowsableAttribute(false) keeps
        /// it out of designer property lists.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<LOJA_ENTRADAS_DIF> LOJA_ENTRADAS_DIFReference
        {
            get
            {
                // Uses the same relationship and role names as LOJA_ENTRADAS_DIF, so both
                // properties see one underlying reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_ENTRADAS_DIF>("BeltaroERPModel.XFK12608_LOJA_ENTRADAS_PRODUTO_DIF", "LOJA_ENTRADAS_DIF");
            }
            set
            {
                // Assigning null is silently ignored and the existing reference stays in place;
                // only a non-null reference is installed through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_ENTRADAS_DIF>("BeltaroERPModel.XFK12608_LOJA_ENTRADAS_PRODUTO_DIF", "LOJA_ENTRADAS_DIF", value);
                }
            }
        }
        #endregion

    }
}
