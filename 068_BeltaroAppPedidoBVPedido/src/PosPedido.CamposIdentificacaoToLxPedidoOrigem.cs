/*
 * Holds part of the PosPedido entity: identification, reference and flag properties, each kept in
 * a private field and exposed through a setter that does nothing when the new value equals the
 * stored one. When the value does differ, every setter does the same four steps in order:
 * ValidateProperty, RaiseDataMemberChanging, store the field, then RaiseDataMemberChanged.
 * Attributes on each property supply the serialization name, display metadata and a POS_PEDIDO
 * key. LxPedidoOrigem adds a fifth step, OnLxPedidoOrigemChanged, which can stamp DataPedido with
 * the current time, so that setter changes two properties.
 */
namespace Beltaro.AppPedido.BV.Pedido
{
    using System;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.AppPedido.BV.Pedido;
    using Beltaro.Tools;
    using Beltaro.POSConector.BM;


    public partial class PosPedido : Beltaro.Data.Entity
    {
        #region Primitive Properties

        /// <summary>
        /// The DataMember name matches the property name, and EmitDefaultValue=true keeps a null
        /// value in the serialized output instead of dropping the member.
        /// RoundtripOriginalAttribute sends the original value back along with updates. No
        /// BeltaroStringLength attribute is attached, and the FunctionalPoint precision is 0:0,
        /// unlike IdPedido's 40:0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdentificacaoPedidoCliente")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, GroupName="", Name="Identificacao Pedido Cliente", Description="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.IDENTIFICACAO_PEDIDO_CLIENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO.IDENTIFICACAO_PEDIDO_CLIENTE")]
        public string IdentificacaoPedidoCliente
        {
            get
            {
                return this._IdentificacaoPedidoCliente;
            }
            set
            {

                // String != compares content ordinally, so assigning an equal string held in a
                // different instance is skipped: no validation and no notifications. Changing null
                // to an empty string does count as a change and runs all four steps.
                if (this._IdentificacaoPedidoCliente != value)
                {
                    // Validation runs on the incoming value before anything is raised or stored.
                    // If it throws, the field keeps its old value and neither change notification
                    // fires.
                    this.ValidateProperty("IdentificacaoPedidoCliente", value);
                    // Raised while the field still holds the old value, so listeners of the
                    // changing notification see the state before the change.
                    this.RaiseDataMemberChanging("IdentificacaoPedidoCliente");
                    this._IdentificacaoPedidoCliente = value;
                    // Raised only after the assignment, so a handler that reads
                    // IdentificacaoPedidoCliente gets the new value.
                    this.RaiseDataMemberChanged("IdentificacaoPedidoCliente");
                }
            }
        }


        /// <summary>
        /// BeltaroStringLength(20) carries the same limit as Precision[20:0] in FunctionalPoint.
        /// Display Order 21 is also used by IdMotivoDesconto, so the two have no fixed order
        /// between them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdEntregaOrigem")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, GroupName="", Name="Id Entrega Origem", Description="", Order=21, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.ID_ENTREGA_ORIGEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO.ID_ENTREGA_ORIGEM")]
        public string IdEntregaOrigem
        {
            get
            {
                return this._IdEntregaOrigem;
            }
            set
            {

                // The 20-character limit from BeltaroStringLength is enforced through
                // ValidateProperty. A longer value throws before it is stored.
                if (this._IdEntregaOrigem != value)
                {
                    this.ValidateProperty("IdEntregaOrigem", value);
                    this.RaiseDataMemberChanging("IdEntregaOrigem");
                    // The value is stored exactly as passed, with no trimming or case change, so
                    // what validation checked is what gets kept.
                    this._IdEntregaOrigem = value;
                    this.RaiseDataMemberChanged("IdEntregaOrigem");
                }
            }
        }


