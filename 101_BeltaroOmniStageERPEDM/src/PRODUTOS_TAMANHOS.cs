/*
 * Maps one row of the PRODUTOS_TAMANHOS entity type of StageOmniModel onto an Entity Framework
 * ObjectContext entity. Its scalar values live in private fields, and its relationships live in
 * the RelationshipManager that EntityObject supplies. Every scalar setter follows one sequence:
 * report the coming change, pass the value through StructuralObject.SetValidValue, then report
 * completion, so change tracking, bindings and nullability checks share a single path. Only the
 * two key setters skip that sequence when the value is unchanged. Navigation properties have no
 * backing fields; each getter asks the relationship manager by association name and role, so those
 * strings must match the model exactly.
 */
namespace Beltaro.Omni.Stage.ERP.EDM
{
    /// <summary>
    /// This is the grid entity tracked by an ObjectContext, keyed on GRADE together with
    /// ID_BELTARO. IsReference=true makes DataContractSerializer write each grid once and refer
    /// back to it. That matters because the FK_XFK13116_PRODUTOS_TAMANHOS association links grids
    /// to other grids and can form cycles.
    /// </summary>
    [global::System.Serializable, global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="PRODUTOS_TAMANHOS")]
    public class PRODUTOS_TAMANHOS : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new PRODUTOS_TAMANHOS object.
        /// </summary>
        public static PRODUTOS_TAMANHOS CreatePRODUTOS_TAMANHOS(string gRADE, byte nUMERO_TAMANHOS, byte nUMERO_QUEBRAS, int iD_BELTARO)
        {
            // The instance starts detached, with every field at its default: null for strings and
            // the byte array, 0 for bytes and ints, and no value for the Nullable fields. Each
            // assignment below goes through the public setter, so property-change notifications
            // fire even here, although nothing tracks the object yet.
            PRODUTOS_TAMANHOS pRODUTOS_TAMANHOS = new PRODUTOS_TAMANHOS();
            // Traced through the GRADE setter: _GRADE is still null, so a non-null gRADE such as
            // "X" passes the inequality test and reaches SetValidValue. A null gRADE equals the
            // null field, so the branch is skipped and the object comes back with GRADE null and
            // no exception, because SetValidValue never sees it.
            pRODUTOS_TAMANHOS.GRADE = gRADE;
            // Any byte from 0 to 255 is accepted, 0 included, and the setter adds no range rule
            // beyond the type itself. This setter has no equality test, so the change
            // notifications fire even when 0 is assigned over the default 0.
            pRODUTOS_TAMANHOS.NUMERO_TAMANHOS = nUMERO_TAMANHOS;
            // Follows the same path as NUMERO_TAMANHOS: the value is stored as given. This method
            // sets no relation between the two byte counts, so a caller can pass any pair.
            pRODUTOS_TAMANHOS.NUMERO_QUEBRAS = nUMERO_QUEBRAS;
            // The field starts at 0, so iD_BELTARO = 0 counts as no change and skips the
            // notification calls, while 7 differs and runs them. Either way the key ends up equal
            // to the argument.
            pRODUTOS_TAMANHOS.ID_BELTARO = iD_BELTARO;
            // No context sees the returned object yet. It is tracked once it is added or attached,
            // either directly or by being related to an entity that a context already tracks.
            return pRODUTOS_TAMANHOS;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string GRADE
        {
            get
            {
                // Returns the stored string as is. This includes null when the key was never set,
                // or when the factory was given null and skipped the setter body.
                return this._GRADE;
            }
            set
            {
                // GRADE is one half of the composite entity key, with ID_BELTARO as the other
                // half. Once the entity is attached, the framework throws if a key value changes.
                // This equality check lets a repeated assignment of the same string pass without
                // reporting a change. The string comparison is ordinal, so "A" and "a" count as
                // different and reach the change calls.
                if (this._GRADE != value)
                {
                    // Reporting before the field is overwritten lets the framework record the
                    // value about to be lost, and raise the changing notification while the old
                    // key is still readable.
                    this.ReportPropertyChanging("GRADE");
                    // Passing false makes SetValidValue throw a ConstraintException naming GRADE
                    // when value is null. That can only happen when the field holds a non-null
                    // string, because null over null never enters this branch.
                    this._GRADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "GRADE");
                    // Raised only after the new string is stored, so handlers that read GRADE see
                    // the new value. If SetValidValue threw, this call is never reached and the
                    // field keeps its previous content.
                    this.ReportPropertyChanged("GRADE");
                }
            }
        }
        /// <summary>
        /// Backing field for the first key part. It stays null until the setter stores a value.
        /// </summary>
        private string _GRADE;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public byte NUMERO_TAMANHOS
        {
            get
            {
                return this._NUMERO_TAMANHOS;
            }
            set
            {
                // No equality test guards this setter, so assigning the value already held still
                // reports a change. On an entity the context tracks, that marks the property
                // modified, and it is sent with the next SaveChanges.
                this.ReportPropertyChanging("NUMERO_TAMANHOS");
                // A byte cannot be null, so the non-nullable mapping needs no check here, and the
                // value passes through SetValidValue to the field unchanged.
                this._NUMERO_TAMANHOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "NUMERO_TAMANHOS");
                this.ReportPropertyChanged("NUMERO_TAMANHOS");
            }
        }
        /// <summary>
        /// Defaults to 0 on a new instance. The column is non-nullable, so a grid that was never
        /// assigned carries 0 rather than a missing value.
        /// </summary>
        private byte _NUMERO_TAMANHOS;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public byte NUMERO_QUEBRAS
        {
            get
            {
                return this._NUMERO_QUEBRAS;
            }
            set
            {
                // Uses the same notify, validate, notify order as NUMERO_TAMANHOS. Nothing in this
                // setter ties the count to how many of QUEBRA_1 to QUEBRA_5 hold values.
                this.ReportPropertyChanging("NUMERO_QUEBRAS");
                this._NUMERO_QUEBRAS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "NUMERO_QUEBRAS");
                this.ReportPropertyChanged("NUMERO_QUEBRAS");
            }
        }
        /// <summary>
        /// Holds 0 until assigned, the same as _NUMERO_TAMANHOS; the factory always sets it.
        /// </summary>
        private byte _NUMERO_QUEBRAS;

        /// <summary>
        /// This field is declared ahead of its property, unlike the fields above. Declaration order
        /// has no effect on mapping, which comes from the attributes on the property.
        /// </summary>
        private string _QUEBRA_1;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string QUEBRA_1
        {
            get
            {
                // Returns null for a column that was never filled, so readers must handle null as
                // well as empty strings.
                return this._QUEBRA_1;
            }
            set
            {
                this.ReportPropertyChanging("QUEBRA_1");
                // The true argument marks the column nullable, so null is stored without
                // complaint. An empty string is also kept as is, and this setter checks no length
                // limit.
                this._QUEBRA_1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "QUEBRA_1");
                this.ReportPropertyChanged("QUEBRA_1");
            }
        }

        private string _QUEBRA_2;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string QUEBRA_2
        {
            get
            {
                return this._QUEBRA_2;
            }
            set
            {
                this.ReportPropertyChanging("QUEBRA_2");
                // Any string is accepted, empty or null included. With the nullable flag set,
                // SetValidValue has no failing case for a string, so this setter cannot throw from
                // validation.
                this._QUEBRA_2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "QUEBRA_2");
                this.ReportPropertyChanged("QUEBRA_2");
            }
        }

        private string _QUEBRA_3;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string QUEBRA_3
        {
            get
            {
                return this._QUEBRA_3;
            }
            set
            {
                // All three literal names must read QUEBRA_3. The framework uses the reported name
                // to find which mapped column changed, so a copied setter with a stale name would
                // flag the wrong column as modified.
                this.ReportPropertyChanging("QUEBRA_3");
                this._QUEBRA_3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "QUEBRA_3");
                this.ReportPropertyChanged("QUEBRA_3");
            }
        }

        private string _QUEBRA_4;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string QUEBRA_4
        {
            get
            {
                return this._QUEBRA_4;
            }
            set
            {
                // Each assignment raises one PropertyChanging and one PropertyChanged event for
                // QUEBRA_4, so bound views refresh even when the text is unchanged.
                this.ReportPropertyChanging("QUEBRA_4");
                this._QUEBRA_4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "QUEBRA_4");
                this.ReportPropertyChanged("QUEBRA_4");
            }
        }
        private string _QUEBRA_5;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string QUEBRA_5
        {
            get
            {
                return this._QUEBRA_5;
            }
            set
            {
                this.ReportPropertyChanging("QUEBRA_5");
                // This is the last of the five QUEBRA slots. The slots are separate members rather
                // than an indexable array, so code that loops over them must name each one.
                this._QUEBRA_5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "QUEBRA_5");
                this.ReportPropertyChanged("QUEBRA_5");
            }
        }

        /// <summary>
        /// First of 48 TAMANHO fields, TAMANHO_1 through TAMANHO_48. Each is a nullable string with
        /// its own field and property, so callers that need them in order must read each property
        /// by name.
        /// </summary>
        private string _TAMANHO_1;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TAMANHO_1
        {
            get
            {
                return this._TAMANHO_1;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_1");
                // Like every TAMANHO setter, this one passes true, so assigning null clears the
                // slot. The change is reported even when the text is unchanged.
                this._TAMANHO_1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_1");
                this.ReportPropertyChanged("TAMANHO_1");
            }
        }

        private string _TAMANHO_2;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TAMANHO_2
        {
            get
            {
                return this._TAMANHO_2;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_2");
                // The slots are independent. Filling TAMANHO_2 while TAMANHO_1 is null is allowed,
                // because no setter reads its neighbours or NUMERO_TAMANHOS.
                this._TAMANHO_2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_2");
                this.ReportPropertyChanged("TAMANHO_2");
            }
        }
        private string _TAMANHO_3;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TAMANHO_3
        {
            get
            {
                return this._TAMANHO_3;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_3");
                // Each slot is a DataMember, so DataContractSerializer writes all 48 TAMANHO
                // values, nulls included, for every grid it serializes.
                this._TAMANHO_3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_3");
                this.ReportPropertyChanged("TAMANHO_3");
            }
        }

        private string _TAMANHO_4;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TAMANHO_4
        {
            get
            {
                return this._TAMANHO_4;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_4");
                this._TAMANHO_4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_4");
                this.ReportPropertyChanged("TAMANHO_4");
            }
        }

        private string _TAMANHO_5;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TAMANHO_5
        {
            get
            {
                return this._TAMANHO_5;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_5");
                // Clearing a slot means assigning null. The old string is still reported first, so
                // on a tracked grid the column is saved as NULL.
                this._TAMANHO_5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_5");
                this.ReportPropertyChanged("TAMANHO_5");
            }
        }

        private string _TAMANHO_6;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TAMANHO_6
        {
            get
            {
                return this._TAMANHO_6;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_6");
                this._TAMANHO_6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_6");
                this.ReportPropertyChanged("TAMANHO_6");
            }
        }

        private string _TAMANHO_7;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TAMANHO_7
        {
            get
            {
                return this._TAMANHO_7;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_7");
                this._TAMANHO_7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_7");
                this.ReportPropertyChanged("TAMANHO_7");
            }
        }
        private string _TAMANHO_8;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TAMANHO_8
        {
            get
            {
                return this._TAMANHO_8;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_8");
                // Notification order matters to bound controls: PropertyChanging handlers see the
                // old text of TAMANHO_8, and PropertyChanged handlers see the new one.
                this._TAMANHO_8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_8");
                this.ReportPropertyChanged("TAMANHO_8");
            }
        }

        private string _TAMANHO_9;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TAMANHO_9
        {
            get
            {
                return this._TAMANHO_9;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_9");
                this._TAMANHO_9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_9");
                this.ReportPropertyChanged("TAMANHO_9");
            }
        }

        private string _TAMANHO_10;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TAMANHO_10
        {
            get
            {
                // Strings are immutable, so returning the field itself is enough. Contrast
                // TIMESTAMP, whose byte array goes through GetValidValue.
                return this._TAMANHO_10;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_10");
                this._TAMANHO_10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_10");
                this.ReportPropertyChanged("TAMANHO_10");
            }
        }

        private string _TAMANHO_11;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TAMANHO_11
        {
            get
            {
                return this._TAMANHO_11;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_11");
                this._TAMANHO_11 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_11");
                this.ReportPropertyChanged("TAMANHO_11");
            }
        }

        private string _TAMANHO_12;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TAMANHO_12
        {
            get
            {
                return this._TAMANHO_12;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_12");
                // Filling all 48 slots one by one raises 96 notifications, one Changing and one
                // Changed per slot. On a tracked grid it marks up to 48 columns modified, even for
                // slots whose text did not differ.
                this._TAMANHO_12 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_12");
                this.ReportPropertyChanged("TAMANHO_12");
            }
        }

        private string _TAMANHO_13;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TAMANHO_13
        {
            get
            {
                return this._TAMANHO_13;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_13");
                this._TAMANHO_13 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_13");
                this.ReportPropertyChanged("TAMANHO_13");
            }
        }

        private string _TAMANHO_14;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TAMANHO_14
        {
            get
            {
                return this._TAMANHO_14;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_14");
                this._TAMANHO_14 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_14");
                this.ReportPropertyChanged("TAMANHO_14");
            }
        }
        private string _TAMANHO_15;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TAMANHO_15
        {
            get
            {
                return this._TAMANHO_15;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_15");
                // Whitespace is kept exactly, so " P" and "P" are different stored values; neither
                // this setter nor SetValidValue trims.
                this._TAMANHO_15 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_15");
                this.ReportPropertyChanged("TAMANHO_15");
            }
        }

        private string _TAMANHO_16;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TAMANHO_16
        {
            get
            {
                return this._TAMANHO_16;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_16");
                this._TAMANHO_16 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_16");
                this.ReportPropertyChanged("TAMANHO_16");
            }
        }

        private string _TAMANHO_17;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TAMANHO_17
        {
            get
            {
                return this._TAMANHO_17;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_17");
                this._TAMANHO_17 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_17");
                this.ReportPropertyChanged("TAMANHO_17");
            }
        }

        private string _TAMANHO_18;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TAMANHO_18
        {
            get
            {
                return this._TAMANHO_18;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_18");
                this._TAMANHO_18 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_18");
                this.ReportPropertyChanged("TAMANHO_18");
            }
        }
        private string _TAMANHO_19;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TAMANHO_19
        {
            get
            {
                return this._TAMANHO_19;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_19");
                // Validation cannot throw here. Once ReportPropertyChanging returns, the field is
                // replaced and ReportPropertyChanged follows.
                this._TAMANHO_19 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_19");
                this.ReportPropertyChanged("TAMANHO_19");
            }
        }

        private string _TAMANHO_20;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TAMANHO_20
        {
            get
            {
                return this._TAMANHO_20;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_20");
                this._TAMANHO_20 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_20");
                this.ReportPropertyChanged("TAMANHO_20");
            }
        }

        private string _TAMANHO_21;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TAMANHO_21
        {
            get
            {
                return this._TAMANHO_21;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_21");
                this._TAMANHO_21 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_21");
                this.ReportPropertyChanged("TAMANHO_21");
            }
        }

        private string _TAMANHO_22;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TAMANHO_22
        {
            get
            {
                return this._TAMANHO_22;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_22");
                // Setting a slot is the only way to change it, and no method here clears or shifts
                // slots. Removing a value from a middle slot leaves a null gap unless the caller
                // moves the later slot values down itself.
                this._TAMANHO_22 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_22");
                this.ReportPropertyChanged("TAMANHO_22");
            }
        }
        /// <summary>
        /// Fields sit either directly above or just after the preceding property, but each field is
        /// used only by the property with the same number.
        /// </summary>
        private string _TAMANHO_23;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TAMANHO_23
        {
            get
            {
                return this._TAMANHO_23;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_23");
                this._TAMANHO_23 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_23");
                this.ReportPropertyChanged("TAMANHO_23");
            }
        }

        private string _TAMANHO_24;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TAMANHO_24
        {
            get
            {
                return this._TAMANHO_24;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_24");
                this._TAMANHO_24 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_24");
                this.ReportPropertyChanged("TAMANHO_24");
            }
        }

        private string _TAMANHO_25;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TAMANHO_25
        {
            get
            {
                return this._TAMANHO_25;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_25");
                // Reads after this call return the new string at once. Nothing reaches the
                // database until the owning context saves.
                this._TAMANHO_25 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_25");
                this.ReportPropertyChanged("TAMANHO_25");
            }
        }
        private string _TAMANHO_26;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TAMANHO_26
        {
            get
            {
                return this._TAMANHO_26;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_26");
                this._TAMANHO_26 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_26");
                this.ReportPropertyChanged("TAMANHO_26");
            }
        }

        private string _TAMANHO_27;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TAMANHO_27
        {
            // The attribute order varies among these properties, with DataMember first on some and
            // EdmScalarProperty first on others. Attribute order has no effect, so either layout
            // maps the same nullable column.
            get
            {
                return this._TAMANHO_27;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_27");
                this._TAMANHO_27 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_27");
                this.ReportPropertyChanged("TAMANHO_27");
            }
        }

        private string _TAMANHO_28;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TAMANHO_28
        {
            get
            {
                return this._TAMANHO_28;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_28");
                this._TAMANHO_28 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_28");
                this.ReportPropertyChanged("TAMANHO_28");
            }
        }

        private string _TAMANHO_29;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TAMANHO_29
        {
            get
            {
                return this._TAMANHO_29;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_29");
                this._TAMANHO_29 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_29");
                this.ReportPropertyChanged("TAMANHO_29");
            }
        }

        private string _TAMANHO_30;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TAMANHO_30
        {
            get
            {
                return this._TAMANHO_30;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_30");
                this._TAMANHO_30 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_30");
                this.ReportPropertyChanged("TAMANHO_30");
            }
        }
        private string _TAMANHO_31;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TAMANHO_31
        {
            get
            {
                return this._TAMANHO_31;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_31");
                // A null written here stays null when the grid is serialized and read back.
                // Deserialization assigns through this setter, and the nullable flag lets
                // SetValidValue accept null again.
                this._TAMANHO_31 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_31");
                this.ReportPropertyChanged("TAMANHO_31");
            }
        }
        private string _TAMANHO_32;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TAMANHO_32
        {
            get
            {
                return this._TAMANHO_32;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_32");
                this._TAMANHO_32 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_32");
                this.ReportPropertyChanged("TAMANHO_32");
            }
        }

        private string _TAMANHO_33;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TAMANHO_33
        {
            get
            {
                return this._TAMANHO_33;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_33");
                this._TAMANHO_33 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_33");
                this.ReportPropertyChanged("TAMANHO_33");
            }
        }

        private string _TAMANHO_34;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TAMANHO_34
        {
            get
            {
                return this._TAMANHO_34;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_34");
                this._TAMANHO_34 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_34");
                this.ReportPropertyChanged("TAMANHO_34");
            }
        }

        private string _TAMANHO_35;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TAMANHO_35
        {
            get
            {
                return this._TAMANHO_35;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_35");
                this._TAMANHO_35 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_35");
                this.ReportPropertyChanged("TAMANHO_35");
            }
        }

        private string _TAMANHO_36;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TAMANHO_36
        {
            get
            {
                return this._TAMANHO_36;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_36");
                this._TAMANHO_36 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_36");
                this.ReportPropertyChanged("TAMANHO_36");
            }
        }
        private string _TAMANHO_37;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TAMANHO_37
        {
            get
            {
                return this._TAMANHO_37;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_37");
                this._TAMANHO_37 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_37");
                this.ReportPropertyChanged("TAMANHO_37");
            }
        }

        private string _TAMANHO_38;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TAMANHO_38
        {
            get
            {
                return this._TAMANHO_38;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_38");
                this._TAMANHO_38 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_38");
                this.ReportPropertyChanged("TAMANHO_38");
            }
        }

        private string _TAMANHO_39;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TAMANHO_39
        {
            get
            {
                return this._TAMANHO_39;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_39");
                this._TAMANHO_39 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_39");
                this.ReportPropertyChanged("TAMANHO_39");
            }
        }

        private string _TAMANHO_40;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TAMANHO_40
        {
            get
            {
                return this._TAMANHO_40;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_40");
                // As with the other TAMANHO slots, no other property changes as a side effect:
                // GRADE, the counts and TAMANHOS_DIGITADOS stay as they were.
                this._TAMANHO_40 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_40");
                this.ReportPropertyChanged("TAMANHO_40");
            }
        }
        private string _TAMANHO_41;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TAMANHO_41
        {
            get
            {
                return this._TAMANHO_41;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_41");
                this._TAMANHO_41 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_41");
                this.ReportPropertyChanged("TAMANHO_41");
            }
        }

        private string _TAMANHO_42;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TAMANHO_42
        {
            get
            {
                return this._TAMANHO_42;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_42");
                this._TAMANHO_42 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_42");
                this.ReportPropertyChanged("TAMANHO_42");
            }
        }

        private string _TAMANHO_43;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TAMANHO_43
        {
            get
            {
                return this._TAMANHO_43;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_43");
                this._TAMANHO_43 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_43");
                this.ReportPropertyChanged("TAMANHO_43");
            }
        }
        private string _TAMANHO_44;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TAMANHO_44
        {
            get
            {
                return this._TAMANHO_44;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_44");
                this._TAMANHO_44 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_44");
                this.ReportPropertyChanged("TAMANHO_44");
            }
        }
        private string _TAMANHO_45;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TAMANHO_45
        {
            get
            {
                return this._TAMANHO_45;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_45");
                this._TAMANHO_45 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_45");
                this.ReportPropertyChanged("TAMANHO_45");
            }
        }
        private string _TAMANHO_46;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TAMANHO_46
        {
            get
            {
                return this._TAMANHO_46;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_46");
                this._TAMANHO_46 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_46");
                this.ReportPropertyChanged("TAMANHO_46");
            }
        }
        private string _TAMANHO_47;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TAMANHO_47
        {
            get
            {
                return this._TAMANHO_47;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_47");
                this._TAMANHO_47 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_47");
                this.ReportPropertyChanged("TAMANHO_47");
            }
        }

        private string _TAMANHO_48;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TAMANHO_48
        {
            get
            {
                return this._TAMANHO_48;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHO_48");
                // This is the highest slot. No collection or overflow field follows, so a grid in
                // this class holds at most 48 TAMANHO values.
                this._TAMANHO_48 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TAMANHO_48");
                this.ReportPropertyChanged("TAMANHO_48");
            }
        }

        /// <summary>
        /// Holds the raw bytes. Unlike the string fields, it is read through GetValidValue rather
        /// than returned directly.
        /// </summary>
        private byte[] _TIMESTAMP;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public byte[] TIMESTAMP
        {
            get
            {
                // GetValidValue hands back a copy of the array. Changing bytes in the returned
                // array neither alters this entity nor marks anything modified; to change the
                // value, assign a new array through the setter.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._TIMESTAMP);
            }
            set
            {
                this.ReportPropertyChanging("TIMESTAMP");
                // The true argument allows null, so a grid can carry no TIMESTAMP at all. Like the
                // other non-key setters, assigning reports a change even when the bytes are the
                // same.
                this._TIMESTAMP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TIMESTAMP");
                this.ReportPropertyChanged("TIMESTAMP");
            }
        }

        /// <summary>
        /// A Nullable DateTime, so having no value is a legal stored state, distinct from any date.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return this._DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // The DateTime is stored exactly as given, Kind included, because this setter does
                // no conversion between UTC and local time.
                this._DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }

        private string _GRADE_BASE;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GRADE_BASE
        {
            get
            {
                return this._GRADE_BASE;
            }
            set
            {
                this.ReportPropertyChanging("GRADE_BASE");
                // A plain nullable string that is not part of the key. It has no equality guard,
                // so reassigning the same text still reports a change.
                this._GRADE_BASE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "GRADE_BASE");
                this.ReportPropertyChanged("GRADE_BASE");
            }
        }

        private global::System.Nullable<byte> _TAMANHOS_DIGITADOS;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> TAMANHOS_DIGITADOS
        {
            get
            {
                // Readers must test HasValue, because null and 0 are different stored states for
                // this Nullable byte.
                return this._TAMANHOS_DIGITADOS;
            }
            set
            {
                this.ReportPropertyChanging("TAMANHOS_DIGITADOS");
                this._TAMANHOS_DIGITADOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "TAMANHOS_DIGITADOS");
                this.ReportPropertyChanged("TAMANHOS_DIGITADOS");
            }
        }

        private string _GRADE_CODIGO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GRADE_CODIGO
        {
            get
            {
                return this._GRADE_CODIGO;
            }
            set
            {
                this.ReportPropertyChanging("GRADE_CODIGO");
                // Unlike GRADE, this string is not a key part. On a tracked grid it can change
                // freely, and the entity's identity stays the same.
                this._GRADE_CODIGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "GRADE_CODIGO");
                this.ReportPropertyChanged("GRADE_CODIGO");
            }
        }

        private global::System.Nullable<int> _ID_ATRIBUTO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> ID_ATRIBUTO
        {
            get
            {
                return this._ID_ATRIBUTO;
            }
            set
            {
                this.ReportPropertyChanging("ID_ATRIBUTO");
                // A Nullable int, where null is accepted and differs from 0. It is not a key part,
                // so changing it never alters which row the entity refers to.
                this._ID_ATRIBUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_ATRIBUTO");
                this.ReportPropertyChanged("ID_ATRIBUTO");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID_BELTARO
        {
            get
            {
                // Returns 0 for a grid whose key was never assigned a nonzero value.
                return this._ID_BELTARO;
            }
            set
            {
                // ID_BELTARO is the second key part and follows the same rule as GRADE. Assigning
                // the current value is a no-op, while a different value on an attached entity is
                // rejected by the framework. Two grids with GRADE "X" and ID_BELTARO 1 and 2 are
                // distinct entities.
                if (this._ID_BELTARO != value)
                {
                    this.ReportPropertyChanging("ID_BELTARO");
                    // An int needs no null check, so SetValidValue returns the value as given. The
                    // guard above is the only rule this setter applies.
                    this._ID_BELTARO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_BELTARO");
                    this.ReportPropertyChanged("ID_BELTARO");
                }
            }
        }
        /// <summary>
        /// The second key part. It is 0 until set, and a factory call with 0 leaves it at 0 without
        /// any notification.
        /// </summary>
        private int _ID_BELTARO;


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12599_PRODUTOS", "PRODUTOS")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Beltaro.Omni.Stage.ERP.EDM.PRODUTOS> PRODUTOS
        {
            get
            {
                // Each read asks the relationship manager for the FK_XFK12599_PRODUTOS collection
                // at role PRODUTOS, which creates it on the first request. XmlSerializer and SOAP
                // formatting skip this property, but DataContractSerializer includes it, so a
                // serialized grid carries its related PRODUTOS.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<global::Beltaro.Omni.Stage.ERP.EDM.PRODUTOS>("StageOmniModel.FK_XFK12599_PRODUTOS", "PRODUTOS");
            }
            set
            {
                // Assigning null is ignored and keeps the current collection. A non-null value
                // goes to InitializeRelatedCollection, which connects a collection built
                // elsewhere, such as one a serializer rebuilt, to this entity's relationship
                // manager.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<global::Beltaro.Omni.Stage.ERP.EDM.PRODUTOS>("StageOmniModel.FK_XFK12599_PRODUTOS", "PRODUTOS", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK13176_PRODUTOS_MODELO", "PRODUTOS_MODELO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Beltaro.Omni.Stage.ERP.EDM.PRODUTOS_MODELO> PRODUTOS_MODELO
        {
            get
            {
                // Follows the same pattern for FK_XFK13176_PRODUTOS_MODELO. The association name
                // carries the StageOmniModel prefix, and both that name and the role
                // PRODUTOS_MODELO must match the model, or the call fails at run time.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<global::Beltaro.Omni.Stage.ERP.EDM.PRODUTOS_MODELO>("StageOmniModel.FK_XFK13176_PRODUTOS_MODELO", "PRODUTOS_MODELO");
            }
            set
            {
                // A null assignment leaves the existing PRODUTOS_MODELO collection in place, and
                // only a non-null collection is initialized.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<global::Beltaro.Omni.Stage.ERP.EDM.PRODUTOS_MODELO>("StageOmniModel.FK_XFK13176_PRODUTOS_MODELO", "PRODUTOS_MODELO", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK13116_PRODUTOS_TAMANHOS", "PRODUTOS_TAMANHOS1")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Beltaro.Omni.Stage.ERP.EDM.PRODUTOS_TAMANHOS> PRODUTOS_TAMANHOS1
        {
            get
            {
                // This is the many end of the grid-to-grid association. The grids in this
                // collection are those whose PRODUTOS_TAMANHOS2 points at this grid, so adding
                // grid A here and setting A.PRODUTOS_TAMANHOS2 to this grid record the same link.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<global::Beltaro.Omni.Stage.ERP.EDM.PRODUTOS_TAMANHOS>("StageOmniModel.FK_XFK13116_PRODUTOS_TAMANHOS", "PRODUTOS_TAMANHOS1");
            }
            set
            {
                // Ignores null, as the other collection setters do. A non-null collection is
                // attached under role PRODUTOS_TAMANHOS1, the end opposite the one
                // PRODUTOS_TAMANHOS2Reference uses.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<global::Beltaro.Omni.Stage.ERP.EDM.PRODUTOS_TAMANHOS>("StageOmniModel.FK_XFK13116_PRODUTOS_TAMANHOS", "PRODUTOS_TAMANHOS1", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK13116_PRODUTOS_TAMANHOS", "PRODUTOS_TAMANHOS")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Beltaro.Omni.Stage.ERP.EDM.PRODUTOS_TAMANHOS PRODUTOS_TAMANHOS2
        {
            get
            {
                // Returns the Value of the EntityReference for target role PRODUTOS_TAMANHOS,
                // which is null when the reference holds no grid. For grids A and B, after
                // A.PRODUTOS_TAMANHOS2 = B, reading it on A returns B.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Beltaro.Omni.Stage.ERP.EDM.PRODUTOS_TAMANHOS>("StageOmniModel.FK_XFK13116_PRODUTOS_TAMANHOS", "PRODUTOS_TAMANHOS").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Beltaro.Omni.Stage.ERP.EDM.PRODUTOS_TAMANHOS>("StageOmniModel.FK_XFK13116_PRODUTOS_TAMANHOS", "PRODUTOS_TAMANHOS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.Omni.Stage.ERP.EDM.PRODUTOS_TAMANHOS> PRODUTOS_TAMANHOS2Reference
        {
            get
            {
                // Exposes the EntityReference itself rather than its Value, which gives access to
                // members such as Load and EntityKey for the same link. Browsable(false) keeps it
                // out of designer property lists.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Beltaro.Omni.Stage.ERP.EDM.PRODUTOS_TAMANHOS>("StageOmniModel.FK_XFK13116_PRODUTOS_TAMANHOS", "PRODUTOS_TAMANHOS");
            }
            set
            {
                // A null assignment is ignored. A non-null reference is handed to
                // InitializeRelatedReference, which connects a reference created outside the
                // manager, as when a serializer rebuilds the grid, to this entity.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::Beltaro.Omni.Stage.ERP.EDM.PRODUTOS_TAMANHOS>("StageOmniModel.FK_XFK13116_PRODUTOS_TAMANHOS", "PRODUTOS_TAMANHOS", value);
                }
            }
        }
    }
}
