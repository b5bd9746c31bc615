/*
 * Represents one row of the LOJA_VENDA_PROMOCAO_CUPOM table of the POS9508 entity model as a
 * serializable entity. Each of its thirteen scalar properties carries data-contract,
 * XML-attribute, validation and display metadata. Every scalar setter follows the same path
 * through members inherited from Entity: compare with the stored value, run ValidateProperty,
 * raise the changing notification, store the value, then raise the changed notification.
 * CreateMetaDataMaps extends the base metadata list with the property-to-column map for this
 * table. The LojaVendaPromocao property links each row to its parent through four shared key
 * columns. The StateRule properties at the end hold per-field visual state, kept out of both XML
 * and data-contract serialization.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Beltaro.Data;
    using System.Runtime.Serialization;
    using Beltaro.Tools;
    using Beltaro.POS9508.EDM;
    using System.Xml.Serialization;
    /// <summary>
    /// The primary key is five columns: CODIGO_CUPOM, CODIGO_FILIAL, DATA_VENDA, ID_PROMOCAO and
    /// TICKET, matching the five [Key] properties below. The SubQueryInfo that ties a row to its
    /// LOJA_VENDA_PROMOCAO parent matches only four of them and leaves out CODIGO_CUPOM, so several
    /// coupon rows can share one parent row. The injected GetIdentity code turns null into an empty
    /// string for the three string key fields only; the date and integer keys are value types and
    /// can't be null.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "LOJA_VENDA_PROMOCAO_CUPOM.CODIGO_CUPOM,LOJA_VENDA_PROMOCAO_CUPOM.CODIGO_FILIAL,LOJA_VENDA_PROMOCAO_CUPOM.DATA_VENDA,LOJA_VENDA_PROMOCAO_CUPOM.ID_PROMOCAO,LOJA_VENDA_PROMOCAO_CUPOM.TICKET", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoCupom == null) _codigoCupom =  String.Empty;
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_ticket == null) _ticket =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_VENDA_PROMOCAO_CUPOM as #Alias#  where #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.TICKET == #ParentAlias#.TICKET && #Alias#.DATA_VENDA == #ParentAlias#.DATA_VENDA && #Alias#.ID_PROMOCAO == #ParentAlias#.ID_PROMOCAO];EdmEntityName[LOJA_VENDA_PROMOCAO_CUPOM];EdmParentEntityName[LOJA_VENDA_PROMOCAO];IsIQueryable[true]")]
    [Serializable]
    [DataContract(IsReference = false, Name = "LojaVendaPromocaoCupom")]
    public class LojaVendaPromocaoCupom : Entity
    {

        #region Atributos

        /// <summary>
        /// Backing fields for the scalar properties. Until assigned, strings hold null, DateTime
        /// fields hold DateTime.MinValue and the Int32 holds 0. Only the CodigoCupom, CodigoFilial
        /// and Ticket getters replace a null field with an empty string.
        /// </summary>
        private string _CodigoCupom;
        private string _CodigoFilial;
        private string _CouponId;
        private DateTime _DataHora;
        private DateTime _DataParaTransferencia;
        private DateTime _DataVenda;
        private Int32 _IdPromocao;
        private string _MensagemRetorno;
        private string _PrefixoCupom;
        private string _StatusCupom;
        private string _Terminal;
        private string _Ticket;
        private string _VoucherNumber;
        
        /// <summary>
        /// Parent promotion entity reference; unlike the scalar fields it isn't validated and
        /// doesn't raise the data-member changing/changed pair.
        /// </summary>
        private LojaVendaPromocao _LojaVendaPromocao;
        #endregion Atributos

        #region Propriedades

            /// <summary>
            /// First of the five key properties, required and limited to 10 characters; its
            /// FunctionalPoint string is the only one in this class with IsAutomaticSequency set to
            /// true.
            /// </summary>
            [Editable(true)]
            [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.CODIGO_CUPOM]")]
            [Key]
            [DataMember(IsRequired = true, Name = "CodigoCupom")]
            [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.CODIGO_CUPOM")]
            [BeltaroRequired(ErrorMessage = "RequiredMessage")]
            [BeltaroStringLength(10)]
            [RoundtripOriginal]
            [XmlAttribute]
                [Display(Name = "Codigo Cupom", Description = "", Order = 1, GroupName = "", AutoGenerateField = true)]
            public string CodigoCupom
            { 
                // Reading normalizes the field: when it is null or empty it is set to string.Empty
                // and written back, so this getter never returns null. Example: on a new entity
                // _CodigoCupom is null, the first read stores and returns "", and later reads
                // return "" straight from the field.
                get 
                {
                    if(_CodigoCupom.IsNullOrEmpty())
                        _CodigoCupom = string.Empty;
                    return _CodigoCupom; 
                } 
                set
                { 
                    // The setter acts only on a real change, using string equality, so assigning
                    // the same text again raises nothing. Because a read may already have turned
                    // null into "", assigning null after a read counts as a change and runs
                    // validation with null.
                    if (_CodigoCupom != value)
                    {
						// Validation runs before the changing notification and the assignment, so
						// it sees the incoming value while the field still holds the old one.
						ValidateProperty("CodigoCupom", value);
                        // The changing notification comes before the write and the changed one
                        // after, so handlers of the first still read the old value through the
                        // getter.
                        RaiseDataMemberChanging("CodigoCupom");
                        _CodigoCupom = value; 
                        RaiseDataMemberChanged("CodigoCupom");
                    } 
                } 
            }

            /// <summary>
            /// Branch key, required and at most 6 characters; it is one of the four properties
            /// named in the association to LojaVendaPromocao and in the class-level SubQueryInfo.
            /// </summary>
            [Editable(true)]
            [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.CODIGO_FILIAL]")]
            [Key]
            [DataMember(IsRequired = true, Name = "CodigoFilial")]
            [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.CODIGO_FILIAL")]
            [BeltaroRequired(ErrorMessage = "RequiredMessage")]
            [BeltaroStringLength(6)]
            [RoundtripOriginal]
            [XmlAttribute]
                [Display(Name = "Codigo Filial", Description = "", Order = 2, GroupName = "", AutoGenerateField = true)]
            public string CodigoFilial
            { 
                // Same null-to-empty normalization as CodigoCupom, matching what the injected
                // GetIdentity code does for this key.
                get 
                {
                    if(_CodigoFilial.IsNullOrEmpty())
                        _CodigoFilial = string.Empty;
                    return _CodigoFilial; 
                } 
                set
                { 
                    // After any read the stored value is never null, so this comparison treats a
                    // later null assignment as a change.
                    if (_CodigoFilial != value)
                    {
						ValidateProperty("CodigoFilial", value);
                        RaiseDataMemberChanging("CodigoFilial");
                        _CodigoFilial = value; 
                        RaiseDataMemberChanged("CodigoFilial");
                    } 
                } 
            }

            /// <summary>
            /// Optional text of up to 150 characters (IsNull true in the metadata), so it has no
            /// required attribute and no DataMember IsRequired.
            /// </summary>
            [Editable(true)]
            [FunctionalPoint("Precision[150:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.COUPON_ID]")]
            [DataMember(Name = "CouponId")]
            [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.COUPON_ID")]
            [BeltaroStringLength(150)]
            [RoundtripOriginal]
            [XmlAttribute]
                [Display(Name = "Coupon Id", Description = "", Order = 3, GroupName = "", AutoGenerateField = true)]
            public string CouponId
            { 
                get 
                {

                    // Returned as stored, with no normalization, so callers can get null here.
                    return _CouponId; 
                } 
                set
                { 
                    // A null-to-null assignment on a fresh entity matches the stored value and
                    // skips validation and both notifications.
                    if (_CouponId != value)
                    {
						ValidateProperty("CouponId", value);
                        RaiseDataMemberChanging("CouponId");
                        _CouponId = value; 
                        RaiseDataMemberChanged("CouponId");
                    } 
                } 
            }

            /// <summary>
            /// Required timestamp outside the key; its metadata gives DataFormatString d, the .NET
            /// short date pattern, although the stored DateTime keeps the time of day.
            /// </summary>
            [Editable(true)]
            [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.DATA_HORA]")]
            [DataMember(IsRequired = true, Name = "DataHora")]
            [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.DATA_HORA")]
            [BeltaroRequired(ErrorMessage = "RequiredMessage")]
            [RoundtripOriginal]
            [XmlAttribute]
                [Display(Name = "Data Hora", Description = "", Order = 4, GroupName = "", AutoGenerateField = true)]
            public DateTime DataHora
            { 
                get 
                {

                    // An unassigned field reads as DateTime.MinValue rather than as an absent
                    // value.
                    return _DataHora; 
                } 
                set
                { 
                    // DateTime equality compares ticks and ignores Kind. A UTC and a local value
                    // with the same ticks count as equal and raise no events.
                    if (_DataHora != value)
                    {
						ValidateProperty("DataHora", value);
                        RaiseDataMemberChanging("DataHora");
                        _DataHora = value; 
                        RaiseDataMemberChanged("DataHora");
                    } 
                } 
            }

            /// <summary>
            /// Required date that is neither a key nor part of the parent link; CreateMetaDataMaps
            /// maps it to DATA_PARA_TRANSFERENCIA.
            /// </summary>
            [Editable(true)]
            [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.DATA_PARA_TRANSFERENCIA]")]
            [DataMember(IsRequired = true, Name = "DataParaTransferencia")]
            [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.DATA_PARA_TRANSFERENCIA")]
            [BeltaroRequired(ErrorMessage = "RequiredMessage")]
            [RoundtripOriginal]
            [XmlAttribute]
                [Display(Name = "Data Para Transferencia", Description = "", Order = 5, GroupName = "", AutoGenerateField = true)]
            public DateTime DataParaTransferencia
            { 
                get 
                {

                    // Like DataHora, reads DateTime.MinValue until a value is assigned.
                    return _DataParaTransferencia; 
                } 
                set
                { 
                    // Any difference in ticks counts as a change, including one in the time part
                    // alone.
                    if (_DataParaTransferencia != value)
                    {
						ValidateProperty("DataParaTransferencia", value);
                        RaiseDataMemberChanging("DataParaTransferencia");
                        _DataParaTransferencia = value; 
                        RaiseDataMemberChanged("DataParaTransferencia");
                    } 
                } 
            }

            /// <summary>
            /// Sale date, a key column and one of the four parent-link fields; the class-level
            /// SubQueryInfo requires it to equal the parent's DATA_VENDA.
            /// </summary>
            [Editable(true)]
            [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.DATA_VENDA]")]
            [Key]
            [DataMember(IsRequired = true, Name = "DataVenda")]
            [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.DATA_VENDA")]
            [BeltaroRequired(ErrorMessage = "RequiredMessage")]
            [RoundtripOriginal]
            [XmlAttribute]
                [Display(Name = "Data Venda", Description = "", Order = 6, GroupName = "", AutoGenerateField = true)]
            public DateTime DataVenda
            { 
                get 
                {

                    // No normalization; an unset key date reads as DateTime.MinValue.
                    return _DataVenda; 
                } 
                set
                { 
                    // The full value is compared, time included. Example: 10:00:00 and 10:00:01 on
                    // the same day differ by 10,000,000 ticks, so the second assignment validates
                    // and notifies.
                    if (_DataVenda != value)
                    {
						ValidateProperty("DataVenda", value);
                        RaiseDataMemberChanging("DataVenda");
                        _DataVenda = value; 
                        RaiseDataMemberChanged("DataVenda");
                    } 
                } 
            }

            /// <summary>
            /// Integer key and parent-link field, required like the other keys; it holds any Int32
            /// value.
            /// </summary>
            [Editable(true)]
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.ID_PROMOCAO]")]
            [Key]
            [DataMember(IsRequired = true, Name = "IdPromocao")]
            [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.ID_PROMOCAO")]
            [BeltaroRequired(ErrorMessage = "RequiredMessage")]
            [RoundtripOriginal]
            [XmlAttribute]
                [Display(Name = "Id Promocao", Description = "", Order = 7, GroupName = "", AutoGenerateField = true)]
            public Int32 IdPromocao
            { 
                get 
                {

                    // An unassigned field reads 0.
                    return _IdPromocao; 
                } 
                set
                { 
                    // Setting 0 on a fresh entity equals the default and raises nothing.
                    if (_IdPromocao != value)
                    {
						ValidateProperty("IdPromocao", value);
                        RaiseDataMemberChanging("IdPromocao");
                        _IdPromocao = value; 
                        RaiseDataMemberChanged("IdPromocao");
                    } 
                } 
            }

            /// <summary>
            /// Optional text of up to 240 characters, with no required attribute.
            /// </summary>
            [Editable(true)]
            [FunctionalPoint("Precision[240:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.MENSAGEM_RETORNO]")]
            [DataMember(Name = "MensagemRetorno")]
            [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.MENSAGEM_RETORNO")]
            [BeltaroStringLength(240)]
            [RoundtripOriginal]
            [XmlAttribute]
                [Display(Name = "Mensagem Retorno", Description = "", Order = 8, GroupName = "", AutoGenerateField = true)]
            public string MensagemRetorno
            { 
                get 
                {

                    // Returned as stored; null until assigned.
                    return _MensagemRetorno; 
                } 
                set
                { 
                    // Follows the same compare, validate, notify, store, notify order as the other
                    // scalar setters.
                    if (_MensagemRetorno != value)
                    {
						ValidateProperty("MensagemRetorno", value);
                        RaiseDataMemberChanging("MensagemRetorno");
                        _MensagemRetorno = value; 
                        RaiseDataMemberChanged("MensagemRetorno");
                    } 
                } 
            }

            /// <summary>
            /// Required and limited to 5 characters but not a key. Its getter doesn't normalize, so
            /// it reads null until a value is assigned.
            /// </summary>
            [Editable(true)]
            [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.PREFIXO_CUPOM]")]
            [DataMember(IsRequired = true, Name = "PrefixoCupom")]
            [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.PREFIXO_CUPOM")]
            [BeltaroRequired(ErrorMessage = "RequiredMessage")]
            [BeltaroStringLength(5)]
            [RoundtripOriginal]
            [XmlAttribute]
                [Display(Name = "Prefixo Cupom", Description = "", Order = 9, GroupName = "", AutoGenerateField = true)]
            public string PrefixoCupom
            { 
                get 
                {

                    // Unlike the key strings, returned exactly as stored.
                    return _PrefixoCupom; 
                } 
                set
                { 
                    // Null-to-null or same-text assignments are skipped before validation.
                    if (_PrefixoCupom != value)
                    {
						ValidateProperty("PrefixoCupom", value);
                        RaiseDataMemberChanging("PrefixoCupom");
                        _PrefixoCupom = value; 
                        RaiseDataMemberChanged("PrefixoCupom");
                    } 
                } 
            }

            /// <summary>
            /// Optional status limited to a single character by BeltaroStringLength(1).
            /// </summary>
            [Editable(true)]
            [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.STATUS_CUPOM]")]
            [DataMember(Name = "StatusCupom")]
            [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.STATUS_CUPOM")]
            [BeltaroStringLength(1)]
            [RoundtripOriginal]
            [XmlAttribute]
                [Display(Name = "Status Cupom", Description = "", Order = 10, GroupName = "", AutoGenerateField = true)]
            public string StatusCupom
            { 
                get 
                {

                    // Returned as stored; null until assigned.
                    return _StatusCupom; 
                } 
                set
                { 
                    // Only a changed value is validated, so an over-length value that equals the
                    // stored one is never re-checked here.
                    if (_StatusCupom != value)
                    {
						ValidateProperty("StatusCupom", value);
                        RaiseDataMemberChanging("StatusCupom");
                        _StatusCupom = value; 
                        RaiseDataMemberChanged("StatusCupom");
                    } 
                } 
            }

            /// <summary>
            /// Optional terminal code of at most 3 characters.
            /// </summary>
            [Editable(true)]
            [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.TERMINAL]")]
            [DataMember(Name = "Terminal")]
            [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.TERMINAL")]
            [BeltaroStringLength(3)]
            [RoundtripOriginal]
            [XmlAttribute]
                [Display(Name = "Terminal", Description = "", Order = 11, GroupName = "", AutoGenerateField = true)]
            public string Terminal
            { 
                get 
                {

                    // Returned as stored; null until assigned.
                    return _Terminal; 
                } 
                set
                { 
                    // A change runs ValidateProperty first, then the changing and changed
                    // notifications around the write.
                    if (_Terminal != value)
                    {
						ValidateProperty("Terminal", value);
                        RaiseDataMemberChanging("Terminal");
                        _Terminal = value; 
                        RaiseDataMemberChanged("Terminal");
                    } 
                } 
            }

            /// <summary>
            /// Last key property, required and at most 8 characters; it is one of the four
            /// parent-link fields.
            /// </summary>
            [Editable(true)]
            [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.TICKET]")]
            [Key]
            [DataMember(IsRequired = true, Name = "Ticket")]
            [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.TICKET")]
            [BeltaroRequired(ErrorMessage = "RequiredMessage")]
            [BeltaroStringLength(8)]
            [RoundtripOriginal]
            [XmlAttribute]
                [Display(Name = "Ticket", Description = "", Order = 12, GroupName = "", AutoGenerateField = true)]
            public string Ticket
            { 
                get 
                {
                    // Same write-back as the other string keys. Example: a row deserialized
                    // without a ticket reads "" here, and the field itself becomes "" after this
                    // first read.
                    if(_Ticket.IsNullOrEmpty())
                        _Ticket = string.Empty;
                    return _Ticket; 
                } 
                set
                { 
                    // Once a read has stored "", assigning "" again is not a change.
                    if (_Ticket != value)
                    {
						ValidateProperty("Ticket", value);
                        RaiseDataMemberChanging("Ticket");
                        _Ticket = value; 
                        RaiseDataMemberChanged("Ticket");
                    } 
                } 
            }

            /// <summary>
            /// Optional text of up to 150 characters, like CouponId.
            /// </summary>
            [Editable(true)]
            [FunctionalPoint("Precision[150:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.VOUCHER_NUMBER]")]
            [DataMember(Name = "VoucherNumber")]
            [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.VOUCHER_NUMBER")]
            [BeltaroStringLength(150)]
            [RoundtripOriginal]
            [XmlAttribute]
                [Display(Name = "Voucher Number", Description = "", Order = 13, GroupName = "", AutoGenerateField = true)]
            public string VoucherNumber
            { 
                get 
                {

                    // Returned as stored; null until assigned.
                    return _VoucherNumber; 
                } 
                set
                { 
                    // Identical comparison and notification order to the other optional strings.
                    if (_VoucherNumber != value)
                    {
						ValidateProperty("VoucherNumber", value);
                        RaiseDataMemberChanging("VoucherNumber");
                        _VoucherNumber = value; 
                        RaiseDataMemberChanged("VoucherNumber");
                    } 
                } 
            }

            /// <summary>
            /// Pairs CodigoFilial, Ticket, DataVenda and IdPromocao on this entity with the
            /// same-named properties on LojaVendaPromocao, marked as the foreign-key side.
            /// [Include] tells the domain-service layer to send the parent along with this entity.
            /// It is a data member but is ignored by XML and SOAP serialization.
            /// </summary>
            [Display(AutoGenerateField=false)]
        	[Include]
        	[Association("FK_LojaVendaPromocao_LojaVendaPromocaoCupom", "CodigoFilial,Ticket,DataVenda,IdPromocao", "CodigoFilial,Ticket,DataVenda,IdPromocao", IsForeignKey=true)]
        	[DataMember(Name = "LojaVendaPromocao")]
            [System.Xml.Serialization.XmlIgnore]
            [System.Xml.Serialization.SoapIgnore]
            [XmlAttribute]
            public LojaVendaPromocao LojaVendaPromocao
            { 
                get 
                {

                    // Returns whatever was last assigned; nothing here loads the parent on demand.
                    return _LojaVendaPromocao; 
                } 
                set
                { 
                    // Compared with the stored reference. A change raises only
                    // RaisePropertyChanged and skips ValidateProperty and the data-member
                    // changing/changed pair used by scalar properties.
                    if (_LojaVendaPromocao != value)
                    {
                        _LojaVendaPromocao = value;
                        RaisePropertyChanged("LojaVendaPromocao");
                    } 
                } 
            }
            #endregion Propriedades

            #region Métodos

            /// <summary>
            /// Builds the metadata list the data layer uses. It takes the base list, finds or adds
            /// the entry for POS9508.LOJA_VENDA_PROMOCAO_CUPOM, appends one property map for each
            /// of the thirteen scalar properties, and returns the same list.
            /// </summary>
            public override List<EdmEntityMetaData> CreateMetaDataMaps()
            {
                // Calling the base first keeps any entries the base class produces and lets this
                // method add only its own.
                List<EdmEntityMetaData> edmMD = base.CreateMetaDataMaps();

                
                // Looks the entry up by qualified entity-set name; FirstOrDefault gives null when
                // no entry matches, and only the first match gets the maps when several do.
                var contextoLojaVendaPromocaoCupom = (from e in edmMD where e.QualifiedEntitySetName == "POS9508.LOJA_VENDA_PROMOCAO_CUPOM" select e).FirstOrDefault();
                if(contextoLojaVendaPromocaoCupom == null)
                {
                    // New entry tied to the generated EDM type with CheckExistence false; it is
                    // added to the list so the returned list includes it.
                    contextoLojaVendaPromocaoCupom = new EdmEntityMetaData { EdmEntityType = typeof(Beltaro.POS9508.EDM.LOJA_VENDA_PROMOCAO_CUPOM),
                                                                CheckExistence = false,
                                                                QualifiedEntitySetName = "POS9508.LOJA_VENDA_PROMOCAO_CUPOM" };
                    edmMD.Add(contextoLojaVendaPromocaoCupom);
                }    
                                
                
                
                
                // Key maps set IsKey true and TargetKeyName to an empty string. Five entries do so
                // (Ticket, DataVenda, IdPromocao, CodigoCupom, CodigoFilial), matching the
                // PrimaryKeys on the class. Every map has IsFK false, including the four
                // parent-link columns.
                contextoLojaVendaPromocaoCupom.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ticket", 
												   Target = "TICKET", 
												   IsKey = true,
												   IsFK = false,
												   TargetKeyName = "",
												   QualifiedEntitySetName = "POS9508.LOJA_VENDA_PROMOCAO_CUPOM",
                                                   RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM"
												   });
                                
                // Non-key maps leave TargetKeyName unset.
                contextoLojaVendaPromocaoCupom.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Terminal", 
												   Target = "TERMINAL", 
												   IsKey = false,
												   IsFK = false,
												   QualifiedEntitySetName = "POS9508.LOJA_VENDA_PROMOCAO_CUPOM",
                                                   RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM"
												   });
                                
                // Source is the entity property name, Target the table column, for example
                // CouponId to COUPON_ID.
                contextoLojaVendaPromocaoCupom.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CouponId", 
												   Target = "COUPON_ID", 
												   IsKey = false,
												   IsFK = false,
												   QualifiedEntitySetName = "POS9508.LOJA_VENDA_PROMOCAO_CUPOM",
                                                   RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM"
												   });
                                
                // Every map repeats the entity-set name and RelationPropertyName used for the
                // entry itself.
                contextoLojaVendaPromocaoCupom.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataHora", 
												   Target = "DATA_HORA", 
												   IsKey = false,
												   IsFK = false,
												   QualifiedEntitySetName = "POS9508.LOJA_VENDA_PROMOCAO_CUPOM",
                                                   RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM"
												   });
                                
                // Key map for the sale date; it is one of the four columns also named in the
                // parent association.
                contextoLojaVendaPromocaoCupom.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataVenda", 
												   Target = "DATA_VENDA", 
												   IsKey = true,
												   IsFK = false,
												   TargetKeyName = "",
												   QualifiedEntitySetName = "POS9508.LOJA_VENDA_PROMOCAO_CUPOM",
                                                   RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM"
												   });
                                
                // Key map for the promotion id, another parent-link column.
                contextoLojaVendaPromocaoCupom.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdPromocao", 
												   Target = "ID_PROMOCAO", 
												   IsKey = true,
												   IsFK = false,
												   TargetKeyName = "",
												   QualifiedEntitySetName = "POS9508.LOJA_VENDA_PROMOCAO_CUPOM",
                                                   RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM"
												   });
                                
                // Key map for the coupon code, the one key column that is not part of the parent
                // link.
                contextoLojaVendaPromocaoCupom.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoCupom", 
												   Target = "CODIGO_CUPOM", 
												   IsKey = true,
												   IsFK = false,
												   TargetKeyName = "",
												   QualifiedEntitySetName = "POS9508.LOJA_VENDA_PROMOCAO_CUPOM",
                                                   RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM"
												   });
                                
                // Non-key map for the one-character status column.
                contextoLojaVendaPromocaoCupom.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "StatusCupom", 
												   Target = "STATUS_CUPOM", 
												   IsKey = false,
												   IsFK = false,
												   QualifiedEntitySetName = "POS9508.LOJA_VENDA_PROMOCAO_CUPOM",
                                                   RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM"
												   });
                                
                // Key map for the branch code, also a parent-link column.
                contextoLojaVendaPromocaoCupom.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", 
												   Target = "CODIGO_FILIAL", 
												   IsKey = true,
												   IsFK = false,
												   TargetKeyName = "",
												   QualifiedEntitySetName = "POS9508.LOJA_VENDA_PROMOCAO_CUPOM",
                                                   RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM"
												   });
                                
                // Non-key map for the required prefix column.
                contextoLojaVendaPromocaoCupom.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrefixoCupom", 
												   Target = "PREFIXO_CUPOM", 
												   IsKey = false,
												   IsFK = false,
												   QualifiedEntitySetName = "POS9508.LOJA_VENDA_PROMOCAO_CUPOM",
                                                   RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM"
												   });
                                
                // Maps are appended without checking for an existing map with the same Source.
                contextoLojaVendaPromocaoCupom.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "VoucherNumber", 
												   Target = "VOUCHER_NUMBER", 
												   IsKey = false,
												   IsFK = false,
												   QualifiedEntitySetName = "POS9508.LOJA_VENDA_PROMOCAO_CUPOM",
                                                   RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM"
												   });
                                
                // Non-key map for the 240-character message column.
                contextoLojaVendaPromocaoCupom.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "MensagemRetorno", 
												   Target = "MENSAGEM_RETORNO", 
												   IsKey = false,
												   IsFK = false,
												   QualifiedEntitySetName = "POS9508.LOJA_VENDA_PROMOCAO_CUPOM",
                                                   RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM"
												   });
                                
                // Last of the thirteen maps.
                contextoLojaVendaPromocaoCupom.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", 
												   Target = "DATA_PARA_TRANSFERENCIA", 
												   IsKey = false,
												   IsFK = false,
												   QualifiedEntitySetName = "POS9508.LOJA_VENDA_PROMOCAO_CUPOM",
                                                   RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM"
												   });
                                
                // Returns the list it received from the base, now holding this entry and its maps.
                return edmMD;
            }

            /// <summary>
            /// Hook with an empty body; nothing runs here after an add.
            /// </summary>
            public void OnAfterAdd()
            {
            }
    
            /// <summary>
            /// Hook with an empty body; nothing runs here before a delete.
            /// </summary>
            public void OnBeforeDelete()
            {
            }
            #endregion Metodos

            #region PropriedadesAuxiliares
        /// <summary>
        /// Returns null in every case and is kept out of XML and data-contract serialization.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        #region CodigoCupomStateRule

        /// <summary>
        /// Visual state for CodigoCupom; null until assigned, like every StateRule field in this
        /// class.
        /// </summary>
        private Tools.VisualStateRule _CodigoCupomStateRule;

        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Tools.VisualStateRule CodigoCupomStateRule
        {
            get
            {
                return _CodigoCupomStateRule;
            }
            set
            {
                // Compared with the stored reference. Only a different rule raises the change
                // notification.
                if (_CodigoCupomStateRule != value)
                {
                    _CodigoCupomStateRule = value;
                    RaisePropertyChanged("CodigoCupomStateRule");
                }
            }
        }
        #endregion CodigoCupomStateRule
        #region CodigoFilialStateRule

        /// <summary>
        /// Visual state for CodigoFilial.
        /// </summary>
        private Tools.VisualStateRule _CodigoFilialStateRule;

        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Tools.VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return _CodigoFilialStateRule;
            }
            set
            {
                // Uses RaisePropertyChanged with no validation, unlike the data fields.
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        #endregion CodigoFilialStateRule
        #region CouponIdStateRule

        /// <summary>
        /// Visual state for CouponId.
        /// </summary>
        private Tools.VisualStateRule _CouponIdStateRule;

        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Tools.VisualStateRule CouponIdStateRule
        {
            get
            {
                return _CouponIdStateRule;
            }
            set
            {
                // Assigning the same rule instance again raises nothing.
                if (_CouponIdStateRule != value)
                {
                    _CouponIdStateRule = value;
                    RaisePropertyChanged("CouponIdStateRule");
                }
            }
        }
        #endregion CouponIdStateRule
        #region DataHoraStateRule

        /// <summary>
        /// Visual state for DataHora.
        /// </summary>
        private Tools.VisualStateRule _DataHoraStateRule;

        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Tools.VisualStateRule DataHoraStateRule
        {
            get
            {
                return _DataHoraStateRule;
            }
            set
            {
                // A change notifies under the property's own name, DataHoraStateRule.
                if (_DataHoraStateRule != value)
                {
                    _DataHoraStateRule = value;
                    RaisePropertyChanged("DataHoraStateRule");
                }
            }
        }
        #endregion DataHoraStateRule
        #region DataParaTransferenciaStateRule

        /// <summary>
        /// Visual state for DataParaTransferencia.
        /// </summary>
        private Tools.VisualStateRule _DataParaTransferenciaStateRule;

        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                // Only a different reference is stored and announced.
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        #endregion DataParaTransferenciaStateRule
        #region DataVendaStateRule

        /// <summary>
        /// Visual state for DataVenda.
        /// </summary>
        private Tools.VisualStateRule _DataVendaStateRule;

        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Tools.VisualStateRule DataVendaStateRule
        {
            get
            {
                return _DataVendaStateRule;
            }
            set
            {
                // Reference comparison, then store and notify.
                if (_DataVendaStateRule != value)
                {
                    _DataVendaStateRule = value;
                    RaisePropertyChanged("DataVendaStateRule");
                }
            }
        }
        #endregion DataVendaStateRule
        #region IdPromocaoStateRule

        /// <summary>
        /// Visual state for IdPromocao.
        /// </summary>
        private Tools.VisualStateRule _IdPromocaoStateRule;

        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Tools.VisualStateRule IdPromocaoStateRule
        {
            get
            {
                return _IdPromocaoStateRule;
            }
            set
            {
                // Setting null on a fresh entity matches the initial null and does nothing.
                if (_IdPromocaoStateRule != value)
                {
                    _IdPromocaoStateRule = value;
                    RaisePropertyChanged("IdPromocaoStateRule");
                }
            }
        }
        #endregion IdPromocaoStateRule
        #region MensagemRetornoStateRule

        /// <summary>
        /// Visual state for MensagemRetorno.
        /// </summary>
        private Tools.VisualStateRule _MensagemRetornoStateRule;

        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Tools.VisualStateRule MensagemRetornoStateRule
        {
            get
            {
                return _MensagemRetornoStateRule;
            }
            set
            {
                // Change detection and notification work as in the other StateRule setters.
                if (_MensagemRetornoStateRule != value)
                {
                    _MensagemRetornoStateRule = value;
                    RaisePropertyChanged("MensagemRetornoStateRule");
                }
            }
        }
        #endregion MensagemRetornoStateRule
        #region PrefixoCupomStateRule

        /// <summary>
        /// Visual state for PrefixoCupom.
        /// </summary>
        private Tools.VisualStateRule _PrefixoCupomStateRule;

        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Tools.VisualStateRule PrefixoCupomStateRule
        {
            get
            {
                return _PrefixoCupomStateRule;
            }
            set
            {
                // Only a new rule reference triggers RaisePropertyChanged.
                if (_PrefixoCupomStateRule != value)
                {
                    _PrefixoCupomStateRule = value;
                    RaisePropertyChanged("PrefixoCupomStateRule");
                }
            }
        }
        #endregion PrefixoCupomStateRule
        #region StatusCupomStateRule

        /// <summary>
        /// Visual state for StatusCupom.
        /// </summary>
        private Tools.VisualStateRule _StatusCupomStateRule;

        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Tools.VisualStateRule StatusCupomStateRule
        {
            get
            {
                return _StatusCupomStateRule;
            }
            set
            {
                // Same reference check as the other rule setters.
                if (_StatusCupomStateRule != value)
                {
                    _StatusCupomStateRule = value;
                    RaisePropertyChanged("StatusCupomStateRule");
                }
            }
        }
        #endregion StatusCupomStateRule
        #region TerminalStateRule

        /// <summary>
        /// Visual state for Terminal.
        /// </summary>
        private Tools.VisualStateRule _TerminalStateRule;

        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Tools.VisualStateRule TerminalStateRule
        {
            get
            {
                return _TerminalStateRule;
            }
            set
            {
                // Stores and announces only a different rule.
                if (_TerminalStateRule != value)
                {
                    _TerminalStateRule = value;
                    RaisePropertyChanged("TerminalStateRule");
                }
            }
        }
        #endregion TerminalStateRule
        #region TicketStateRule

        /// <summary>
        /// Visual state for Ticket.
        /// </summary>
        private Tools.VisualStateRule _TicketStateRule;

        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Tools.VisualStateRule TicketStateRule
        {
            get
            {
                return _TicketStateRule;
            }
            set
            {
                // Reference comparison before store and notify.
                if (_TicketStateRule != value)
                {
                    _TicketStateRule = value;
                    RaisePropertyChanged("TicketStateRule");
                }
            }
        }
        #endregion TicketStateRule
        #region VoucherNumberStateRule

        /// <summary>
        /// Visual state for VoucherNumber, the last of the thirteen StateRule properties, one per
        /// scalar property.
        /// </summary>
        private Tools.VisualStateRule _VoucherNumberStateRule;

        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Tools.VisualStateRule VoucherNumberStateRule
        {
            get
            {
                return _VoucherNumberStateRule;
            }
            set
            {
                // A change notifies under the name VoucherNumberStateRule; an equal reference
                // raises nothing.
                if (_VoucherNumberStateRule != value)
                {
                    _VoucherNumberStateRule = value;
                    RaisePropertyChanged("VoucherNumberStateRule");
                }
            }
        }
        #endregion VoucherNumberStateRule
        #endregion PropriedadesAuxiliares
    }
}
