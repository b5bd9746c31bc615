#pragma warning disable 1591

namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    #region Entities

    /// <summary>
    /// The 'Produtos' entity class.<br/>
    /// </summary>
    public partial class Produtos: Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing store for Modelo. It starts as null, which IsNull[true] in FunctionalPoint
        /// allows. BeltaroStringLength(8) and Precision[8:0] both give an eight-character limit, so
        /// "ABCDEFGH" fits and "ABCDEFGHI" does not. Assigning _Modelo directly instead of through
        /// the property skips validation and both change events.
        /// </summary>
        private string _Modelo;
        
        /// <summary>
        /// Gets the value of the <c>Modelo</c> property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Modelo", Description="", Order=69, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroStringLength(8), global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS.MODELO", LookUpInfo = "", IsSuggestion = false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.MODELO]")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "Modelo", EmitDefaultValue = true)]
        public string Modelo
        {
            // Returns the stored value with no validation and no event, so reading never changes
            // state. A Modelo that was never set reads as null.
            get
            {
                return this._Modelo;
            }
            set
            {
                // The string != operator compares content, not references. Assigning "X" while the
                // field holds an equal "X" does nothing, and null to null does nothing. Null to an
                // empty string counts as a change and runs all four steps.
                if ((this._Modelo != value))
                {
                    // If ValidateProperty rejects the value (for example a string longer than the
                    // 8 characters set by BeltaroStringLength), the remaining steps never run and
                    // the old value stays in place.
                    this.ValidateProperty("Modelo", value);
                    // Raised after validation but before the assignment, so a handler that reads
                    // Modelo here still sees the old value.
                    this.RaiseDataMemberChanging("Modelo");
                    this._Modelo = value;
                    // Raised only once the field holds the new value, so a handler reading Modelo
                    // gets the value just set.
                    this.RaiseDataMemberChanged("Modelo");
                }
            }
        }

        /// <summary>
        /// Backing store for MontagemKit as a nullable byte, so it is null or a number from 0 to
        /// 255, which fits the three digits of Precision[3:0]. An int such as 300 needs a cast to
        /// be assigned, and an unchecked cast wraps it to 44 before this setter ever sees it.
        /// </summary>
        private System.Nullable<byte> _MontagemKit;
        
        /// <summary>
        /// Gets the value of the <c>MontagemKit</c> property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Montagem Kit", Description="", Order=70, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS.MONTAGEM_KIT", LookUpInfo = "", IsSuggestion = false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.MONTAGEM_KIT]")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "MontagemKit", EmitDefaultValue = true)]
        public System.Nullable<byte> MontagemKit
        {
            // Returns null until a value has been set, since a Nullable<byte> field starts without
            // a value.
            get
            {
                return this._MontagemKit;
            }
            set
            {
                // Uses the lifted comparison of Nullable<byte>, where null and 0 are different.
                // Null to 0 runs validation and both events, while null to null or 5 to 5 returns
                // at once.
                if ((this._MontagemKit != value))
                {
                    // Gets the candidate value before the field changes. If this call throws,
                    // neither event is raised and _MontagemKit keeps its previous value.
                    this.ValidateProperty("MontagemKit", value);
                    // Changing, assign, then Changed is the order used by each setter in this
                    // class. A new column added here should keep it, so listeners see the same
                    // sequence for every property.
                    this.RaiseDataMemberChanging("MontagemKit");
                    this._MontagemKit = value;
                    this.RaiseDataMemberChanged("MontagemKit");
                }
            }
        }

        /// <summary>
        /// Backing store for MrpAgruparNecessidadeDias, nullable so the column can be empty
        /// (IsNull[true]). Precision[12:0] names twelve digits, but as an int the value in memory
        /// stays between -2,147,483,648 and 2,147,483,647.
        /// </summary>
        private System.Nullable<int> _MrpAgruparNecessidadeDias;
        
        /// <summary>
        /// Gets the value of the <c>MrpAgruparNecessidadeDias</c> property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Mrp Agrupar Necessidade Dias", Description="", Order=71, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS.MRP_AGRUPAR_NECESSIDADE_DIAS", LookUpInfo = "", IsSuggestion = false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.MRP_AGRUPAR_NECESSIDADE_DIAS]")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "MrpAgruparNecessidadeDias", EmitDefaultValue = true)]
        public System.Nullable<int> MrpAgruparNecessidadeDias
        {
            get
            {
                return this._MrpAgruparNecessidadeDias;
            }
            set
            {
                // Null compared with any number is unequal. Clearing the property to null after it
                // held 7 counts as a change and raises both events.
                if ((this._MrpAgruparNecessidadeDias != value))
                {
                    this.ValidateProperty("MrpAgruparNecessidadeDias", value);
                    // The property name goes to these calls as a plain string. Renaming the
                    // property means changing these three literals and the DataMember Name
                    // together, or listeners keyed by name stop matching.
                    this.RaiseDataMemberChanging("MrpAgruparNecessidadeDias");
                    this._MrpAgruparNecessidadeDias = value;
                    this.RaiseDataMemberChanged("MrpAgruparNecessidadeDias");
                }
            }
        }

        /// <summary>
        /// Backing store for MrpAgruparNecessidadeTipo, a nullable int at Display Order 72, placed
        /// right after the Dias field at 71.
        /// </summary>
        private System.Nullable<int> _MrpAgruparNecessidadeTipo;
        
        /// <summary>
        /// Gets the value of the <c>MrpAgruparNecessidadeTipo</c> property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Mrp Agrupar Necessidade Tipo", Description="", Order=72, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS.MRP_AGRUPAR_NECESSIDADE_TIPO", LookUpInfo = "", IsSuggestion = false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.MRP_AGRUPAR_NECESSIDADE_TIPO]")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "MrpAgruparNecessidadeTipo", EmitDefaultValue = true)]
        public System.Nullable<int> MrpAgruparNecessidadeTipo
        {
            get
            {
                return this._MrpAgruparNecessidadeTipo;
            }
            set
            {
                // Assigning 3 over a stored 3 returns here without calling ValidateProperty, so
                // validation runs only on a real change of value.
                if ((this._MrpAgruparNecessidadeTipo != value))
                {
                    this.ValidateProperty("MrpAgruparNecessidadeTipo", value);
                    this.RaiseDataMemberChanging("MrpAgruparNecessidadeTipo");
                    this._MrpAgruparNecessidadeTipo = value;
                    this.RaiseDataMemberChanged("MrpAgruparNecessidadeTipo");
                }
            }
        }

        /// <summary>
        /// Backing store for MrpDiasSeguranca at Display Order 73. Nothing in this class sets a
        /// sign or upper bound, so any int, negatives included, reaches ValidateProperty.
        /// </summary>
        private System.Nullable<int> _MrpDiasSeguranca;
        
        /// <summary>
        /// Gets the value of the <c>MrpDiasSeguranca</c> property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Mrp Dias Seguranca", Description="", Order=73, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS.MRP_DIAS_SEGURANCA", LookUpInfo = "", IsSuggestion = false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.MRP_DIAS_SEGURANCA]")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "MrpDiasSeguranca", EmitDefaultValue = true)]
        public System.Nullable<int> MrpDiasSeguranca
        {
            get
            {
                return this._MrpDiasSeguranca;
            }
            set
            {
                if ((this._MrpDiasSeguranca != value))
                {
                    // ValidateProperty receives only this property's name and candidate value,
                    // with no other field of the entity passed as an argument.
                    this.ValidateProperty("MrpDiasSeguranca", value);
                    this.RaiseDataMemberChanging("MrpDiasSeguranca");
                    this._MrpDiasSeguranca = value;
                    this.RaiseDataMemberChanged("MrpDiasSeguranca");
                }
            }
        }

        /// <summary>
        /// Backing store for MrpEmissaoLiberacaoDias at Display Order 74, a nullable int shown
        /// through ObjectClass NumericTextBox.
        /// </summary>
        private System.Nullable<int> _MrpEmissaoLiberacaoDias;
        
        /// <summary>
        /// Gets the value of the <c>MrpEmissaoLiberacaoDias</c> property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Mrp Emissao Liberacao Dias", Description="", Order=74, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS.MRP_EMISSAO_LIBERACAO_DIAS", LookUpInfo = "", IsSuggestion = false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.MRP_EMISSAO_LIBERACAO_DIAS]")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "MrpEmissaoLiberacaoDias", EmitDefaultValue = true)]
        public System.Nullable<int> MrpEmissaoLiberacaoDias
        {
            get
            {
                return this._MrpEmissaoLiberacaoDias;
            }
            set
            {
                if ((this._MrpEmissaoLiberacaoDias != value))
                {
                    // Runs before the Changing event, so if this call throws, no listener is ever
                    // told that a change began.
                    this.ValidateProperty("MrpEmissaoLiberacaoDias", value);
                    this.RaiseDataMemberChanging("MrpEmissaoLiberacaoDias");
                    this._MrpEmissaoLiberacaoDias = value;
                    this.RaiseDataMemberChanged("MrpEmissaoLiberacaoDias");
                }
            }
        }

        /// <summary>
        /// Backing store for MrpEntregaGiroDias at Display Order 75. EmitDefaultValue = true on its
        /// DataMember means data contract serialization writes the member even when it is null.
        /// </summary>
        private System.Nullable<int> _MrpEntregaGiroDias;
        
        /// <summary>
        /// Gets the value of the <c>MrpEntregaGiroDias</c> property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Mrp Entrega Giro Dias", Description="", Order=75, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS.MRP_ENTREGA_GIRO_DIAS", LookUpInfo = "", IsSuggestion = false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.MRP_ENTREGA_GIRO_DIAS]")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "MrpEntregaGiroDias", EmitDefaultValue = true)]
        public System.Nullable<int> MrpEntregaGiroDias
        {
            get
            {
                return this._MrpEntregaGiroDias;
            }
            set
            {
                if ((this._MrpEntregaGiroDias != value))
                {
                    this.ValidateProperty("MrpEntregaGiroDias", value);
                    this.RaiseDataMemberChanging("MrpEntregaGiroDias");
                    // Assigned between the two events, so in the Changing handler the field still
                    // holds the previous number and in the Changed handler it holds this one.
                    this._MrpEntregaGiroDias = value;
                    this.RaiseDataMemberChanged("MrpEntregaGiroDias");
                }
            }
        }

        /// <summary>
        /// Backing store for MrpFp at Display Order 76. The same name appears in the Display label,
        /// EdmKey, FilterDataKey and DataMember name, so all of them move together if it is
        /// renamed.
        /// </summary>
        private System.Nullable<int> _MrpFp;
        
        /// <summary>
        /// Gets the value of the <c>MrpFp</c> property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Mrp Fp", Description="", Order=76, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS.MRP_FP", LookUpInfo = "", IsSuggestion = false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.MRP_FP]")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "MrpFp", EmitDefaultValue = true)]
        public System.Nullable<int> MrpFp
        {
            get
            {
                return this._MrpFp;
            }
            set
            {
                if ((this._MrpFp != value))
                {
                    // Same validate-then-notify sequence as the other Mrp setters; the property
                    // name string must match the property for the call to refer to it.
                    this.ValidateProperty("MrpFp", value);
                    this.RaiseDataMemberChanging("MrpFp");
                    this._MrpFp = value;
                    this.RaiseDataMemberChanged("MrpFp");
                }
            }
        }

        /// <summary>
        /// Backing store for MrpMaiorGiroMpDias at Display Order 77. Its EdmKey and FilterDataKey
        /// both name PRODUTOS.MRP_MAIOR_GIRO_MP_DIAS, so a column rename needs both attributes
        /// changed.
        /// </summary>
        private System.Nullable<int> _MrpMaiorGiroMpDias;
        
        /// <summary>
        /// Gets the value of the <c>MrpMaiorGiroMpDias</c> property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Mrp Maior Giro Mp Dias", Description="", Order=77, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS.MRP_MAIOR_GIRO_MP_DIAS", LookUpInfo = "", IsSuggestion = false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.MRP_MAIOR_GIRO_MP_DIAS]")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "MrpMaiorGiroMpDias", EmitDefaultValue = true)]
        public System.Nullable<int> MrpMaiorGiroMpDias
        {
            get
            {
                return this._MrpMaiorGiroMpDias;
            }
            set
            {
                // Unequal values include null against 0, so clearing a stored 0 to null still
                // counts as a change.
                if ((this._MrpMaiorGiroMpDias != value))
                {
                    this.ValidateProperty("MrpMaiorGiroMpDias", value);
                    this.RaiseDataMemberChanging("MrpMaiorGiroMpDias");
                    this._MrpMaiorGiroMpDias = value;
                    this.RaiseDataMemberChanged("MrpMaiorGiroMpDias");
                }
            }
        }

        /// <summary>
        /// Backing store for MrpParticipante at Display Order 78, a nullable int like the other Mrp
        /// columns, with no default value set in FunctionalPoint.
        /// </summary>
        private System.Nullable<int> _MrpParticipante;
        
        /// <summary>
        /// Gets the value of the <c>MrpParticipante</c> property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Mrp Participante", Description="", Order=78, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS.MRP_PARTICIPANTE", LookUpInfo = "", IsSuggestion = false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.MRP_PARTICIPANTE]")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "MrpParticipante", EmitDefaultValue = true)]
        public System.Nullable<int> MrpParticipante
        {
            get
            {
                return this._MrpParticipante;
            }
            set
            {
                // When the new value equals the stored one, the setter exits here and neither
                // RaiseDataMemberChanging nor RaiseDataMemberChanged is called.
                if ((this._MrpParticipante != value))
                {
                    this.ValidateProperty("MrpParticipante", value);
                    this.RaiseDataMemberChanging("MrpParticipante");
                    this._MrpParticipante = value;
                    this.RaiseDataMemberChanged("MrpParticipante");
                }
            }
        }

        /// <summary>
        /// Backing store for MrpRr at Display Order 79, the last of the Mrp columns before the
        /// string column NaturezaReceita at 80.
        /// </summary>
        private System.Nullable<int> _MrpRr;
        
        /// <summary>
        /// Gets the value of the <c>MrpRr</c> property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Mrp Rr", Description="", Order=79, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS.MRP_RR", LookUpInfo = "", IsSuggestion = false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.MRP_RR]")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "MrpRr", EmitDefaultValue = true)]
        public System.Nullable<int> MrpRr
        {
            get
            {
                return this._MrpRr;
            }
            set
            {
                if ((this._MrpRr != value))
                {
                    this.ValidateProperty("MrpRr", value);
                    // The literal "MrpRr" must match the property name exactly, since it is the
                    // only thing that identifies which member is changing.
                    this.RaiseDataMemberChanging("MrpRr");
                    this._MrpRr = value;
                    this.RaiseDataMemberChanged("MrpRr");
                }
            }
        }

        /// <summary>
        /// Backing store for NaturezaReceita. It starts as null, which IsNull[true] allows, and
        /// Precision[3:0] matches the BeltaroStringLength(3) limit on the property.
        /// </summary>
        private string _NaturezaReceita;
        
        /// <summary>
        /// Gets the value of the <c>NaturezaReceita</c> property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Natureza Receita", Description="", Order=80, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroStringLength(3), global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS.NATUREZA_RECEITA", LookUpInfo = "", IsSuggestion = false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.NATUREZA_RECEITA]")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "NaturezaReceita", EmitDefaultValue = true)]
        public string NaturezaReceita
        {
            get
            {
                return this._NaturezaReceita;
            }
            set
            {
                // String value equality applies. BeltaroStringLength(3) limits the value to three
                // characters, and a longer value is rejected in ValidateProperty before any event
                // is raised.
                if ((this._NaturezaReceita != value))
                {
                    this.ValidateProperty("NaturezaReceita", value);
                    this.RaiseDataMemberChanging("NaturezaReceita");
                    // Set only after ValidateProperty and the Changing event have run, so a value
                    // that fails validation never reaches the field.
                    this._NaturezaReceita = value;
                    this.RaiseDataMemberChanged("NaturezaReceita");
                }
            }
        }

        /// <summary>
        /// Backing store for Obs, a nullable string edited through ObjectClass EditBox. The other
        /// string columns here use TextBox instead.
        /// </summary>
        private string _Obs;
        
        /// <summary>
        /// Gets the value of the <c>Obs</c> property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Obs", Description="", Order=81, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS.OBS", LookUpInfo = "", IsSuggestion = false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.OBS]")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "Obs", EmitDefaultValue = true)]
        public string Obs
        {
            get
            {
                return this._Obs;
            }
            set
            {
                // Obs has no BeltaroStringLength attribute and Precision[0:0], so this class sets
                // no length limit on it. Equal strings skip validation and events.
                if ((this._Obs != value))
                {
                    this.ValidateProperty("Obs", value);
                    this.RaiseDataMemberChanging("Obs");
                    this._Obs = value;
                    // Raised after the new text is stored; assigning an equal string never reaches
                    // this line.
                    this.RaiseDataMemberChanged("Obs");
                }
            }
        }

        /// <summary>
        /// Backing store for OpPorCor. As a bool it starts false and is never null, which matches
        /// IsNull[false]. Its DataMember has IsRequired = true, unlike every other property here,
        /// so DataContractSerializer fails deserialization when the OpPorCor element is missing.
        /// </summary>
        private bool _OpPorCor;
        
        /// <summary>
        /// Gets the value of the <c>OpPorCor</c> property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Op Por Cor", Description="", Order=82, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways = false), global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS.OP_POR_COR", LookUpInfo = "", IsSuggestion = false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.OP_POR_COR]")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "OpPorCor", IsRequired = true, EmitDefaultValue = true)]
        public bool OpPorCor
        {
            get
            {
                return this._OpPorCor;
            }
            set
            {
                // Only a flip between false and true passes. Assigning false to a new entity does
                // nothing, since the field already holds false.
                if ((this._OpPorCor != value))
                {
                    // BeltaroRequired uses ForceAlways = false. Because a bool can never be null,
                    // the required rule cannot fail on a missing value for this field.
                    this.ValidateProperty("OpPorCor", value);
                    this.RaiseDataMemberChanging("OpPorCor");
                    this._OpPorCor = value;
                    this.RaiseDataMemberChanged("OpPorCor");
                }
            }
        }

        /// <summary>
        /// Backing store for OpQtdeMaxima at Display Order 83. Its setter reads no other field, so
        /// this class does not keep it at or above OpQtdeMinima: a maximum of 10 with a minimum of
        /// 20 passes through this code.
        /// </summary>
        private System.Nullable<int> _OpQtdeMaxima;
        
        /// <summary>
        /// Gets the value of the <c>OpQtdeMaxima</c> property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Op Qtde Maxima", Description="", Order=83, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS.OP_QTDE_MAXIMA", LookUpInfo = "", IsSuggestion = false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.OP_QTDE_MAXIMA]")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "OpQtdeMaxima", EmitDefaultValue = true)]
        public System.Nullable<int> OpQtdeMaxima
        {
            get
            {
                return this._OpQtdeMaxima;
            }
            set
            {
                // Null and a number are unequal here, so clearing a stored maximum of 50 to null
                // runs validation and raises both events.
                if ((this._OpQtdeMaxima != value))
                {
                    this.ValidateProperty("OpQtdeMaxima", value);
                    this.RaiseDataMemberChanging("OpQtdeMaxima");
                    this._OpQtdeMaxima = value;
                    this.RaiseDataMemberChanged("OpQtdeMaxima");
                }
            }
        }

        /// <summary>
        /// Backing store for OpQtdeMinima at Display Order 84. Like the maximum it may be null, and
        /// its setter runs no comparison with the other quantity.
        /// </summary>
        private System.Nullable<int> _OpQtdeMinima;
        
        /// <summary>
        /// Gets the value of the <c>OpQtdeMinima</c> property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Op Qtde Minima", Description="", Order=84, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS.OP_QTDE_MINIMA", LookUpInfo = "", IsSuggestion = false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.OP_QTDE_MINIMA]")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "OpQtdeMinima", EmitDefaultValue = true)]
        public System.Nullable<int> OpQtdeMinima
        {
            get
            {
                return this._OpQtdeMinima;
            }
            set
            {
                if ((this._OpQtdeMinima != value))
                {
                    // Gets only the minimum's own value, so any check against OpQtdeMaxima would
                    // have to happen outside this setter.
                    this.ValidateProperty("OpQtdeMinima", value);
                    this.RaiseDataMemberChanging("OpQtdeMinima");
                    this._OpQtdeMinima = value;
                    this.RaiseDataMemberChanged("OpQtdeMinima");
                }
            }
        }

        /// <summary>
        /// Backing store for Orcamento, the last column in this declaration at Display Order 85. It
        /// starts as null, which IsNull[true] allows.
        /// </summary>
        private string _Orcamento;
        
        /// <summary>
        /// Gets the value of the <c>Orcamento</c> property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Orcamento", Description="", Order=85, AutoGenerateField=true, GroupName="")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroStringLength(25), global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS.ORCAMENTO", LookUpInfo = "", IsSuggestion = false)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.ORCAMENTO]")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "Orcamento", EmitDefaultValue = true)]
        public string Orcamento
        {
            get
            {
                return this._Orcamento;
            }
            set
            {
                // BeltaroStringLength(25) matches Precision[25:0]. A 26-character value is
                // rejected in ValidateProperty, and the field keeps its previous value.
                if ((this._Orcamento != value))
                {
                    this.ValidateProperty("Orcamento", value);
                    this.RaiseDataMemberChanging("Orcamento");
                    this._Orcamento = value;
                    // Raised last, after the new text is in _Orcamento, closing the same four-step
                    // sequence used by each setter above.
                    this.RaiseDataMemberChanged("Orcamento");
                }
            }
        }
    }

    #endregion
}
#pragma warning restore 1591
