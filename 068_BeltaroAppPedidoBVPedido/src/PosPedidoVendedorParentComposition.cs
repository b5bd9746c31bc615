/*
 * Holds one row of the POS_PEDIDO_VENDEDOR entity, plus a set of columns keyed to its parent
 * POS_PEDIDO entity, as a serializable data entity derived from Beltaro.Data.Entity. Each data
 * property wraps a private field, and its setter runs a fixed sequence: leave if the value is
 * unchanged, call ValidateProperty, call RaiseDataMemberChanging, store the value, call
 * RaiseDataMemberChanged. Attributes on each property carry the column key, length, display order
 * and editor settings as strings and numbers. CreateMetaDataMaps adds a property-to-column map to
 * the base metadata for the eleven POS_PEDIDO_VENDEDOR columns only, with IdChavePedidoVendedor as
 * the one key. ChangeState stands outside this pattern, as a plain field that starts at "N".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.AppPedido.BV.Pedido
{
    
/// <summary>
/// The FunctionalPoint text names POS_PEDIDO_VENDEDOR as the EDM entity and POS_PEDIDO as its
/// parent, and marks the entity as not read-only. The DataContract Name "PosPedidoVendedor", not
/// the class name, is the contract name the data contract serializer uses, so a rename of the class
/// keeps the contract name, while a change of the Name argument does not. IsReference=false means
/// shared instances in a graph are written once per reference, not once in total.
/// </summary>
[System.Serializable()]
[Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[PosPedidoVendedor];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[POS_PEDIDO_VENDEDOR];EntityRelations[];EdmParentEntityName[POS_PEDIDO];IsIQueryable[true]")]
[System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="PosPedidoVendedor")]
public class PosPedidoVendedorParentComposition : Beltaro.Data.Entity
{
    /// <summary>
    /// Backing fields, one per data property. Apart from the IdChavePedidoVendedor getter, which
    /// can overwrite its own field, only the matching setter writes each field. The value-typed
    /// fields, _LxStatusPedido, _Pedido, _Cancelado, _ExTipoPedido, _IdLoja, _IndicaLinxpay,
    /// _LxTipoPedido, _QtdeEntregarTotal and _QtdeLiquidaTotal, start at 0 or false rather than
    /// null. A new entity therefore reports those as real values before anything is assigned.
    /// </summary>
    private string _CodigoCliente;
    private string _CodLoja;
    private string _CodVendedor;
    private string _IdChavePedido;
    private string _IdChavePedidoVendedor;
    private string _IdPedido;
    private string _IdPedidoVendedor;
    /// <summary>
    /// Nullable, unlike _Pedido and _IdLoja, so "no seller id" can be told apart from the number 0.
    /// </summary>
    private System.Nullable<int> _IdVendedor;
    private byte _LxStatusPedido;
    private string _NomeVendedor;
    private int _Pedido;
    private bool _Cancelado;
    private string _CnpjIntermediador;
    private string _CodFormaPgto;
    private string _CodigoFilialRetirada;
    private string _CodigoPfj;
    private string _CodigoTabelaPreco;
    private string _CpfCnpj;
    /// <summary>
    /// Nullable dates: both start null, and the class sets no default date anywhere.
    /// </summary>
    private System.Nullable<System.DateTime> _DataParaTransferencia;
    private System.Nullable<System.DateTime> _DataPedido;
    private System.Nullable<bool> _DigitacaoEncerrada;
    private System.Nullable<byte> _ExLxTipoPreVenda;
    private string _ExOperacaoVenda;
    private string _ExSequencialPreVenda;
    private short _ExTipoPedido;
    /// <summary>
    /// Nullable decimal. Its metadata declares three decimal places, but nothing in this class
    /// rounds values stored here.
    /// </summary>
    private System.Nullable<decimal> _FidelidadeIxranoUtilizados;
    private string _VoucherPromocional;
    private string _IdentificadorMobile;
    private System.Nullable<decimal> _Frete;
    private System.Nullable<int> _IdCanalVendaLoja;
    private System.Nullable<int> _IdCrmPfj;
    private string _IdentificacaoPedidoCliente;
    private string _IdEntregaOrigem;
    private System.Nullable<int> _IdFilialPfj;
    private System.Nullable<int> _IdIntermediador;
    private int _IdLoja;
    private System.Nullable<short> _IdMotivoCancelamento;
    private System.Nullable<short> _IdMotivoDesconto;
    private System.Nullable<int> _IdOperacaoVenda;
    private string _IdPedidoOrigem;
    private System.Nullable<int> _IdTabPreco;
    private System.Nullable<bool> _IndicaFidelidade;
    private bool _IndicaLinxpay;
    private System.Nullable<byte> _LxPedidoOrigem;
    private byte _LxTipoPedido;
    private System.Nullable<int> _LxTipoEntrega;
    private string _NomeClienteVarejo;
    private string _NsuFidelidade;
    private string _NumeroPedido;
    private string _Obs;
    private string _EmailRetorno;
    /// <summary>
    /// The two quantity totals are plain decimals, so they start at 0m and can never be null,
    /// unlike the money values below them.
    /// </summary>
    private decimal _QtdeEntregarTotal;
    private decimal _QtdeLiquidaTotal;
    private string _urlImg;
    private System.Nullable<decimal> _ValorDesconto;
    private System.Nullable<decimal> _ValorTotalBruto;
    private System.Nullable<decimal> _ValorTotalLiquido;
    private System.Nullable<decimal> _ValorTroca;
    
    /// <summary>
    /// Optional text code of up to 14 characters; the BeltaroStringLength(14) and Precision[14:0]
    /// values agree. It is stored under the key POS_PEDIDO_VENDEDOR.CODIGO_CLIENTE and is one of
    /// the eleven properties that CreateMetaDataMaps maps to a column. Its metadata has
    /// IsNull[true] and ExcludedAsFilter[false], and there is no IsRequired flag on its DataMember.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="CodigoCliente", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Codigo Cliente", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.BeltaroStringLength(14)]
    [Beltaro.Tools.FunctionalPoint(@"Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDEDOR.CODIGO_CLIENTE];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO_VENDEDOR.CODIGO_CLIENTE")]
    public string CodigoCliente
    {
        get
        {
            // Returns the field as stored: no trimming, padding or null replacement, unlike the
            // IdChavePedidoVendedor getter.
            return this._CodigoCliente;
        }
        set
        {
            // The string != operator compares contents ordinally. Assigning an equal string built
            // elsewhere, say "00123" again, leaves here with no validation and no notifications.
            // "00123" to "0123", "abc" to "ABC", or a value to null all pass. The steps inside run
            // in a fixed order: if ValidateProperty throws, the field keeps its old value and
            // neither Raise call runs.
            if ((_CodigoCliente != value))
            {
				// Validation gets the incoming value before anything is raised. A value rejected
				// by an exception is therefore never announced through RaiseDataMemberChanging.
				this.ValidateProperty("CodigoCliente", value);
                // Runs while the field still holds the old value. Code reached from this call that
                // reads CodigoCliente sees the previous code, not the incoming one.
                this.RaiseDataMemberChanging("CodigoCliente");
                this._CodigoCliente = value;
                // Runs only after the store, so code reached from here reads the new value through
                // the getter. Moving this call above the assignment would expose the old value
                // instead.
                this.RaiseDataMemberChanged("CodigoCliente");
            }
        }
    }
    
    /// <summary>
    /// Optional store code of up to 6 characters, keyed POS_PEDIDO_VENDEDOR.COD_LOJA and mapped to
    /// COD_LOJA in CreateMetaDataMaps. The integer IdLoja further down is a separate property with
    /// its own field and key (POS_PEDIDO.ID_LOJA). Nothing in this class keeps CodLoja and IdLoja
    /// in step when either one changes.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="CodLoja", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cod Loja", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.BeltaroStringLength(6)]
    [Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO_VENDEDOR.COD_LOJA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO_VENDEDOR.COD_LOJA")]
    public string CodLoja
    {
        get
        {
            return this._CodLoja;
        }
        set
        {
            // Same guard as CodigoCliente: an equal string is a no-op, and null to "" counts as a
            // change, because null != "" is true.
            if ((_CodLoja != value))
            {
				this.ValidateProperty("CodLoja", value);
                this.RaiseDataMemberChanging("CodLoja");
                this._CodLoja = value;
                this.RaiseDataMemberChanged("CodLoja");
            }
        }
    }
    
    /// <summary>
    /// DataMember sets IsRequired=true, so the data contract serializer rejects input that lacks a
    /// CodVendedor member when reading it. The metadata also says IsNull[false], but the field
    /// starts null and the setter has no null check of its own; any refusal of null is left to
    /// ValidateProperty. The value is limited to 10 characters.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="CodVendedor", EmitDefaultValue=true, IsRequired=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cod Vendedor", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.BeltaroStringLength(10)]
    [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO_VENDEDOR.COD_VENDEDOR];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO_VENDEDOR.COD_VENDEDOR")]
    public string CodVendedor
    {
        get
        {
            return this._CodVendedor;
        }
        set
        {
            // A null field compared with a non-null value is unequal, so the first real assignment
            // on a new entity always gets past this guard.
            if ((_CodVendedor != value))
            {
				this.ValidateProperty("CodVendedor", value);
                this.RaiseDataMemberChanging("CodVendedor");
                this._CodVendedor = value;
                this.RaiseDataMemberChanged("CodVendedor");
            }
        }
    }
    
    /// <summary>
    /// Required string of up to 100 characters, keyed POS_PEDIDO_VENDEDOR.ID_CHAVE_PEDIDO. It is
    /// mapped as an ordinary column in CreateMetaDataMaps (IsKey = false), even though its length
    /// matches the key IdChavePedidoVendedor. It is one of the few properties whose metadata leaves
    /// ExcludedAsFilter false.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="IdChavePedido", EmitDefaultValue=true, IsRequired=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Chave Pedido", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.BeltaroStringLength(100)]
    [Beltaro.Tools.FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDEDOR.ID_CHAVE_PEDIDO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO_VENDEDOR.ID_CHAVE_PEDIDO")]
    public string IdChavePedido
    {
        get
        {
            return this._IdChavePedido;
        }
        set
        {
            if ((_IdChavePedido != value))
            {
				// Both the new value and the property name go to ValidateProperty. The name string
				// must match the property name exactly, because the compiler does not check it.
				this.ValidateProperty("IdChavePedido", value);
                this.RaiseDataMemberChanging("IdChavePedido");
                this._IdChavePedido = value;
                this.RaiseDataMemberChanged("IdChavePedido");
            }
        }
    }
    
    /// <summary>
    /// The entity key: it is the only property with KeyAttribute, and the only entry in
    /// CreateMetaDataMaps with IsKey = true. Its metadata sets IsAutomaticSequency[true], the only
    /// property here that does. This class does not generate values itself; it only stores what is
    /// assigned. The value can be up to 100 characters and is required on deserialization.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="IdChavePedidoVendedor", EmitDefaultValue=true, IsRequired=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Chave Pedido Vendedor", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.KeyAttribute()]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.BeltaroStringLength(100)]
    [Beltaro.Tools.FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDEDOR.ID_CHAVE_PEDIDO_VENDEDOR];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO_VENDEDOR.ID_CHAVE_PEDIDO_VENDEDOR")]
    public string IdChavePedidoVendedor
    {
        get
        {
            // IsNullOrEmpty is called through extension-method syntax, so it is dispatched
            // statically. A null field reaches the method as its argument rather than causing a
            // null dereference at this call site.
            if ((_IdChavePedidoVendedor.IsNullOrEmpty()))
                _IdChavePedidoVendedor = string.Empty;
            // After the check above, the value returned here is string.Empty when the check passes
            // and the stored key otherwise.
            return this._IdChavePedidoVendedor;
        }
        set
        {
            // This guard sees the normalized field. Suppose a read has turned null into "":
            // assigning null then gives "" != null, which is true, so validation and both Raise
            // calls run. The field becomes null again, and the next read quietly turns it back
            // into "".
            if ((_IdChavePedidoVendedor != value))
            {
				this.ValidateProperty("IdChavePedidoVendedor", value);
                this.RaiseDataMemberChanging("IdChavePedidoVendedor");
                this._IdChavePedidoVendedor = value;
                this.RaiseDataMemberChanged("IdChavePedidoVendedor");
            }
        }
    }
    
    /// <summary>
    /// Optional string of up to 40 characters, keyed POS_PEDIDO_VENDEDOR.ID_PEDIDO and mapped to
    /// ID_PEDIDO. Nothing here ties it to IdChavePedido, IdPedidoVendedor or the integer Pedido.
    /// Each of those is stored and compared on its own, so changing one leaves the others as they
    /// were.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="IdPedido", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Pedido", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.BeltaroStringLength(40)]
    [Beltaro.Tools.FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO_VENDEDOR.ID_PEDIDO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO_VENDEDOR.ID_PEDIDO")]
    public string IdPedido
    {
        get
        {
            return this._IdPedido;
        }
        set
        {
            if ((_IdPedido != value))
            {
				this.ValidateProperty("IdPedido", value);
                this.RaiseDataMemberChanging("IdPedido");
                this._IdPedido = value;
                this.RaiseDataMemberChanged("IdPedido");
            }
        }
    }
    
    /// <summary>
    /// Same 40-character limit and nullability as IdPedido, with its own key
    /// POS_PEDIDO_VENDEDOR.ID_PEDIDO_VENDEDOR. This is not the entity key: that role belongs to
    /// IdChavePedidoVendedor, and CreateMetaDataMaps maps this one with IsKey = false.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="IdPedidoVendedor", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Pedido Vendedor", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.BeltaroStringLength(40)]
    [Beltaro.Tools.FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO_VENDEDOR.ID_PEDIDO_VENDEDOR];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO_VENDEDOR.ID_PEDIDO_VENDEDOR")]
    public string IdPedidoVendedor
    {
        get
        {
            return this._IdPedidoVendedor;
        }
        set
        {
            if ((_IdPedidoVendedor != value))
            {
				this.ValidateProperty("IdPedidoVendedor", value);
                this.RaiseDataMemberChanging("IdPedidoVendedor");
                this._IdPedidoVendedor = value;
                this.RaiseDataMemberChanged("IdPedidoVendedor");
            }
        }
    }
    
    /// <summary>
    /// Nullable integer id, keyed POS_PEDIDO_VENDEDOR.ID_VENDEDOR. Its metadata asks for a
    /// NumericTextBox but gives Precision[0:0], so no digit count is declared. It is independent of
    /// the text code CodVendedor; the two are stored and mapped separately.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="IdVendedor", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Vendedor", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO_VENDEDOR.ID_VENDEDOR];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO_VENDEDOR.ID_VENDEDOR")]
    public System.Nullable<int> IdVendedor
    {
        get
        {
            return this._IdVendedor;
        }
        set
        {
            // The lifted != on int? treats null as a value of its own: null to 5 and 5 to null are
            // both changes, 5 to 5 is not, and null to null is not. Clearing an id that is already
            // empty therefore raises nothing.
            if ((_IdVendedor != value))
            {
				this.ValidateProperty("IdVendedor", value);
                this.RaiseDataMemberChanging("IdVendedor");
                this._IdVendedor = value;
                this.RaiseDataMemberChanged("IdVendedor");
            }
        }
    }
    
    /// <summary>
    /// Required status held in a byte, so only 0 to 255 fit; an int from elsewhere needs a cast,
    /// and in an unchecked context 256 wraps to 0. Its metadata names a LookUpTextBox editor with
    /// DisplayAttribute Order 9, one of the few non-zero orders in this class. It starts at 0 and
    /// is mapped to LX_STATUS_PEDIDO.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="LxStatusPedido", EmitDefaultValue=true, IsRequired=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Status Pedido", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDEDOR.LX_STATUS_PEDIDO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO_VENDEDOR.LX_STATUS_PEDIDO")]
    public byte LxStatusPedido
    {
        get
        {
            return this._LxStatusPedido;
        }
        set
        {
            if ((_LxStatusPedido != value))
            {
				// Because the field is a byte, validation can only ever see values 0 to 255. Range
				// checks in ValidateProperty above 255 can never be triggered from this setter.
				this.ValidateProperty("LxStatusPedido", value);
                this.RaiseDataMemberChanging("LxStatusPedido");
                this._LxStatusPedido = value;
                this.RaiseDataMemberChanged("LxStatusPedido");
            }
        }
    }
    
    /// <summary>
    /// Optional name text with no BeltaroStringLength attribute and Precision[0:0]; the only limit
    /// is whatever ValidateProperty enforces. It uses an EditBox editor and DisplayAttribute Order
    /// 10, and it is mapped to NOME_VENDEDOR. Nothing here copies it from IdVendedor or
    /// CodVendedor.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="NomeVendedor", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nome Vendedor", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDEDOR.NOME_VENDEDOR];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO_VENDEDOR.NOME_VENDEDOR")]
    public string NomeVendedor
    {
        get
        {
            return this._NomeVendedor;
        }
        set
        {
            if ((_NomeVendedor != value))
            {
				this.ValidateProperty("NomeVendedor", value);
                this.RaiseDataMemberChanging("NomeVendedor");
                this._NomeVendedor = value;
                this.RaiseDataMemberChanged("NomeVendedor");
            }
        }
    }
    
    /// <summary>
    /// Required integer, starting at 0. DataAnnotations marks it Editable(true) while its
    /// FunctionalPoint metadata says IsEditable[false]; the setter accepts new values either way.
    /// It is the first entry CreateMetaDataMaps adds, mapped to the PEDIDO column, and it is
    /// separate from the string NumeroPedido further down.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="Pedido", EmitDefaultValue=true, IsRequired=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Pedido", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_VENDEDOR.PEDIDO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO_VENDEDOR.PEDIDO")]
    public int Pedido
    {
        get
        {
            return this._Pedido;
        }
        set
        {
            // Plain int comparison: 0 to 0 on a new entity is not a change. Assigning 0 to a fresh
            // instance therefore runs no validation at all.
            if ((_Pedido != value))
            {
				this.ValidateProperty("Pedido", value);
                this.RaiseDataMemberChanging("Pedido");
                this._Pedido = value;
                this.RaiseDataMemberChanged("Pedido");
            }
        }
    }
    
    /// <summary>
    /// First of the properties keyed to the parent table (POS_PEDIDO.CANCELADO). From here to the
    /// end, none of the data properties gets an entry in CreateMetaDataMaps. Non-nullable and
    /// required, so it starts false.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="Cancelado", EmitDefaultValue=true, IsRequired=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cancelado", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.CANCELADO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.CANCELADO")]
    public bool Cancelado
    {
        get
        {
            return this._Cancelado;
        }
        set
        {
            // Because the field starts false, assigning false to a new entity skips validation and
            // both Raise calls; only false to true or true to false gets through.
            if ((_Cancelado != value))
            {
				this.ValidateProperty("Cancelado", value);
                this.RaiseDataMemberChanging("Cancelado");
                this._Cancelado = value;
                this.RaiseDataMemberChanged("Cancelado");
            }
        }
    }
    
    /// <summary>
    /// Optional 14-character value keyed POS_PEDIDO.CNPJ_INTERMEDIADOR, shown with DisplayAttribute
    /// Order 3. The setter does not check digits or format. Any 14-character rule comes from
    /// BeltaroStringLength and ValidateProperty, not from code in this class.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="CnpjIntermediador", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cnpj Intermediador", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.BeltaroStringLength(14)]
    [Beltaro.Tools.FunctionalPoint(@"Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.CNPJ_INTERMEDIADOR];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.CNPJ_INTERMEDIADOR")]
    public string CnpjIntermediador
    {
        get
        {
            return this._CnpjIntermediador;
        }
        set
        {
            if ((_CnpjIntermediador != value))
            {
				this.ValidateProperty("CnpjIntermediador", value);
                this.RaiseDataMemberChanging("CnpjIntermediador");
                this._CnpjIntermediador = value;
                this.RaiseDataMemberChanged("CnpjIntermediador");
            }
        }
    }
    
    /// <summary>
    /// Optional code of at most 2 characters, keyed POS_PEDIDO.COD_FORMA_PGTO. The shortest limit
    /// in the class, shared only with CodigoTabelaPreco, so a three-character code should be
    /// expected to fail validation, not to be cut down.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="CodFormaPgto", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cod Forma Pgto", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.BeltaroStringLength(2)]
    [Beltaro.Tools.FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.COD_FORMA_PGTO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.COD_FORMA_PGTO")]
    public string CodFormaPgto
    {
        get
        {
            return this._CodFormaPgto;
        }
        set
        {
            if ((_CodFormaPgto != value))
            {
				this.ValidateProperty("CodFormaPgto", value);
                this.RaiseDataMemberChanging("CodFormaPgto");
                this._CodFormaPgto = value;
                this.RaiseDataMemberChanged("CodFormaPgto");
            }
        }
    }
    
    /// <summary>
    /// Optional code of up to 6 characters, the same limit as CodLoja, keyed
    /// POS_PEDIDO.CODIGO_FILIAL_RETIRADA. Setting it does not change CodLoja or IdLoja.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="CodigoFilialRetirada", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Codigo Filial Retirada", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.BeltaroStringLength(6)]
    [Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.CODIGO_FILIAL_RETIRADA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.CODIGO_FILIAL_RETIRADA")]
    public string CodigoFilialRetirada
    {
        get
        {
            return this._CodigoFilialRetirada;
        }
        set
        {
            if ((_CodigoFilialRetirada != value))
            {
				this.ValidateProperty("CodigoFilialRetirada", value);
                this.RaiseDataMemberChanging("CodigoFilialRetirada");
                this._CodigoFilialRetirada = value;
                this.RaiseDataMemberChanged("CodigoFilialRetirada");
            }
        }
    }
    
    /// <summary>
    /// Optional 14-character code keyed POS_PEDIDO.CODIGO_PFJ. Its DisplayAttribute name is the
    /// same text as the one on CodigoCliente, so the label alone does not tell the two apart. Only
    /// the keys and property names differ, and each keeps its own field.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="CodigoPfj", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Codigo Cliente", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.BeltaroStringLength(14)]
    [Beltaro.Tools.FunctionalPoint(@"Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.CODIGO_PFJ];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.CODIGO_PFJ")]
    public string CodigoPfj
    {
        get
        {
            return this._CodigoPfj;
        }
        set
        {
            if ((_CodigoPfj != value))
            {
				this.ValidateProperty("CodigoPfj", value);
                this.RaiseDataMemberChanging("CodigoPfj");
                this._CodigoPfj = value;
                this.RaiseDataMemberChanged("CodigoPfj");
            }
        }
    }
    
    /// <summary>
    /// Optional 2-character code keyed POS_PEDIDO.CODIGO_TABELA_PRECO. The integer IdTabPreco is a
    /// separate property, and neither setter updates the other.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="CodigoTabelaPreco", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Codigo Tabela Preco", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.BeltaroStringLength(2)]
    [Beltaro.Tools.FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.CODIGO_TABELA_PRECO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.CODIGO_TABELA_PRECO")]
    public string CodigoTabelaPreco
    {
        get
        {
            return this._CodigoTabelaPreco;
        }
        set
        {
            if ((_CodigoTabelaPreco != value))
            {
				this.ValidateProperty("CodigoTabelaPreco", value);
                this.RaiseDataMemberChanging("CodigoTabelaPreco");
                this._CodigoTabelaPreco = value;
                this.RaiseDataMemberChanged("CodigoTabelaPreco");
            }
        }
    }
    
    /// <summary>
    /// Optional text shown under the DisplayAttribute name "CPF", with no BeltaroStringLength
    /// attribute and Precision[0:0]. Length and format depend only on ValidateProperty; the setter
    /// itself stores any string, including one with punctuation.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="CpfCnpj", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="CPF", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.CPF_CNPJ];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.CPF_CNPJ")]
    public string CpfCnpj
    {
        get
        {
            return this._CpfCnpj;
        }
        set
        {
            if ((_CpfCnpj != value))
            {
				this.ValidateProperty("CpfCnpj", value);
                this.RaiseDataMemberChanging("CpfCnpj");
                this._CpfCnpj = value;
                this.RaiseDataMemberChanged("CpfCnpj");
            }
        }
    }
    
    /// <summary>
    /// Nullable date keyed POS_PEDIDO.DATA_PARA_TRANSFERENCIA, with DataFormatString "d" in its
    /// metadata, so a time part is stored even though the metadata format shows only the date. No
    /// default date is set here; the field starts null.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="DataParaTransferencia", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Para Transferencia", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.DATA_PARA_TRANSFERENCIA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.DATA_PARA_TRANSFERENCIA")]
    public System.Nullable<System.DateTime> DataParaTransferencia
    {
        get
        {
            return this._DataParaTransferencia;
        }
        set
        {
            // DateTime equality compares only Ticks and ignores Kind. A Local and a Utc value with
            // the same tick count are therefore equal here, the assignment is skipped, and the old
            // Kind stays in the field.
            if ((_DataParaTransferencia != value))
            {
				this.ValidateProperty("DataParaTransferencia", value);
                this.RaiseDataMemberChanging("DataParaTransferencia");
                this._DataParaTransferencia = value;
                this.RaiseDataMemberChanged("DataParaTransferencia");
            }
        }
    }
    
    /// <summary>
    /// Nullable order date keyed POS_PEDIDO.DATA_PEDIDO, with Precision[23:3] and format "d". It is
    /// the only property whose metadata sets OrderBySequence to a value other than -1 (it uses 1)
    /// and the only one ordered Descending.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="DataPedido", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Pedido", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[23:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Descending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.DATA_PEDIDO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.DATA_PEDIDO")]
    public System.Nullable<System.DateTime> DataPedido
    {
        get
        {
            return this._DataPedido;
        }
        set
        {
            // Two values differing only by a millisecond differ in Ticks, so they count as a
            // change. Two values equal to the tick count in different Kind do not.
            if ((_DataPedido != value))
            {
				this.ValidateProperty("DataPedido", value);
                this.RaiseDataMemberChanging("DataPedido");
                this._DataPedido = value;
                this.RaiseDataMemberChanged("DataPedido");
            }
        }
    }
    
    /// <summary>
    /// Three-state flag: null, true or false. Its metadata names a CheckBox editor and
    /// IsNull[true], so null stays a separate state from false and the setter does not turn it into
    /// either.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="DigitacaoEncerrada", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Digitacao Encerrada", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.DIGITACAO_ENCERRADA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.DIGITACAO_ENCERRADA")]
    public System.Nullable<bool> DigitacaoEncerrada
    {
        get
        {
            return this._DigitacaoEncerrada;
        }
        set
        {
            // With bool?, null to false and false to null both pass the guard, and null to null
            // does not. Clearing the flag on a new entity is therefore a no-op.
            if ((_DigitacaoEncerrada != value))
            {
				this.ValidateProperty("DigitacaoEncerrada", value);
                this.RaiseDataMemberChanging("DigitacaoEncerrada");
                this._DigitacaoEncerrada = value;
                this.RaiseDataMemberChanged("DigitacaoEncerrada");
            }
        }
    }
    
    /// <summary>
    /// Nullable byte, so 0 to 255 or null, keyed POS_PEDIDO.EX_LX_TIPO_PRE_VENDA. The metadata
    /// gives Precision[3:0], matching the three digits of the byte range, and a NumericTextBox
    /// editor.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="ExLxTipoPreVenda", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ex Lx Tipo Pre Venda", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.EX_LX_TIPO_PRE_VENDA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.EX_LX_TIPO_PRE_VENDA")]
    public System.Nullable<byte> ExLxTipoPreVenda
    {
        get
        {
            return this._ExLxTipoPreVenda;
        }
        set
        {
            if ((_ExLxTipoPreVenda != value))
            {
				this.ValidateProperty("ExLxTipoPreVenda", value);
                this.RaiseDataMemberChanging("ExLxTipoPreVenda");
                this._ExLxTipoPreVenda = value;
                this.RaiseDataMemberChanged("ExLxTipoPreVenda");
            }
        }
    }
    
    /// <summary>
    /// Optional text of up to 3 characters, keyed POS_PEDIDO.EX_OPERACAO_VENDA. The nullable
    /// integer IdOperacaoVenda is separate, and nothing in this class converts one into the other.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="ExOperacaoVenda", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ex Operacao Venda", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.BeltaroStringLength(3)]
    [Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.EX_OPERACAO_VENDA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.EX_OPERACAO_VENDA")]
    public string ExOperacaoVenda
    {
        get
        {
            return this._ExOperacaoVenda;
        }
        set
        {
            if ((_ExOperacaoVenda != value))
            {
				this.ValidateProperty("ExOperacaoVenda", value);
                this.RaiseDataMemberChanging("ExOperacaoVenda");
                this._ExOperacaoVenda = value;
                this.RaiseDataMemberChanged("ExOperacaoVenda");
            }
        }
    }
    
    /// <summary>
    /// Optional text of up to 13 characters, keyed POS_PEDIDO.EX_SEQUENCIAL_PRE_VENDA. It is stored
    /// as a string, so leading zeros survive: "0000000000042" and "42" are different values and the
    /// guard treats a switch between them as a change.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="ExSequencialPreVenda", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ex Sequencial Pre Venda", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.BeltaroStringLength(13)]
    [Beltaro.Tools.FunctionalPoint(@"Precision[13:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.EX_SEQUENCIAL_PRE_VENDA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.EX_SEQUENCIAL_PRE_VENDA")]
    public string ExSequencialPreVenda
    {
        get
        {
            return this._ExSequencialPreVenda;
        }
        set
        {
            if ((_ExSequencialPreVenda != value))
            {
				this.ValidateProperty("ExSequencialPreVenda", value);
                this.RaiseDataMemberChanging("ExSequencialPreVenda");
                this._ExSequencialPreVenda = value;
                this.RaiseDataMemberChanged("ExSequencialPreVenda");
            }
        }
    }
    
    /// <summary>
    /// Required short, range -32768 to 32767, starting at 0, with DisplayAttribute Order 16. Its
    /// metadata gives Precision[6:0], which allows more digits than a short can hold; the type, not
    /// the metadata, bounds what can be stored.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="ExTipoPedido", EmitDefaultValue=true, IsRequired=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ex Tipo Pedido", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.EX_TIPO_PEDIDO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.EX_TIPO_PEDIDO")]
    public short ExTipoPedido
    {
        get
        {
            return this._ExTipoPedido;
        }
        set
        {
            // Comparison is between shorts, so 0 to 0 on a new entity is skipped, like the other
            // value-typed properties.
            if ((_ExTipoPedido != value))
            {
				this.ValidateProperty("ExTipoPedido", value);
                this.RaiseDataMemberChanging("ExTipoPedido");
                this._ExTipoPedido = value;
                this.RaiseDataMemberChanged("ExTipoPedido");
            }
        }
    }
    
    /// <summary>
    /// Nullable decimal with Precision[10:3] and format N3, keyed
    /// POS_PEDIDO.FIDELIDADE_IXRANO_UTILIZADOS and shown with Order 17. Nothing here rounds the
    /// value to three places before storing it.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="FidelidadeIxranoUtilizados", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Fidelidade Ixrano Utilizados", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.FIDELIDADE_IXRANO_UTILIZADOS];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.FIDELIDADE_IXRANO_UTILIZADOS")]
    public System.Nullable<decimal> FidelidadeIxranoUtilizados
    {
        get
        {
            return this._FidelidadeIxranoUtilizados;
        }
        set
        {
            // Decimal equality ignores scale: with 2.5m stored, assigning 2.500m compares equal
            // and is skipped, so the field keeps 2.5m. Formatting with N3 still shows 2.500, but
            // code that reads the decimal's scale sees one place, not three.
            if ((_FidelidadeIxranoUtilizados != value))
            {
				this.ValidateProperty("FidelidadeIxranoUtilizados", value);
                this.RaiseDataMemberChanging("FidelidadeIxranoUtilizados");
                this._FidelidadeIxranoUtilizados = value;
                this.RaiseDataMemberChanged("FidelidadeIxranoUtilizados");
            }
        }
    }
    
    /// <summary>
    /// Optional text with no length attribute, keyed POS_PEDIDO.VOUCHER_PROMOCIONAL. Its metadata
    /// leaves ExcludedAsFilter false, and it shares DisplayAttribute Order 17 with its neighbours.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="VoucherPromocional", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Voucher Promocional", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.VOUCHER_PROMOCIONAL];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.VOUCHER_PROMOCIONAL")]
    public string VoucherPromocional
    {
        get
        {
            return this._VoucherPromocional;
        }
        set
        {
            if ((_VoucherPromocional != value))
            {
				this.ValidateProperty("VoucherPromocional", value);
                this.RaiseDataMemberChanging("VoucherPromocional");
                this._VoucherPromocional = value;
                this.RaiseDataMemberChanged("VoucherPromocional");
            }
        }
    }
    
    /// <summary>
    /// Optional text with no length attribute, keyed POS_PEDIDO.IDENTIFICADOR_MOBILE, Order 17 and
    /// ExcludedAsFilter false. The value is not parsed or checked here.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="IdentificadorMobile", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Identificador Mobile", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.IDENTIFICADOR_MOBILE];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.IDENTIFICADOR_MOBILE")]
    public string IdentificadorMobile
    {
        get
        {
            return this._IdentificadorMobile;
        }
        set
        {
            if ((_IdentificadorMobile != value))
            {
				this.ValidateProperty("IdentificadorMobile", value);
                this.RaiseDataMemberChanging("IdentificadorMobile");
                this._IdentificadorMobile = value;
                this.RaiseDataMemberChanged("IdentificadorMobile");
            }
        }
    }
    
    /// <summary>
    /// Nullable money value with Precision[14:2] and format N2, keyed POS_PEDIDO.FRETE. The setter
    /// does not round: assigning 10.005m stores 10.005m, and only display with N2 shows it at two
    /// places. A change to 10.0050m later is treated as no change, because the two are equal as
    /// decimals.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="Frete", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Frete", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.FRETE];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.FRETE")]
    public System.Nullable<decimal> Frete
    {
        get
        {
            return this._Frete;
        }
        set
        {
            if ((_Frete != value))
            {
				this.ValidateProperty("Frete", value);
                this.RaiseDataMemberChanging("Frete");
                this._Frete = value;
                this.RaiseDataMemberChanged("Frete");
            }
        }
    }
    
    /// <summary>
    /// Nullable integer keyed POS_PEDIDO.ID_CANAL_VENDA_LOJA, shown with Order 20. Like the other
    /// nullable ids, null is kept as a separate state rather than being read as 0.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="IdCanalVendaLoja", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Canal Venda Loja", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.ID_CANAL_VENDA_LOJA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.ID_CANAL_VENDA_LOJA")]
    public System.Nullable<int> IdCanalVendaLoja
    {
        get
        {
            return this._IdCanalVendaLoja;
        }
        set
        {
            if ((_IdCanalVendaLoja != value))
            {
				this.ValidateProperty("IdCanalVendaLoja", value);
                this.RaiseDataMemberChanging("IdCanalVendaLoja");
                this._IdCanalVendaLoja = value;
                this.RaiseDataMemberChanged("IdCanalVendaLoja");
            }
        }
    }
    
    /// <summary>
    /// Nullable integer keyed POS_PEDIDO.ID_CRM_PFJ, with Precision[12:0]. An int holds at most 10
    /// digits (up to 2147483647), so the type, not the 12-digit metadata, bounds the stored value.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="IdCrmPfj", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Crm Pfj", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.ID_CRM_PFJ];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.ID_CRM_PFJ")]
    public System.Nullable<int> IdCrmPfj
    {
        get
        {
            return this._IdCrmPfj;
        }
        set
        {
            if ((_IdCrmPfj != value))
            {
				this.ValidateProperty("IdCrmPfj", value);
                this.RaiseDataMemberChanging("IdCrmPfj");
                this._IdCrmPfj = value;
                this.RaiseDataMemberChanged("IdCrmPfj");
            }
        }
    }
    
    /// <summary>
    /// Optional free text keyed POS_PEDIDO.IDENTIFICACAO_PEDIDO_CLIENTE, with no length attribute.
    /// It is separate from NumeroPedido, IdPedido and the integer Pedido.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="IdentificacaoPedidoCliente", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Identificacao Pedido Cliente", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.IDENTIFICACAO_PEDIDO_CLIENTE];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.IDENTIFICACAO_PEDIDO_CLIENTE")]
    public string IdentificacaoPedidoCliente
    {
        get
        {
            return this._IdentificacaoPedidoCliente;
        }
        set
        {
            if ((_IdentificacaoPedidoCliente != value))
            {
				this.ValidateProperty("IdentificacaoPedidoCliente", value);
                this.RaiseDataMemberChanging("IdentificacaoPedidoCliente");
                this._IdentificacaoPedidoCliente = value;
                this.RaiseDataMemberChanged("IdentificacaoPedidoCliente");
            }
        }
    }
    
    /// <summary>
    /// Optional text of up to 20 characters, keyed POS_PEDIDO.ID_ENTREGA_ORIGEM and shown with
    /// Order 21. It is stored as a string, so values with leading zeros or letters are kept exactly
    /// as given.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="IdEntregaOrigem", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Entrega Origem", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.BeltaroStringLength(20)]
    [Beltaro.Tools.FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.ID_ENTREGA_ORIGEM];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.ID_ENTREGA_ORIGEM")]
    public string IdEntregaOrigem
    {
        get
        {
            return this._IdEntregaOrigem;
        }
        set
        {
            if ((_IdEntregaOrigem != value))
            {
				this.ValidateProperty("IdEntregaOrigem", value);
                this.RaiseDataMemberChanging("IdEntregaOrigem");
                this._IdEntregaOrigem = value;
                this.RaiseDataMemberChanged("IdEntregaOrigem");
            }
        }
    }
    
    /// <summary>
    /// Nullable integer keyed POS_PEDIDO.ID_FILIAL_PFJ. It has no link in this class to CodigoPfj
    /// or CodigoFilialRetirada; each of those is set on its own.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="IdFilialPfj", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Filial Pfj", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.ID_FILIAL_PFJ];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.ID_FILIAL_PFJ")]
    public System.Nullable<int> IdFilialPfj
    {
        get
        {
            return this._IdFilialPfj;
        }
        set
        {
            if ((_IdFilialPfj != value))
            {
				this.ValidateProperty("IdFilialPfj", value);
                this.RaiseDataMemberChanging("IdFilialPfj");
                this._IdFilialPfj = value;
                this.RaiseDataMemberChanged("IdFilialPfj");
            }
        }
    }
    
    /// <summary>
    /// Nullable integer keyed POS_PEDIDO.ID_INTERMEDIADOR, shown with Order 26. It is stored beside
    /// CnpjIntermediador, but neither setter reads or updates the other.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="IdIntermediador", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Intermediador", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.ID_INTERMEDIADOR];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.ID_INTERMEDIADOR")]
    public System.Nullable<int> IdIntermediador
    {
        get
        {
            return this._IdIntermediador;
        }
        set
        {
            if ((_IdIntermediador != value))
            {
				this.ValidateProperty("IdIntermediador", value);
                this.RaiseDataMemberChanging("IdIntermediador");
                this._IdIntermediador = value;
                this.RaiseDataMemberChanged("IdIntermediador");
            }
        }
    }
    
    /// <summary>
    /// Non-nullable int, although its metadata says IsNull[true]. The entity cannot hold a null
    /// store id here: it reads 0 until a value is assigned, and a 0 assigned to a new entity is
    /// skipped by the guard. Its DataMember has no IsRequired flag, so input missing the member
    /// leaves the 0 in place.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="IdLoja", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Loja", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.ID_LOJA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.ID_LOJA")]
    public int IdLoja
    {
        get
        {
            return this._IdLoja;
        }
        set
        {
            if ((_IdLoja != value))
            {
				this.ValidateProperty("IdLoja", value);
                this.RaiseDataMemberChanging("IdLoja");
                this._IdLoja = value;
                this.RaiseDataMemberChanged("IdLoja");
            }
        }
    }
    
    /// <summary>
    /// Nullable short keyed POS_PEDIDO.ID_MOTIVO_CANCELAMENTO, shown with Order 20. The setter does
    /// not look at Cancelado, so this id can be set or cleared regardless of that flag.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="IdMotivoCancelamento", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Motivo Cancelamento", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.ID_MOTIVO_CANCELAMENTO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.ID_MOTIVO_CANCELAMENTO")]
    public System.Nullable<short> IdMotivoCancelamento
    {
        get
        {
            return this._IdMotivoCancelamento;
        }
        set
        {
            if ((_IdMotivoCancelamento != value))
            {
				this.ValidateProperty("IdMotivoCancelamento", value);
                this.RaiseDataMemberChanging("IdMotivoCancelamento");
                this._IdMotivoCancelamento = value;
                this.RaiseDataMemberChanged("IdMotivoCancelamento");
            }
        }
    }
    
    /// <summary>
    /// Nullable short keyed POS_PEDIDO.ID_MOTIVO_DESCONTO, shown with Order 21. It is independent
    /// of ValorDesconto: clearing the discount value leaves this id as it was.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="IdMotivoDesconto", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Motivo Desconto", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.ID_MOTIVO_DESCONTO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.ID_MOTIVO_DESCONTO")]
    public System.Nullable<short> IdMotivoDesconto
    {
        get
        {
            return this._IdMotivoDesconto;
        }
        set
        {
            if ((_IdMotivoDesconto != value))
            {
				this.ValidateProperty("IdMotivoDesconto", value);
                this.RaiseDataMemberChanging("IdMotivoDesconto");
                this._IdMotivoDesconto = value;
                this.RaiseDataMemberChanged("IdMotivoDesconto");
            }
        }
    }
    
    /// <summary>
    /// Nullable integer keyed POS_PEDIDO.ID_OPERACAO_VENDA, shown with Order 29. Stored separately
    /// from the 3-character ExOperacaoVenda text.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="IdOperacaoVenda", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Operacao Venda", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.ID_OPERACAO_VENDA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.ID_OPERACAO_VENDA")]
    public System.Nullable<int> IdOperacaoVenda
    {
        get
        {
            return this._IdOperacaoVenda;
        }
        set
        {
            if ((_IdOperacaoVenda != value))
            {
				this.ValidateProperty("IdOperacaoVenda", value);
                this.RaiseDataMemberChanging("IdOperacaoVenda");
                this._IdOperacaoVenda = value;
                this.RaiseDataMemberChanged("IdOperacaoVenda");
            }
        }
    }
    
    /// <summary>
    /// Optional text keyed POS_PEDIDO.ID_PEDIDO_ORIGEM, shown with Order 24, with no length
    /// attribute. Unlike IdPedido, which has a 40-character limit, any length reaches
    /// ValidateProperty unchanged.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="IdPedidoOrigem", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Pedido Origem", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.ID_PEDIDO_ORIGEM];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.ID_PEDIDO_ORIGEM")]
    public string IdPedidoOrigem
    {
        get
        {
            return this._IdPedidoOrigem;
        }
        set
        {
            if ((_IdPedidoOrigem != value))
            {
				this.ValidateProperty("IdPedidoOrigem", value);
                this.RaiseDataMemberChanging("IdPedidoOrigem");
                this._IdPedidoOrigem = value;
                this.RaiseDataMemberChanged("IdPedidoOrigem");
            }
        }
    }
    
    /// <summary>
    /// Nullable integer keyed POS_PEDIDO.ID_TAB_PRECO. Independent of the two-character
    /// CodigoTabelaPreco.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="IdTabPreco", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Tab Preco", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.ID_TAB_PRECO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.ID_TAB_PRECO")]
    public System.Nullable<int> IdTabPreco
    {
        get
        {
            return this._IdTabPreco;
        }
        set
        {
            if ((_IdTabPreco != value))
            {
				this.ValidateProperty("IdTabPreco", value);
                this.RaiseDataMemberChanging("IdTabPreco");
                this._IdTabPreco = value;
                this.RaiseDataMemberChanged("IdTabPreco");
            }
        }
    }
    
    /// <summary>
    /// Three-state flag keyed POS_PEDIDO.INDICA_FIDELIDADE, shown with Order 31. null, true and
    /// false are distinct values here; code that needs a plain bool must decide how to treat null
    /// itself.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="IndicaFidelidade", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Fidelidade", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.INDICA_FIDELIDADE];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.INDICA_FIDELIDADE")]
    public System.Nullable<bool> IndicaFidelidade
    {
        get
        {
            return this._IndicaFidelidade;
        }
        set
        {
            if ((_IndicaFidelidade != value))
            {
				this.ValidateProperty("IndicaFidelidade", value);
                this.RaiseDataMemberChanging("IndicaFidelidade");
                this._IndicaFidelidade = value;
                this.RaiseDataMemberChanged("IndicaFidelidade");
            }
        }
    }
    
    /// <summary>
    /// Required non-nullable flag, shown with Order 30, which is also the DisplayAttribute order of
    /// QtdeLiquidaTotal. It starts false, so on a new entity only an assignment of true runs
    /// validation.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="IndicaLinxpay", EmitDefaultValue=true, IsRequired=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Linxpay", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.INDICA_LINXPAY];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.INDICA_LINXPAY")]
    public bool IndicaLinxpay
    {
        get
        {
            return this._IndicaLinxpay;
        }
        set
        {
            if ((_IndicaLinxpay != value))
            {
				this.ValidateProperty("IndicaLinxpay", value);
                this.RaiseDataMemberChanging("IndicaLinxpay");
                this._IndicaLinxpay = value;
                this.RaiseDataMemberChanged("IndicaLinxpay");
            }
        }
    }
    
    /// <summary>
    /// Nullable byte keyed POS_PEDIDO.LX_PEDIDO_ORIGEM. Its metadata lists DefaultValue[3], but
    /// nothing in this class applies it: the field starts null and stays null until assigned.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="LxPedidoOrigem", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Pedido Origem", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[3];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.LX_PEDIDO_ORIGEM];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.LX_PEDIDO_ORIGEM")]
    public System.Nullable<byte> LxPedidoOrigem
    {
        get
        {
            return this._LxPedidoOrigem;
        }
        set
        {
            // With a byte? field, null to 3 is a change and 3 to 3 is not. Applying the metadata
            // default by hand therefore runs validation once.
            if ((_LxPedidoOrigem != value))
            {
				this.ValidateProperty("LxPedidoOrigem", value);
                this.RaiseDataMemberChanging("LxPedidoOrigem");
                this._LxPedidoOrigem = value;
                this.RaiseDataMemberChanged("LxPedidoOrigem");
            }
        }
    }
    
    /// <summary>
    /// Required byte keyed POS_PEDIDO.LX_TIPO_PEDIDO, starting at 0. Stored apart from the short
    /// ExTipoPedido; setting one does not change the other.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="LxTipoPedido", EmitDefaultValue=true, IsRequired=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Tipo Pedido", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.LX_TIPO_PEDIDO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.LX_TIPO_PEDIDO")]
    public byte LxTipoPedido
    {
        get
        {
            return this._LxTipoPedido;
        }
        set
        {
            if ((_LxTipoPedido != value))
            {
				this.ValidateProperty("LxTipoPedido", value);
                this.RaiseDataMemberChanging("LxTipoPedido");
                this._LxTipoPedido = value;
                this.RaiseDataMemberChanged("LxTipoPedido");
            }
        }
    }
    
    /// <summary>
    /// Nullable int, although its metadata gives Precision[3:0]. The type allows values such as
    /// 1000 that the metadata's three digits do not. Any limit to three digits has to come from
    /// ValidateProperty. It is keyed POS_PEDIDO.LX_TIPO_ENTREGA with ExcludedAsFilter false.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="LxTipoEntrega", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Tipo Entrega", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.LX_TIPO_ENTREGA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.LX_TIPO_ENTREGA")]
    public System.Nullable<int> LxTipoEntrega
    {
        get
        {
            return this._LxTipoEntrega;
        }
        set
        {
            if ((_LxTipoEntrega != value))
            {
				this.ValidateProperty("LxTipoEntrega", value);
                this.RaiseDataMemberChanging("LxTipoEntrega");
                this._LxTipoEntrega = value;
                this.RaiseDataMemberChanged("LxTipoEntrega");
            }
        }
    }
    
    /// <summary>
    /// Optional name text keyed POS_PEDIDO.NOME_CLIENTE_VAREJO, with no length attribute. It is not
    /// filled from CodigoCliente or CpfCnpj by anything in this class.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="NomeClienteVarejo", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nome Cliente Varejo", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.NOME_CLIENTE_VAREJO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.NOME_CLIENTE_VAREJO")]
    public string NomeClienteVarejo
    {
        get
        {
            return this._NomeClienteVarejo;
        }
        set
        {
            if ((_NomeClienteVarejo != value))
            {
				this.ValidateProperty("NomeClienteVarejo", value);
                this.RaiseDataMemberChanging("NomeClienteVarejo");
                this._NomeClienteVarejo = value;
                this.RaiseDataMemberChanged("NomeClienteVarejo");
            }
        }
    }
    
    /// <summary>
    /// Optional text keyed POS_PEDIDO.NSU_FIDELIDADE, shown with Order 34, the highest
    /// DisplayAttribute order in the class.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="NsuFidelidade", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nsu Fidelidade", Description="", Order=34, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.NSU_FIDELIDADE];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.NSU_FIDELIDADE")]
    public string NsuFidelidade
    {
        get
        {
            return this._NsuFidelidade;
        }
        set
        {
            if ((_NsuFidelidade != value))
            {
				this.ValidateProperty("NsuFidelidade", value);
                this.RaiseDataMemberChanging("NsuFidelidade");
                this._NsuFidelidade = value;
                this.RaiseDataMemberChanged("NsuFidelidade");
            }
        }
    }
    
    /// <summary>
    /// Order number as text, keyed POS_PEDIDO.NUMERO_PEDIDO. The integer Pedido is separate.
    /// Storing "42" here leaves Pedido unchanged, and comparisons are on the text, so "042" differs
    /// from "42".
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="NumeroPedido", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Numero Pedido", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.NUMERO_PEDIDO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.NUMERO_PEDIDO")]
    public string NumeroPedido
    {
        get
        {
            return this._NumeroPedido;
        }
        set
        {
            if ((_NumeroPedido != value))
            {
				this.ValidateProperty("NumeroPedido", value);
                this.RaiseDataMemberChanging("NumeroPedido");
                this._NumeroPedido = value;
                this.RaiseDataMemberChanged("NumeroPedido");
            }
        }
    }
    
    /// <summary>
    /// Free-text note with an EditBox editor and no length attribute, keyed POS_PEDIDO.OBS. Line
    /// breaks and long text are stored unchanged by the setter.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="Obs", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Obs", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.OBS];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.OBS")]
    public string Obs
    {
        get
        {
            return this._Obs;
        }
        set
        {
            if ((_Obs != value))
            {
				this.ValidateProperty("Obs", value);
                this.RaiseDataMemberChanging("Obs");
                this._Obs = value;
                this.RaiseDataMemberChanged("Obs");
            }
        }
    }
    
    /// <summary>
    /// Optional text keyed POS_PEDIDO.EMAIL_RETORNO. Its DisplayAttribute name has no spaces,
    /// unlike most labels here. The setter does not check the address format; only ValidateProperty
    /// could.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="EmailRetorno", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="EmailRetorno", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.EMAIL_RETORNO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.EMAIL_RETORNO")]
    public string EmailRetorno
    {
        get
        {
            return this._EmailRetorno;
        }
        set
        {
            if ((_EmailRetorno != value))
            {
				this.ValidateProperty("EmailRetorno", value);
                this.RaiseDataMemberChanging("EmailRetorno");
                this._EmailRetorno = value;
                this.RaiseDataMemberChanged("EmailRetorno");
            }
        }
    }
    
    /// <summary>
    /// Required non-nullable decimal with Precision[10:3] and format N3, starting at 0m. The class
    /// does not sum item quantities into it; it holds whatever is assigned.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="QtdeEntregarTotal", EmitDefaultValue=true, IsRequired=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Entregar Total", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.QTDE_ENTREGAR_TOTAL];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.QTDE_ENTREGAR_TOTAL")]
    public decimal QtdeEntregarTotal
    {
        get
        {
            return this._QtdeEntregarTotal;
        }
        set
        {
            // Decimal equality ignores trailing zeros: 0m and 0.000m compare equal, so writing
            // 0.000m to a new entity is skipped and the stored zero keeps its original scale.
            if ((_QtdeEntregarTotal != value))
            {
				this.ValidateProperty("QtdeEntregarTotal", value);
                this.RaiseDataMemberChanging("QtdeEntregarTotal");
                this._QtdeEntregarTotal = value;
                this.RaiseDataMemberChanged("QtdeEntregarTotal");
            }
        }
    }
    
    /// <summary>
    /// Required non-nullable decimal with the same precision and format as QtdeEntregarTotal, shown
    /// with Order 30. Nothing here derives either total from the other.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="QtdeLiquidaTotal", EmitDefaultValue=true, IsRequired=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Liquida Total", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.QTDE_LIQUIDA_TOTAL];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.QTDE_LIQUIDA_TOTAL")]
    public decimal QtdeLiquidaTotal
    {
        get
        {
            return this._QtdeLiquidaTotal;
        }
        set
        {
            if ((_QtdeLiquidaTotal != value))
            {
				this.ValidateProperty("QtdeLiquidaTotal", value);
                this.RaiseDataMemberChanging("QtdeLiquidaTotal");
                this._QtdeLiquidaTotal = value;
                this.RaiseDataMemberChanged("QtdeLiquidaTotal");
            }
        }
    }
    
    /// <summary>
    /// Lower-case property name, matched by its DataMember name "urlImg" and the key
    /// POS_PEDIDO.urlImg. Up to 200 characters. Editable(true) in DataAnnotations but
    /// IsEditable[false] in the metadata; the setter accepts changes regardless.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="urlImg", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="urlImg", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.BeltaroStringLength(200)]
    [Beltaro.Tools.FunctionalPoint(@"Precision[200:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.urlImg];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.urlImg")]
    public string urlImg
    {
        get
        {
            return this._urlImg;
        }
        set
        {
            if ((_urlImg != value))
            {
				// The name string passed to validation and to both Raise calls keeps the
				// lower-case "urlImg". A rename of the property must update all three strings by
				// hand, because the compiler does not check them.
				this.ValidateProperty("urlImg", value);
                this.RaiseDataMemberChanging("urlImg");
                this._urlImg = value;
                this.RaiseDataMemberChanged("urlImg");
            }
        }
    }
    
    /// <summary>
    /// Nullable money value keyed POS_PEDIDO.VALOR_DESCONTO, with Precision[14:2] and format N2.
    /// Changing it does not update ValorTotalLiquido or ValorTotalBruto; each total keeps its own
    /// stored value.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="ValorDesconto", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Desconto", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.VALOR_DESCONTO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.VALOR_DESCONTO")]
    public System.Nullable<decimal> ValorDesconto
    {
        get
        {
            return this._ValorDesconto;
        }
        set
        {
            if ((_ValorDesconto != value))
            {
				this.ValidateProperty("ValorDesconto", value);
                this.RaiseDataMemberChanging("ValorDesconto");
                this._ValorDesconto = value;
                this.RaiseDataMemberChanged("ValorDesconto");
            }
        }
    }
    
    /// <summary>
    /// Nullable gross total keyed POS_PEDIDO.VALOR_TOTAL_BRUTO, with Precision[14:2]. Assigned
    /// values are stored unchanged, with no rounding to two places.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="ValorTotalBruto", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Total Bruto", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.VALOR_TOTAL_BRUTO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.VALOR_TOTAL_BRUTO")]
    public System.Nullable<decimal> ValorTotalBruto
    {
        get
        {
            return this._ValorTotalBruto;
        }
        set
        {
            if ((_ValorTotalBruto != value))
            {
				this.ValidateProperty("ValorTotalBruto", value);
                this.RaiseDataMemberChanging("ValorTotalBruto");
                this._ValorTotalBruto = value;
                this.RaiseDataMemberChanged("ValorTotalBruto");
            }
        }
    }
    
    /// <summary>
    /// Nullable net total shown as "Valor Total", with IsEditable[false] in the metadata but
    /// Editable(true) in DataAnnotations. No code here computes it from ValorTotalBruto and
    /// ValorDesconto. With bruto 100.00 and desconto 10.00, this still reads whatever was last
    /// assigned, null on a new entity.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="ValorTotalLiquido", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Total", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[14:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_PEDIDO.VALOR_TOTAL_LIQUIDO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="POS_PEDIDO.VALOR_TOTAL_LIQUIDO")]
    public System.Nullable<decimal> ValorTotalLiquido
    {
        get
        {
            return this._ValorTotalLiquido;
        }
        set
        {
            if ((_ValorTotalLiquido != value))
            {
				this.ValidateProperty("ValorTotalLiquido", value);
                this.RaiseDataMemberChanging("ValorTotalLiquido");
                this._ValorTotalLiquido = value;
                this.RaiseDataMemberChanged("ValorTotalLiquido");
            }
        }
    }
    
    /// <summary>
    /// Nullable money value whose metadata gives DefaultValue[0], FilterDataKey[0] and EdmKey "0"
    /// instead of a table column key. The field starts null, not 0, because the class does not
    /// apply the metadata default.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name="ValorTroca", EmitDefaultValue=true)]
    [System.Xml.Serialization.XmlAttribute()]
    [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Troca", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
    [Beltaro.Tools.FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[0];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="",EdmKey="0")]
    public System.Nullable<decimal> ValorTroca
    {
        get
        {
            return this._ValorTroca;
        }
        set
        {
            // With the field null, assigning 0m passes the guard (null != 0m is true); assigning
            // 0m again afterwards is skipped.
            if ((_ValorTroca != value))
            {
				this.ValidateProperty("ValorTroca", value);
                this.RaiseDataMemberChanging("ValorTroca");
                this._ValorTroca = value;
                this.RaiseDataMemberChanged("ValorTroca");
            }
        }
    }
    
    /// <summary>
    /// A DataMember with no explicit name, so it is serialized under the property name
    /// "ChangeState". Unlike the data properties above, it has no XmlAttribute, so XmlSerializer
    /// writes it as an element, not an attribute. It has no equality guard, no ValidateProperty
    /// call and no Raise calls. Assigning it never notifies anything, and any string, including
    /// null, is accepted.
    /// </summary>
    [DataMemberAttribute()]
    public string ChangeState
    {
       get {
            return _changeState;
        }
        set {
            _changeState = value;
        }
    }
    /// <summary>
    /// Starts at "N" on construction. The data contract serializer does not run field initializers
    /// when it creates objects, so an instance read that way gets the serialized value, or null if
    /// the member is absent, not this default.
    /// </summary>
    private string _changeState = "N";


    /// <summary>
    /// Create a new metadata configuration for the entity.
    /// </summary>
    /// <returns>Return a list of entity metadata configured.</returns>
    public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
    {
        // Starts from the base class's list and extends it, so entries the base already supplies
        // are kept and returned with the additions.
        var maps = base.CreateMetaDataMaps();
        
        // Matches QualifiedEntitySetName by exact, case-sensitive string equality. If the list
        // holds more than one matching entry, only the first gets the property maps below; the
        // others are left as they are.
        Beltaro.Data.EdmEntityMetaData entityMetaData = maps.Where(e => e.QualifiedEntitySetName == "ConectorPOS.POS_PEDIDO_VENDEDOR").FirstOrDefault();
        // Null both when the base list has no matching entry and when it is empty; either way a
        // fresh entry is built.
        if(entityMetaData == null)
        {
             // The global:: prefix makes the type name resolve from the root namespace, so Beltaro
             // here cannot bind to a nested name inside Beltaro.AppPedido.BV.Pedido. The new entry
             // has CheckExistence false and an empty PropertiesMap that the calls below fill.
             entityMetaData = new Beltaro.Data.EdmEntityMetaData {
               CheckExistence = false,
               EdmEntityType = typeof(global::Beltaro.POSConector.BM.POS_PEDIDO_VENDEDOR),
               QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDEDOR" };
            // Only a newly built entry needs adding; an entry found above is already in the list,
            // and adding it again would list it twice.
            maps.Add(entityMetaData);
        }
        // Each map ties a property of this class (Source, the property name as a string) to a
        // column (Target), under the same EdmKey text as the property's BeltaroPublicationField.
        // The Source strings are not checked by the compiler, so renaming a property must update
        // them too. Only the eleven POS_PEDIDO_VENDEDOR properties get entries; the
        // POS_PEDIDO-keyed properties get none here.
        entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_VENDEDOR.PEDIDO", Source = "Pedido", Target = "PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDEDOR", RelationPropertyName = "POS_PEDIDO_VENDEDOR" });
        // Every entry shares QualifiedEntitySetName "ConectorPOS.POS_PEDIDO_VENDEDOR" and
        // RelationPropertyName "POS_PEDIDO_VENDEDOR". The entries are added in a different order
        // from the property declarations.
        entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_VENDEDOR.COD_LOJA", Source = "CodLoja", Target = "COD_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDEDOR", RelationPropertyName = "POS_PEDIDO_VENDEDOR" });
        entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_VENDEDOR.ID_PEDIDO", Source = "IdPedido", Target = "ID_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDEDOR", RelationPropertyName = "POS_PEDIDO_VENDEDOR" });
        // The source property is the nullable int IdVendedor, so a null id is passed through this
        // map as null rather than 0.
        entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_VENDEDOR.ID_VENDEDOR", Source = "IdVendedor", Target = "ID_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDEDOR", RelationPropertyName = "POS_PEDIDO_VENDEDOR" });
        entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_VENDEDOR.COD_VENDEDOR", Source = "CodVendedor", Target = "COD_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDEDOR", RelationPropertyName = "POS_PEDIDO_VENDEDOR" });
        entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_VENDEDOR.NOME_VENDEDOR", Source = "NomeVendedor", Target = "NOME_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDEDOR", RelationPropertyName = "POS_PEDIDO_VENDEDOR" });
        entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_VENDEDOR.CODIGO_CLIENTE", Source = "CodigoCliente", Target = "CODIGO_CLIENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDEDOR", RelationPropertyName = "POS_PEDIDO_VENDEDOR" });
        entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_VENDEDOR.ID_CHAVE_PEDIDO", Source = "IdChavePedido", Target = "ID_CHAVE_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDEDOR", RelationPropertyName = "POS_PEDIDO_VENDEDOR" });
        // LxStatusPedido is a non-nullable byte, so this column always receives a number, 0 on an
        // entity where it was never set.
        entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_VENDEDOR.LX_STATUS_PEDIDO", Source = "LxStatusPedido", Target = "LX_STATUS_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDEDOR", RelationPropertyName = "POS_PEDIDO_VENDEDOR" });
        entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_VENDEDOR.ID_PEDIDO_VENDEDOR", Source = "IdPedidoVendedor", Target = "ID_PEDIDO_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDEDOR", RelationPropertyName = "POS_PEDIDO_VENDEDOR" });
        // The only entry with IsKey = true and the only one that sets TargetKeyName, to "". It
        // matches the KeyAttribute on IdChavePedidoVendedor. Every entry, this one included, has
        // IsFK = false and NoUpdatable = false.
        entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_VENDEDOR.ID_CHAVE_PEDIDO_VENDEDOR", Source = "IdChavePedidoVendedor", Target = "ID_CHAVE_PEDIDO_VENDEDOR", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_VENDEDOR", RelationPropertyName = "POS_PEDIDO_VENDEDOR" });
      
		// The eleven maps are appended without checking for entries that already carry the same
		// Source. Running this method again on a list that already holds them adds a second set to
		// the same entry.
		return maps;
    }
}
}
