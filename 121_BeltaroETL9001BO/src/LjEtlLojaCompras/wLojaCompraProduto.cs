/*
 * Holds one row of the COMPRAS_PRODUTO table as a change-tracked entity; the class metadata names
 * LOJA_COMPRA as its parent entity. Each column has a private backing field and a matching
 * VisualStateRule slot. Every property here returns its field directly from the getter. Its setter
 * returns at once when the new value equals the stored one. Otherwise it calls ValidateProperty,
 * then RaiseDataMemberChanging, then assigns the field, then calls RaiseDataMemberChanged, each
 * keyed by the property name as a string. Warning 1591 (public members without XML doc comments)
 * is turned off here and restored after the namespace closes.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    /// <summary>
    /// ClassDescription[ ]
    /// DisplayName[]
    /// SizeGridConfigurations[]
    /// ReplicationKey[]
    /// CompositionHierarchy[]
    /// IsOlap[false]
    /// IsAggregationView[false]
    /// ForceAggregationPaging[false]
    /// HasLocalResultEntityAdapters[false]
    /// LoadDetailsOnDemand[true]
    /// TemporaryKeyName[]
    /// ReadOnly[false]
    /// SubQueryInfo[Select 1 From COMPRAS_PRODUTO as #Alias# ]
    /// EdmEntityName[COMPRAS_PRODUTO]
    /// EdmParentEntityName[LOJA_COMPRA]
    /// IsIQueryable[true]
    /// </summary>
    [global::Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From COMPRAS_PRODUTO as #Alias# ];EdmEntityName[COMPRAS_PRODUTO];EdmParentEntityName[LOJA_COMPRA];IsIQueryable[true]")]
    public partial class wLojaCompraProduto : global::Beltaro.Data.Entity
    {
        #region Member Variables
        /// <summary>
        /// Backing fields for the Ce1 through Ce48 columns, 48 nullable ints in all. A field starts
        /// as null, the default for Nullable&lt;int&gt;, and keeps it until its property setter
        /// assigns a value. The setters write these fields; the getters return them untouched.
        /// </summary>
        private global::System.Nullable<int> _Ce1;
        private global::System.Nullable<int> _Ce10;
        private global::System.Nullable<int> _Ce11;
        private global::System.Nullable<int> _Ce12;
        private global::System.Nullable<int> _Ce13;
        private global::System.Nullable<int> _Ce14;
        private global::System.Nullable<int> _Ce15;
        private global::System.Nullable<int> _Ce16;
        private global::System.Nullable<int> _Ce17;
        private global::System.Nullable<int> _Ce18;
        private global::System.Nullable<int> _Ce19;
        /// <summary>
        /// Fields are listed in ordinal string order, not numeric order. That is why _Ce2 comes
        /// after _Ce19 and before _Ce20: "Ce1" sorts before "Ce10", which sorts before "Ce2". Keep
        /// this in mind when looking for a field by its number.
        /// </summary>
        private global::System.Nullable<int> _Ce2;
        private global::System.Nullable<int> _Ce20;
        private global::System.Nullable<int> _Ce21;
        private global::System.Nullable<int> _Ce22;
        private global::System.Nullable<int> _Ce23;
        private global::System.Nullable<int> _Ce24;
        private global::System.Nullable<int> _Ce25;
        private global::System.Nullable<int> _Ce26;
        private global::System.Nullable<int> _Ce27;
        private global::System.Nullable<int> _Ce28;
        private global::System.Nullable<int> _Ce29;
        private global::System.Nullable<int> _Ce3;
        private global::System.Nullable<int> _Ce30;
        private global::System.Nullable<int> _Ce31;
        private global::System.Nullable<int> _Ce32;
        private global::System.Nullable<int> _Ce33;
        private global::System.Nullable<int> _Ce34;
        private global::System.Nullable<int> _Ce35;
        private global::System.Nullable<int> _Ce36;
        private global::System.Nullable<int> _Ce37;
        private global::System.Nullable<int> _Ce38;
        private global::System.Nullable<int> _Ce39;
        private global::System.Nullable<int> _Ce4;
        private global::System.Nullable<int> _Ce40;
        private global::System.Nullable<int> _Ce41;
        private global::System.Nullable<int> _Ce42;
        private global::System.Nullable<int> _Ce43;
        private global::System.Nullable<int> _Ce44;
        private global::System.Nullable<int> _Ce45;
        private global::System.Nullable<int> _Ce46;
        private global::System.Nullable<int> _Ce47;
        private global::System.Nullable<int> _Ce48;
        private global::System.Nullable<int> _Ce5;
        private global::System.Nullable<int> _Ce6;
        private global::System.Nullable<int> _Ce7;
        private global::System.Nullable<int> _Ce8;
        private global::System.Nullable<int> _Ce9;
        /// <summary>
        /// Backing fields for the Co1 through Co48 columns, 48 nullable ints ordered the same way
        /// as the Ce block: _Co10 through _Co19 come before _Co2.
        /// </summary>
        private global::System.Nullable<int> _Co1;
        private global::System.Nullable<int> _Co10;
        private global::System.Nullable<int> _Co11;
        private global::System.Nullable<int> _Co12;
        private global::System.Nullable<int> _Co13;
        private global::System.Nullable<int> _Co14;
        private global::System.Nullable<int> _Co15;
        private global::System.Nullable<int> _Co16;
        private global::System.Nullable<int> _Co17;
        private global::System.Nullable<int> _Co18;
        private global::System.Nullable<int> _Co19;
        private global::System.Nullable<int> _Co2;
        private global::System.Nullable<int> _Co20;
        private global::System.Nullable<int> _Co21;
        private global::System.Nullable<int> _Co22;
        private global::System.Nullable<int> _Co23;
        private global::System.Nullable<int> _Co24;
        private global::System.Nullable<int> _Co25;
        private global::System.Nullable<int> _Co26;
        private global::System.Nullable<int> _Co27;
        private global::System.Nullable<int> _Co28;
        private global::System.Nullable<int> _Co29;
        private global::System.Nullable<int> _Co3;
        private global::System.Nullable<int> _Co30;
        private global::System.Nullable<int> _Co31;
        private global::System.Nullable<int> _Co32;
        private global::System.Nullable<int> _Co33;
        private global::System.Nullable<int> _Co34;
        private global::System.Nullable<int> _Co35;
        private global::System.Nullable<int> _Co36;
        private global::System.Nullable<int> _Co37;
        private global::System.Nullable<int> _Co38;
        private global::System.Nullable<int> _Co39;
        private global::System.Nullable<int> _Co4;
        private global::System.Nullable<int> _Co40;
        private global::System.Nullable<int> _Co41;
        private global::System.Nullable<int> _Co42;
        private global::System.Nullable<int> _Co43;
        private global::System.Nullable<int> _Co44;
        private global::System.Nullable<int> _Co45;
        private global::System.Nullable<int> _Co46;
        private global::System.Nullable<int> _Co47;
        private global::System.Nullable<int> _Co48;
        private global::System.Nullable<int> _Co5;
        private global::System.Nullable<int> _Co6;
        private global::System.Nullable<int> _Co7;
        private global::System.Nullable<int> _Co8;
        private global::System.Nullable<int> _Co9;
        /// <summary>
        /// Reference-typed, so it starts as null, and an empty string is a different value from
        /// null. A setter guard using != would treat "" and null as a change.
        /// </summary>
        private string _CorProduto;
        /// <summary>
        /// Four nullable decimals. Decimal keeps exact base-10 digits, so values such as 0.1 are
        /// stored without binary rounding.
        /// </summary>
        private global::System.Nullable<decimal> _Custo1;
        private global::System.Nullable<decimal> _Custo2;
        private global::System.Nullable<decimal> _Custo3;
        private global::System.Nullable<decimal> _Custo4;
        /// <summary>
        /// Nullable, unlike _Entrega below. Null here means no value has been assigned, not a
        /// sentinel date.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DataParaTransferencia;
        private global::System.Nullable<decimal> _DescontoItem;
        /// <summary>
        /// A plain DateTime, so it can never be null. Until it is assigned it holds
        /// default(DateTime), January 1 of year 1 at midnight, and code reading it cannot tell
        /// "unset" from that date.
        /// </summary>
        private global::System.DateTime _Entrega;
        /// <summary>
        /// A short, so it can only hold -32768 through 32767. Assigning from an int needs an
        /// explicit cast, and unchecked casts wrap: (short)40000 becomes -25536.
        /// </summary>
        private short _ItemPedido;
        /// <summary>
        /// Plain strings with no nullable wrapper. They start as null, like _CorProduto.
        /// </summary>
        private string _Pedido;
        private string _Produto;
        /// <summary>
        /// Three nullable int quantities. Null and 0 are distinct, so an unset quantity is not the
        /// same as zero.
        /// </summary>
        private global::System.Nullable<int> _QtdeEntregar;
        private global::System.Nullable<int> _QtdeEntregue;
        private global::System.Nullable<int> _QtdeOriginal;
        /// <summary>
        /// Three nullable decimal amounts. As with the quantities, null stays separate from 0m.
        /// </summary>
        private global::System.Nullable<decimal> _ValorEntregar;
        private global::System.Nullable<decimal> _ValorEntregue;
        private global::System.Nullable<decimal> _ValorOriginal;
        /// <summary>
        /// A Guid field held by this entity. Nothing in this class reads or assigns it, so its
        /// value comes only from whatever sets it.
        /// </summary>
        private global::System.Guid _entityUniqueKey;
        /// <summary>
        /// Holds a reference to a wLojaCompra object, the type matching the LOJA_COMPRA parent in
        /// the class metadata. It starts as null, and no setter here assigns it.
        /// </summary>
        private wLojaCompra _wLojaCompra;
        #endregion
    
    	#region Visual State Rules
    	/// <summary>
    	/// One VisualStateRule slot per column, named after the column with a StateRule suffix and
    	/// ordered the same way as the backing fields. The property setters never touch these
    	/// slots, so changing a value leaves its rule reference as it was.
    	/// </summary>
    	private global::Beltaro.Tools.VisualStateRule _Ce1StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce10StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce11StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce12StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce13StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce14StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce15StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce16StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce17StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce18StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce19StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce2StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce20StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce21StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce22StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce23StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce24StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce25StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce26StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce27StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce28StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce29StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce3StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce30StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce31StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce32StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce33StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce34StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce35StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce36StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce37StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce38StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce39StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce4StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce40StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce41StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce42StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce43StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce44StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce45StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce46StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce47StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce48StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce5StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce6StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce7StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce8StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Ce9StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co1StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co10StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co11StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co12StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co13StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co14StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co15StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co16StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co17StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co18StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co19StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co2StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co20StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co21StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co22StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co23StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co24StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co25StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co26StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co27StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co28StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co29StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co3StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co30StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co31StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co32StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co33StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co34StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co35StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co36StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co37StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co38StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co39StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co4StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co40StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co41StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co42StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co43StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co44StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co45StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co46StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co47StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co48StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co5StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co6StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co7StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co8StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Co9StateRule;
    	/// <summary>
    	/// Rule slots for the non-numbered columns, CorProduto through ValorOriginal, one for each
    	/// backing field of the same name.
    	/// </summary>
    	private global::Beltaro.Tools.VisualStateRule _CorProdutoStateRule;
    	private global::Beltaro.Tools.VisualStateRule _Custo1StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Custo2StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Custo3StateRule;
    	private global::Beltaro.Tools.VisualStateRule _Custo4StateRule;
    	private global::Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
    	private global::Beltaro.Tools.VisualStateRule _DescontoItemStateRule;
    	private global::Beltaro.Tools.VisualStateRule _EntregaStateRule;
    	private global::Beltaro.Tools.VisualStateRule _ItemPedidoStateRule;
    	private global::Beltaro.Tools.VisualStateRule _PedidoStateRule;
    	private global::Beltaro.Tools.VisualStateRule _ProdutoStateRule;
    	private global::Beltaro.Tools.VisualStateRule _QtdeEntregarStateRule;
    	private global::Beltaro.Tools.VisualStateRule _QtdeEntregueStateRule;
    	private global::Beltaro.Tools.VisualStateRule _QtdeOriginalStateRule;
    	private global::Beltaro.Tools.VisualStateRule _ValorEntregarStateRule;
    	private global::Beltaro.Tools.VisualStateRule _ValorEntregueStateRule;
    	/// <summary>
    	/// The last rule slot. No field here pairs with _entityUniqueKey or _wLojaCompra, so those
    	/// two have no rule.
    	/// </summary>
    	private global::Beltaro.Tools.VisualStateRule _ValorOriginalStateRule;

    	#endregion Visual State Rules

        /// <summary>
        /// Ce1[]
        /// FilterDataKey[COMPRAS_PRODUTO.CE1]
        /// EdmKey[COMPRAS_PRODUTO.CE1]
        /// ObjectClass[NumericTextBox]
        /// Precision[12:0]
        /// Mask[]
        /// MaskType[]
        /// DomainName[]
        /// AggregationFunction[None]
        /// IsEditable[true]
        /// CustomMediaTable[]
        /// LookUpInfo[]
        /// IsSuggestion[false]
        /// IsAutomaticSequency[false]
        /// IsNull[false]
        /// OrderBySequence[-1]
        /// OrderByOrientation[Ascending]
        /// ConnectedField[]
        /// DefaultValue[]
        /// KpiName[]
        /// KpiRelatedAttribute[]
        /// DataFormatString[]
        /// ExcludedAsFilter[false]
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name=@"Ce1", Description=@"", Order=-1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE1]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"COMPRAS_PRODUTO.CE1")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage=@"RequiredMessage")]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name=@"Ce1", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> Ce1
        {
            // Returns the stored value as is, with no validation, computation or notification.
            // Until something assigns Ce1 this returns null.
            get
            {
                return this._Ce1;
            }
            // The whole write sits behind an equality test, so assigning the current value is a
            // no-op. No validation runs and neither notification fires.
            set
            {
                // This is the lifted != on Nullable<int>. Two nulls compare equal, and null
                // against 0 compares unequal. If the field holds null and the value is 0, the test
                // is true and the full sequence runs. If the field holds 7 and the value is 7, the
                // test is false and the setter returns.
                if ((this._Ce1 != value))
                {
                    // Validation sees the incoming value before anything changes or is announced.
                    // If ValidateProperty throws, execution stops here: _Ce1 keeps its old value
                    // and neither notification is raised.
                    this.ValidateProperty("Ce1", value);
                    // Raised while _Ce1 still holds the old value. A handler reading Ce1 at this
                    // point gets the pre-change value.
                    this.RaiseDataMemberChanging("Ce1");
                    this._Ce1 = value;
                    // Raised only after the field is updated, so handlers read the new value. The
                    // "Ce1" string must match the property name, or the notification would report
                    // a different member.
                    this.RaiseDataMemberChanged("Ce1");
                }
            }
        }
        /// <summary>
        /// Ce10[]
        /// FilterDataKey[COMPRAS_PRODUTO.CE10]
        /// EdmKey[COMPRAS_PRODUTO.CE10]
        /// ObjectClass[NumericTextBox]
        /// Precision[12:0]
        /// Mask[]
        /// MaskType[]
        /// DomainName[]
        /// AggregationFunction[None]
        /// IsEditable[true]
        /// CustomMediaTable[]
        /// LookUpInfo[]
        /// IsSuggestion[false]
        /// IsAutomaticSequency[false]
        /// IsNull[false]
        /// OrderBySequence[-1]
        /// OrderByOrientation[Ascending]
        /// ConnectedField[]
        /// DefaultValue[]
        /// KpiName[]
        /// KpiRelatedAttribute[]
        /// DataFormatString[]
        /// ExcludedAsFilter[false]
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name=@"Ce10", Description=@"", Order=-1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE10]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"COMPRAS_PRODUTO.CE10")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage=@"RequiredMessage")]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name=@"Ce10", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> Ce10
        {
            // Plain read of _Ce10. Nothing is cached or derived.
            get
            {
                return this._Ce10;
            }
            set
            {
                // Clearing an already empty value does nothing. If _Ce10 is null and null is
                // assigned, null != null is false, so no events are raised. Assigning 0 to a null
                // field does count as a change.
                if ((this._Ce10 != value))
                {
                    // The literal "Ce10" is what identifies this member to ValidateProperty and to
                    // both notifications. Renaming the property without changing all three strings
                    // leaves them naming the old member.
                    this.ValidateProperty("Ce10", value);
                    // Must come after validation and before the assignment. Moving it below the
                    // assignment would let handlers of the changing notification see the new
                    // value.
                    this.RaiseDataMemberChanging("Ce10");
                    this._Ce10 = value;
                    // The final step. At this point _Ce10 already equals the value that was passed
                    // in.
                    this.RaiseDataMemberChanged("Ce10");
                }
            }
        }
        /// <summary>
        /// Ce11[]
        /// FilterDataKey[COMPRAS_PRODUTO.CE11]
        /// EdmKey[COMPRAS_PRODUTO.CE11]
        /// ObjectClass[NumericTextBox]
        /// Precision[12:0]
        /// Mask[]
        /// MaskType[]
        /// DomainName[]
        /// AggregationFunction[None]
        /// IsEditable[true]
        /// CustomMediaTable[]
        /// LookUpInfo[]
        /// IsSuggestion[false]
        /// IsAutomaticSequency[false]
        /// IsNull[false]
        /// OrderBySequence[-1]
        /// OrderByOrientation[Ascending]
        /// ConnectedField[]
        /// DefaultValue[]
        /// KpiName[]
        /// KpiRelatedAttribute[]
        /// DataFormatString[]
        /// ExcludedAsFilter[false]
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name=@"Ce11", Description=@"", Order=-1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE11]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"COMPRAS_PRODUTO.CE11")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage=@"RequiredMessage")]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name=@"Ce11", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> Ce11
        {
            // The DataContract serializer reads Ce11 through this getter. With
            // EmitDefaultValue=true, a null Ce11 is still written out. With IsRequired=true,
            // deserialization fails when the member is missing from the input.
            get
            {
                return this._Ce11;
            }
            set
            {
                // Going from a value to null is a change. If _Ce11 holds 3 and null is assigned, 3
                // != null is true, so validation and both notifications run and the field ends up
                // null.
                if ((this._Ce11 != value))
                {
                    // This runs with value possibly null. Whether null is accepted is decided
                    // entirely inside ValidateProperty, because the setter itself imposes no range
                    // or null check.
                    this.ValidateProperty("Ce11", value);
                    // Because the guard has already passed, this notification only fires for a
                    // real difference, never for a repeated identical assignment.
                    this.RaiseDataMemberChanging("Ce11");
                    this._Ce11 = value;
                    // Fired once per effective change. Three assignments of 1, 1, 2 starting from
                    // null raise it twice: null to 1, then 1 to 2.
                    this.RaiseDataMemberChanged("Ce11");
                }
            }
        }
        /// <summary>
        /// Ce12[]
        /// FilterDataKey[COMPRAS_PRODUTO.CE12]
        /// EdmKey[COMPRAS_PRODUTO.CE12]
        /// ObjectClass[NumericTextBox]
        /// Precision[12:0]
        /// Mask[]
        /// MaskType[]
        /// DomainName[]
        /// AggregationFunction[None]
        /// IsEditable[true]
        /// CustomMediaTable[]
        /// LookUpInfo[]
        /// IsSuggestion[false]
        /// IsAutomaticSequency[false]
        /// IsNull[false]
        /// OrderBySequence[-1]
        /// OrderByOrientation[Ascending]
        /// ConnectedField[]
        /// DefaultValue[]
        /// KpiName[]
        /// KpiRelatedAttribute[]
        /// DataFormatString[]
        /// ExcludedAsFilter[false]
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name=@"Ce12", Description=@"", Order=-1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE12]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"COMPRAS_PRODUTO.CE12")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage=@"RequiredMessage")]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name=@"Ce12", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> Ce12
        {
            // Ce12 carries RoundtripOriginalAttribute. That marks its pre-edit value to be kept
            // with the entity's original state, alongside the current value this getter returns.
            get
            {
                return this._Ce12;
            }
            set
            {
                // The comparison is by value, not by reference, since Nullable<int> is a struct.
                // Assigning a new boxed or copied 12 when the field holds 12 is still equal and
                // skipped.
                if ((this._Ce12 != value))
                {
                    // Only the single property name and value are passed. Any rule that compares
                    // Ce12 with another column has to read that column itself.
                    this.ValidateProperty("Ce12", value);
                    this.RaiseDataMemberChanging("Ce12");
                    // The assignment is the only statement that writes _Ce12. Every path into a
                    // new value goes through the preceding validation and changing notification.
                    this._Ce12 = value;
                    // Consumers that rebuild views on this notification see the committed value,
                    // since the field is written before the call.
                    this.RaiseDataMemberChanged("Ce12");
                }
            }
        }
        /// <summary>
        /// Ce13[]
        /// FilterDataKey[COMPRAS_PRODUTO.CE13]
        /// EdmKey[COMPRAS_PRODUTO.CE13]
        /// ObjectClass[NumericTextBox]
        /// Precision[12:0]
        /// Mask[]
        /// MaskType[]
        /// DomainName[]
        /// AggregationFunction[None]
        /// IsEditable[true]
        /// CustomMediaTable[]
        /// LookUpInfo[]
        /// IsSuggestion[false]
        /// IsAutomaticSequency[false]
        /// IsNull[false]
        /// OrderBySequence[-1]
        /// OrderByOrientation[Ascending]
        /// ConnectedField[]
        /// DefaultValue[]
        /// KpiName[]
        /// KpiRelatedAttribute[]
        /// DataFormatString[]
        /// ExcludedAsFilter[false]
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name=@"Ce13", Description=@"", Order=-1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE13]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"COMPRAS_PRODUTO.CE13")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage=@"RequiredMessage")]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name=@"Ce13", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> Ce13
        {
            // AutoGenerateField=true in the Display attribute allows UI generators to produce a
            // field for Ce13 from this getter. Editable(true) marks it as writable through the
            // setter below.
            get
            {
                return this._Ce13;
            }
            set
            {
                // A negative number is treated like any other change. If _Ce13 is 0 and -1 is
                // assigned, the test is true and the sequence runs, because this guard checks only
                // inequality.
                if ((this._Ce13 != value))
                {
                    // Validation is called only when the value actually differs. A value that
                    // would fail validation but equals the stored one passes silently through the
                    // guard.
                    this.ValidateProperty("Ce13", value);
                    // Handlers of this notification still see _Ce13 as it was before the call, so
                    // they can capture the old value.
                    this.RaiseDataMemberChanging("Ce13");
                    this._Ce13 = value;
                    // Raised after the write, with the same "Ce13" key passed to the validation
                    // and changing calls.
                    this.RaiseDataMemberChanged("Ce13");
                }
            }
        }
        /// <summary>
        /// Ce14[]
        /// FilterDataKey[COMPRAS_PRODUTO.CE14]
        /// EdmKey[COMPRAS_PRODUTO.CE14]
        /// ObjectClass[NumericTextBox]
        /// Precision[12:0]
        /// Mask[]
        /// MaskType[]
        /// DomainName[]
        /// AggregationFunction[None]
        /// IsEditable[true]
        /// CustomMediaTable[]
        /// LookUpInfo[]
        /// IsSuggestion[false]
        /// IsAutomaticSequency[false]
        /// IsNull[false]
        /// OrderBySequence[-1]
        /// OrderByOrientation[Ascending]
        /// ConnectedField[]
        /// DefaultValue[]
        /// KpiName[]
        /// KpiRelatedAttribute[]
        /// DataFormatString[]
        /// ExcludedAsFilter[false]
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name=@"Ce14", Description=@"", Order=-1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE14]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"COMPRAS_PRODUTO.CE14")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage=@"RequiredMessage")]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name=@"Ce14", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> Ce14
        {
            // The getter never consults _Ce14StateRule or any other rule slot. It returns _Ce14
            // alone.
            get
            {
                return this._Ce14;
            }
            set
            {
                // Only _Ce14 is involved in this decision. The setter reads and writes no other
                // backing field and no VisualStateRule field.
                if ((this._Ce14 != value))
                {
                    // If this call throws, none of the steps that follow run. The entity is left
                    // exactly as it was before the assignment attempt.
                    this.ValidateProperty("Ce14", value);
                    this.RaiseDataMemberChanging("Ce14");
                    // Changing Ce14 leaves every other column untouched. Dependent values, if any,
                    // are not recomputed here.
                    this._Ce14 = value;
                    // This is the last side effect of a successful set.
                    this.RaiseDataMemberChanged("Ce14");
                }
            }
        }
        /// <summary>
        /// Ce15[]
        /// FilterDataKey[COMPRAS_PRODUTO.CE15]
        /// EdmKey[COMPRAS_PRODUTO.CE15]
        /// ObjectClass[NumericTextBox]
        /// Precision[12:0]
        /// Mask[]
        /// MaskType[]
        /// DomainName[]
        /// AggregationFunction[None]
        /// IsEditable[true]
        /// CustomMediaTable[]
        /// LookUpInfo[]
        /// IsSuggestion[false]
        /// IsAutomaticSequency[false]
        /// IsNull[false]
        /// OrderBySequence[-1]
        /// OrderByOrientation[Ascending]
        /// ConnectedField[]
        /// DefaultValue[]
        /// KpiName[]
        /// KpiRelatedAttribute[]
        /// DataFormatString[]
        /// ExcludedAsFilter[false]
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name=@"Ce15", Description=@"", Order=-1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE15]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"COMPRAS_PRODUTO.CE15")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage=@"RequiredMessage")]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name=@"Ce15", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> Ce15
        {
            // Read with no lock. The setter's check-then-write sequence is not atomic, so
            // concurrent writers on different threads can interleave between the test and the
            // assignment.
            get
            {
                return this._Ce15;
            }
            set
            {
                // Any int passes this guard, including 0, negatives and int.MinValue. If limits
                // exist, they come only from ValidateProperty.
                if ((this._Ce15 != value))
                {
                    // Called with the boxed or nullable incoming value and the literal "Ce15". The
                    // setter neither inspects nor transforms the value beforehand.
                    this.ValidateProperty("Ce15", value);
                    // Separates "about to change" from "changed" for handlers that need both the
                    // old and the new state.
                    this.RaiseDataMemberChanging("Ce15");
                    this._Ce15 = value;
                    // At this point _Ce15 equals the assigned value, and a repeated identical
                    // assignment would stop at the guard.
                    this.RaiseDataMemberChanged("Ce15");
                }
            }
        }
        /// <summary>
        /// Ce16[]
        /// FilterDataKey[COMPRAS_PRODUTO.CE16]
        /// EdmKey[COMPRAS_PRODUTO.CE16]
        /// ObjectClass[NumericTextBox]
        /// Precision[12:0]
        /// Mask[]
        /// MaskType[]
        /// DomainName[]
        /// AggregationFunction[None]
        /// IsEditable[true]
        /// CustomMediaTable[]
        /// LookUpInfo[]
        /// IsSuggestion[false]
        /// IsAutomaticSequency[false]
        /// IsNull[false]
        /// OrderBySequence[-1]
        /// OrderByOrientation[Ascending]
        /// ConnectedField[]
        /// DefaultValue[]
        /// KpiName[]
        /// KpiRelatedAttribute[]
        /// DataFormatString[]
        /// ExcludedAsFilter[false]
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name=@"Ce16", Description=@"", Order=-1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE16]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"COMPRAS_PRODUTO.CE16")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage=@"RequiredMessage")]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name=@"Ce16", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> Ce16
        {
            // Returns the same value that was last accepted by the setter, or null if nothing was
            // ever accepted.
            get
            {
                return this._Ce16;
            }
            set
            {
                // The guard also stops re-entrant loops. If a handler of the changed notification
                // assigns Ce16 the value just stored, the comparison is now equal and the nested
                // set returns at once.
                if ((this._Ce16 != value))
                {
                    // This runs on every effective change, including re-entrant ones that carry a
                    // new value different from the one just stored.
                    this.ValidateProperty("Ce16", value);
                    this.RaiseDataMemberChanging("Ce16");
                    // Handlers of the changing notification run before this write. A handler that
                    // assigns Ce16 there has its value overwritten here by the outer assignment.
                    this._Ce16 = value;
                    // Handlers here may assign Ce16 again. Only a different value restarts the
                    // sequence, as the guard above shows.
                    this.RaiseDataMemberChanged("Ce16");
                }
            }
        }
        /// <summary>
        /// Ce17[]
        /// FilterDataKey[COMPRAS_PRODUTO.CE17]
        /// EdmKey[COMPRAS_PRODUTO.CE17]
        /// ObjectClass[NumericTextBox]
        /// Precision[12:0]
        /// Mask[]
        /// MaskType[]
        /// DomainName[]
        /// AggregationFunction[None]
        /// IsEditable[true]
        /// CustomMediaTable[]
        /// LookUpInfo[]
        /// IsSuggestion[false]
        /// IsAutomaticSequency[false]
        /// IsNull[false]
        /// OrderBySequence[-1]
        /// OrderByOrientation[Ascending]
        /// ConnectedField[]
        /// DefaultValue[]
        /// KpiName[]
        /// KpiRelatedAttribute[]
        /// DataFormatString[]
        /// ExcludedAsFilter[false]
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name=@"Ce17", Description=@"", Order=-1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.CE17]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"COMPRAS_PRODUTO.CE17")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways=false, ErrorMessage=@"RequiredMessage")]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name=@"Ce17", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> Ce17
        {
            // Plain read, matching every other property in this class.
            get
            {
                return this._Ce17;
            }
            set
            {
                // If _Ce17 is 2 and 5 is assigned, the test is true. The calls then run as
                // ValidateProperty("Ce17", 5), the changing notification while the field is still
                // 2, the write to 5, and the changed notification.
                if ((this._Ce17 != value))
                {
                    // Validation comes first, so a failing value never reaches handlers of either
                    // notification.
                    this.ValidateProperty("Ce17", value);
                    // The entity is still unchanged here. Handlers observing both notifications
                    // can pair this call with the one after the assignment to get the old and new
                    // values.
                    this.RaiseDataMemberChanging("Ce17");
                    this._Ce17 = value;
                    // Completes the sequence. After this, _Ce17 and the value passed in are equal
                    // until the next effective set.
                    this.RaiseDataMemberChanged("Ce17");
                }
            }
        }
    }
}
#pragma warning restore 1591
