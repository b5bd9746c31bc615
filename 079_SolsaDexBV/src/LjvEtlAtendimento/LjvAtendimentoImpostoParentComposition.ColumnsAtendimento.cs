/*
 * Exposes columns of the LjvAtendimentoImpostoParentComposition entity as change-tracked
 * properties. Every EdmKey points at a LJV_ATENDIMENTO column, and the filter keys reach each
 * column through LJV_ATENDIMENTO_IMPOSTO and LJV_ATENDIMENTO_ITEM. Each property follows one
 * pattern: a private backing field and a getter that returns it. The setter ignores a value equal
 * to the stored one; otherwise it validates, announces the coming change, stores the value and
 * announces completion, using members inherited from Entity. Attributes carry the serialization,
 * display and metadata settings, and no accessor here reads another property's field.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
namespace SolsaDex.BV.LjvEtlAtendimento
{
    public partial class LjvAtendimentoImpostoParentComposition : Entity
    {
        /// <summary>
        /// Backing field for DataHoraAlteracao; it holds null until assigned, and within this file
        /// only the setter writes it, so every real change passes through validation and both
        /// notifications.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DataHoraAlteracao;
        /// <summary>
        /// EmitDefaultValue = true makes DataContractSerializer write the member even when it is
        /// null. Without IsRequired, a payload that lacks it still deserializes and leaves the
        /// field null. RoundtripOriginal asks RIA Services to send the original value back with
        /// updates. Display Order 5 is shared with DataHoraCancelamento, so their relative
        /// placement is left to the consumer.
        /// </summary>
        [DataMemberAttribute(Name = "DataHoraAlteracao",
            EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Data Hora Alteracao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.DATA_HORA_ALTERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.DATA_HORA_ALTERACAO")]
        public global::System.Nullable<global::System.DateTime> DataHoraAlteracao
        {
            // Returns the stored value directly, with no loading or conversion; null means the
            // column carries no value.
            get
            {
                return _DataHoraAlteracao;
            }
            set
            {
                // The comparison on Nullable<DateTime> is lifted: null against null counts as
                // equal, and null against a date counts as different. So reassigning the current
                // value, including null onto null, skips validation and raises no events. Example:
                // the field holds 10:00 and 10:00 is assigned again, so nothing happens; null is
                // assigned, so the block runs.
                if((_DataHoraAlteracao != value))
                {
                    // Validation comes first, on the proposed value. If it throws, the changing
                    // notification, the store and the changed notification below are all skipped,
                    // and the entity keeps its old value.
                    this.ValidateProperty("DataHoraAlteracao", value);
                    // Raised before the field changes, so anything reacting to the changing
                    // notification can still read the old value through the getter.
                    this.RaiseDataMemberChanging("DataHoraAlteracao");
                    // The store sits between the two notifications, and this order is what lets
                    // each side see the correct value.
                    _DataHoraAlteracao = value;
                    // Raised only after the store, so a handler reading DataHoraAlteracao here
                    // gets the new value.
                    this.RaiseDataMemberChanged("DataHoraAlteracao");
                }
            }
        }

        /// <summary>
        /// Nullable like DataHoraAlteracao, marked IsNull[true] in its metadata, and sharing
        /// display Order 5 with it.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DataHoraCancelamento;
        [DataMemberAttribute(Name = "DataHoraCancelamento",
            EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Data Hora Cancelamento", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO")]
        public global::System.Nullable<global::System.DateTime> DataHoraCancelamento
        {
            get
            {
                return _DataHoraCancelamento;
            }
            set
            {
                // The same lifted comparison applies: a cancellation time that is cleared to null
                // when it is already null triggers nothing.
                if((_DataHoraCancelamento != value))
                {
                    this.ValidateProperty("DataHoraCancelamento", value);
                    this.RaiseDataMemberChanging("DataHoraCancelamento");
                    _DataHoraCancelamento = value;
                    this.RaiseDataMemberChanged("DataHoraCancelamento");
                }
            }
        }

        /// <summary>
        /// HoraFim takes display Order 6 and HoraInicio takes 7, so an ordered display places the
        /// end time before the start time.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _HoraFim;
        [DataMemberAttribute(Name = "HoraFim",
            EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Hora Fim", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.HORA_FIM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.HORA_FIM")]
        public global::System.Nullable<global::System.DateTime> HoraFim
        {
            get
            {
                return _HoraFim;
            }
            set
            {
                // Only a different time, or a switch between null and a time, reaches the
                // validation and notification steps.
                if((_HoraFim != value))
                {
                    this.ValidateProperty("HoraFim", value);
                    this.RaiseDataMemberChanging("HoraFim");
                    _HoraFim = value;
                    this.RaiseDataMemberChanged("HoraFim");
                }
            }
        }

        /// <summary>
        /// Nullable start time with Order 7; it shares the DateTimeTextBox object class and the
        /// IsNull[true] setting of the other time columns.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _HoraInicio;
        [DataMemberAttribute(Name = "HoraInicio",
            EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Hora Inicio", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.HORA_INICIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.HORA_INICIO")]
        public global::System.Nullable<global::System.DateTime> HoraInicio
        {
            get
            {
                return _HoraInicio;
            }
            set
            {
                if((_HoraInicio != value))
                {
                    this.ValidateProperty("HoraInicio", value);
                    this.RaiseDataMemberChanging("HoraInicio");
                    _HoraInicio = value;
                    this.RaiseDataMemberChanged("HoraInicio");
                }
            }
        }

        /// <summary>
        /// Nullable Guid column. AutoGenerateField = false keeps it out of automatically generated
        /// UI fields, and its display Order 11 is shared with IdEcfOperacao.
        /// </summary>
        private global::System.Nullable<global::System.Guid> _IdAtendimentoDevolucao;
        [DataMemberAttribute(Name = "IdAtendimentoDevolucao",
            EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Atendimento Devolucao", Description = "", Order = 11, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.ID_ATENDIMENTO_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.ID_ATENDIMENTO_DEVOLUCAO")]
        public global::System.Nullable<global::System.Guid> IdAtendimentoDevolucao
        {
            get
            {
                return _IdAtendimentoDevolucao;
            }
            set
            {
                // Guid equality compares values, not instances, so two separately parsed copies of
                // the same identifier count as equal and the setter does nothing.
                if((_IdAtendimentoDevolucao != value))
                {
                    this.ValidateProperty("IdAtendimentoDevolucao", value);
                    this.RaiseDataMemberChanging("IdAtendimentoDevolucao");
                    _IdAtendimentoDevolucao = value;
                    this.RaiseDataMemberChanged("IdAtendimentoDevolucao");
                }
            }
        }

        /// <summary>
        /// Non-nullable Guid, unlike the other Guid columns here, so it can never hold null; its
        /// metadata agrees with IsNull[false].
        /// </summary>
        private global::System.Guid _IdCaixaCtrl;
        /// <summary>
        /// IsRequired = true makes DataContractSerializer throw a SerializationException when an
        /// incoming payload omits IdCaixaCtrl, instead of leaving the field at its default. It is
        /// also hidden from automatic field generation.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "IdCaixaCtrl",
            EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Caixa Ctrl", Description = "", Order = 9, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.ID_CAIXA_CTRL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.ID_CAIXA_CTRL")]
        public global::System.Guid IdCaixaCtrl
        {
            get
            {
                return _IdCaixaCtrl;
            }
            set
            {
                // The plain Guid comparison means that only an actually different identifier runs
                // validation and raises the change events.
                if((_IdCaixaCtrl != value))
                {
                    this.ValidateProperty("IdCaixaCtrl", value);
                    this.RaiseDataMemberChanging("IdCaixaCtrl");
                    _IdCaixaCtrl = value;
                    this.RaiseDataMemberChanged("IdCaixaCtrl");
                }
            }
        }

        /// <summary>
        /// Nullable Int32 shown at Order 19. Display order does not follow declaration order: this
        /// property is declared before IdOperacaoVenda, whose Order is 18.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _IdCanalVendaLoja;
        [DataMemberAttribute(Name = "IdCanalVendaLoja",
            EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Canal Venda Loja", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.ID_CANAL_VENDA_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.ID_CANAL_VENDA_LOJA")]
        public global::System.Nullable<global::System.Int32> IdCanalVendaLoja
        {
            get
            {
                return _IdCanalVendaLoja;
            }
            set
            {
                // Lifted Nullable<int> comparison: assigning 5 over 5, or null over null, is
                // ignored, while 5 over null proceeds.
                if((_IdCanalVendaLoja != value))
                {
                    this.ValidateProperty("IdCanalVendaLoja", value);
                    this.RaiseDataMemberChanging("IdCanalVendaLoja");
                    _IdCanalVendaLoja = value;
                    this.RaiseDataMemberChanged("IdCanalVendaLoja");
                }
            }
        }

        /// <summary>
        /// Nullable Int64 column at display Order 10, the only 64-bit integer among these
        /// properties.
        /// </summary>
        private global::System.Nullable<global::System.Int64> _IdCrmPfj;
        [DataMemberAttribute(Name = "IdCrmPfj",
            EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Crm Pfj", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.ID_CRM_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.ID_CRM_PFJ")]
        public global::System.Nullable<global::System.Int64> IdCrmPfj
        {
            get
            {
                return _IdCrmPfj;
            }
            set
            {
                // Nullable<long> values compare numerically, so only a different number or a
                // change to or from null passes into the block.
                if((_IdCrmPfj != value))
                {
                    this.ValidateProperty("IdCrmPfj", value);
                    this.RaiseDataMemberChanging("IdCrmPfj");
                    _IdCrmPfj = value;
                    this.RaiseDataMemberChanged("IdCrmPfj");
                }
            }
        }

        /// <summary>
        /// Nullable Guid excluded from automatic field generation, with the same Order 11 as
        /// IdAtendimentoDevolucao.
        /// </summary>
        private global::System.Nullable<global::System.Guid> _IdEcfOperacao;
        [DataMemberAttribute(Name = "IdEcfOperacao",
            EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Ecf Operacao", Description = "", Order = 11, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.ID_ECF_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.ID_ECF_OPERACAO")]
        public global::System.Nullable<global::System.Guid> IdEcfOperacao
        {
            get
            {
                return _IdEcfOperacao;
            }
            set
            {
                if((_IdEcfOperacao != value))
                {
                    this.ValidateProperty("IdEcfOperacao", value);
                    this.RaiseDataMemberChanging("IdEcfOperacao");
                    _IdEcfOperacao = value;
                    this.RaiseDataMemberChanged("IdEcfOperacao");
                }
            }
        }

        /// <summary>
        /// String backing field; null and the empty string count as different values in the
        /// comparison below.
        /// </summary>
        private global::System.String _IdentificadorMobile;
        /// <summary>
        /// BeltaroStringLengthAttribute(40) declares the same limit as Precision[40:0] in the
        /// FunctionalPoint metadata. The setter's own code checks no length; any enforcement comes
        /// from whatever reads these attributes.
        /// </summary>
        [DataMemberAttribute(Name = "IdentificadorMobile",
            EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Identificador Mobile", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLengthAttribute(40)]
        [FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.IDENTIFICADOR_MOBILE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.IDENTIFICADOR_MOBILE")]
        public global::System.String IdentificadorMobile
        {
            get
            {
                return _IdentificadorMobile;
            }
            set
            {
                // String != compares text ordinally, not by reference. Equal text held in another
                // instance is ignored, while "abc" versus "ABC", or null versus "", proceeds to
                // validation.
                if((_IdentificadorMobile != value))
                {
                    this.ValidateProperty("IdentificadorMobile", value);
                    this.RaiseDataMemberChanging("IdentificadorMobile");
                    _IdentificadorMobile = value;
                    this.RaiseDataMemberChanged("IdentificadorMobile");
                }
            }
        }

        /// <summary>
        /// Nullable Int32 at display Order 12, following the same lifted-comparison setter pattern
        /// as the other optional integer columns.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _IdFilialPfj;
        [DataMemberAttribute(Name = "IdFilialPfj",
            EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Filial Pfj", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.ID_FILIAL_PFJ")]
        public global::System.Nullable<global::System.Int32> IdFilialPfj
        {
            get
            {
                return _IdFilialPfj;
            }
            set
            {
                if((_IdFilialPfj != value))
                {
                    this.ValidateProperty("IdFilialPfj", value);
                    this.RaiseDataMemberChanging("IdFilialPfj");
                    _IdFilialPfj = value;
                    this.RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }

        /// <summary>
        /// Non-nullable Int32 marked IsNull[false]; a new instance holds 0 until it is assigned.
        /// </summary>
        private global::System.Int32 _IdGpecon;
        /// <summary>
        /// IsRequired = true makes deserialization fail when IdGpecon is absent from the payload,
        /// so the zero default is never silently accepted from incoming data.
        /// </summary>
        [DataMemberAttribute(IsRequired = true, Name = "IdGpecon",
            EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Gpecon", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.ID_GPECON")]
        public global::System.Int32 IdGpecon
        {
            get
            {
                return _IdGpecon;
            }
            set
            {
                // Because the field starts at 0, assigning 0 first raises nothing and skips
                // validation; assigning 7 validates, notifies and stores.
                if((_IdGpecon != value))
                {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        /// <summary>
        /// String column limited by BeltaroStringLengthAttribute(20), matching Precision[20:0] in
        /// its metadata.
        /// </summary>
        private global::System.String _IdIntegracaoReshop;
        [DataMemberAttribute(Name = "IdIntegracaoReshop",
            EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Integracao Reshop", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLengthAttribute(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.ID_INTEGRACAO_RESHOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.ID_INTEGRACAO_RESHOP")]
        public global::System.String IdIntegracaoReshop
        {
            get
            {
                return _IdIntegracaoReshop;
            }
            set
            {
                // The length limit is not applied in this comparison, so a 25-character value
                // still reaches ValidateProperty; only equal text is skipped here.
                if((_IdIntegracaoReshop != value))
                {
                    this.ValidateProperty("IdIntegracaoReshop", value);
                    this.RaiseDataMemberChanging("IdIntegracaoReshop");
                    _IdIntegracaoReshop = value;
                    this.RaiseDataMemberChanged("IdIntegracaoReshop");
                }
            }
        }

        /// <summary>
        /// Nullable Int16 column. C# accepts an int constant between -32768 and 32767 implicitly,
        /// but a non-constant int needs an explicit cast before it can be assigned.
        /// </summary>
        private global::System.Nullable<global::System.Int16> _IdMotivoDevolucao;
        [DataMemberAttribute(Name = "IdMotivoDevolucao",
            EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Motivo Devolucao", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO")]
        public global::System.Nullable<global::System.Int16> IdMotivoDevolucao
        {
            get
            {
                return _IdMotivoDevolucao;
            }
            set
            {
                // Values are compared after lifting to Nullable<short>, so null over null and
                // equal codes are ignored.
                if((_IdMotivoDevolucao != value))
                {
                    this.ValidateProperty("IdMotivoDevolucao", value);
                    this.RaiseDataMemberChanging("IdMotivoDevolucao");
                    _IdMotivoDevolucao = value;
                    this.RaiseDataMemberChanged("IdMotivoDevolucao");
                }
            }
        }

        /// <summary>
        /// Nullable Int32 at display Order 18, which places it just before IdCanalVendaLoja at 19.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _IdOperacaoVenda;
        [DataMemberAttribute(Name = "IdOperacaoVenda",
            EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Operacao Venda", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.ID_OPERACAO_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.ID_OPERACAO_VENDA")]
        public global::System.Nullable<global::System.Int32> IdOperacaoVenda
        {
            get
            {
                return _IdOperacaoVenda;
            }
            set
            {
                // The last setter follows the same validate, changing, store, changed sequence;
                // keep that order if this pattern is ever edited, or handlers will see the wrong
                // value.
                if((_IdOperacaoVenda != value))
                {
                    this.ValidateProperty("IdOperacaoVenda", value);
                    this.RaiseDataMemberChanging("IdOperacaoVenda");
                    _IdOperacaoVenda = value;
                    this.RaiseDataMemberChanged("IdOperacaoVenda");
                }
            }
        }
    }
}