        /// <summary>
        /// The NumericTextBox object class and IsNull[true] match the Nullable&lt;int&gt; type, so
        /// null is a legal stored value here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdFilialPfj")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, GroupName="", Name="Id Filial Pfj", Description="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO.ID_FILIAL_PFJ")]
        public Nullable<int> IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            set
            {

                // This is a lifted comparison on Nullable<int>: null != 0 is true and null != null
                // is false. Moving between null and 0 is therefore a real change that validates
                // and notifies.
                if (this._IdFilialPfj != value)
                {
                    // The nullable value is boxed on its way to ValidateProperty. A cleared value
                    // arrives there as a plain null.
                    this.ValidateProperty("IdFilialPfj", value);
                    this.RaiseDataMemberChanging("IdFilialPfj");
                    this._IdFilialPfj = value;
                    this.RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }


        /// <summary>
        /// Display Order 26 is also used by LxPedidoOrigem. Like the other numeric identifiers
        /// here, it uses a NumericTextBox with Precision[12:0].
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdIntermediador")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, GroupName="", Name="Id Intermediador", Description="", Order=26, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.ID_INTERMEDIADOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO.ID_INTERMEDIADOR")]
        public Nullable<int> IdIntermediador
        {
            get
            {
                return this._IdIntermediador;
            }
            set
            {

                // Assigning the same number twice, for example 7 and then 7, runs nothing the
                // second time. Repeated assignments therefore never trigger validators or
                // listeners again.
                if (this._IdIntermediador != value)
                {
                    this.ValidateProperty("IdIntermediador", value);
                    this.RaiseDataMemberChanging("IdIntermediador");
                    this._IdIntermediador = value;
                    this.RaiseDataMemberChanged("IdIntermediador");
                }
            }
        }


        /// <summary>
        /// This is a non-nullable int, so the property can never report null, even though its
        /// FunctionalPoint text says IsNull[true]. Zero is an ordinary value here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdLoja")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, GroupName="", Name="Id Loja", Description="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO.ID_LOJA")]
        public int IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {

                // Plain int comparison with no null state: the setter skips only when the exact
                // same number is assigned again.
                if (this._IdLoja != value)
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }


        /// <summary>
        /// Nullable&lt;short&gt; limits values to the short range at compile time. A caller holding
        /// an int must cast it, and an unchecked cast wraps out-of-range values, for example 40000
        /// becomes -25536.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdMotivoCancelamento")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, GroupName="", Name="Id Motivo Cancelamento", Description="", Order=20, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.ID_MOTIVO_CANCELAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO.ID_MOTIVO_CANCELAMENTO")]
        public Nullable<short> IdMotivoCancelamento
        {
            get
            {
                return this._IdMotivoCancelamento;
            }
            set
            {

                if (this._IdMotivoCancelamento != value)
                {
                    this.ValidateProperty("IdMotivoCancelamento", value);
                    this.RaiseDataMemberChanging("IdMotivoCancelamento");
                    this._IdMotivoCancelamento = value;
                    this.RaiseDataMemberChanged("IdMotivoCancelamento");
                }
            }
        }


        /// <summary>
        /// Kept separately from IdMotivoCancelamento. Setting one never touches the other, and both
        /// may be null at the same time.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdMotivoDesconto")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, GroupName="", Name="Id Motivo Desconto", Description="", Order=21, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.ID_MOTIVO_DESCONTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO.ID_MOTIVO_DESCONTO")]
        public Nullable<short> IdMotivoDesconto
        {
            get
            {
                return this._IdMotivoDesconto;
            }
            set
            {

                // Same lifted comparison as the other nullable numbers: going from 2 to null
                // notifies, while assigning null again when it is already null is skipped.
                if (this._IdMotivoDesconto != value)
                {
                    this.ValidateProperty("IdMotivoDesconto", value);
                    this.RaiseDataMemberChanging("IdMotivoDesconto");
                    this._IdMotivoDesconto = value;
                    this.RaiseDataMemberChanged("IdMotivoDesconto");
                }
            }
        }


