/*
 * Defines the stored columns of the LojaVenda entity as properties, each over a private backing
 * field. Every setter follows the same path. It compares the incoming value with the stored one,
 * and only when they differ does it call ValidateProperty, raise RaiseDataMemberChanging, assign
 * the field and raise RaiseDataMemberChanged, in that order. Assigning a value equal to the
 * current one therefore does nothing. The attributes describe each member to serializers and
 * generated UI: XML attribute and data-contract names, which members are required, the composite
 * key formed by DataVenda and PrefixoErpOrigem, length limits, display labels and order, and a
 * FunctionalPoint string of bracketed settings per column.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo
{
    using System;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using Beltaro.Data;
    using System.Transactions;
    using System.Data.Common.EntitySql;
    using System.Data.Objects;
    using System.Data.EntityClient;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ComponentModel.DataAnnotations;
    /// <summary>
    /// Loja Venda
    /// </summary>
    public partial class LojaVenda : Beltaro.Data.Entity
    {
        #region Base Properties
    
        /// <summary>
        /// XmlAttribute makes XmlSerializer write this member as an attribute, not as a child
        /// element. DataMember has no IsRequired here, so a payload without it still deserializes
        /// and the field keeps its current value. EmitDefaultValue=true writes the member even when
        /// it is null. The FunctionalPoint text is a semicolon-separated list of Name[value]
        /// settings, here IsNull[true] and DataFormatString[d] for a nullable date column.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="DataDigitacao")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "LOJA_VENDA.DATA_DIGITACAO", IsSuggestion=false, LookUpInfo="")]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.DATA_DIGITACAO]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Digitacao", Description="", GroupName="", AutoGenerateField=true, Order=10, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> DataDigitacao {
            // The getter returns the backing field as stored, with no conversion or default
            // substitution, so an unset instance returns null.
            get {
                return _DataDigitacao;
            }
            set {
                // This is the lifted inequality for DateTime?. Two nulls compare equal and null
                // against a value compares unequal. Two values are compared by Ticks only, so
                // assigning the same instant with a different DateTimeKind counts as no change and
                // the stored Kind is kept.
                if (_DataDigitacao != value)
                {
                    // Validation runs before anything is changed or announced. If ValidateProperty
                    // throws, the backing field keeps its old value and neither change
                    // notification is raised.
                    ValidateProperty("DataDigitacao", value);
                    // The changing notification is raised while the old value is still stored, so
                    // handlers can read the previous value. The changed notification after the
                    // assignment sees the new one.
                    RaiseDataMemberChanging("DataDigitacao");
                    _DataDigitacao = value;
                    RaiseDataMemberChanged("DataDigitacao");
                }
            }
        }
    
        /// <summary>
        /// Same contract as DataDigitacao: optional, nullable, editable, Display Order 11. The
        /// backing field holds a full DateTime including the time of day, while the metadata's
        /// DataFormatString[d] names the short-date pattern.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="DataHoraCancelamento")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "LOJA_VENDA.DATA_HORA_CANCELAMENTO", IsSuggestion=false, LookUpInfo="")]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.DATA_HORA_CANCELAMENTO]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Hora Cancelamento", Description="", GroupName="", AutoGenerateField=true, Order=11, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> DataHoraCancelamento {
            get {
                return _DataHoraCancelamento;
            }
            set {
                // The lifted != treats null-to-null as unchanged and null-to-value or
                // value-to-null as a change. For example, clearing a set value by assigning null
                // passes this test and runs the full validate-and-notify sequence.
                if (_DataHoraCancelamento != value)
                {
                    // The property name passed to ValidateProperty and both notifications is a
                    // literal string. If the property is renamed, all three must change with it.
                    ValidateProperty("DataHoraCancelamento", value);
                    RaiseDataMemberChanging("DataHoraCancelamento");
                    _DataHoraCancelamento = value;
                    RaiseDataMemberChanged("DataHoraCancelamento");
                }
            }
        }
    
        /// <summary>
        /// Optional nullable date mapped to LOJA_VENDA.DATA_PARA_TRANSFERENCIA, with Display Order
        /// 12. Its attributes match the other optional dates above.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="DataParaTransferencia")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "LOJA_VENDA.DATA_PARA_TRANSFERENCIA", IsSuggestion=false, LookUpInfo="")]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.DATA_PARA_TRANSFERENCIA]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Para Transferencia", Description="", GroupName="", AutoGenerateField=true, Order=12, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> DataParaTransferencia {
            get {
                return _DataParaTransferencia;
            }
            set {
                // Same guard as the other nullable dates: it compares Ticks only, and a null on
                // either side alone counts as a change.
                if (_DataParaTransferencia != value)
                {
                    // Validation precedes notification here too, so a rejected value never reaches
                    // _DataParaTransferencia.
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
    
        /// <summary>
        /// DataVenda is one of the two key members and is required both in the data contract and by
        /// BeltaroRequiredAttribute. As a non-nullable DateTime it always holds a value, so an
        /// unset instance carries DateTime.MinValue rather than null.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.Runtime.Serialization.DataMember(IsRequired=true, EmitDefaultValue=true, Name="DataVenda")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "LOJA_VENDA.DATA_VENDA", IsSuggestion=false, LookUpInfo="")]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.DATA_VENDA]")]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Venda", Description="", GroupName="", AutoGenerateField=true, Order=13, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime DataVenda {
            // The getter returns the stored DateTime as is, with no null case to handle.
            get {
                return _DataVenda;
            }
            set {
                // Plain DateTime inequality compares Ticks. A new instance already holds
                // DateTime.MinValue, so assigning DateTime.MinValue to it raises nothing and does
                // not call ValidateProperty.
                if (_DataVenda != value)
                {
                    // Because DataVenda is a key member, assigning it goes through the same
                    // validation and notifications as any other column. Nothing in this setter
                    // blocks changing a key.
                    ValidateProperty("DataVenda", value);
                    RaiseDataMemberChanging("DataVenda");
                    _DataVenda = value;
                    RaiseDataMemberChanged("DataVenda");
                }
            }
        }
    
        /// <summary>
        /// Optional decimal column. FunctionalPoint gives Precision[14:2] and DataFormatString[N2].
        /// Read as a .NET format string, N2 shows 1234.5 as 1,234.50 under an invariant or en-US
        /// culture.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="Desconto")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "LOJA_VENDA.DESCONTO", IsSuggestion=false, LookUpInfo="")]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.DESCONTO]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desconto", Description="", GroupName="", AutoGenerateField=true, Order=14, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> Desconto {
            get {
                return _Desconto;
            }
            set {
                // The first clause catches null to value. The second uses Nullable.Equals(object),
                // which for a stored null is true only when value is also null. Traced: null to
                // null gives false or false, so no change; 5 to null gives Equals false, so a
                // change; 1.0m to 1.00m gives Equals true because decimal equality ignores scale,
                // so the stored scale stays 1.0m.
                if ((_Desconto==null && value!=null) || !_Desconto.Equals(value))
                {
                    // Runs only after the equality check above, so assigning an equal decimal with
                    // a different scale is never validated.
                    ValidateProperty("Desconto", value);
                    RaiseDataMemberChanging("Desconto");
                    _Desconto = value;
                    RaiseDataMemberChanged("Desconto");
                }
            }
        }
    
        /// <summary>
        /// Optional decimal with FunctionalPoint Precision[3:2], three digits in all with two after
        /// the point, and the N2 display format. This setter enforces no range; only validation
        /// can.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="Fator")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "LOJA_VENDA.FATOR", IsSuggestion=false, LookUpInfo="")]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[3:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.FATOR]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Fator", Description="", GroupName="", AutoGenerateField=true, Order=15, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> Fator {
            get {
                return _Fator;
            }
            set {
                // Same null-aware check as Desconto. For example, a stored 1.50m with an incoming
                // 1.5m counts as equal, so nothing is raised.
                if ((_Fator==null && value!=null) || !_Fator.Equals(value))
                {
                    // ValidateProperty receives the boxed nullable value. A null reaches it as
                    // null, because Fator is not marked required.
                    ValidateProperty("Fator", value);
                    RaiseDataMemberChanging("Fator");
                    _Fator = value;
                    RaiseDataMemberChanged("Fator");
                }
            }
        }
    
        /// <summary>
        /// The value is required and limited to 4 characters by BeltaroStringLength(4). A null or
        /// oversized value is expected to be rejected by ValidateProperty before it is assigned.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.Runtime.Serialization.DataMember(IsRequired=true, EmitDefaultValue=true, Name="GerenteLoja")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [global::Beltaro.Tools.BeltaroStringLength(4)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "LOJA_VENDA.GERENTE_LOJA", IsSuggestion=false, LookUpInfo="")]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.GERENTE_LOJA]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Gerente Loja", Description="", GroupName="", AutoGenerateField=true, Order=16, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string GerenteLoja {
            // Returns the stored string, which may be null on an instance whose value was never
            // set, despite the required attribute.
            get {
                return _GerenteLoja;
            }
            set {
                // String inequality is ordinal and case-sensitive. "ab" to "AB" counts as a
                // change, and so does null to "", because they differ as references and values.
                if (_GerenteLoja != value)
                {
                    ValidateProperty("GerenteLoja", value);
                    RaiseDataMemberChanging("GerenteLoja");
                    _GerenteLoja = value;
                    RaiseDataMemberChanged("GerenteLoja");
                }
            }
        }
    
        /// <summary>
        /// Second required four-character code, with the same attribute set as GerenteLoja and
        /// Display Order 17. DataMember IsRequired=true makes the data-contract deserializer reject
        /// a payload that omits it.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.Runtime.Serialization.DataMember(IsRequired=true, EmitDefaultValue=true, Name="GerentePeriodo")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [global::Beltaro.Tools.BeltaroStringLength(4)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "LOJA_VENDA.GERENTE_PERIODO", IsSuggestion=false, LookUpInfo="")]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.GERENTE_PERIODO]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Gerente Periodo", Description="", GroupName="", AutoGenerateField=true, Order=17, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string GerentePeriodo {
            get {
                return _GerentePeriodo;
            }
            set {
                // Ordinal, case-sensitive string comparison. Trailing spaces also count, so "AB"
                // to "AB  " is a change.
                if (_GerentePeriodo != value)
                {
                    // The length and required checks from the attributes above can take effect
                    // only through this call. The setter itself checks neither.
                    ValidateProperty("GerentePeriodo", value);
                    RaiseDataMemberChanging("GerentePeriodo");
                    _GerentePeriodo = value;
                    RaiseDataMemberChanged("GerentePeriodo");
                }
            }
        }
    
        /// <summary>
        /// Optional string limited to 10 characters by BeltaroStringLength(10), with IsNull[true]
        /// in the metadata. It is stored as text, not as a DateTime, so no time parsing happens
        /// here.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="HoraAcumuloFidelidade")]
        [global::Beltaro.Tools.BeltaroStringLength(10)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "LOJA_VENDA.HORA_ACUMULO_FIDELIDADE", IsSuggestion=false, LookUpInfo="")]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.HORA_ACUMULO_FIDELIDADE]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Hora Acumulo Fidelidade", Description="", GroupName="", AutoGenerateField=true, Order=18, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string HoraAcumuloFidelidade {
            get {
                return _HoraAcumuloFidelidade;
            }
            set {
                // A change from null to any string, including an empty one, passes this test and
                // triggers validation.
                if (_HoraAcumuloFidelidade != value)
                {
                    ValidateProperty("HoraAcumuloFidelidade", value);
                    RaiseDataMemberChanging("HoraAcumuloFidelidade");
                    _HoraAcumuloFidelidade = value;
                    RaiseDataMemberChanged("HoraAcumuloFidelidade");
                }
            }
        }
    
        /// <summary>
        /// Mirrors HoraAcumuloFidelidade: optional, 10-character limit, plain text, Display Order
        /// 19.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="HoraResgateFidelidade")]
        [global::Beltaro.Tools.BeltaroStringLength(10)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "LOJA_VENDA.HORA_RESGATE_FIDELIDADE", IsSuggestion=false, LookUpInfo="")]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.HORA_RESGATE_FIDELIDADE]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Hora Resgate Fidelidade", Description="", GroupName="", AutoGenerateField=true, Order=19, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string HoraResgateFidelidade {
            get {
                return _HoraResgateFidelidade;
            }
            set {
                // Same ordinal comparison as the other strings, so case-only or whitespace-only
                // edits still raise notifications.
                if (_HoraResgateFidelidade != value)
                {
                    ValidateProperty("HoraResgateFidelidade", value);
                    RaiseDataMemberChanging("HoraResgateFidelidade");
                    _HoraResgateFidelidade = value;
                    RaiseDataMemberChanged("HoraResgateFidelidade");
                }
            }
        }
    
        /// <summary>
        /// Optional int column, with Precision[12:0] in the metadata. An int holds at most
        /// 2147483647, ten digits, so Precision is not enforced by the type.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="IdAcaoCampanha")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "LOJA_VENDA.ID_ACAO_CAMPANHA", IsSuggestion=false, LookUpInfo="")]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.ID_ACAO_CAMPANHA]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Acao Campanha", Description="", GroupName="", AutoGenerateField=true, Order=20, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> IdAcaoCampanha {
            get {
                return _IdAcaoCampanha;
            }
            set {
                // Nullable int comparison through Equals. Null to null is no change, null to 0 is
                // a change, and 7 to 7 is no change.
                if ((_IdAcaoCampanha==null && value!=null) || !_IdAcaoCampanha.Equals(value))
                {
                    ValidateProperty("IdAcaoCampanha", value);
                    RaiseDataMemberChanging("IdAcaoCampanha");
                    _IdAcaoCampanha = value;
                    RaiseDataMemberChanged("IdAcaoCampanha");
                }
            }
        }
    
        /// <summary>
        /// PrefixoErpOrigem is the second key member, so DataVenda and PrefixoErpOrigem together
        /// identify a row. Its publication and filter key is LOJA_VENDA.ID_BELTARO and its display
        /// name is "Id Beltaro". IsAutomaticSequency[true] marks it in the metadata, as it does
        /// DataVenda.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMember(IsRequired=true, EmitDefaultValue=true, Name="PrefixoErpOrigem")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "LOJA_VENDA.ID_BELTARO", IsSuggestion=false, LookUpInfo="")]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.ID_BELTARO]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Beltaro", Description="", GroupName="", AutoGenerateField=true, Order=21, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int PrefixoErpOrigem {
            // An unset instance returns 0, the int default, since the type cannot hold null.
            get {
                return _PrefixoErpOrigem;
            }
            set {
                // Plain int inequality. Assigning 0 to a new instance raises nothing.
                if (_PrefixoErpOrigem != value)
                {
                    // As with DataVenda, the key can be reassigned through this setter, and only
                    // ValidateProperty can refuse it.
                    ValidateProperty("PrefixoErpOrigem", value);
                    RaiseDataMemberChanging("PrefixoErpOrigem");
                    _PrefixoErpOrigem = value;
                    RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }
    
        /// <summary>
        /// Optional short column, with Precision[6:0] in the metadata. Display Order 21 is the same
        /// value PrefixoErpOrigem uses.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="IdMotivoDevolucao")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "LOJA_VENDA.ID_MOTIVO_DEVOLUCAO", IsSuggestion=false, LookUpInfo="")]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.ID_MOTIVO_DEVOLUCAO]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Motivo Devolucao", Description="", GroupName="", AutoGenerateField=true, Order=21, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<short> IdMotivoDevolucao {
            get {
                return _IdMotivoDevolucao;
            }
            set {
                // Same nullable Equals pattern as the other nullable numbers: only a
                // null-to-value, value-to-null or differing-value assignment gets past it.
                if ((_IdMotivoDevolucao==null && value!=null) || !_IdMotivoDevolucao.Equals(value))
                {
                    ValidateProperty("IdMotivoDevolucao", value);
                    RaiseDataMemberChanging("IdMotivoDevolucao");
                    _IdMotivoDevolucao = value;
                    RaiseDataMemberChanged("IdMotivoDevolucao");
                }
            }
        }
    
        /// <summary>
        /// Optional string limited to 7 characters, with IsNull[true]. Its Display Order 18 repeats
        /// the value used by HoraAcumuloFidelidade.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="LancamentoCaixa")]
        [global::Beltaro.Tools.BeltaroStringLength(7)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "LOJA_VENDA.LANCAMENTO_CAIXA", IsSuggestion=false, LookUpInfo="")]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.LANCAMENTO_CAIXA]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lancamento Caixa", Description="", GroupName="", AutoGenerateField=true, Order=18, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string LancamentoCaixa {
            get {
                return _LancamentoCaixa;
            }
            set {
                // Ordinal comparison. A null backing field compared with null gives false, so
                // clearing an already empty value does nothing.
                if (_LancamentoCaixa != value)
                {
                    ValidateProperty("LancamentoCaixa", value);
                    RaiseDataMemberChanging("LancamentoCaixa");
                    _LancamentoCaixa = value;
                    RaiseDataMemberChanged("LancamentoCaixa");
                }
            }
        }
    
        /// <summary>
        /// Optional short column for a cancellation reason code. Display Order 19 repeats the value
        /// used by HoraResgateFidelidade.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="MotivoCancelamento")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "LOJA_VENDA.MOTIVO_CANCELAMENTO", IsSuggestion=false, LookUpInfo="")]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.MOTIVO_CANCELAMENTO]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Motivo Cancelamento", Description="", GroupName="", AutoGenerateField=true, Order=19, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<short> MotivoCancelamento {
            get {
                return _MotivoCancelamento;
            }
            set {
                // Nullable short comparison. A stored 3 and an incoming 3 are equal, so neither
                // notification fires.
                if ((_MotivoCancelamento==null && value!=null) || !_MotivoCancelamento.Equals(value))
                {
                    ValidateProperty("MotivoCancelamento", value);
                    RaiseDataMemberChanging("MotivoCancelamento");
                    _MotivoCancelamento = value;
                    RaiseDataMemberChanged("MotivoCancelamento");
                }
            }
        }
    
        /// <summary>
        /// Optional string of up to 15 characters, with IsNull[true] and Display Order 25. It is
        /// the highest Order value among these members.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="NsuAcumuloFidelidade")]
        [global::Beltaro.Tools.BeltaroStringLength(15)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "LOJA_VENDA.NSU_ACUMULO_FIDELIDADE", IsSuggestion=false, LookUpInfo="")]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.NSU_ACUMULO_FIDELIDADE]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nsu Acumulo Fidelidade", Description="", GroupName="", AutoGenerateField=true, Order=25, ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string NsuAcumuloFidelidade {
            get {
                return _NsuAcumuloFidelidade;
            }
            set {
                // Same ordinal, case-sensitive test as the other strings, so the
                // validate-and-notify steps below run only for a different value.
                if (_NsuAcumuloFidelidade != value)
                {
                    ValidateProperty("NsuAcumuloFidelidade", value);
                    RaiseDataMemberChanging("NsuAcumuloFidelidade");
                    _NsuAcumuloFidelidade = value;
                    // The changed notification comes last, after the field already holds the new
                    // value.
                    RaiseDataMemberChanged("NsuAcumuloFidelidade");
                }
            }
        }
        #endregion Base Properties
    }
}
