#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    /// <summary>
    /// Class that represents an entity for the table LOJA_PEDIDO
    /// </summary>
    public partial class LojaPedido : Beltaro.Data.Entity
    {
        #region Properties

        /// <summary>
        /// Atribute that represents the field OUTRAS_DESPESAS_ITENS
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMemberAttribute(Name="OutrasDespesasItens", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.OUTRAS_DESPESAS_ITENS]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.OUTRAS_DESPESAS_ITENS")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Outras Despesas Itens", Description = "", Order = 57, AutoGenerateField = true, GroupName = "")]
         public System.Nullable<decimal>  OutrasDespesasItens
        {
            // Returns the stored amount with no validation or formatting; reads null until a value
            // is set, or after it is cleared.
            get
            {
                return this._OutrasDespesasItens;
            }
            set
            {
                // The lifted != on decimal? treats null and any number as different, and compares
                // numbers by value, ignoring scale. With 1.5 stored, assigning 1.50 counts as
                // equal, so nothing runs and the stored value keeps its scale of one digit.
                if (this._OutrasDespesasItens !=value ){
                    // Validation comes before any notification or assignment, so if
                    // ValidateProperty throws, the field and all listeners are left as they were.
                    ValidateProperty("OutrasDespesasItens", value);
                    // Raised while the old amount is still stored, so a handler reading
                    // OutrasDespesasItens at this point still gets the previous value.
                    RaiseDataMemberChanging("OutrasDespesasItens");
                    this._OutrasDespesasItens = value;
                    // Raised only after the store, so handlers reading the property here see the
                    // new amount.
                    RaiseDataMemberChanged("OutrasDespesasItens");
                }
            }
        }

        /// <summary>
        /// Attribute that represents the field PEDIDO
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name="Pedido", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.PEDIDO]")]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.PEDIDO")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Pedido", Description = "", Order = 58, AutoGenerateField = true, GroupName = "")]
         public int  Pedido
        {
            // Pedido is a non-nullable int, so a new instance reads 0 until it is assigned, and
            // the getter never returns null.
            get
            {
                return this._Pedido;
            }
            set
            {
                // On a fresh instance, assigning 0 matches the default 0, so validation and both
                // notifications are skipped for that first assignment.
                if (this._Pedido !=value ){
                    // The value is boxed into ValidateProperty's argument. This property carries
                    // KeyAttribute and BeltaroRequiredAttribute, so its checks can differ from
                    // those of the optional fields in this file.
                    ValidateProperty("Pedido", value);
                    RaiseDataMemberChanging("Pedido");
                    // Changing and Changed bracket this store, so a listener pairing the two
                    // notifications sees the old key first and then the new one.
                    this._Pedido = value;
                    RaiseDataMemberChanged("Pedido");
                }
            }
        }

        /// <summary>
        /// Atribute that represents the field PF_PJ_ECF
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMemberAttribute(Name="PfPjEcf", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.PF_PJ_ECF]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.PF_PJ_ECF")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Pf Pj Ecf", Description = "", Order = 62, AutoGenerateField = true, GroupName = "")]
         public System.Nullable<bool>  PfPjEcf
        {
            // Three states are possible: true, false, or null when the checkbox value has never
            // been set or has been cleared.
            get
            {
                return this._PfPjEcf;
            }
            set
            {
                // null != false is true under lifted comparison, so clearing a stored false to
                // null counts as a change and goes through validation and notification.
                if (this._PfPjEcf !=value ){
                    // Validation receives the nullable value as given. A null here is the cleared
                    // state, since the column is declared with IsNull[true].
                    ValidateProperty("PfPjEcf", value);
                    RaiseDataMemberChanging("PfPjEcf");
                    this._PfPjEcf = value;
                    RaiseDataMemberChanged("PfPjEcf");
                }
            }
        }

        /// <summary>
        /// Attribute that represents the field PGTO_INTERMEDIADOR
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMemberAttribute(Name="PgtoIntermediador", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.PGTO_INTERMEDIADOR]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.PGTO_INTERMEDIADOR")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Pgto Intermediador", Description = "", Order = 63, AutoGenerateField = true, GroupName = "")]
         public System.Nullable<bool>  PgtoIntermediador
        {
            // Like PfPjEcf, this is a three-state flag: true, false or null.
            get
            {
                return this._PgtoIntermediador;
            }
            set
            {
                // Worked case: with true stored, assigning true again is skipped entirely, while
                // assigning false or null runs the full sequence.
                if (this._PgtoIntermediador !=value ){
                    ValidateProperty("PgtoIntermediador", value);
                    RaiseDataMemberChanging("PgtoIntermediador");
                    // The field changes only between the two notifications, never before
                    // validation has returned.
                    this._PgtoIntermediador = value;
                    RaiseDataMemberChanged("PgtoIntermediador");
                }
            }
        }

        /// <summary>
        /// Atribute that represents the field PREVISAO_RETORNO
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMemberAttribute(Name="PrevisaoRetorno", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.PREVISAO_RETORNO]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.PREVISAO_RETORNO")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Previsao Retorno", Description = "", Order = 64, AutoGenerateField = true, GroupName = "")]
         public System.Nullable<System.DateTime>  PrevisaoRetorno
        {
            // Returns the full DateTime including its time of day. The Display attribute's d
            // format only affects how it is shown, not what is stored.
            get
            {
                return this._PrevisaoRetorno;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind. A value with the same ticks
                // but a different Kind counts as equal, so the stored Kind is kept and no
                // notification fires.
                if (this._PrevisaoRetorno !=value ){
                    // Any time-of-day part is passed to validation untouched; the setter does not
                    // truncate to the date.
                    ValidateProperty("PrevisaoRetorno", value);
                    RaiseDataMemberChanging("PrevisaoRetorno");
                    this._PrevisaoRetorno = value;
                    RaiseDataMemberChanged("PrevisaoRetorno");
                }
            }
        }

        /// <summary>
        /// Attribute that represents the field QTDE_TOTAL
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMemberAttribute(Name="QtdeTotal", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.QTDE_TOTAL]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.QTDE_TOTAL")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Qtde Total", Description = "", Order = 65, AutoGenerateField = true, GroupName = "")]
         public System.Nullable<decimal>  QtdeTotal
        {
            // Nullable quantity. The N3 display format renders 1234.5 as 1,234.500 under an en-US
            // culture; the stored decimal itself is not rounded.
            get
            {
                return this._QtdeTotal;
            }
            set
            {
                // Because decimal equality ignores scale, 2 and 2.000 are equal here, so
                // reassigning a quantity with more trailing zeros is skipped.
                if (this._QtdeTotal !=value ){
                    // Validation sees the value before it is stored. A value with more than three
                    // decimals reaches ValidateProperty unrounded, because this setter does no
                    // rounding.
                    ValidateProperty("QtdeTotal", value);
                    RaiseDataMemberChanging("QtdeTotal");
                    this._QtdeTotal = value;
                    RaiseDataMemberChanged("QtdeTotal");
                }
            }
        }

        /// <summary>
        /// Atribute that represents the field SEQ_ECF_CF_DAV
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMemberAttribute(Name="SeqEcfCfDav", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.SEQ_ECF_CF_DAV]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.SEQ_ECF_CF_DAV")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Seq Ecf Cf Dav", Description = "", Order = 66, AutoGenerateField = true, GroupName = "")]
         public System.Nullable<short>  SeqEcfCfDav
        {
            // The short type bounds this value to -32768 through 32767 regardless of the
            // Precision[6:0] in the attribute string.
            get
            {
                return this._SeqEcfCfDav;
            }
            set
            {
                // Compared by value under lifted rules, so null differs from 0, and replacing 0
                // with null triggers the full sequence.
                if (this._SeqEcfCfDav !=value ){
                    // A caller holding an int must cast to short before assigning; the conversion
                    // happens outside this setter.
                    ValidateProperty("SeqEcfCfDav", value);
                    RaiseDataMemberChanging("SeqEcfCfDav");
                    this._SeqEcfCfDav = value;
                    RaiseDataMemberChanged("SeqEcfCfDav");
                }
            }
        }

        /// <summary>
        /// Attribute that represents the field SEQUENCIAL_PRE_VENDA
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMemberAttribute(Name="SequencialPreVenda", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[13:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.SEQUENCIAL_PRE_VENDA]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroStringLength(13)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.SEQUENCIAL_PRE_VENDA")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Sequencial Pre Venda", Description = "", Order = 67, AutoGenerateField = true, GroupName = "")]
         public string  SequencialPreVenda
        {
            // Returns the stored reference as is, which may be null.
            get
            {
                return this._SequencialPreVenda;
            }
            set
            {
                // String != compares content ordinally. A different instance with the same
                // characters is skipped, and null differs from any non-null string, so moving
                // between them runs the sequence.
                if (this._SequencialPreVenda !=value ){
                    // The 13-character limit from BeltaroStringLength is not applied here. The
                    // setter does no trimming or truncation, so a longer string reaches
                    // ValidateProperty unchanged.
                    ValidateProperty("SequencialPreVenda", value);
                    RaiseDataMemberChanging("SequencialPreVenda");
                    this._SequencialPreVenda = value;
                    RaiseDataMemberChanged("SequencialPreVenda");
                }
            }
        }

        /// <summary>
        /// Attribute that represents the field SERIE_NF_VENDA
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMemberAttribute(Name="SerieNfVenda", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.SERIE_NF_VENDA]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroStringLength(6)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.SERIE_NF_VENDA")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Serie Nf Venda", Description = "", Order = 68, AutoGenerateField = true, GroupName = "")]
         public string  SerieNfVenda
        {
            // Text column limited by BeltaroStringLength(6); the getter returns whatever was last
            // stored.
            get
            {
                return this._SerieNfVenda;
            }
            set
            {
                // The comparison is case-sensitive, so assigning "a1" over a stored "A1" counts as
                // a change and runs validation and notification.
                if (this._SerieNfVenda !=value ){
                    // Validation runs on the raw value, so leading or trailing spaces count toward
                    // the six-character limit if the validator counts them.
                    ValidateProperty("SerieNfVenda", value);
                    RaiseDataMemberChanging("SerieNfVenda");
                    this._SerieNfVenda = value;
                    RaiseDataMemberChanged("SerieNfVenda");
                }
            }
        }

        /// <summary>
        /// Atribute that represents the field SITUACAO_OMS
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMemberAttribute(Name="SituacaoOms", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.SITUACAO_OMS]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.SITUACAO_OMS")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Situacao Oms", Description = "", Order = 69, AutoGenerateField = true, GroupName = "")]
         public System.Nullable<byte>  SituacaoOms
        {
            // The byte type limits this code to 0 through 255, with null when unset.
            get
            {
                return this._SituacaoOms;
            }
            set
            {
                // Worked case: stored 3, assigning (byte)3 is skipped; assigning null or 4 runs
                // the full sequence.
                if (this._SituacaoOms !=value ){
                    ValidateProperty("SituacaoOms", value);
                    RaiseDataMemberChanging("SituacaoOms");
                    // Stored only after validation has returned and listeners have been told of
                    // the coming change.
                    this._SituacaoOms = value;
                    RaiseDataMemberChanged("SituacaoOms");
                }
            }
        }

        /// <summary>
        /// Atribute that represents the field SITUACAO_PEDIDO
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMemberAttribute(Name="SituacaoPedido", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.SITUACAO_PEDIDO]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.SITUACAO_PEDIDO")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Situacao Pedido", Description = "", Order = 70, AutoGenerateField = true, GroupName = "")]
         public System.Nullable<byte>  SituacaoPedido
        {
            // Same shape as SituacaoOms: a nullable byte from 0 through 255.
            get
            {
                return this._SituacaoPedido;
            }
            set
            {
                // Lifted comparison treats null and 0 as different, so 0 is a real value distinct
                // from the unset state.
                if (this._SituacaoPedido !=value ){
                    ValidateProperty("SituacaoPedido", value);
                    RaiseDataMemberChanging("SituacaoPedido");
                    // A listener handling the changing notification above still reads the previous
                    // SituacaoPedido through the getter.
                    this._SituacaoPedido = value;
                    RaiseDataMemberChanged("SituacaoPedido");
                }
            }
        }

        /// <summary>
        /// Atribute that represents the field STATUS_PEDIDO
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMemberAttribute(Name="StatusPedido", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.STATUS_PEDIDO]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.STATUS_PEDIDO")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Status Pedido", Description = "", Order = 74, AutoGenerateField = true, GroupName = "")]
         public System.Nullable<byte>  StatusPedido
        {
            // Nullable byte code. Its Display Order of 74 places it among the other fields shown
            // in this file, whose orders run from 57 to 81.
            get
            {
                return this._StatusPedido;
            }
            set
            {
                // A repeated assignment of the same status is a no-op, so handlers of the changed
                // notification fire only on real transitions.
                if (this._StatusPedido !=value ){
                    ValidateProperty("StatusPedido", value);
                    RaiseDataMemberChanging("StatusPedido");
                    this._StatusPedido = value;
                    // Raised after the store, so this is the point where listeners observe the new
                    // status.
                    RaiseDataMemberChanged("StatusPedido");
                }
            }
        }

        /// <summary>
        /// Atribute that represents the field TIPO_ECF
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name="TipoEcf", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.TIPO_ECF]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroStringLength(7)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.TIPO_ECF")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tipo Ecf", Description = "", Order = 76, AutoGenerateField = true, GroupName = "")]
         public string  TipoEcf
        {
            // Declared required and non-null in its attributes, yet the C# string property can
            // still hold null, for example on a new instance.
            get
            {
                return this._TipoEcf;
            }
            set
            {
                // Ordinal, case-sensitive comparison of content; null differs from any non-null
                // string.
                if (this._TipoEcf !=value ){
                    // The setter itself has no null check or length cut. Rejecting null or strings
                    // over seven characters depends on what ValidateProperty does with the
                    // required and length attributes.
                    ValidateProperty("TipoEcf", value);
                    RaiseDataMemberChanging("TipoEcf");
                    this._TipoEcf = value;
                    RaiseDataMemberChanged("TipoEcf");
                }
            }
        }

        /// <summary>
        /// Atribute that represents the field TIPO_ENTREGA
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMemberAttribute(Name="TipoEntrega", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.TIPO_ENTREGA]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.TIPO_ENTREGA")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tipo Entrega", Description = "", Order = 77, AutoGenerateField = true, GroupName = "")]
         public System.Nullable<byte>  TipoEntrega
        {
            // Nullable byte code from 0 through 255, with null when no delivery type is set.
            get
            {
                return this._TipoEntrega;
            }
            set
            {
                // Setting the same code again is skipped, so no validation runs on a value that is
                // already stored.
                if (this._TipoEntrega !=value ){
                    ValidateProperty("TipoEntrega", value);
                    RaiseDataMemberChanging("TipoEntrega");
                    this._TipoEntrega = value;
                    RaiseDataMemberChanged("TipoEntrega");
                }
            }
        }

        /// <summary>
        /// Attribute that represents the field TIPO_PEDIDO
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name="TipoPedido", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.TIPO_PEDIDO]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.TIPO_PEDIDO")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tipo Pedido", Description = "", Order = 78, AutoGenerateField = true, GroupName = "")]
         public short  TipoPedido
        {
            // Non-nullable short, so it reads 0 on a new instance and cannot be cleared to null.
            get
            {
                return this._TipoPedido;
            }
            set
            {
                // Because the default is 0, assigning 0 to a fresh instance is skipped, and
                // ValidateProperty is never called for that value.
                if (this._TipoPedido !=value ){
                    // This field carries BeltaroRequiredAttribute, so any other value passes
                    // through the required check before it is stored.
                    ValidateProperty("TipoPedido", value);
                    RaiseDataMemberChanging("TipoPedido");
                    this._TipoPedido = value;
                    RaiseDataMemberChanged("TipoPedido");
                }
            }
        }

        /// <summary>
        /// Atribute that represents the field TITULO_DAV
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMemberAttribute(Name="TituloDav", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.TITULO_DAV]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroStringLength(30)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.TITULO_DAV")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Titulo Dav", Description = "", Order = 79, AutoGenerateField = true, GroupName = "")]
         public string  TituloDav
        {
            // Text column limited by BeltaroStringLength(30); the getter may return null.
            get
            {
                return this._TituloDav;
            }
            set
            {
                // Only a different string, compared by content, gets past this check; reassigning
                // identical text does nothing.
                if (this._TituloDav !=value ){
                    ValidateProperty("TituloDav", value);
                    RaiseDataMemberChanging("TituloDav");
                    // Stored after validation and the changing notification, so a value rejected
                    // by a throwing validator never reaches the field.
                    this._TituloDav = value;
                    RaiseDataMemberChanged("TituloDav");
                }
            }
        }

        /// <summary>
        /// Atribute that represents the field TRANSPORTADORA
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Transportadora", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO.TRANSPORTADORA]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroStringLength(25)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_PEDIDO.TRANSPORTADORA")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Transportadora", Description = "", Order = 81, AutoGenerateField = true, GroupName = "")]
         public string  Transportadora
        {
            // Text column limited by BeltaroStringLength(25), returned as last stored, possibly
            // null.
            get
            {
                return this._Transportadora;
            }
            set
            {
                // Case and whitespace count as differences in this ordinal comparison, so " X" and
                // "X" are distinct values.
                if (this._Transportadora !=value ){
                    // Validation, then changing, store and changed, the same order as every other
                    // setter in this class part; moving validation after the store would let
                    // listeners see a rejected value.
                    ValidateProperty("Transportadora", value);
                    RaiseDataMemberChanging("Transportadora");
                    this._Transportadora = value;
                    RaiseDataMemberChanged("Transportadora");
                }
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
