/*
 * Represents one coupon row tied to a store sale promotion, holding coupon codes, status,
 * terminal, timestamps and a return message. The row is keyed by five fields: CodigoCupom,
 * CodigoFilial, DataVenda, IdPromocao and Ticket. Every scalar setter follows the same path:
 * compare with the stored field, validate, raise a changing notification, store the value, then
 * raise a changed notification. CreateMetaDataMaps ties each scalar property to a column of the
 * POS9502.LOJA_VENDA_PROMOCAO_CUPOM entity set. The LojaVendaPromocao navigation property links to
 * the parent row through four of the key fields. A parallel set of non-serialized VisualStateRule
 * properties, one per scalar property, notifies through RaisePropertyChanged only.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.EntityClient;
using System.Runtime.Serialization;
using System.Data.Common;
using System.Linq.Expressions;
using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using System.Transactions;

using Beltaro.POS9502.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    /// <summary>
    /// The class-level metadata names LOJA_VENDA_PROMOCAO as the parent entity and gives a subquery
    /// that matches parent and child on CODIGO_FILIAL, TICKET, DATA_VENDA and ID_PROMOCAO. The
    /// publication view lists all five key columns and sets IsUpdatable to false. The injected
    /// GetIdentity snippet turns null _codigoCupom, _codigoFilial and _ticket into empty strings.
    /// It covers only the three string keys because DataVenda and IdPromocao are value types and
    /// cannot be null. This mirrors the normalizing getters of those three properties below.
    /// </summary>
    [Serializable()]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_VENDA_PROMOCAO_CUPOM as #Alias#  where #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.TICKET == #ParentAlias#.TICKET && #Alias#.DATA_VENDA == #ParentAlias#.DATA_VENDA && #Alias#.ID_PROMOCAO == #ParentAlias#.ID_PROMOCAO];EdmEntityName[LOJA_VENDA_PROMOCAO_CUPOM];EdmParentEntityName[LOJA_VENDA_PROMOCAO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LojaVendaPromocaoCupom")]
    [InjectClientsideCodeAttribute("GetIdentity", @"
            if (_codigoCupom == null) _codigoCupom =  String.Empty;
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_ticket == null) _ticket =  String.Empty;")]
    [global::Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "LOJA_VENDA_PROMOCAO_CUPOM.CODIGO_CUPOM,LOJA_VENDA_PROMOCAO_CUPOM.CODIGO_FILIAL,LOJA_VENDA_PROMOCAO_CUPOM.DATA_VENDA,LOJA_VENDA_PROMOCAO_CUPOM.ID_PROMOCAO,LOJA_VENDA_PROMOCAO_CUPOM.TICKET", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    public class LojaVendaPromocaoCupom : global::Beltaro.Data.Entity
    {
        #region "Properties declaration"

        //**** 1 ****
        private System.String _CodigoCupom;
        /// <summary>
        /// First of the five key fields. It is required, limited to 10 characters and marked as an
        /// automatic sequence. It is the only property in the class with IsAutomaticSequency set to
        /// true. It is not part of the association to the parent promotion, so it is what tells
        /// apart several coupons under the same promotion.
        /// </summary>
        [ global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Codigo Cupom", Order = 1, ResourceType = null)]
        [ global::System.Xml.Serialization.XmlAttributeAttribute()]
        [ global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [ global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = true, IsRequired = true, Name = "CodigoCupom")]
        [ global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [ global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [ global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [ global::Beltaro.Tools.BeltaroStringLength(10)]
        [ global::Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.CODIGO_CUPOM]")]
        [ global::Beltaro.Tools.BeltaroPublicationField(EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.CODIGO_CUPOM", IsSuggestion = false, LookUpInfo = "")]
        public System.String CodigoCupom
        {
            // Key string getters normalize on read, so callers never receive null for a key, even
            // on a freshly created instance.
            get
            {
                // Both null and empty pass this test, so an empty field is simply reassigned to
                // empty. The getter writes the field directly and raises no change notification.
                // For example, a new instance has a null field; the first read stores "" in it and
                // returns "".
                if (_CodigoCupom.IsNullOrEmpty())
                {
                    _CodigoCupom = String.Empty;
                }

                return _CodigoCupom;
            }
            // This setter pattern is repeated by every scalar property in the class.
            set
            {
                // The comparison is made against the raw field, not the getter. With a fresh
                // instance whose field is still null, assigning "" counts as a change (null !=
                // ""), so validation and both notifications run. Once a read has normalized the
                // field to "", assigning "" again does nothing.
                if (_CodigoCupom != value)
                {
                    // Validation runs before anything is stored. If ValidateProperty throws, the
                    // field keeps its old value and neither notification is raised.
                    ValidateProperty("CodigoCupom", value);
                    // The changing notification is raised while the field still holds the old
                    // value; the changed notification follows only after the new value is stored.
                    // Keep this order if the body is edited.
                    RaiseDataMemberChanging("CodigoCupom");
                    _CodigoCupom = value;
                    RaiseDataMemberChanged("CodigoCupom");
                }
            }
        } //CodigoCupom

        //**** 2 ****
        private System.String _CodigoFilial;
        /// <summary>
        /// Second key field: required, at most 6 characters. It is one of the four columns shared
        /// with the parent promotion in both the association and the subquery.
        /// </summary>
        [ global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = true, IsRequired = true, Name = "CodigoFilial")]
        [ global::System.Xml.Serialization.XmlAttributeAttribute()]
        [ global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [ global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Codigo Filial", Order = 2, ResourceType = null)]
        [ global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [ global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [ global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [ global::Beltaro.Tools.BeltaroStringLength(6)]
        [ global::Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.CODIGO_FILIAL]")]
        [ global::Beltaro.Tools.BeltaroPublicationField(EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.CODIGO_FILIAL", IsSuggestion = false, LookUpInfo = "")]
        public System.String CodigoFilial
        {
            // Same read-time normalization as CodigoCupom: a null or empty field is stored and
            // returned as "" with no notification.
            get
            {
                if (_CodigoFilial.IsNullOrEmpty())
                {
                    _CodigoFilial = String.Empty;
                }

                return _CodigoFilial;
            }
            // Uses the shared setter path. Because the getter may already have swapped null for
            // "", whether assigning "" raises events depends on whether the property was read
            // first.
            set
            {
                if (_CodigoFilial != value)
                {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        } //CodigoFilial

        //**** 3 ****
        private System.String _CouponId;
        /// <summary>
        /// Optional field (IsRequired false, IsNull true) of up to 150 characters and not part of
        /// the key. Unlike the key strings, its getter returns null when nothing was assigned.
        /// </summary>
        [ global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = true, IsRequired = false, Name = "CouponId")]
        [ global::System.Xml.Serialization.XmlAttributeAttribute()]
        [ global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [ global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Coupon Id", Order = 3, ResourceType = null)]
        [ global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [ global::Beltaro.Tools.BeltaroStringLength(150)]
        [ global::Beltaro.Tools.FunctionalPoint(@"Precision[150:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.COUPON_ID]")]
        [ global::Beltaro.Tools.BeltaroPublicationField(EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.COUPON_ID", IsSuggestion = false, LookUpInfo = "")]
        public System.String CouponId
        {
            get
            {
                return _CouponId;
            }
            // On a fresh instance, assigning null changes nothing because both sides are null.
            // Assigning "" is a change and runs validation and both notifications.
            set
            {
                if (_CouponId != value)
                {
                    ValidateProperty("CouponId", value);
                    RaiseDataMemberChanging("CouponId");
                    _CouponId = value;
                    RaiseDataMemberChanged("CouponId");
                }
            }
        } //CouponId

        //**** 4 ****
        private System.DateTime _DataHora;
        /// <summary>
        /// Required date-time that is not part of the key. As a value type it reads as
        /// DateTime.MinValue until assigned. Its format string is "d", so a display would show only
        /// the date part.
        /// </summary>
        [ global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Hora", Order = 3, ResourceType = null)]
        [ global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [ global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = true, IsRequired = true, Name = "DataHora")]
        [ global::System.Xml.Serialization.XmlAttributeAttribute()]
        [ global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [ global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [ global::Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.DATA_HORA]")]
        [ global::Beltaro.Tools.BeltaroPublicationField(EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.DATA_HORA", IsSuggestion = false, LookUpInfo = "")]
        public System.DateTime DataHora
        {
            get
            {
                return _DataHora;
            }
            // DateTime inequality compares ticks only and ignores Kind. Two values at the same
            // instant but with different Kind count as equal, so no validation or notification
            // happens. Assigning DateTime.MinValue to a fresh instance is likewise a no-op.
            set
            {
                if (_DataHora != value)
                {
                    ValidateProperty("DataHora", value);
                    RaiseDataMemberChanging("DataHora");
                    _DataHora = value;
                    RaiseDataMemberChanged("DataHora");
                }
            }
        } //DataHora

        //**** 5 ****
        private System.DateTime _DataParaTransferencia;
        /// <summary>
        /// Required date-time with no key role. It holds DateTime.MinValue until set, and the
        /// required check does not treat that default as missing at the field level.
        /// </summary>
        [ global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = true, IsRequired = true, Name = "DataParaTransferencia")]
        [ global::System.Xml.Serialization.XmlAttributeAttribute()]
        [ global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [ global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Para Transferencia", Order = 4, ResourceType = null)]
        [ global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [ global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [ global::Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.DATA_PARA_TRANSFERENCIA]")]
        [ global::Beltaro.Tools.BeltaroPublicationField(EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.DATA_PARA_TRANSFERENCIA", IsSuggestion = false, LookUpInfo = "")]
        public System.DateTime DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            // Shared setter path. Only a change in ticks counts as a change.
            set
            {
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        } //DataParaTransferencia

        //**** 6 ****
        private System.DateTime _DataVenda;
        /// <summary>
        /// Key field of type DateTime and one of the four columns shared with the parent promotion.
        /// Its full tick value takes part in the key, including any time of day, even though the
        /// display format "d" shows only the date.
        /// </summary>
        [ global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Venda", Order = 5, ResourceType = null)]
        [ global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [ global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [ global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = true, IsRequired = true, Name = "DataVenda")]
        [ global::System.Xml.Serialization.XmlAttributeAttribute()]
        [ global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [ global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [ global::Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.DATA_VENDA]")]
        [ global::Beltaro.Tools.BeltaroPublicationField(EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.DATA_VENDA", IsSuggestion = false, LookUpInfo = "")]
        public System.DateTime DataVenda
        {
            get
            {
                return _DataVenda;
            }
            // A new value with the same ticks but a different Kind is treated as unchanged, so the
            // key does not move and no notification is raised.
            set
            {
                if (_DataVenda != value)
                {
                    ValidateProperty("DataVenda", value);
                    RaiseDataMemberChanging("DataVenda");
                    _DataVenda = value;
                    RaiseDataMemberChanged("DataVenda");
                }
            }
        } //DataVenda

        //**** 7 ****
        private System.Int32 _IdPromocao;
        /// <summary>
        /// Integer key field and the fourth column linking this row to its parent promotion. It
        /// reads as 0 until assigned.
        /// </summary>
        [ global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Promocao", Order = 6, ResourceType = null)]
        [ global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [ global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [ global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = true, IsRequired = true, Name = "IdPromocao")]
        [ global::System.Xml.Serialization.XmlAttributeAttribute()]
        [ global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [ global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [ global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.ID_PROMOCAO]")]
        [ global::Beltaro.Tools.BeltaroPublicationField(EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.ID_PROMOCAO", IsSuggestion = false, LookUpInfo = "")]
        public System.Int32 IdPromocao
        {
            get
            {
                return _IdPromocao;
            }
            // On a fresh instance, assigning 0 matches the default, so neither validation nor any
            // notification runs. Assigning 5 runs the full path once; assigning 5 again does
            // nothing.
            set
            {
                if (_IdPromocao != value)
                {
                    ValidateProperty("IdPromocao", value);
                    RaiseDataMemberChanging("IdPromocao");
                    _IdPromocao = value;
                    RaiseDataMemberChanged("IdPromocao");
                }
            }
        } //IdPromocao

        //**** 8 ****
        private System.String _MensagemRetorno;
        /// <summary>
        /// Optional text of up to 240 characters, returned as null when never set.
        /// </summary>
        [ global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Mensagem Retorno", Order = 7, ResourceType = null)]
        [ global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [ global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = true, IsRequired = false, Name = "MensagemRetorno")]
        [ global::System.Xml.Serialization.XmlAttributeAttribute()]
        [ global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [ global::Beltaro.Tools.BeltaroStringLength(240)]
        [ global::Beltaro.Tools.FunctionalPoint(@"Precision[240:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.MENSAGEM_RETORNO]")]
        [ global::Beltaro.Tools.BeltaroPublicationField(EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.MENSAGEM_RETORNO", IsSuggestion = false, LookUpInfo = "")]
        public System.String MensagemRetorno
        {
            get
            {
                return _MensagemRetorno;
            }
            // Shared setter path. Null and empty string are different values here, so switching
            // between them raises notifications.
            set
            {
                if (_MensagemRetorno != value)
                {
                    ValidateProperty("MensagemRetorno", value);
                    RaiseDataMemberChanging("MensagemRetorno");
                    _MensagemRetorno = value;
                    RaiseDataMemberChanged("MensagemRetorno");
                }
            }
        } //MensagemRetorno

        //**** 9 ****
        private System.String _PrefixoCupom;
        /// <summary>
        /// Required text of at most 5 characters. Although required, it is not a key and its getter
        /// does no normalizing, so it can read as null on a new instance.
        /// </summary>
        [ global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = true, IsRequired = true, Name = "PrefixoCupom")]
        [ global::System.Xml.Serialization.XmlAttributeAttribute()]
        [ global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [ global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Prefixo Cupom", Order = 8, ResourceType = null)]
        [ global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [ global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [ global::Beltaro.Tools.BeltaroStringLength(5)]
        [ global::Beltaro.Tools.FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.PREFIXO_CUPOM]")]
        [ global::Beltaro.Tools.BeltaroPublicationField(EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.PREFIXO_CUPOM", IsSuggestion = false, LookUpInfo = "")]
        public System.String PrefixoCupom
        {
            get
            {
                return _PrefixoCupom;
            }
            // Shared setter path. The required rule is only enforced through ValidateProperty when
            // a different value is assigned.
            set
            {
                if (_PrefixoCupom != value)
                {
                    ValidateProperty("PrefixoCupom", value);
                    RaiseDataMemberChanging("PrefixoCupom");
                    _PrefixoCupom = value;
                    RaiseDataMemberChanged("PrefixoCupom");
                }
            }
        } //PrefixoCupom

        //**** 10 ****
        private System.String _StatusCupom;
        /// <summary>
        /// Optional single-character field (length limit 1), returned as null when unset.
        /// </summary>
        [ global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = true, IsRequired = false, Name = "StatusCupom")]
        [ global::Beltaro.Tools.BeltaroPublicationField(EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.STATUS_CUPOM", IsSuggestion = false, LookUpInfo = "")]
        [ global::System.Xml.Serialization.XmlAttributeAttribute()]
        [ global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [ global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Status Cupom", Order = 9, ResourceType = null)]
        [ global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [ global::Beltaro.Tools.BeltaroStringLength(1)]
        [ global::Beltaro.Tools.FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.STATUS_CUPOM]")]
        public System.String StatusCupom
        {
            get
            {
                return _StatusCupom;
            }
            // Shared setter path. Strings are compared by value, so assigning the same
            // one-character value again does nothing.
            set
            {
                if (_StatusCupom != value)
                {
                    ValidateProperty("StatusCupom", value);
                    RaiseDataMemberChanging("StatusCupom");
                    _StatusCupom = value;
                    RaiseDataMemberChanged("StatusCupom");
                }
            }
        } //StatusCupom

        //**** 11 ****
        private System.String _Terminal;
        /// <summary>
        /// Optional text of up to 3 characters, returned as null when unset.
        /// </summary>
        [ global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [ global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = true, IsRequired = false, Name = "Terminal")]
        [ global::System.Xml.Serialization.XmlAttributeAttribute()]
        [ global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [ global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Terminal", Order = 10, ResourceType = null)]
        [ global::Beltaro.Tools.BeltaroStringLength(3)]
        [ global::Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.TERMINAL]")]
        [ global::Beltaro.Tools.BeltaroPublicationField(EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.TERMINAL", IsSuggestion = false, LookUpInfo = "")]
        public System.String Terminal
        {
            get
            {
                return _Terminal;
            }
            // Shared setter path, with validation before storing and notifications around the
            // store.
            set
            {
                if (_Terminal != value)
                {
                    ValidateProperty("Terminal", value);
                    RaiseDataMemberChanging("Terminal");
                    _Terminal = value;
                    RaiseDataMemberChanged("Terminal");
                }
            }
        } //Terminal

        //**** 12 ****
        private System.String _Ticket;
        /// <summary>
        /// Fifth key field: required, at most 8 characters, and one of the four columns shared with
        /// the parent promotion.
        /// </summary>
        [ global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = true, IsRequired = true, Name = "Ticket")]
        [ global::Beltaro.Tools.BeltaroPublicationField(EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.TICKET", IsSuggestion = false, LookUpInfo = "")]
        [ global::System.Xml.Serialization.XmlAttributeAttribute()]
        [ global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [ global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Ticket", Order = 11, ResourceType = null)]
        [ global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [ global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [ global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [ global::Beltaro.Tools.BeltaroStringLength(8)]
        [ global::Beltaro.Tools.FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.TICKET]")]
        public System.String Ticket
        {
            // Same normalization as the other string keys, so key comparisons and the injected
            // GetIdentity snippet never meet a null ticket.
            get
            {
                if (_Ticket.IsNullOrEmpty())
                {
                    _Ticket = String.Empty;
                }

                return _Ticket;
            }
            // Shared setter path. On an entity whose ticket was never read, the field is still
            // null, so assigning "" counts as a change.
            set
            {
                if (_Ticket != value)
                {
                    ValidateProperty("Ticket", value);
                    RaiseDataMemberChanging("Ticket");
                    _Ticket = value;
                    RaiseDataMemberChanged("Ticket");
                }
            }
        } //Ticket

        //**** 13 ****
        private System.String _VoucherNumber;
        /// <summary>
        /// Optional text of up to 150 characters with no key role, returned as null when unset.
        /// </summary>
        [ global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = true, IsRequired = false, Name = "VoucherNumber")]
        [ global::System.Xml.Serialization.XmlAttributeAttribute()]
        [ global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [ global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Voucher Number", Order = 13, ResourceType = null)]
        [ global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [ global::Beltaro.Tools.BeltaroStringLength(150)]
        [ global::Beltaro.Tools.FunctionalPoint(@"Precision[150:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO_CUPOM.VOUCHER_NUMBER]")]
        [ global::Beltaro.Tools.BeltaroPublicationField(EdmKey = "LOJA_VENDA_PROMOCAO_CUPOM.VOUCHER_NUMBER", IsSuggestion = false, LookUpInfo = "")]
        public System.String VoucherNumber
        {
            get
            {
                return _VoucherNumber;
            }
            // Shared setter path, identical in order to the other scalar setters.
            set
            {
                if (_VoucherNumber != value)
                {
                    ValidateProperty("VoucherNumber", value);
                    RaiseDataMemberChanging("VoucherNumber");
                    _VoucherNumber = value;
                    RaiseDataMemberChanged("VoucherNumber");
                }
            }
        } //VoucherNumber

        //**** 14 ****
        private LojaVendaPromocao _LojaVendaPromocao;
        /// <summary>
        /// Navigation property to the parent promotion. The association pairs CodigoFilial, Ticket,
        /// DataVenda and IdPromocao with the same-named parent properties; CodigoCupom is not
        /// involved. Include marks it to travel with this entity from the domain service.
        /// DataMember keeps it in data-contract serialization, while XmlIgnore and SoapIgnore keep
        /// it out of XML and SOAP serialization. AutoGenerateField false keeps it out of generated
        /// displays.
        /// </summary>
        [ global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = true, IsRequired = false, Name = "LojaVendaPromocao")]
        [ global::System.Xml.Serialization.XmlAttributeAttribute()]
        [ global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [ global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        [ global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [ global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [ global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LojaVendaPromocao_LojaVendaPromocaoCupom", "CodigoFilial,Ticket,DataVenda,IdPromocao", "CodigoFilial,Ticket,DataVenda,IdPromocao", IsForeignKey = true)]
        public LojaVendaPromocao LojaVendaPromocao
        {
            get
            {
                return _LojaVendaPromocao;
            }
            // Unlike the scalar setters, this one skips ValidateProperty and the data-member
            // changing and changed notifications. It only raises RaisePropertyChanged. It does not
            // copy the four shared key values from the assigned parent, so those must be set
            // separately to keep the association consistent.
            set
            {
                // The test uses the != operator on LojaVendaPromocao. Assigning the same instance
                // again raises nothing.
                if (this._LojaVendaPromocao != value)
                {
                    this._LojaVendaPromocao = value;
                    RaisePropertyChanged("LojaVendaPromocao");
                }
            }
        } //LojaVendaPromocao
        #endregion


        /// <summary>
        /// Builds on the maps returned by the base class. It locates or creates the entry for
        /// POS9502.LOJA_VENDA_PROMOCAO_CUPOM and appends one property map for each of the 13 scalar
        /// properties. Each map links a property name (Source) to a column name (Target). The
        /// navigation property and the VisualStateRule properties get no map. All 13 maps set IsFK
        /// to false, including the four columns shared with the parent.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData EntityMap;
            // The returned list is the base class's list, modified in place and handed back, so
            // entries added by the base stay in front of this one.
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            // The match is an exact string comparison on the qualified set name; FirstOrDefault
            // yields null when no entry matches.
            EntityMap = maps.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_VENDA_PROMOCAO_CUPOM").FirstOrDefault();
            // The entry is created only when the base list has none. It uses the
            // LOJA_VENDA_PROMOCAO_CUPOM EDM type and sets CheckExistence to false. When an entry
            // already exists, the maps below are appended to its current PropertiesMap without
            // checking what is already there.
            if (EntityMap == null)
            {
                EntityMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(LOJA_VENDA_PROMOCAO_CUPOM), QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO_CUPOM" };
                maps.Add(EntityMap);
            }
            // Source must match a property name of this class exactly and Target a column name. A
            // renamed property that is not updated here would no longer line up with its column.
            // Only the five key maps (Ticket, DataVenda, IdPromocao, CodigoCupom, CodigoFilial)
            // set IsKey true and assign TargetKeyName.
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ticket", Target = "TICKET", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO_CUPOM", RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM" });
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Terminal", Target = "TERMINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO_CUPOM", RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM" });
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CouponId", Target = "COUPON_ID", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO_CUPOM", RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM" });
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataHora", Target = "DATA_HORA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO_CUPOM", RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM" });
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataVenda", Target = "DATA_VENDA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO_CUPOM", RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM" });
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdPromocao", Target = "ID_PROMOCAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO_CUPOM", RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM" });
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoCupom", Target = "CODIGO_CUPOM", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO_CUPOM", RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM" });
            // The maps are not in declaration order; Ticket comes first and DataParaTransferencia
            // last. The shown code does not rely on order, only on each Source/Target pair.
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "StatusCupom", Target = "STATUS_CUPOM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO_CUPOM", RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM" });
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO_CUPOM", RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM" });
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrefixoCupom", Target = "PREFIXO_CUPOM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO_CUPOM", RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM" });
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "VoucherNumber", Target = "VOUCHER_NUMBER", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO_CUPOM", RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM" });
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "MensagemRetorno", Target = "MENSAGEM_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO_CUPOM", RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM" });
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO_CUPOM", RelationPropertyName = "LOJA_VENDA_PROMOCAO_CUPOM" });

            // The same list object received from the base, now holding this entity's entry and its
            // 13 property maps.
            return maps;
        }


        /// <summary>
        /// Public hook with an empty body; calling it has no effect in this class.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Public hook with an empty body; calling it before a delete changes nothing here.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #region "Entity modification control"

        /// <summary>
        /// Returns null on every call, so callers must handle a missing control object. It is
        /// excluded from both XML and data-contract serialization.
        /// </summary>
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }

        #endregion

        #region "VisualStateRules"

        //**** CodigoCupom ****
        private VisualStateRule _CodigoCupomStateRule;
        /// <summary>
        /// The first of 13 state-rule properties, one per scalar property and each named after it
        /// with a "StateRule" suffix. None of them is serialized, validated or mapped in
        /// CreateMetaDataMaps. Each setter raises only RaisePropertyChanged, with a name string
        /// that must match the property name for listeners bound to it.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodigoCupomStateRule
        {
            get { return _CodigoCupomStateRule; }
            set
            {
                // The rule object is replaced and notified only when the != test sees a different
                // value. Reassigning the same instance raises nothing.
                if (_CodigoCupomStateRule != value)
                {
                    _CodigoCupomStateRule = value;
                    RaisePropertyChanged("CodigoCupomStateRule");
                }
            }
        } //CodigoCupomStateRule

        //**** CodigoFilial ****
        private VisualStateRule _CodigoFilialStateRule;
        /// <summary>
        /// Same pattern as CodigoCupomStateRule, attached by name to the CodigoFilial key field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodigoFilialStateRule
        {
            get { return _CodigoFilialStateRule; }
            set
            {
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        } //CodigoFilialStateRule

        //**** CouponId ****
        private VisualStateRule _CouponIdStateRule;
        /// <summary>
        /// Same pattern, paired by name with the optional CouponId field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CouponIdStateRule
        {
            get { return _CouponIdStateRule; }
            set
            {
                if (_CouponIdStateRule != value)
                {
                    _CouponIdStateRule = value;
                    RaisePropertyChanged("CouponIdStateRule");
                }
            }
        } //CouponIdStateRule

        //**** DataHora ****
        private VisualStateRule _DataHoraStateRule;
        /// <summary>
        /// Same pattern, paired by name with DataHora. It is not serialized, so it is lost when the
        /// entity crosses a service boundary.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataHoraStateRule
        {
            get { return _DataHoraStateRule; }
            set
            {
                if (_DataHoraStateRule != value)
                {
                    _DataHoraStateRule = value;
                    RaisePropertyChanged("DataHoraStateRule");
                }
            }
        } //DataHoraStateRule

        //**** DataParaTransferencia ****
        private VisualStateRule _DataParaTransferenciaStateRule;
        /// <summary>
        /// Same pattern, paired by name with DataParaTransferencia.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get { return _DataParaTransferenciaStateRule; }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        } //DataParaTransferenciaStateRule

        //**** DataVenda ****
        private VisualStateRule _DataVendaStateRule;
        /// <summary>
        /// Same pattern, paired by name with the DataVenda key field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataVendaStateRule
        {
            get { return _DataVendaStateRule; }
            set
            {
                if (_DataVendaStateRule != value)
                {
                    _DataVendaStateRule = value;
                    RaisePropertyChanged("DataVendaStateRule");
                }
            }
        } //DataVendaStateRule

        //**** IdPromocao ****
        private VisualStateRule _IdPromocaoStateRule;
        /// <summary>
        /// Same pattern, paired by name with the IdPromocao key field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdPromocaoStateRule
        {
            get { return _IdPromocaoStateRule; }
            set
            {
                if (_IdPromocaoStateRule != value)
                {
                    _IdPromocaoStateRule = value;
                    RaisePropertyChanged("IdPromocaoStateRule");
                }
            }
        } //IdPromocaoStateRule

        //**** MensagemRetorno ****
        private VisualStateRule _MensagemRetornoStateRule;
        /// <summary>
        /// Same pattern, paired by name with MensagemRetorno.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule MensagemRetornoStateRule
        {
            get { return _MensagemRetornoStateRule; }
            set
            {
                if (_MensagemRetornoStateRule != value)
                {
                    _MensagemRetornoStateRule = value;
                    RaisePropertyChanged("MensagemRetornoStateRule");
                }
            }
        } //MensagemRetornoStateRule

        //**** PrefixoCupom ****
        private VisualStateRule _PrefixoCupomStateRule;
        /// <summary>
        /// Same pattern, paired by name with the required PrefixoCupom field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PrefixoCupomStateRule
        {
            get { return _PrefixoCupomStateRule; }
            set
            {
                if (_PrefixoCupomStateRule != value)
                {
                    _PrefixoCupomStateRule = value;
                    RaisePropertyChanged("PrefixoCupomStateRule");
                }
            }
        } //PrefixoCupomStateRule

        //**** StatusCupom ****
        private VisualStateRule _StatusCupomStateRule;
        /// <summary>
        /// Same pattern, paired by name with StatusCupom.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule StatusCupomStateRule
        {
            get { return _StatusCupomStateRule; }
            set
            {
                if (_StatusCupomStateRule != value)
                {
                    _StatusCupomStateRule = value;
                    RaisePropertyChanged("StatusCupomStateRule");
                }
            }
        } //StatusCupomStateRule

        //**** Terminal ****
        private VisualStateRule _TerminalStateRule;
        /// <summary>
        /// Same pattern, paired by name with Terminal.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TerminalStateRule
        {
            get { return _TerminalStateRule; }
            set
            {
                if (_TerminalStateRule != value)
                {
                    _TerminalStateRule = value;
                    RaisePropertyChanged("TerminalStateRule");
                }
            }
        } //TerminalStateRule

        //**** Ticket ****
        private VisualStateRule _TicketStateRule;
        /// <summary>
        /// Same pattern, paired by name with the Ticket key field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TicketStateRule
        {
            get { return _TicketStateRule; }
            set
            {
                if (_TicketStateRule != value)
                {
                    _TicketStateRule = value;
                    RaisePropertyChanged("TicketStateRule");
                }
            }
        } //TicketStateRule

        //**** VoucherNumber ****
        private VisualStateRule _VoucherNumberStateRule;
        /// <summary>
        /// Last state rule, paired by name with VoucherNumber. It completes the set of 13; the
        /// navigation property has none.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule VoucherNumberStateRule
        {
            get { return _VoucherNumberStateRule; }
            set
            {
                if (_VoucherNumberStateRule != value)
                {
                    _VoucherNumberStateRule = value;
                    RaisePropertyChanged("VoucherNumberStateRule");
                }
            }
        } //VoucherNumberStateRule

        #endregion

    } // End of Class
}
