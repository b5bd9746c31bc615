/*
 * Holds one coupon row attached to a store-sale promotion, as an entity mapped to the EDM type
 * LOJA_VENDA_PROMOCAO_CUPOM and published through a view marked not updatable. Each column is a
 * backing field plus a property. Column setters run the base Entity's validation and raise
 * changing and changed notifications around the assignment. The per-column VisualStateRule
 * properties and the parent reference raise only plain property-changed notifications. Five
 * properties form the composite key; four of them also link the row to its parent
 * LojaVendaPromocao, and CodigoCupom tells coupons under one parent apart. CreateMetaDataMaps
 * extends the base class's metadata list with the property-to-column map between this class and
 * the EDM type.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Data.Entity;
    using System.Data.EntityClient;
    using System.Data.Metadata.Edm;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.ETL9002.BO;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9502.EDM;

    /// <summary>
    /// The PrimaryKeys list names the same five columns that carry [Key] below. The SubQueryInfo
    /// template correlates a row with its parent through CODIGO_FILIAL, TICKET, DATA_VENDA and
    /// ID_PROMOCAO only, the same four columns the LojaVendaPromocao association uses. The injected
    /// GetIdentity snippet replaces null with String.Empty for the three string key fields,
    /// mirroring what their getters do here, so the string key parts are not null when an identity
    /// is built.
    /// </summary>
    [BeltaroPublicationView(EdmName = "Beltaro.POS9502.EDM.POS9502", IsUpdatable = false, PrimaryKeys = "LOJA_VENDA_PROMOCAO_CUPOM.CODIGO_CUPOM,LOJA_VENDA_PROMOCAO_CUPOM.CODIGO_FILIAL,LOJA_VENDA_PROMOCAO_CUPOM.DATA_VENDA,LOJA_VENDA_PROMOCAO_CUPOM.ID_PROMOCAO,LOJA_VENDA_PROMOCAO_CUPOM.TICKET")]
    [DataContract(IsReference = false, Name = "LojaVendaPromocaoCupom")]
    [Serializable]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_VENDA_PROMOCAO_CUPOM as #Alias#  where #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.TICKET == #ParentAlias#.TICKET && #Alias#.DATA_VENDA == #ParentAlias#.DATA_VENDA && #Alias#.ID_PROMOCAO == #ParentAlias#.ID_PROMOCAO];EdmEntityName[LOJA_VENDA_PROMOCAO_CUPOM];EdmParentEntityName[LOJA_VENDA_PROMOCAO];IsIQueryable[true]")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoCupom == null) _codigoCupom =  String.Empty;
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_ticket == null) _ticket =  String.Empty;")]
    public class LojaVendaPromocaoCupom : Entity
    {
        /// <summary>
        /// Backing store for the coupon key. It can hold null until the getter first runs or a
        /// caller assigns null, because only the getter normalizes it.
        /// </summary>
        private string _CodigoCupom;

        /// <summary>
        /// Required key column of at most 10 characters. It is the only field here whose
        /// FunctionalPoint sets IsAutomaticSequency[true], and it is the one key part not shared
        /// with the parent promotion row.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.CODIGO_CUPOM")]
        [Display(Name = "Codigo Cupom", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.CODIGO_CUPOM]")]
        [DataMember(IsRequired = true, Name = "CodigoCupom", EmitDefaultValue = true)]
        [Editable(true)]
        [Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(10)]
        [RoundtripOriginal]
        [XmlAttribute]
        public string CodigoCupom
        {
            // Reading the key has a side effect: when the field is null or empty it is overwritten
            // with string.Empty. A fresh instance therefore returns "" here, and the field holds
            // "" from then on.
            get
            {
                if (this._CodigoCupom.IsNullOrEmpty()) this._CodigoCupom = string.Empty;
                return _CodigoCupom;
            }
            set
            {
                // String != compares by value, so assigning "123" over "123" is a no-op with no
                // validation and no notifications. Assigning null while the field holds "" does
                // pass this check and stores null, which the next read turns back into "".
                if (_CodigoCupom != value)
                {
                    // Validation runs first; if it throws, the field keeps its old value and
                    // neither notification is raised. The changing notification comes before the
                    // assignment, while the old value is still in place, and the changed
                    // notification comes after it. Every column setter in this class follows this
                    // order.
                    this.ValidateProperty("CodigoCupom", value);
                    this.RaiseDataMemberChanging("CodigoCupom");
                    this._CodigoCupom = value;
                    this.RaiseDataMemberChanged("CodigoCupom");
                }
            }
        }

        /// <summary>
        /// Backing store for the branch key part; null until set or until the getter normalizes it.
        /// </summary>
        private string _CodigoFilial;

        /// <summary>
        /// Required key column of at most 6 characters. It is one of the four columns that also
        /// identify the parent promotion row in the association and the SubQueryInfo template.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.CODIGO_FILIAL")]
        [Display(Name = "Codigo Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.CODIGO_FILIAL]")]
        [DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
        [Editable(true)]
        [Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        [RoundtripOriginal]
        [XmlAttribute]
        public string CodigoFilial
        {
            get
            {
                // The same lazy null-to-empty replacement as CodigoCupom. Because of it, a parent
                // lookup built from this property never sees null for the branch part.
                if (this._CodigoFilial.IsNullOrEmpty()) this._CodigoFilial = string.Empty;
                return _CodigoFilial;
            }
            set
            {
                if (_CodigoFilial != value)
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// A non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime _DataHora;

        /// <summary>
        /// Required date-time column that is not part of the key. Its display format d is the
        /// short-date pattern, so any time portion is not shown even though the value keeps it.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.DATA_HORA")]
        [Display(Name = "Data Hora", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.DATA_HORA]")]
        [DataMember(IsRequired = true, Name = "DataHora", EmitDefaultValue = true)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal]
        [XmlAttribute]
        public System.DateTime DataHora
        {
            get
            {
                return _DataHora;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Setting the same instant
                // with a different Kind is therefore treated as no change, and the old Kind stays
                // stored.
                if (_DataHora != value)
                {
                    this.ValidateProperty("DataHora", value);
                    this.RaiseDataMemberChanging("DataHora");
                    this._DataHora = value;
                    this.RaiseDataMemberChanged("DataHora");
                }
            }
        }

        /// <summary>
        /// Non-nullable like _DataHora; it starts at DateTime.MinValue until assigned.
        /// </summary>
        private System.DateTime _DataParaTransferencia;

        /// <summary>
        /// Required date column with no key role; CreateMetaDataMaps maps it to
        /// DATA_PARA_TRANSFERENCIA.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.DATA_PARA_TRANSFERENCIA")]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.DATA_PARA_TRANSFERENCIA]")]
        [DataMember(IsRequired = true, Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal]
        [XmlAttribute]
        public System.DateTime DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                if (_DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Sale date, a key part that defaults to DateTime.MinValue when never assigned.
        /// </summary>
        private System.DateTime _DataVenda;

        /// <summary>
        /// Key column that is also part of the parent link. Since DateTime carries a time of day,
        /// two values on the same calendar day but at different ticks count as different keys. For
        /// example, midnight and 00:00:01 on one day identify different rows.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.DATA_VENDA")]
        [Display(Name = "Data Venda", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.DATA_VENDA]")]
        [DataMember(IsRequired = true, Name = "DataVenda", EmitDefaultValue = true)]
        [Editable(true)]
        [Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal]
        [XmlAttribute]
        public System.DateTime DataVenda
        {
            get
            {
                return _DataVenda;
            }
            set
            {
                // As with DataHora, the tick comparison decides whether validation and the
                // notifications run at all.
                if (_DataVenda != value)
                {
                    this.ValidateProperty("DataVenda", value);
                    this.RaiseDataMemberChanging("DataVenda");
                    this._DataVenda = value;
                    this.RaiseDataMemberChanged("DataVenda");
                }
            }
        }

        /// <summary>
        /// Promotion id. As an int it defaults to 0 when unset, and that 0 is then used as a key
        /// part.
        /// </summary>
        private int _IdPromocao;

        /// <summary>
        /// Required key column and one of the four parent-link columns. Its NumericTextBox object
        /// class sets it apart from the text-box string keys.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.ID_PROMOCAO")]
        [Display(Name = "Id Promocao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.ID_PROMOCAO]")]
        [DataMember(IsRequired = true, Name = "IdPromocao", EmitDefaultValue = true)]
        [Editable(true)]
        [Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal]
        [XmlAttribute]
        public int IdPromocao
        {
            get
            {
                return _IdPromocao;
            }
            set
            {
                // Int comparison by value, so re-assigning the current id raises nothing.
                if (_IdPromocao != value)
                {
                    this.ValidateProperty("IdPromocao", value);
                    this.RaiseDataMemberChanging("IdPromocao");
                    this._IdPromocao = value;
                    this.RaiseDataMemberChanged("IdPromocao");
                }
            }
        }

        /// <summary>
        /// Return message text; nullable and never normalized.
        /// </summary>
        private string _MensagemRetorno;

        /// <summary>
        /// Optional text column of up to 240 characters. It has no BeltaroRequired attribute, its
        /// DataMember lacks IsRequired, and its FunctionalPoint sets IsNull[true]. Null is
        /// therefore a valid value, and the getter returns it unchanged.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.MENSAGEM_RETORNO")]
        [Display(Name = "Mensagem Retorno", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[240:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.MENSAGEM_RETORNO]")]
        [DataMember(Name = "MensagemRetorno", EmitDefaultValue = true)]
        [Editable(true)]
        [BeltaroStringLength(240)]
        [RoundtripOriginal]
        [XmlAttribute]
        public string MensagemRetorno
        {
            get
            {
                return _MensagemRetorno;
            }
            set
            {
                if (_MensagemRetorno != value)
                {
                    this.ValidateProperty("MensagemRetorno", value);
                    this.RaiseDataMemberChanging("MensagemRetorno");
                    this._MensagemRetorno = value;
                    this.RaiseDataMemberChanged("MensagemRetorno");
                }
            }
        }

        /// <summary>
        /// Coupon prefix store. No getter-side replacement applies to it.
        /// </summary>
        private string _PrefixoCupom;

        /// <summary>
        /// Required column of at most 5 characters. Unlike the string key parts, its getter does no
        /// null-to-empty replacement, so an unset value reads as null even though the field is
        /// marked required.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.PREFIXO_CUPOM")]
        [Display(Name = "Prefixo Cupom", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.PREFIXO_CUPOM]")]
        [DataMember(IsRequired = true, Name = "PrefixoCupom", EmitDefaultValue = true)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(5)]
        [RoundtripOriginal]
        [XmlAttribute]
        public string PrefixoCupom
        {
            get
            {
                return _PrefixoCupom;
            }
            set
            {
                if (_PrefixoCupom != value)
                {
                    this.ValidateProperty("PrefixoCupom", value);
                    this.RaiseDataMemberChanging("PrefixoCupom");
                    this._PrefixoCupom = value;
                    this.RaiseDataMemberChanged("PrefixoCupom");
                }
            }
        }

        /// <summary>
        /// Coupon status store; null is allowed.
        /// </summary>
        private string _StatusCupom;

        /// <summary>
        /// Optional single-character column (length 1). Like MensagemRetorno, it has no required
        /// attribute and its FunctionalPoint sets IsNull[true].
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.STATUS_CUPOM")]
        [Display(Name = "Status Cupom", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.STATUS_CUPOM]")]
        [DataMember(Name = "StatusCupom", EmitDefaultValue = true)]
        [Editable(true)]
        [BeltaroStringLength(1)]
        [RoundtripOriginal]
        [XmlAttribute]
        public string StatusCupom
        {
            get
            {
                return _StatusCupom;
            }
            set
            {
                if (_StatusCupom != value)
                {
                    this.ValidateProperty("StatusCupom", value);
                    this.RaiseDataMemberChanging("StatusCupom");
                    this._StatusCupom = value;
                    this.RaiseDataMemberChanged("StatusCupom");
                }
            }
        }

        /// <summary>
        /// Terminal store; null is allowed.
        /// </summary>
        private string _Terminal;

        /// <summary>
        /// Optional column of at most 3 characters. It is not part of the key or the parent link,
        /// so it carries data only.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.TERMINAL")]
        [Display(Name = "Terminal", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.TERMINAL]")]
        [DataMember(Name = "Terminal", EmitDefaultValue = true)]
        [Editable(true)]
        [BeltaroStringLength(3)]
        [RoundtripOriginal]
        [XmlAttribute]
        public string Terminal
        {
            get
            {
                return _Terminal;
            }
            set
            {
                if (_Terminal != value)
                {
                    this.ValidateProperty("Terminal", value);
                    this.RaiseDataMemberChanging("Terminal");
                    this._Terminal = value;
                    this.RaiseDataMemberChanged("Terminal");
                }
            }
        }

        /// <summary>
        /// Ticket store, a string key part, null until assigned or normalized by the getter.
        /// </summary>
        private string _Ticket;

        /// <summary>
        /// Required key column of at most 8 characters. It is one of the four columns linking a row
        /// to its parent promotion.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.TICKET")]
        [Display(Name = "Ticket", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.TICKET]")]
        [DataMember(IsRequired = true, Name = "Ticket", EmitDefaultValue = true)]
        [Editable(true)]
        [Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(8)]
        [RoundtripOriginal]
        [XmlAttribute]
        public string Ticket
        {
            get
            {
                // Normalized on read like the other string key parts, which keeps the Ticket part
                // of the composite key free of null.
                if (this._Ticket.IsNullOrEmpty()) this._Ticket = string.Empty;
                return _Ticket;
            }
            set
            {
                if (_Ticket != value)
                {
                    this.ValidateProperty("Ticket", value);
                    this.RaiseDataMemberChanging("Ticket");
                    this._Ticket = value;
                    this.RaiseDataMemberChanged("Ticket");
                }
            }
        }

        /// <summary>
        /// Parent reference. The association pairs CodigoFilial, Ticket, DataVenda and IdPromocao
        /// on this side with the same-named properties on LojaVendaPromocao. None of the column
        /// setters here touch this field, so changing any of those four keys leaves the reference
        /// as it was. The property is left out of XML serialization but is in the data contract and
        /// marked [Include].
        /// </summary>
        private LojaVendaPromocao _LojaVendaPromocao;

        /// <summary>
		/// Navigation property (FK)
		/// </summary>		
		[AssociationAttribute("FK_LojaVendaPromocao_LojaVendaPromocaoCupom", "CodigoFilial,Ticket,DataVenda,IdPromocao", "CodigoFilial,Ticket,DataVenda,IdPromocao", IsForeignKey = true)]
        [DataMember(Name = "LojaVendaPromocao", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Include]
        [SoapIgnore]
        [XmlAttribute]
        [XmlIgnore]
        public LojaVendaPromocao LojaVendaPromocao
        {
            get
            {
                return _LojaVendaPromocao;
            }
            set
            {
                // Compared by reference, not by value, so assigning a different but equal parent
                // instance still replaces it and raises the notification. Unlike the column
                // setters, no validation and no data-member events run here.
                if (!object.ReferenceEquals(_LojaVendaPromocao, value))
                {
                    _LojaVendaPromocao = value;
                    this.RaisePropertyChanged("LojaVendaPromocao");
                }
            }
        }

        /// <summary>
        /// Builds on the base class's list so that inherited maps are kept. It then finds the entry
        /// for this entity set by its qualified name, or creates that entry with CheckExistence
        /// off. Eleven property maps are appended, one per column property. The five flagged IsKey
        /// match the [Key] properties, and none is flagged IsFK.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData entityMap;
            List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
            // FirstOrDefault yields null when the base list has no entry for this set. That null
            // is what triggers creating the entry below.
            entityMap = metaDataMaps.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_VENDA_PROMOCAO_CUPOM").FirstOrDefault();
            if (entityMap == null)
            {
                // The new entry binds the set name to the EDM type LOJA_VENDA_PROMOCAO_CUPOM and
                // joins the returned list, so the adds that follow work the same whether the entry
                // was found or created.
                entityMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(LOJA_VENDA_PROMOCAO_CUPOM), QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO_CUPOM" };
                metaDataMaps.Add(entityMap);
            }
            // The entry's PropertiesMap is not cleared first, so each call appends these eleven
            // maps to whatever the entry already holds. Key entries set TargetKeyName to an empty
            // string; non-key entries leave it unset. The order of the adds differs from the
            // declaration order of the properties.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ticket", Target = "TICKET", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO_CUPOM", RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Terminal", Target = "TERMINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO_CUPOM", RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataHora", Target = "DATA_HORA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO_CUPOM", RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataVenda", Target = "DATA_VENDA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO_CUPOM", RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdPromocao", Target = "ID_PROMOCAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO_CUPOM", RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoCupom", Target = "CODIGO_CUPOM", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO_CUPOM", RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "StatusCupom", Target = "STATUS_CUPOM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO_CUPOM", RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO_CUPOM", RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrefixoCupom", Target = "PREFIXO_CUPOM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO_CUPOM", RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "MensagemRetorno", Target = "MENSAGEM_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO_CUPOM", RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO_CUPOM", RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM" });
            // Returns the same list instance that came from the base call, now holding this set's
            // entry.
            return metaDataMaps;
        }

        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Per-column visual rule for CodigoCupom. It is excluded from both data-contract and XML
        /// serialization, so it exists only on the local instance.
        /// </summary>
        private VisualStateRule _CodigoCupomStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodigoCupomStateRule
        {
            get
            {
                return _CodigoCupomStateRule;
            }
            set
            {
                // The setter bypasses validation and raises only PropertyChanged, not the
                // data-member changing and changed events. The != here is reference inequality
                // unless VisualStateRule overloads the operator, and an assignment it treats as
                // equal raises nothing.
                if (_CodigoCupomStateRule != value)
                {
                    _CodigoCupomStateRule = value;
                    this.RaisePropertyChanged("CodigoCupomStateRule");
                }
            }
        }

        /// <summary>
        /// Follows the CodigoCupomStateRule pattern for the CodigoFilial column: not serialized, no
        /// validation, plain PropertyChanged.
        /// </summary>
        private VisualStateRule _CodigoFilialStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return _CodigoFilialStateRule;
            }
            set
            {
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for DataHora, following the same pattern; it is independent of the DateTime value
        /// and of its tick comparison.
        /// </summary>
        private VisualStateRule _DataHoraStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataHoraStateRule
        {
            get
            {
                return _DataHoraStateRule;
            }
            set
            {
                if (_DataHoraStateRule != value)
                {
                    _DataHoraStateRule = value;
                    this.RaisePropertyChanged("DataHoraStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for DataParaTransferencia. Setting it does not change the column value or mark it
        /// as changed through the data-member events.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the DataVenda key column; like the other rules, it is not sent with the entity.
        /// </summary>
        private VisualStateRule _DataVendaStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataVendaStateRule
        {
            get
            {
                return _DataVendaStateRule;
            }
            set
            {
                if (_DataVendaStateRule != value)
                {
                    _DataVendaStateRule = value;
                    this.RaisePropertyChanged("DataVendaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the IdPromocao key column, raising PropertyChanged under its own name,
        /// IdPromocaoStateRule.
        /// </summary>
        private VisualStateRule _IdPromocaoStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdPromocaoStateRule
        {
            get
            {
                return _IdPromocaoStateRule;
            }
            set
            {
                if (_IdPromocaoStateRule != value)
                {
                    _IdPromocaoStateRule = value;
                    this.RaisePropertyChanged("IdPromocaoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the optional MensagemRetorno column; a null rule is a plain default here, since
        /// nothing in this class reads it.
        /// </summary>
        private VisualStateRule _MensagemRetornoStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule MensagemRetornoStateRule
        {
            get
            {
                return _MensagemRetornoStateRule;
            }
            set
            {
                if (_MensagemRetornoStateRule != value)
                {
                    _MensagemRetornoStateRule = value;
                    this.RaisePropertyChanged("MensagemRetornoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for PrefixoCupom, using the same store-then-notify setter.
        /// </summary>
        private VisualStateRule _PrefixoCupomStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PrefixoCupomStateRule
        {
            get
            {
                return _PrefixoCupomStateRule;
            }
            set
            {
                if (_PrefixoCupomStateRule != value)
                {
                    _PrefixoCupomStateRule = value;
                    this.RaisePropertyChanged("PrefixoCupomStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for StatusCupom; not serialized, like every rule here.
        /// </summary>
        private VisualStateRule _StatusCupomStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule StatusCupomStateRule
        {
            get
            {
                return _StatusCupomStateRule;
            }
            set
            {
                if (_StatusCupomStateRule != value)
                {
                    _StatusCupomStateRule = value;
                    this.RaisePropertyChanged("StatusCupomStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Terminal; the notification name matches the property name exactly.
        /// </summary>
        private VisualStateRule _TerminalStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TerminalStateRule
        {
            get
            {
                return _TerminalStateRule;
            }
            set
            {
                if (_TerminalStateRule != value)
                {
                    _TerminalStateRule = value;
                    this.RaisePropertyChanged("TerminalStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Ticket, the last of eleven rule properties. Each of the eleven column
        /// properties has exactly one matching StateRule property, all with the same setter shape.
        /// </summary>
        private VisualStateRule _TicketStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TicketStateRule
        {
            get
            {
                return _TicketStateRule;
            }
            set
            {
                if (_TicketStateRule != value)
                {
                    _TicketStateRule = value;
                    this.RaisePropertyChanged("TicketStateRule");
                }
            }
        }
    }
}
