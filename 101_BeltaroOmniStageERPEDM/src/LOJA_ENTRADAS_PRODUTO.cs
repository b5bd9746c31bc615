/*
 * Maps one row of the StageOmniModel entity LOJA_ENTRADAS_PRODUTO to an Entity Framework object
 * built on EntityObject, so an object context can track it. Its identity is a five-part key: four
 * strings plus the integer ID_BELTARO, all set by the static factory. Every other column is
 * optional: forty-eight nullable integers EN1 to EN48, a byte array, five decimals, an integer
 * quantity, two dates, five strings and a short. Each setter passes the value through
 * StructuralObject.SetValidValue between ReportPropertyChanging and ReportPropertyChanged, so a
 * tracker sees the old value before the write and the new one after it. Only the five key setters
 * first check whether the value actually differs; the others always notify.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Beltaro.Omni.Stage.ERP.EDM
{
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, so an instance
    /// reached twice in one graph is written once and read back as one object. The EdmEntityType
    /// attribute binds the class to the model type by namespace and name, and both strings must
    /// match the conceptual model for the framework to map it. Serializable allows binary
    /// serialization of the private fields.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LOJA_ENTRADAS_PRODUTO")]
    [Serializable()]
    public class LOJA_ENTRADAS_PRODUTO : EntityObject
    {
        /// <summary>
        /// The entity key is these four strings plus ID_BELTARO, taken together. Two instances with
        /// all five values equal are the same entity to the context, and attaching both throws. A
        /// difference in any one of the five makes a separate row.
        /// </summary>
        private String _FILIAL;
        /// <summary>
        /// These three fields and _FILIAL start null on a new instance. They change only through
        /// their guarded setters, which reject a null that replaces a non-null value.
        /// </summary>
        private String _ROMANEIO_PRODUTO;
        private String _PRODUTO;
        private String _COR_PRODUTO;
        /// <summary>
        /// Forty-eight optional integer columns, EN1 through EN48, one field each. A null here
        /// stands for a missing value and is distinct from zero. Each field is exposed by an
        /// unguarded property further down.
        /// </summary>
        private Nullable<Int32> _EN1;
        private Nullable<Int32> _EN2;
        private Nullable<Int32> _EN3;
        private Nullable<Int32> _EN4;
        private Nullable<Int32> _EN5;
        private Nullable<Int32> _EN6;
        private Nullable<Int32> _EN7;
        private Nullable<Int32> _EN8;
        private Nullable<Int32> _EN9;
        private Nullable<Int32> _EN10;
        private Nullable<Int32> _EN11;
        private Nullable<Int32> _EN12;
        private Nullable<Int32> _EN13;
        private Nullable<Int32> _EN14;
        private Nullable<Int32> _EN15;
        private Nullable<Int32> _EN16;
        private Nullable<Int32> _EN17;
        private Nullable<Int32> _EN18;
        private Nullable<Int32> _EN19;
        private Nullable<Int32> _EN20;
        private Nullable<Int32> _EN21;
        private Nullable<Int32> _EN22;
        private Nullable<Int32> _EN23;
        private Nullable<Int32> _EN24;
        private Nullable<Int32> _EN25;
        private Nullable<Int32> _EN26;
        private Nullable<Int32> _EN27;
        private Nullable<Int32> _EN28;
        private Nullable<Int32> _EN29;
        private Nullable<Int32> _EN30;
        private Nullable<Int32> _EN31;
        private Nullable<Int32> _EN32;
        private Nullable<Int32> _EN33;
        private Nullable<Int32> _EN34;
        private Nullable<Int32> _EN35;
        private Nullable<Int32> _EN36;
        private Nullable<Int32> _EN37;
        private Nullable<Int32> _EN38;
        private Nullable<Int32> _EN39;
        private Nullable<Int32> _EN40;
        private Nullable<Int32> _EN41;
        private Nullable<Int32> _EN42;
        private Nullable<Int32> _EN43;
        private Nullable<Int32> _EN44;
        private Nullable<Int32> _EN45;
        private Nullable<Int32> _EN46;
        private Nullable<Int32> _EN47;
        private Nullable<Int32> _EN48;
        /// <summary>
        /// The only array-typed column. The property reads it through GetValidValue and writes it
        /// with nullability allowed, so a null array is a legal value.
        /// </summary>
        private Byte[] _TIMESTAMP;
        /// <summary>
        /// Optional decimal columns. Null means no value, not zero, and no precision or scale is
        /// enforced in this class.
        /// </summary>
        private Nullable<Decimal> _VALOR;
        private Nullable<Decimal> _PRECO4;
        private Nullable<Decimal> _PRECO3;
        private Nullable<Decimal> _PRECO2;
        private Nullable<Decimal> _PRECO1;
        private Nullable<Int32> _QTDE_ENTRADA;
        /// <summary>
        /// Two optional dates. The setters store them unchanged, with no conversion between local
        /// time and UTC.
        /// </summary>
        private Nullable<DateTime> _DATA_PARA_TRANSFERENCIA;
        private String _COR_SORTIDA_TROCADA;
        private String _PEDIDO_COMPRA;
        private String _PEDIDO;
        private String _ITEM_IMPRESSAO;
        private Nullable<DateTime> _ENTREGA_PEDIDO;
        private String _LJ_PEDIDO_COMPRA;
        /// <summary>
        /// Int16 column, so in memory the range is -32768 to 32767.
        /// </summary>
        private Nullable<Int16> _LJ_ITEM_PEDIDO;
        /// <summary>
        /// A plain Int32 that cannot be null, so a new instance starts at 0, and the setter treats
        /// that default as a real key value. See the factory for how this interacts with the
        /// setter's equality guard.
        /// </summary>
        private Int32 _ID_BELTARO;

        /// <summary>
        /// Leaves every field at its default: null for the strings, the nullable values and the
        /// byte array, and 0 for ID_BELTARO. The framework needs a parameterless constructor to
        /// materialize rows from queries. Code that creates new rows gets the key parts set by
        /// calling the factory instead.
        /// </summary>
        public LOJA_ENTRADAS_PRODUTO()
        {
        }

        /// <summary>
        /// Builds a new, unattached instance and assigns only the five key parts, using the public
        /// setters so each value gets the same null check and notifications. All other columns stay
        /// null. Because the fields start at their defaults, the setter guards decide what runs.
        /// With iD_BELTARO = 7 the guard sees 0 != 7 and stores 7. With iD_BELTARO = 0 it sees no
        /// change and skips the setter body. A null string also equals the null field, so it is
        /// neither checked nor reported, and that key part stays null after the factory returns.
        /// </summary>
        public static LOJA_ENTRADAS_PRODUTO CreateLOJA_ENTRADAS_PRODUTO(String fILIAL, String rOMANEIO_PRODUTO, String pRODUTO, String cOR_PRODUTO, Int32 iD_BELTARO)
        {
            // No context is involved yet, so the object stays detached until the caller adds or
            // attaches it. The notifications raised by the assignments below reach no state
            // manager.
            LOJA_ENTRADAS_PRODUTO lOJA_ENTRADAS_PRODUTO = new LOJA_ENTRADAS_PRODUTO();
            lOJA_ENTRADAS_PRODUTO.FILIAL = fILIAL;
            lOJA_ENTRADAS_PRODUTO.ROMANEIO_PRODUTO = rOMANEIO_PRODUTO;
            lOJA_ENTRADAS_PRODUTO.PRODUTO = pRODUTO;
            lOJA_ENTRADAS_PRODUTO.COR_PRODUTO = cOR_PRODUTO;
            // ID_BELTARO is set last, but the order of these five assignments does not matter,
            // because no setter reads another property.
            lOJA_ENTRADAS_PRODUTO.ID_BELTARO = iD_BELTARO;
            return lOJA_ENTRADAS_PRODUTO;
        }

        /// <summary>
        /// Key part. IsNullable=false here matches the false passed to SetValidValue in the setter,
        /// and DataMember includes the value in data contract serialization.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String FILIAL
        {
            // Returns the field directly. On a fresh instance it may still be null even though the
            // column is declared non-nullable, because the setter only checks values that differ
            // from the current one.
            get { return _FILIAL; }
            set
            {
                // String != compares values ordinally, so assigning an equal string does nothing
                // and raises no events, while a change of case, such as "a" to "A", counts as a
                // change. The guard matters for key parts: once an entity is tracked, the
                // framework refuses a key change reported through ReportPropertyChanging. Skipping
                // equal values lets code assign the same key again without hitting that refusal.
                if (_FILIAL != value)
                {
                    // The changing notice must come before the field write so the state manager
                    // can capture the original value. Reversing the order would record the new
                    // value as the original.
                    ReportPropertyChanging("FILIAL");
                    // The false flag marks the value as non-nullable, so a null throws here before
                    // the field changes. The field then keeps its previous value and
                    // ReportPropertyChanged below is never reached.
                    _FILIAL = StructuralObject.SetValidValue(value, false, "FILIAL");
                    // Raised after the write so the tracker reads the new value and marks the
                    // property modified. It also raises PropertyChanged for any bound listeners.
                    ReportPropertyChanged("FILIAL");
                }
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String ROMANEIO_PRODUTO
        {
            // Same direct read as FILIAL. No trimming or normalization is applied on the way out
            // or in.
            get { return _ROMANEIO_PRODUTO; }
            set
            {
                // A null assigned over a non-null value passes this guard and is rejected by
                // SetValidValue below. A null assigned over null is skipped without any error.
                if (_ROMANEIO_PRODUTO != value)
                {
                    ReportPropertyChanging("ROMANEIO_PRODUTO");
                    _ROMANEIO_PRODUTO = StructuralObject.SetValidValue(value, false, "ROMANEIO_PRODUTO");
                    ReportPropertyChanged("ROMANEIO_PRODUTO");
                }
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String PRODUTO
        {
            get { return _PRODUTO; }
            set
            {
                // Example: "X" to "X" is skipped, but "X" to "X " counts as a change, because
                // nothing trims the value before the comparison or before storing it.
                if (_PRODUTO != value)
                {
                    ReportPropertyChanging("PRODUTO");
                    _PRODUTO = StructuralObject.SetValidValue(value, false, "PRODUTO");
                    ReportPropertyChanged("PRODUTO");
                }
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String COR_PRODUTO
        {
            get { return _COR_PRODUTO; }
            set
            {
                // COR_PRODUTO is the last of the four string key parts. Its setter has the same
                // shape as FILIAL's, and keeping all five key setters alike keeps key handling
                // uniform across the entity.
                if (_COR_PRODUTO != value)
                {
                    ReportPropertyChanging("COR_PRODUTO");
                    _COR_PRODUTO = StructuralObject.SetValidValue(value, false, "COR_PRODUTO");
                    ReportPropertyChanged("COR_PRODUTO");
                }
            }
        }

        /// <summary>
        /// EN1 through EN48 share this shape: optional, not part of the key, and serialized as data
        /// members. Their setters have no equality guard.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN1
        {
            get { return _EN1; }
            set
            {
                // Unlike the key setters, this runs on every assignment. Setting EN1 to its
                // current value still raises both notifications, so listeners are told of a change
                // even when nothing differs.
                ReportPropertyChanging("EN1");
                // The Nullable<Int32> overload takes no nullability flag. It accepts null and any
                // Int32 and returns the value as given, so no range check applies.
                _EN1 = StructuralObject.SetValidValue(value, "EN1");
                ReportPropertyChanged("EN1");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN2
        {
            get { return _EN2; }
            set
            {
                ReportPropertyChanging("EN2");
                _EN2 = StructuralObject.SetValidValue(value, "EN2");
                ReportPropertyChanged("EN2");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN3
        {
            get { return _EN3; }
            set
            {
                ReportPropertyChanging("EN3");
                _EN3 = StructuralObject.SetValidValue(value, "EN3");
                ReportPropertyChanged("EN3");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN4
        {
            get { return _EN4; }
            set
            {
                ReportPropertyChanging("EN4");
                _EN4 = StructuralObject.SetValidValue(value, "EN4");
                ReportPropertyChanged("EN4");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN5
        {
            get { return _EN5; }
            set
            {
                ReportPropertyChanging("EN5");
                _EN5 = StructuralObject.SetValidValue(value, "EN5");
                ReportPropertyChanged("EN5");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN6
        {
            get { return _EN6; }
            set
            {
                ReportPropertyChanging("EN6");
                _EN6 = StructuralObject.SetValidValue(value, "EN6");
                ReportPropertyChanged("EN6");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN7
        {
            get { return _EN7; }
            set
            {
                ReportPropertyChanging("EN7");
                _EN7 = StructuralObject.SetValidValue(value, "EN7");
                ReportPropertyChanged("EN7");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN8
        {
            get { return _EN8; }
            set
            {
                ReportPropertyChanging("EN8");
                _EN8 = StructuralObject.SetValidValue(value, "EN8");
                ReportPropertyChanged("EN8");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN9
        {
            get { return _EN9; }
            set
            {
                ReportPropertyChanging("EN9");
                _EN9 = StructuralObject.SetValidValue(value, "EN9");
                ReportPropertyChanged("EN9");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN10
        {
            get { return _EN10; }
            set
            {
                ReportPropertyChanging("EN10");
                _EN10 = StructuralObject.SetValidValue(value, "EN10");
                ReportPropertyChanged("EN10");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN11
        {
            get { return _EN11; }
            set
            {
                ReportPropertyChanging("EN11");
                _EN11 = StructuralObject.SetValidValue(value, "EN11");
                ReportPropertyChanged("EN11");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN12
        {
            get { return _EN12; }
            set
            {
                ReportPropertyChanging("EN12");
                _EN12 = StructuralObject.SetValidValue(value, "EN12");
                ReportPropertyChanged("EN12");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN13
        {
            get { return _EN13; }
            set
            {
                ReportPropertyChanging("EN13");
                _EN13 = StructuralObject.SetValidValue(value, "EN13");
                ReportPropertyChanged("EN13");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN14
        {
            get { return _EN14; }
            set
            {
                ReportPropertyChanging("EN14");
                _EN14 = StructuralObject.SetValidValue(value, "EN14");
                ReportPropertyChanged("EN14");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN15
        {
            get { return _EN15; }
            set
            {
                ReportPropertyChanging("EN15");
                _EN15 = StructuralObject.SetValidValue(value, "EN15");
                ReportPropertyChanged("EN15");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN16
        {
            get { return _EN16; }
            set
            {
                ReportPropertyChanging("EN16");
                _EN16 = StructuralObject.SetValidValue(value, "EN16");
                ReportPropertyChanged("EN16");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN17
        {
            get { return _EN17; }
            set
            {
                ReportPropertyChanging("EN17");
                _EN17 = StructuralObject.SetValidValue(value, "EN17");
                ReportPropertyChanged("EN17");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN18
        {
            get { return _EN18; }
            set
            {
                ReportPropertyChanging("EN18");
                _EN18 = StructuralObject.SetValidValue(value, "EN18");
                ReportPropertyChanged("EN18");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN19
        {
            get { return _EN19; }
            set
            {
                ReportPropertyChanging("EN19");
                _EN19 = StructuralObject.SetValidValue(value, "EN19");
                ReportPropertyChanged("EN19");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN20
        {
            get { return _EN20; }
            set
            {
                ReportPropertyChanging("EN20");
                _EN20 = StructuralObject.SetValidValue(value, "EN20");
                ReportPropertyChanged("EN20");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN21
        {
            get { return _EN21; }
            set
            {
                ReportPropertyChanging("EN21");
                _EN21 = StructuralObject.SetValidValue(value, "EN21");
                ReportPropertyChanged("EN21");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN22
        {
            get { return _EN22; }
            set
            {
                ReportPropertyChanging("EN22");
                _EN22 = StructuralObject.SetValidValue(value, "EN22");
                ReportPropertyChanged("EN22");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN23
        {
            get { return _EN23; }
            set
            {
                ReportPropertyChanging("EN23");
                _EN23 = StructuralObject.SetValidValue(value, "EN23");
                ReportPropertyChanged("EN23");
            }
        }

        /// <summary>
        /// No EN field depends on another, so a caller filling a run of them, such as EN20 to EN30,
        /// must set each one; unset ones stay null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN24
        {
            get { return _EN24; }
            set
            {
                ReportPropertyChanging("EN24");
                _EN24 = StructuralObject.SetValidValue(value, "EN24");
                ReportPropertyChanged("EN24");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN25
        {
            get { return _EN25; }
            set
            {
                ReportPropertyChanging("EN25");
                _EN25 = StructuralObject.SetValidValue(value, "EN25");
                ReportPropertyChanged("EN25");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN26
        {
            get { return _EN26; }
            set
            {
                ReportPropertyChanging("EN26");
                _EN26 = StructuralObject.SetValidValue(value, "EN26");
                ReportPropertyChanged("EN26");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN27
        {
            get { return _EN27; }
            set
            {
                ReportPropertyChanging("EN27");
                _EN27 = StructuralObject.SetValidValue(value, "EN27");
                ReportPropertyChanged("EN27");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN28
        {
            get { return _EN28; }
            set
            {
                ReportPropertyChanging("EN28");
                _EN28 = StructuralObject.SetValidValue(value, "EN28");
                ReportPropertyChanged("EN28");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN29
        {
            get { return _EN29; }
            set
            {
                ReportPropertyChanging("EN29");
                _EN29 = StructuralObject.SetValidValue(value, "EN29");
                ReportPropertyChanged("EN29");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN30
        {
            get { return _EN30; }
            set
            {
                ReportPropertyChanging("EN30");
                _EN30 = StructuralObject.SetValidValue(value, "EN30");
                ReportPropertyChanged("EN30");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN31
        {
            get { return _EN31; }
            set
            {
                ReportPropertyChanging("EN31");
                _EN31 = StructuralObject.SetValidValue(value, "EN31");
                ReportPropertyChanged("EN31");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN32
        {
            get { return _EN32; }
            set
            {
                ReportPropertyChanging("EN32");
                _EN32 = StructuralObject.SetValidValue(value, "EN32");
                ReportPropertyChanged("EN32");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN33
        {
            get { return _EN33; }
            set
            {
                ReportPropertyChanging("EN33");
                _EN33 = StructuralObject.SetValidValue(value, "EN33");
                ReportPropertyChanged("EN33");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN34
        {
            get { return _EN34; }
            set
            {
                ReportPropertyChanging("EN34");
                _EN34 = StructuralObject.SetValidValue(value, "EN34");
                ReportPropertyChanged("EN34");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN35
        {
            get { return _EN35; }
            set
            {
                ReportPropertyChanging("EN35");
                _EN35 = StructuralObject.SetValidValue(value, "EN35");
                ReportPropertyChanged("EN35");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN36
        {
            get { return _EN36; }
            set
            {
                ReportPropertyChanging("EN36");
                _EN36 = StructuralObject.SetValidValue(value, "EN36");
                ReportPropertyChanged("EN36");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN37
        {
            get { return _EN37; }
            set
            {
                ReportPropertyChanging("EN37");
                _EN37 = StructuralObject.SetValidValue(value, "EN37");
                ReportPropertyChanged("EN37");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN38
        {
            get { return _EN38; }
            set
            {
                ReportPropertyChanging("EN38");
                _EN38 = StructuralObject.SetValidValue(value, "EN38");
                ReportPropertyChanged("EN38");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN39
        {
            get { return _EN39; }
            set
            {
                ReportPropertyChanging("EN39");
                _EN39 = StructuralObject.SetValidValue(value, "EN39");
                ReportPropertyChanged("EN39");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN40
        {
            get { return _EN40; }
            set
            {
                ReportPropertyChanging("EN40");
                _EN40 = StructuralObject.SetValidValue(value, "EN40");
                ReportPropertyChanged("EN40");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN41
        {
            get { return _EN41; }
            set
            {
                ReportPropertyChanging("EN41");
                _EN41 = StructuralObject.SetValidValue(value, "EN41");
                ReportPropertyChanged("EN41");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN42
        {
            get { return _EN42; }
            set
            {
                ReportPropertyChanging("EN42");
                _EN42 = StructuralObject.SetValidValue(value, "EN42");
                ReportPropertyChanged("EN42");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN43
        {
            get { return _EN43; }
            set
            {
                ReportPropertyChanging("EN43");
                _EN43 = StructuralObject.SetValidValue(value, "EN43");
                ReportPropertyChanged("EN43");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN44
        {
            get { return _EN44; }
            set
            {
                ReportPropertyChanging("EN44");
                _EN44 = StructuralObject.SetValidValue(value, "EN44");
                ReportPropertyChanged("EN44");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN45
        {
            get { return _EN45; }
            set
            {
                ReportPropertyChanging("EN45");
                _EN45 = StructuralObject.SetValidValue(value, "EN45");
                ReportPropertyChanged("EN45");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN46
        {
            get { return _EN46; }
            set
            {
                ReportPropertyChanging("EN46");
                _EN46 = StructuralObject.SetValidValue(value, "EN46");
                ReportPropertyChanged("EN46");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN47
        {
            get { return _EN47; }
            set
            {
                ReportPropertyChanging("EN47");
                _EN47 = StructuralObject.SetValidValue(value, "EN47");
                ReportPropertyChanged("EN47");
            }
        }

        /// <summary>
        /// EN48 closes the series. Another column like these would need its own field, a property
        /// carrying this attribute pair, and a matching property in the conceptual model under the
        /// same name.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN48
        {
            get { return _EN48; }
            set
            {
                ReportPropertyChanging("EN48");
                _EN48 = StructuralObject.SetValidValue(value, "EN48");
                ReportPropertyChanged("EN48");
            }
        }

        /// <summary>
        /// Optional byte-array column. The getter goes through GetValidValue rather than returning
        /// the field, and the setter passes true, so null is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Byte[] TIMESTAMP
        {
            get { return StructuralObject.GetValidValue(_TIMESTAMP); }
            set
            {
                ReportPropertyChanging("TIMESTAMP");
                // Assigning any array, even the same reference, raises both notifications because
                // there is no guard. Changing array contents in place never calls the setter, so
                // such a change is not reported.
                _TIMESTAMP = StructuralObject.SetValidValue(value, true, "TIMESTAMP");
                ReportPropertyChanged("TIMESTAMP");
            }
        }

        /// <summary>
        /// VALOR and PRECO1 to PRECO4 go through the Nullable&lt;Decimal&gt; overload, which does
        /// no precision or scale check. A value with more decimal places than the column holds is
        /// kept as is in memory.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> VALOR
        {
            get { return _VALOR; }
            set
            {
                ReportPropertyChanging("VALOR");
                _VALOR = StructuralObject.SetValidValue(value, "VALOR");
                ReportPropertyChanged("VALOR");
            }
        }

        /// <summary>
        /// The prices are declared from PRECO4 down to PRECO1, and nothing in this class relies on
        /// that order.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> PRECO4
        {
            get { return _PRECO4; }
            set
            {
                ReportPropertyChanging("PRECO4");
                _PRECO4 = StructuralObject.SetValidValue(value, "PRECO4");
                ReportPropertyChanged("PRECO4");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> PRECO3
        {
            get { return _PRECO3; }
            set
            {
                ReportPropertyChanging("PRECO3");
                _PRECO3 = StructuralObject.SetValidValue(value, "PRECO3");
                ReportPropertyChanged("PRECO3");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> PRECO2
        {
            get { return _PRECO2; }
            set
            {
                ReportPropertyChanging("PRECO2");
                _PRECO2 = StructuralObject.SetValidValue(value, "PRECO2");
                ReportPropertyChanged("PRECO2");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> PRECO1
        {
            get { return _PRECO1; }
            set
            {
                ReportPropertyChanging("PRECO1");
                _PRECO1 = StructuralObject.SetValidValue(value, "PRECO1");
                ReportPropertyChanged("PRECO1");
            }
        }

        /// <summary>
        /// Optional integer. Null and zero are distinct, and the setter does not reject negative
        /// values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> QTDE_ENTRADA
        {
            get { return _QTDE_ENTRADA; }
            set
            {
                ReportPropertyChanging("QTDE_ENTRADA");
                _QTDE_ENTRADA = StructuralObject.SetValidValue(value, "QTDE_ENTRADA");
                ReportPropertyChanged("QTDE_ENTRADA");
            }
        }

        /// <summary>
        /// The Nullable&lt;DateTime&gt; overload stores the value as given, keeping its Kind and
        /// time of day, with no local or UTC conversion.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_PARA_TRANSFERENCIA
        {
            get { return _DATA_PARA_TRANSFERENCIA; }
            set
            {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String COR_SORTIDA_TROCADA
        {
            get { return _COR_SORTIDA_TROCADA; }
            set
            {
                ReportPropertyChanging("COR_SORTIDA_TROCADA");
                // The true flag allows null, so assigning null clears the value without an
                // exception, unlike the four key strings. An empty string is kept as empty and is
                // not turned into null.
                _COR_SORTIDA_TROCADA = StructuralObject.SetValidValue(value, true, "COR_SORTIDA_TROCADA");
                ReportPropertyChanged("COR_SORTIDA_TROCADA");
            }
        }

        /// <summary>
        /// Held as text, so no numeric parsing or format check happens here. Leading zeros or
        /// spaces survive exactly as assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String PEDIDO_COMPRA
        {
            get { return _PEDIDO_COMPRA; }
            set
            {
                ReportPropertyChanging("PEDIDO_COMPRA");
                _PEDIDO_COMPRA = StructuralObject.SetValidValue(value, true, "PEDIDO_COMPRA");
                ReportPropertyChanged("PEDIDO_COMPRA");
            }
        }

        /// <summary>
        /// Same unguarded, nullable string pattern as PEDIDO_COMPRA: assigning the current value
        /// again still raises both notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String PEDIDO
        {
            get { return _PEDIDO; }
            set
            {
                ReportPropertyChanging("PEDIDO");
                _PEDIDO = StructuralObject.SetValidValue(value, true, "PEDIDO");
                ReportPropertyChanged("PEDIDO");
            }
        }

        /// <summary>
        /// Optional string with no length limit enforced in this class. Any limit the column has is
        /// not checked before saving.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String ITEM_IMPRESSAO
        {
            get { return _ITEM_IMPRESSAO; }
            set
            {
                ReportPropertyChanging("ITEM_IMPRESSAO");
                _ITEM_IMPRESSAO = StructuralObject.SetValidValue(value, true, "ITEM_IMPRESSAO");
                ReportPropertyChanged("ITEM_IMPRESSAO");
            }
        }

        /// <summary>
        /// Second optional date. Like DATA_PARA_TRANSFERENCIA, a null clears it and no date range
        /// is checked.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> ENTREGA_PEDIDO
        {
            get { return _ENTREGA_PEDIDO; }
            set
            {
                ReportPropertyChanging("ENTREGA_PEDIDO");
                _ENTREGA_PEDIDO = StructuralObject.SetValidValue(value, "ENTREGA_PEDIDO");
                ReportPropertyChanged("ENTREGA_PEDIDO");
            }
        }

        /// <summary>
        /// Optional string, nullable through the true flag, with no check against PEDIDO_COMPRA or
        /// any other field.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String LJ_PEDIDO_COMPRA
        {
            get { return _LJ_PEDIDO_COMPRA; }
            set
            {
                ReportPropertyChanging("LJ_PEDIDO_COMPRA");
                _LJ_PEDIDO_COMPRA = StructuralObject.SetValidValue(value, true, "LJ_PEDIDO_COMPRA");
                ReportPropertyChanged("LJ_PEDIDO_COMPRA");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int16> LJ_ITEM_PEDIDO
        {
            get { return _LJ_ITEM_PEDIDO; }
            set
            {
                ReportPropertyChanging("LJ_ITEM_PEDIDO");
                // The type already bounds the value, so the setter has nothing to check. A caller
                // converting from a wider integer must check the range first, because an unchecked
                // cast wraps: 40000 becomes -25536.
                _LJ_ITEM_PEDIDO = StructuralObject.SetValidValue(value, "LJ_ITEM_PEDIDO");
                ReportPropertyChanged("LJ_ITEM_PEDIDO");
            }
        }

        /// <summary>
        /// The fifth key part and the only non-string one. IsNullable=false is enforced by the
        /// Int32 type itself, so the setter uses the overload without a nullability flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ID_BELTARO
        {
            get { return _ID_BELTARO; }
            set
            {
                // Integer comparison. On a fresh instance at 0, assigning 0 does nothing, which is
                // why the factory raises no notification for a zero id.
                if (_ID_BELTARO != value)
                {
                    ReportPropertyChanging("ID_BELTARO");
                    // Written between the two notifications, like the other key parts. On a
                    // tracked entity, a real change is refused at ReportPropertyChanging before
                    // this line runs, so the field keeps its value.
                    _ID_BELTARO = StructuralObject.SetValidValue(value, "ID_BELTARO");
                    ReportPropertyChanged("ID_BELTARO");
                }
            }
        }
    }
}