        /// <summary>
        /// Display Order 29 puts this among the higher-numbered fields. The numeric setter pattern
        /// below is the same as for IdIntermediador.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdOperacaoVenda")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, GroupName="", Name="Id Operacao Venda", Description="", Order=29, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.ID_OPERACAO_VENDA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO.ID_OPERACAO_VENDA")]
        public Nullable<int> IdOperacaoVenda
        {
            get
            {
                return this._IdOperacaoVenda;
            }
            set
            {

                if (this._IdOperacaoVenda != value)
                {
                    this.ValidateProperty("IdOperacaoVenda", value);
                    this.RaiseDataMemberChanging("IdOperacaoVenda");
                    this._IdOperacaoVenda = value;
                    this.RaiseDataMemberChanged("IdOperacaoVenda");
                }
            }
        }


        /// <summary>
        /// The 40-character limit appears twice, in BeltaroStringLength(40) and in Precision[40:0].
        /// Display Order 0 is shared with IdLoja, IdVendedor and other fields in this file.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdPedido")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, GroupName="", Name="Id Pedido", Description="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(40)]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.ID_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO.ID_PEDIDO")]
        public string IdPedido
        {
            get
            {
                return this._IdPedido;
            }
            set
            {

                // A change from "A1" to "a1" counts, because string inequality is ordinal and
                // case-sensitive. Both validation and notifications run for it.
                if (this._IdPedido != value)
                {
                    this.ValidateProperty("IdPedido", value);
                    this.RaiseDataMemberChanging("IdPedido");
                    this._IdPedido = value;
                    this.RaiseDataMemberChanged("IdPedido");
                }
            }
        }


        /// <summary>
        /// A string with no BeltaroStringLength attribute and Precision[0:0], the same as
        /// IdentificacaoPedidoCliente. The setter itself applies no length rule.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdPedidoOrigem")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, GroupName="", Name="Id Pedido Origem", Description="", Order=24, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.ID_PEDIDO_ORIGEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO.ID_PEDIDO_ORIGEM")]
        public string IdPedidoOrigem
        {
            get
            {
                return this._IdPedidoOrigem;
            }
            set
            {

                if (this._IdPedidoOrigem != value)
                {
                    this.ValidateProperty("IdPedidoOrigem", value);
                    this.RaiseDataMemberChanging("IdPedidoOrigem");
                    this._IdPedidoOrigem = value;
                    this.RaiseDataMemberChanged("IdPedidoOrigem");
                }
            }
        }


        /// <summary>
        /// A nullable price-table reference with Precision[12:0] and display Order 0. Null and any
        /// int value are both accepted by the setter's own logic.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdTabPreco")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, GroupName="", Name="Id Tab Preco", Description="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.ID_TAB_PRECO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO.ID_TAB_PRECO")]
        public Nullable<int> IdTabPreco
        {
            get
            {
                return this._IdTabPreco;
            }
            set
            {

                // A change from 10 to null, or from null to 10, passes the check. Reassigning 10
                // when the value is already 10 does not.
                if (this._IdTabPreco != value)
                {
                    this.ValidateProperty("IdTabPreco", value);
                    this.RaiseDataMemberChanging("IdTabPreco");
                    this._IdTabPreco = value;
                    this.RaiseDataMemberChanged("IdTabPreco");
                }
            }
        }


        /// <summary>
        /// Same attribute set and setter shape as IdTabPreco, differing only in the name and the
        /// POS_PEDIDO.ID_VENDEDOR key.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdVendedor")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, GroupName="", Name="Id Vendedor", Description="", Order=0, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.ID_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO.ID_VENDEDOR")]
        public Nullable<int> IdVendedor
        {
            get
            {
                return this._IdVendedor;
            }
            set
            {

                if (this._IdVendedor != value)
                {
                    this.ValidateProperty("IdVendedor", value);
                    this.RaiseDataMemberChanging("IdVendedor");
                    this._IdVendedor = value;
                    this.RaiseDataMemberChanged("IdVendedor");
                }
            }
        }


