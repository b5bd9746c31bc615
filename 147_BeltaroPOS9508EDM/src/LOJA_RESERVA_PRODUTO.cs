/*
 * Defines an Entity Framework entity object for one row keyed by four strings, with decimal,
 * integer, byte array and date columns and a link to a parent LOJA_RESERVA. Each property setter
 * wraps its field write between ReportPropertyChanging and ReportPropertyChanged, so the
 * ObjectContext change tracker learns of every edit and can persist it. The four key setters skip
 * notification when the new string equals the current one, while every other setter notifies on
 * each assignment. The static factory fills the keys through those same setters. The navigation
 * properties read and write the parent through the relationship manager, not through a field on
 * this class.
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
    /// <summary>
    /// The attribute binds the class to the entity type LOJA_RESERVA_PRODUTO in the BeltaroERPModel
    /// conceptual model, and the names must match the model metadata for the context to map
    /// instances. IsReference=true makes the data contract serializer keep object identity, so the
    /// link to LOJA_RESERVA and any link back can be serialized without duplicating shared objects
    /// or looping on them.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_RESERVA_PRODUTO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LOJA_RESERVA_PRODUTO : EntityObject
    {
        /// <summary>
        /// Builds an instance with only the four key columns set, leaving every nullable column and
        /// the parent link unset. The arguments go through the public setters, so a non-null value
        /// is checked by SetValidValue and raises change notifications on an object with no context
        /// yet. A null argument takes another path: the new field is already null, so the equality
        /// guard sees no change and SetValidValue is never reached. For example,
        /// CreateLOJA_RESERVA_PRODUTO(null, f, p, c) returns an object whose NUMERO_RESERVA is null
        /// and raises no error here.
        /// </summary>
        public static LOJA_RESERVA_PRODUTO CreateLOJA_RESERVA_PRODUTO(global::System.String nUMERO_RESERVA, global::System.String fILIAL, global::System.String pRODUTO, global::System.String cOR_PRODUTO)
        {
            // The parameterless constructor leaves every backing field null before the key setters
            // run, which is why a null argument matches the field and is skipped.
            LOJA_RESERVA_PRODUTO lOJA_RESERVA_PRODUTO = new LOJA_RESERVA_PRODUTO();
            lOJA_RESERVA_PRODUTO.NUMERO_RESERVA = nUMERO_RESERVA;
            lOJA_RESERVA_PRODUTO.FILIAL = fILIAL;
            lOJA_RESERVA_PRODUTO.PRODUTO = pRODUTO;
            lOJA_RESERVA_PRODUTO.COR_PRODUTO = cOR_PRODUTO;
            // The object comes from new and is not yet tracked; it is only tracked once it is
            // added to or attached to a context.
            return lOJA_RESERVA_PRODUTO;
        }
        
        #region Primitive Properties
        
        /// <summary>
        /// EntityKeyProperty=true makes NUMERO_RESERVA one part of a composite key with FILIAL,
        /// PRODUTO and COR_PRODUTO, so two instances with the same four values name the same row
        /// for the context. IsNullable=false matches the false passed to SetValidValue in the
        /// setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NUMERO_RESERVA
        {
            get
            {
                // Returns the stored string itself, with no check and no conversion.
                return _NUMERO_RESERVA;
            }
            set
            {
                // The != on strings compares content ordinally, so a different string instance
                // with equal text is skipped, while "A1" against "a1" counts as a change and
                // notifies. For key columns this guard matters: the context refuses key changes on
                // a tracked entity, so skipping equal values lets code reassign the current key
                // without triggering that refusal.
                if (_NUMERO_RESERVA != value)
                {
                    // Changing must come before the field write because the tracker reads the old
                    // value at this point.
                    ReportPropertyChanging("NUMERO_RESERVA");
                    // With isNullable false, SetValidValue throws a ConstraintException for null,
                    // so the field keeps its earlier value. By then Changing has already been
                    // reported, and Changed is never reached.
                    _NUMERO_RESERVA = StructuralObject.SetValidValue(value, false);
                    // Changed closes the pair. It records the edit and raises PropertyChanged for
                    // bound listeners, since EntityObject implements INotifyPropertyChanged.
                    ReportPropertyChanged("NUMERO_RESERVA");
                }
            }
        }
        /// <summary>
        /// Only this property's getter and setter touch the field, so every write passes through
        /// the guard and the notifications.
        /// </summary>
        private global::System.String _NUMERO_RESERVA;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                // Worked case: if FILIAL holds "01" and is set to "01" again, the condition is
                // false and neither event fires. Setting "02" fires both, then stores "02".
                if (_FILIAL != value)
                {
                    ReportPropertyChanging("FILIAL");
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                }
            }
        }
        private global::System.String _FILIAL;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                // When the field is still null, assigning null is skipped by this guard. A null
                // key left by construction is therefore never rejected by this setter.
                if (_PRODUTO != value)
                {
                    ReportPropertyChanging("PRODUTO");
                    _PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PRODUTO");
                }
            }
        }
        private global::System.String _PRODUTO;
        
        /// <summary>
        /// COR_PRODUTO is the fourth key part. Rows are told apart by all four parts together, so
        /// two entries that differ only in COR_PRODUTO are distinct rows.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
            set
            {
                if (_COR_PRODUTO != value)
                {
                    ReportPropertyChanging("COR_PRODUTO");
                    _COR_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COR_PRODUTO");
                }
            }
        }
        private global::System.String _COR_PRODUTO;
        
        /// <summary>
        /// PRECO1 is the first of four nullable decimal columns with the same shape.
        /// IsNullable=true lets null reach the field, and null and 0m stay distinct values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO1
        {
            get
            {
                return _PRECO1;
            }
            set
            {
                // Unlike the key setters, this setter has no equality check. Assigning PRECO1 =
                // 10.50m twice raises two Changing/Changed pairs, and the property is reported as
                // changed even though the value is the same.
                ReportPropertyChanging("PRECO1");
                // The single-argument SetValidValue overload for a nullable value type is used
                // here. No range or scale check happens in this setter.
                _PRECO1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO1");
            }
        }
        /// <summary>
        /// Decimal keeps its scale, so 10.5m and 10.50m compare equal yet are held with different
        /// scale.
        /// </summary>
        private Nullable<global::System.Decimal> _PRECO1;
        
        /// <summary>
        /// PRECO2 has the same pattern as PRECO1. The four PRECO columns are independent, and no
        /// setter in this class derives one from another.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO2
        {
            get
            {
                return _PRECO2;
            }
            set
            {
                ReportPropertyChanging("PRECO2");
                _PRECO2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO2");
            }
        }
        private Nullable<global::System.Decimal> _PRECO2;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO3
        {
            get
            {
                return _PRECO3;
            }
            set
            {
                ReportPropertyChanging("PRECO3");
                _PRECO3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO3");
            }
        }
        private Nullable<global::System.Decimal> _PRECO3;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO4
        {
            get
            {
                return _PRECO4;
            }
            set
            {
                ReportPropertyChanging("PRECO4");
                _PRECO4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO4");
            }
        }
        private Nullable<global::System.Decimal> _PRECO4;
        
        /// <summary>
        /// QTDE_SAIDA is a decimal, not an integer, so a fractional amount such as 1.5m is stored
        /// as given without rounding.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> QTDE_SAIDA
        {
            get
            {
                return _QTDE_SAIDA;
            }
            set
            {
                ReportPropertyChanging("QTDE_SAIDA");
                // The setter applies no sign check, so zero or a negative amount is stored like
                // any other value.
                _QTDE_SAIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_SAIDA");
            }
        }
        private Nullable<global::System.Decimal> _QTDE_SAIDA;
        
        /// <summary>
        /// VALOR is stored independently of the PRECO and QTDE_SAIDA columns, and nothing in this
        /// class computes it from them. Code that changes those values must set VALOR itself if the
        /// values are meant to agree.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR
        {
            get
            {
                return _VALOR;
            }
            set
            {
                ReportPropertyChanging("VALOR");
                // No rounding is applied on the way in, so 19.999m stays 19.999m in the entity.
                _VALOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR");
            }
        }
        private Nullable<global::System.Decimal> _VALOR;
        
        /// <summary>
        /// EN1 is a nullable decimal, while EN2 through EN48 are nullable Int32. Code that loops
        /// over the EN columns must treat the first one separately.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> EN1
        {
            get
            {
                return _EN1;
            }
            set
            {
                ReportPropertyChanging("EN1");
                // EN1 keeps fractions, so 2.5m stored here stays 2.5m. An explicit cast into one
                // of the Int32 EN columns would give 2.
                _EN1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN1");
            }
        }
        private Nullable<global::System.Decimal> _EN1;
        
        /// <summary>
        /// As a nullable Int32, EN2 only takes values from -2147483648 to 2147483647. Converting a
        /// decimal such as 3.7m needs an explicit cast, which truncates toward zero to 3.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN2
        {
            get
            {
                return _EN2;
            }
            set
            {
                ReportPropertyChanging("EN2");
                _EN2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN2");
            }
        }
        /// <summary>
        /// The field holds null until assigned, so an entity from the factory has every EN column
        /// null, not zero.
        /// </summary>
        private Nullable<global::System.Int32> _EN2;
        
        /// <summary>
        /// EN3 through EN48 repeat EN2's shape exactly. Each has its own field and its own pair of
        /// notifications, and none depends on another.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN3
        {
            get
            {
                return _EN3;
            }
            set
            {
                ReportPropertyChanging("EN3");
                _EN3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN3");
            }
        }
        private Nullable<global::System.Int32> _EN3;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN4
        {
            get
            {
                return _EN4;
            }
            set
            {
                ReportPropertyChanging("EN4");
                _EN4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN4");
            }
        }
        private Nullable<global::System.Int32> _EN4;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN5
        {
            get
            {
                return _EN5;
            }
            set
            {
                ReportPropertyChanging("EN5");
                _EN5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN5");
            }
        }
        private Nullable<global::System.Int32> _EN5;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN6
        {
            get
            {
                return _EN6;
            }
            set
            {
                ReportPropertyChanging("EN6");
                _EN6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN6");
            }
        }
        private Nullable<global::System.Int32> _EN6;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN7
        {
            get
            {
                return _EN7;
            }
            set
            {
                ReportPropertyChanging("EN7");
                _EN7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN7");
            }
        }
        private Nullable<global::System.Int32> _EN7;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN8
        {
            get
            {
                return _EN8;
            }
            set
            {
                ReportPropertyChanging("EN8");
                _EN8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN8");
            }
        }
        private Nullable<global::System.Int32> _EN8;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN9
        {
            get
            {
                return _EN9;
            }
            set
            {
                ReportPropertyChanging("EN9");
                _EN9 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN9");
            }
        }
        private Nullable<global::System.Int32> _EN9;
        
        /// <summary>
        /// The text passed to both report calls must equal the property name exactly, because the
        /// tracker finds the member by that string.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN10
        {
            get
            {
                return _EN10;
            }
            set
            {
                ReportPropertyChanging("EN10");
                _EN10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN10");
            }
        }
        private Nullable<global::System.Int32> _EN10;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN11
        {
            get
            {
                return _EN11;
            }
            set
            {
                ReportPropertyChanging("EN11");
                _EN11 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN11");
            }
        }
        private Nullable<global::System.Int32> _EN11;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN12
        {
            get
            {
                return _EN12;
            }
            set
            {
                ReportPropertyChanging("EN12");
                _EN12 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN12");
            }
        }
        private Nullable<global::System.Int32> _EN12;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN13
        {
            get
            {
                return _EN13;
            }
            set
            {
                ReportPropertyChanging("EN13");
                _EN13 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN13");
            }
        }
        private Nullable<global::System.Int32> _EN13;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN14
        {
            get
            {
                return _EN14;
            }
            set
            {
                ReportPropertyChanging("EN14");
                _EN14 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN14");
            }
        }
        private Nullable<global::System.Int32> _EN14;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN15
        {
            get
            {
                return _EN15;
            }
            set
            {
                ReportPropertyChanging("EN15");
                _EN15 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN15");
            }
        }
        private Nullable<global::System.Int32> _EN15;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN16
        {
            get
            {
                return _EN16;
            }
            set
            {
                ReportPropertyChanging("EN16");
                _EN16 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN16");
            }
        }
        private Nullable<global::System.Int32> _EN16;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN17
        {
            get
            {
                return _EN17;
            }
            set
            {
                ReportPropertyChanging("EN17");
                _EN17 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN17");
            }
        }
        private Nullable<global::System.Int32> _EN17;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN18
        {
            get
            {
                return _EN18;
            }
            set
            {
                ReportPropertyChanging("EN18");
                _EN18 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN18");
            }
        }
        private Nullable<global::System.Int32> _EN18;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN19
        {
            get
            {
                return _EN19;
            }
            set
            {
                ReportPropertyChanging("EN19");
                _EN19 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN19");
            }
        }
        private Nullable<global::System.Int32> _EN19;
        
        /// <summary>
        /// Reading EN20 never touches the tracker; only the setter reports. Reading columns leaves
        /// the entity's state unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN20
        {
            get
            {
                return _EN20;
            }
            set
            {
                ReportPropertyChanging("EN20");
                _EN20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN20");
            }
        }
        private Nullable<global::System.Int32> _EN20;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN21
        {
            get
            {
                return _EN21;
            }
            set
            {
                ReportPropertyChanging("EN21");
                _EN21 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN21");
            }
        }
        private Nullable<global::System.Int32> _EN21;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN22
        {
            get
            {
                return _EN22;
            }
            set
            {
                ReportPropertyChanging("EN22");
                _EN22 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN22");
            }
        }
        private Nullable<global::System.Int32> _EN22;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN23
        {
            get
            {
                return _EN23;
            }
            set
            {
                ReportPropertyChanging("EN23");
                _EN23 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN23");
            }
        }
        private Nullable<global::System.Int32> _EN23;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN24
        {
            get
            {
                return _EN24;
            }
            set
            {
                ReportPropertyChanging("EN24");
                _EN24 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN24");
            }
        }
        private Nullable<global::System.Int32> _EN24;
        
        /// <summary>
        /// EN25 accepts null and still notifies, so clearing the column is tracked the same way as
        /// setting a number.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN25
        {
            get
            {
                return _EN25;
            }
            set
            {
                ReportPropertyChanging("EN25");
                _EN25 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN25");
            }
        }
        private Nullable<global::System.Int32> _EN25;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN26
        {
            get
            {
                return _EN26;
            }
            set
            {
                ReportPropertyChanging("EN26");
                _EN26 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN26");
            }
        }
        private Nullable<global::System.Int32> _EN26;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN27
        {
            get
            {
                return _EN27;
            }
            set
            {
                ReportPropertyChanging("EN27");
                _EN27 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN27");
            }
        }
        private Nullable<global::System.Int32> _EN27;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN28
        {
            get
            {
                return _EN28;
            }
            set
            {
                ReportPropertyChanging("EN28");
                _EN28 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN28");
            }
        }
        private Nullable<global::System.Int32> _EN28;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN29
        {
            get
            {
                return _EN29;
            }
            set
            {
                ReportPropertyChanging("EN29");
                _EN29 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN29");
            }
        }
        private Nullable<global::System.Int32> _EN29;
        
        /// <summary>
        /// Nullable int arithmetic passes null through. If EN30 is null, EN30 + 1 is null, not 1,
        /// so sums over EN columns need GetValueOrDefault() or ?? 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN30
        {
            get
            {
                return _EN30;
            }
            set
            {
                ReportPropertyChanging("EN30");
                _EN30 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN30");
            }
        }
        private Nullable<global::System.Int32> _EN30;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN31
        {
            get
            {
                return _EN31;
            }
            set
            {
                ReportPropertyChanging("EN31");
                _EN31 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN31");
            }
        }
        private Nullable<global::System.Int32> _EN31;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN32
        {
            get
            {
                return _EN32;
            }
            set
            {
                ReportPropertyChanging("EN32");
                _EN32 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN32");
            }
        }
        private Nullable<global::System.Int32> _EN32;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN33
        {
            get
            {
                return _EN33;
            }
            set
            {
                ReportPropertyChanging("EN33");
                _EN33 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN33");
            }
        }
        private Nullable<global::System.Int32> _EN33;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN34
        {
            get
            {
                return _EN34;
            }
            set
            {
                ReportPropertyChanging("EN34");
                _EN34 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN34");
            }
        }
        private Nullable<global::System.Int32> _EN34;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN35
        {
            get
            {
                return _EN35;
            }
            set
            {
                ReportPropertyChanging("EN35");
                _EN35 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN35");
            }
        }
        private Nullable<global::System.Int32> _EN35;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN36
        {
            get
            {
                return _EN36;
            }
            set
            {
                ReportPropertyChanging("EN36");
                _EN36 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN36");
            }
        }
        private Nullable<global::System.Int32> _EN36;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN37
        {
            get
            {
                return _EN37;
            }
            set
            {
                ReportPropertyChanging("EN37");
                _EN37 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN37");
            }
        }
        private Nullable<global::System.Int32> _EN37;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN38
        {
            get
            {
                return _EN38;
            }
            set
            {
                ReportPropertyChanging("EN38");
                _EN38 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN38");
            }
        }
        private Nullable<global::System.Int32> _EN38;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN39
        {
            get
            {
                return _EN39;
            }
            set
            {
                ReportPropertyChanging("EN39");
                _EN39 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN39");
            }
        }
        private Nullable<global::System.Int32> _EN39;
        
        /// <summary>
        /// Comparisons with a null nullable int return false. When EN40 is null, EN40 &gt; 0 and
        /// EN40 &lt;= 0 are both false, so neither branch of a sign test is taken.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN40
        {
            get
            {
                return _EN40;
            }
            set
            {
                ReportPropertyChanging("EN40");
                _EN40 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN40");
            }
        }
        private Nullable<global::System.Int32> _EN40;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN41
        {
            get
            {
                return _EN41;
            }
            set
            {
                ReportPropertyChanging("EN41");
                _EN41 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN41");
            }
        }
        private Nullable<global::System.Int32> _EN41;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN42
        {
            get
            {
                return _EN42;
            }
            set
            {
                ReportPropertyChanging("EN42");
                _EN42 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN42");
            }
        }
        private Nullable<global::System.Int32> _EN42;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN43
        {
            get
            {
                return _EN43;
            }
            set
            {
                ReportPropertyChanging("EN43");
                _EN43 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN43");
            }
        }
        private Nullable<global::System.Int32> _EN43;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN44
        {
            get
            {
                return _EN44;
            }
            set
            {
                ReportPropertyChanging("EN44");
                _EN44 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN44");
            }
        }
        private Nullable<global::System.Int32> _EN44;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN45
        {
            get
            {
                return _EN45;
            }
            set
            {
                ReportPropertyChanging("EN45");
                _EN45 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN45");
            }
        }
        private Nullable<global::System.Int32> _EN45;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN46
        {
            get
            {
                return _EN46;
            }
            set
            {
                ReportPropertyChanging("EN46");
                _EN46 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN46");
            }
        }
        private Nullable<global::System.Int32> _EN46;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN47
        {
            get
            {
                return _EN47;
            }
            set
            {
                ReportPropertyChanging("EN47");
                _EN47 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN47");
            }
        }
        private Nullable<global::System.Int32> _EN47;
        
        /// <summary>
        /// EN48 is the last numbered integer column, so the series runs from EN2 to EN48: 47 Int32
        /// properties after the decimal EN1.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN48
        {
            get
            {
                return _EN48;
            }
            set
            {
                ReportPropertyChanging("EN48");
                _EN48 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN48");
            }
        }
        private Nullable<global::System.Int32> _EN48;
        
        /// <summary>
        /// TIMESTAMP is the only array column, and its getter is the only one that goes through
        /// StructuralObject.GetValidValue instead of returning the field directly.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TIMESTAMP
        {
            get
            {
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                ReportPropertyChanging("TIMESTAMP");
                // Passing true here, unlike the false used by the key setters, matches
                // IsNullable=true in the attribute and permits null for this array.
                _TIMESTAMP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIMESTAMP");
            }
        }
        private global::System.Byte[] _TIMESTAMP;
        
        /// <summary>
        /// DATA_PARA_TRANSFERENCIA is a nullable DateTime. This class does not adjust its Kind, so
        /// the value keeps whatever DateTimeKind the caller supplied.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                // Returns the stored value unchanged. HasValue is false when no date has been set,
                // which includes an entity fresh from the factory.
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                // Assigning null clears the date and still reports both events, so the clear is
                // tracked like any other edit.
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the parent object out of XML and SOAP serialization.
        /// DataMember includes it in data contract serialization, where IsReference on the class
        /// lets parent and child refer to each other.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK12495_LOJA_RESERVA_PRODUTO", "LOJA_RESERVA")]
        public LOJA_RESERVA LOJA_RESERVA
        {
            get
            {
                // Looks up the end named LOJA_RESERVA of the relationship
                // BeltaroERPModel.XFK12495_LOJA_RESERVA_PRODUTO and returns its Value. Both
                // strings must match the model's relationship and role names exactly, or the
                // lookup fails at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_RESERVA>("BeltaroERPModel.XFK12495_LOJA_RESERVA_PRODUTO", "LOJA_RESERVA").Value;
            }
            // Assigning here writes Value on the same EntityReference that LOJA_RESERVAReference
            // exposes. Setting LOJA_RESERVA and setting LOJA_RESERVAReference.Value act on the
            // same link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_RESERVA>("BeltaroERPModel.XFK12495_LOJA_RESERVA_PRODUTO", "LOJA_RESERVA").Value = value;
            }
        }
        
        /// <summary>
        /// Browsable(false) hides the raw reference from property grids. Code can use it to call
        /// Load or read EntityKey on the parent link without going through Value.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_RESERVA> LOJA_RESERVAReference
        {
            get
            {
                // Returns the EntityReference that also backs the LOJA_RESERVA property, so
                // operations on it change the same link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_RESERVA>("BeltaroERPModel.XFK12495_LOJA_RESERVA_PRODUTO", "LOJA_RESERVA");
            }
            set
            {
                // A null value is ignored, so assigning null here neither clears the link nor
                // throws. Only a non-null reference reaches InitializeRelatedReference, which lets
                // a deserializer hand over the reference object it rebuilt.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_RESERVA>("BeltaroERPModel.XFK12495_LOJA_RESERVA_PRODUTO", "LOJA_RESERVA", value);
                }
            }
        }

        #endregion
    }
}
