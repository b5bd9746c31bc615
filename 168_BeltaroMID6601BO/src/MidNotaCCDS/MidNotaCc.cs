using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidNotaCCDS;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;


namespace Beltaro.MID6601.BO.MidNotaCCDS {

    /// <summary>
    /// Class generated for the business object model of BELTARO.MID6601.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "MidNotaCc")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaCc];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNotaCc];ReadOnly[false];Entities[MID_NOTA_CC:IdNotaCc|MID_NOTA:IdNota];SubQueryInfo[];EdmEntityName[MID_NOTA_CC];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "MID_NOTA_CC.ID_NOTA_CC", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    public class MidNotaCc : Entity {

        #region Private Members

        private string _ChaveAcessoMid;
        private string _ChaveAcessoRecebida;
        private string _CnpjCpf;
        private string _Correcao;
        private DateTime? _DataEventoCc;
        private string _DescrProduto;
        private DateTime _EmissaoCc;
        private int _IdCadastro;
        private int _IdMidPfj;
        private int _IdNota;
        private int _IdNotaCc;
        private int _IdProduto;
        private short _ItemEventoCc;
        private byte? _LxStatusCc;
        private Int64? _NfNumero;
        private Int64? _NfNumeroFinal;
        private string _NfSerie;
        private string _NomeFantasiaApelido;
        private string _ProtocoloEventoCc;
        private Int32 _TemporaryIdNotaCc;
        private VisualStateRule _ChaveAcessoMidStateRule;
        private VisualStateRule _ChaveAcessoRecebidaStateRule;
        private VisualStateRule _CnpjCpfStateRule;
        private VisualStateRule _CorrecaoStateRule;
        private VisualStateRule _DataEventoCcStateRule;
        private VisualStateRule _DescrProdutoStateRule;
        private VisualStateRule _EmissaoCcStateRule;
        private VisualStateRule _IdCadastroStateRule;
        private VisualStateRule _IdMidPfjStateRule;
        private VisualStateRule _IdNotaStateRule;
        private VisualStateRule _IdNotaCcStateRule;
        private VisualStateRule _IdProdutoStateRule;
        private VisualStateRule _ItemEventoCcStateRule;
        private VisualStateRule _LxStatusCcStateRule;
        private VisualStateRule _NfNumeroStateRule;
        private VisualStateRule _NfNumeroFinalStateRule;
        private VisualStateRule _NfSerieStateRule;
        private VisualStateRule _NomeFantasiaApelidoStateRule;
        private VisualStateRule _ProtocoloEventoCcStateRule;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the Business Rules to the Entity.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl {
            get {
                return null;
            }
        }