        /// <summary>
        /// Nullable&lt;bool&gt; shown as a CheckBox, so the stored state can be null, true or false
        /// even though a checkbox usually shows two of them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IndicaFidelidade")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, GroupName="", Name="Indica Fidelidade", Description="", Order=31, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.INDICA_FIDELIDADE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO.INDICA_FIDELIDADE")]
        public Nullable<bool> IndicaFidelidade
        {
            get
            {
                return this._IndicaFidelidade;
            }
            set
            {

                // Lifted bool comparison treats null, false and true as three distinct states.
                // Clearing a true value to null raises notifications just as setting it to false
                // does.
                if (this._IndicaFidelidade != value)
                {
                    this.ValidateProperty("IndicaFidelidade", value);
                    this.RaiseDataMemberChanging("IndicaFidelidade");
                    this._IndicaFidelidade = value;
                    this.RaiseDataMemberChanged("IndicaFidelidade");
                }
            }
        }


        /// <summary>
        /// This is the only property in this file with DataMember IsRequired=true and
        /// FunctionalPoint IsNull[false]. Reading data with the DataContractSerializer fails if
        /// this member is missing from the input.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="IndicaLinxpay")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, GroupName="", Name="Indica Linxpay", Description="", Order=30, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.INDICA_LINXPAY];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO.INDICA_LINXPAY")]
        public bool IndicaLinxpay
        {
            get
            {
                return this._IndicaLinxpay;
            }
            set
            {

                // Plain bool, so false-to-true and true-to-false are the only transitions, and
                // each is validated and notified.
                if (this._IndicaLinxpay != value)
                {
                    this.ValidateProperty("IndicaLinxpay", value);
                    this.RaiseDataMemberChanging("IndicaLinxpay");
                    this._IndicaLinxpay = value;
                    this.RaiseDataMemberChanged("IndicaLinxpay");
                }
            }
        }


        /// <summary>
        /// The LxPedidoOrigem setter calls this after raising its changed notification, so the new
        /// origin is already stored. Both conditions must hold: ContextStartEvents._Ambiente must
        /// equal "UX" (an ordinal, case-sensitive comparison) and LxPedidoOrigem must equal 5. A
        /// null origin compares unequal to 5, so clearing the origin never stamps the date. In
        /// every other case the method leaves DataPedido as it was.
        /// </summary>
        private void OnLxPedidoOrigemChanged()
        {
            // Example: with _Ambiente set to "UX", changing LxPedidoOrigem from 3 to 5 stamps
            // DataPedido. Changing from 5 to 3, or from 3 to 5 under any other _Ambiente value,
            // leaves DataPedido untouched.
            if (ContextStartEvents._Ambiente == "UX" && this.LxPedidoOrigem == 5)
            {
                // The current time is read once and assigned through the property setter, so
                // validation and change notification run as for any other assignment.
                DateTime agora = DateTime.Now;
                // The value is local server or client time, not UTC.
                this.DataPedido = agora;
            }
        }

        /// <summary>
        /// FunctionalPoint lists DefaultValue[3], but neither this setter nor
        /// OnLxPedidoOrigemChanged applies it. Nullable&lt;byte&gt; limits values to 0 through 255
        /// or null, which fits Precision[3:0].
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="LxPedidoOrigem")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, GroupName="", Name="Lx Pedido Origem", Description="", Order=26, ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[3];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.LX_PEDIDO_ORIGEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_PEDIDO.LX_PEDIDO_ORIGEM")]
        public Nullable<byte> LxPedidoOrigem
        {
            get
            {
                return this._LxPedidoOrigem;
            }
            set
            {
                // Reassigning 5 when the value is already 5 is skipped entirely, so DataPedido is
                // not stamped again. The date is refreshed only when the origin moves to 5 from
                // another value, including from null.
                if (this._LxPedidoOrigem != value)
                {
                    this.ValidateProperty("LxPedidoOrigem", value);
                    this.RaiseDataMemberChanging("LxPedidoOrigem");
                    this._LxPedidoOrigem = value;
                    this.RaiseDataMemberChanged("LxPedidoOrigem");
                    // Runs after the changed notification, so LxPedidoOrigem listeners hear about
                    // the change before DataPedido may change, and any DataPedido notifications
                    // follow. If ValidateProperty throws earlier, this call is never reached and
                    // DataPedido stays as it was.
                    this.OnLxPedidoOrigemChanged();
                }
            }
        }

        #endregion
        #region Navigation Properties

        #endregion
    }
}
