/*
 * Maps one row of the LOJA_RESERVA_PRODUTO entity set in the PriviNia9522EDM model onto an Entity
 * Framework EntityObject, identified by the four string key properties NUMERO_RESERVA, FILIAL,
 * PRODUTO and COR_PRODUTO. Each scalar setter runs the same sequence: a partial Changing hook,
 * ReportPropertyChanging, a store through StructuralObject.SetValidValue, ReportPropertyChanged,
 * and then a partial Changed hook. Through this sequence the change tracker and any listeners see
 * every assignment. The key setters skip the whole sequence when the new string equals the current
 * one, while the nullable int, decimal and DateTime setters run it on every assignment. The
 * LOJA_RESERVA navigation properties reach the parent row through the RelationshipManager over the
 * XFK12495 association rather than through a stored field. Warning 1591 is turned off so the
 * public members need no XML documentation.
 */
#pragma warning disable 1591

using System;

namespace Beltaro.POS9522.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="LOJA_RESERVA_PRODUTO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LOJA_RESERVA_PRODUTO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LOJA_RESERVA_PRODUTO object.
        /// </summary>
        /// <param name="nUMERO_RESERVA">Initial value of the NUMERO_RESERVA property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        public static LOJA_RESERVA_PRODUTO CreateLOJA_RESERVA_PRODUTO(global::System.String nUMERO_RESERVA, global::System.String fILIAL, global::System.String pRODUTO, global::System.String cOR_PRODUTO)
        {
            // The instance comes from the parameterless constructor, so it starts outside any
            // ObjectContext with every nullable field set to null. Only the four key values are
            // filled in below.
            LOJA_RESERVA_PRODUTO loja_RESERVA_PRODUTO = new LOJA_RESERVA_PRODUTO();
            // The values go through the property setters rather than the fields, so the key hooks
            // and change notifications run. The field starts null and the setter skips equal
            // values, so a null argument is silently kept. For example,
            // CreateLOJA_RESERVA_PRODUTO(null, "F", "P", "C") returns an object whose
            // NUMERO_RESERVA is null and throws nothing.
            loja_RESERVA_PRODUTO.NUMERO_RESERVA = nUMERO_RESERVA;
            // Each of these four assignments sets only its own field, so their order has no effect
            // on the result.
            loja_RESERVA_PRODUTO.FILIAL = fILIAL;
            // A null pRODUTO takes the same path as a null nUMERO_RESERVA. It is compared with the
            // null field, treated as no change, and left null without a ConstraintException.
            loja_RESERVA_PRODUTO.PRODUTO = pRODUTO;
            // The model marks all four key properties IsNullable=false, but the factory itself
            // does not reject null for any of them.
            loja_RESERVA_PRODUTO.COR_PRODUTO = cOR_PRODUTO;
            // The object is returned still detached, and nothing here adds it to a context or
            // links it to a LOJA_RESERVA. The caller has to do both before the row can be saved
            // with the rest of the model.
            return loja_RESERVA_PRODUTO;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN6
        {
            // The getter returns the backing field as stored, with no conversion and no
            // notification. Null means that no value has been assigned or that the column held
            // none.
            get
            {
                return _EN6;
            }
            set
            {
                // The partial hook sees the proposed value before anything changes. It cannot
                // replace that value, because the setter stores its own parameter afterwards. It
                // can only veto the change by throwing, which leaves both the field and the change
                // tracker untouched.
                OnEN6Changing(value);
                // This call must come before the field is written, so that the change tracker can
                // take the original value first. The string must spell the property name exactly,
                // because the tracker and any PropertyChanging listeners identify the member by
                // it.
                ReportPropertyChanging("EN6");
                // For a Nullable<Int32>, SetValidValue returns the value unchanged and accepts
                // null, which matches IsNullable=true on the attribute. So null or any Int32 from
                // -2147483648 to 2147483647 is stored as given.
                _EN6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                // This runs after the store, so the tracker records the new value and
                // PropertyChanged listeners read the updated property. If a listener throws, the
                // field already holds the new value but OnEN6Changed is never reached.
                ReportPropertyChanged("EN6");
                // This hook runs last, once the value is stored and both notifications are done.
                // If no other part of this partial class implements it, the call does nothing.
                OnEN6Changed();
            }
        }
        /// <summary>
        /// This is the backing field for EN6. The DataMember attribute sits on the property, not
        /// here, so DataContract deserialization writes through the setter and fires the hooks and
        /// notifications.
        /// </summary>
        private Nullable<global::System.Int32> _EN6;
        partial void OnEN6Changing(Nullable<global::System.Int32> value);
        partial void OnEN6Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN32
        {
            get
            {
                return _EN32;
            }
            // Unlike the key setters, this setter has no equality check. Assigning the value EN32
            // already holds still calls both hooks and raises both notifications.
            set
            {
                OnEN32Changing(value);
                ReportPropertyChanging("EN32");
                // An int literal converts implicitly to int?, so EN32 = 5 stores 5. A long must be
                // cast by the caller first, and an unchecked cast of 3000000000 wraps around to
                // -1294967296 before it ever reaches this line.
                _EN32 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN32");
                OnEN32Changed();
            }
        }
        private Nullable<global::System.Int32> _EN32;
        partial void OnEN32Changing(Nullable<global::System.Int32> value);
        partial void OnEN32Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN41
        {
            // Reading .Value on a null EN41 throws InvalidOperationException. Check HasValue
            // first, or use GetValueOrDefault(), which yields 0 for null.
            get
            {
                return _EN41;
            }
            set
            {
                OnEN41Changing(value);
                ReportPropertyChanging("EN41");
                _EN41 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN41");
                OnEN41Changed();
            }
        }
        private Nullable<global::System.Int32> _EN41;
        partial void OnEN41Changing(Nullable<global::System.Int32> value);
        partial void OnEN41Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN40
        {
            // Lifted arithmetic carries null through. If EN40 is null, EN40 + 1 is null, not 1.
            get
            {
                return _EN40;
            }
            set
            {
                OnEN40Changing(value);
                ReportPropertyChanging("EN40");
                _EN40 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN40");
                OnEN40Changed();
            }
        }
        private Nullable<global::System.Int32> _EN40;
        partial void OnEN40Changing(Nullable<global::System.Int32> value);
        partial void OnEN40Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN3
        {
            // Lifted comparisons return false when either side is null. With EN3 null, both EN3 >
            // 0 and EN3 <= 0 are false, and only EN3 == null is true.
            get
            {
                return _EN3;
            }
            set
            {
                OnEN3Changing(value);
                ReportPropertyChanging("EN3");
                _EN3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN3");
                OnEN3Changed();
            }
        }
        private Nullable<global::System.Int32> _EN3;
        partial void OnEN3Changing(Nullable<global::System.Int32> value);
        partial void OnEN3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // An implementation of this hook in another part of the partial class is where a
                // per-property check fits. It runs before any notification, and an exception
                // thrown from it stops the assignment completely.
                OnEN19Changing(value);
                ReportPropertyChanging("EN19");
                _EN19 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN19");
                OnEN19Changed();
            }
        }
        private Nullable<global::System.Int32> _EN19;
        partial void OnEN19Changing(Nullable<global::System.Int32> value);
        partial void OnEN19Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN24
        {
            // Under lifted ==, two null EN24 values compare equal, so a.EN24 == b.EN24 is true
            // when both are null. A null and a 0 are not equal.
            get
            {
                return _EN24;
            }
            set
            {
                OnEN24Changing(value);
                ReportPropertyChanging("EN24");
                _EN24 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN24");
                OnEN24Changed();
            }
        }
        private Nullable<global::System.Int32> _EN24;
        partial void OnEN24Changing(Nullable<global::System.Int32> value);
        partial void OnEN24Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN34
        {
            get
            {
                return _EN34;
            }
            // Each assignment reports its own Changing and Changed pair. Setting several
            // properties one after another therefore produces one pair of notifications per
            // assignment, none of them batched.
            set
            {
                OnEN34Changing(value);
                ReportPropertyChanging("EN34");
                _EN34 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN34");
                OnEN34Changed();
            }
        }
        private Nullable<global::System.Int32> _EN34;
        partial void OnEN34Changing(Nullable<global::System.Int32> value);
        partial void OnEN34Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                OnEN8Changing(value);
                // The same name string goes to ReportPropertyChanging here and to
                // ReportPropertyChanged below. The tracker matches the two reports by member name,
                // so the two strings must stay identical.
                ReportPropertyChanging("EN8");
                _EN8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN8");
                OnEN8Changed();
            }
        }
        private Nullable<global::System.Int32> _EN8;
        partial void OnEN8Changing(Nullable<global::System.Int32> value);
        partial void OnEN8Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN22
        {
            // A LINQ Sum over a sequence of EN22 values skips nulls, so 4, null and 6 add up to
            // 10. Adding the same three values with + yields null.
            get
            {
                return _EN22;
            }
            set
            {
                OnEN22Changing(value);
                ReportPropertyChanging("EN22");
                _EN22 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN22");
                OnEN22Changed();
            }
        }
        private Nullable<global::System.Int32> _EN22;
        partial void OnEN22Changing(Nullable<global::System.Int32> value);
        partial void OnEN22Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NUMERO_RESERVA
        {
            // This is the first of the four key properties that together identify a row. Two
            // objects with equal values in all four cannot both be attached to the same
            // ObjectContext.
            get
            {
                return _NUMERO_RESERVA;
            }
            set
            {
                // Strings are compared ordinally and case-sensitively. Assigning "a" over "a" does
                // nothing, while "A" over "a" counts as a change and runs the full sequence below.
                if (_NUMERO_RESERVA != value)
                {
                    OnNUMERO_RESERVAChanging(value);
                    // Once the object is tracked in any state other than Added, the change tracker
                    // rejects a change to a key property here with an exception. Key values can
                    // therefore only be changed while the object is detached or newly added.
                    ReportPropertyChanging("NUMERO_RESERVA");
                    // With false as the second argument, SetValidValue throws a
                    // ConstraintException for null. This only happens when the field is non-null,
                    // because a null over a null is filtered out by the check above. By then the
                    // Changing hook and ReportPropertyChanging have already run.
                    _NUMERO_RESERVA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NUMERO_RESERVA");
                    OnNUMERO_RESERVAChanged();
                }
            }
        }
        /// <summary>
        /// The field starts null and stays null until a non-null string is assigned, including
        /// after the factory has been given null.
        /// </summary>
        private global::System.String _NUMERO_RESERVA;
        partial void OnNUMERO_RESERVAChanging(global::System.String value);
        partial void OnNUMERO_RESERVAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // The hook receives a Nullable<Int32>, so an implementation can tell a cleared
                // value (null) apart from an explicit 0.
                OnEN42Changing(value);
                ReportPropertyChanging("EN42");
                _EN42 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN42");
                OnEN42Changed();
            }
        }
        private Nullable<global::System.Int32> _EN42;
        partial void OnEN42Changing(Nullable<global::System.Int32> value);
        partial void OnEN42Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN5
        {
            // The getter has no side effects, so reading EN5 any number of times never marks the
            // object as modified.
            get
            {
                return _EN5;
            }
            set
            {
                OnEN5Changing(value);
                ReportPropertyChanging("EN5");
                _EN5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN5");
                OnEN5Changed();
            }
        }
        private Nullable<global::System.Int32> _EN5;
        partial void OnEN5Changing(Nullable<global::System.Int32> value);
        partial void OnEN5Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_SAIDA
        {
            // Null stays distinct from 0 here, so any code that totals QTDE_SAIDA has to decide
            // how to treat a missing value. For example, QTDE_SAIDA.GetValueOrDefault() turns null
            // into 0.
            get
            {
                return _QTDE_SAIDA;
            }
            set
            {
                OnQTDE_SAIDAChanging(value);
                ReportPropertyChanging("QTDE_SAIDA");
                // No sign or range check is made, so a negative value such as -3 is stored exactly
                // as given.
                _QTDE_SAIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_SAIDA");
                OnQTDE_SAIDAChanged();
            }
        }
        private Nullable<global::System.Int32> _QTDE_SAIDA;
        partial void OnQTDE_SAIDAChanging(Nullable<global::System.Int32> value);
        partial void OnQTDE_SAIDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN47
        {
            // Reading EN47 does not reload the value from the database. After another process
            // changes the row, the old value remains until the context refreshes this object.
            get
            {
                return _EN47;
            }
            set
            {
                OnEN47Changing(value);
                ReportPropertyChanging("EN47");
                _EN47 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN47");
                OnEN47Changed();
            }
        }
        private Nullable<global::System.Int32> _EN47;
        partial void OnEN47Changing(Nullable<global::System.Int32> value);
        partial void OnEN47Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN11
        {
            // When EN11 is used as a dictionary key or a grouping key, null forms its own group,
            // separate from 0.
            get
            {
                return _EN11;
            }
            set
            {
                OnEN11Changing(value);
                ReportPropertyChanging("EN11");
                _EN11 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN11");
                OnEN11Changed();
            }
        }
        private Nullable<global::System.Int32> _EN11;
        partial void OnEN11Changing(Nullable<global::System.Int32> value);
        partial void OnEN11Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN14
        {
            // Conversions out of int? are explicit. The expression (int)EN14 throws
            // InvalidOperationException when EN14 is null, exactly as .Value does.
            get
            {
                return _EN14;
            }
            set
            {
                OnEN14Changing(value);
                ReportPropertyChanging("EN14");
                _EN14 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN14");
                OnEN14Changed();
            }
        }
        private Nullable<global::System.Int32> _EN14;
        partial void OnEN14Changing(Nullable<global::System.Int32> value);
        partial void OnEN14Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN23
        {
            // The ?? operator supplies a fallback in a single expression, so EN23 ?? -1 yields -1
            // for null and the stored number otherwise.
            get
            {
                return _EN23;
            }
            set
            {
                OnEN23Changing(value);
                ReportPropertyChanging("EN23");
                _EN23 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN23");
                OnEN23Changed();
            }
        }
        private Nullable<global::System.Int32> _EN23;
        partial void OnEN23Changing(Nullable<global::System.Int32> value);
        partial void OnEN23Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // A hook implementation that reads EN12 at this point still sees the old value,
                // because the field is only written two lines later.
                OnEN12Changing(value);
                ReportPropertyChanging("EN12");
                _EN12 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN12");
                OnEN12Changed();
            }
        }
        private Nullable<global::System.Int32> _EN12;
        partial void OnEN12Changing(Nullable<global::System.Int32> value);
        partial void OnEN12Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN16
        {
            // Boxing a null EN16 produces a null object reference, not a boxed int. Code that
            // casts the boxed value back to int therefore fails on null.
            get
            {
                return _EN16;
            }
            set
            {
                OnEN16Changing(value);
                ReportPropertyChanging("EN16");
                _EN16 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN16");
                OnEN16Changed();
            }
        }
        private Nullable<global::System.Int32> _EN16;
        partial void OnEN16Changing(Nullable<global::System.Int32> value);
        partial void OnEN16Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // If this hook throws, neither notification has been raised and _EN48 keeps its
                // previous value, so the object stays exactly as it was.
                OnEN48Changing(value);
                ReportPropertyChanging("EN48");
                _EN48 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN48");
                OnEN48Changed();
            }
        }
        private Nullable<global::System.Int32> _EN48;
        partial void OnEN48Changing(Nullable<global::System.Int32> value);
        partial void OnEN48Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN37
        {
            // Lifted addition across two properties is null if either operand is null. For
            // example, EN37 + EN7 is 9 for 4 and 5, and null for 4 and null.
            get
            {
                return _EN37;
            }
            set
            {
                OnEN37Changing(value);
                ReportPropertyChanging("EN37");
                _EN37 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN37");
                OnEN37Changed();
            }
        }
        private Nullable<global::System.Int32> _EN37;
        partial void OnEN37Changing(Nullable<global::System.Int32> value);
        partial void OnEN37Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                OnEN7Changing(value);
                ReportPropertyChanging("EN7");
                _EN7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN7");
                OnEN7Changed();
            }
        }
        private Nullable<global::System.Int32> _EN7;
        partial void OnEN7Changing(Nullable<global::System.Int32> value);
        partial void OnEN7Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN27
        {
            // Checked arithmetic on the value throws OverflowException at the Int32 limit. For
            // example, checked(EN27 + 1) with EN27 = 2147483647 throws instead of wrapping.
            get
            {
                return _EN27;
            }
            set
            {
                OnEN27Changing(value);
                ReportPropertyChanging("EN27");
                _EN27 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN27");
                OnEN27Changed();
            }
        }
        private Nullable<global::System.Int32> _EN27;
        partial void OnEN27Changing(Nullable<global::System.Int32> value);
        partial void OnEN27Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN10
        {
            // An equality test against a literal is false for null, so EN10 == 0 is false when
            // EN10 holds no value.
            get
            {
                return _EN10;
            }
            set
            {
                OnEN10Changing(value);
                ReportPropertyChanging("EN10");
                _EN10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN10");
                OnEN10Changed();
            }
        }
        private Nullable<global::System.Int32> _EN10;
        partial void OnEN10Changing(Nullable<global::System.Int32> value);
        partial void OnEN10Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO4
        {
            // Decimal keeps base-10 digits exactly, so 0.1m + 0.2m equals 0.3m. SetValidValue does
            // no rounding and no scale check, so 10.005m is stored with all three decimals.
            get
            {
                return _PRECO4;
            }
            set
            {
                OnPRECO4Changing(value);
                ReportPropertyChanging("PRECO4");
                // For a Nullable<Decimal>, SetValidValue returns the value unchanged and accepts
                // null, matching IsNullable=true.
                _PRECO4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO4");
                OnPRECO4Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO4;
        partial void OnPRECO4Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN35
        {
            // Default-initialized instances and rows whose column is empty both read as null here.
            // The property cannot tell these two cases apart.
            get
            {
                return _EN35;
            }
            set
            {
                OnEN35Changing(value);
                ReportPropertyChanging("EN35");
                _EN35 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN35");
                OnEN35Changed();
            }
        }
        private Nullable<global::System.Int32> _EN35;
        partial void OnEN35Changing(Nullable<global::System.Int32> value);
        partial void OnEN35Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            // The getter returns the stored DateTime?, including its Kind. Nothing here converts
            // between local and UTC time.
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // SetValidValue returns a nullable DateTime unchanged, so DateTime.MinValue or any
                // other date is accepted here without a range check.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN2
        {
            // A nullable int formats as an empty string when null, so string interpolation of EN2
            // prints nothing rather than 0.
            get
            {
                return _EN2;
            }
            set
            {
                OnEN2Changing(value);
                ReportPropertyChanging("EN2");
                _EN2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN2");
                OnEN2Changed();
            }
        }
        private Nullable<global::System.Int32> _EN2;
        partial void OnEN2Changing(Nullable<global::System.Int32> value);
        partial void OnEN2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN31
        {
            // Sorting with LINQ OrderBy on EN31 places null values before every number, including
            // negative ones.
            get
            {
                return _EN31;
            }
            set
            {
                OnEN31Changing(value);
                ReportPropertyChanging("EN31");
                _EN31 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN31");
                OnEN31Changed();
            }
        }
        private Nullable<global::System.Int32> _EN31;
        partial void OnEN31Changing(Nullable<global::System.Int32> value);
        partial void OnEN31Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN30
        {
            // Like every non-key setter here, this one raises notifications even when the value is
            // unchanged. A UI bound to EN30 refreshes on every assignment, not only on a real
            // change.
            get
            {
                return _EN30;
            }
            set
            {
                OnEN30Changing(value);
                ReportPropertyChanging("EN30");
                _EN30 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN30");
                OnEN30Changed();
            }
        }
        private Nullable<global::System.Int32> _EN30;
        partial void OnEN30Changing(Nullable<global::System.Int32> value);
        partial void OnEN30Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN46
        {
            // Max over a set of EN46 values ignores nulls and returns null only when every value
            // is null or the set is empty.
            get
            {
                return _EN46;
            }
            set
            {
                OnEN46Changing(value);
                ReportPropertyChanging("EN46");
                _EN46 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN46");
                OnEN46Changed();
            }
        }
        private Nullable<global::System.Int32> _EN46;
        partial void OnEN46Changing(Nullable<global::System.Int32> value);
        partial void OnEN46Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN28
        {
            // CompareTo through Nullable.Compare ranks null below every value. For example,
            // Nullable.Compare(EN28, 0) is negative when EN28 is null.
            get
            {
                return _EN28;
            }
            set
            {
                OnEN28Changing(value);
                ReportPropertyChanging("EN28");
                _EN28 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN28");
                OnEN28Changed();
            }
        }
        private Nullable<global::System.Int32> _EN28;
        partial void OnEN28Changing(Nullable<global::System.Int32> value);
        partial void OnEN28Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO2
        {
            // Lifted equality treats two null prices as equal. PRECO1 == PRECO2 is true when both
            // are null, and false when one is 0m and the other is null.
            get
            {
                return _PRECO2;
            }
            set
            {
                OnPRECO2Changing(value);
                ReportPropertyChanging("PRECO2");
                _PRECO2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO2");
                OnPRECO2Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO2;
        partial void OnPRECO2Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN26
        {
            // Passing EN26 to a method that expects an int requires .Value or a cast, and either
            // one throws on null.
            get
            {
                return _EN26;
            }
            set
            {
                OnEN26Changing(value);
                ReportPropertyChanging("EN26");
                _EN26 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN26");
                OnEN26Changed();
            }
        }
        private Nullable<global::System.Int32> _EN26;
        partial void OnEN26Changing(Nullable<global::System.Int32> value);
        partial void OnEN26Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN21
        {
            // Setting EN21 to null is a real assignment. It notifies listeners and, on a tracked
            // object, records the change just as a number would.
            get
            {
                return _EN21;
            }
            set
            {
                OnEN21Changing(value);
                ReportPropertyChanging("EN21");
                _EN21 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN21");
                OnEN21Changed();
            }
        }
        private Nullable<global::System.Int32> _EN21;
        partial void OnEN21Changing(Nullable<global::System.Int32> value);
        partial void OnEN21Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN45
        {
            // An average over EN45 values with LINQ Average skips nulls, so 2, null and 4 average
            // to 3, not 2.
            get
            {
                return _EN45;
            }
            set
            {
                OnEN45Changing(value);
                ReportPropertyChanging("EN45");
                _EN45 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN45");
                OnEN45Changed();
            }
        }
        private Nullable<global::System.Int32> _EN45;
        partial void OnEN45Changing(Nullable<global::System.Int32> value);
        partial void OnEN45Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FILIAL
        {
            // This is the second key property. It is read like the others, but writing it follows
            // the guarded path below.
            get
            {
                return _FILIAL;
            }
            set
            {
                // Setting FILIAL to its current value returns here without calling the hooks or
                // notifying the tracker. This also applies to null over null.
                if (_FILIAL != value)
                {
                    OnFILIALChanging(value);
                    ReportPropertyChanging("FILIAL");
                    // A null assigned over a non-null FILIAL throws a ConstraintException here,
                    // after OnFILIALChanging and ReportPropertyChanging have already run and
                    // before the field changes.
                    _FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                    OnFILIALChanged();
                }
            }
        }
        /// <summary>
        /// The field holds whatever string was last stored. No trimming or padding is applied, so
        /// "F1" and "F1 " count as different keys.
        /// </summary>
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN15
        {
            // The default value of an unassigned EN15 is null, not 0. New objects made by the
            // factory start with it null.
            get
            {
                return _EN15;
            }
            set
            {
                OnEN15Changing(value);
                ReportPropertyChanging("EN15");
                _EN15 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN15");
                OnEN15Changed();
            }
        }
        private Nullable<global::System.Int32> _EN15;
        partial void OnEN15Changing(Nullable<global::System.Int32> value);
        partial void OnEN15Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR
        {
            // Multiplying by a null operand yields null, so VALOR * QTDE_SAIDA is null if either
            // is null. With 12.50m and 3 the result is 37.50m, because the int is widened to
            // decimal.
            get
            {
                return _VALOR;
            }
            set
            {
                OnVALORChanging(value);
                ReportPropertyChanging("VALOR");
                _VALOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR");
                OnVALORChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR;
        partial void OnVALORChanging(Nullable<global::System.Decimal> value);
        partial void OnVALORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN4
        {
            // The value can be changed any number of times before saving. Only the last assignment
            // is kept, and each one raises its own notifications.
            get
            {
                return _EN4;
            }
            set
            {
                OnEN4Changing(value);
                ReportPropertyChanging("EN4");
                _EN4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN4");
                OnEN4Changed();
            }
        }
        private Nullable<global::System.Int32> _EN4;
        partial void OnEN4Changing(Nullable<global::System.Int32> value);
        partial void OnEN4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO1
        {
            // Decimal arithmetic throws OverflowException on overflow even outside a checked
            // block. For example, PRECO1 = decimal.MaxValue followed by PRECO1 + 1 throws.
            get
            {
                return _PRECO1;
            }
            set
            {
                OnPRECO1Changing(value);
                ReportPropertyChanging("PRECO1");
                // The value is stored with its scale, so 5m and 5.00m are equal under == but keep
                // different digit counts when formatted.
                _PRECO1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO1");
                OnPRECO1Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO1;
        partial void OnPRECO1Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PRODUTO
        {
            // This is the third key property. Like the other keys, its setter below runs only when
            // the new string differs ordinally from the current one.
            get
            {
                return _PRODUTO;
            }
            set
            {
                // Equal strings skip the whole block, so repeated assignment of the same PRODUTO
                // neither calls the hooks nor raises the notifications.
                if (_PRODUTO != value)
                {
                    OnPRODUTOChanging(value);
                    ReportPropertyChanging("PRODUTO");
                    // Null over a non-null PRODUTO throws a ConstraintException here. The change
                    // notification raised on the line above has then gone out without a matching
                    // changed report.
                    _PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PRODUTO");
                    OnPRODUTOChanged();
                }
            }
        }
        /// <summary>
        /// The field starts null, and the factory leaves it null when it is given null.
        /// </summary>
        private global::System.String _PRODUTO;
        partial void OnPRODUTOChanging(global::System.String value);
        partial void OnPRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN39
        {
            // Nothing links EN39 to any other property, so changing it leaves every other field
            // and the LOJA_RESERVA reference as they were.
            get
            {
                return _EN39;
            }
            set
            {
                OnEN39Changing(value);
                ReportPropertyChanging("EN39");
                _EN39 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN39");
                OnEN39Changed();
            }
        }
        private Nullable<global::System.Int32> _EN39;
        partial void OnEN39Changing(Nullable<global::System.Int32> value);
        partial void OnEN39Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO3
        {
            // Rounding has to be done by the caller, and the default mode rounds to even.
            // Math.Round(10.005m, 2) gives 10.00m, while MidpointRounding.AwayFromZero gives
            // 10.01m.
            get
            {
                return _PRECO3;
            }
            set
            {
                OnPRECO3Changing(value);
                ReportPropertyChanging("PRECO3");
                _PRECO3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO3");
                OnPRECO3Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO3;
        partial void OnPRECO3Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN9
        {
            // A conditional such as EN9 > 5 ? a : b takes the b branch when EN9 is null, because
            // the lifted comparison is false.
            get
            {
                return _EN9;
            }
            set
            {
                OnEN9Changing(value);
                ReportPropertyChanging("EN9");
                _EN9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN9");
                OnEN9Changed();
            }
        }
        private Nullable<global::System.Int32> _EN9;
        partial void OnEN9Changing(Nullable<global::System.Int32> value);
        partial void OnEN9Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COR_PRODUTO
        {
            // This is the fourth and last key property. Together with NUMERO_RESERVA, FILIAL and
            // PRODUTO it forms the composite identity, so all four must match for two objects to
            // denote the same row.
            get
            {
                return _COR_PRODUTO;
            }
            set
            {
                // The ordinal comparison makes a case-only change, such as "az" to "AZ", count as
                // a new key value and run the full sequence.
                if (_COR_PRODUTO != value)
                {
                    OnCOR_PRODUTOChanging(value);
                    ReportPropertyChanging("COR_PRODUTO");
                    // A null over a non-null COR_PRODUTO throws a ConstraintException here. Null
                    // stays possible only when the field was already null.
                    _COR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COR_PRODUTO");
                    OnCOR_PRODUTOChanged();
                }
            }
        }
        /// <summary>
        /// This backing field for the last key property starts null and, like the other key fields,
        /// is written only through the guarded setter.
        /// </summary>
        private global::System.String _COR_PRODUTO;
        partial void OnCOR_PRODUTOChanging(global::System.String value);
        partial void OnCOR_PRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN25
        {
            // Converting EN25 with Convert.ToInt32 on the boxed value yields 0 for null instead of
            // throwing, unlike .Value.
            get
            {
                return _EN25;
            }
            set
            {
                OnEN25Changing(value);
                ReportPropertyChanging("EN25");
                _EN25 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN25");
                OnEN25Changed();
            }
        }
        private Nullable<global::System.Int32> _EN25;
        partial void OnEN25Changing(Nullable<global::System.Int32> value);
        partial void OnEN25Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN44
        {
            // Any value assigned here, including 0 and negative numbers, is stored without
            // validation, apart from what an OnEN44Changing implementation might enforce.
            get
            {
                return _EN44;
            }
            set
            {
                OnEN44Changing(value);
                ReportPropertyChanging("EN44");
                _EN44 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN44");
                OnEN44Changed();
            }
        }
        private Nullable<global::System.Int32> _EN44;
        partial void OnEN44Changing(Nullable<global::System.Int32> value);
        partial void OnEN44Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN36
        {
            // Both hooks receive or observe the value as int?, so a hook implementation for EN36
            // must handle null itself.
            get
            {
                return _EN36;
            }
            set
            {
                OnEN36Changing(value);
                ReportPropertyChanging("EN36");
                _EN36 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN36");
                OnEN36Changed();
            }
        }
        private Nullable<global::System.Int32> _EN36;
        partial void OnEN36Changing(Nullable<global::System.Int32> value);
        partial void OnEN36Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN13
        {
            // Comparing EN13 with another nullable using Equals gives the same result as ==, true
            // for two nulls and false for a null against 0.
            get
            {
                return _EN13;
            }
            set
            {
                OnEN13Changing(value);
                ReportPropertyChanging("EN13");
                _EN13 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN13");
                OnEN13Changed();
            }
        }
        private Nullable<global::System.Int32> _EN13;
        partial void OnEN13Changing(Nullable<global::System.Int32> value);
        partial void OnEN13Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN43
        {
            // The value is not cached anywhere else in this class. The getter always reads _EN43
            // directly.
            get
            {
                return _EN43;
            }
            set
            {
                OnEN43Changing(value);
                ReportPropertyChanging("EN43");
                _EN43 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN43");
                OnEN43Changed();
            }
        }
        private Nullable<global::System.Int32> _EN43;
        partial void OnEN43Changing(Nullable<global::System.Int32> value);
        partial void OnEN43Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN29
        {
            // For EN29 the difference between null and 0 survives the DataContract round trip,
            // because the property is a DataMember of type int?.
            get
            {
                return _EN29;
            }
            set
            {
                OnEN29Changing(value);
                ReportPropertyChanging("EN29");
                _EN29 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN29");
                OnEN29Changed();
            }
        }
        private Nullable<global::System.Int32> _EN29;
        partial void OnEN29Changing(Nullable<global::System.Int32> value);
        partial void OnEN29Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN38
        {
            // Subtracting from a null EN38 yields null, for example EN38 - 1 is null, so
            // decrementing a null does not start a count at -1.
            get
            {
                return _EN38;
            }
            set
            {
                OnEN38Changing(value);
                ReportPropertyChanging("EN38");
                _EN38 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN38");
                OnEN38Changed();
            }
        }
        private Nullable<global::System.Int32> _EN38;
        partial void OnEN38Changing(Nullable<global::System.Int32> value);
        partial void OnEN38Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN18
        {
            // The ++ operator on the property reads, adds and writes back through the setter.
            // EN18++ therefore raises notifications, and it leaves a null EN18 null.
            get
            {
                return _EN18;
            }
            set
            {
                OnEN18Changing(value);
                ReportPropertyChanging("EN18");
                _EN18 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN18");
                OnEN18Changed();
            }
        }
        private Nullable<global::System.Int32> _EN18;
        partial void OnEN18Changing(Nullable<global::System.Int32> value);
        partial void OnEN18Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN1
        {
            // Compound assignment such as EN1 += 2 calls the getter once and the setter once, so
            // it produces exactly one pair of notifications.
            get
            {
                return _EN1;
            }
            set
            {
                OnEN1Changing(value);
                ReportPropertyChanging("EN1");
                _EN1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN1");
                OnEN1Changed();
            }
        }
        private Nullable<global::System.Int32> _EN1;
        partial void OnEN1Changing(Nullable<global::System.Int32> value);
        partial void OnEN1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN33
        {
            // Assigning EN33 the value of another nullable property copies the value, so later
            // changes to either property do not affect the other.
            get
            {
                return _EN33;
            }
            set
            {
                OnEN33Changing(value);
                ReportPropertyChanging("EN33");
                _EN33 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN33");
                OnEN33Changed();
            }
        }
        private Nullable<global::System.Int32> _EN33;
        partial void OnEN33Changing(Nullable<global::System.Int32> value);
        partial void OnEN33Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN20
        {
            // A switch on EN20 can match null with a case null label. Without one, a null value
            // falls to the default branch.
            get
            {
                return _EN20;
            }
            set
            {
                OnEN20Changing(value);
                ReportPropertyChanging("EN20");
                _EN20 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN20");
                OnEN20Changed();
            }
        }
        private Nullable<global::System.Int32> _EN20;
        partial void OnEN20Changing(Nullable<global::System.Int32> value);
        partial void OnEN20Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EN17
        {
            // As the last scalar property, EN17 follows the same unguarded setter sequence, with
            // hooks and notifications on every assignment.
            get
            {
                return _EN17;
            }
            set
            {
                OnEN17Changing(value);
                ReportPropertyChanging("EN17");
                _EN17 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN17");
                OnEN17Changed();
            }
        }
        private Nullable<global::System.Int32> _EN17;
        partial void OnEN17Changing(Nullable<global::System.Int32> value);
        partial void OnEN17Changed();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK12495_LOJA_RESERVA_PRODUTO", "LOJA_RESERVA")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public LOJA_RESERVA LOJA_RESERVA
        {
            // The getter asks the RelationshipManager for the reference to the parent LOJA_RESERVA
            // over the XFK12495 association and returns its Value, or null when no parent is
            // attached or loaded. The property is excluded from XML and SOAP serialization but
            // stays a DataMember, and IsReference=true on the class lets DataContract
            // serialization keep shared or circular references intact.
            get
            {
                // The relationship name "PriviNia9522EDM.XFK12495_LOJA_RESERVA_PRODUTO" and the
                // role "LOJA_RESERVA" must match the model metadata. The getter, the setter and
                // LOJA_RESERVAReference use the same pair, so all three work on one
                // EntityReference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_RESERVA>("PriviNia9522EDM.XFK12495_LOJA_RESERVA_PRODUTO", "LOJA_RESERVA").Value;
            }
            // Assigning an object links this row to that parent through the shared reference, and
            // assigning null removes the link. No field on this class stores the parent.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_RESERVA>("PriviNia9522EDM.XFK12495_LOJA_RESERVA_PRODUTO", "LOJA_RESERVA").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<LOJA_RESERVA> LOJA_RESERVAReference
        {
            // This returns the EntityReference itself rather than the related object, which gives
            // callers Load, IsLoaded and EntityKey for the parent without reading Value.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_RESERVA>("PriviNia9522EDM.XFK12495_LOJA_RESERVA_PRODUTO", "LOJA_RESERVA");
            }
            // The setter is used when an EntityReference arrives from outside, such as during
            // DataContract deserialization, and attaches it through InitializeRelatedReference
            // under the same relationship name and role.
            set
            {
                // A null value is ignored, so assigning null here leaves the existing reference in
                // place. Clearing the parent has to go through the LOJA_RESERVA property instead.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_RESERVA>("PriviNia9522EDM.XFK12495_LOJA_RESERVA_PRODUTO", "LOJA_RESERVA", value);
                }
            }
        }
    
        #endregion

    }

    #endregion
    
}
