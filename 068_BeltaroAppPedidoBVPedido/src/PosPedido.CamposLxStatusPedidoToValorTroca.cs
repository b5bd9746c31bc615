/*
 * Defines part of the PosPedido entity as a set of bindable scalar properties plus one child
 * collection. Every scalar property follows the same path: the getter returns its _-prefixed
 * backing field, and the setter does nothing when the new value equals the stored one. Otherwise
 * the setter calls ValidateProperty, raises the changing notification, stores the value, and
 * raises the changed notification, in that order. The attributes carry serialization, display and
 * Beltaro metadata, but no code here reads them. PosPedidoDescontoList lazily creates its backing
 * list and uses a lighter notification than the scalars.
 */
namespace Beltaro.AppPedido.BV.Pedido
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;

    /// <summary>
    ///	View name: PosPedido
    ///	Edm base entity name: POS_PEDIDO
    /// </summary>
    public partial class PosPedido: Entity
    {
        #region ..-; Properties ;-..

        /// <summary>
        /// Get/set property LxStatusPedido.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxStatusPedido", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true), Display(Name = "Lx Status Pedido" , Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.LX_STATUS_PEDIDO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.LX_STATUS_PEDIDO")]
        public Byte LxStatusPedido
        {
            // Byte limits the stored status to 0–255; because its DataMember has IsRequired set,
            // DataContractSerializer fails deserialization when the element is missing instead of
            // leaving 0 in place.
            get { return this._LxStatusPedido; }
            set
            {
                // The equality guard turns a repeat assignment into a no-op: if the field holds 4
                // and 4 is assigned again, no validation runs and no notification fires.
                if (this._LxStatusPedido != value) 
                {
                    // Validation runs before any notification or store, so if ValidateProperty
                    // throws, _LxStatusPedido keeps its old value and no changing or changed event
                    // has gone out.
                    this.ValidateProperty("LxStatusPedido", value);
                    // The changing call comes before the assignment and the changed call after it,
                    // so anything reacting to the first still sees the old value in the field and
                    // anything reacting to the second sees the new one; swapping these lines would
                    // break that.
                    this.RaiseDataMemberChanging("LxStatusPedido");
                    this._LxStatusPedido = value;
                    this.RaiseDataMemberChanged("LxStatusPedido");
                }
            }
        }


        /// <summary>
        /// Get/set property LxTipoPedido.
        /// 
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxTipoPedido", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true), Display(Name = "Lx Tipo Pedido" , Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.LX_TIPO_PEDIDO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.LX_TIPO_PEDIDO")]
        public Byte LxTipoPedido
        {
            // LxTipoPedido is a required Byte like LxStatusPedido; an instance on which it was
            // never set reports 0.
            get { return this._LxTipoPedido; }
            set
            {
                if (this._LxTipoPedido != value) 
                {
                    // Same validate, notify, store order as LxStatusPedido; the guard above means
                    // only real changes reach this call.
                    this.ValidateProperty("LxTipoPedido", value);
                    this.RaiseDataMemberChanging("LxTipoPedido");
                    this._LxTipoPedido = value;
                    this.RaiseDataMemberChanged("LxTipoPedido");
                }
            }
        }


        /// <summary>
        /// Get/set property LxTipoEntrega.
        /// 
        /// </summary>
        [DataMember(Name = "LxTipoEntrega", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true), Display(Name = "Lx Tipo Entrega" , Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.LX_TIPO_ENTREGA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.LX_TIPO_ENTREGA")]
        public System.Nullable<Int32> LxTipoEntrega
        {
            get { return this._LxTipoEntrega; }
            set
            {
                // Nullable<Int32> uses the lifted != operator: null against null counts as equal
                // and is skipped, while null against 0 counts as different, so assigning 0 to an
                // unset field raises both notifications.
                if (this._LxTipoEntrega != value) 
                {
                    this.ValidateProperty("LxTipoEntrega", value);
                    this.RaiseDataMemberChanging("LxTipoEntrega");
                    // Null is an accepted value here; neither the DataMember nor this setter
                    // requires a number.
                    this._LxTipoEntrega = value;
                    this.RaiseDataMemberChanged("LxTipoEntrega");
                }
            }
        }


        /// <summary>
        /// Get/set property NomeClienteVarejo.
        /// 
        /// </summary>
        [DataMember(Name = "NomeClienteVarejo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true), Display(Name = "Nome Cliente Varejo" , Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.NOME_CLIENTE_VAREJO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.NOME_CLIENTE_VAREJO")]
        public String NomeClienteVarejo
        {
            get { return this._NomeClienteVarejo; }
            set
            {
                // String != compares text by ordinal value, not by reference, so assigning a new
                // string "abc" over a stored "abc" is skipped, but null and "" count as different
                // and do fire events.
                if (this._NomeClienteVarejo != value) 
                {
                    // The setter neither trims nor shortens the text; unlike urlImg, this property
                    // has no length attribute for ValidateProperty to check.
                    this.ValidateProperty("NomeClienteVarejo", value);
                    this.RaiseDataMemberChanging("NomeClienteVarejo");
                    this._NomeClienteVarejo = value;
                    this.RaiseDataMemberChanged("NomeClienteVarejo");
                }
            }
        }

        /// <summary>
        /// Get/set property NomeVendedor.
        /// </summary>
        [DataMember(Name = "NomeVendedor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true), Display(Name = "Nome Vendedor" , Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.NOME_VENDEDOR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.NOME_VENDEDOR")]
        public String NomeVendedor
        {
            get { return this._NomeVendedor; }
            set
            {
                // Although its display class is a lookup box, the setter stores the raw text it is
                // given and resolves nothing.
                if (this._NomeVendedor != value) 
                {
                    this.ValidateProperty("NomeVendedor", value);
                    this.RaiseDataMemberChanging("NomeVendedor");
                    this._NomeVendedor = value;
                    this.RaiseDataMemberChanged("NomeVendedor");
                }
            }
        }

        /// <summary>
        /// Get/set property NsuFidelidade.
        /// 
        /// </summary>
        [DataMember(Name = "NsuFidelidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true), Display(Name = "Nsu Fidelidade" , Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.NSU_FIDELIDADE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.NSU_FIDELIDADE")]
        public String NsuFidelidade
        {
            get { return this._NsuFidelidade; }
            set
            {
                // Held as text, so leading zeros survive: "000123" and "123" are different values
                // here and switching between them raises notifications.
                if (this._NsuFidelidade != value) 
                {
                    this.ValidateProperty("NsuFidelidade", value);
                    this.RaiseDataMemberChanging("NsuFidelidade");
                    this._NsuFidelidade = value;
                    this.RaiseDataMemberChanged("NsuFidelidade");
                }
            }
        }

        /// <summary>
        /// Get/set property NumeroPedido.
        /// 
        /// </summary>
        [DataMember(Name = "NumeroPedido", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true), Display(Name = "Numero Pedido" , Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.NUMERO_PEDIDO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.NUMERO_PEDIDO")]
        public String NumeroPedido
        {
            get { return this._NumeroPedido; }
            set
            {
                // This text value is stored apart from the Int32 Pedido property, and neither
                // setter updates the other, so the two can disagree.
                if (this._NumeroPedido != value) 
                {
                    this.ValidateProperty("NumeroPedido", value);
                    this.RaiseDataMemberChanging("NumeroPedido");
                    this._NumeroPedido = value;
                    this.RaiseDataMemberChanged("NumeroPedido");
                }
            }
        }

        /// <summary>
        /// Get/set property Obs.
        /// 
        /// </summary>
        [DataMember(Name = "Obs", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true), Display(Name = "Obs" , Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.OBS];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.OBS")]
        public String Obs
        {
            get { return this._Obs; }
            set
            {
                // The comparison is case-sensitive: changing "ok" to "OK" counts as a change, runs
                // validation and raises both notifications.
                if (this._Obs != value) 
                {
                    this.ValidateProperty("Obs", value);
                    this.RaiseDataMemberChanging("Obs");
                    this._Obs = value;
                    this.RaiseDataMemberChanged("Obs");
                }
            }
        }

        /// <summary>
        /// Get/set property EmailRetorno.
        /// 
        /// </summary>
        [DataMember(Name = "EmailRetorno", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true), Display(Name = "EmailRetorno" , Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.EmailRetorno];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.EmailRetorno")]
        public String EmailRetorno
        {
            get { return this._EmailRetorno; }
            set
            {
                // No format check is applied in the setter itself; whatever ValidateProperty
                // accepts is stored as given.
                if (this._EmailRetorno != value) 
                {
                    this.ValidateProperty("EmailRetorno", value);
                    this.RaiseDataMemberChanging("EmailRetorno");
                    this._EmailRetorno = value;
                    this.RaiseDataMemberChanged("EmailRetorno");
                }
            }
        }

        /// <summary>
        /// Get/set property Pedido.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Pedido", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true), Display(Name = "Pedido" , Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Descending];OrderBySequence[2];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.PEDIDO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.PEDIDO")]
        public Int32 Pedido
        {
            // Pedido is an Int32 required member; it reads 0 until assigned. Its FunctionalPoint
            // string is the only one in this part with a Descending orientation and a non-negative
            // OrderBySequence (2).
            get { return this._Pedido; }
            set
            {
                // A repeat assignment of the same order number is skipped, so it raises no events.
                if (this._Pedido != value) 
                {
                    this.ValidateProperty("Pedido", value);
                    this.RaiseDataMemberChanging("Pedido");
                    this._Pedido = value;
                    this.RaiseDataMemberChanged("Pedido");
                }
            }
        }

        /// <summary>
        /// Get/set property QtdeEntregarTotal.
        /// </summary>
        [DataMember(IsRequired = true, Name = "QtdeEntregarTotal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true), Display(Name = "Qtde Entregar Total" , Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.QTDE_ENTREGAR_TOTAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.QTDE_ENTREGAR_TOTAL")]
        public Decimal QtdeEntregarTotal
        {
            get { return this._QtdeEntregarTotal; }
            set
            {
                // Decimal equality ignores trailing zeros: with 5.0m stored, assigning 5.000m
                // compares equal, so the field keeps 5.0m and no notification fires.
                if (this._QtdeEntregarTotal != value) 
                {
                    this.ValidateProperty("QtdeEntregarTotal", value);
                    this.RaiseDataMemberChanging("QtdeEntregarTotal");
                    this._QtdeEntregarTotal = value;
                    this.RaiseDataMemberChanged("QtdeEntregarTotal");
                }
            }
        }

        /// <summary>
        /// Get/set property QtdeLiquidaTotal.
        /// 
        /// </summary>
        [DataMember(IsRequired = true, Name = "QtdeLiquidaTotal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true), Display(Name = "Qtde Liquida Total" , Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.QTDE_LIQUIDA_TOTAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.QTDE_LIQUIDA_TOTAL")]
        public Decimal QtdeLiquidaTotal
        {
            get { return this._QtdeLiquidaTotal; }
            set
            {
                // QtdeLiquidaTotal is stored on its own; nothing here derives it from
                // QtdeEntregarTotal or checks one against the other.
                if (this._QtdeLiquidaTotal != value) 
                {
                    this.ValidateProperty("QtdeLiquidaTotal", value);
                    this.RaiseDataMemberChanging("QtdeLiquidaTotal");
                    this._QtdeLiquidaTotal = value;
                    this.RaiseDataMemberChanged("QtdeLiquidaTotal");
                }
            }
        }

        /// <summary>
        /// Get/set property urlImg.
        /// 
        /// </summary>
        [DataMember(Name = "urlImg", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true), Display(Name = "urlImg" , Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(200)]
        [Beltaro.Tools.FunctionalPoint("Precision[200:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.urlImg];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.urlImg")]
        public String urlImg
        {
            // Returns the stored URL text as is, null included; the setter below is the only place
            // the length limit can apply.
            get { return this._urlImg; }
            set
            {
                if (this._urlImg != value) 
                {
                    // urlImg carries a BeltaroStringLength limit of 200, matching its
                    // Precision[200:0]; if that attribute is checked in ValidateProperty, a longer
                    // string is rejected here before it is stored.
                    this.ValidateProperty("urlImg", value);
                    this.RaiseDataMemberChanging("urlImg");
                    this._urlImg = value;
                    this.RaiseDataMemberChanged("urlImg");
                }
            }
        }


        /// <summary>
        /// Get/set property ValorDesconto.
        /// </summary>
        [DataMember(Name = "ValorDesconto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true), Display(Name = "Valor Desconto" , Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.VALOR_DESCONTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.VALOR_DESCONTO")]
        public System.Nullable<Decimal> ValorDesconto
        {
            get { return this._ValorDesconto; }
            set
            {
                // For this nullable amount, null and 0m are different values: moving from null to
                // 0m raises notifications, while 0m to 0.00m does not.
                if (this._ValorDesconto != value) 
                {
                    this.ValidateProperty("ValorDesconto", value);
                    this.RaiseDataMemberChanging("ValorDesconto");
                    this._ValorDesconto = value;
                    this.RaiseDataMemberChanged("ValorDesconto");
                }
            }
        }


        /// <summary>
        /// Get/set property ValorTotalBruto.
        /// </summary>
        [DataMember(Name = "ValorTotalBruto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true), Display(Name = "Valor Total Bruto" , Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.VALOR_TOTAL_BRUTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.VALOR_TOTAL_BRUTO")]
        public System.Nullable<Decimal> ValorTotalBruto
        {
            get { return this._ValorTotalBruto; }
            set
            {
                if (this._ValorTotalBruto != value) 
                {
                    // Setting the gross total recomputes nothing: with a gross of 100 and a
                    // discount of 10, ValorTotalLiquido keeps whatever was last assigned to it
                    // rather than becoming 90.
                    this.ValidateProperty("ValorTotalBruto", value);
                    this.RaiseDataMemberChanging("ValorTotalBruto");
                    this._ValorTotalBruto = value;
                    this.RaiseDataMemberChanged("ValorTotalBruto");
                }
            }
        }


        /// <summary>
        /// Get/set property ValorTotalLiquido.
        /// </summary>
        [DataMember(Name = "ValorTotalLiquido", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true), Display(Name = "Valor Total" , Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.VALOR_TOTAL_LIQUIDO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PEDIDO.VALOR_TOTAL_LIQUIDO")]
        public System.Nullable<Decimal> ValorTotalLiquido
        {
            // The net total is read straight from its field, not calculated from the gross total
            // and the discount.
            get { return this._ValorTotalLiquido; }
            set
            {
                if (this._ValorTotalLiquido != value) 
                {
                    this.ValidateProperty("ValorTotalLiquido", value);
                    this.RaiseDataMemberChanging("ValorTotalLiquido");
                    this._ValorTotalLiquido = value;
                    this.RaiseDataMemberChanged("ValorTotalLiquido");
                }
            }
        }

        /// <summary>
        /// Get/set property ValorTroca.
        /// 
        /// </summary>
        [DataMember(Name = "ValorTroca", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true), Display(Name = "Valor Troca" , Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginal()]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[0];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<Decimal> ValorTroca
        {
            // Its FunctionalPoint string lists a default of 0, but the getter returns _ValorTroca
            // unchanged, so an unset value reads as null.
            get { return this._ValorTroca; }
            set
            {
                if (this._ValorTroca != value) 
                {
                    // The setter does not replace null with 0 either; null is stored and reported
                    // like any other value.
                    this.ValidateProperty("ValorTroca", value);
                    this.RaiseDataMemberChanging("ValorTroca");
                    this._ValorTroca = value;
                    this.RaiseDataMemberChanged("ValorTroca");
                }
            }
        }

        /// <summary>
        /// The child discount rows are linked by matching IdChavePedido on both sides, and
        /// IsForeignKey = false marks this entity as the parent. In WCF RIA Services, Include sends
        /// the rows with query results and Composition treats them as part of this order. XmlIgnore
        /// keeps XmlSerializer from writing the list.
        /// </summary>
        [XmlIgnore]
        [XmlAttribute]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_PosPedido_PosPedidoDesconto", "IdChavePedido", "IdChavePedido", IsForeignKey = false)]
        [DataMember(Name = "PosPedidoDescontoList", EmitDefaultValue = true)]
        public IEnumerable<PosPedidoDesconto> PosPedidoDescontoList
        {
            get
            {
                // The getter never returns null: it creates an empty List on first read, and again
                // after null has been assigned. That replacement raises no property-changed event.
                if (_PosPedidoDescontoList == null) _PosPedidoDescontoList = new List<PosPedidoDesconto>();
                return this._PosPedidoDescontoList;
            }
            set
            {
                // IEnumerable != compares references, so assigning a different list with the same
                // items still counts as a change, while reassigning the same instance is skipped.
                // The setter keeps the caller's reference rather than copying it.
                if(this._PosPedidoDescontoList != value)
                {
                    this._PosPedidoDescontoList = value;
                    // Unlike the scalar setters, the collection setter skips ValidateProperty and
                    // the changing notification and raises only a property-changed event.
                    this.RaisePropertyChanged("PosPedidoDescontoList");
                }
            }
        }

        #endregion
    }
}
