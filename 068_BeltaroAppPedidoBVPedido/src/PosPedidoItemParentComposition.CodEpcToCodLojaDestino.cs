/*
 * Declares seven persisted fields of an order-item entity, each stored in its own private backing
 * field that the getter returns unchanged. Every setter follows the same guarded sequence: it
 * compares the incoming value with the stored one and, only when they differ, calls
 * ValidateProperty, raises the changing notification, assigns the field, and raises the changed
 * notification. The property name passed to these calls is a string literal and must match the
 * property name. The attributes carry serialization, display and column-key metadata, and each
 * property is mapped to a POS_PEDIDO_ITEM key.
 */
namespace Beltaro.AppPedido.BV.Pedido
{
    using System;
    using System.ServiceModel;
    public partial class PosPedidoItemParentComposition : Beltaro.Data.Entity
    {
        /// <summary>
        /// Propriedade que representa o código do tipo 'CodEpc'
        /// </summary>
        /// <remarks>
        /// O formato da propriedade pode ser definido na tag DataFormatString da classe
        /// </remarks>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodEpc")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cod EPC", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.CODIGO_EPC];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_ITEM.CODIGO_EPC")]
        public string CodEpc
        {
            // Returns the stored EPC code as it is, with no defaulting, trimming or lookup, so a
            // never-assigned value reads back as whatever the backing field holds.
            get
            {
                return this._CodEpc;
            }
            set
            {
                // String inequality compares content ordinally, so assigning "ABC" over "ABC" does
                // nothing, while null versus "" counts as a change and runs the full sequence.
                if ((this._CodEpc != value))
                {
                    // Validation runs before any notification or assignment, so if it throws, the
                    // field keeps its old value and neither change notification is raised.
                    this.ValidateProperty("CodEpc", value);
                    // Raised while the backing field still holds the old value, so listeners
                    // reading the property at this point see the previous code.
                    this.RaiseDataMemberChanging("CodEpc");
                    // The setter does not trim, pad or cut the text to the 60-character length
                    // declared above; the value is stored exactly as received.
                    this._CodEpc = value;
                    // Raised only after the assignment, so handlers that read CodEpc get the new
                    // value; if a handler throws, the new value has already been stored.
                    this.RaiseDataMemberChanged("CodEpc");
                }
            }
        }
        /// <summary>
        /// Propriedade que representa o código do tipo 'CodClassifFiscal'
        /// </summary>
        /// <remarks>
        /// O formato da propriedade pode ser definido na tag DataFormatString da classe
        /// </remarks>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodClassifFiscal")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cod Classif Fiscal", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_ITEM.COD_CLASSIF_FISCAL")]
        public string CodClassifFiscal
        {
            // Returns the fiscal classification code from its backing field without conversion.
            get
            {
                return this._CodClassifFiscal;
            }
            set
            {
                // Uses the same ordinal content comparison as CodEpc, so re-assigning identical
                // text skips validation and both notifications.
                if ((this._CodClassifFiscal != value))
                {
                    // Validation happens before the field changes, so a rejected value leaves the
                    // previous code in place.
                    this.ValidateProperty("CodClassifFiscal", value);
                    this.RaiseDataMemberChanging("CodClassifFiscal");
                    // Stored as given; the 20-character length declared for this field is not
                    // applied by the setter itself.
                    this._CodClassifFiscal = value;
                    this.RaiseDataMemberChanged("CodClassifFiscal");
                }
            }
        }
        /// <summary>
        /// Propriedade que representa o código do tipo 'EnvioEpc'
        /// </summary>
        /// <remarks>
        /// O formato da propriedade pode ser definido na tag DataFormatString da classe
        /// </remarks>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="EnvioEpc")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica o envio do código EPC", Description="", Order=52, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.ENVIO_EPC];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_ITEM.ENVIO_EPC")]
        public bool EnvioEpc
        {
            // Returns the EPC-sent flag; as a plain bool it has no null state, unlike the nullable
            // date that accompanies it.
            get
            {
                return this._EnvioEpc;
            }
            set
            {
                // Only an actual flip between true and false passes this check; setting false when
                // it is already false raises nothing.
                if ((this._EnvioEpc != value))
                {
                    // The flag is validated on its own here; the setter does not check it against
                    // DataEnvioEpc or set that date.
                    this.ValidateProperty("EnvioEpc", value);
                    this.RaiseDataMemberChanging("EnvioEpc");
                    this._EnvioEpc = value;
                    // Raised after the flag is stored, so handlers see the new state.
                    this.RaiseDataMemberChanged("EnvioEpc");
                }
            }
        }
        /// <summary>
        /// Propriedade que representa o código do tipo 'DataEnvioEpc'
        /// </summary>
        /// <remarks>
        /// O formato da propriedade pode ser definido na tag DataFormatString da classe
        /// </remarks>
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataEnvioEpc")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data de envio do código EPC", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.DATA_ENVIO_EPC];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_ITEM.DATA_ENVIO_EPC")]
        public System.Nullable<System.DateTime> DataEnvioEpc
        {
            // Returns the nullable send date; null means no date has been stored.
            get
            {
                return this._DataEnvioEpc;
            }
            set
            {
                // Lifted nullable comparison: null against null is equal and does nothing, null
                // against a date is a change, and two DateTime values are equal when their ticks
                // match, so changing only the DateTimeKind is ignored.
                if ((this._DataEnvioEpc != value))
                {
                    // Validation sees the incoming value, which may be null, before anything is
                    // assigned.
                    this.ValidateProperty("DataEnvioEpc", value);
                    this.RaiseDataMemberChanging("DataEnvioEpc");
                    // The full DateTime, time of day included, is stored even though the display
                    // format declared above is the short date "d".
                    this._DataEnvioEpc = value;
                    // Raised after assignment so listeners read the new date or null.
                    this.RaiseDataMemberChanged("DataEnvioEpc");
                }
            }
        }
        /// <summary>
        /// Propriedade que representa o código do tipo 'QRCode'
        /// </summary>
        /// <remarks>
        /// O formato da propriedade pode ser definido na tag DataFormatString da classe
        /// </remarks>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="QRCode")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="QRCode", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.QRCODE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_ITEM.QRCODE")]
        public string QRCode
        {
            // Returns the QR code text from its backing field unchanged.
            get
            {
                return this._QRCode;
            }
            set
            {
                // Same content comparison as the other string properties: re-assigning identical
                // text is a no-op, while null versus "" is treated as different.
                if ((this._QRCode != value))
                {
                    // Validation precedes both notifications, so a failing value leaves QRCode and
                    // its listeners untouched.
                    this.ValidateProperty("QRCode", value);
                    this.RaiseDataMemberChanging("QRCode");
                    // The text is stored as received; the 60-character length declared above is
                    // not applied here.
                    this._QRCode = value;
                    this.RaiseDataMemberChanged("QRCode");
                }
            }
        }
        /// <summary>
        /// Propriedade que representa o código do tipo 'IndicaBrinde'
        /// </summary>
        /// <remarks>
        /// O formato da propriedade pode ser definido na tag DataFormatString da classe
        /// </remarks>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IndicaBrinde")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica brinde", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO_ITEM.INDICA_BRINDE];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_ITEM.INDICA_BRINDE")]
        public System.Nullable<int> IndicaBrinde
        {
            // Returns the nullable integer gift indicator; null and 0 are distinct values.
            get
            {
                return this._IndicaBrinde;
            }
            set
            {
                // Lifted int comparison: going from null to 0 is a change and runs the full
                // sequence, while 0 to 0 or null to null does nothing.
                if ((this._IndicaBrinde != value))
                {
                    // Validation runs on the incoming value, including null, before the stored
                    // value changes.
                    this.ValidateProperty("IndicaBrinde", value);
                    this.RaiseDataMemberChanging("IndicaBrinde");
                    // Any integer is stored; the setter does not restrict the value to 0 or 1.
                    this._IndicaBrinde = value;
                    this.RaiseDataMemberChanged("IndicaBrinde");
                }
            }
        }
        /// <summary>
        /// Propriedade que representa o código do tipo 'CodLojaDestino'
        /// </summary>
        /// <remarks>
        /// O formato da propriedade pode ser definido na tag DataFormatString da classe
        /// </remarks>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CodLojaDestino")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Codigo Loja Destino", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.COD_LOJA_DESTINO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroStringLength(6)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO_ITEM.COD_LOJA_DESTINO")]
        public string CodLojaDestino
        {
            // Returns the destination store code from its backing field unchanged.
            get
            {
                return this._CodLojaDestino;
            }
            set
            {
                // Ordinal content comparison again: a code that differs only in letter case or
                // surrounding spaces counts as a change.
                if ((this._CodLojaDestino != value))
                {
                    // Called before the changing notification, so a rejected code never reaches
                    // listeners or the backing field.
                    this.ValidateProperty("CodLojaDestino", value);
                    this.RaiseDataMemberChanging("CodLojaDestino");
                    // Stored exactly as given, with no padding or cutting to the 6-character
                    // length declared for this field.
                    this._CodLojaDestino = value;
                    // Raised last, after the new code is in place, following the same order as
                    // every other setter in this class.
                    this.RaiseDataMemberChanged("CodLojaDestino");
                }
            }
        }
    }
}
