#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    public partial class ComprasProduto : global::Beltaro.Data.Entity
    {

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Co7", EmitDefaultValue=true)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CO7")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Co7", Order=95, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO7]")]
        public global::System.Nullable<int> Co7
        {
            // Returns the backing field directly, with no validation and no notification, so
            // reading Co7 has no side effects.
            get
            {
                return this._Co7;
            }
            set
            {
                // Nullable<int> uses lifted inequality: null != null is false and null != 5 is
                // true. Assigning null to a null Co7, or 5 to a Co7 that already holds 5, returns
                // without validating or raising anything.
                if ((this._Co7 != value))
                {
                    // Validation comes before any notification and before the write, so the
                    // backing field is replaced only after ValidateProperty returns normally.
                    this.ValidateProperty("Co7", value);
                    // Raised while the backing field still holds the old value, so a handler that
                    // reads Co7 at this point sees the value about to be replaced.
                    this.RaiseDataMemberChanging("Co7");
                    // This is the only place the backing field for Co7 is written, so every change
                    // made through the property passes the gate, validation and both
                    // notifications.
                    this._Co7 = value;
                    // Raised after the write, so listeners that read Co7 now get the new value.
                    // The property name is a string literal, so renaming the property also means
                    // updating the four strings that name it.
                    this.RaiseDataMemberChanged("Co7");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CO8")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Co8", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Co8", Order=96, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO8]")]
        public global::System.Nullable<int> Co8
        {
            // A plain read of the backing field. It behaves exactly like the Co7 getter.
            get
            {
                return this._Co8;
            }
            set
            {
                // Same gate as Co7. Setting Co8 from 12 to 12 does nothing, while setting it from
                // 12 to null passes the gate and goes through validation and both notifications.
                if ((this._Co8 != value))
                {
                    // The name passed here must match the property name, because it is the only
                    // thing that tells ValidateProperty which member the value belongs to.
                    this.ValidateProperty("Co8", value);
                    this.RaiseDataMemberChanging("Co8");
                    this._Co8 = value;
                    // Co8 has no partial OnCo8Changed hook, so code reacting to a change must
                    // listen to the notifications raised here instead.
                    this.RaiseDataMemberChanged("Co8");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Co9", Order=97, ResourceType=null)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Co9", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CO9]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CO9")]
        public global::System.Nullable<int> Co9
        {
            // A plain read with no defaulting. Unlike CorProduto, a null Co9 is returned as null.
            get
            {
                return this._Co9;
            }
            set
            {
                // Reassigning the current value is filtered out here, so repeated identical
                // assignments, for example from a re-bound form, raise no notifications.
                if ((this._Co9 != value))
                {
                    // The order validation, changing notice, write, changed notice is the same as
                    // in Co7 and Co8. The three Co properties differ only in name, backing field
                    // and attribute Order values 95, 96 and 97.
                    this.ValidateProperty("Co9", value);
                    this.RaiseDataMemberChanging("Co9");
                    this._Co9 = value;
                    // Last step for Co9. With no partial hook after it, the changed notification
                    // is the final action of the setter.
                    this.RaiseDataMemberChanged("Co9");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.COD_ALOCACAO")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CodAlocacao", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Cod Alocacao", Order=98, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.COD_ALOCACAO]")]
        public global::System.Nullable<int> CodAlocacao
        {
            // Returns the stored nullable integer unchanged. Nothing here supplies a default when
            // it is null.
            get
            {
                return this._CodAlocacao;
            }
            set
            {
                // Lifted inequality on Nullable<int>. Going from 4 to 4 stops here, and so do both
                // of the partial hooks below, which run only when the value really differs.
                if ((this._CodAlocacao != value))
                {
                    // Runs before OnCodAlocacaoChanging, so the hook only sees values for which
                    // ValidateProperty has already returned.
                    this.ValidateProperty("CodAlocacao", value);
                    // The hook gets the incoming value while the backing field still holds the old
                    // one, so an implementation can compare the two before anything is announced.
                    this.OnCodAlocacaoChanging(value);
                    this.RaiseDataMemberChanging("CodAlocacao");
                    // The write happens between the two notifications. Code that reads CodAlocacao
                    // from the changing handler or the hook sees the old value, and code that
                    // reads it after this line sees the new one.
                    this._CodAlocacao = value;
                    this.RaiseDataMemberChanged("CodAlocacao");
                    // Called after RaiseDataMemberChanged, so any work done here happens after
                    // listeners have already been told about the new CodAlocacao.
                    this.OnCodAlocacaoChanged();
                }
            }
        }

        /// <summary>
        /// A partial method with no body in this part. If no other part of the class implements it,
        /// the C# language drops the call in the setter, argument evaluation included. Any
        /// implementation must return void and stays private.
        /// </summary>
        partial void OnCodAlocacaoChanging(global::System.Nullable<int> value);
        /// <summary>
        /// Takes no argument. An implementation reads the new value through the CodAlocacao
        /// property, which already returns it by the time this runs.
        /// </summary>
        partial void OnCodAlocacaoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CorProduto", EmitDefaultValue=true)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.COR_PRODUTO")]
        [global::Beltaro.Tools.BeltaroStringLength(10)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::Beltaro.Tools.BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Cor Produto", Order=99, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.COR_PRODUTO]")]
        public string CorProduto
        {
            // The only getter in this class that can write state. A read normalizes the backing
            // field, as the next line shows.
            get
            {
                // When ObjectExtension.IsNullOrEmpty reports the field as null or empty, the
                // getter stores string.Empty in it before returning. This write skips
                // ValidateProperty and both notifications, so it is never reported as a change.
                if (global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._CorProduto)) { this._CorProduto = string.Empty; }
                return this._CorProduto;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string does
                // nothing. A field that is still null differs from an incoming "", however, so
                // setting "" before any read still validates and raises both notifications.
                if ((this._CorProduto != value))
                {
                    // The attributes mark CorProduto as the Key, as IsRequired in the data
                    // contract and as limited by BeltaroStringLength(10). The setter itself
                    // neither trims nor checks length, so any enforcement has to come from
                    // ValidateProperty or from the caller.
                    this.ValidateProperty("CorProduto", value);
                    // The hook sees the raw incoming string. It can be null even though the getter
                    // would later report it as string.Empty.
                    this.OnCorProdutoChanging(value);
                    this.RaiseDataMemberChanging("CorProduto");
                    // Stores the value exactly as given, null included. Turning null into
                    // string.Empty happens only when the property is read.
                    this._CorProduto = value;
                    this.RaiseDataMemberChanged("CorProduto");
                    // Runs after the changed notification. Because CorProduto is the Key property,
                    // anything keyed on it should be handled in this hook or in the listeners, not
                    // before the write.
                    this.OnCorProdutoChanged();
                }
            }
        }

        /// <summary>
        /// Receives the candidate key value before it is stored. Like the other partial hooks, it
        /// has no effect unless another part of the class gives it a body.
        /// </summary>
        partial void OnCorProdutoChanging(string value);
        partial void OnCorProdutoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CUSTO1")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Custo1", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Custo1", Order=104, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CUSTO1]")]
        public global::System.Nullable<decimal> Custo1
        {
            // Returns the nullable decimal as stored. The setter does no rounding, so a value with
            // more decimal places than the N2 display format keeps them.
            get
            {
                return this._Custo1;
            }
            set
            {
                // Decimal inequality ignores scale. Changing Custo1 from 10.5 to 10.50 counts as
                // no change: the field keeps 10.5 and no notification is raised, even though the
                // two values format differently.
                if ((this._Custo1 != value))
                {
                    // Like every setter here, validation comes first, so a value refused by
                    // ValidateProperty never reaches OnCusto1Changing or the backing field.
                    this.ValidateProperty("Custo1", value);
                    this.OnCusto1Changing(value);
                    this.RaiseDataMemberChanging("Custo1");
                    // The decimal is stored unrounded. 12.345 is kept as 12.345, and only
                    // formatting with N2 would show 12.35.
                    this._Custo1 = value;
                    this.RaiseDataMemberChanged("Custo1");
                    this.OnCusto1Changed();
                }
            }
        }

        /// <summary>
        /// Gets the proposed Custo1 before the write, so an implementation can compare it with the
        /// current Custo1 still held in the property.
        /// </summary>
        partial void OnCusto1Changing(global::System.Nullable<decimal> value);
        partial void OnCusto1Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CUSTO2")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Custo2", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Custo2", Order=105, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CUSTO2]")]
        public global::System.Nullable<decimal> Custo2
        {
            // Same behavior as Custo1. Its display position is Order 105, between Custo1 and
            // Custo3.
            get
            {
                return this._Custo2;
            }
            set
            {
                // A change from null to 0 passes this gate because null != 0 is true, so clearing
                // and zeroing are told apart and both raise notifications.
                if ((this._Custo2 != value))
                {
                    this.ValidateProperty("Custo2", value);
                    this.OnCusto2Changing(value);
                    this.RaiseDataMemberChanging("Custo2");
                    this._Custo2 = value;
                    this.RaiseDataMemberChanged("Custo2");
                    // The hook runs only on a real change, so an implementation is not triggered
                    // by assigning the same Custo2 again.
                    this.OnCusto2Changed();
                }
            }
        }

        /// <summary>
        /// Declared without a body here. Calls to it cost nothing unless another part of the class
        /// implements it.
        /// </summary>
        partial void OnCusto2Changing(global::System.Nullable<decimal> value);
        partial void OnCusto2Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CUSTO3")]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Custo3", Order=106, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CUSTO3]")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Custo3", EmitDefaultValue=true)]
        public global::System.Nullable<decimal> Custo3
        {
            // Plain read of the stored decimal. A null Custo3 stays null and is not turned into
            // zero.
            get
            {
                return this._Custo3;
            }
            set
            {
                // The gate compares numeric value only, so 0 and 0.00 are equal here and switching
                // between them raises nothing.
                if ((this._Custo3 != value))
                {
                    this.ValidateProperty("Custo3", value);
                    this.OnCusto3Changing(value);
                    this.RaiseDataMemberChanging("Custo3");
                    this._Custo3 = value;
                    this.RaiseDataMemberChanged("Custo3");
                    // Last call in the setter. Any reaction in OnCusto3Changed sees both the new
                    // backing value and the notifications already raised.
                    this.OnCusto3Changed();
                }
            }
        }

        partial void OnCusto3Changing(global::System.Nullable<decimal> value);
        partial void OnCusto3Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CUSTO4")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Custo4", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Custo4", Order=107, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CUSTO4]")]
        public global::System.Nullable<decimal> Custo4
        {
            // Returns the backing field for Custo4, the last of the four cost fields, at display
            // Order 107.
            get
            {
                return this._Custo4;
            }
            set
            {
                // Lifted comparison on Nullable<decimal>. Setting null over null or 7.00 over 7
                // returns here without validation, hooks or notifications.
                if ((this._Custo4 != value))
                {
                    this.ValidateProperty("Custo4", value);
                    this.OnCusto4Changing(value);
                    this.RaiseDataMemberChanging("Custo4");
                    this._Custo4 = value;
                    this.RaiseDataMemberChanged("Custo4");
                    // With this call the Custo4 setter finishes. The order of hooks and
                    // notifications matches Custo1 through Custo3.
                    this.OnCusto4Changed();
                }
            }
        }

        /// <summary>
        /// Called with the incoming Custo4 value before the write. It pairs with OnCusto4Changed,
        /// which runs after the write.
        /// </summary>
        partial void OnCusto4Changing(global::System.Nullable<decimal> value);
        partial void OnCusto4Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CUSTO_MOEDA1")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CustoMoeda1", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Custo Moeda1", Order=100, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CUSTO_MOEDA1]")]
        public global::System.Nullable<decimal> CustoMoeda1
        {
            // CustoMoeda1 through CustoMoeda4 have Display Order 100 to 103, between CorProduto at
            // 99 and Custo1 at 104. Any layout built from Order lists them before Custo1, even
            // though they are declared after Custo4.
            get
            {
                return this._CustoMoeda1;
            }
            set
            {
                // The attribute text gives DataFormatString N0, but the gate still compares full
                // decimal values, so changing 3.2 to 3.4 counts as a change even though both would
                // display as 3.
                if ((this._CustoMoeda1 != value))
                {
                    this.ValidateProperty("CustoMoeda1", value);
                    this.OnCustoMoeda1Changing(value);
                    this.RaiseDataMemberChanging("CustoMoeda1");
                    // Stored unrounded. 3.7 is kept as 3.7, and only formatting with N0 would show
                    // 4.
                    this._CustoMoeda1 = value;
                    this.RaiseDataMemberChanged("CustoMoeda1");
                    this.OnCustoMoeda1Changed();
                }
            }
        }

        /// <summary>
        /// Receives the proposed CustoMoeda1 value. Because it runs after validation, an
        /// implementation does not need to repeat the checks ValidateProperty already made.
        /// </summary>
        partial void OnCustoMoeda1Changing(global::System.Nullable<decimal> value);
        partial void OnCustoMoeda1Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CUSTO_MOEDA2")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CustoMoeda2", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Custo Moeda2", Order=101, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CUSTO_MOEDA2]")]
        public global::System.Nullable<decimal> CustoMoeda2
        {
            // Plain read of the backing field. A null CustoMoeda2 is returned as null.
            get
            {
                return this._CustoMoeda2;
            }
            set
            {
                // Filters out same-value assignments before any validation cost or notification,
                // as in the other decimal properties.
                if ((this._CustoMoeda2 != value))
                {
                    this.ValidateProperty("CustoMoeda2", value);
                    this.OnCustoMoeda2Changing(value);
                    this.RaiseDataMemberChanging("CustoMoeda2");
                    this._CustoMoeda2 = value;
                    this.RaiseDataMemberChanged("CustoMoeda2");
                    this.OnCustoMoeda2Changed();
                }
            }
        }

        partial void OnCustoMoeda2Changing(global::System.Nullable<decimal> value);
        partial void OnCustoMoeda2Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CustoMoeda3", EmitDefaultValue=true)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CUSTO_MOEDA3")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Custo Moeda3", Order=102, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CUSTO_MOEDA3]")]
        public global::System.Nullable<decimal> CustoMoeda3
        {
            // Returns the stored value for CustoMoeda3 without formatting. The N0 format in its
            // attribute text is not applied here.
            get
            {
                return this._CustoMoeda3;
            }
            set
            {
                // The gate treats 5 and 5.0 as equal, so the stored scale stays whatever was
                // written first.
                if ((this._CustoMoeda3 != value))
                {
                    this.ValidateProperty("CustoMoeda3", value);
                    this.OnCustoMoeda3Changing(value);
                    this.RaiseDataMemberChanging("CustoMoeda3");
                    this._CustoMoeda3 = value;
                    this.RaiseDataMemberChanged("CustoMoeda3");
                    this.OnCustoMoeda3Changed();
                }
            }
        }

        partial void OnCustoMoeda3Changing(global::System.Nullable<decimal> value);
        partial void OnCustoMoeda3Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.CUSTO_MOEDA4")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CustoMoeda4", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Custo Moeda4", Order=103, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CUSTO_MOEDA4]")]
        public global::System.Nullable<decimal> CustoMoeda4
        {
            // Plain read of CustoMoeda4, the last of the four CustoMoeda fields, at display Order
            // 103.
            get
            {
                return this._CustoMoeda4;
            }
            set
            {
                // Same gate, validation and notification order as CustoMoeda1 through CustoMoeda3,
                // with its own pair of partial hooks.
                if ((this._CustoMoeda4 != value))
                {
                    this.ValidateProperty("CustoMoeda4", value);
                    this.OnCustoMoeda4Changing(value);
                    this.RaiseDataMemberChanging("CustoMoeda4");
                    this._CustoMoeda4 = value;
                    this.RaiseDataMemberChanged("CustoMoeda4");
                    this.OnCustoMoeda4Changed();
                }
            }
        }

        /// <summary>
        /// Declared without a body. Any logic tied to CustoMoeda4 changes goes in an implementation
        /// elsewhere in the partial class.
        /// </summary>
        partial void OnCustoMoeda4Changing(global::System.Nullable<decimal> value);
        partial void OnCustoMoeda4Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.DATA_CONFIRMACAO")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DataConfirmacao", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Data Confirmacao", Order=108, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.DATA_CONFIRMACAO]")]
        public global::System.Nullable<global::System.DateTime> DataConfirmacao
        {
            // Returns the stored nullable DateTime, including any time-of-day part.
            get
            {
                return this._DataConfirmacao;
            }
            set
            {
                // DateTime inequality compares ticks only and ignores Kind. Replacing a local
                // DataConfirmacao with a UTC value that has the same ticks counts as unchanged,
                // and the stored Kind stays as it was.
                if ((this._DataConfirmacao != value))
                {
                    this.ValidateProperty("DataConfirmacao", value);
                    this.OnDataConfirmacaoChanging(value);
                    this.RaiseDataMemberChanging("DataConfirmacao");
                    // The full value is stored. A date with 10:30 keeps that time even though the
                    // attribute's format d would show only the date.
                    this._DataConfirmacao = value;
                    this.RaiseDataMemberChanged("DataConfirmacao");
                    this.OnDataConfirmacaoChanged();
                }
            }
        }

        /// <summary>
        /// Gets the proposed date before it is stored, so an implementation can check it against
        /// the current DataConfirmacao.
        /// </summary>
        partial void OnDataConfirmacaoChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDataConfirmacaoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.DATA_PARA_TRANSFERENCIA")]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Data Para Transferencia", Order=109, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
        public global::System.Nullable<global::System.DateTime> DataParaTransferencia
        {
            // Returns the stored nullable date unchanged. No conversion between local time and UTC
            // is done on the way out.
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // Null versus a date differs, and so do two dates that are equal on the calendar
                // but differ in time of day. Only an exact tick match is treated as no change.
                if ((this._DataParaTransferencia != value))
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.OnDataParaTransferenciaChanging(value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                    // Final step of the setter, after RaiseDataMemberChanged. Reactions here see
                    // the new DataParaTransferencia.
                    this.OnDataParaTransferenciaChanged();
                }
            }
        }

        /// <summary>
        /// Receives the incoming nullable date. The setter has no rule linking it to
        /// DataConfirmacao, so any ordering between the two dates must be checked here or
        /// elsewhere.
        /// </summary>
        partial void OnDataParaTransferenciaChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDataParaTransferenciaChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.DESCONTO_ITEM")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescontoItem", EmitDefaultValue=true)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Desconto Item", Order=110, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.DESCONTO_ITEM]")]
        public global::System.Nullable<decimal> DescontoItem
        {
            // Plain read of the stored discount value, null included.
            get
            {
                return this._DescontoItem;
            }
            set
            {
                // Decimal inequality. Changing DescontoItem from 0 to 0.00 is no change, but null
                // to 0 is a change and runs the full sequence.
                if ((this._DescontoItem != value))
                {
                    // The setter puts no bound on the value, and nothing here relates DescontoItem
                    // to the Custo fields. Negative amounts pass through unless ValidateProperty
                    // refuses them.
                    this.ValidateProperty("DescontoItem", value);
                    this.OnDescontoItemChanging(value);
                    this.RaiseDataMemberChanging("DescontoItem");
                    this._DescontoItem = value;
                    this.RaiseDataMemberChanged("DescontoItem");
                    // Runs after the changed notification, the same order as every other hooked
                    // setter in this class.
                    this.OnDescontoItemChanged();
                }
            }
        }

        /// <summary>
        /// Gets the proposed discount while the old value is still stored.
        /// </summary>
        partial void OnDescontoItemChanging(global::System.Nullable<decimal> value);
        /// <summary>
        /// Takes no argument. An implementation reads the new DescontoItem through the property,
        /// which already holds it.
        /// </summary>
        partial void OnDescontoItemChanged();

        #endregion
    }
}

#pragma warning restore 1591
