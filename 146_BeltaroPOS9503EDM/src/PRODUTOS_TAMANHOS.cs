#pragma warning disable 1591

namespace Beltaro.POS9503.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadoc Available
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="PRODUTOS_TAMANHOS")]
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class PRODUTOS_TAMANHOS : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new PRODUTOS_TAMANHOS object.
        /// </summary>
        /// <param name="nUMERO_TAMANHOS">Initial value of the NUMERO_TAMANHOS property.</param>
        /// <param name="nUMERO_QUEBRAS">Initial value of the NUMERO_QUEBRAS property.</param>
        /// <param name="gRADE">Initial value of the GRADE property.</param>
        public static PRODUTOS_TAMANHOS CreatePRODUTOS_TAMANHOS(byte nUMERO_TAMANHOS, byte nUMERO_QUEBRAS, global::System.String gRADE)
        {
            // The instance starts detached with every backing field at its default: all strings
            // and the nullable byte and date are null, and both byte counts are 0 until the
            // following lines run.
            PRODUTOS_TAMANHOS pRODUTOS_TAMANHOS = new PRODUTOS_TAMANHOS();
            // Assigning through the properties rather than the backing fields sends the initial
            // values through the same notification path that later edits use.
            pRODUTOS_TAMANHOS.NUMERO_TAMANHOS = nUMERO_TAMANHOS;
            // Any byte from 0 to 255 is accepted here; neither count is checked against how many
            // TAMANHO_n or QUEBRA_n slots later hold values.
            pRODUTOS_TAMANHOS.NUMERO_QUEBRAS = nUMERO_QUEBRAS;
            // The three setters are independent, so their order does not matter. Passing null does
            // not throw: _GRADE is already null, so the inequality guard in the GRADE setter skips
            // SetValidValue and the key stays null. A non-null value such as "G1" passes the guard
            // and is stored.
            pRODUTOS_TAMANHOS.GRADE = gRADE;
            // The caller owns the returned object; it is not tracked until it is added to or
            // attached through a context.
            return pRODUTOS_TAMANHOS;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_44
        {
            // Reads the backing field directly; nothing is computed or fetched here, so the value
            // is whatever the materializer or the setter last stored.
            get
            {
                return this._TAMANHO_44;
            }
            set
            {
                // Runs before the write so a tracking context can capture the current value as the
                // original; moving the assignment above this call would let it capture the new
                // value instead.
                this.ReportPropertyChanging("TAMANHO_44");
                // The true argument declares the slot nullable, so SetValidValue returns null
                // unchanged instead of throwing; GRADE passes false and is the one string here
                // that rejects null.
                this._TAMANHO_44 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                // Marks the property modified when the object is tracked and raises
                // PropertyChanged; with no equality guard this happens even when the new value
                // equals the old one.
                this.ReportPropertyChanged("TAMANHO_44");
            }
        }
        /// <summary>
        /// Backing storage for TAMANHO_44; writing this field directly from inside the class would
        /// skip both notifications and leave the change tracker unaware of the edit.
        /// </summary>
        private global::System.String _TAMANHO_44;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_25
        {
            get
            {
                return this._TAMANHO_25;
            }
            // The TAMANHO_n properties are declared out of numeric order (44, 25, 46, 21, ...), so
            // locate a slot by its name rather than by its position in the class.
            set
            {
                this.ReportPropertyChanging("TAMANHO_25");
                this._TAMANHO_25 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_25");
            }
        }
        private global::System.String _TAMANHO_25;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_46
        {
            get
            {
                return this._TAMANHO_46;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_46");
                this._TAMANHO_46 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_46");
            }
        }
        /// <summary>
        /// The field carries no serialization attribute; data-contract serialization goes through
        /// the DataMember property, so deserializing runs this setter and its notifications.
        /// </summary>
        private global::System.String _TAMANHO_46;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_21
        {
            get
            {
                return this._TAMANHO_21;
            }
            set
            {
                // This call must pair with the ReportPropertyChanged two lines down; the Entity
                // Framework throws when a changed notification arrives without a preceding
                // changing notification for a tracked object.
                this.ReportPropertyChanging("TAMANHO_21");
                this._TAMANHO_21 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_21");
            }
        }
        private global::System.String _TAMANHO_21;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_29
        {
            get
            {
                return this._TAMANHO_29;
            }
            set
            {
                // The string passed must match the property name exactly, because the state
                // manager looks the member up by this name; a mismatch makes the call throw
                // instead of recording the change.
                this.ReportPropertyChanging("TAMANHO_29");
                this._TAMANHO_29 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_29");
            }
        }
        private global::System.String _TAMANHO_29;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_7
        {
            get
            {
                // No trimming, padding or conversion happens on read, so a value comes back
                // exactly as it was stored.
                return this._TAMANHO_7;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_7");
                this._TAMANHO_7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_7");
            }
        }
        private global::System.String _TAMANHO_7;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_45
        {
            get
            {
                return this._TAMANHO_45;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_45");
                this._TAMANHO_45 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                // If a PropertyChanged handler throws here, the field already holds the new value,
                // since the assignment ran on the previous line.
                this.ReportPropertyChanged("TAMANHO_45");
            }
        }
        private global::System.String _TAMANHO_45;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_28
        {
            get
            {
                return this._TAMANHO_28;
            }
            // IsNullable = true in the attribute above and the true argument to SetValidValue
            // below both say this slot accepts null; they describe the same rule and are meant to
            // agree with the conceptual model.
            set
            {
                this.ReportPropertyChanging("TAMANHO_28");
                this._TAMANHO_28 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_28");
            }
        }
        private global::System.String _TAMANHO_28;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_6
        {
            get
            {
                return this._TAMANHO_6;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_6");
                this._TAMANHO_6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_6");
            }
        }
        /// <summary>
        /// Stays null on a new object, including one made by CreatePRODUTOS_TAMANHOS, which sets
        /// only the two counts and GRADE.
        /// </summary>
        private global::System.String _TAMANHO_6;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_10
        {
            get
            {
                return this._TAMANHO_10;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_10");
                // No maximum length is enforced by the setter; any string, including an empty one,
                // is stored as given, and a column limit can only surface when changes are saved.
                this._TAMANHO_10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_10");
            }
        }
        private global::System.String _TAMANHO_10;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_5
        {
            get
            {
                return this._TAMANHO_5;
            }
            // Callers outside the class, such as data-bound controls and deserializers, reach the
            // field only through this setter, so each of them drives change tracking.
            set
            {
                this.ReportPropertyChanging("TAMANHO_5");
                this._TAMANHO_5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_5");
            }
        }
        private global::System.String _TAMANHO_5;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_18
        {
            // Reading raises no notification and does not touch the context, so the getter is
            // cheap to call repeatedly, for instance when gathering every slot for display.
            get
            {
                return this._TAMANHO_18;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_18");
                this._TAMANHO_18 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_18");
            }
        }
        private global::System.String _TAMANHO_18;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_15
        {
            get
            {
                return this._TAMANHO_15;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_15");
                this._TAMANHO_15 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                // For a tracked object in the Unchanged state, setting TAMANHO_15 to "P" turns the
                // object Modified at this call; setting it back to its earlier value does not
                // return it to Unchanged.
                this.ReportPropertyChanged("TAMANHO_15");
            }
        }
        private global::System.String _TAMANHO_15;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_48
        {
            // The highest-numbered slot. Nothing ties the slots to NUMERO_TAMANHOS, so TAMANHO_48
            // can hold a value even while NUMERO_TAMANHOS is 2.
            get
            {
                return this._TAMANHO_48;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_48");
                this._TAMANHO_48 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_48");
            }
        }
        private global::System.String _TAMANHO_48;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_30
        {
            get
            {
                return this._TAMANHO_30;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_30");
                // EntityKeyProperty = false, so unlike GRADE this slot can be changed on a tracked
                // object without touching its EntityKey.
                this._TAMANHO_30 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_30");
            }
        }
        private global::System.String _TAMANHO_30;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_2
        {
            get
            {
                return this._TAMANHO_2;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_2");
                // An empty string and null are different values here: "" is stored as an empty
                // string and null as null, and SetValidValue leaves both as they are.
                this._TAMANHO_2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_2");
            }
        }
        private global::System.String _TAMANHO_2;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_47
        {
            get
            {
                return this._TAMANHO_47;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_47");
                this._TAMANHO_47 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_47");
            }
        }
        /// <summary>
        /// Holds the only copy of TAMANHO_47 inside the object; the change tracker works from the
        /// notifications the setter sends, not from watching this field.
        /// </summary>
        private global::System.String _TAMANHO_47;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_9
        {
            get
            {
                return this._TAMANHO_9;
            }
            set
            {
                // Because the setter has no equality guard, a UI that writes back an unchanged
                // value on focus loss still sends both notifications.
                this.ReportPropertyChanging("TAMANHO_9");
                this._TAMANHO_9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_9");
            }
        }
        private global::System.String _TAMANHO_9;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_11
        {
            get
            {
                return this._TAMANHO_11;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_11");
                this._TAMANHO_11 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                // Listeners receive the name TAMANHO_11 in the event arguments and read the new
                // value back through the getter.
                this.ReportPropertyChanged("TAMANHO_11");
            }
        }
        private global::System.String _TAMANHO_11;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_8
        {
            get
            {
                // Returns null for an unset slot, so code formatting the slots has to test for
                // null before calling string methods on the result.
                return this._TAMANHO_8;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_8");
                this._TAMANHO_8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_8");
            }
        }
        private global::System.String _TAMANHO_8;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte NUMERO_TAMANHOS
        {
            get
            {
                return this._NUMERO_TAMANHOS;
            }
            set
            {
                this.ReportPropertyChanging("NUMERO_TAMANHOS");
                this._NUMERO_TAMANHOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NUMERO_TAMANHOS");
            }
        }
        private global::System.Byte _NUMERO_TAMANHOS;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_4
        {
            get
            {
                return this._TAMANHO_4;
            }
            set
            {
                // Each slot is independent of its neighbours: setting TAMANHO_4 neither shifts nor
                // clears TAMANHO_3 or TAMANHO_5.
                this.ReportPropertyChanging("TAMANHO_4");
                this._TAMANHO_4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_4");
            }
        }
        private global::System.String _TAMANHO_4;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String GRADE_CODIGO
        {
            get
            {
                return this._GRADE_CODIGO;
            }
            // A nullable string kept apart from the key GRADE; assigning it never touches the
            // EntityKey, so it can be changed freely on a tracked object.
            set
            {
                this.ReportPropertyChanging("GRADE_CODIGO");
                this._GRADE_CODIGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("GRADE_CODIGO");
            }
        }
        private global::System.String _GRADE_CODIGO;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_3
        {
            get
            {
                return this._TAMANHO_3;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_3");
                // SetValidValue with nulls allowed cannot throw for any string, so once this
                // notification has run the matching changed notification always follows.
                this._TAMANHO_3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_3");
            }
        }
        private global::System.String _TAMANHO_3;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_41
        {
            get
            {
                return this._TAMANHO_41;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_41");
                // The DataMember attribute puts this property into the data contract under the
                // name TAMANHO_41, so renaming the property changes the serialized form as well as
                // the name reported to the tracker.
                this._TAMANHO_41 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_41");
            }
        }
        private global::System.String _TAMANHO_41;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte NUMERO_QUEBRAS
        {
            // A required byte set by the factory, read straight from its field.
            get
            {
                return this._NUMERO_QUEBRAS;
            }
            set
            {
                this.ReportPropertyChanging("NUMERO_QUEBRAS");
                // The single-argument SetValidValue overload has no null case for a byte and
                // returns the value unchanged, so this line acts as a plain assignment between the
                // two notifications.
                this._NUMERO_QUEBRAS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NUMERO_QUEBRAS");
            }
        }
        /// <summary>
        /// Defaults to 0 when an object is constructed directly instead of through
        /// CreatePRODUTOS_TAMANHOS.
        /// </summary>
        private global::System.Byte _NUMERO_QUEBRAS;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_37
        {
            get
            {
                return this._TAMANHO_37;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_37");
                // Assigning the value already held still counts as an edit: PropertyChanged fires
                // and, when tracked, the property is reported as changed.
                this._TAMANHO_37 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_37");
            }
        }
        private global::System.String _TAMANHO_37;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_13
        {
            get
            {
                return this._TAMANHO_13;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_13");
                // The three calls run on the caller's thread with no locking, so concurrent
                // writers to one object can interleave their notifications.
                this._TAMANHO_13 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_13");
            }
        }
        private global::System.String _TAMANHO_13;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_17
        {
            get
            {
                return this._TAMANHO_17;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_17");
                // Like every TAMANHO_n setter, this one writes through SetValidValue instead of
                // assigning value directly, so the nullability rule in the second argument is
                // applied on each write.
                this._TAMANHO_17 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_17");
            }
        }
        private global::System.String _TAMANHO_17;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String QUEBRA_4
        {
            get
            {
                return this._QUEBRA_4;
            }
            // The five QUEBRA_n slots follow the same nullable pattern as the TAMANHO_n slots and
            // are also declared out of order, QUEBRA_4 coming before QUEBRA_1.
            set
            {
                this.ReportPropertyChanging("QUEBRA_4");
                this._QUEBRA_4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("QUEBRA_4");
            }
        }
        private global::System.String _QUEBRA_4;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_12
        {
            get
            {
                return this._TAMANHO_12;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_12");
                // Null is accepted, so clearing this slot is done by assigning null, which a
                // tracked object reports as a change like any other value.
                this._TAMANHO_12 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_12");
            }
        }
        private global::System.String _TAMANHO_12;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_23
        {
            get
            {
                return this._TAMANHO_23;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_23");
                // Runs the same notify, validate, notify sequence as the other slots.
                this._TAMANHO_23 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_23");
            }
        }
        private global::System.String _TAMANHO_23;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String QUEBRA_1
        {
            get
            {
                return this._QUEBRA_1;
            }
            set
            {
                // Nothing links the QUEBRA_n values to NUMERO_QUEBRAS; with NUMERO_QUEBRAS at 1,
                // QUEBRA_1 through QUEBRA_5 can all still hold text.
                this.ReportPropertyChanging("QUEBRA_1");
                this._QUEBRA_1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("QUEBRA_1");
            }
        }
        private global::System.String _QUEBRA_1;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_42
        {
            get
            {
                return this._TAMANHO_42;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_42");
                // Stores the string as given; the slot keeps no history, so the earlier value
                // survives only as the original captured by a tracking context.
                this._TAMANHO_42 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_42");
            }
        }
        private global::System.String _TAMANHO_42;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String QUEBRA_2
        {
            get
            {
                return this._QUEBRA_2;
            }
            set
            {
                // Reports its change under the name QUEBRA_2, which must match the property name
                // for the tracker to find the member.
                this.ReportPropertyChanging("QUEBRA_2");
                this._QUEBRA_2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("QUEBRA_2");
            }
        }
        private global::System.String _QUEBRA_2;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_39
        {
            get
            {
                return this._TAMANHO_39;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_39");
                // Allows null on every write through the true argument.
                this._TAMANHO_39 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_39");
            }
        }
        private global::System.String _TAMANHO_39;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_34
        {
            get
            {
                return this._TAMANHO_34;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_34");
                // On a detached object the same calls run, but there is no state entry to mark;
                // only event listeners react.
                this._TAMANHO_34 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_34");
            }
        }
        private global::System.String _TAMANHO_34;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_14
        {
            get
            {
                return this._TAMANHO_14;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_14");
                // The stored value is available to the getter as soon as this line completes, even
                // before the changed notification is sent.
                this._TAMANHO_14 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_14");
            }
        }
        private global::System.String _TAMANHO_14;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String GRADE
        {
            // Returns the key value; for a tracked object the same value is also part of the
            // EntityKey the context uses to identify the record.
            get
            {
                return this._GRADE;
            }
            set
            {
                // The guard lets the factory, a materializer or a deserializer assign the current
                // key again without effect; for a tracked object the Entity Framework refuses a
                // real change to a key property and throws from ReportPropertyChanging.
                if (this._GRADE != value)
                {
                    this.ReportPropertyChanging("GRADE");
                    // The false argument makes SetValidValue throw a ConstraintException for null,
                    // but only when the guard lets null through, which happens when the current
                    // key is non-null; assigning null while the key is already null is skipped
                    // silently.
                    this._GRADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("GRADE");
                }
            }
        }
        /// <summary>
        /// Null on a new object until the factory or a caller sets it; the context builds the
        /// object's EntityKey from this value when the object is attached.
        /// </summary>
        private global::System.String _GRADE;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_16
        {
            get
            {
                return this._TAMANHO_16;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_16");
                // The change notifications fire even if TAMANHO_16 already held this value.
                this._TAMANHO_16 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_16");
            }
        }
        private global::System.String _TAMANHO_16;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String QUEBRA_3
        {
            get
            {
                return this._QUEBRA_3;
            }
            set
            {
                // QUEBRA_3 is independent of QUEBRA_2 and QUEBRA_4; no setter fills or clears the
                // neighbouring slots.
                this.ReportPropertyChanging("QUEBRA_3");
                this._QUEBRA_3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("QUEBRA_3");
            }
        }
        private global::System.String _QUEBRA_3;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_19
        {
            get
            {
                return this._TAMANHO_19;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_19");
                // SetValidValue returns the value it was given for any string here, so the field
                // ends up holding exactly what the caller passed.
                this._TAMANHO_19 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_19");
            }
        }
        private global::System.String _TAMANHO_19;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_1
        {
            get
            {
                return this._TAMANHO_1;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_1");
                // The lowest-numbered slot. The class offers no indexer or array over the slots,
                // so walking TAMANHO_1 to TAMANHO_48 means naming each property or reading them
                // through reflection.
                this._TAMANHO_1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_1");
            }
        }
        private global::System.String _TAMANHO_1;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_40
        {
            get
            {
                return this._TAMANHO_40;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_40");
                // Writes go through the notification pair, so edits made by a data-bound grid are
                // tracked just like edits made in code.
                this._TAMANHO_40 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_40");
            }
        }
        private global::System.String _TAMANHO_40;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_32
        {
            get
            {
                return this._TAMANHO_32;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_32");
                // As with the other slots, the tracker learns of this change from the name passed
                // in the surrounding calls, not from the field itself.
                this._TAMANHO_32 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_32");
            }
        }
        private global::System.String _TAMANHO_32;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> TAMANHOS_DIGITADOS
        {
            get
            {
                return this._TAMANHOS_DIGITADOS;
            }
            // Nullable byte: null means no value and is distinct from 0, and
            // CreatePRODUTOS_TAMANHOS leaves it null.
            set
            {
                this.ReportPropertyChanging("TAMANHOS_DIGITADOS");
                // The nullable overload of SetValidValue passes both null and any byte through
                // unchanged.
                this._TAMANHOS_DIGITADOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TAMANHOS_DIGITADOS");
            }
        }
        private global::System.Nullable<global::System.Byte> _TAMANHOS_DIGITADOS;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_43
        {
            get
            {
                return this._TAMANHO_43;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_43");
                // Follows the same sequence as the other slots; only the name string differs.
                this._TAMANHO_43 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_43");
            }
        }
        private global::System.String _TAMANHO_43;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_38
        {
            get
            {
                return this._TAMANHO_38;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_38");
                // Null clears the slot.
                this._TAMANHO_38 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_38");
            }
        }
        private global::System.String _TAMANHO_38;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_31
        {
            get
            {
                return this._TAMANHO_31;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_31");
                // A tracked object records this edit as a modified property, which then takes part
                // in the next save.
                this._TAMANHO_31 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_31");
            }
        }
        private global::System.String _TAMANHO_31;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return this._DATA_PARA_TRANSFERENCIA;
            }
            // Nullable DateTime, null on a new object; the factory does not set it.
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // The value is stored as given, with its Kind and time component untouched; this
                // class applies no time-zone conversion or rounding.
                this._DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_22
        {
            get
            {
                return this._TAMANHO_22;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_22");
                // Runs the same sequence of notification, nullable validation and notification.
                this._TAMANHO_22 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_22");
            }
        }
        private global::System.String _TAMANHO_22;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_27
        {
            get
            {
                return this._TAMANHO_27;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_27");
                // The changed notification fires after the field holds the new value.
                this._TAMANHO_27 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_27");
            }
        }
        private global::System.String _TAMANHO_27;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_24
        {
            get
            {
                return this._TAMANHO_24;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_24");
                // Null is stored as null.
                this._TAMANHO_24 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_24");
            }
        }
        private global::System.String _TAMANHO_24;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_36
        {
            get
            {
                return this._TAMANHO_36;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_36");
                // An edit here leaves every other slot unchanged.
                this._TAMANHO_36 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_36");
            }
        }
        private global::System.String _TAMANHO_36;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_33
        {
            get
            {
                return this._TAMANHO_33;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_33");
                // The change is reported under the exact property name so the tracker can locate
                // the member.
                this._TAMANHO_33 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_33");
            }
        }
        private global::System.String _TAMANHO_33;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_35
        {
            get
            {
                return this._TAMANHO_35;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_35");
                // The assigned string is stored without trimming or case change.
                this._TAMANHO_35 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_35");
            }
        }
        private global::System.String _TAMANHO_35;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String QUEBRA_5
        {
            get
            {
                return this._QUEBRA_5;
            }
            set
            {
                // QUEBRA_5 is the last of the five QUEBRA_n slots and, like them, accepts null.
                this.ReportPropertyChanging("QUEBRA_5");
                this._QUEBRA_5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("QUEBRA_5");
            }
        }
        private global::System.String _QUEBRA_5;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_20
        {
            get
            {
                return this._TAMANHO_20;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_20");
                // No equality guard, so repeated writes of one value each raise PropertyChanged.
                this._TAMANHO_20 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_20");
            }
        }
        private global::System.String _TAMANHO_20;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String GRADE_BASE_FK
        {
            get
            {
                return this._GRADE_BASE_FK;
            }
            // Another nullable string set with the usual notifications; the GRADE_BASE navigation
            // below is read and written through the RelationshipManager instead of through a
            // field.
            set
            {
                this.ReportPropertyChanging("GRADE_BASE_FK");
                this._GRADE_BASE_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("GRADE_BASE_FK");
            }
        }
        private global::System.String _GRADE_BASE_FK;
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAMANHO_26
        {
            get
            {
                return this._TAMANHO_26;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_26");
                // The last scalar declared; it follows the same pattern as every other nullable
                // string slot.
                this._TAMANHO_26 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TAMANHO_26");
            }
        }
        private global::System.String _TAMANHO_26;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK935_PRODUTOS_TAMANHOS", "PRODUTOS_TAMANHOS1")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<PRODUTOS_TAMANHOS> GRADE_BASE_LISTA
        {
            // Asks the RelationshipManager for the collection end of the self-referencing
            // XFK935_PRODUTOS_TAMANHOS association, role PRODUTOS_TAMANHOS1: the other
            // PRODUTOS_TAMANHOS records whose GRADE_BASE is this one. The collection is created on
            // first request and reused afterwards, so the getter does not return null.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS_TAMANHOS>("PriviNia9503EDM.XFK935_PRODUTOS_TAMANHOS", "PRODUTOS_TAMANHOS1");
            }
            set
            {
                // Null is ignored so the existing collection stays in place; a non-null collection
                // is handed to InitializeRelatedCollection, which is how a deserializer attaches
                // the collection it built through this property's DataMember.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS_TAMANHOS>("PriviNia9503EDM.XFK935_PRODUTOS_TAMANHOS", "PRODUTOS_TAMANHOS1", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK2491_PRODUTOS", "PRODUTOS")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<PRODUTOS> PRODUTOS_LISTA
        {
            get
            {
                // Collection end of XFK2491_PRODUTOS, role PRODUTOS, holding the PRODUTOS entities
                // related to this record; like GRADE_BASE_LISTA it comes from the
                // RelationshipManager.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS>("PriviNia9503EDM.XFK2491_PRODUTOS", "PRODUTOS");
            }
            set
            {
                // A null assignment is dropped, so clearing the related PRODUTOS has to go through
                // Clear or Remove on the collection itself.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS>("PriviNia9503EDM.XFK2491_PRODUTOS", "PRODUTOS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK935_PRODUTOS_TAMANHOS", "PRODUTOS_TAMANHOS")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PRODUTOS_TAMANHOS GRADE_BASE
        {
            // DataMember here, together with IsReference on the class, lets data-contract
            // serialization write the two-way links of this self-reference once each instead of
            // looping; XmlIgnore and SoapIgnore keep the XML and SOAP serializers from following
            // them.
            get
            {
                // Reads Value from the reference end of the same association, role
                // PRODUTOS_TAMANHOS; null means either that no base record is related or that it
                // has not been loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_TAMANHOS>("PriviNia9503EDM.XFK935_PRODUTOS_TAMANHOS", "PRODUTOS_TAMANHOS").Value;
            }
            // Unlike the collection setters, null is passed through: assigning null removes the
            // link to the current base record. Because this end and GRADE_BASE_LISTA belong to one
            // association, setting A.GRADE_BASE to B also puts A into B.GRADE_BASE_LISTA.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_TAMANHOS>("PriviNia9503EDM.XFK935_PRODUTOS_TAMANHOS", "PRODUTOS_TAMANHOS").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc Available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<PRODUTOS_TAMANHOS> GRADE_BASEReference
        {
            get
            {
                // Exposes the EntityReference itself, for callers that need Load, IsLoaded or the
                // EntityKey of the base record; Browsable(false) hides it from designer property
                // grids.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_TAMANHOS>("PriviNia9503EDM.XFK935_PRODUTOS_TAMANHOS", "PRODUTOS_TAMANHOS");
            }
            set
            {
                // A null assignment is dropped; a non-null reference is adopted through
                // InitializeRelatedReference, the same deserialization path the collection setters
                // use.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTOS_TAMANHOS>("PriviNia9503EDM.XFK935_PRODUTOS_TAMANHOS", "PRODUTOS_TAMANHOS", value);
                }
            }
        }

        #endregion
    }

    #endregion

    
}
#pragma warning restore 1591
