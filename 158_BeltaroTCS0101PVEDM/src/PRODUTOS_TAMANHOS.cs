/*
 * Maps one row of an Entity Framework entity type whose only key is the string GRADE. Besides the
 * key it holds two required byte counts, five nullable QUEBRA_n strings, forty-eight nullable
 * TAMANHO_n strings, five further nullable columns and a self-referencing association. Every
 * scalar setter runs the same sequence: its partial Changing hook, ReportPropertyChanging, the
 * store through StructuralObject.SetValidValue, ReportPropertyChanged, then its partial Changed
 * hook; this is how the change tracker and PropertyChanged listeners learn of edits. Only GRADE
 * skips that sequence when the new value equals the stored one. CreatePRODUTOS_TAMANHOS fills the
 * three non-nullable columns through those setters, while the navigation properties keep no fields
 * of their own and work through the RelationshipManager by name.
 */
namespace Beltaro.TCS0101PV.EDM
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101PVEDM", Name="PRODUTOS_TAMANHOS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PRODUTOS_TAMANHOS : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PRODUTOS_TAMANHOS object.
        /// </summary>
        /// <param name="gRADE">Initial value of the GRADE property.</param>
        /// <param name="nUMERO_TAMANHOS">Initial value of the NUMERO_TAMANHOS property.</param>
        /// <param name="nUMERO_QUEBRAS">Initial value of the NUMERO_QUEBRAS property.</param>
        public static PRODUTOS_TAMANHOS CreatePRODUTOS_TAMANHOS(global::System.String gRADE, global::System.Byte nUMERO_TAMANHOS, global::System.Byte nUMERO_QUEBRAS)
        {
            // Builds the object with new and assigns the three columns marked IsNullable=false
            // through their setters, so each assignment runs the same hooks and reports as any
            // later edit. The byte parameters cannot exceed 255; a caller holding an int must
            // cast, and an unchecked (byte)300 arrives as 44. Passing null for gRADE is not
            // rejected here: the new object's _GRADE is already null, so the GRADE setter's
            // inequality test is false and SetValidValue never runs. Every other column keeps its
            // default, which is null for the strings, the array and the Nullable types.
            PRODUTOS_TAMANHOS pRODUTOS_TAMANHOS = new PRODUTOS_TAMANHOS();
            pRODUTOS_TAMANHOS.GRADE = gRADE;
            pRODUTOS_TAMANHOS.NUMERO_TAMANHOS = nUMERO_TAMANHOS;
            pRODUTOS_TAMANHOS.NUMERO_QUEBRAS = nUMERO_QUEBRAS;
            // The result is not attached to any ObjectContext; it is written to the database only
            // after a caller adds it to a context and saves changes there.
            return pRODUTOS_TAMANHOS;
        }

        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String GRADE
        {
            get
            {
                // Returns the field as stored, so reading GRADE on an object built with new and
                // never assigned gives null; IsNullable=false on the attribute only governs
                // assignment through the setter.
                return _GRADE;
            }
            set
            {
                // Only GRADE compares before assigning. String != compares contents, so an equal
                // string, even a different instance, skips the hooks, both reports and the write
                // entirely. Example: with GRADE holding "A", assigning "A" again does nothing,
                // while assigning "B" runs the whole sequence. Because this test comes before
                // SetValidValue, assigning null while the field is still null also returns without
                // any check or exception.
                if (_GRADE != value)
                {
                    // The Changing hook runs while _GRADE still holds the old key, so an
                    // implementation can compare old and new; an exception thrown there stops the
                    // setter before anything is reported or stored.
                    OnGRADEChanging(value);
                    // ReportPropertyChanging has to come before the write so the change tracker
                    // sees the value that is about to be replaced; moving the assignment above it
                    // would hand the tracker the new value in place of the old one.
                    ReportPropertyChanging("GRADE");
                    // The false argument makes StructuralObject reject a null with an exception
                    // instead of storing it, matching IsNullable=false on the attribute; the flag
                    // passed here and the attribute must stay in agreement. GRADE is the only
                    // property marked EntityKeyProperty=true, so it alone identifies the entity.
                    _GRADE = StructuralObject.SetValidValue(value, false, "GRADE");
                    // Called only after the field holds the new value, so listeners and the
                    // tracker that read GRADE in response see the updated key.
                    ReportPropertyChanged("GRADE");
                    // Runs last, after both reports, so an implementation sees the stored value
                    // and anything it triggers happens after the tracker has been told.
                    OnGRADEChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the key; null until a setter assigns it.
        /// </summary>
        private global::System.String _GRADE;
        /// <summary>
        /// Partial methods declared without a body: the language drops calls to a partial method
        /// that has no implementing declaration, so these hooks cost nothing until the class
        /// implements them. They must stay void and implicitly private for that rule to hold.
        /// </summary>
        partial void OnGRADEChanging(global::System.String value);
        /// <summary>
        /// OnGRADEChanged takes no argument; an implementation that needs the previous key must
        /// save it in OnGRADEChanging, which still sees it in _GRADE.
        /// </summary>
        partial void OnGRADEChanged();
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte NUMERO_TAMANHOS
        {
            get
            {
                return _NUMERO_TAMANHOS;
            }
            set
            {
                // No equality test here, unlike GRADE: assigning the current value again still
                // calls both hooks and both reports. Any byte from 0 to 255 is stored, and nothing
                // in this class compares it with how many TAMANHO_n properties hold values, so 50
                // is accepted although the class declares 48 such properties.
                OnNUMERO_TAMANHOSChanging(value);
                ReportPropertyChanging("NUMERO_TAMANHOS");
                // This SetValidValue overload takes no isNullable flag because a byte cannot be
                // null; the attribute's IsNullable=false states the same fact for the model.
                _NUMERO_TAMANHOS = StructuralObject.SetValidValue(value, "NUMERO_TAMANHOS");
                ReportPropertyChanged("NUMERO_TAMANHOS");
                OnNUMERO_TAMANHOSChanged();
            }
        }
        /// <summary>
        /// Holds 0 on an object created with new and never assigned, the same value a caller may
        /// store on purpose, so 0 alone does not show whether the setter ever ran.
        /// </summary>
        private global::System.Byte _NUMERO_TAMANHOS;
        partial void OnNUMERO_TAMANHOSChanging(global::System.Byte value);
        partial void OnNUMERO_TAMANHOSChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte NUMERO_QUEBRAS
        {
            get
            {
                return _NUMERO_QUEBRAS;
            }
            set
            {
                // As with NUMERO_TAMANHOS, no range is enforced: the class declares five QUEBRA_n
                // properties, yet any byte up to 255 is stored here without comparison.
                OnNUMERO_QUEBRASChanging(value);
                ReportPropertyChanging("NUMERO_QUEBRAS");
                _NUMERO_QUEBRAS = StructuralObject.SetValidValue(value, "NUMERO_QUEBRAS");
                ReportPropertyChanged("NUMERO_QUEBRAS");
                OnNUMERO_QUEBRASChanged();
            }
        }
        private global::System.Byte _NUMERO_QUEBRAS;
        partial void OnNUMERO_QUEBRASChanging(global::System.Byte value);
        partial void OnNUMERO_QUEBRASChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String QUEBRA_1
        {
            get
            {
                return _QUEBRA_1;
            }
            set
            {
                // A nullable string column: SetValidValue receives isNullable true, so null is
                // stored. An empty string is stored as given, since this class adds no length or
                // content check.
                OnQUEBRA_1Changing(value);
                ReportPropertyChanging("QUEBRA_1");
                // The true passed here must match IsNullable=true on the attribute; changing it to
                // false would make null assignments throw while the model still declares the
                // column nullable.
                _QUEBRA_1 = StructuralObject.SetValidValue(value, true, "QUEBRA_1");
                ReportPropertyChanged("QUEBRA_1");
                OnQUEBRA_1Changed();
            }
        }
        /// <summary>
        /// Null on a new object, since CreatePRODUTOS_TAMANHOS sets none of QUEBRA_1 through
        /// QUEBRA_5.
        /// </summary>
        private global::System.String _QUEBRA_1;
        partial void OnQUEBRA_1Changing(global::System.String value);
        partial void OnQUEBRA_1Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String QUEBRA_2
        {
            get
            {
                return _QUEBRA_2;
            }
            set
            {
                OnQUEBRA_2Changing(value);
                // The literal "QUEBRA_2" given to both reports must equal the property's real
                // name. The tracker looks the property up by that string, and a mismatch is caught
                // only at run time, never by the compiler.
                ReportPropertyChanging("QUEBRA_2");
                _QUEBRA_2 = StructuralObject.SetValidValue(value, true, "QUEBRA_2");
                ReportPropertyChanged("QUEBRA_2");
                OnQUEBRA_2Changed();
            }
        }
        private global::System.String _QUEBRA_2;
        partial void OnQUEBRA_2Changing(global::System.String value);
        partial void OnQUEBRA_2Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String QUEBRA_3
        {
            get
            {
                return _QUEBRA_3;
            }
            set
            {
                // Each QUEBRA_n is independent: setting QUEBRA_3 neither requires QUEBRA_1 and
                // QUEBRA_2 to hold values nor shifts any of them, so a null QUEBRA_2 between
                // filled neighbours is allowed.
                OnQUEBRA_3Changing(value);
                ReportPropertyChanging("QUEBRA_3");
                _QUEBRA_3 = StructuralObject.SetValidValue(value, true, "QUEBRA_3");
                ReportPropertyChanged("QUEBRA_3");
                OnQUEBRA_3Changed();
            }
        }
        private global::System.String _QUEBRA_3;
        partial void OnQUEBRA_3Changing(global::System.String value);
        partial void OnQUEBRA_3Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String QUEBRA_4
        {
            get
            {
                return _QUEBRA_4;
            }
            set
            {
                // An exception from OnQUEBRA_4Changing propagates to the caller before
                // ReportPropertyChanging runs, leaving both _QUEBRA_4 and the tracked state
                // untouched.
                OnQUEBRA_4Changing(value);
                ReportPropertyChanging("QUEBRA_4");
                _QUEBRA_4 = StructuralObject.SetValidValue(value, true, "QUEBRA_4");
                ReportPropertyChanged("QUEBRA_4");
                OnQUEBRA_4Changed();
            }
        }
        private global::System.String _QUEBRA_4;
        partial void OnQUEBRA_4Changing(global::System.String value);
        partial void OnQUEBRA_4Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String QUEBRA_5
        {
            get
            {
                return _QUEBRA_5;
            }
            set
            {
                OnQUEBRA_5Changing(value);
                ReportPropertyChanging("QUEBRA_5");
                // QUEBRA_5 is the highest-numbered of these properties. Adding a sixth would take
                // a new property, field, hook pair and model column, all sharing the same name,
                // with the name literals here kept in step.
                _QUEBRA_5 = StructuralObject.SetValidValue(value, true, "QUEBRA_5");
                ReportPropertyChanged("QUEBRA_5");
                OnQUEBRA_5Changed();
            }
        }
        private global::System.String _QUEBRA_5;
        partial void OnQUEBRA_5Changing(global::System.String value);
        partial void OnQUEBRA_5Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_1
        {
            get
            {
                // Strings are immutable, so the getter can return the field itself; TIMESTAMP, an
                // array, is the one property read through StructuralObject.GetValidValue instead.
                return _TAMANHO_1;
            }
            set
            {
                OnTAMANHO_1Changing(value);
                ReportPropertyChanging("TAMANHO_1");
                _TAMANHO_1 = StructuralObject.SetValidValue(value, true, "TAMANHO_1");
                ReportPropertyChanged("TAMANHO_1");
                OnTAMANHO_1Changed();
            }
        }
        /// <summary>
        /// Each of the forty-eight TAMANHO_n fields starts null, because CreatePRODUTOS_TAMANHOS
        /// sets none of them.
        /// </summary>
        private global::System.String _TAMANHO_1;
        partial void OnTAMANHO_1Changing(global::System.String value);
        partial void OnTAMANHO_1Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_2
        {
            get
            {
                return _TAMANHO_2;
            }
            set
            {
                OnTAMANHO_2Changing(value);
                // The EntityObject reports raise PropertyChanging and PropertyChanged, so a
                // control bound to TAMANHO_2 refreshes when code assigns the property.
                ReportPropertyChanging("TAMANHO_2");
                _TAMANHO_2 = StructuralObject.SetValidValue(value, true, "TAMANHO_2");
                ReportPropertyChanged("TAMANHO_2");
                OnTAMANHO_2Changed();
            }
        }
        private global::System.String _TAMANHO_2;
        partial void OnTAMANHO_2Changing(global::System.String value);
        partial void OnTAMANHO_2Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_3
        {
            get
            {
                return _TAMANHO_3;
            }
            set
            {
                OnTAMANHO_3Changing(value);
                ReportPropertyChanging("TAMANHO_3");
                // Because the column is nullable, a read may return null; callers must test for
                // that before calling string members on the result.
                _TAMANHO_3 = StructuralObject.SetValidValue(value, true, "TAMANHO_3");
                ReportPropertyChanged("TAMANHO_3");
                OnTAMANHO_3Changed();
            }
        }
        private global::System.String _TAMANHO_3;
        partial void OnTAMANHO_3Changing(global::System.String value);
        partial void OnTAMANHO_3Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_4
        {
            get
            {
                return _TAMANHO_4;
            }
            set
            {
                OnTAMANHO_4Changing(value);
                ReportPropertyChanging("TAMANHO_4");
                _TAMANHO_4 = StructuralObject.SetValidValue(value, true, "TAMANHO_4");
                ReportPropertyChanged("TAMANHO_4");
                OnTAMANHO_4Changed();
            }
        }
        /// <summary>
        /// The class is marked Serializable, so binary serialization writes private fields such as
        /// _TAMANHO_4 rather than the properties. Renaming a field therefore changes that
        /// serialized form as well.
        /// </summary>
        private global::System.String _TAMANHO_4;
        partial void OnTAMANHO_4Changing(global::System.String value);
        partial void OnTAMANHO_4Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_5
        {
            get
            {
                return _TAMANHO_5;
            }
            set
            {
                // Assigning the string already stored still runs this whole sequence, because only
                // GRADE's setter compares with the stored value first.
                OnTAMANHO_5Changing(value);
                ReportPropertyChanging("TAMANHO_5");
                _TAMANHO_5 = StructuralObject.SetValidValue(value, true, "TAMANHO_5");
                ReportPropertyChanged("TAMANHO_5");
                OnTAMANHO_5Changed();
            }
        }
        private global::System.String _TAMANHO_5;
        partial void OnTAMANHO_5Changing(global::System.String value);
        partial void OnTAMANHO_5Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_6
        {
            get
            {
                return _TAMANHO_6;
            }
            set
            {
                // The hooks run on every call to this setter, whoever makes it. That includes data
                // contract deserialization, which assigns DataMember properties through their
                // setters, so an implementation cannot assume the call comes from a user edit.
                OnTAMANHO_6Changing(value);
                ReportPropertyChanging("TAMANHO_6");
                _TAMANHO_6 = StructuralObject.SetValidValue(value, true, "TAMANHO_6");
                ReportPropertyChanged("TAMANHO_6");
                OnTAMANHO_6Changed();
            }
        }
        private global::System.String _TAMANHO_6;
        partial void OnTAMANHO_6Changing(global::System.String value);
        partial void OnTAMANHO_6Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_7
        {
            get
            {
                return _TAMANHO_7;
            }
            set
            {
                OnTAMANHO_7Changing(value);
                ReportPropertyChanging("TAMANHO_7");
                _TAMANHO_7 = StructuralObject.SetValidValue(value, true, "TAMANHO_7");
                ReportPropertyChanged("TAMANHO_7");
                OnTAMANHO_7Changed();
            }
        }
        private global::System.String _TAMANHO_7;
        partial void OnTAMANHO_7Changing(global::System.String value);
        partial void OnTAMANHO_7Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_8
        {
            get
            {
                return _TAMANHO_8;
            }
            set
            {
                OnTAMANHO_8Changing(value);
                ReportPropertyChanging("TAMANHO_8");
                // If a hook assigns other properties, each of those assignments runs its own full
                // sequence nested inside this one, so their reports reach listeners before
                // ReportPropertyChanged for TAMANHO_8.
                _TAMANHO_8 = StructuralObject.SetValidValue(value, true, "TAMANHO_8");
                ReportPropertyChanged("TAMANHO_8");
                OnTAMANHO_8Changed();
            }
        }
        private global::System.String _TAMANHO_8;
        partial void OnTAMANHO_8Changing(global::System.String value);
        partial void OnTAMANHO_8Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_9
        {
            get
            {
                return _TAMANHO_9;
            }
            set
            {
                OnTAMANHO_9Changing(value);
                ReportPropertyChanging("TAMANHO_9");
                _TAMANHO_9 = StructuralObject.SetValidValue(value, true, "TAMANHO_9");
                ReportPropertyChanged("TAMANHO_9");
                OnTAMANHO_9Changed();
            }
        }
        private global::System.String _TAMANHO_9;
        partial void OnTAMANHO_9Changing(global::System.String value);
        partial void OnTAMANHO_9Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_10
        {
            get
            {
                return _TAMANHO_10;
            }
            // DataMember is given no Order, so data contract serialization writes members in
            // alphabetical order by name. "TAMANHO_10" through "TAMANHO_19" therefore come before
            // "TAMANHO_2", and "TAMANHO_2" before "TAMANHO_20", rather than following numeric
            // order.
            set
            {
                OnTAMANHO_10Changing(value);
                ReportPropertyChanging("TAMANHO_10");
                _TAMANHO_10 = StructuralObject.SetValidValue(value, true, "TAMANHO_10");
                ReportPropertyChanged("TAMANHO_10");
                OnTAMANHO_10Changed();
            }
        }
        private global::System.String _TAMANHO_10;
        partial void OnTAMANHO_10Changing(global::System.String value);
        partial void OnTAMANHO_10Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_11
        {
            get
            {
                return _TAMANHO_11;
            }
            set
            {
                OnTAMANHO_11Changing(value);
                ReportPropertyChanging("TAMANHO_11");
                _TAMANHO_11 = StructuralObject.SetValidValue(value, true, "TAMANHO_11");
                ReportPropertyChanged("TAMANHO_11");
                OnTAMANHO_11Changed();
            }
        }
        private global::System.String _TAMANHO_11;
        partial void OnTAMANHO_11Changing(global::System.String value);
        partial void OnTAMANHO_11Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_12
        {
            get
            {
                return _TAMANHO_12;
            }
            set
            {
                OnTAMANHO_12Changing(value);
                ReportPropertyChanging("TAMANHO_12");
                // EntityKeyProperty=false on this column means assigning it changes a stored value
                // only; the entity's identity stays with GRADE.
                _TAMANHO_12 = StructuralObject.SetValidValue(value, true, "TAMANHO_12");
                ReportPropertyChanged("TAMANHO_12");
                OnTAMANHO_12Changed();
            }
        }
        private global::System.String _TAMANHO_12;
        partial void OnTAMANHO_12Changing(global::System.String value);
        partial void OnTAMANHO_12Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_13
        {
            get
            {
                return _TAMANHO_13;
            }
            set
            {
                OnTAMANHO_13Changing(value);
                ReportPropertyChanging("TAMANHO_13");
                _TAMANHO_13 = StructuralObject.SetValidValue(value, true, "TAMANHO_13");
                ReportPropertyChanged("TAMANHO_13");
                OnTAMANHO_13Changed();
            }
        }
        private global::System.String _TAMANHO_13;
        partial void OnTAMANHO_13Changing(global::System.String value);
        partial void OnTAMANHO_13Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_14
        {
            get
            {
                return _TAMANHO_14;
            }
            set
            {
                OnTAMANHO_14Changing(value);
                ReportPropertyChanging("TAMANHO_14");
                _TAMANHO_14 = StructuralObject.SetValidValue(value, true, "TAMANHO_14");
                ReportPropertyChanged("TAMANHO_14");
                OnTAMANHO_14Changed();
            }
        }
        private global::System.String _TAMANHO_14;
        partial void OnTAMANHO_14Changing(global::System.String value);
        partial void OnTAMANHO_14Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_15
        {
            get
            {
                return _TAMANHO_15;
            }
            set
            {
                OnTAMANHO_15Changing(value);
                ReportPropertyChanging("TAMANHO_15");
                _TAMANHO_15 = StructuralObject.SetValidValue(value, true, "TAMANHO_15");
                ReportPropertyChanged("TAMANHO_15");
                OnTAMANHO_15Changed();
            }
        }
        private global::System.String _TAMANHO_15;
        partial void OnTAMANHO_15Changing(global::System.String value);
        partial void OnTAMANHO_15Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_16
        {
            get
            {
                return _TAMANHO_16;
            }
            set
            {
                // Assigning TAMANHO_16 from inside OnTAMANHO_16Changing or OnTAMANHO_16Changed
                // re-enters this setter. With no equality test, that recursion has nothing in it
                // that ends it.
                OnTAMANHO_16Changing(value);
                ReportPropertyChanging("TAMANHO_16");
                _TAMANHO_16 = StructuralObject.SetValidValue(value, true, "TAMANHO_16");
                ReportPropertyChanged("TAMANHO_16");
                OnTAMANHO_16Changed();
            }
        }
        private global::System.String _TAMANHO_16;
        partial void OnTAMANHO_16Changing(global::System.String value);
        partial void OnTAMANHO_16Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_17
        {
            get
            {
                return _TAMANHO_17;
            }
            set
            {
                OnTAMANHO_17Changing(value);
                ReportPropertyChanging("TAMANHO_17");
                _TAMANHO_17 = StructuralObject.SetValidValue(value, true, "TAMANHO_17");
                ReportPropertyChanged("TAMANHO_17");
                OnTAMANHO_17Changed();
            }
        }
        private global::System.String _TAMANHO_17;
        partial void OnTAMANHO_17Changing(global::System.String value);
        partial void OnTAMANHO_17Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_18
        {
            get
            {
                return _TAMANHO_18;
            }
            set
            {
                OnTAMANHO_18Changing(value);
                ReportPropertyChanging("TAMANHO_18");
                _TAMANHO_18 = StructuralObject.SetValidValue(value, true, "TAMANHO_18");
                ReportPropertyChanged("TAMANHO_18");
                OnTAMANHO_18Changed();
            }
        }
        private global::System.String _TAMANHO_18;
        partial void OnTAMANHO_18Changing(global::System.String value);
        partial void OnTAMANHO_18Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_19
        {
            get
            {
                return _TAMANHO_19;
            }
            set
            {
                OnTAMANHO_19Changing(value);
                ReportPropertyChanging("TAMANHO_19");
                _TAMANHO_19 = StructuralObject.SetValidValue(value, true, "TAMANHO_19");
                ReportPropertyChanged("TAMANHO_19");
                OnTAMANHO_19Changed();
            }
        }
        private global::System.String _TAMANHO_19;
        partial void OnTAMANHO_19Changing(global::System.String value);
        partial void OnTAMANHO_19Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_20
        {
            get
            {
                return _TAMANHO_20;
            }
            set
            {
                // For an entity attached to a context, these two reports let the state manager
                // record TAMANHO_20 as modified, and that record is what gets the column written
                // on the next save. Assigning _TAMANHO_20 directly inside the class would skip
                // both reports, so the change would not be tracked.
                OnTAMANHO_20Changing(value);
                ReportPropertyChanging("TAMANHO_20");
                _TAMANHO_20 = StructuralObject.SetValidValue(value, true, "TAMANHO_20");
                ReportPropertyChanged("TAMANHO_20");
                OnTAMANHO_20Changed();
            }
        }
        private global::System.String _TAMANHO_20;
        partial void OnTAMANHO_20Changing(global::System.String value);
        partial void OnTAMANHO_20Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_21
        {
            get
            {
                return _TAMANHO_21;
            }
            set
            {
                OnTAMANHO_21Changing(value);
                ReportPropertyChanging("TAMANHO_21");
                _TAMANHO_21 = StructuralObject.SetValidValue(value, true, "TAMANHO_21");
                ReportPropertyChanged("TAMANHO_21");
                OnTAMANHO_21Changed();
            }
        }
        private global::System.String _TAMANHO_21;
        partial void OnTAMANHO_21Changing(global::System.String value);
        partial void OnTAMANHO_21Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_22
        {
            get
            {
                return _TAMANHO_22;
            }
            set
            {
                OnTAMANHO_22Changing(value);
                ReportPropertyChanging("TAMANHO_22");
                _TAMANHO_22 = StructuralObject.SetValidValue(value, true, "TAMANHO_22");
                ReportPropertyChanged("TAMANHO_22");
                OnTAMANHO_22Changed();
            }
        }
        private global::System.String _TAMANHO_22;
        partial void OnTAMANHO_22Changing(global::System.String value);
        partial void OnTAMANHO_22Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_23
        {
            get
            {
                return _TAMANHO_23;
            }
            set
            {
                OnTAMANHO_23Changing(value);
                ReportPropertyChanging("TAMANHO_23");
                _TAMANHO_23 = StructuralObject.SetValidValue(value, true, "TAMANHO_23");
                ReportPropertyChanged("TAMANHO_23");
                OnTAMANHO_23Changed();
            }
        }
        private global::System.String _TAMANHO_23;
        partial void OnTAMANHO_23Changing(global::System.String value);
        partial void OnTAMANHO_23Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_24
        {
            get
            {
                return _TAMANHO_24;
            }
            set
            {
                OnTAMANHO_24Changing(value);
                ReportPropertyChanging("TAMANHO_24");
                _TAMANHO_24 = StructuralObject.SetValidValue(value, true, "TAMANHO_24");
                ReportPropertyChanged("TAMANHO_24");
                OnTAMANHO_24Changed();
            }
        }
        private global::System.String _TAMANHO_24;
        partial void OnTAMANHO_24Changing(global::System.String value);
        partial void OnTAMANHO_24Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_25
        {
            get
            {
                return _TAMANHO_25;
            }
            set
            {
                OnTAMANHO_25Changing(value);
                ReportPropertyChanging("TAMANHO_25");
                _TAMANHO_25 = StructuralObject.SetValidValue(value, true, "TAMANHO_25");
                ReportPropertyChanged("TAMANHO_25");
                OnTAMANHO_25Changed();
            }
        }
        private global::System.String _TAMANHO_25;
        partial void OnTAMANHO_25Changing(global::System.String value);
        partial void OnTAMANHO_25Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_26
        {
            get
            {
                return _TAMANHO_26;
            }
            set
            {
                OnTAMANHO_26Changing(value);
                ReportPropertyChanging("TAMANHO_26");
                _TAMANHO_26 = StructuralObject.SetValidValue(value, true, "TAMANHO_26");
                ReportPropertyChanged("TAMANHO_26");
                OnTAMANHO_26Changed();
            }
        }
        private global::System.String _TAMANHO_26;
        partial void OnTAMANHO_26Changing(global::System.String value);
        partial void OnTAMANHO_26Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_27
        {
            get
            {
                return _TAMANHO_27;
            }
            set
            {
                OnTAMANHO_27Changing(value);
                ReportPropertyChanging("TAMANHO_27");
                _TAMANHO_27 = StructuralObject.SetValidValue(value, true, "TAMANHO_27");
                ReportPropertyChanged("TAMANHO_27");
                OnTAMANHO_27Changed();
            }
        }
        private global::System.String _TAMANHO_27;
        partial void OnTAMANHO_27Changing(global::System.String value);
        partial void OnTAMANHO_27Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_28
        {
            get
            {
                return _TAMANHO_28;
            }
            set
            {
                OnTAMANHO_28Changing(value);
                ReportPropertyChanging("TAMANHO_28");
                _TAMANHO_28 = StructuralObject.SetValidValue(value, true, "TAMANHO_28");
                ReportPropertyChanged("TAMANHO_28");
                OnTAMANHO_28Changed();
            }
        }
        private global::System.String _TAMANHO_28;
        partial void OnTAMANHO_28Changing(global::System.String value);
        partial void OnTAMANHO_28Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_29
        {
            get
            {
                return _TAMANHO_29;
            }
            set
            {
                OnTAMANHO_29Changing(value);
                ReportPropertyChanging("TAMANHO_29");
                _TAMANHO_29 = StructuralObject.SetValidValue(value, true, "TAMANHO_29");
                ReportPropertyChanged("TAMANHO_29");
                OnTAMANHO_29Changed();
            }
        }
        private global::System.String _TAMANHO_29;
        partial void OnTAMANHO_29Changing(global::System.String value);
        partial void OnTAMANHO_29Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_30
        {
            get
            {
                return _TAMANHO_30;
            }
            set
            {
                OnTAMANHO_30Changing(value);
                ReportPropertyChanging("TAMANHO_30");
                // Renaming this property means changing the property name, the field, both hook
                // names, the three "TAMANHO_30" literals and the matching property in the model;
                // these strings are not tied together by anything the compiler checks.
                _TAMANHO_30 = StructuralObject.SetValidValue(value, true, "TAMANHO_30");
                ReportPropertyChanged("TAMANHO_30");
                OnTAMANHO_30Changed();
            }
        }
        private global::System.String _TAMANHO_30;
        partial void OnTAMANHO_30Changing(global::System.String value);
        partial void OnTAMANHO_30Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_31
        {
            get
            {
                return _TAMANHO_31;
            }
            set
            {
                OnTAMANHO_31Changing(value);
                ReportPropertyChanging("TAMANHO_31");
                _TAMANHO_31 = StructuralObject.SetValidValue(value, true, "TAMANHO_31");
                ReportPropertyChanged("TAMANHO_31");
                OnTAMANHO_31Changed();
            }
        }
        private global::System.String _TAMANHO_31;
        partial void OnTAMANHO_31Changing(global::System.String value);
        partial void OnTAMANHO_31Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_32
        {
            get
            {
                return _TAMANHO_32;
            }
            set
            {
                OnTAMANHO_32Changing(value);
                ReportPropertyChanging("TAMANHO_32");
                _TAMANHO_32 = StructuralObject.SetValidValue(value, true, "TAMANHO_32");
                ReportPropertyChanged("TAMANHO_32");
                OnTAMANHO_32Changed();
            }
        }
        private global::System.String _TAMANHO_32;
        partial void OnTAMANHO_32Changing(global::System.String value);
        partial void OnTAMANHO_32Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_33
        {
            get
            {
                return _TAMANHO_33;
            }
            set
            {
                OnTAMANHO_33Changing(value);
                ReportPropertyChanging("TAMANHO_33");
                _TAMANHO_33 = StructuralObject.SetValidValue(value, true, "TAMANHO_33");
                ReportPropertyChanged("TAMANHO_33");
                OnTAMANHO_33Changed();
            }
        }
        private global::System.String _TAMANHO_33;
        partial void OnTAMANHO_33Changing(global::System.String value);
        partial void OnTAMANHO_33Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_34
        {
            get
            {
                return _TAMANHO_34;
            }
            set
            {
                OnTAMANHO_34Changing(value);
                ReportPropertyChanging("TAMANHO_34");
                // The value is stored exactly as passed, with no trimming or case change, so " X"
                // and "X" count as different values here.
                _TAMANHO_34 = StructuralObject.SetValidValue(value, true, "TAMANHO_34");
                ReportPropertyChanged("TAMANHO_34");
                OnTAMANHO_34Changed();
            }
        }
        private global::System.String _TAMANHO_34;
        partial void OnTAMANHO_34Changing(global::System.String value);
        partial void OnTAMANHO_34Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_35
        {
            get
            {
                return _TAMANHO_35;
            }
            set
            {
                OnTAMANHO_35Changing(value);
                ReportPropertyChanging("TAMANHO_35");
                _TAMANHO_35 = StructuralObject.SetValidValue(value, true, "TAMANHO_35");
                ReportPropertyChanged("TAMANHO_35");
                OnTAMANHO_35Changed();
            }
        }
        private global::System.String _TAMANHO_35;
        partial void OnTAMANHO_35Changing(global::System.String value);
        partial void OnTAMANHO_35Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_36
        {
            get
            {
                return _TAMANHO_36;
            }
            set
            {
                OnTAMANHO_36Changing(value);
                ReportPropertyChanging("TAMANHO_36");
                _TAMANHO_36 = StructuralObject.SetValidValue(value, true, "TAMANHO_36");
                ReportPropertyChanged("TAMANHO_36");
                OnTAMANHO_36Changed();
            }
        }
        private global::System.String _TAMANHO_36;
        partial void OnTAMANHO_36Changing(global::System.String value);
        partial void OnTAMANHO_36Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_37
        {
            get
            {
                return _TAMANHO_37;
            }
            set
            {
                OnTAMANHO_37Changing(value);
                ReportPropertyChanging("TAMANHO_37");
                _TAMANHO_37 = StructuralObject.SetValidValue(value, true, "TAMANHO_37");
                ReportPropertyChanged("TAMANHO_37");
                OnTAMANHO_37Changed();
            }
        }
        private global::System.String _TAMANHO_37;
        partial void OnTAMANHO_37Changing(global::System.String value);
        partial void OnTAMANHO_37Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_38
        {
            get
            {
                return _TAMANHO_38;
            }
            set
            {
                OnTAMANHO_38Changing(value);
                ReportPropertyChanging("TAMANHO_38");
                _TAMANHO_38 = StructuralObject.SetValidValue(value, true, "TAMANHO_38");
                ReportPropertyChanged("TAMANHO_38");
                OnTAMANHO_38Changed();
            }
        }
        private global::System.String _TAMANHO_38;
        partial void OnTAMANHO_38Changing(global::System.String value);
        partial void OnTAMANHO_38Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_39
        {
            get
            {
                return _TAMANHO_39;
            }
            set
            {
                OnTAMANHO_39Changing(value);
                ReportPropertyChanging("TAMANHO_39");
                _TAMANHO_39 = StructuralObject.SetValidValue(value, true, "TAMANHO_39");
                ReportPropertyChanged("TAMANHO_39");
                OnTAMANHO_39Changed();
            }
        }
        private global::System.String _TAMANHO_39;
        partial void OnTAMANHO_39Changing(global::System.String value);
        partial void OnTAMANHO_39Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_40
        {
            get
            {
                // Reading never reports to the tracker; only assignments do, so code that reads
                // all forty-eight TAMANHO_n values leaves the entity's tracked state as it was.
                return _TAMANHO_40;
            }
            set
            {
                OnTAMANHO_40Changing(value);
                ReportPropertyChanging("TAMANHO_40");
                _TAMANHO_40 = StructuralObject.SetValidValue(value, true, "TAMANHO_40");
                ReportPropertyChanged("TAMANHO_40");
                OnTAMANHO_40Changed();
            }
        }
        private global::System.String _TAMANHO_40;
        partial void OnTAMANHO_40Changing(global::System.String value);
        partial void OnTAMANHO_40Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_41
        {
            get
            {
                return _TAMANHO_41;
            }
            set
            {
                OnTAMANHO_41Changing(value);
                ReportPropertyChanging("TAMANHO_41");
                _TAMANHO_41 = StructuralObject.SetValidValue(value, true, "TAMANHO_41");
                ReportPropertyChanged("TAMANHO_41");
                OnTAMANHO_41Changed();
            }
        }
        private global::System.String _TAMANHO_41;
        partial void OnTAMANHO_41Changing(global::System.String value);
        partial void OnTAMANHO_41Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_42
        {
            get
            {
                return _TAMANHO_42;
            }
            set
            {
                OnTAMANHO_42Changing(value);
                ReportPropertyChanging("TAMANHO_42");
                _TAMANHO_42 = StructuralObject.SetValidValue(value, true, "TAMANHO_42");
                ReportPropertyChanged("TAMANHO_42");
                OnTAMANHO_42Changed();
            }
        }
        private global::System.String _TAMANHO_42;
        partial void OnTAMANHO_42Changing(global::System.String value);
        partial void OnTAMANHO_42Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_43
        {
            get
            {
                return _TAMANHO_43;
            }
            set
            {
                OnTAMANHO_43Changing(value);
                ReportPropertyChanging("TAMANHO_43");
                _TAMANHO_43 = StructuralObject.SetValidValue(value, true, "TAMANHO_43");
                ReportPropertyChanged("TAMANHO_43");
                OnTAMANHO_43Changed();
            }
        }
        private global::System.String _TAMANHO_43;
        partial void OnTAMANHO_43Changing(global::System.String value);
        partial void OnTAMANHO_43Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_44
        {
            get
            {
                return _TAMANHO_44;
            }
            set
            {
                OnTAMANHO_44Changing(value);
                ReportPropertyChanging("TAMANHO_44");
                _TAMANHO_44 = StructuralObject.SetValidValue(value, true, "TAMANHO_44");
                ReportPropertyChanged("TAMANHO_44");
                OnTAMANHO_44Changed();
            }
        }
        private global::System.String _TAMANHO_44;
        partial void OnTAMANHO_44Changing(global::System.String value);
        partial void OnTAMANHO_44Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_45
        {
            get
            {
                return _TAMANHO_45;
            }
            set
            {
                OnTAMANHO_45Changing(value);
                ReportPropertyChanging("TAMANHO_45");
                _TAMANHO_45 = StructuralObject.SetValidValue(value, true, "TAMANHO_45");
                ReportPropertyChanged("TAMANHO_45");
                OnTAMANHO_45Changed();
            }
        }
        private global::System.String _TAMANHO_45;
        partial void OnTAMANHO_45Changing(global::System.String value);
        partial void OnTAMANHO_45Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_46
        {
            get
            {
                return _TAMANHO_46;
            }
            set
            {
                OnTAMANHO_46Changing(value);
                ReportPropertyChanging("TAMANHO_46");
                _TAMANHO_46 = StructuralObject.SetValidValue(value, true, "TAMANHO_46");
                ReportPropertyChanged("TAMANHO_46");
                OnTAMANHO_46Changed();
            }
        }
        private global::System.String _TAMANHO_46;
        partial void OnTAMANHO_46Changing(global::System.String value);
        partial void OnTAMANHO_46Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_47
        {
            get
            {
                return _TAMANHO_47;
            }
            set
            {
                OnTAMANHO_47Changing(value);
                ReportPropertyChanging("TAMANHO_47");
                _TAMANHO_47 = StructuralObject.SetValidValue(value, true, "TAMANHO_47");
                ReportPropertyChanged("TAMANHO_47");
                OnTAMANHO_47Changed();
            }
        }
        private global::System.String _TAMANHO_47;
        partial void OnTAMANHO_47Changing(global::System.String value);
        partial void OnTAMANHO_47Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAMANHO_48
        {
            get
            {
                return _TAMANHO_48;
            }
            set
            {
                // TAMANHO_48 is the highest-numbered slot. Each slot is a separate member with its
                // own field and hooks, so code that walks them must name every property from
                // TAMANHO_1 to TAMANHO_48.
                OnTAMANHO_48Changing(value);
                ReportPropertyChanging("TAMANHO_48");
                _TAMANHO_48 = StructuralObject.SetValidValue(value, true, "TAMANHO_48");
                ReportPropertyChanged("TAMANHO_48");
                OnTAMANHO_48Changed();
            }
        }
        private global::System.String _TAMANHO_48;
        partial void OnTAMANHO_48Changing(global::System.String value);
        partial void OnTAMANHO_48Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TIMESTAMP
        {
            get
            {
                // Unlike the string getters, this one reads through
                // StructuralObject.GetValidValue, the helper the framework provides for binary
                // values. To change the value, callers should assign a new array, because editing
                // elements in place never calls the setter and so raises no reports.
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                OnTIMESTAMPChanging(value);
                ReportPropertyChanging("TIMESTAMP");
                // With isNullable true a null array is stored. The setter does not compare arrays,
                // so assigning an array holding the same bytes still runs the hooks and both
                // reports.
                _TIMESTAMP = StructuralObject.SetValidValue(value, true, "TIMESTAMP");
                ReportPropertyChanged("TIMESTAMP");
                OnTIMESTAMPChanged();
            }
        }
        private global::System.Byte[] _TIMESTAMP;
        partial void OnTIMESTAMPChanging(global::System.Byte[] value);
        partial void OnTIMESTAMPChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Nullable<DateTime> uses the SetValidValue overload without a flag because the
                // type itself carries nullability; a value without HasValue is stored as null. The
                // DateTime's Kind is kept as assigned, with no conversion between local time and
                // UTC in this class.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String GRADE_BASE
        {
            get
            {
                return _GRADE_BASE;
            }
            set
            {
                OnGRADE_BASEChanging(value);
                ReportPropertyChanging("GRADE_BASE");
                // A nullable string that nothing in this class compares with GRADE or requires to
                // match any existing row.
                _GRADE_BASE = StructuralObject.SetValidValue(value, true, "GRADE_BASE");
                ReportPropertyChanged("GRADE_BASE");
                OnGRADE_BASEChanged();
            }
        }
        private global::System.String _GRADE_BASE;
        partial void OnGRADE_BASEChanging(global::System.String value);
        partial void OnGRADE_BASEChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> TAMANHOS_DIGITADOS
        {
            get
            {
                return _TAMANHOS_DIGITADOS;
            }
            set
            {
                OnTAMANHOS_DIGITADOSChanging(value);
                ReportPropertyChanging("TAMANHOS_DIGITADOS");
                // Nullable byte, so null stays distinct from 0. Any value from 0 to 255 is stored,
                // with no comparison against NUMERO_TAMANHOS or against how many TAMANHO_n
                // properties are filled.
                _TAMANHOS_DIGITADOS = StructuralObject.SetValidValue(value, "TAMANHOS_DIGITADOS");
                ReportPropertyChanged("TAMANHOS_DIGITADOS");
                OnTAMANHOS_DIGITADOSChanged();
            }
        }
        private Nullable<global::System.Byte> _TAMANHOS_DIGITADOS;
        partial void OnTAMANHOS_DIGITADOSChanging(Nullable<global::System.Byte> value);
        partial void OnTAMANHOS_DIGITADOSChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String GRADE_CODIGO
        {
            get
            {
                return _GRADE_CODIGO;
            }
            set
            {
                OnGRADE_CODIGOChanging(value);
                ReportPropertyChanging("GRADE_CODIGO");
                // Marked EntityKeyProperty=false, so GRADE remains the only key and this column
                // can change freely on a tracked entity.
                _GRADE_CODIGO = StructuralObject.SetValidValue(value, true, "GRADE_CODIGO");
                ReportPropertyChanged("GRADE_CODIGO");
                OnGRADE_CODIGOChanged();
            }
        }
        private global::System.String _GRADE_CODIGO;
        partial void OnGRADE_CODIGOChanging(global::System.String value);
        partial void OnGRADE_CODIGOChanged();

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101PVEDM", "XFK13116_PRODUTOS_TAMANHOS", "PRODUTOS_TAMANHOS1")]
        public EntityCollection<PRODUTOS_TAMANHOS> PRODUTOS_TAMANHOS1
        {
            // Returns the EntityCollection that the RelationshipManager keeps for role
            // "PRODUTOS_TAMANHOS1" of the XFK13116_PRODUTOS_TAMANHOS association, whose ends are
            // both PRODUTOS_TAMANHOS. XmlIgnore and SoapIgnore keep XML and SOAP serialization
            // from following this association. DataMember, together with
            // DataContract(IsReference=true) on the class, lets the data contract serializer
            // include it and write an entity met twice as a reference.
            get
            {
                // The first argument is the namespace from the attribute joined to the
                // relationship name with a dot, and the second is the target role. Both are plain
                // strings, so they must be kept in step with the attribute and the model by hand.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS_TAMANHOS>("BeltaroTCS0101PVEDM.XFK13116_PRODUTOS_TAMANHOS", "PRODUTOS_TAMANHOS1");
            }
            set
            {
                // A null assignment is ignored and leaves the existing collection in place. A
                // non-null collection goes to InitializeRelatedCollection, which is the path data
                // contract deserialization takes when it assigns this DataMember property.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS_TAMANHOS>("BeltaroTCS0101PVEDM.XFK13116_PRODUTOS_TAMANHOS", "PRODUTOS_TAMANHOS1", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRODUTOS_TAMANHOS> PRODUTOS_TAMANHOS2Reference
        {
            get
            {
                // Exposes the EntityReference for the single-valued role "PRODUTOS_TAMANHOS"
                // itself, giving callers its Load method and EntityKey; PRODUTOS_TAMANHOS2 reads
                // and writes Value on this same reference. Browsable(false) hides it from
                // design-time property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_TAMANHOS>("BeltaroTCS0101PVEDM.XFK13116_PRODUTOS_TAMANHOS", "PRODUTOS_TAMANHOS");
            }
            set
            {
                // Null is ignored. Otherwise InitializeRelatedReference takes the supplied
                // reference for this role, which is how data contract deserialization restores it.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTOS_TAMANHOS>("BeltaroTCS0101PVEDM.XFK13116_PRODUTOS_TAMANHOS", "PRODUTOS_TAMANHOS", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101PVEDM", "XFK13116_PRODUTOS_TAMANHOS", "PRODUTOS_TAMANHOS")]
        public PRODUTOS_TAMANHOS PRODUTOS_TAMANHOS2
        {
            get
            {
                // Reads Value from the reference that PRODUTOS_TAMANHOS2Reference exposes, so the
                // two properties always agree. The role string "PRODUTOS_TAMANHOS" here must equal
                // the one in the attribute and in PRODUTOS_TAMANHOS2Reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_TAMANHOS>("BeltaroTCS0101PVEDM.XFK13116_PRODUTOS_TAMANHOS", "PRODUTOS_TAMANHOS").Value;
            }
            // Unlike the Reference setter, null is passed through, so assigning null removes the
            // association from this side, while assigning an entity replaces any previous one. The
            // RelationshipManager then updates the PRODUTOS_TAMANHOS1 collection on the other end.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_TAMANHOS>("BeltaroTCS0101PVEDM.XFK13116_PRODUTOS_TAMANHOS", "PRODUTOS_TAMANHOS").Value = value;
            }
        }
        #endregion
    }
}
