/*
 * Maps rows of COMPRAS_PRODUTO, whose parent entity is LOJA_COMPRA, to an entity with eight data
 * columns, a Guid key, a reference back to the parent wLojaCompra, and a block of VisualStateRule
 * slots for the client. Every column setter follows the same path: return early when the new value
 * equals the stored one, validate the new value, raise the changing notice, write the field, then
 * raise the changed notice. The key is created on first read when the stored value is reported
 * empty, and is replaced by a fresh Guid when OnAfterAdd runs. The relationship and the rule slots
 * skip validation and raise only the plain property-changed notice. The rule slots are also
 * excluded from data-contract and XML serialization.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Objects.DataClasses;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    
	
    /// <summary>
    /// Manipula as informações da entidade wLojaCompraProduto.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="wLojaCompraProduto.EntityUniqueKey", IsUpdatable=false, EdmName="")]
    [Serializable()]
    [DataContract(IsReference = false, Name="wLojaCompraProduto")]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From COMPRAS_PRODUTO as #Alias# ];EdmEntityName[COMPRAS_PRODUTO];EdmParentEntityName[LOJA_COMPRA];IsIQueryable[true]")]
    public partial class wLojaCompraProduto : global::Beltaro.Data.Entity
    {	
		#region Propriedades
        
        /// <summary>
        /// Gets or sets the value of the Pedido property
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginalAttribute()]
        [DataMember(IsRequired = true, Name="Pedido", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroStringLength(8)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.PEDIDO]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.PEDIDO")]
        [DisplayAttribute(Name="Pedido", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public String Pedido
        {
            // Returns the stored text as it is. No trimming or padding happens here, so a value
            // shorter than the declared length of 8 comes back unchanged.
            get
            {
                return this._Pedido;
            }
            set
            {
                // String inequality compares by value, ordinally. Assigning "A1" over "A1" does
                // nothing, while "a1" counts as a change. Null and the empty string are different
                // values, so switching between them runs the full notify path.
                if ((this._Pedido != value))
                {
                    // Validation gets the incoming value while the field still holds the old one.
                    // If validation throws, neither notice is raised and the old Pedido stays in
                    // place.
                    this.ValidateProperty("Pedido", value);
                    // The changing notice fires before the write, so a listener that captures the
                    // previous value, for example to keep the original for round-tripping, still
                    // reads the old content.
                    this.RaiseDataMemberChanging("Pedido");
                    // Pedido is also the foreign key named in the association to wLojaCompra.
                    // Writing it here leaves the wLojaCompra reference untouched, so the key and
                    // the reference can disagree until the relationship is assigned separately.
                    this._Pedido = value;
                    // The changed notice comes after the write, so handlers that read Pedido
                    // inside it already get the new value.
                    this.RaiseDataMemberChanged("Pedido");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the Produto property
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginalAttribute()]
        [DataMember(IsRequired = true, Name="Produto", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroStringLength(12)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.PRODUTO]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.PRODUTO")]
        [DisplayAttribute(Name="Produto", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public String Produto
        {
            // The metadata string marks Produto as an automatic sequence of length 12, but this
            // getter generates nothing. It only returns what was assigned or deserialized.
            get
            {
                return this._Produto;
            }
            set
            {
                // The skip-on-equal rule is the same as for Pedido: an identical product code is
                // neither validated nor announced.
                if ((this._Produto != value))
                {
                    // The setter validates only this property's own value. No check of the Pedido
                    // and Produto pair happens in it.
                    this.ValidateProperty("Produto", value);
                    this.RaiseDataMemberChanging("Produto");
                    this._Produto = value;
                    this.RaiseDataMemberChanged("Produto");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the QtdeEntregar property
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginalAttribute()]
        [DataMember(IsRequired = true, Name="QtdeEntregar", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.QTDE_ENTREGAR]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.QTDE_ENTREGAR")]
        [DisplayAttribute(Name="Qtde Entregar", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public System.Nullable<int> QtdeEntregar
        {
            // A null here means no quantity is held. The getter does not substitute zero, so
            // lifted arithmetic in callers stays null whenever any operand is null.
            get
            {
                return this._QtdeEntregar;
            }
            set
            {
                // The comparison is lifted over int?. Null against null counts as equal and
                // returns early. Null against 0 counts as a change, so clearing a stored 0 to null
                // raises both notices.
                if ((this._QtdeEntregar != value))
                {
                    // The value is boxed on its way to validation, and a null int? boxes to a null
                    // reference. The validator therefore sees null rather than zero.
                    this.ValidateProperty("QtdeEntregar", value);
                    this.RaiseDataMemberChanging("QtdeEntregar");
                    this._QtdeEntregar = value;
                    this.RaiseDataMemberChanged("QtdeEntregar");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the QtdeEntregue property
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginalAttribute()]
        [DataMember(IsRequired = true, Name="QtdeEntregue", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.QTDE_ENTREGUE]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.QTDE_ENTREGUE")]
        [DisplayAttribute(Name="Qtde Entregue", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public System.Nullable<int> QtdeEntregue
        {
            // The raw nullable is returned. A calculation such as QtdeOriginal minus QtdeEntregue
            // gives 10 - 4 = 6 when both are set, but null as soon as either one is null.
            get
            {
                return this._QtdeEntregue;
            }
            set
            {
                // Re-assigning the quantity already held, for example 4 over 4, returns at once
                // without validation or notices.
                if ((this._QtdeEntregue != value))
                {
                    this.ValidateProperty("QtdeEntregue", value);
                    this.RaiseDataMemberChanging("QtdeEntregue");
                    this._QtdeEntregue = value;
                    // Raised only after the new delivered quantity is stored, so a handler that
                    // recomputes totals from the three quantity properties sees the updated
                    // figure.
                    this.RaiseDataMemberChanged("QtdeEntregue");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the QtdeOriginal property
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginalAttribute()]
        [DataMember(IsRequired = true, Name="QtdeOriginal", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.QTDE_ORIGINAL]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.QTDE_ORIGINAL")]
        [DisplayAttribute(Name="Qtde Original", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public System.Nullable<int> QtdeOriginal
        {
            get
            {
                // The accessors do not relate this quantity to QtdeEntregar or QtdeEntregue. A
                // delivered quantity of 3 against an original of 2 is stored exactly as given.
                return this._QtdeOriginal;
            }
            set
            {
                if ((this._QtdeOriginal != value))
                {
                    // The order of validation, then changing notice, then write, then changed
                    // notice is shared with every other column. Moving the write earlier would let
                    // the changing notice report the new value as the old one.
                    this.ValidateProperty("QtdeOriginal", value);
                    this.RaiseDataMemberChanging("QtdeOriginal");
                    this._QtdeOriginal = value;
                    this.RaiseDataMemberChanged("QtdeOriginal");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the ValorEntregar property
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginalAttribute()]
        [DataMember(IsRequired = true, Name="ValorEntregar", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.VALOR_ENTREGAR]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.VALOR_ENTREGAR")]
        [DisplayAttribute(Name="Valor Entregar", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public System.Nullable<decimal> ValorEntregar
        {
            // Precision 14:2 and the N2 format live only in the metadata. The getter returns the
            // stored decimal with whatever scale it was given.
            get
            {
                return this._ValorEntregar;
            }
            set
            {
                // Decimal equality ignores scale. With 12.5 stored, assigning 12.50 compares equal
                // and is dropped, so the field keeps the one-decimal form even though the column
                // is formatted with two decimals.
                if ((this._ValorEntregar != value))
                {
                    // As with the quantities, a null reaches validation as a null reference, not
                    // as 0.00.
                    this.ValidateProperty("ValorEntregar", value);
                    this.RaiseDataMemberChanging("ValorEntregar");
                    this._ValorEntregar = value;
                    this.RaiseDataMemberChanged("ValorEntregar");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the ValorEntregue property
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginalAttribute()]
        [DataMember(IsRequired = true, Name="ValorEntregue", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.VALOR_ENTREGUE]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.VALOR_ENTREGUE")]
        [DisplayAttribute(Name="Valor Entregue", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public System.Nullable<decimal> ValorEntregue
        {
            // No rounding happens in the accessors. Assigning 3.456 stores 3.456, and any cut to
            // two decimals is left to the code that consumes the value.
            get
            {
                return this._ValorEntregue;
            }
            set
            {
                // A change from 10.00 to 10.01 passes this test and runs the full path. A change
                // from 10.00 to 10 does not, because the two compare equal.
                if ((this._ValorEntregue != value))
                {
                    this.ValidateProperty("ValorEntregue", value);
                    this.RaiseDataMemberChanging("ValorEntregue");
                    this._ValorEntregue = value;
                    this.RaiseDataMemberChanged("ValorEntregue");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the ValorOriginal property
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginalAttribute()]
        [DataMember(IsRequired = true, Name="ValorOriginal", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COMPRAS_PRODUTO.VALOR_ORIGINAL]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="COMPRAS_PRODUTO.VALOR_ORIGINAL")]
        [DisplayAttribute(Name="Valor Original", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [EditableAttribute(true)]
        public System.Nullable<decimal> ValorOriginal
        {
            // Returns the value kept for the original amount, independent of ValorEntregar and
            // ValorEntregue. No sum or difference is computed from the three amounts here.
            get
            {
                return this._ValorOriginal;
            }
            set
            {
                // Null against 0.00 is a change. Zero against 0.00 is not, because decimal
                // comparison looks only at the numeric value.
                if ((this._ValorOriginal != value))
                {
                    this.ValidateProperty("ValorOriginal", value);
                    this.RaiseDataMemberChanging("ValorOriginal");
                    this._ValorOriginal = value;
                    // The property name is passed as a literal. Renaming the property without
                    // updating this string would send the notice under a name that no longer
                    // exists.
                    this.RaiseDataMemberChanged("ValorOriginal");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the EntityUniqueKey property
        /// </summary>
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMember(Name="EntityUniqueKey", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        public System.Guid EntityUniqueKey
        {
            // Reading the key can write it. When the helper reports the stored Guid as empty, a
            // new one is generated and kept, so the first read fixes the key and every later read
            // returns that same value.
            get
            {
                // Antes de retornar o valor, valida se ele chegou vazio.
                if (ObjectExtension.IsNullOrEmpty(this._entityUniqueKey))
                {
                    // This write goes straight to the field and skips validation and both change
                    // notices. Listeners are not told that a key came into being on read.
                    this._entityUniqueKey = Guid.NewGuid();
                }
                return this._entityUniqueKey;
            }
            set
            {
                // Guid inequality compares by value, so assigning back the key that was just read
                // is a no-op.
                if ((this._entityUniqueKey != value))
                {
                    // Unlike the lazy path in the getter, an explicit assignment is validated and
                    // announced with both notices.
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    this._entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the wLojaCompra relationship.
        /// </summary>
        [IncludeAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [DisplayAttribute(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [AssociationAttribute("FK_wLojaCompra_wLojaCompraProduto", "Pedido", "Pedido", IsForeignKey=true)]
        [DataMember(Name="wLojaCompra", EmitDefaultValue=true)]
        public wLojaCompra wLojaCompra
        {
            get
            {
                return this._wLojaCompra;
            }
            set
            {
                // The comparison uses the != operator available for wLojaCompra. Assigning the
                // same parent again returns without a notice.
                if ((this._wLojaCompra != value))
                {
                    // Only the reference is stored. Pedido is not copied from the parent here,
                    // even though the association pairs the two Pedido values.
                    this._wLojaCompra = value;
                    // Raises the plain property-changed notice rather than the data-member pair
                    // used by the column setters, and no validation runs for the relationship.
                    this.RaisePropertyChanged("wLojaCompra");
                }
            }
        }	
	#endregion

		#region Métodos

		/// <summary>
        /// Executa as ações referente ao evento OnAfterAdd
        /// </summary>
        public void OnAfterAdd()
        {
            // Assigns through the property rather than the field. A key already created by an
            // earlier read is therefore replaced, and the new one is validated and announced. Code
            // that captured EntityUniqueKey before this call holds a stale value afterwards.
            this.EntityUniqueKey = Guid.NewGuid();
        }

        /// <summary>
        /// Executa as ações referente ao evento OnBeforeDelete
        /// </summary>
        public void OnBeforeDelete()
        {
        }
	    #endregion

		#region Métodos de apoio a Visual State
        /// <summary>
        /// Kept out of XML and data-contract output. The getter has no field behind it and returns
        /// null on every call.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        
        /// <summary>
        /// Gets or sets the Ce1StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce1StateRule
        {
            // The rule getters, unlike the key getter, have no side effect: they return the stored
            // reference, null included, and never create a rule.
            get
            {
                return this._Ce1StateRule;
            }
		    // The rule slots skip validation and the data-member notices. A rule change raises
		    // only the plain property-changed event, after the field is written.
		    set
		    {
                // Equality uses the != operator for VisualStateRule. Assigning the same rule again
                // raises nothing.
                if ((this._Ce1StateRule != value))
                {
		            this._Ce1StateRule = value;
                    this.RaisePropertyChanged("Ce1StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce10StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce10StateRule
        {
            // The slots are declared in text order of their names, so Ce10 to Ce19 sit between Ce1
            // and Ce2, and Ce30 to Ce39 between Ce3 and Ce4.
            get
            {
                return this._Ce10StateRule;
            }
		    set
		    {
                if ((this._Ce10StateRule != value))
                {
		            this._Ce10StateRule = value;
                    this.RaisePropertyChanged("Ce10StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce11StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce11StateRule
        {
            get
            {
                return this._Ce11StateRule;
            }
		    set
		    {
                // Null passes this check like any other value. Clearing a slot that held a rule
                // raises the notice, and clearing an empty slot does nothing.
                if ((this._Ce11StateRule != value))
                {
		            this._Ce11StateRule = value;
                    this.RaisePropertyChanged("Ce11StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce12StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce12StateRule
        {
            get
            {
                return this._Ce12StateRule;
            }
		    // The setter stores the reference itself. Later changes made inside the same
		    // VisualStateRule instance raise nothing here, because the reference does not change.
		    set
		    {
                if ((this._Ce12StateRule != value))
                {
		            this._Ce12StateRule = value;
                    this.RaisePropertyChanged("Ce12StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce13StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce13StateRule
        {
            get
            {
                return this._Ce13StateRule;
            }
		    set
		    {
                if ((this._Ce13StateRule != value))
                {
		            this._Ce13StateRule = value;
                    // The literal must match the property name exactly. A mismatch would notify
                    // listeners about a property that does not exist.
                    this.RaisePropertyChanged("Ce13StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce14StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce14StateRule
        {
            // Marked IgnoreDataMember and XmlIgnore, so a rule assigned here is not part of the
            // serialized entity and does not travel with it.
            get
            {
                return this._Ce14StateRule;
            }
		    set
		    {
                if ((this._Ce14StateRule != value))
                {
		            this._Ce14StateRule = value;
                    this.RaisePropertyChanged("Ce14StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce15StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce15StateRule
        {
            get
            {
                return this._Ce15StateRule;
            }
		    set
		    {
                // Swapping one rule for another raises exactly one notice. The setter makes no
                // call on the old rule and does no cleanup of it.
                if ((this._Ce15StateRule != value))
                {
		            this._Ce15StateRule = value;
                    this.RaisePropertyChanged("Ce15StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce16StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce16StateRule
        {
            get
            {
                return this._Ce16StateRule;
            }
		    set
		    {
                // No changing notice precedes the write. A listener that needs the previous rule
                // must have kept it itself, because by the time the event fires the field already
                // holds the new one.
                if ((this._Ce16StateRule != value))
                {
		            this._Ce16StateRule = value;
                    this.RaisePropertyChanged("Ce16StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce17StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce17StateRule
        {
            get
            {
                return this._Ce17StateRule;
            }
		    set
		    {
                if ((this._Ce17StateRule != value))
                {
		            this._Ce17StateRule = value;
                    this.RaisePropertyChanged("Ce17StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce18StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce18StateRule
        {
            get
            {
                return this._Ce18StateRule;
            }
		    set
		    {
                if ((this._Ce18StateRule != value))
                {
		            this._Ce18StateRule = value;
                    this.RaisePropertyChanged("Ce18StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce19StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce19StateRule
        {
            get
            {
                return this._Ce19StateRule;
            }
		    set
		    {
                // Setting a rule changes no column value. None of the column setters read or write
                // these slots, so a rule and the data it relates to are updated independently.
                if ((this._Ce19StateRule != value))
                {
		            this._Ce19StateRule = value;
                    this.RaisePropertyChanged("Ce19StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce2StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce2StateRule
        {
            get
            {
                return this._Ce2StateRule;
            }
		    set
		    {
                // Ce2 follows Ce19 in the declarations because of the text ordering of the names.
                // Its accessors behave the same as every other slot.
                if ((this._Ce2StateRule != value))
                {
		            this._Ce2StateRule = value;
                    this.RaisePropertyChanged("Ce2StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce20StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce20StateRule
        {
            get
            {
                return this._Ce20StateRule;
            }
		    set
		    {
                if ((this._Ce20StateRule != value))
                {
		            this._Ce20StateRule = value;
                    this.RaisePropertyChanged("Ce20StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce21StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce21StateRule
        {
            get
            {
                return this._Ce21StateRule;
            }
		    set
		    {
                if ((this._Ce21StateRule != value))
                {
		            this._Ce21StateRule = value;
                    this.RaisePropertyChanged("Ce21StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce22StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce22StateRule
        {
            get
            {
                return this._Ce22StateRule;
            }
		    set
		    {
                // Each slot has its own field, so assigning one rule never alters another. Two
                // slots may hold the same instance, and each then raises its own notice when set.
                if ((this._Ce22StateRule != value))
                {
		            this._Ce22StateRule = value;
                    this.RaisePropertyChanged("Ce22StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce23StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce23StateRule
        {
            get
            {
                return this._Ce23StateRule;
            }
		    set
		    {
                if ((this._Ce23StateRule != value))
                {
		            this._Ce23StateRule = value;
                    this.RaisePropertyChanged("Ce23StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce24StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce24StateRule
        {
            get
            {
                return this._Ce24StateRule;
            }
		    set
		    {
                if ((this._Ce24StateRule != value))
                {
		            this._Ce24StateRule = value;
                    this.RaisePropertyChanged("Ce24StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce25StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce25StateRule
        {
            get
            {
                return this._Ce25StateRule;
            }
		    set
		    {
                // Because the rule slots do not use the data-member notices, setting a rule does
                // not feed whatever the changing and changed notices drive for the columns.
                if ((this._Ce25StateRule != value))
                {
		            this._Ce25StateRule = value;
                    this.RaisePropertyChanged("Ce25StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce26StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce26StateRule
        {
            get
            {
                return this._Ce26StateRule;
            }
		    set
		    {
                if ((this._Ce26StateRule != value))
                {
		            this._Ce26StateRule = value;
                    this.RaisePropertyChanged("Ce26StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce27StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce27StateRule
        {
            get
            {
                return this._Ce27StateRule;
            }
		    set
		    {
                if ((this._Ce27StateRule != value))
                {
		            this._Ce27StateRule = value;
                    this.RaisePropertyChanged("Ce27StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce28StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce28StateRule
        {
            get
            {
                return this._Ce28StateRule;
            }
		    set
		    {
                if ((this._Ce28StateRule != value))
                {
		            this._Ce28StateRule = value;
                    this.RaisePropertyChanged("Ce28StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce29StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce29StateRule
        {
            get
            {
                return this._Ce29StateRule;
            }
		    set
		    {
                // The event name passed here is the only link between this setter and bound
                // listeners. Keep it identical to the property name when copying the pattern for a
                // new slot.
                if ((this._Ce29StateRule != value))
                {
		            this._Ce29StateRule = value;
                    this.RaisePropertyChanged("Ce29StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce3StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce3StateRule
        {
            get
            {
                return this._Ce3StateRule;
            }
		    set
		    {
                // Ce3 starts the third group in text order and is followed by Ce30 to Ce39. Its
                // behaviour does not depend on that position.
                if ((this._Ce3StateRule != value))
                {
		            this._Ce3StateRule = value;
                    this.RaisePropertyChanged("Ce3StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce30StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce30StateRule
        {
            get
            {
                return this._Ce30StateRule;
            }
		    set
		    {
                if ((this._Ce30StateRule != value))
                {
		            this._Ce30StateRule = value;
                    this.RaisePropertyChanged("Ce30StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce31StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce31StateRule
        {
            get
            {
                return this._Ce31StateRule;
            }
		    set
		    {
                if ((this._Ce31StateRule != value))
                {
		            this._Ce31StateRule = value;
                    this.RaisePropertyChanged("Ce31StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce32StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce32StateRule
        {
            get
            {
                return this._Ce32StateRule;
            }
		    set
		    {
                // Assigning a different rule that compares unequal runs the write and the notice
                // even if both rules describe the same state. Only the != result decides.
                if ((this._Ce32StateRule != value))
                {
		            this._Ce32StateRule = value;
                    this.RaisePropertyChanged("Ce32StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce33StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce33StateRule
        {
            get
            {
                return this._Ce33StateRule;
            }
		    set
		    {
                if ((this._Ce33StateRule != value))
                {
		            this._Ce33StateRule = value;
                    this.RaisePropertyChanged("Ce33StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce34StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce34StateRule
        {
            get
            {
                return this._Ce34StateRule;
            }
		    set
		    {
                if ((this._Ce34StateRule != value))
                {
		            this._Ce34StateRule = value;
                    this.RaisePropertyChanged("Ce34StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce35StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce35StateRule
        {
            get
            {
                return this._Ce35StateRule;
            }
		    set
		    {
                // The getter returns whatever was last set, including a rule assigned before the
                // entity joined a collection. Nothing here resets the slot on add or delete, since
                // OnAfterAdd and OnBeforeDelete leave the rules alone.
                if ((this._Ce35StateRule != value))
                {
		            this._Ce35StateRule = value;
                    this.RaisePropertyChanged("Ce35StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce36StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce36StateRule
        {
            get
            {
                return this._Ce36StateRule;
            }
		    set
		    {
                if ((this._Ce36StateRule != value))
                {
		            this._Ce36StateRule = value;
                    this.RaisePropertyChanged("Ce36StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce37StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce37StateRule
        {
            get
            {
                return this._Ce37StateRule;
            }
		    set
		    {
                if ((this._Ce37StateRule != value))
                {
		            this._Ce37StateRule = value;
                    this.RaisePropertyChanged("Ce37StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce38StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce38StateRule
        {
            get
            {
                return this._Ce38StateRule;
            }
		    set
		    {
                // The write and notice sit inside the inequality test, so assigning null over
                // null, or the same instance over itself, leaves the slot silent.
                if ((this._Ce38StateRule != value))
                {
		            this._Ce38StateRule = value;
                    this.RaisePropertyChanged("Ce38StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce39StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce39StateRule
        {
            get
            {
                return this._Ce39StateRule;
            }
		    set
		    {
                if ((this._Ce39StateRule != value))
                {
		            this._Ce39StateRule = value;
                    this.RaisePropertyChanged("Ce39StateRule");
			    }
		    }
	    }
        
        /// <summary>
        /// Gets or sets the Ce4StateRule property value
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Ce4StateRule
        {
            get
            {
                return this._Ce4StateRule;
            }
		    set
		    {
                if ((this._Ce4StateRule != value))
                {
		            // Ce4 closes the block after Ce39, giving thirty-four rule slots in this
		            // class: Ce1 to Ce4 plus Ce10 to Ce39.
		            this._Ce4StateRule = value;
                    // As with every slot, the notice is raised after the store, so a handler that
                    // reads Ce4StateRule inside it already gets the new rule.
                    this.RaisePropertyChanged("Ce4StateRule");
			    }
		    }
	    }
	#endregion
	}
}
