/*
 * Holds one row of the FILIAIS entity from the POS9508 model as a serializable object, with one
 * property per column and a matching visual state rule property for each. Every data setter
 * follows the same steps: it ignores an equal value, then validates, raises a changing
 * notification, stores the value and raises a changed notification. Because of that order,
 * handlers see the old value during the changing event and the new value after it.
 * CreateMetaDataMaps extends the base class's metadata list with an entry that pairs each property
 * name with its column name and marks FILIAL as the key. The class-level publication view is
 * flagged as not updatable and keyed on FILIAIS.FILIAL.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Beltaro.Business.Tools;

    /// <summary>
    /// The view's PrimaryKeys, the Key attribute on Filial and the IsKey flag in CreateMetaDataMaps
    /// all name the same column, so changing the key means editing all three. The injected
    /// GetIdentity snippet applies the same null-to-empty rule to the key that the Filial getter
    /// applies. Because DataContract sets IsReference to false, the serializer writes this object
    /// by value without object ids, and an instance reached twice in a graph is written twice.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "FILIAIS.FILIAL", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_filial == null) _filial =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[FiliaisCompras];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[FILIAIS];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "FiliaisCompras")]
    public class FiliaisCompras : Entity
    {
        #region Atributos

        /// <summary>
        /// Within this class, only the setters below write these fields, plus the Filial getter's
        /// normalization. Nullable types line up with the columns marked IsNull[true]. The Boolean
        /// fields start as false, Empresa starts as 0 and the strings start as null on a new
        /// instance.
        /// </summary>
        private String _CgcCpf;
        private String _Clifor;
        private String _CodFilial;
        /// <summary>
        /// Null means no date is set. Any non-null value counts as a date to store, including
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _DataParaTransferencia;
        private Int32 _Empresa;
        private Boolean _EstoqueCtrlPeca;
        private Boolean _EstoqueCtrlPecaUnica;
        /// <summary>
        /// This is the key column. It stays null after construction until something assigns it or
        /// the Filial getter runs.
        /// </summary>
        private String _Filial;
        private Boolean _FilialPropria;
        private Boolean _IndicaFranquia;
        /// <summary>
        /// This field holds the MATRIZ column value. Nothing in this class links it to another
        /// entity.
        /// </summary>
        private String _MatrizFk;
        /// <summary>
        /// An Int16 holds -32768 to 32767. The declared precision of 6:0 would allow 100000, which
        /// cannot fit here.
        /// </summary>
        private Int16? _NaoGeraEntradaLojaAuto;
        private String _RedeLojas;
        private String _Regiao;
        private String _SequenciaPecas;
        /// <summary>
        /// This has the same Int16 range as above, with null meaning the column is empty.
        /// </summary>
        private Int16? _TempoAtendimento;
        private String _TipoFilial;


        #endregion

        #region Propriedades

        /// <summary>
        /// Required field with at most 19 characters. The FunctionalPoint precision 19:0 matches
        /// the BeltaroStringLength limit. Any change to the column width needs both values updated
        /// together.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CgcCpf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.CGC_CPF]")]
        [Display(Name = "Cgc Cpf", Description = "", Order = 04, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
                [BeltaroStringLength(19)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.CGC_CPF")]
        public String CgcCpf
        {
            // This is a plain read with no normalization, so a new instance returns null even
            // though the field is required.
            get
            {
                return this._CgcCpf;
            }
            set
            {
                // String != compares ordinally and is case-sensitive. Setting "abc" over "ABC"
                // counts as a change, while assigning identical text skips validation and both
                // events.
                if (this._CgcCpf != value)
                {
                    // Validation runs before anything is raised or stored, so the field still
                    // holds the previous value while the new one is checked.
                    this.ValidateProperty("CgcCpf", value);
                    // The changing event fires while _CgcCpf is unchanged, and the changed event
                    // fires after the store. The literal "CgcCpf" must equal the property name,
                    // because all three calls identify the property by that text.
                    this.RaiseDataMemberChanging("CgcCpf");
                    this._CgcCpf = value;
                    this.RaiseDataMemberChanged("CgcCpf");
                }
            }
        }


        /// <summary>
        /// Required field with at most 6 characters. Precision and BeltaroStringLength both say 6.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Clifor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.CLIFOR]")]
        [Display(Name = "Clifor", Description = "", Order = 06, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
                [BeltaroStringLength(6)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.CLIFOR")]
        public String Clifor
        {
            get
            {
                return this._Clifor;
            }
            set
            {
                // Assigning null over a non-null value passes this check and reaches
                // ValidateProperty. Assigning null over null stops here with no validation.
                if (this._Clifor != value)
                {
                    this.ValidateProperty("Clifor", value);
                    this.RaiseDataMemberChanging("Clifor");
                    this._Clifor = value;
                    this.RaiseDataMemberChanged("Clifor");
                }
            }
        }


        /// <summary>
        /// This property is required with at most 6 characters and maps to COD_FILIAL. Its name
        /// appears as a string literal in the setter and in CreateMetaDataMaps, so a rename must
        /// update each occurrence.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.COD_FILIAL]")]
        [Display(Name = "Cod Filial", Description = "", Order = 08, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
                [BeltaroStringLength(6)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.COD_FILIAL")]
        public String CodFilial
        {
            get
            {
                // The getter returns the field as stored, so it returns null until a value is
                // assigned.
                return this._CodFilial;
            }
            set
            {
                if (this._CodFilial != value)
                {
                    this.ValidateProperty("CodFilial", value);
                    this.RaiseDataMemberChanging("CodFilial");
                    this._CodFilial = value;
                    this.RaiseDataMemberChanged("CodFilial");
                }
            }
        }


        /// <summary>
        /// This date is optional. It has no BeltaroRequired, and DataMember leaves IsRequired at
        /// false, so a DataContract payload may omit it. The .NET format "d" prints only the short
        /// date, so any time part stored here is not shown through that format.
        /// </summary>
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.DATA_PARA_TRANSFERENCIA]")]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 25, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.DATA_PARA_TRANSFERENCIA")]
        public DateTime? DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // This uses lifted != on DateTime?. Null to null is no change, and null to a date
                // is a change. Two dates one tick apart also count as different, so they trigger
                // validation and events.
                if (this._DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }


        /// <summary>
        /// Int32 with no null state, so BeltaroRequired cannot tell a zero entered on purpose from
        /// an unset field. A new record starts with Empresa = 0. Precision 12:0 allows more digits
        /// than Int32 can hold.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Empresa", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.EMPRESA]")]
        [Display(Name = "Empresa", Description = "", Order = 26, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.EMPRESA")]
        public Int32 Empresa
        {
            get
            {
                return this._Empresa;
            }
            set
            {
                // On a new record, assigning 0 leaves the field as it was. ValidateProperty is not
                // called and no events fire, so 0 can never be reported as an edit from the
                // default.
                if (this._Empresa != value)
                {
                    // Validation receives the boxed Int32. The value cannot be null, so any check
                    // here sees a number.
                    this.ValidateProperty("Empresa", value);
                    this.RaiseDataMemberChanging("Empresa");
                    this._Empresa = value;
                    this.RaiseDataMemberChanged("Empresa");
                }
            }
        }


        /// <summary>
        /// A Boolean cannot be null, so BeltaroRequired here is always met. False is both the
        /// default and a valid choice.
        /// </summary>
        [DataMember(IsRequired = true, Name = "EstoqueCtrlPeca", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.ESTOQUE_CTRL_PECA]")]
        [Display(Name = "Estoque Ctrl Peca", Description = "", Order = 27, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.ESTOQUE_CTRL_PECA")]
        public Boolean EstoqueCtrlPeca
        {
            get
            {
                return this._EstoqueCtrlPeca;
            }
            set
            {
                // Only a flip between true and false gets past this check. Setting false on a
                // fresh instance does nothing because false is already stored.
                if (this._EstoqueCtrlPeca != value)
                {
                    this.ValidateProperty("EstoqueCtrlPeca", value);
                    this.RaiseDataMemberChanging("EstoqueCtrlPeca");
                    this._EstoqueCtrlPeca = value;
                    this.RaiseDataMemberChanged("EstoqueCtrlPeca");
                }
            }
        }


        /// <summary>
        /// This is a checkbox flag mapped to ESTOQUE_CTRL_PECA_UNICA. DataMember IsRequired makes
        /// DataContractSerializer reject a payload that lacks this member, even though false would
        /// be the default.
        /// </summary>
        [DataMember(IsRequired = true, Name = "EstoqueCtrlPecaUnica", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.ESTOQUE_CTRL_PECA_UNICA]")]
        [Display(Name = "Estoque Ctrl Peca Unica", Description = "", Order = 28, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.ESTOQUE_CTRL_PECA_UNICA")]
        public Boolean EstoqueCtrlPecaUnica
        {
            get
            {
                return this._EstoqueCtrlPecaUnica;
            }
            set
            {
                if (this._EstoqueCtrlPecaUnica != value)
                {
                    // This follows the same validate, changing, store, changed order as every
                    // other data setter. Reordering the steps would let handlers observe a value
                    // that has not passed validation.
                    this.ValidateProperty("EstoqueCtrlPecaUnica", value);
                    this.RaiseDataMemberChanging("EstoqueCtrlPecaUnica");
                    this._EstoqueCtrlPecaUnica = value;
                    this.RaiseDataMemberChanged("EstoqueCtrlPecaUnica");
                }
            }
        }


        /// <summary>
        /// This is the only column with IsAutomaticSequency set to true and the only one carrying
        /// the Key attribute. It allows up to 25 characters, the same width as MatrizFk, Regiao and
        /// TipoFilial.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Key]
        [Editable(true)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.FILIAL]")]
        [Display(Name = "Filial", Description = "", Order = 40, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
                [BeltaroStringLength(25)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.FILIAL")]
        public String Filial
        {
            get
            {
                // When the IsNullOrEmpty check passes, the getter writes String.Empty back into
                // the field. This write happens inside a getter and raises no changing or changed
                // event, so listeners are not told about it.
                if (this._Filial.IsNullOrEmpty())
                {
                    this._Filial = String.Empty;
                }
                return this._Filial;
            }
            set
            {
                // After the getter has turned null into String.Empty, assigning null counts as a
                // change and goes through validation and both events.
                if (this._Filial != value)
                {
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }


        /// <summary>
        /// This is a required checkbox flag mapped to FILIAL_PROPRIA. It has no null state, so an
        /// unset value is stored and serialized as false.
        /// </summary>
        [DataMember(IsRequired = true, Name = "FilialPropria", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.FILIAL_PROPRIA]")]
        [Display(Name = "Filial Propria", Description = "", Order = 42, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.FILIAL_PROPRIA")]
        public Boolean FilialPropria
        {
            get
            {
                return this._FilialPropria;
            }
            set
            {
                // Repeating the current value stops here. Only a real flip reaches validation and
                // the notifications.
                if (this._FilialPropria != value)
                {
                    this.ValidateProperty("FilialPropria", value);
                    this.RaiseDataMemberChanging("FilialPropria");
                    this._FilialPropria = value;
                    this.RaiseDataMemberChanged("FilialPropria");
                }
            }
        }


        /// <summary>
        /// This is a required checkbox flag mapped to INDICA_FRANQUIA. It behaves like
        /// FilialPropria: false is both the starting value and an allowed value.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaFranquia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.INDICA_FRANQUIA]")]
        [Display(Name = "Indica Franquia", Description = "", Order = 50, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.INDICA_FRANQUIA")]
        public Boolean IndicaFranquia
        {
            get
            {
                return this._IndicaFranquia;
            }
            set
            {
                if (this._IndicaFranquia != value)
                {
                    this.ValidateProperty("IndicaFranquia", value);
                    this.RaiseDataMemberChanging("IndicaFranquia");
                    this._IndicaFranquia = value;
                    this.RaiseDataMemberChanged("IndicaFranquia");
                }
            }
        }


        /// <summary>
        /// This optional text of up to 25 characters maps to the MATRIZ column, as FilterDataKey
        /// and the metadata entry both show. CreateMetaDataMaps gives it IsFK false, so the mapping
        /// treats it as an ordinary column despite the property name.
        /// </summary>
        [DataMember(Name = "MatrizFk", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.MATRIZ]")]
        [Display(Name = "Matriz", Description = "", Order = 53, AutoGenerateField = true, GroupName = "")]
                [BeltaroStringLength(25)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.MATRIZ")]
        public String MatrizFk
        {
            get
            {
                return this._MatrizFk;
            }
            set
            {
                // Null is allowed here because there is no BeltaroRequired. Switching between null
                // and a value still counts as a change.
                if (this._MatrizFk != value)
                {
                    this.ValidateProperty("MatrizFk", value);
                    this.RaiseDataMemberChanging("MatrizFk");
                    this._MatrizFk = value;
                    this.RaiseDataMemberChanged("MatrizFk");
                }
            }
        }


        /// <summary>
        /// This nullable short has no required rule. Null means the column is empty, while 0 is a
        /// stored number distinct from null.
        /// </summary>
        [DataMember(Name = "NaoGeraEntradaLojaAuto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.NAO_GERA_ENTRADA_LOJA_AUTO]")]
        [Display(Name = "Nao Gera Entrada Loja Auto", Description = "", Order = 56, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.NAO_GERA_ENTRADA_LOJA_AUTO")]
        public Int16? NaoGeraEntradaLojaAuto
        {
            get
            {
                return this._NaoGeraEntradaLojaAuto;
            }
            set
            {
                // Lifted != on Int16?: null to 0 is a change, and 0 to 0 is not.
                if (this._NaoGeraEntradaLojaAuto != value)
                {
                    this.ValidateProperty("NaoGeraEntradaLojaAuto", value);
                    this.RaiseDataMemberChanging("NaoGeraEntradaLojaAuto");
                    this._NaoGeraEntradaLojaAuto = value;
                    this.RaiseDataMemberChanged("NaoGeraEntradaLojaAuto");
                }
            }
        }


        /// <summary>
        /// This optional text of up to 6 characters maps to REDE_LOJAS. It has the same width as
        /// Clifor and CodFilial.
        /// </summary>
        [DataMember(Name = "RedeLojas", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.REDE_LOJAS]")]
        [Display(Name = "Rede Lojas", Description = "", Order = 60, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.REDE_LOJAS")]
                [BeltaroStringLength(6)]
        public String RedeLojas
        {
            get
            {
                return this._RedeLojas;
            }
            set
            {
                if (this._RedeLojas != value)
                {
                    this.ValidateProperty("RedeLojas", value);
                    this.RaiseDataMemberChanging("RedeLojas");
                    this._RedeLojas = value;
                    this.RaiseDataMemberChanged("RedeLojas");
                }
            }
        }


        /// <summary>
        /// This text is required, with at most 25 characters, and maps to REGIAO. Unlike RedeLojas
        /// and TipoFilial, it carries BeltaroRequired.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Regiao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.REGIAO]")]
        [Display(Name = "Regiao", Description = "", Order = 61, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
                [BeltaroStringLength(25)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.REGIAO")]
        public String Regiao
        {
            get
            {
                // The getter returns the raw field, so a new instance reports null for this
                // required field until a value is set.
                return this._Regiao;
            }
            set
            {
                if (this._Regiao != value)
                {
                    this.ValidateProperty("Regiao", value);
                    this.RaiseDataMemberChanging("Regiao");
                    this._Regiao = value;
                    this.RaiseDataMemberChanged("Regiao");
                }
            }
        }


        /// <summary>
        /// This optional text of at most 7 characters maps to SEQUENCIA_PECAS. It is typed as
        /// String, so comparisons and ordering on it follow string rules rather than numeric ones:
        /// "10" sorts before "9".
        /// </summary>
        [DataMember(Name = "SequenciaPecas", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.SEQUENCIA_PECAS]")]
        [Display(Name = "Sequencia Pecas", Description = "", Order = 65, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.SEQUENCIA_PECAS")]
                [BeltaroStringLength(7)]
        public String SequenciaPecas
        {
            get
            {
                return this._SequenciaPecas;
            }
            set
            {
                if (this._SequenciaPecas != value)
                {
                    this.ValidateProperty("SequenciaPecas", value);
                    this.RaiseDataMemberChanging("SequenciaPecas");
                    this._SequenciaPecas = value;
                    this.RaiseDataMemberChanged("SequenciaPecas");
                }
            }
        }


        /// <summary>
        /// This optional nullable short maps to TEMPO_ATENDIMENTO. Its range limit is the same as
        /// NaoGeraEntradaLojaAuto's: up to 32767, despite precision 6:0.
        /// </summary>
        [DataMember(Name = "TempoAtendimento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.TEMPO_ATENDIMENTO]")]
        [Display(Name = "Tempo Atendimento", Description = "", Order = 67, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.TEMPO_ATENDIMENTO")]
        public Int16? TempoAtendimento
        {
            get
            {
                return this._TempoAtendimento;
            }
            set
            {
                if (this._TempoAtendimento != value)
                {
                    this.ValidateProperty("TempoAtendimento", value);
                    this.RaiseDataMemberChanging("TempoAtendimento");
                    this._TempoAtendimento = value;
                    this.RaiseDataMemberChanged("TempoAtendimento");
                }
            }
        }


        /// <summary>
        /// This optional text of up to 25 characters maps to TIPO_FILIAL. It has no required rule.
        /// </summary>
        [DataMember(Name = "TipoFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[FILIAIS.TIPO_FILIAL]")]
        [Display(Name = "Tipo Filial", Description = "", Order = 72, AutoGenerateField = true, GroupName = "")]
                [BeltaroStringLength(25)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "FILIAIS.TIPO_FILIAL")]
        public String TipoFilial
        {
            get
            {
                return this._TipoFilial;
            }
            set
            {
                if (this._TipoFilial != value)
                {
                    this.ValidateProperty("TipoFilial", value);
                    this.RaiseDataMemberChanging("TipoFilial");
                    this._TipoFilial = value;
                    this.RaiseDataMemberChanged("TipoFilial");
                }
            }
        }

        /// <summary>
        /// The method adds to the list returned by the base version instead of building a new one.
        /// It finds or creates the POS9508.FILIAIS entry, then appends seventeen property maps, one
        /// for each data property in the class.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> metaMaps = base.CreateMetaDataMaps();

// Where followed by FirstOrDefault gives the first entry with this set name, or null. If the base
// list holds two such entries, only the first receives the maps below.
var entityMetaFiliais = metaMaps.Where(e => e.QualifiedEntitySetName == "POS9508.FILIAIS").FirstOrDefault();
            if (entityMetaFiliais == null)
            {
                // A created entry sets CheckExistence to false and ties EdmEntityType to the
                // FILIAIS type of the POS9508 model. Its set name must equal the one used in the
                // lookup above.
                entityMetaFiliais = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9508.EDM.FILIAIS), QualifiedEntitySetName = "POS9508.FILIAIS" };
                // The entry is added before the maps are filled. The Add calls below mutate the
                // same object, so the returned list holds the completed entry.
                metaMaps.Add(entityMetaFiliais);
            }
            // Source is the property name on this class and Target is the column name. Both are
            // plain strings, so the compiler does not catch a typo or a missed rename in either.
            entityMetaFiliais.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Clifor", Target = "CLIFOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.FILIAIS", RelationPropertyName = "FILIAIS" });
            // This is the only map flagged IsKey and the only one that sets TargetKeyName, here to
            // an empty string. It matches the Key attribute on Filial.
            entityMetaFiliais.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.FILIAIS", RelationPropertyName = "FILIAIS" });
            // MatrizFk pairs with the column MATRIZ. IsFK stays false here, like on every other
            // map in this method.
            entityMetaFiliais.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "MatrizFk", Target = "MATRIZ", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.FILIAIS", RelationPropertyName = "FILIAIS" });
            entityMetaFiliais.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Regiao", Target = "REGIAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.FILIAIS", RelationPropertyName = "FILIAIS" });
            entityMetaFiliais.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CgcCpf", Target = "CGC_CPF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.FILIAIS", RelationPropertyName = "FILIAIS" });
            // Empresa is the only Int32 column. Its map has the same shape as those for string,
            // Boolean and nullable columns, so the map carries no type information.
            entityMetaFiliais.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Empresa", Target = "EMPRESA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.FILIAIS", RelationPropertyName = "FILIAIS" });
            entityMetaFiliais.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodFilial", Target = "COD_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.FILIAIS", RelationPropertyName = "FILIAIS" });
            entityMetaFiliais.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RedeLojas", Target = "REDE_LOJAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.FILIAIS", RelationPropertyName = "FILIAIS" });
            entityMetaFiliais.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoFilial", Target = "TIPO_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.FILIAIS", RelationPropertyName = "FILIAIS" });
            // The call order differs from both the field order and the Display order. Nothing in
            // this method reads the list order.
            entityMetaFiliais.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "FilialPropria", Target = "FILIAL_PROPRIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.FILIAIS", RelationPropertyName = "FILIAIS" });
            entityMetaFiliais.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaFranquia", Target = "INDICA_FRANQUIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.FILIAIS", RelationPropertyName = "FILIAIS" });
            entityMetaFiliais.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SequenciaPecas", Target = "SEQUENCIA_PECAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.FILIAIS", RelationPropertyName = "FILIAIS" });
            entityMetaFiliais.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EstoqueCtrlPeca", Target = "ESTOQUE_CTRL_PECA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.FILIAIS", RelationPropertyName = "FILIAIS" });
            entityMetaFiliais.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TempoAtendimento", Target = "TEMPO_ATENDIMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.FILIAIS", RelationPropertyName = "FILIAIS" });
            // DataParaTransferencia is the only date column. Its map uses the same flags as the
            // text columns.
            entityMetaFiliais.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.FILIAIS", RelationPropertyName = "FILIAIS" });
            entityMetaFiliais.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EstoqueCtrlPecaUnica", Target = "ESTOQUE_CTRL_PECA_UNICA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.FILIAIS", RelationPropertyName = "FILIAIS" });
            // This is the seventeenth map, so every property in the Atributos region now has
            // exactly one entry.
            entityMetaFiliais.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NaoGeraEntradaLojaAuto", Target = "NAO_GERA_ENTRADA_LOJA_AUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.FILIAIS", RelationPropertyName = "FILIAIS" });
            // The method returns the same list object that came from the base call, now with the
            // FILIAIS entry added or extended.
            return metaMaps;
        }

        /// <summary>
        /// This property is kept out of both DataContract and XML serialization.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // The getter returns null on every read, so callers must handle a missing business
                // context.
                return null;
            }
        }

        #endregion

        #region BusinessMethods

        /// <summary>
        /// The body is empty, so calling this method has no effect on the entity.
        /// </summary>
        public void OnAfterAdd()
        {
}

        /// <summary>
        /// The body is empty, so calling this method before a delete changes nothing and cannot
        /// stop the delete.
        /// </summary>
        public void OnBeforeDelete()
        {
}

        

        #endregion

        #region Visual State Rules

        /// <summary>
        /// The visual state rule holders raise only RaisePropertyChanged. They skip
        /// ValidateProperty and the DataMember changing and changed pair, so assigning a rule never
        /// looks like a column edit. Both serializers ignore them, so rules exist only on the
        /// in-memory instance.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CgcCpfStateRule
        {
            get
            {
                return this._CgcCpfStateRule;
            }
            set
            {
                // Reassigning the rule already held raises nothing. Assigning null over a rule
                // counts as a change and notifies bindings.
                if (this._CgcCpfStateRule != value)
                {
                    this._CgcCpfStateRule = value;
                    // The literal must equal the property name, because listeners match change
                    // notifications by this text.
                    this.RaisePropertyChanged("CgcCpfStateRule");
                }
            }
        }

        /// <summary>
        /// The field is declared after its property and stays null until a rule is assigned.
        /// </summary>
        private VisualStateRule _CgcCpfStateRule;


        /// <summary>
        /// This follows the same pattern for Clifor. Setting it has no effect on _Clifor or its
        /// validation.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CliforStateRule
        {
            get
            {
                return this._CliforStateRule;
            }
            set
            {
                if (this._CliforStateRule != value)
                {
                    this._CliforStateRule = value;
                    this.RaisePropertyChanged("CliforStateRule");
                }
            }
        }

        private VisualStateRule _CliforStateRule;


        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodFilialStateRule
        {
            get
            {
                return this._CodFilialStateRule;
            }
            set
            {
                if (this._CodFilialStateRule != value)
                {
                    this._CodFilialStateRule = value;
                    this.RaisePropertyChanged("CodFilialStateRule");
                }
            }
        }

        private VisualStateRule _CodFilialStateRule;


        /// <summary>
        /// This is the rule for the date column. It is independent of whether DataParaTransferencia
        /// holds null.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if (this._DataParaTransferenciaStateRule != value)
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        private VisualStateRule _DataParaTransferenciaStateRule;


        /// <summary>
        /// This is the rule for Empresa. Like every rule holder, it is separate from the value, so
        /// a rule can be set while the value is still 0.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EmpresaStateRule
        {
            get
            {
                return this._EmpresaStateRule;
            }
            set
            {
                if (this._EmpresaStateRule != value)
                {
                    this._EmpresaStateRule = value;
                    this.RaisePropertyChanged("EmpresaStateRule");
                }
            }
        }

        private VisualStateRule _EmpresaStateRule;


        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EstoqueCtrlPecaStateRule
        {
            get
            {
                return this._EstoqueCtrlPecaStateRule;
            }
            set
            {
                if (this._EstoqueCtrlPecaStateRule != value)
                {
                    this._EstoqueCtrlPecaStateRule = value;
                    this.RaisePropertyChanged("EstoqueCtrlPecaStateRule");
                }
            }
        }

        private VisualStateRule _EstoqueCtrlPecaStateRule;


        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EstoqueCtrlPecaUnicaStateRule
        {
            get
            {
                return this._EstoqueCtrlPecaUnicaStateRule;
            }
            set
            {
                if (this._EstoqueCtrlPecaUnicaStateRule != value)
                {
                    this._EstoqueCtrlPecaUnicaStateRule = value;
                    this.RaisePropertyChanged("EstoqueCtrlPecaUnicaStateRule");
                }
            }
        }

        private VisualStateRule _EstoqueCtrlPecaUnicaStateRule;


        /// <summary>
        /// This is the rule for the key column. Setting it does not touch _Filial or trigger the
        /// getter's null-to-empty step.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FilialStateRule
        {
            get
            {
                return this._FilialStateRule;
            }
            set
            {
                if (this._FilialStateRule != value)
                {
                    this._FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }

        private VisualStateRule _FilialStateRule;


        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FilialPropriaStateRule
        {
            get
            {
                return this._FilialPropriaStateRule;
            }
            set
            {
                if (this._FilialPropriaStateRule != value)
                {
                    this._FilialPropriaStateRule = value;
                    this.RaisePropertyChanged("FilialPropriaStateRule");
                }
            }
        }

        private VisualStateRule _FilialPropriaStateRule;


        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IndicaFranquiaStateRule
        {
            get
            {
                return this._IndicaFranquiaStateRule;
            }
            set
            {
                if (this._IndicaFranquiaStateRule != value)
                {
                    this._IndicaFranquiaStateRule = value;
                    this.RaisePropertyChanged("IndicaFranquiaStateRule");
                }
            }
        }

        private VisualStateRule _IndicaFranquiaStateRule;


        /// <summary>
        /// This is the rule for MatrizFk. The property name, not the MATRIZ column name, identifies
        /// it in notifications.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule MatrizFkStateRule
        {
            get
            {
                return this._MatrizFkStateRule;
            }
            set
            {
                if (this._MatrizFkStateRule != value)
                {
                    this._MatrizFkStateRule = value;
                    this.RaisePropertyChanged("MatrizFkStateRule");
                }
            }
        }

        private VisualStateRule _MatrizFkStateRule;


        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule NaoGeraEntradaLojaAutoStateRule
        {
            get
            {
                return this._NaoGeraEntradaLojaAutoStateRule;
            }
            set
            {
                if (this._NaoGeraEntradaLojaAutoStateRule != value)
                {
                    this._NaoGeraEntradaLojaAutoStateRule = value;
                    this.RaisePropertyChanged("NaoGeraEntradaLojaAutoStateRule");
                }
            }
        }

        private VisualStateRule _NaoGeraEntradaLojaAutoStateRule;


        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule RedeLojasStateRule
        {
            get
            {
                return this._RedeLojasStateRule;
            }
            set
            {
                if (this._RedeLojasStateRule != value)
                {
                    this._RedeLojasStateRule = value;
                    this.RaisePropertyChanged("RedeLojasStateRule");
                }
            }
        }

        private VisualStateRule _RedeLojasStateRule;


        /// <summary>
        /// This is the rule for Regiao. It follows the same null-allowed, notify-on-change pattern
        /// as the others.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule RegiaoStateRule
        {
            get
            {
                return this._RegiaoStateRule;
            }
            set
            {
                if (this._RegiaoStateRule != value)
                {
                    this._RegiaoStateRule = value;
                    this.RaisePropertyChanged("RegiaoStateRule");
                }
            }
        }

        private VisualStateRule _RegiaoStateRule;


        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule SequenciaPecasStateRule
        {
            get
            {
                return this._SequenciaPecasStateRule;
            }
            set
            {
                if (this._SequenciaPecasStateRule != value)
                {
                    this._SequenciaPecasStateRule = value;
                    this.RaisePropertyChanged("SequenciaPecasStateRule");
                }
            }
        }

        private VisualStateRule _SequenciaPecasStateRule;


        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TempoAtendimentoStateRule
        {
            get
            {
                return this._TempoAtendimentoStateRule;
            }
            set
            {
                if (this._TempoAtendimentoStateRule != value)
                {
                    this._TempoAtendimentoStateRule = value;
                    this.RaisePropertyChanged("TempoAtendimentoStateRule");
                }
            }
        }

        private VisualStateRule _TempoAtendimentoStateRule;


        /// <summary>
        /// This is the last rule holder. Each of the seventeen data properties has exactly one
        /// matching StateRule property, named by appending StateRule to the property name.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TipoFilialStateRule
        {
            get
            {
                return this._TipoFilialStateRule;
            }
            set
            {
                if (this._TipoFilialStateRule != value)
                {
                    this._TipoFilialStateRule = value;
                    this.RaisePropertyChanged("TipoFilialStateRule");
                }
            }
        }

        /// <summary>
        /// Adding a new column means adding its field, property, metadata map and a StateRule pair
        /// like this one.
        /// </summary>
        private VisualStateRule _TipoFilialStateRule;

        #endregion
    }
}
