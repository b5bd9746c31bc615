using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
    /// <summary>
    /// The LOJAS_VAREJO column properties that the service's slices read and fill and that only the other-version copy of the
    /// class (left out of the build) declares, in the shape of the other slices' properties; columns, types and keys
    /// from the Omni_Stage_ERP model, names as the query (LojasVarejo.ColumnQueryProjection.cs) fills them.
    /// </summary>
    public partial class LojasVarejo
    {
        private string _CodigoFilial;
        private DateTime? _DataParaTransferencia;

        [DataMember(Name = "CidadeChq", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CidadeChq", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.CIDADE_CHQ")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.CIDADE_CHQ]")]
        public string CidadeChq
        {
            get
            {
                return this._CidadeChq;
            }
            set
            {
                if (this._CidadeChq != value)
                {
                    this.ValidateProperty("CidadeChq", value);
                    this.RaiseDataMemberChanging("CidadeChq");
                    this._CidadeChq = value;
                    this.RaiseDataMemberChanged("CidadeChq");
                }
            }
        }

        [DataMember(Name = "CodGerenteLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodGerenteLoja", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.COD_GERENTE_LOJA")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.COD_GERENTE_LOJA]")]
        public string CodGerenteLoja
        {
            get
            {
                return this._CodGerenteLoja;
            }
            set
            {
                if (this._CodGerenteLoja != value)
                {
                    this.ValidateProperty("CodGerenteLoja", value);
                    this.RaiseDataMemberChanging("CodGerenteLoja");
                    this._CodGerenteLoja = value;
                    this.RaiseDataMemberChanged("CodGerenteLoja");
                }
            }
        }

        [DataMember(Name = "CodGerentePeriodo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodGerentePeriodo", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.COD_GERENTE_PERIODO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.COD_GERENTE_PERIODO]")]
        public string CodGerentePeriodo
        {
            get
            {
                return this._CodGerentePeriodo;
            }
            set
            {
                if (this._CodGerentePeriodo != value)
                {
                    this.ValidateProperty("CodGerentePeriodo", value);
                    this.RaiseDataMemberChanging("CodGerentePeriodo");
                    this._CodGerentePeriodo = value;
                    this.RaiseDataMemberChanged("CodGerentePeriodo");
                }
            }
        }

        [Key()]
        [DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodigoFilial", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.CODIGO_FILIAL")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.CODIGO_FILIAL]")]
        public string CodigoFilial
        {
            get
            {
                if (this._CodigoFilial == null) this._CodigoFilial = String.Empty;
                return this._CodigoFilial;
            }
            set
            {
                if (this._CodigoFilial != value)
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        [DataMember(Name = "ComandoExclusao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ComandoExclusao", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.COMANDO_EXCLUSAO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.COMANDO_EXCLUSAO]")]
        public string ComandoExclusao
        {
            get
            {
                return this._ComandoExclusao;
            }
            set
            {
                if (this._ComandoExclusao != value)
                {
                    this.ValidateProperty("ComandoExclusao", value);
                    this.RaiseDataMemberChanging("ComandoExclusao");
                    this._ComandoExclusao = value;
                    this.RaiseDataMemberChanged("ComandoExclusao");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "ControlaBaixas", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ControlaBaixas", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.CONTROLA_BAIXAS")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.CONTROLA_BAIXAS]")]
        public bool ControlaBaixas
        {
            get
            {
                return this._ControlaBaixas;
            }
            set
            {
                if (this._ControlaBaixas != value)
                {
                    this.ValidateProperty("ControlaBaixas", value);
                    this.RaiseDataMemberChanging("ControlaBaixas");
                    this._ControlaBaixas = value;
                    this.RaiseDataMemberChanged("ControlaBaixas");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "CpfObrigatorio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CpfObrigatorio", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.CPF_OBRIGATORIO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.CPF_OBRIGATORIO]")]
        public bool CpfObrigatorio
        {
            get
            {
                return this._CpfObrigatorio;
            }
            set
            {
                if (this._CpfObrigatorio != value)
                {
                    this.ValidateProperty("CpfObrigatorio", value);
                    this.RaiseDataMemberChanging("CpfObrigatorio");
                    this._CpfObrigatorio = value;
                    this.RaiseDataMemberChanged("CpfObrigatorio");
                }
            }
        }

        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DataParaTransferencia", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.DATA_PARA_TRANSFERENCIA")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.DATA_PARA_TRANSFERENCIA]")]
        public DateTime? DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                if (this._DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "DatasResumos", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DatasResumos", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.DATAS_RESUMOS")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.DATAS_RESUMOS]")]
        public bool DatasResumos
        {
            get
            {
                return this._DatasResumos;
            }
            set
            {
                if (this._DatasResumos != value)
                {
                    this.ValidateProperty("DatasResumos", value);
                    this.RaiseDataMemberChanging("DatasResumos");
                    this._DatasResumos = value;
                    this.RaiseDataMemberChanged("DatasResumos");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "DatasVendedores", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DatasVendedores", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.DATAS_VENDEDORES")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.DATAS_VENDEDORES]")]
        public bool DatasVendedores
        {
            get
            {
                return this._DatasVendedores;
            }
            set
            {
                if (this._DatasVendedores != value)
                {
                    this.ValidateProperty("DatasVendedores", value);
                    this.RaiseDataMemberChanging("DatasVendedores");
                    this._DatasVendedores = value;
                    this.RaiseDataMemberChanged("DatasVendedores");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "DescCentavos", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescCentavos", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.DESC_CENTAVOS")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.DESC_CENTAVOS]")]
        public bool DescCentavos
        {
            get
            {
                return this._DescCentavos;
            }
            set
            {
                if (this._DescCentavos != value)
                {
                    this.ValidateProperty("DescCentavos", value);
                    this.RaiseDataMemberChanging("DescCentavos");
                    this._DescCentavos = value;
                    this.RaiseDataMemberChanged("DescCentavos");
                }
            }
        }

        [DataMember(Name = "DescCentavosVend", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescCentavosVend", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.DESC_CENTAVOS_VEND")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.DESC_CENTAVOS_VEND]")]
        public Nullable<Int16> DescCentavosVend
        {
            get
            {
                return this._DescCentavosVend;
            }
            set
            {
                if (this._DescCentavosVend != value)
                {
                    this.ValidateProperty("DescCentavosVend", value);
                    this.RaiseDataMemberChanging("DescCentavosVend");
                    this._DescCentavosVend = value;
                    this.RaiseDataMemberChanged("DescCentavosVend");
                }
            }
        }

        [DataMember(Name = "DescPgtoAvista", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescPgtoAvista", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.DESC_PGTO_AVISTA")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.DESC_PGTO_AVISTA]")]
        public Nullable<Decimal> DescPgtoAvista
        {
            get
            {
                return this._DescPgtoAvista;
            }
            set
            {
                if (this._DescPgtoAvista != value)
                {
                    this.ValidateProperty("DescPgtoAvista", value);
                    this.RaiseDataMemberChanging("DescPgtoAvista");
                    this._DescPgtoAvista = value;
                    this.RaiseDataMemberChanged("DescPgtoAvista");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "DescontaTroca", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescontaTroca", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.DESCONTA_TROCA")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.DESCONTA_TROCA]")]
        public bool DescontaTroca
        {
            get
            {
                return this._DescontaTroca;
            }
            set
            {
                if (this._DescontaTroca != value)
                {
                    this.ValidateProperty("DescontaTroca", value);
                    this.RaiseDataMemberChanging("DescontaTroca");
                    this._DescontaTroca = value;
                    this.RaiseDataMemberChanged("DescontaTroca");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "DestacaTroca", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DestacaTroca", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.DESTACA_TROCA")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.DESTACA_TROCA]")]
        public bool DestacaTroca
        {
            get
            {
                return this._DestacaTroca;
            }
            set
            {
                if (this._DestacaTroca != value)
                {
                    this.ValidateProperty("DestacaTroca", value);
                    this.RaiseDataMemberChanging("DestacaTroca");
                    this._DestacaTroca = value;
                    this.RaiseDataMemberChanged("DestacaTroca");
                }
            }
        }

        [DataMember(Name = "EntNumticket", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "EntNumticket", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.ENT_NUMTICKET")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.ENT_NUMTICKET]")]
        public Nullable<Int16> EntNumticket
        {
            get
            {
                return this._EntNumticket;
            }
            set
            {
                if (this._EntNumticket != value)
                {
                    this.ValidateProperty("EntNumticket", value);
                    this.RaiseDataMemberChanging("EntNumticket");
                    this._EntNumticket = value;
                    this.RaiseDataMemberChanged("EntNumticket");
                }
            }
        }

        [DataMember(Name = "EntradaTransito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "EntradaTransito", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.ENTRADA_TRANSITO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.ENTRADA_TRANSITO]")]
        public Nullable<Byte> EntradaTransito
        {
            get
            {
                return this._EntradaTransito;
            }
            set
            {
                if (this._EntradaTransito != value)
                {
                    this.ValidateProperty("EntradaTransito", value);
                    this.RaiseDataMemberChanging("EntradaTransito");
                    this._EntradaTransito = value;
                    this.RaiseDataMemberChanged("EntradaTransito");
                }
            }
        }

        [DataMember(Name = "LimitePgtoChq", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "LimitePgtoChq", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.LIMITE_PGTO_CHQ")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.LIMITE_PGTO_CHQ]")]
        public Nullable<Decimal> LimitePgtoChq
        {
            get
            {
                return this._LimitePgtoChq;
            }
            set
            {
                if (this._LimitePgtoChq != value)
                {
                    this.ValidateProperty("LimitePgtoChq", value);
                    this.RaiseDataMemberChanging("LimitePgtoChq");
                    this._LimitePgtoChq = value;
                    this.RaiseDataMemberChanged("LimitePgtoChq");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "ListaTipoPgtoTicket", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ListaTipoPgtoTicket", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.LISTA_TIPO_PGTO_TICKET")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.LISTA_TIPO_PGTO_TICKET]")]
        public bool ListaTipoPgtoTicket
        {
            get
            {
                return this._ListaTipoPgtoTicket;
            }
            set
            {
                if (this._ListaTipoPgtoTicket != value)
                {
                    this.ValidateProperty("ListaTipoPgtoTicket", value);
                    this.RaiseDataMemberChanging("ListaTipoPgtoTicket");
                    this._ListaTipoPgtoTicket = value;
                    this.RaiseDataMemberChanged("ListaTipoPgtoTicket");
                }
            }
        }

        [DataMember(Name = "MascaraCodigo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "MascaraCodigo", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.MASCARA_CODIGO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.MASCARA_CODIGO]")]
        public string MascaraCodigo
        {
            get
            {
                return this._MascaraCodigo;
            }
            set
            {
                if (this._MascaraCodigo != value)
                {
                    this.ValidateProperty("MascaraCodigo", value);
                    this.RaiseDataMemberChanging("MascaraCodigo");
                    this._MascaraCodigo = value;
                    this.RaiseDataMemberChanged("MascaraCodigo");
                }
            }
        }

        [DataMember(Name = "MostraEst", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "MostraEst", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.MOSTRA_EST")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.MOSTRA_EST]")]
        public Nullable<Int16> MostraEst
        {
            get
            {
                return this._MostraEst;
            }
            set
            {
                if (this._MostraEst != value)
                {
                    this.ValidateProperty("MostraEst", value);
                    this.RaiseDataMemberChanging("MostraEst");
                    this._MostraEst = value;
                    this.RaiseDataMemberChanged("MostraEst");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "MostraFotos", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "MostraFotos", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.MOSTRA_FOTOS")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.MOSTRA_FOTOS]")]
        public bool MostraFotos
        {
            get
            {
                return this._MostraFotos;
            }
            set
            {
                if (this._MostraFotos != value)
                {
                    this.ValidateProperty("MostraFotos", value);
                    this.RaiseDataMemberChanging("MostraFotos");
                    this._MostraFotos = value;
                    this.RaiseDataMemberChanged("MostraFotos");
                }
            }
        }

        [DataMember(Name = "MostraNoTicket", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "MostraNoTicket", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.MOSTRA_NO_TICKET")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.MOSTRA_NO_TICKET]")]
        public Nullable<Int32> MostraNoTicket
        {
            get
            {
                return this._MostraNoTicket;
            }
            set
            {
                if (this._MostraNoTicket != value)
                {
                    this.ValidateProperty("MostraNoTicket", value);
                    this.RaiseDataMemberChanging("MostraNoTicket");
                    this._MostraNoTicket = value;
                    this.RaiseDataMemberChanged("MostraNoTicket");
                }
            }
        }

        [DataMember(Name = "MostraTicket", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "MostraTicket", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.MOSTRA_TICKET")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.MOSTRA_TICKET]")]
        public Nullable<Int32> MostraTicket
        {
            get
            {
                return this._MostraTicket;
            }
            set
            {
                if (this._MostraTicket != value)
                {
                    this.ValidateProperty("MostraTicket", value);
                    this.RaiseDataMemberChanging("MostraTicket");
                    this._MostraTicket = value;
                    this.RaiseDataMemberChanged("MostraTicket");
                }
            }
        }

        [DataMember(Name = "MovimentaCaixaFechado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "MovimentaCaixaFechado", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.MOVIMENTA_CAIXA_FECHADO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.MOVIMENTA_CAIXA_FECHADO]")]
        public Nullable<Int16> MovimentaCaixaFechado
        {
            get
            {
                return this._MovimentaCaixaFechado;
            }
            set
            {
                if (this._MovimentaCaixaFechado != value)
                {
                    this.ValidateProperty("MovimentaCaixaFechado", value);
                    this.RaiseDataMemberChanging("MovimentaCaixaFechado");
                    this._MovimentaCaixaFechado = value;
                    this.RaiseDataMemberChanged("MovimentaCaixaFechado");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "NaoEnviaEstoque", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "NaoEnviaEstoque", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.NAO_ENVIA_ESTOQUE")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.NAO_ENVIA_ESTOQUE]")]
        public bool NaoEnviaEstoque
        {
            get
            {
                return this._NaoEnviaEstoque;
            }
            set
            {
                if (this._NaoEnviaEstoque != value)
                {
                    this.ValidateProperty("NaoEnviaEstoque", value);
                    this.RaiseDataMemberChanging("NaoEnviaEstoque");
                    this._NaoEnviaEstoque = value;
                    this.RaiseDataMemberChanged("NaoEnviaEstoque");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "NaoGeraGiro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "NaoGeraGiro", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.NAO_GERA_GIRO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.NAO_GERA_GIRO]")]
        public bool NaoGeraGiro
        {
            get
            {
                return this._NaoGeraGiro;
            }
            set
            {
                if (this._NaoGeraGiro != value)
                {
                    this.ValidateProperty("NaoGeraGiro", value);
                    this.RaiseDataMemberChanging("NaoGeraGiro");
                    this._NaoGeraGiro = value;
                    this.RaiseDataMemberChanged("NaoGeraGiro");
                }
            }
        }

        [DataMember(Name = "NaoImpProdTransito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "NaoImpProdTransito", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.NAO_IMP_PROD_TRANSITO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.NAO_IMP_PROD_TRANSITO]")]
        public Nullable<Byte> NaoImpProdTransito
        {
            get
            {
                return this._NaoImpProdTransito;
            }
            set
            {
                if (this._NaoImpProdTransito != value)
                {
                    this.ValidateProperty("NaoImpProdTransito", value);
                    this.RaiseDataMemberChanging("NaoImpProdTransito");
                    this._NaoImpProdTransito = value;
                    this.RaiseDataMemberChanged("NaoImpProdTransito");
                }
            }
        }

        [DataMember(Name = "NomeGerenteLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "NomeGerenteLoja", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.NOME_GERENTE_LOJA")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.NOME_GERENTE_LOJA]")]
        public string NomeGerenteLoja
        {
            get
            {
                return this._NomeGerenteLoja;
            }
            set
            {
                if (this._NomeGerenteLoja != value)
                {
                    this.ValidateProperty("NomeGerenteLoja", value);
                    this.RaiseDataMemberChanging("NomeGerenteLoja");
                    this._NomeGerenteLoja = value;
                    this.RaiseDataMemberChanged("NomeGerenteLoja");
                }
            }
        }

        [DataMember(Name = "NomeGerentePeriodo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "NomeGerentePeriodo", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.NOME_GERENTE_PERIODO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.NOME_GERENTE_PERIODO]")]
        public string NomeGerentePeriodo
        {
            get
            {
                return this._NomeGerentePeriodo;
            }
            set
            {
                if (this._NomeGerentePeriodo != value)
                {
                    this.ValidateProperty("NomeGerentePeriodo", value);
                    this.RaiseDataMemberChanging("NomeGerentePeriodo");
                    this._NomeGerentePeriodo = value;
                    this.RaiseDataMemberChanged("NomeGerentePeriodo");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "ObrigaTitulo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ObrigaTitulo", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.OBRIGA_TITULO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.OBRIGA_TITULO]")]
        public bool ObrigaTitulo
        {
            get
            {
                return this._ObrigaTitulo;
            }
            set
            {
                if (this._ObrigaTitulo != value)
                {
                    this.ValidateProperty("ObrigaTitulo", value);
                    this.RaiseDataMemberChanging("ObrigaTitulo");
                    this._ObrigaTitulo = value;
                    this.RaiseDataMemberChanged("ObrigaTitulo");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "OcultarFaixaPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "OcultarFaixaPgto", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.OCULTAR_FAIXA_PGTO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.OCULTAR_FAIXA_PGTO]")]
        public bool OcultarFaixaPgto
        {
            get
            {
                return this._OcultarFaixaPgto;
            }
            set
            {
                if (this._OcultarFaixaPgto != value)
                {
                    this.ValidateProperty("OcultarFaixaPgto", value);
                    this.RaiseDataMemberChanging("OcultarFaixaPgto");
                    this._OcultarFaixaPgto = value;
                    this.RaiseDataMemberChanged("OcultarFaixaPgto");
                }
            }
        }
    }
}
