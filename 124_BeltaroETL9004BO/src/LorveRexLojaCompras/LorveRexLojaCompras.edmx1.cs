/*
 * Defines the ComprasProduto entity, a Beltaro.Data.Entity subclass whose properties map the
 * COMPRAS_PRODUTO columns named in their EdmKey values and are exposed to XML serialization,
 * data-contract serialization and display scaffolding. Every setter here runs the same sequence.
 * If the incoming value equals the backing field, it does nothing. Otherwise it calls
 * ValidateProperty, raises RaiseDataMemberChanging, stores the value and raises
 * RaiseDataMemberChanged. CorProduto and Entrega carry KeyAttribute, so together they mark the
 * entity's identity. CorProduto is the only property whose getter writes to its field.
 */
#pragma warning restore 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras {
    using Beltaro.Tools;

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class ComprasProduto : Beltaro.Data.Entity {
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = true, Name = "Co7")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, GroupName = "", Name = "Co7", ResourceType = null, Description = "", Order = 95)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO7]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "COMPRAS_PRODUTO.CO7", LookUpInfo = "")]
        public System.Nullable<int> Co7 {
            // Returns the backing field unchanged, so a null stays null on read; unlike
            // CorProduto, reading never alters state.
            get { return _Co7; }
            // The setter is the single path through which Co7 changes, so validation and both
            // notifications stay tied to every real change.
            set {
                // Nullable<int> comparison is lifted: null and null are equal, null and 5 differ,
                // 5 and 5 are equal. Setting null when the field already holds null therefore
                // skips validation and both notifications.
                if (_Co7 != value) {
                    // Validation runs before anything observable happens. If ValidateProperty
                    // throws, control leaves the setter before the assignment, so the field keeps
                    // its old value and neither notification is raised.
                    ValidateProperty("Co7", value);
                    // Raised while the field still holds the old value, so a handler that reads
                    // Co7 here sees the value being replaced.
                    RaiseDataMemberChanging("Co7");
                    // The only write to the field in this class, and it is placed strictly between
                    // the two notifications.
                    _Co7 = value;
                    // Raised after the assignment, so handlers reading Co7 now get the new value;
                    // swapping this with the line above would report stale data.
                    RaiseDataMemberChanged("Co7");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = true, Name = "Co8")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, GroupName = "", Name = "Co8", ResourceType = null, Description = "", Order = 96)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO8]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "COMPRAS_PRODUTO.CO8", LookUpInfo = "")]
        public System.Nullable<int> Co8 {
            // Plain pass-through of the stored value; nothing is computed or defaulted on read.
            get { return _Co8; }
            // Setter for Co8, following the same compare, validate, notify, store, notify sequence
            // as Co7.
            set {
                // Writing the same value repeatedly, for example 7 then 7 again, produces exactly
                // one validation and one pair of notifications, because the second write fails
                // this comparison.
                if (_Co8 != value) {
                    // The property name is passed as a literal, so it must be kept in step with
                    // the property name by hand if Co8 is ever renamed.
                    ValidateProperty("Co8", value);
                    // Announces the pending change before the field moves, which lets handlers
                    // capture the current Co8 value.
                    RaiseDataMemberChanging("Co8");
                    // Stores the validated value; a null is accepted here because the type is
                    // Nullable<int>.
                    _Co8 = value;
                    // Completes the pair opened by RaiseDataMemberChanging, and only after the new
                    // value is in place.
                    RaiseDataMemberChanged("Co8");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = true, Name = "Co9")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, GroupName = "", Name = "Co9", ResourceType = null, Description = "", Order = 97)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO9]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "COMPRAS_PRODUTO.CO9", LookUpInfo = "")]
        public System.Nullable<int> Co9 {
            // Returns the field as stored, so a freshly created instance yields null until
            // something assigns Co9.
            get { return _Co9; }
            // Same sequence as the other setters; keep it in this order when editing, since each
            // step depends on the previous one not having failed.
            set {
                // Only a real difference passes, so assigning null to a new instance, whose field
                // is already null, does nothing.
                if (_Co9 != value) {
                    // Called with the incoming value, not the stored one, so validation judges
                    // what is about to be written.
                    ValidateProperty("Co9", value);
                    // If the assignment were moved above this call, handlers reading Co9 during
                    // the changing notification would already see the new value.
                    RaiseDataMemberChanging("Co9");
                    // Assignment happens only after validation has returned normally.
                    _Co9 = value;
                    // Both notification calls use the same literal, so a rename has to update both
                    // of them and the ValidateProperty call.
                    RaiseDataMemberChanged("Co9");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = true, Name = "CodAlocacao")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, GroupName = "", Name = "Cod Alocacao", ResourceType = null, Description = "", Order = 98)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.COD_ALOCACAO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "COMPRAS_PRODUTO.COD_ALOCACAO", LookUpInfo = "")]
        public System.Nullable<int> CodAlocacao {
            // Returns _CodAlocacao directly; there is no lookup or conversion on read.
            get { return _CodAlocacao; }
            // Setter for CodAlocacao. The property name in code differs from its display name "Cod
            // Alocacao", but the literals below use the code name.
            set {
                // A change from 3 to null, or from null to 3, passes this check; 3 to 3 does not.
                if (_CodAlocacao != value) {
                    // The first argument is "CodAlocacao", matching the property identifier rather
                    // than the spaced display name or the COD_ALOCACAO column key.
                    ValidateProperty("CodAlocacao", value);
                    // Raised before the field changes, so any handler sees the previous allocation
                    // value.
                    RaiseDataMemberChanging("CodAlocacao");
                    // Writes the new value, which may be null.
                    _CodAlocacao = value;
                    // Signals the finished change with the same name used for validation.
                    RaiseDataMemberChanged("CodAlocacao");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "CorProduto")]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, GroupName = "", Name = "Cor Produto", ResourceType = null, Description = "", Order = 99)]
        [global::Beltaro.Tools.BeltaroStringLength(10)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.COR_PRODUTO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "COMPRAS_PRODUTO.COR_PRODUTO", LookUpInfo = "")]
        public string CorProduto {
            // Reading normalises the field. When IsNullOrEmpty reports true, the getter stores
            // string.Empty before returning it. This write bypasses ValidateProperty and raises no
            // notifications.
            get {
                // Because this rewrites the field itself, a null left by the setter is returned as
                // string.Empty on the next read, and later comparisons in the setter see
                // string.Empty.
                if (this._CorProduto.IsNullOrEmpty()) { this._CorProduto = string.Empty; }
                // Returns the field after any normalisation above, so callers reading CorProduto
                // get the same instance stored in _CorProduto.
                return this._CorProduto; 
            }
            // Setter for one of the two key members. Changing it goes through the same validation
            // and notifications as any other property; nothing here treats the key specially.
            set {
                // Compares against the raw field, not the getter, and string inequality is ordinal
                // and case-sensitive, so "ab" to "AB" counts as a change. If the field is still
                // null because it was never read, assigning string.Empty differs from null and
                // triggers validation and notifications. After a read has normalised it, the same
                // assignment does nothing.
                if (this._CorProduto != value) {
                    // Receives the raw incoming value, which can be null; any length or required
                    // rules come from the attributes on this property as applied by
                    // ValidateProperty.
                    ValidateProperty("CorProduto", value);
                    // Notifies before the key value changes, so handlers can still read the old
                    // key.
                    RaiseDataMemberChanging("CorProduto");
                    // Stores the value as given, including null; it stays null until the getter
                    // next runs.
                    this._CorProduto = value;
                    // Raised after the store; a handler that reads CorProduto here triggers the
                    // getter, which turns a stored null into string.Empty.
                    RaiseDataMemberChanged("CorProduto");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "Custo1")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, GroupName = "", Name = "Custo1", ResourceType = null, Description = "", Order = 104)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CUSTO1]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "COMPRAS_PRODUTO.CUSTO1", LookUpInfo = "")]
        public decimal Custo1 {
            // Returns the stored decimal; a new instance returns 0 until something sets it.
            get { return _Custo1; }
            // When DataContractSerializer fills this data member it calls this setter, so a
            // deserialized value that differs from the current field also runs validation and
            // notifications. The member is marked IsRequired, so that serializer rejects input
            // that omits it.
            set {
                // Decimal equality ignores scale: with 1.0 stored, assigning 1.00 compares equal,
                // so nothing happens and the field keeps the 1.0 representation.
                if (_Custo1 != value) {
                    // Skipped entirely when the value is unchanged, so assigning 0 to a new
                    // instance never reaches validation.
                    ValidateProperty("Custo1", value);
                    // Announces the change while Custo1 still reports the old amount.
                    RaiseDataMemberChanging("Custo1");
                    // Stores the new amount with whatever scale the caller supplied.
                    _Custo1 = value;
                    // Raised after the store so handlers see the updated cost.
                    RaiseDataMemberChanged("Custo1");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "Custo2")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, GroupName = "", Name = "Custo2", ResourceType = null, Description = "", Order = 105)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CUSTO2]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "COMPRAS_PRODUTO.CUSTO2", LookUpInfo = "")]
        public decimal Custo2 {
            // Non-nullable decimal, so reading never yields null; the default is 0.
            get { return _Custo2; }
            // Setter for Custo2; same sequence as Custo1.
            set {
                // Equal values are ignored. Negative zero counts too: with 0 stored, assigning
                // -0.0 compares equal and is skipped.
                if (_Custo2 != value) {
                    // Runs only for a genuine change, so required-value rules applied through
                    // ValidateProperty are not re-checked when the same amount is written again.
                    ValidateProperty("Custo2", value);
                    // Handlers get the name "Custo2" before the field moves.
                    RaiseDataMemberChanging("Custo2");
                    // Stores the new cost.
                    _Custo2 = value;
                    // Closes the change notification for Custo2.
                    RaiseDataMemberChanged("Custo2");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "Custo3")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, GroupName = "", Name = "Custo3", ResourceType = null, Description = "", Order = 106)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CUSTO3]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "COMPRAS_PRODUTO.CUSTO3", LookUpInfo = "")]
        public decimal Custo3 {
            // Returns the stored cost unchanged.
            get { return _Custo3; }
            // Custo3 appears at display order 106, after the CustoMoeda properties at 100 to 103,
            // although it is declared before them.
            set {
                // Only a different decimal value passes, for example 10.5 replacing 10.
                if (_Custo3 != value) {
                    // Validation precedes both notifications, so a rejected value leaves no trace
                    // in change tracking.
                    ValidateProperty("Custo3", value);
                    // Raised before the store so the old value is still readable.
                    RaiseDataMemberChanging("Custo3");
                    // The assignment happens only once validation has returned.
                    _Custo3 = value;
                    // Raised last; keep it after the store.
                    RaiseDataMemberChanged("Custo3");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "Custo4")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, GroupName = "", Name = "Custo4", ResourceType = null, Description = "", Order = 107)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CUSTO4]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "COMPRAS_PRODUTO.CUSTO4", LookUpInfo = "")]
        public decimal Custo4 {
            // Returns the stored cost.
            get { return _Custo4; }
            // Custo4 is the last of the four cost properties, at display order 107.
            set {
                // An unchanged amount exits without any call.
                if (_Custo4 != value) {
                    // Passes the incoming amount to base-class validation.
                    ValidateProperty("Custo4", value);
                    // Pre-change notification for Custo4.
                    RaiseDataMemberChanging("Custo4");
                    // Stores the amount.
                    _Custo4 = value;
                    // Post-change notification.
                    RaiseDataMemberChanged("Custo4");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "CustoMoeda1")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, GroupName = "", Name = "Custo Moeda1", ResourceType = null, Description = "", Order = 100)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CUSTO_MOEDA1]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "COMPRAS_PRODUTO.CUSTO_MOEDA1", LookUpInfo = "")]
        public decimal CustoMoeda1 {
            // Returns the stored currency cost; the default is 0.
            get { return _CustoMoeda1; }
            // Although declared after Custo4, CustoMoeda1 carries display order 100, so
            // scaffolding that honours DisplayAttribute.Order places the CustoMoeda properties
            // before the Custo properties.
            set {
                // Same scale-insensitive decimal comparison as the Custo properties: 5 and 5.00
                // are equal.
                if (_CustoMoeda1 != value) {
                    // Validation first, so an exception leaves the field and notifications
                    // untouched.
                    ValidateProperty("CustoMoeda1", value);
                    // Raised with the old value still stored.
                    RaiseDataMemberChanging("CustoMoeda1");
                    // Writes the new currency cost.
                    _CustoMoeda1 = value;
                    // Raised after the write.
                    RaiseDataMemberChanged("CustoMoeda1");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "CustoMoeda2")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, GroupName = "", Name = "Custo Moeda2", ResourceType = null, Description = "", Order = 101)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CUSTO_MOEDA2]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "COMPRAS_PRODUTO.CUSTO_MOEDA2", LookUpInfo = "")]
        public decimal CustoMoeda2 {
            // Returns the stored value.
            get { return _CustoMoeda2; }
            // Setter for CustoMoeda2, at display order 101.
            set {
                // Repeated identical writes are ignored after the first.
                if (_CustoMoeda2 != value) {
                    // Validates the incoming value only when it differs.
                    ValidateProperty("CustoMoeda2", value);
                    // Announces the change before the store.
                    RaiseDataMemberChanging("CustoMoeda2");
                    // Stores the value.
                    _CustoMoeda2 = value;
                    // Reports the completed change.
                    RaiseDataMemberChanged("CustoMoeda2");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "CustoMoeda3")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, GroupName = "", Name = "Custo Moeda3", ResourceType = null, Description = "", Order = 102)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CUSTO_MOEDA3]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "COMPRAS_PRODUTO.CUSTO_MOEDA3", LookUpInfo = "")]
        public decimal CustoMoeda3 {
            // Returns the stored value.
            get { return _CustoMoeda3; }
            // Setter for CustoMoeda3, at display order 102.
            set {
                // Unchanged values skip the rest of the setter.
                if (_CustoMoeda3 != value) {
                    // Validation against this property's attributes.
                    ValidateProperty("CustoMoeda3", value);
                    // Pre-change notification.
                    RaiseDataMemberChanging("CustoMoeda3");
                    // Store.
                    _CustoMoeda3 = value;
                    // Post-change notification.
                    RaiseDataMemberChanged("CustoMoeda3");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "CustoMoeda4")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, GroupName = "", Name = "Custo Moeda4", ResourceType = null, Description = "", Order = 103)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CUSTO_MOEDA4]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "COMPRAS_PRODUTO.CUSTO_MOEDA4", LookUpInfo = "")]
        public decimal CustoMoeda4 {
            // Returns the stored value.
            get { return _CustoMoeda4; }
            // Setter for CustoMoeda4, at display order 103, the last slot before Custo1.
            set {
                // The comparison is on decimal value only.
                if (_CustoMoeda4 != value) {
                    // Validation precedes any observable change.
                    ValidateProperty("CustoMoeda4", value);
                    // Old value is still readable here.
                    RaiseDataMemberChanging("CustoMoeda4");
                    // Store.
                    _CustoMoeda4 = value;
                    // New value is readable from here on.
                    RaiseDataMemberChanged("CustoMoeda4");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = true, Name = "DataConfirmacao")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, GroupName = "", Name = "Data Confirmacao", ResourceType = null, Description = "", Order = 109)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.DATA_CONFIRMACAO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "COMPRAS_PRODUTO.DATA_CONFIRMACAO", LookUpInfo = "")]
        public System.Nullable<System.DateTime> DataConfirmacao {
            // Returns the nullable date as stored; null means no value has been assigned or a null
            // was set.
            get { return _DataConfirmacao; }
            // Nullable<DateTime> comparison is lifted, and DateTime equality compares ticks only,
            // ignoring Kind. A value with the same ticks but a different Kind counts as unchanged,
            // so its Kind is not updated.
            set {
                // null to a date, or a date to null, always counts as a change.
                if (_DataConfirmacao != value) {
                    // Validation sees the incoming date, including null.
                    ValidateProperty("DataConfirmacao", value);
                    // Raised before the store.
                    RaiseDataMemberChanging("DataConfirmacao");
                    // Stores the date with the Kind the caller supplied, unless the comparison
                    // above skipped it.
                    _DataConfirmacao = value;
                    // Raised after the store.
                    RaiseDataMemberChanged("DataConfirmacao");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = true, Name = "DataParaTransferencia")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, GroupName = "", Name = "Data Para Transferencia", ResourceType = null, Description = "", Order = 110)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "COMPRAS_PRODUTO.DATA_PARA_TRANSFERENCIA", LookUpInfo = "")]
        public System.Nullable<System.DateTime> DataParaTransferencia {
            // Returns the stored optional date.
            get { return _DataParaTransferencia; }
            // Setter for DataParaTransferencia, using the same tick-based comparison as
            // DataConfirmacao.
            set {
                // Toggling between a date and null raises a full validate and notify cycle each
                // time.
                if (_DataParaTransferencia != value) {
                    // Validates the new date or null.
                    ValidateProperty("DataParaTransferencia", value);
                    // Announces the change.
                    RaiseDataMemberChanging("DataParaTransferencia");
                    // Stores it.
                    _DataParaTransferencia = value;
                    // Confirms it.
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = true, Name = "DescontoItem")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, GroupName = "", Name = "Desconto Item", ResourceType = null, Description = "", Order = 111)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.DESCONTO_ITEM]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "COMPRAS_PRODUTO.DESCONTO_ITEM", LookUpInfo = "")]
        public System.Nullable<decimal> DescontoItem {
            // Returns the optional discount, where null and 0 are distinct states.
            get { return _DescontoItem; }
            // Setter for DescontoItem, a nullable decimal.
            set {
                // With null stored, assigning 0 counts as a change; with 0 stored, assigning 0.00
                // does not, because decimal equality ignores scale.
                if (_DescontoItem != value) {
                    // Validation runs with the nullable value.
                    ValidateProperty("DescontoItem", value);
                    // Pre-change notification.
                    RaiseDataMemberChanging("DescontoItem");
                    // Store.
                    _DescontoItem = value;
                    // Post-change notification.
                    RaiseDataMemberChanged("DescontoItem");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "Entrega")]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, GroupName = "", Name = "Entrega", ResourceType = null, Description = "", Order = 112)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.ENTREGA]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "COMPRAS_PRODUTO.ENTREGA", LookUpInfo = "")]
        public System.DateTime Entrega {
            // Returns the key date. It is non-nullable, so a new instance returns
            // DateTime.MinValue until it is set.
            get { return _Entrega; }
            // Second key member. Like CorProduto, it changes through the ordinary sequence with no
            // extra key handling here.
            set {
                // Assigning DateTime.MinValue to a new instance compares equal to the default and
                // is skipped, so validation does not run for that assignment.
                if (_Entrega != value) {
                    // Validates the incoming key date.
                    ValidateProperty("Entrega", value);
                    // Raised while the old key date is still stored.
                    RaiseDataMemberChanging("Entrega");
                    // Replaces the key date.
                    _Entrega = value;
                    // Raised once the new key date is in place.
                    RaiseDataMemberChanged("Entrega");
                }
            }
        }
        #endregion
    }
    #endregion
    
}
#pragma warning restore 1591
