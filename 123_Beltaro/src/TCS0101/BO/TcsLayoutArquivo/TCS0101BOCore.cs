/*
 * Client-side data model for one field of a file item, mapped by its attributes to the
 * TCS_ARQUIVO_ITEM_CAMPO table, with two empty complex types alongside. Every scalar property
 * setter follows the same sequence: skip when the value is unchanged, raise the changing
 * notification, validate the incoming value, store it, then raise the changed notification. The
 * TcsArquivoItem navigation property ties the child to its parent item. Setting it updates the
 * foreign key IdArquivoItemFk, removes the child from the old parent's TcsArquivoItemCampoList and
 * adds it to the new parent's list. GetIdentity exposes the primary key IdArquivoItemCampo as the
 * object that identifies an instance.
 */
namespace Beltaro.TCS0101.BO.TcsLayoutArquivo
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// 
		///             
		///                 <FunctionalPointDescription>
		///                     Esta tabela está relacionada as informações sobre os campos de um item de arquivo.
		///                 </FunctionalPointDescription>
		///             
		///             
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsLayoutArquivo", Name="TcsArquivoItemCampo")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Campos];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdArquivoItemCampo];ReadOnly[false];Entities[TCS_ARQUIVO_ITEM_CAMPO:IdArquivoItemCampo];SubQueryInfo[Select 1 From TCS_ARQUIVO_ITEM_CAMPO as #Alias#  where #Alias#.ID_ARQUIVO_ITEM_FK == #ParentAlias#.ID_ARQUIVO_ITEM];EdmEntityName[TCS_ARQUIVO_ITEM_CAMPO];EdmParentEntityName[TCS_ARQUIVO_ITEM];IsIQueryable[true]")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TCS_ARQUIVO_ITEM_CAMPO.ID_ARQUIVO_ITEM_CAMPO")]
    public sealed class TcsArquivoItemCampo : Entity
    {
        
        /// <summary>
        /// Backing field for ChaveIdentificacao; it starts as null and is written only through the
        /// property setter, which raises the change notifications.
        /// </summary>
        private string _chaveIdentificacao;
        
        /// <summary>
        /// Stored as a byte, so any assignable value lies in 0 to 255; the setter cannot receive
        /// anything outside that range.
        /// </summary>
        private byte _decimais;
        
        /// <summary>
        /// Primary key backing field, returned as-is by GetIdentity, so an instance not yet given a
        /// key reports identity 0.
        /// </summary>
        private int _idArquivoItemCampo;
        
        /// <summary>
        /// Foreign key to the parent item. It is written by the navigation setter as well as
        /// directly, and FilterTcsArquivoItem compares parents against it.
        /// </summary>
        private int _idArquivoItemFk;
        
        /// <summary>
        /// Flag column held as bool; the getter and setter pass it through unchanged.
        /// </summary>
        private bool _indicaNotnull;
        
        /// <summary>
        /// Flag column held as bool, like _indicaNotnull, with the same setter sequence.
        /// </summary>
        private bool _indicaPk;
        
        private string _lxFormatoData;
        
        private string _lxTipoDado;
        
        /// <summary>
        /// Backing field for Ordem, the one property whose FunctionalPoint metadata gives a
        /// positive OrderBySequence, so it is the column listed as the sort key.
        /// </summary>
        private int _ordem;
        
        private string _tagCampo;
        
        private int _tamanho;

        /// <summary>
        /// Separate temporary key field, kept apart from _idArquivoItemCampo so the real key and
        /// the temporary one never share storage.
        /// </summary>
        private int _temporaryIdArquivoItemCampo;

        /// <summary>
        /// Stays null until the TcsArquivoItem getter first runs, which creates the EntityRef on
        /// demand.
        /// </summary>
        private EntityRef<TcsArquivoItem> _tcsArquivoItem;

        /// <summary>
        /// 
				/// Esta propriedade está associada à coluna ID_ARQUIVO_ITEM_CAMPO do banco de dados, tipo DECIMAL(12,0).
				/// 
        /// </summary>
        [EditableAttribute(true)]
        [KeyAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Name="ID Campo", Order=7)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM_CAMPO.ID_ARQUIVO_ITEM_CAMPO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_ARQUIVO_ITEM_CAMPO.ID_ARQUIVO_ITEM_CAMPO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
		[RoundtripOriginalAttribute()]
        [XmlAttributeAttribute()]
        public int IdArquivoItemCampo
        {
            get
            {
                return _idArquivoItemCampo;
            }
            set
            {
                // The equality guard means assigning the current value raises no events and runs
                // no validation.
                if ((_idArquivoItemCampo != value))
                {
                    // Changing is raised before validation and assignment, so listeners still read
                    // the old value at this point.
                    this.RaiseDataMemberChanging("IdArquivoItemCampo");
                    // Validation runs on the incoming value before it is stored, so the attribute
                    // rules above judge the new value rather than the old one.
                    this.ValidateProperty("IdArquivoItemCampo", value);
                    _idArquivoItemCampo = value;
                    // Changed is raised only after the field holds the new value, so handlers
                    // reading IdArquivoItemCampo see the update.
                    this.RaiseDataMemberChanged("IdArquivoItemCampo");
                }
            }
        }

        /// <summary>
        /// 
				/// Esta propriedade está associada à coluna CHAVE_IDENTIFICACAO do banco de dados, tipo VARCHAR(25).
				/// 
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Name="Chave de Identificação", Order=10)]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM_CAMPO.CHAVE_IDENTIFICACAO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_ARQUIVO_ITEM_CAMPO.CHAVE_IDENTIFICACAO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroStringLength(25)]
		[RoundtripOriginalAttribute()]
        [XmlAttributeAttribute()]
        public string ChaveIdentificacao
        {
            get
            {
                return _chaveIdentificacao;
            }
            set
            {
                // For strings != compares content, not reference, so reassigning an equal string
                // is skipped. Null and the empty string still count as different, so switching
                // between them raises both notifications.
                if ((_chaveIdentificacao != value))
                {
                    this.RaiseDataMemberChanging("ChaveIdentificacao");
                    // The validation attributes on this property include a maximum length of 25,
                    // and the new value is checked against them here before it is stored.
                    this.ValidateProperty("ChaveIdentificacao", value);
                    _chaveIdentificacao = value;
                    this.RaiseDataMemberChanged("ChaveIdentificacao");
                }
            }
        }

        /// <summary>
        /// 
				/// Esta propriedade está associada à coluna DECIMAIS do banco de dados, tipo DECIMAL(3,0).
				/// 
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Name="Casas Decimais", Order=3)]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM_CAMPO.DECIMAIS]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_ARQUIVO_ITEM_CAMPO.DECIMAIS", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
		[RoundtripOriginalAttribute()]
        [XmlAttributeAttribute()]
        public byte Decimais
        {
            get
            {
                return _decimais;
            }
            set
            {
                // Because the type is byte, equality here is a plain numeric comparison, for
                // example 2 against 2, which skips the update.
                if ((_decimais != value))
                {
                    this.RaiseDataMemberChanging("Decimais");
                    // Validation runs against the Required and FunctionalPoint metadata with the
                    // value already narrowed to byte.
                    this.ValidateProperty("Decimais", value);
                    _decimais = value;
                    this.RaiseDataMemberChanged("Decimais");
                }
            }
        }

        /// <summary>
        /// 
				/// Esta propriedade está associada à coluna ID_ARQUIVO_ITEM_FK do banco de dados, tipo DECIMAL(12,0).
				/// 
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Name="Id Arquivo Item Fk", Order=5)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM_CAMPO.ID_ARQUIVO_ITEM_FK]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_ARQUIVO_ITEM_CAMPO.ID_ARQUIVO_ITEM_FK", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
		[RoundtripOriginalAttribute()]
        [XmlAttributeAttribute()]
        public int IdArquivoItemFk
        {
            get
            {
                return _idArquivoItemFk;
            }
            set
            {
                // This setter changes only the key value. It does not touch _tcsArquivoItem or any
                // parent's TcsArquivoItemCampoList; only the TcsArquivoItem setter keeps those in
                // step.
                if ((_idArquivoItemFk != value))
                {
                    this.RaiseDataMemberChanging("IdArquivoItemFk");
                    this.ValidateProperty("IdArquivoItemFk", value);
                    _idArquivoItemFk = value;
                    // FilterTcsArquivoItem reads this property, so after this notification the
                    // filter matches parents against the new key.
                    this.RaiseDataMemberChanged("IdArquivoItemFk");
                }
            }
        }

        /// <summary>
        /// 
				/// Esta propriedade está associada à coluna INDICA_NOTNULL do banco de dados, tipo DECIMAL(0,0).
				/// 
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Name="Obrigatório", Order=1)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM_CAMPO.INDICA_NOTNULL]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_ARQUIVO_ITEM_CAMPO.INDICA_NOTNULL", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
		[RoundtripOriginalAttribute()]
        [XmlAttributeAttribute()]
        public bool IndicaNotnull
        {
            get
            {
                return _indicaNotnull;
            }
            set
            {
                // Bool comparison: only a true/false flip passes the guard and raises the
                // notifications.
                if ((_indicaNotnull != value))
                {
                    this.RaiseDataMemberChanging("IndicaNotnull");
                    this.ValidateProperty("IndicaNotnull", value);
                    _indicaNotnull = value;
                    this.RaiseDataMemberChanged("IndicaNotnull");
                }
            }
        }

        /// <summary>
        /// 
				/// Esta propriedade está associada à coluna INDICA_PK do banco de dados, tipo DECIMAL(0,0).
				/// 
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Name="Campo Chave", Order=9)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM_CAMPO.INDICA_PK]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_ARQUIVO_ITEM_CAMPO.INDICA_PK", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
		[RoundtripOriginalAttribute()]
        [XmlAttributeAttribute()]
        public bool IndicaPk
        {
            get
            {
                return _indicaPk;
            }
            set
            {
                // Same flip-only guard as IndicaNotnull; assigning the flag its current value does
                // nothing.
                if ((_indicaPk != value))
                {
                    this.RaiseDataMemberChanging("IndicaPk");
                    this.ValidateProperty("IndicaPk", value);
                    _indicaPk = value;
                    this.RaiseDataMemberChanged("IndicaPk");
                }
            }
        }

        /// <summary>
        /// 
				/// Esta propriedade está associada à coluna LX_FORMATO_DATA do banco de dados, tipo VARCHAR(1).
				/// 
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Name="Formato de Data", Order=11)]
        [Beltaro.Tools.FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[FormatoData];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM_CAMPO.LX_FORMATO_DATA]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_ARQUIVO_ITEM_CAMPO.LX_FORMATO_DATA", LookUpInfo="")]
        [Beltaro.Tools.BeltaroStringLength(1)]
		[RoundtripOriginalAttribute()]
        [XmlAttributeAttribute()]
        public string LxFormatoData
        {
            get
            {
                return _lxFormatoData;
            }
            set
            {
                // This string is limited to one character by its length attribute. Its metadata
                // marks it nullable, so null is an accepted stored value.
                if ((_lxFormatoData != value))
                {
                    this.RaiseDataMemberChanging("LxFormatoData");
                    // The one-character limit is checked here, so a two-character value reaches
                    // validation before it could be stored.
                    this.ValidateProperty("LxFormatoData", value);
                    _lxFormatoData = value;
                    this.RaiseDataMemberChanged("LxFormatoData");
                }
            }
        }

        /// <summary>
        /// 
				/// Esta propriedade está associada à coluna LX_TIPO_DADO do banco de dados, tipo VARCHAR(3).
				/// 
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Name="Tipo de Dado", Order=8)]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[TipoDado];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM_CAMPO.LX_TIPO_DADO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_ARQUIVO_ITEM_CAMPO.LX_TIPO_DADO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=true)]
        [Beltaro.Tools.BeltaroStringLength(3)]
		[RoundtripOriginalAttribute()]
        [XmlAttributeAttribute()]
        public string LxTipoDado
        {
            get
            {
                return _lxTipoDado;
            }
            set
            {
                // Compared by string content like the other text properties; null and the empty
                // string are different values here.
                if ((_lxTipoDado != value))
                {
                    this.RaiseDataMemberChanging("LxTipoDado");
                    // Its Required attribute sets ForceAlways and a length attribute of 3 applies,
                    // and both are checked against the new value here.
                    this.ValidateProperty("LxTipoDado", value);
                    _lxTipoDado = value;
                    this.RaiseDataMemberChanged("LxTipoDado");
                }
            }
        }

        /// <summary>
        /// 
				/// Esta propriedade está associada à coluna ORDEM do banco de dados, tipo DECIMAL(12,0).
				/// 
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Name="Ordem do Elemento", Order=4)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM_CAMPO.ORDEM]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_ARQUIVO_ITEM_CAMPO.ORDEM", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
		[RoundtripOriginalAttribute()]
        [XmlAttributeAttribute()]
        public int Ordem
        {
            get
            {
                return _ordem;
            }
            set
            {
                // Ordem is the sort column in this entity's metadata (OrderBySequence 1,
                // ascending), so changing it can change a field's position in ordered listings.
                if ((_ordem != value))
                {
                    this.RaiseDataMemberChanging("Ordem");
                    this.ValidateProperty("Ordem", value);
                    _ordem = value;
                    this.RaiseDataMemberChanged("Ordem");
                }
            }
        }

        /// <summary>
        /// 
				/// Esta propriedade está associada à coluna TAG_CAMPO do banco de dados, tipo VARCHAR(40).
				/// 
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Name="Nome do Campo", Order=2)]
        [Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM_CAMPO.TAG_CAMPO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_ARQUIVO_ITEM_CAMPO.TAG_CAMPO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(40)]
		[RoundtripOriginalAttribute()]
        [XmlAttributeAttribute()]
        public string TagCampo
        {
            get
            {
                return _tagCampo;
            }
            set
            {
                // TagCampo is both required and capped at 40 characters, and its value is compared
                // by content.
                if ((_tagCampo != value))
                {
                    this.RaiseDataMemberChanging("TagCampo");
                    // A value of 41 characters or more reaches validation here before assignment.
                    this.ValidateProperty("TagCampo", value);
                    _tagCampo = value;
                    this.RaiseDataMemberChanged("TagCampo");
                }
            }
        }

        /// <summary>
        /// 
				/// Esta propriedade está associada à coluna TAMANHO do banco de dados, tipo DECIMAL(12,0).
				/// 
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Name="Tamanho Total", Order=6)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_ITEM_CAMPO.TAMANHO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_ARQUIVO_ITEM_CAMPO.TAMANHO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
		[RoundtripOriginalAttribute()]
        [XmlAttributeAttribute()]
        public int Tamanho
        {
            get
            {
                return _tamanho;
            }
            set
            {
                // Same guard-then-notify sequence as the other integer properties, with no range
                // check beyond the attributes handled by ValidateProperty.
                if ((_tamanho != value))
                {
                    this.RaiseDataMemberChanging("Tamanho");
                    this.ValidateProperty("Tamanho", value);
                    _tamanho = value;
                    this.RaiseDataMemberChanged("Tamanho");
                }
            }
        }

        /// <summary>
        /// 
        ///             Temporary key of the record.
        ///         
        /// </summary>
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=false, Description="Temporary Key", Name="ID Campo (Tmp)", Order=7)]
        [XmlAttributeAttribute()]
        public int TemporaryIdArquivoItemCampo
        {
            get
            {
                return _temporaryIdArquivoItemCampo;
            }
            set
            {
                // Unlike IdArquivoItemCampo, this temporary key carries no Key or
                // RoundtripOriginal attribute, so it is not the identity that GetIdentity returns.
                if ((_temporaryIdArquivoItemCampo != value))
                {
                    this.RaiseDataMemberChanging("TemporaryIdArquivoItemCampo");
                    // Validation runs with only the Editable and Display metadata present on this
                    // property.
                    this.ValidateProperty("TemporaryIdArquivoItemCampo", value);
                    _temporaryIdArquivoItemCampo = value;
                    this.RaiseDataMemberChanged("TemporaryIdArquivoItemCampo");
                }
            }
        }

        /// <summary>
        /// The association pairs this entity's IdArquivoItemFk with the parent's IdArquivoItem and
        /// marks this side as holding the foreign key.
        /// </summary>
        [AssociationAttribute("FK_TcsArquivoItem_TcsArquivoItemCampo", "IdArquivoItemFk", "IdArquivoItem", IsForeignKey=true)]
        [DisplayAttribute(AutoGenerateField=false)]
        [XmlAttributeAttribute()]
        [XmlIgnoreAttribute()]
        public TcsArquivoItem TcsArquivoItem
        {
            get
            {
                // Lazy creation: the EntityRef is built on first access with FilterTcsArquivoItem
                // as its match rule, so the getter never dereferences a null field.
                if ((_tcsArquivoItem == null))
                {
                    _tcsArquivoItem = new EntityRef<TcsArquivoItem>(this, "TcsArquivoItem", this.FilterTcsArquivoItem);
                }
                // Returns whatever parent the EntityRef currently resolves, which can be null when
                // none is set or matched.
                return _tcsArquivoItem.Entity;
            }
            set
            {
                TcsArquivoItem previous = this.TcsArquivoItem;
                if ((previous != value))
                {
                    // Validation happens before any state changes, so the old link, the key and
                    // both lists are still untouched when it runs.
                    this.ValidateProperty("TcsArquivoItem", value);
                    // The child is detached from the old parent first: the reference is cleared,
                    // then the child is removed from that parent's list.
                    if ((previous != null))
                    {
                        // Clearing the reference before the list removal means the child no longer
                        // points at the old parent while that removal runs.
                        _tcsArquivoItem.Entity = null;
                        previous.TcsArquivoItemCampoList.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key is copied through the property setter, so it raises its own
                        // events. For example, a parent with IdArquivoItem 42 gives
                        // IdArquivoItemFk = 42.
                        this.IdArquivoItemFk = value.IdArquivoItem;
                    }
                    else
                    {
                        // Clearing the parent resets the foreign key to 0, the default for int.
                        this.IdArquivoItemFk = default(int);
                    }
                    // The new parent is stored after the key update, so at this point
                    // FilterTcsArquivoItem and the reference agree on the same key.
                    _tcsArquivoItem.Entity = value;
                    if ((value != null))
                    {
                        // Adding the child to the new parent's list last makes both sides of the
                        // relation consistent before the change notification is raised.
                        value.TcsArquivoItemCampoList.Add(this);
                    }
                    // Uses RaisePropertyChanged rather than the data-member pair, and fires only
                    // when the parent actually changed.
                    this.RaisePropertyChanged("TcsArquivoItem");
                }
            }
        }

        /// <summary>
        /// Match rule for the EntityRef. A candidate parent qualifies only when its IdArquivoItem
        /// equals this child's IdArquivoItemFk; for example, parent 42 matches a child whose key is
        /// 42 and no other.
        /// </summary>
        private bool FilterTcsArquivoItem(TcsArquivoItem entity)
        {
            // Dereferences the candidate with no null check, so it relies on the EntityRef passing
            // non-null candidates.
            return (entity.IdArquivoItem == this.IdArquivoItemFk);
        }
        
        /// <summary>
        /// Returns the key value that identifies this entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the primary key field boxed as an object, so two instances with the same
            // IdArquivoItemCampo report equal identities.
            return _idArquivoItemCampo;
        }
    }
    
    /// <summary>
    /// 
		///             
		///                 Classe que contém as regras de conexão do cadastro do campos para as telas.
		///             
		///             
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsLayoutArquivo")]
    public sealed class TcsArquivoItemCampoVisualStateRule : ComplexObject
    {
        
        /// <summary>
        /// Creates a new instance of the TcsArquivoItemCampoVisualStateRule class.
        /// </summary>
        public TcsArquivoItemCampoVisualStateRule()
        {
        }
    }

    /// <summary>
    /// 
		///             
		///                 Classe que contém as regras de conexão do vinculo do arquivo com os itens do layout, para as telas.
		///             
		///             
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsLayoutArquivo")]
    public sealed class TcsArquivoItemVisualStateRule : ComplexObject
    {
        
        /// <summary>
        /// Creates a new instance of the TcsArquivoItemVisualStateRule class.
        /// </summary>
        public TcsArquivoItemVisualStateRule()
        {
        }
    }
}
