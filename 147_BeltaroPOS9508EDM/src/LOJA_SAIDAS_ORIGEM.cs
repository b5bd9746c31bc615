/*
 * Defines an Entity Framework entity mapped to the LOJA_SAIDAS_ORIGEM type of the BeltaroERPModel
 * model. Its identity is a composite key of six non-nullable strings, and its other columns are
 * the nullable decimals QTDE_ENTRADA and EN1, forty-seven nullable integers EN2 through EN48, and
 * one nullable date. Callers create an instance through the static factory, which fills only the
 * six key values, and then set the remaining columns through their properties. Each setter wraps
 * its field write between ReportPropertyChanging and ReportPropertyChanged, so the inherited
 * EntityObject plumbing and any ObjectContext tracking the instance see every change. The key
 * setters skip that sequence when the new value equals the old one, while the nullable setters
 * always run it.
 */
using System;
using System.Data.Objects.DataClasses;

namespace Beltaro.POS9508.EDM
{
    
    /// <summary>
    /// No Metadoc available
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_SAIDAS_ORIGEM")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LOJA_SAIDAS_ORIGEM : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LOJA_SAIDAS_ORIGEM object.
        /// </summary>
        /// <param name="rOMANEIO_PRODUTO">Initial value of the ROMANEIO_PRODUTO property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        /// <param name="rOMANEIO_PRODUTO_ENTRADA">Initial value of the ROMANEIO_PRODUTO_ENTRADA property.</param>
        /// <param name="fILIAL_ENTRADA">Initial value of the FILIAL_ENTRADA property.</param>
        public static LOJA_SAIDAS_ORIGEM CreateLOJA_SAIDAS_ORIGEM(global::System.String rOMANEIO_PRODUTO, global::System.String fILIAL, global::System.String pRODUTO, global::System.String cOR_PRODUTO, global::System.String rOMANEIO_PRODUTO_ENTRADA, global::System.String fILIAL_ENTRADA)
        {
            // The parameterless constructor sets no fields, so every backing field starts at null.
            // After this line the nullable columns hold null, and only the six key parts below get
            // values.
            LOJA_SAIDAS_ORIGEM lOJA_SAIDAS_ORIGEM = new LOJA_SAIDAS_ORIGEM();
            // Assigning through the property rather than the field runs the key setter, so a
            // non-null argument is validated and reported as a change. A null argument meets a
            // field that is already null: the setter's inequality test is false, so validation is
            // skipped and no exception occurs. For example, CreateLOJA_SAIDAS_ORIGEM(null, "a",
            // "b", "c", "d", "e") returns an object whose ROMANEIO_PRODUTO is still null.
            lOJA_SAIDAS_ORIGEM.ROMANEIO_PRODUTO = rOMANEIO_PRODUTO;
            // No key setter reads another property, so the order of these six assignments doesn't
            // change the result. Each one only writes its own field and raises its own pair of
            // notifications.
            lOJA_SAIDAS_ORIGEM.FILIAL = fILIAL;
            lOJA_SAIDAS_ORIGEM.PRODUTO = pRODUTO;
            lOJA_SAIDAS_ORIGEM.COR_PRODUTO = cOR_PRODUTO;
            // ROMANEIO_PRODUTO_ENTRADA and FILIAL_ENTRADA belong to the same six-column key as the
            // four values above. All six must be set for the entity to carry a complete key once
            // it is added to a context.
            lOJA_SAIDAS_ORIGEM.ROMANEIO_PRODUTO_ENTRADA = rOMANEIO_PRODUTO_ENTRADA;
            lOJA_SAIDAS_ORIGEM.FILIAL_ENTRADA = fILIAL_ENTRADA;
            // The returned object is detached, because nothing here adds it to a context. The
            // caller must add or attach it before it is tracked or can be saved.
            return lOJA_SAIDAS_ORIGEM;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ROMANEIO_PRODUTO
        {
            // Reads hand back the backing field directly, with no conversion, and raise no change
            // events.
            get
            {
                return _ROMANEIO_PRODUTO;
            }
            set
            {
                // C# string inequality compares contents ordinally and case-sensitively. Assigning
                // "abc" over "abc" raises nothing, while "ABC" over "abc" counts as a change and
                // runs the full notification sequence below.
                if (_ROMANEIO_PRODUTO != value)
                {
                    // ReportPropertyChanging must come before the write so the framework can
                    // record the original value. For a key property on an entity that is tracked
                    // and not in the Added state, the framework throws here instead. Keys are
                    // therefore set before attaching, or while the entity is newly added.
                    this.ReportPropertyChanging("ROMANEIO_PRODUTO");
                    // With isNullable false, SetValidValue throws when given null. Moving from "x"
                    // to null passes the guard above, raises the changing notification, and then
                    // throws at this line. The field keeps "x", and no matching changed
                    // notification follows.
                    _ROMANEIO_PRODUTO = StructuralObject.SetValidValue(value, false);
                    // This call completes the pair started above. The framework marks the member
                    // as modified for the tracking context and raises PropertyChanged for any
                    // bound listeners.
                    this.ReportPropertyChanged("ROMANEIO_PRODUTO");
                }
            }
        }
        /// <summary>
        /// This holds the first key part. It stays null until a non-null value passes through the
        /// setter, which is also why the factory's null case leaves it null.
        /// </summary>
        private global::System.String _ROMANEIO_PRODUTO;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FILIAL
        {
            // The getter adds no fallback, so a key part that was never set reads back as null.
            get
            {
                return _FILIAL;
            }
            set
            {
                // A value equal to the current one does no work. Reassigning the current FILIAL on
                // an entity that is already tracked never reaches ReportPropertyChanging, so the
                // key-change rule is not triggered and nothing throws.
                if (_FILIAL != value)
                {
                    // The string literal must match the property name exactly, because the
                    // framework finds the member by that name. A property renamed without updating
                    // this literal and the one two lines down breaks change reporting for it.
                    this.ReportPropertyChanging("FILIAL");
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("FILIAL");
                }
            }
        }
        /// <summary>
        /// The backing field for the second key part follows the same null-until-set rule as the
        /// other key fields.
        /// </summary>
        private global::System.String _FILIAL;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PRODUTO
        {
            // This getter returns the stored string as is, with no trimming or case change.
            get
            {
                return _PRODUTO;
            }
            set
            {
                // An empty string is not null, so setting "" on a new object passes this guard and
                // is stored. SetValidValue rejects only null, not empty text, so "" is a valid key
                // part as far as this class is concerned.
                if (_PRODUTO != value)
                {
                    this.ReportPropertyChanging("PRODUTO");
                    // The second argument, false, is what makes this a required column. It matches
                    // IsNullable=false in the attribute on the property.
                    _PRODUTO = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("PRODUTO");
                }
            }
        }
        /// <summary>
        /// This field stores the third key part and is read only through the PRODUTO getter.
        /// </summary>
        private global::System.String _PRODUTO;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COR_PRODUTO
        {
            // The getter reads the field without side effects, so calling it repeatedly costs
            // nothing and changes no tracking state.
            get
            {
                return _COR_PRODUTO;
            }
            set
            {
                // The same equality guard as the other key setters applies. Writing the value
                // already held produces no events and leaves the entity's modified state as it
                // was.
                if (_COR_PRODUTO != value)
                {
                    this.ReportPropertyChanging("COR_PRODUTO");
                    // Validation happens between the two notifications. If a null value is
                    // rejected here, _COR_PRODUTO keeps its previous content.
                    _COR_PRODUTO = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("COR_PRODUTO");
                }
            }
        }
        /// <summary>
        /// This field holds the fourth key part, with nothing computed from it anywhere in this
        /// class.
        /// </summary>
        private global::System.String _COR_PRODUTO;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ROMANEIO_PRODUTO_ENTRADA
        {
            // The getter exposes the fifth key part as stored.
            get
            {
                return _ROMANEIO_PRODUTO_ENTRADA;
            }
            set
            {
                // The guard compares only this one field. Changing ROMANEIO_PRODUTO_ENTRADA while
                // leaving the other five parts alone still changes the composite identity.
                if (_ROMANEIO_PRODUTO_ENTRADA != value)
                {
                    this.ReportPropertyChanging("ROMANEIO_PRODUTO_ENTRADA");
                    // A null value is rejected here exactly as for the other key parts. Once this
                    // part is non-null, the setter cannot clear it.
                    _ROMANEIO_PRODUTO_ENTRADA = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ROMANEIO_PRODUTO_ENTRADA");
                }
            }
        }
        /// <summary>
        /// This field holds the fifth of the six key parts.
        /// </summary>
        private global::System.String _ROMANEIO_PRODUTO_ENTRADA;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FILIAL_ENTRADA
        {
            // The getter returns the last key part unchanged.
            get
            {
                return _FILIAL_ENTRADA;
            }
            set
            {
                // Together with the other five parts, this value forms the EntityKey. Two
                // instances with the same six strings identify the same row, and a context does
                // not accept both of them attached at once.
                if (_FILIAL_ENTRADA != value)
                {
                    this.ReportPropertyChanging("FILIAL_ENTRADA");
                    // The string passed to SetValidValue is stored as given. Any length or format
                    // limits on the column are not checked in this class.
                    _FILIAL_ENTRADA = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("FILIAL_ENTRADA");
                }
            }
        }
        /// <summary>
        /// This field holds the sixth and final key part. Like the others, it starts at null.
        /// </summary>
        private global::System.String _FILIAL_ENTRADA;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE_ENTRADA
        {
            // QTDE_ENTRADA is the first non-key column, so changing it does not affect the
            // entity's identity or trigger the key-change rule.
            get
            {
                return _QTDE_ENTRADA;
            }
            // This setter has no equality check, unlike the key setters. Assigning 5m over 5m
            // still raises both notifications.
            set
            {
                this.ReportPropertyChanging("QTDE_ENTRADA");
                // Null is accepted. The nullable overload of SetValidValue takes no isNullable
                // flag, which matches IsNullable=true in the attribute.
                _QTDE_ENTRADA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_ENTRADA");
            }
        }
        /// <summary>
        /// The decimal type keeps fractional quantities such as 2.5m intact, which the Int32
        /// columns further down cannot hold. The field starts at null.
        /// </summary>
        private Nullable<global::System.Decimal> _QTDE_ENTRADA;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> EN1
        {
            // EN1 returns a nullable decimal, while every column from EN2 through EN48 returns a
            // nullable Int32. Code that treats them all alike must convert between the two types.
            get
            {
                return _EN1;
            }
            set
            {
                this.ReportPropertyChanging("EN1");
                // A decimal value is stored here without rounding, so 1.005m stays 1.005m.
                _EN1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN1");
            }
        }
        /// <summary>
        /// This is the only EN field typed as decimal. It starts at null.
        /// </summary>
        private Nullable<global::System.Decimal> _EN1;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN2
        {
            // A read returns null when the column was never set or was loaded as null. Callers
            // needing a number must check HasValue or call GetValueOrDefault, which turns null
            // into 0.
            get
            {
                return _EN2;
            }
            set
            {
                this.ReportPropertyChanging("EN2");
                // Nullable Int32 assignment accepts any value from -2,147,483,648 to
                // 2,147,483,647, as well as null.
                _EN2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN2");
            }
        }
        /// <summary>
        /// The first field of the Int32 run EN2 through EN48 starts at null like the rest.
        /// </summary>
        private Nullable<global::System.Int32> _EN2;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN3
        {
            // Lifted arithmetic carries null through. If EN2 is 4 and EN3 is null, EN2 + EN3 is
            // null rather than 4, so sums over these columns need GetValueOrDefault on each term.
            get
            {
                return _EN3;
            }
            set
            {
                this.ReportPropertyChanging("EN3");
                // The value is stored as given, with no clamping or range check. Negative numbers
                // and zero are accepted like any other Int32.
                _EN3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN3");
            }
        }
        private Nullable<global::System.Int32> _EN3;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN4
        {
            // Reading EN4 has no effect on change tracking. Only writes are reported to the
            // framework.
            get
            {
                return _EN4;
            }
            set
            {
                // With no equality guard before this call, writing back a value just read, as in
                // EN4 = EN4, still raises both notifications. A loop that copies all columns
                // raises events for each of them.
                this.ReportPropertyChanging("EN4");
                _EN4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN4");
            }
        }
        private Nullable<global::System.Int32> _EN4;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN5
        {
            // A read of EN5 returns the stored value, and null means no value has been stored.
            get
            {
                return _EN5;
            }
            set
            {
                this.ReportPropertyChanging("EN5");
                _EN5 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN5");
            }
        }
        /// <summary>
        /// Null and 0 are different states here. Null means no value is stored, while 0 is a stored
        /// zero, and the nullable column keeps that difference.
        /// </summary>
        private Nullable<global::System.Int32> _EN5;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN6
        {
            get
            {
                return _EN6;
            }
            set
            {
                // Each EN setter touches only its own field. The columns can be written in any
                // order, and no setter reads or depends on another.
                this.ReportPropertyChanging("EN6");
                _EN6 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN6");
            }
        }
        /// <summary>
        /// This field is independent of its neighbours, with no shared state between the EN
        /// columns.
        /// </summary>
        private Nullable<global::System.Int32> _EN6;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN7
        {
            get
            {
                return _EN7;
            }
            set
            {
                // The ReportPropertyChanged call below must name the same member as this
                // ReportPropertyChanging call. The framework pairs the two calls by name.
                this.ReportPropertyChanging("EN7");
                _EN7 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN7");
            }
        }
        /// <summary>
        /// This field has no initializer, so a new instance holds null here until a setter runs or
        /// a row is loaded into the entity.
        /// </summary>
        private Nullable<global::System.Int32> _EN7;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN8
        {
            get
            {
                return _EN8;
            }
            set
            {
                // The changing notification is raised for every write, including a null written
                // over an existing null, because no comparison runs first.
                this.ReportPropertyChanging("EN8");
                _EN8 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN8");
            }
        }
        private Nullable<global::System.Int32> _EN8;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN9
        {
            get
            {
                return _EN9;
            }
            set
            {
                // The nullable overload of SetValidValue returns the value unchanged, so what is
                // assigned here is exactly what the getter later returns.
                this.ReportPropertyChanging("EN9");
                _EN9 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN9");
            }
        }
        private Nullable<global::System.Int32> _EN9;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN10
        {
            // EN10 is read without any conversion, so a stored 10 comes back as 10.
            get
            {
                return _EN10;
            }
            set
            {
                this.ReportPropertyChanging("EN10");
                _EN10 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN10");
            }
        }
        /// <summary>
        /// This field sits in the middle of the integer run and follows the same null-until-set
        /// rule as the others.
        /// </summary>
        private Nullable<global::System.Int32> _EN10;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN11
        {
            get
            {
                return _EN11;
            }
            set
            {
                // Overflow happens before the setter is reached. In an unchecked context,
                // 2,147,483,647 + 1 wraps to -2,147,483,648 and is stored like any other number.
                // In a checked context the addition throws and this setter never runs.
                this.ReportPropertyChanging("EN11");
                _EN11 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN11");
            }
        }
        private Nullable<global::System.Int32> _EN11;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN12
        {
            get
            {
                return _EN12;
            }
            set
            {
                // The changing notification here is raised even when the stored value and the
                // incoming value are both null.
                this.ReportPropertyChanging("EN12");
                _EN12 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN12");
            }
        }
        private Nullable<global::System.Int32> _EN12;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN13
        {
            get
            {
                return _EN13;
            }
            set
            {
                this.ReportPropertyChanging("EN13");
                // Values assigned through this setter are marked as modified for the tracking
                // context, so the next save includes this column.
                _EN13 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN13");
            }
        }
        private Nullable<global::System.Int32> _EN13;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN14
        {
            get
            {
                return _EN14;
            }
            set
            {
                this.ReportPropertyChanging("EN14");
                _EN14 = StructuralObject.SetValidValue(value);
                // The changed notification fires after the field holds the new value, so listeners
                // reading EN14 see the updated number.
                this.ReportPropertyChanged("EN14");
            }
        }
        private Nullable<global::System.Int32> _EN14;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN15
        {
            get
            {
                return _EN15;
            }
            set
            {
                this.ReportPropertyChanging("EN15");
                // A value reaches the field through the library's nullable overload, which passes
                // null through without throwing.
                _EN15 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN15");
            }
        }
        private Nullable<global::System.Int32> _EN15;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN16
        {
            get
            {
                return _EN16;
            }
            set
            {
                this.ReportPropertyChanging("EN16");
                _EN16 = StructuralObject.SetValidValue(value);
                // Bindings that listen to PropertyChanged see EN16 update each time this line
                // runs, including repeated writes of the same number.
                this.ReportPropertyChanged("EN16");
            }
        }
        private Nullable<global::System.Int32> _EN16;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN17
        {
            get
            {
                return _EN17;
            }
            set
            {
                this.ReportPropertyChanging("EN17");
                _EN17 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN17");
            }
        }
        /// <summary>
        /// This field's value is serialized because its property carries DataMemberAttribute, and a
        /// null is carried as null.
        /// </summary>
        private Nullable<global::System.Int32> _EN17;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN18
        {
            get
            {
                return _EN18;
            }
            set
            {
                this.ReportPropertyChanging("EN18");
                // As with the other integer columns, any Int32 is stored here without validation
                // beyond the type itself.
                _EN18 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN18");
            }
        }
        private Nullable<global::System.Int32> _EN18;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN19
        {
            get
            {
                return _EN19;
            }
            set
            {
                this.ReportPropertyChanging("EN19");
                // Setting EN19 never touches the key, so it stays allowed after the entity is
                // attached and being tracked.
                _EN19 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN19");
            }
        }
        private Nullable<global::System.Int32> _EN19;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN20
        {
            get
            {
                return _EN20;
            }
            set
            {
                this.ReportPropertyChanging("EN20");
                _EN20 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN20");
            }
        }
        /// <summary>
        /// EN20 has no default other than null, so a count-like use must treat null explicitly.
        /// </summary>
        private Nullable<global::System.Int32> _EN20;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN21
        {
            get
            {
                return _EN21;
            }
            set
            {
                this.ReportPropertyChanging("EN21");
                // The value is written between the two notifications, so listeners of the changing
                // event still see the previous EN21 value.
                _EN21 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN21");
            }
        }
        private Nullable<global::System.Int32> _EN21;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN22
        {
            get
            {
                return _EN22;
            }
            set
            {
                this.ReportPropertyChanging("EN22");
                // Because the call order is changing, write, changed, reordering these three lines
                // would make listeners observe inconsistent values.
                _EN22 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN22");
            }
        }
        private Nullable<global::System.Int32> _EN22;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN23
        {
            get
            {
                return _EN23;
            }
            set
            {
                this.ReportPropertyChanging("EN23");
                _EN23 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN23");
            }
        }
        /// <summary>
        /// This field is one of forty-seven Int32 columns, all with identical handling.
        /// </summary>
        private Nullable<global::System.Int32> _EN23;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN24
        {
            get
            {
                return _EN24;
            }
            set
            {
                this.ReportPropertyChanging("EN24");
                // There is no upper or lower bound check, so a value of -1 is stored just as a
                // value of 1 would be.
                _EN24 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN24");
            }
        }
        private Nullable<global::System.Int32> _EN24;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN25
        {
            get
            {
                return _EN25;
            }
            set
            {
                this.ReportPropertyChanging("EN25");
                _EN25 = StructuralObject.SetValidValue(value);
                // After this line the framework treats EN25 as changed, whether or not the number
                // differs from before.
                this.ReportPropertyChanged("EN25");
            }
        }
        private Nullable<global::System.Int32> _EN25;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN26
        {
            get
            {
                return _EN26;
            }
            set
            {
                this.ReportPropertyChanging("EN26");
                // The nullable overload stores the assigned value as given, so null replaces any
                // previous number.
                _EN26 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN26");
            }
        }
        private Nullable<global::System.Int32> _EN26;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN27
        {
            get
            {
                return _EN27;
            }
            set
            {
                this.ReportPropertyChanging("EN27");
                // Every write is reported regardless of value, so setting EN27 several times in a
                // row produces one changing and changed pair per write.
                _EN27 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN27");
            }
        }
        private Nullable<global::System.Int32> _EN27;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN28
        {
            get
            {
                return _EN28;
            }
            set
            {
                this.ReportPropertyChanging("EN28");
                // The name literal "EN28" must track the property name, or the framework cannot
                // match the notification to this member.
                _EN28 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN28");
            }
        }
        private Nullable<global::System.Int32> _EN28;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN29
        {
            get
            {
                return _EN29;
            }
            set
            {
                this.ReportPropertyChanging("EN29");
                // No other column is recomputed when EN29 changes, so derived totals must be
                // refreshed by the caller.
                _EN29 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN29");
            }
        }
        private Nullable<global::System.Int32> _EN29;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN30
        {
            get
            {
                return _EN30;
            }
            set
            {
                this.ReportPropertyChanging("EN30");
                _EN30 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN30");
            }
        }
        /// <summary>
        /// This field starts at null like all fields on the type, and nothing in the class sets it
        /// implicitly.
        /// </summary>
        private Nullable<global::System.Int32> _EN30;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN31
        {
            get
            {
                return _EN31;
            }
            set
            {
                this.ReportPropertyChanging("EN31");
                // The value passes through unchanged, so a later read returns exactly what was
                // assigned here.
                _EN31 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN31");
            }
        }
        private Nullable<global::System.Int32> _EN31;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN32
        {
            get
            {
                return _EN32;
            }
            set
            {
                this.ReportPropertyChanging("EN32");
                // Assigning null here clears any previous integer without an exception, because
                // the column is declared nullable.
                _EN32 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN32");
            }
        }
        private Nullable<global::System.Int32> _EN32;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN33
        {
            get
            {
                return _EN33;
            }
            set
            {
                this.ReportPropertyChanging("EN33");
                // There is no guard before the write, so the field is overwritten even when the
                // value is identical.
                _EN33 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN33");
            }
        }
        private Nullable<global::System.Int32> _EN33;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN34
        {
            get
            {
                return _EN34;
            }
            set
            {
                this.ReportPropertyChanging("EN34");
                // As with the other EN columns, the changed notification follows the write and
                // tells tracking that EN34 is dirty.
                _EN34 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN34");
            }
        }
        private Nullable<global::System.Int32> _EN34;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN35
        {
            get
            {
                return _EN35;
            }
            set
            {
                this.ReportPropertyChanging("EN35");
                _EN35 = StructuralObject.SetValidValue(value);
                // After this line, readers of EN35 see the new value, and the object reports the
                // member as modified.
                this.ReportPropertyChanged("EN35");
            }
        }
        private Nullable<global::System.Int32> _EN35;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN36
        {
            get
            {
                return _EN36;
            }
            set
            {
                // PropertyChanging fires here before the field moves, which allows listeners to
                // capture the old EN36 value.
                this.ReportPropertyChanging("EN36");
                _EN36 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN36");
            }
        }
        private Nullable<global::System.Int32> _EN36;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN37
        {
            get
            {
                return _EN37;
            }
            set
            {
                // The same notification protocol applies as for every nullable column, with no
                // extra validation for EN37.
                this.ReportPropertyChanging("EN37");
                _EN37 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN37");
            }
        }
        private Nullable<global::System.Int32> _EN37;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN38
        {
            get
            {
                return _EN38;
            }
            set
            {
                this.ReportPropertyChanging("EN38");
                // The written value is kept as is. Int32 has no precision loss, so 123 reads back
                // as 123.
                _EN38 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN38");
            }
        }
        private Nullable<global::System.Int32> _EN38;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN39
        {
            get
            {
                return _EN39;
            }
            set
            {
                this.ReportPropertyChanging("EN39");
                // EN39 is stored independently of the others, so a partial update of only some EN
                // columns leaves the rest untouched.
                _EN39 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN39");
            }
        }
        private Nullable<global::System.Int32> _EN39;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN40
        {
            get
            {
                return _EN40;
            }
            set
            {
                this.ReportPropertyChanging("EN40");
                _EN40 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN40");
            }
        }
        /// <summary>
        /// This field holds null until assigned, and GetValueOrDefault on the property yields 0 in
        /// that case.
        /// </summary>
        private Nullable<global::System.Int32> _EN40;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN41
        {
            get
            {
                return _EN41;
            }
            set
            {
                this.ReportPropertyChanging("EN41");
                // A null assignment is legal and clears the column in memory. The change is
                // reported like any other value.
                _EN41 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN41");
            }
        }
        private Nullable<global::System.Int32> _EN41;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN42
        {
            get
            {
                return _EN42;
            }
            set
            {
                // The changing notification runs on every write, so EN42 is reported even when the
                // incoming value matches.
                this.ReportPropertyChanging("EN42");
                _EN42 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN42");
            }
        }
        private Nullable<global::System.Int32> _EN42;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN43
        {
            get
            {
                return _EN43;
            }
            set
            {
                this.ReportPropertyChanging("EN43");
                // The field write sits between the two notifications. An exception from a listener
                // of the changing event leaves EN43 at its old value.
                _EN43 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN43");
            }
        }
        private Nullable<global::System.Int32> _EN43;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN44
        {
            get
            {
                return _EN44;
            }
            set
            {
                this.ReportPropertyChanging("EN44");
                _EN44 = StructuralObject.SetValidValue(value);
                // Once this changed notification fires, EN44 counts among the modified members the
                // context will persist.
                this.ReportPropertyChanged("EN44");
            }
        }
        private Nullable<global::System.Int32> _EN44;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN45
        {
            get
            {
                return _EN45;
            }
            set
            {
                this.ReportPropertyChanging("EN45");
                // EN45 accepts the full Int32 range, including int.MinValue and int.MaxValue.
                _EN45 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN45");
            }
        }
        private Nullable<global::System.Int32> _EN45;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN46
        {
            get
            {
                return _EN46;
            }
            set
            {
                this.ReportPropertyChanging("EN46");
                _EN46 = StructuralObject.SetValidValue(value);
                // The value flows straight into the field, so the getter returns the same number
                // on the next read.
                this.ReportPropertyChanged("EN46");
            }
        }
        private Nullable<global::System.Int32> _EN46;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN47
        {
            get
            {
                return _EN47;
            }
            set
            {
                this.ReportPropertyChanging("EN47");
                _EN47 = StructuralObject.SetValidValue(value);
                // As with the other nullable columns, writing the same value twice still sends two
                // notification pairs.
                this.ReportPropertyChanged("EN47");
            }
        }
        private Nullable<global::System.Int32> _EN47;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN48
        {
            get
            {
                return _EN48;
            }
            set
            {
                this.ReportPropertyChanging("EN48");
                _EN48 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN48");
            }
        }
        /// <summary>
        /// This is the last field of the EN2 through EN48 run. A new integer column would repeat
        /// this getter, setter and field pattern with its own name literal.
        /// </summary>
        private Nullable<global::System.Int32> _EN48;
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            // This getter returns the stored date including its time part. Nothing strips or
            // rounds the value.
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // DateTime values are stored with whatever Kind they carry, and this setter does
                // no conversion to local or universal time. A null clears the date.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        /// <summary>
        /// This is the only date field on the entity, and it starts at null. Code that compares it
        /// must handle the null case before reading Value.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;

        #endregion

    
    }
}