        /// <summary>
        /// Gets or Sets the value of the 'ChaveAcessoMid' property.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name = "ChaveAcessoMid", EmitDefaultValue = true)]
        [Display(Name = "Chave Acesso Mid", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CC.MNOTA.MNOTA_NFE_LISTA.CHAVE_ACESSO_MID]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#ChaveAcessoMid#false#::LookUpMnota##false#false#MNOTA#MID_NOTA#Beltaro.MID6601.BO.MidNotaCCDS#IQueryable", EdmKey = "MID_NOTA_CC.MNOTA.MNOTA_NFE_LISTA.CHAVE_ACESSO_MID")]
        [BeltaroStringLength(100)]
        public string ChaveAcessoMid {
            get {
                return this._ChaveAcessoMid;
            }
            set {
                // Assigning an equal value does nothing, so it causes no validation and no events.
                // For a new value the order is: validate, raise changing, store, raise changed.
                // Listeners therefore see the old value during the changing event and the new
                // value during the changed event.
                if (this._ChaveAcessoMid != value) {
                    this.ValidateProperty("ChaveAcessoMid", ((object)(value)));
                    this.RaiseDataMemberChanging("ChaveAcessoMid");
                    this._ChaveAcessoMid = value;
                    this.RaiseDataMemberChanged("ChaveAcessoMid");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Business Rule State of the 'ChaveAcessoMid' property. It is represented visually by the color of the property's label and of the property's icon.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ChaveAcessoMidStateRule {
            get {
                return this._ChaveAcessoMidStateRule;
            }
            set {
                // State rules only drive how the label and icon look. They run no validation and
                // raise PropertyChanged, not the data-member events.
                if (this._ChaveAcessoMidStateRule != value) {
                    this._ChaveAcessoMidStateRule = value;
                    this.RaisePropertyChanged("ChaveAcessoMidStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the value of the 'ChaveAcessoRecebida' property.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name = "ChaveAcessoRecebida", EmitDefaultValue = true)]
        [Display(Name = "Chave Acesso Recebida", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CC.MNOTA.MNOTA_NFE_LISTA.CHAVE_ACESSO_RECEBIDA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#ChaveAcessoRecebida#false#::LookUpMnota##false#false#MNOTA#MID_NOTA#Beltaro.MID6601.BO.MidNotaCCDS#IQueryable", EdmKey = "MID_NOTA_CC.MNOTA.MNOTA_NFE_LISTA.CHAVE_ACESSO_RECEBIDA")]
        [BeltaroStringLength(100)]
        public string ChaveAcessoRecebida {
            get {
                return this._ChaveAcessoRecebida;
            }
            set {
                if (this._ChaveAcessoRecebida != value) {
                    this.ValidateProperty("ChaveAcessoRecebida", ((object)(value)));
                    this.RaiseDataMemberChanging("ChaveAcessoRecebida");
                    this._ChaveAcessoRecebida = value;
                    this.RaiseDataMemberChanged("ChaveAcessoRecebida");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Business Rule State of the 'ChaveAcessoRecebida' property. It is represented visually by the color of the property's label and of the property's icon.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ChaveAcessoRecebidaStateRule {
            get {
                return this._ChaveAcessoRecebidaStateRule;
            }
            set {
                if (this._ChaveAcessoRecebidaStateRule != value) {
                    this._ChaveAcessoRecebidaStateRule = value;
                    this.RaisePropertyChanged("ChaveAcessoRecebidaStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the value of the 'CnpjCpf' property.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name = "CnpjCpf", EmitDefaultValue = true)]
        [Display(Name = "Cnpj/Cpf", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CC.MNOTA.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CnpjCpf#false#::LookUpMnota##false#false#MNOTA#MID_NOTA#Beltaro.MID6601.BO.MidNotaCCDS#IQueryable", EdmKey = "MID_NOTA_CC.MNOTA.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF")]
        [BeltaroStringLength(20)]
        public string CnpjCpf {
            get {
                return this._CnpjCpf;
            }
            set {
                if (this._CnpjCpf != value) {
                    this.ValidateProperty("CnpjCpf", ((object)(value)));
                    this.RaiseDataMemberChanging("CnpjCpf");
                    this._CnpjCpf = value;
                    this.RaiseDataMemberChanged("CnpjCpf");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Business Rule State of the 'CnpjCpf' property. It is represented visually by the color of the property's label and of the property's icon.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CnpjCpfStateRule {
            get {
                return this._CnpjCpfStateRule;
            }
            set {
                if (this._CnpjCpfStateRule != value) {
                    this._CnpjCpfStateRule = value;
                    this.RaisePropertyChanged("CnpjCpfStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the value of the 'Correcao' property.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name = "Correcao", EmitDefaultValue = true)]
        [Display(Name = "Correção", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[1000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CC.CORRECAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_CC.CORRECAO")]
        public string Correcao {
            get {
                return this._Correcao;
            }
            set {
                // Correcao has no length attribute, so its 1000 precision is not checked here.
                if (this._Correcao != value) {
                    this.ValidateProperty("Correcao", ((object)(value)));
                    this.RaiseDataMemberChanging("Correcao");
                    this._Correcao = value;
                    this.RaiseDataMemberChanged("Correcao");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Business Rule State of the 'Correcao' property. It is represented visually by the color of the property's label and of the property's icon.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CorrecaoStateRule {
            get {
                return this._CorrecaoStateRule;
            }
            set {
                if (this._CorrecaoStateRule != value) {
                    this._CorrecaoStateRule = value;
                    this.RaisePropertyChanged("CorrecaoStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the value of the 'DataEventoCc' property.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name = "DataEventoCc", EmitDefaultValue = true)]
        [Display(Name = "Data Evento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy hh:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CC.DATA_EVENTO_CC]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_CC.DATA_EVENTO_CC")]
        public DateTime? DataEventoCc {
            get {
                return this._DataEventoCc;
            }
            set {
                if (this._DataEventoCc != value) {
                    this.ValidateProperty("DataEventoCc", ((object)(value)));
                    this.RaiseDataMemberChanging("DataEventoCc");
                    this._DataEventoCc = value;
                    this.RaiseDataMemberChanged("DataEventoCc");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Business Rule State of the 'DataEventoCc' property. It is represented visually by the color of the property's label and of the property's icon.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataEventoCcStateRule {
            get {
                return this._DataEventoCcStateRule;
            }
            set {
                if (this._DataEventoCcStateRule != value) {
                    this._DataEventoCcStateRule = value;
                    this.RaisePropertyChanged("DataEventoCcStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the value of the 'DescrProduto' property.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "DescrProduto", EmitDefaultValue = true)]
        [Display(Name = "Descr Produto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdProduto];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CC.MNOTA.MPRODUTO.DESCR_PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescrProduto#false#::LookUpMnota##false#false#MNOTA#MID_NOTA#Beltaro.MID6601.BO.MidNotaCCDS#IQueryable", EdmKey = "MID_NOTA_CC.MNOTA.MPRODUTO.DESCR_PRODUTO")]
        [BeltaroStringLength(90)]
        public string DescrProduto {
            get {
                return this._DescrProduto;
            }
            set {
                if (this._DescrProduto != value) {
                    this.ValidateProperty("DescrProduto", ((object)(value)));
                    this.RaiseDataMemberChanging("DescrProduto");
                    this._DescrProduto = value;
                    this.RaiseDataMemberChanged("DescrProduto");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Business Rule State of the 'DescrProduto' property. It is represented visually by the color of the property's label and of the property's icon.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescrProdutoStateRule {
            get {
                return this._DescrProdutoStateRule;
            }
            set {
                if (this._DescrProdutoStateRule != value) {
                    this._DescrProdutoStateRule = value;
                    this.RaisePropertyChanged("DescrProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the value of the 'EmissaoCc' property.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "EmissaoCc", EmitDefaultValue = true)]
        [Display(Name = "Data", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy hh:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CC.EMISSAO_CC]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_CC.EMISSAO_CC")]
        public DateTime EmissaoCc {
            get {
                return this._EmissaoCc;
            }
            set {
                // EmissaoCc is a non-nullable DateTime, so before any assignment it holds
                // DateTime.MinValue and not null.
                if (this._EmissaoCc != value) {
                    this.ValidateProperty("EmissaoCc", ((object)(value)));
                    this.RaiseDataMemberChanging("EmissaoCc");
                    this._EmissaoCc = value;
                    this.RaiseDataMemberChanged("EmissaoCc");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Business Rule State of the 'EmissaoCc' property. It is represented visually by the color of the property's label and of the property's icon.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EmissaoCcStateRule {
            get {
                return this._EmissaoCcStateRule;
            }
            set {
                if (this._EmissaoCcStateRule != value) {
                    this._EmissaoCcStateRule = value;
                    this.RaisePropertyChanged("EmissaoCcStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the value of the 'IdCadastro' property.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "IdCadastro", EmitDefaultValue = true)]
        [Display(Name = "Emissor", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CC.MNOTA.CADASTRO_EMISSOR.ID_CADASTRO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdCadastro#false#::LookUpMnota##false#false#MNOTA#MID_NOTA#Beltaro.MID6601.BO.MidNotaCCDS#IQueryable", EdmKey = "MID_NOTA_CC.MNOTA.CADASTRO_EMISSOR.ID_CADASTRO")]
        public int IdCadastro {
            get {
                return this._IdCadastro;
            }
            set {
                if (this._IdCadastro != value) {
                    this.ValidateProperty("IdCadastro", ((object)(value)));
                    this.RaiseDataMemberChanging("IdCadastro");
                    this._IdCadastro = value;
                    this.RaiseDataMemberChanged("IdCadastro");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Business Rule State of the 'IdCadastro' property. It is represented visually by the color of the property's label and of the property's icon.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdCadastroStateRule {
            get {
                return this._IdCadastroStateRule;
            }
            set {
                if (this._IdCadastroStateRule != value) {
                    this._IdCadastroStateRule = value;
                    this.RaisePropertyChanged("IdCadastroStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the value of the 'IdMidPfj' property.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "IdMidPfj", EmitDefaultValue = true)]
        [Display(Name = "Id Mid Pfj", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CC.MNOTA.CADASTRO_EMISSOR.CADASTRO.ID_MID_PFJ]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdMidPfj#false#::LookUpMnota##false#false#MNOTA#MID_NOTA#Beltaro.MID6601.BO.MidNotaCCDS#IQueryable", EdmKey = "MID_NOTA_CC.MNOTA.CADASTRO_EMISSOR.CADASTRO.ID_MID_PFJ")]
        public int IdMidPfj {
            get {
                return this._IdMidPfj;
            }
            set {
                if (this._IdMidPfj != value) {
                    this.ValidateProperty("IdMidPfj", ((object)(value)));
                    this.RaiseDataMemberChanging("IdMidPfj");
                    this._IdMidPfj = value;
                    this.RaiseDataMemberChanged("IdMidPfj");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Business Rule State of the 'IdMidPfj' property. It is represented visually by the color of the property's label and of the property's icon.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdMidPfjStateRule {
            get {
                return this._IdMidPfjStateRule;
            }
            set {
                if (this._IdMidPfjStateRule != value) {
                    this._IdMidPfjStateRule = value;
                    this.RaisePropertyChanged("IdMidPfjStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the value of the 'IdNota' property.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "IdNota", EmitDefaultValue = true)]
        [Display(Name = "Id. Nota Fiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CC.MNOTA.ID_NOTA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdNota#true#::LookUpMnota##false#false#MNOTA#MID_NOTA#Beltaro.MID6601.BO.MidNotaCCDS#IQueryable", EdmKey = "MID_NOTA_CC.MNOTA.ID_NOTA")]
        public int IdNota {
            get {
                return this._IdNota;
            }
            set {
                if (this._IdNota != value) {
                    this.ValidateProperty("IdNota", ((object)(value)));
                    this.RaiseDataMemberChanging("IdNota");
                    this._IdNota = value;
                    this.RaiseDataMemberChanged("IdNota");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Business Rule State of the 'IdNota' property. It is represented visually by the color of the property's label and of the property's icon.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdNotaStateRule {
            get {
                return this._IdNotaStateRule;
            }
            set {
                if (this._IdNotaStateRule != value) {
                    this._IdNotaStateRule = value;
                    this.RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the value of the 'IdNotaCc' property.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [Key()]
        [DataMember(IsRequired = true, Name = "IdNotaCc", EmitDefaultValue = true)]
        [Display(Name = "Id. Nota Fiscal", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CC.ID_NOTA_CC]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_CC.ID_NOTA_CC")]
        public int IdNotaCc {
            get {
                return this._IdNotaCc;
            }
            set {
                // IdNotaCc starts at 0 until OnAfterAdd assigns the generated value.
                if (this._IdNotaCc != value) {
                    this.ValidateProperty("IdNotaCc", ((object)(value)));
                    this.RaiseDataMemberChanging("IdNotaCc");
                    this._IdNotaCc = value;
                    this.RaiseDataMemberChanged("IdNotaCc");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Business Rule State of the 'IdNotaCc' property. It is represented visually by the color of the property's label and of the property's icon.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdNotaCcStateRule {
            get {
                return this._IdNotaCcStateRule;
            }
            set {
                if (this._IdNotaCcStateRule != value) {
                    this._IdNotaCcStateRule = value;
                    this.RaisePropertyChanged("IdNotaCcStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the value of the 'IdProduto' property.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "IdProduto", EmitDefaultValue = true)]
        [Display(Name = "Produto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CC.MNOTA.MPRODUTO.ID_PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdProduto#false#::LookUpMnota##false#false#MNOTA#MID_NOTA#Beltaro.MID6601.BO.MidNotaCCDS#IQueryable", EdmKey = "MID_NOTA_CC.MNOTA.MPRODUTO.ID_PRODUTO")]
        public int IdProduto {
            get {
                return this._IdProduto;
            }
            set {
                if (this._IdProduto != value) {
                    this.ValidateProperty("IdProduto", ((object)(value)));
                    this.RaiseDataMemberChanging("IdProduto");
                    this._IdProduto = value;
                    this.RaiseDataMemberChanged("IdProduto");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Business Rule State of the 'IdProduto' property. It is represented visually by the color of the property's label and of the property's icon.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdProdutoStateRule {
            get {
                return this._IdProdutoStateRule;
            }
            set {
                if (this._IdProdutoStateRule != value) {
                    this._IdProdutoStateRule = value;
                    this.RaisePropertyChanged("IdProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the value of the 'ItemEventoCc' property.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "ItemEventoCc", EmitDefaultValue = true)]
        [Display(Name = "Item", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CC.ITEM_EVENTO_CC]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_CC.ITEM_EVENTO_CC")]
        public short ItemEventoCc {
            get {
                return this._ItemEventoCc;
            }
            set {
                if (this._ItemEventoCc != value) {
                    this.ValidateProperty("ItemEventoCc", ((object)(value)));
                    this.RaiseDataMemberChanging("ItemEventoCc");
                    this._ItemEventoCc = value;
                    this.RaiseDataMemberChanged("ItemEventoCc");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Business Rule State of the 'ItemEventoCc' property. It is represented visually by the color of the property's label and of the property's icon.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ItemEventoCcStateRule {
            get {
                return this._ItemEventoCcStateRule;
            }
            set {
                if (this._ItemEventoCcStateRule != value) {
                    this._ItemEventoCcStateRule = value;
                    this.RaisePropertyChanged("ItemEventoCcStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the value of the 'LxStatusCc' property.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name = "LxStatusCc", EmitDefaultValue = true)]
        [Display(Name = "Status Carta de Correção", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[dmvLxStatusCC];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CC.LX_STATUS_CC]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_CC.LX_STATUS_CC")]
        public byte? LxStatusCc {
            get {
                return this._LxStatusCc;
            }
            set {
                if (this._LxStatusCc != value) {
                    this.ValidateProperty("LxStatusCc", ((object)(value)));
                    this.RaiseDataMemberChanging("LxStatusCc");
                    this._LxStatusCc = value;
                    this.RaiseDataMemberChanged("LxStatusCc");
                }
            }
        }

        /// <summary>
        /// Responsible for obtaining the values available to the 'LxStatusCc' property
        /// and returns a Dictionary where the Key is the value that is assigned to the property and its Value
        /// is the description of that value, ready to be used to populate a ComboBox.
        /// </summary>
        public Dictionary<string,string> GetLxStatusCcValues() {
            // The keys are strings while LxStatusCc is a nullable byte, so a caller has to convert
            // the chosen key before assigning it.
            return dmvLxStatusCC.GetValues();
        }

        /// <summary>
        /// Gets or Sets the Business Rule State of the 'LxStatusCc' property. It is represented visually by the color of the property's label and of the property's icon.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxStatusCcStateRule {
            get {
                return this._LxStatusCcStateRule;
            }
            set {
                if (this._LxStatusCcStateRule != value) {
                    this._LxStatusCcStateRule = value;
                    this.RaisePropertyChanged("LxStatusCcStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the value of the 'NfNumero' property.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name = "NfNumero", EmitDefaultValue = true)]
        [Display(Name = "Nr. Nota Fiscal Inicial", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CC.MNOTA.MNOTA_NFE_LISTA.NF_NUMERO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int64>#NfNumero#false#::LookUpMnota##false#false#MNOTA#MID_NOTA#Beltaro.MID6601.BO.MidNotaCCDS#IQueryable", EdmKey = "MID_NOTA_CC.MNOTA.MNOTA_NFE_LISTA.NF_NUMERO")]
        public Int64? NfNumero {
            get {
                return this._NfNumero;
            }
            set {
                if (this._NfNumero != value) {
                    this.ValidateProperty("NfNumero", ((object)(value)));
                    this.RaiseDataMemberChanging("NfNumero");
                    this._NfNumero = value;
                    this.RaiseDataMemberChanged("NfNumero");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Business Rule State of the 'NfNumero' property. It is represented visually by the color of the property's label and of the property's icon.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NfNumeroStateRule {
            get {
                return this._NfNumeroStateRule;
            }
            set {
                if (this._NfNumeroStateRule != value) {
                    this._NfNumeroStateRule = value;
                    this.RaisePropertyChanged("NfNumeroStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the value of the 'NfNumeroFinal' property.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name = "NfNumeroFinal", EmitDefaultValue = true)]
        [Display(Name = "Nr. Nota Fiscal Final", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CC.MNOTA.MNOTA_NFE_LISTA.NF_NUMERO_FINAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Int64>#NfNumeroFinal#false#::LookUpMnota##false#false#MNOTA#MID_NOTA#Beltaro.MID6601.BO.MidNotaCCDS#IQueryable", EdmKey = "MID_NOTA_CC.MNOTA.MNOTA_NFE_LISTA.NF_NUMERO_FINAL")]
        public Int64? NfNumeroFinal {
            get {
                return this._NfNumeroFinal;
            }
            set {
                if (this._NfNumeroFinal != value) {
                    this.ValidateProperty("NfNumeroFinal", ((object)(value)));
                    this.RaiseDataMemberChanging("NfNumeroFinal");
                    this._NfNumeroFinal = value;
                    this.RaiseDataMemberChanged("NfNumeroFinal");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Business Rule State of the 'NfNumeroFinal' property. It is represented visually by the color of the property's label and of the property's icon.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NfNumeroFinalStateRule {
            get {
                return this._NfNumeroFinalStateRule;
            }
            set {
                if (this._NfNumeroFinalStateRule != value) {
                    this._NfNumeroFinalStateRule = value;
                    this.RaisePropertyChanged("NfNumeroFinalStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the value of the 'NfSerie' property.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name = "NfSerie", EmitDefaultValue = true)]
        [Display(Name = "Série", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CC.MNOTA.MNOTA_NFE_LISTA.NF_SERIE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NfSerie#false#::LookUpMnota##false#false#MNOTA#MID_NOTA#Beltaro.MID6601.BO.MidNotaCCDS#IQueryable", EdmKey = "MID_NOTA_CC.MNOTA.MNOTA_NFE_LISTA.NF_SERIE")]
        [BeltaroStringLength(6)]
        public string NfSerie {
            get {
                return this._NfSerie;
            }
            set {
                if (this._NfSerie != value) {
                    this.ValidateProperty("NfSerie", ((object)(value)));
                    this.RaiseDataMemberChanging("NfSerie");
                    this._NfSerie = value;
                    this.RaiseDataMemberChanged("NfSerie");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Business Rule State of the 'NfSerie' property. It is represented visually by the color of the property's label and of the property's icon.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NfSerieStateRule {
            get {
                return this._NfSerieStateRule;
            }
            set {
                if (this._NfSerieStateRule != value) {
                    this._NfSerieStateRule = value;
                    this.RaisePropertyChanged("NfSerieStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the value of the 'NomeFantasiaApelido' property.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name = "NomeFantasiaApelido", EmitDefaultValue = true)]
        [Display(Name = "Nome Fantasia Apelido", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdCadastro];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CC.MNOTA.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeFantasiaApelido#false#::LookUpMnota##false#false#MNOTA#MID_NOTA#Beltaro.MID6601.BO.MidNotaCCDS#IQueryable", EdmKey = "MID_NOTA_CC.MNOTA.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO")]
        [BeltaroStringLength(40)]
        public string NomeFantasiaApelido {
            get {
                return this._NomeFantasiaApelido;
            }
            set {
                if (this._NomeFantasiaApelido != value) {
                    this.ValidateProperty("NomeFantasiaApelido", ((object)(value)));
                    this.RaiseDataMemberChanging("NomeFantasiaApelido");
                    this._NomeFantasiaApelido = value;
                    this.RaiseDataMemberChanged("NomeFantasiaApelido");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Business Rule State of the 'NomeFantasiaApelido' property. It is represented visually by the color of the property's label and of the property's icon.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NomeFantasiaApelidoStateRule {
            get {
                return this._NomeFantasiaApelidoStateRule;
            }
            set {
                if (this._NomeFantasiaApelidoStateRule != value) {
                    this._NomeFantasiaApelidoStateRule = value;
                    this.RaisePropertyChanged("NomeFantasiaApelidoStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the value of the 'ProtocoloEventoCc' property.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name = "ProtocoloEventoCc", EmitDefaultValue = true)]
        [Display(Name = "Protocolo", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CC.PROTOCOLO_EVENTO_CC]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_CC.PROTOCOLO_EVENTO_CC")]
        [BeltaroStringLength(15)]
        public string ProtocoloEventoCc {
            get {
                return this._ProtocoloEventoCc;
            }
            set {
                if (this._ProtocoloEventoCc != value) {
                    this.ValidateProperty("ProtocoloEventoCc", ((object)(value)));
                    this.RaiseDataMemberChanging("ProtocoloEventoCc");
                    this._ProtocoloEventoCc = value;
                    this.RaiseDataMemberChanged("ProtocoloEventoCc");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the Business Rule State of the 'ProtocoloEventoCc' property. It is represented visually by the color of the property's label and of the property's icon.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ProtocoloEventoCcStateRule {
            get {
                return this._ProtocoloEventoCcStateRule;
            }
            set {
                if (this._ProtocoloEventoCcStateRule != value) {
                    this._ProtocoloEventoCcStateRule = value;
                    this.RaisePropertyChanged("ProtocoloEventoCcStateRule");
                }
            }
        }

        /// <summary>
        /// The purpose of this property is to tell the WCF Proxy Generator that this is a key that generate a Local Relation between MID_NOTA_CC and MNOTA entities.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [Display(Name = "Id. Nota Fiscal (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public Int32 TemporaryIdNotaCc {
            get {
                // When the temporary key has no value yet, it is seeded from IdNotaCc. This gives
                // the local relation between MID_NOTA_CC and MNOTA the same number as the real
                // key. After that first read, the stored value stays fixed even if IdNotaCc
                // changes later.
                if (this._TemporaryIdNotaCc.IsNullOrEmpty()) {
                    _TemporaryIdNotaCc = _IdNotaCc;
                }
                return this._TemporaryIdNotaCc;
            }
            set {
                // Unlike the mapped properties, this setter runs no validation and raises no
                // change events.
                if (this._TemporaryIdNotaCc != value) {
                    this._TemporaryIdNotaCc = value;
                }
            }
        }

        #endregion

        #region Protected Members

        /// <summary>
        /// Creates the internal representation of the Meta Data Maps for each property of the Entity for the interpretation operations.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
            // Reuses any map the base class already built for MID6601.MID_NOTA_CC. This way the
            // property entries below are added to that single map and not split across a second
            // entry for the same set.
            EdmEntityMetaData metaDataMap = metaDataMaps.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_CC").FirstOrDefault();
            // Creates a map only when the base returned none for this set. Its existence check is
            // turned off.
            if ((metaDataMap == null)) {
                metaDataMap = new EdmEntityMetaData();
                metaDataMap.CheckExistence = false;
                metaDataMap.EdmEntityType = typeof(global::Beltaro.MID6601.EDM.MID_NOTA_CC);
                metaDataMap.QualifiedEntitySetName = "MID6601.MID_NOTA_CC";
                metaDataMaps.Add(metaDataMap);
            }
            // Only columns of MID_NOTA_CC and the IdNota link are mapped. Lookup fields such as
            // CnpjCpf, DescrProduto, NfNumero and NomeFantasiaApelido come through MNOTA and have
            // no entry here.
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                Source = "Correcao",
                Target = "CORRECAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_NOTA_CC",
                RelationPropertyName = "MID_NOTA_CC"
            });
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                Source = "EmissaoCc",
                Target = "EMISSAO_CC",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_NOTA_CC",
                RelationPropertyName = "MID_NOTA_CC"
            });
            // IdNotaCc is the only entry marked as key, which matches the [Key] attribute and the
            // publication primary key MID_NOTA_CC.ID_NOTA_CC.
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                Source = "IdNotaCc",
                Target = "ID_NOTA_CC",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_NOTA_CC",
                RelationPropertyName = "MID_NOTA_CC"
            });
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                Source = "LxStatusCc",
                Target = "LX_STATUS_CC",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_NOTA_CC",
                RelationPropertyName = "MID_NOTA_CC"
            });
            // IdNota is the one foreign key entry. It targets the MID6601.MID_NOTA set through the
            // MNOTA relation, not MID_NOTA_CC.
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                Source = "IdNota",
                Target = "ID_NOTA",
                TargetKeyName = "",
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "MID6601.MID_NOTA",
                RelationPropertyName = "MNOTA"
            });
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                Source = "DataEventoCc",
                Target = "DATA_EVENTO_CC",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_NOTA_CC",
                RelationPropertyName = "MID_NOTA_CC"
            });
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                Source = "ItemEventoCc",
                Target = "ITEM_EVENTO_CC",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_NOTA_CC",
                RelationPropertyName = "MID_NOTA_CC"
            });
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() {
                Source = "ProtocoloEventoCc",
                Target = "PROTOCOLO_EVENTO_CC",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_NOTA_CC",
                RelationPropertyName = "MID_NOTA_CC"
            });
            // The same list passed in by the base is returned, now holding this entity's map.
            return metaDataMaps;
        }

        #endregion

        /// <summary>
        /// Callback event which allows performing behavior after a new instance of this class is created.
        /// </summary>
        public void OnAfterAdd() {
            // Builds a new key from the first four bytes of a fresh Guid, read as an Int32 and
            // made non-negative by masking off the sign bit. For example, bytes that read as
            // -2147483643 give 5, and bytes that read as 5 also give 5, so two readings that differ
            // only in the sign bit produce the same key.
            // Assigning through the property runs validation and raises the change events like any
            // other edit.
            IdNotaCc = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// Callback event which allows performing behavior before this instance is deleted.
        /// </summary>
        public void OnBeforeDelete() {
        }
    }
}
