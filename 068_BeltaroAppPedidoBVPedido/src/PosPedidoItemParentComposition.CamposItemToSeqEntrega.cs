/*
 * Keeps the column values of a POS_PEDIDO_ITEM row as seventeen properties on
 * PosPedidoItemParentComposition, each backed by a private field. Every setter takes the same
 * path: it stops at once when the incoming value equals the stored one, otherwise it passes the
 * value to ValidateProperty, raises the changing notice, stores the value and raises the changed
 * notice, all keyed by the property's own name string. The attributes on each property feed data
 * contract and XML serialization, editing and display metadata. The EdmKey and FilterDataKey
 * strings tie every property except Item to its column.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
namespace Beltaro.AppPedido.BV.Pedido
{
  public partial class PosPedidoItemParentComposition : Entity {
    #region PrivateMembers
    /// <summary>
    /// Non-nullable fields such as this one start at zero, so a new instance reports Item 0 until
    /// it is set, and assigning 0 then changes nothing because the setter sees no difference.
    /// </summary>
    private global::System.Int16 _Item;
    /// <summary>
    /// String fields start as null; the setter compares strings by content, so assigning an equal
    /// string built elsewhere leaves the field and the notices untouched.
    /// </summary>
    private global::System.String _Linha;
    private global::System.String _LxHash;
    private global::System.Int16 _LxTipoAtendimento;
    /// <summary>
    /// Nullable fields start as null, meaning no value; the setter treats null to null as unchanged
    /// and null to any value, including 0, as a change.
    /// </summary>
    private global::System.Nullable<global::System.Byte> _LxTipoItem;
    private global::System.String _NsuTef;
    private global::System.String _NumeroSerie;
    /// <summary>
    /// Pedido starts at 0, and because EmitDefaultValue is true that 0 is still written out when
    /// the property was never set.
    /// </summary>
    private global::System.Int32 _Pedido;
    /// <summary>
    /// Decimal fields keep the scale of the value last stored, because the setter's equality
    /// ignores trailing zeros and will not replace 1.5 with 1.50.
    /// </summary>
    private global::System.Nullable<global::System.Decimal> _Peso;
    private global::System.Nullable<global::System.Decimal> _PrecoBrutoItem;
    private global::System.Nullable<global::System.Decimal> _PrecoLiquido;
    /// <summary>
    /// Qtde is a non-nullable decimal, matching IsNull[false] in its FunctionalPoint string, so a
    /// quantity can be zero but never absent.
    /// </summary>
    private global::System.Decimal _Qtde;
    /// <summary>
    /// QtdeDevolvida holds whole counts only, unlike Qtde, which is a decimal with three places.
    /// </summary>
    private global::System.Nullable<global::System.Int32> _QtdeDevolvida;
    /// <summary>
    /// Like Qtde, QtdeEntregarItem is a non-nullable decimal with IsNull[false], so zero stands for
    /// nothing to deliver.
    /// </summary>
    private global::System.Decimal _QtdeEntregarItem;
    private global::System.Nullable<global::System.Int32> _QtdTicketPresente;
    private global::System.Nullable<global::System.Int16> _QtdeEmbalagemPresente;
    /// <summary>
    /// A nullable byte holds null or 0 to 255, which fits the three digits of Precision[3:0] on
    /// SeqEntrega.
    /// </summary>
    private global::System.Nullable<global::System.Byte> _SeqEntrega;
    #endregion //PrivateMembers
    #region MemberProperties
    /// <summary>
    /// Item has a DataMember but no XmlAttribute or validation attributes. It is optional in data
    /// contract messages. Its setter follows the same order as the other tracked setters.
    /// </summary>
    [DataMemberAttribute(Name = "Item", EmitDefaultValue = true)]
    public global::System.Int16 Item{
       get{
         return this._Item;
       }
       set{
         // The early return keeps repeated writes of the same number from running validation or
         // raising either notice, so code that writes back unchanged values produces no change
         // traffic.
         if ( this._Item != value ){
           // Validation gets the candidate value while the field still holds the old one, so
           // anything it reads through the Item getter sees the previous value.
           this.ValidateProperty("Item", value);
           // The changing notice goes out before the assignment, so a listener reading Item at
           // that moment still gets the old value.
           this.RaiseDataMemberChanging("Item");
           this._Item = value;
           // The changed notice is raised only after the field is written, so listeners read the
           // new value; raising it before the assignment would hand them the old one.
           this.RaiseDataMemberChanged("Item");
         }
       }
    }
    /// <summary>
    /// IsRequired makes a data contract deserializer reject a message that has no Linha member; the
    /// 25 in BeltaroStringLength matches Precision[25:0], and IsNull[false] marks the column as not
    /// nullable.
    /// </summary>
    [DataMemberAttribute(IsRequired=true, Name = "Linha", EmitDefaultValue = true)]
    [XmlAttribute]
    [EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Linha", Description="", Order=50, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [RoundtripOriginalAttribute]
    [BeltaroStringLength(25)]
    [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.LINHA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="POS_PEDIDO_ITEM.LINHA")]
    public global::System.String Linha{
       get{
         return this._Linha;
       }
       set{
         // String inequality here compares content: "A1" against another string "A1" counts as
         // equal, so nothing is validated or raised.
         if ( this._Linha != value ){
           this.ValidateProperty("Linha", value);
           this.RaiseDataMemberChanging("Linha");
           this._Linha = value;
           this.RaiseDataMemberChanged("Linha");
         }
       }
    }
    /// <summary>
    /// LxHash is not required, so a data contract message without it leaves the field at its
    /// default of null.
    /// </summary>
    [DataMemberAttribute(Name = "LxHash", EmitDefaultValue = true)]
    [XmlAttribute]
    [EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Hash", Description="", Order=43, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [RoundtripOriginalAttribute]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.LX_HASH];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="POS_PEDIDO_ITEM.LX_HASH")]
    public global::System.String LxHash{
       get{
         return this._LxHash;
       }
       set{
         // Null and the empty string differ here: going from null to "" counts as a change and
         // runs validation and both notices.
         if ( this._LxHash != value ){
           this.ValidateProperty("LxHash", value);
           this.RaiseDataMemberChanging("LxHash");
           this._LxHash = value;
           this.RaiseDataMemberChanged("LxHash");
         }
       }
    }
    /// <summary>
    /// LxTipoAtendimento is required and a non-nullable Int16, so data contract messages must carry
    /// it, and it reads 0 until set.
    /// </summary>
    [DataMemberAttribute(IsRequired=true, Name = "LxTipoAtendimento", EmitDefaultValue = true)]
    [XmlAttribute]
    [EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Tipo Atendimento", Description="", Order=37, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [RoundtripOriginalAttribute]
    [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.LX_TIPO_ATENDIMENTO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="POS_PEDIDO_ITEM.LX_TIPO_ATENDIMENTO")]
    public global::System.Int16 LxTipoAtendimento{
       get{
         return this._LxTipoAtendimento;
       }
       set{
         // For example, with the field at 1, assigning 1 does nothing, while assigning 2 validates
         // 2, raises changing, stores 2 and raises changed.
         if ( this._LxTipoAtendimento != value ){
           this.ValidateProperty("LxTipoAtendimento", value);
           this.RaiseDataMemberChanging("LxTipoAtendimento");
           this._LxTipoAtendimento = value;
           this.RaiseDataMemberChanged("LxTipoAtendimento");
         }
       }
    }
    /// <summary>
    /// LxTipoItem is optional and nullable, which matches IsNull[true]; Precision[3:0] fits a
    /// byte's range of 0 to 255.
    /// </summary>
    [DataMemberAttribute(Name = "LxTipoItem", EmitDefaultValue = true)]
    [XmlAttribute]
    [EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Tipo Item", Description="", Order=40, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [RoundtripOriginalAttribute]
    [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.LX_TIPO_ITEM];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="POS_PEDIDO_ITEM.LX_TIPO_ITEM")]
    public global::System.Nullable<global::System.Byte> LxTipoItem{
       get{
         return this._LxTipoItem;
       }
       set{
         // This reads the same field without the this. prefix; the lifted comparison makes null
         // against 0 a change, so going from null to 0 raises both notices even though 0 is the
         // byte default.
         if ( _LxTipoItem != value ){
           this.ValidateProperty("LxTipoItem", value);
           this.RaiseDataMemberChanging("LxTipoItem");
           this._LxTipoItem = value;
           this.RaiseDataMemberChanged("LxTipoItem");
         }
       }
    }
    /// <summary>
    /// NsuTef and LxHash carry Precision[0:0] and no BeltaroStringLength, so no length is declared
    /// for them here.
    /// </summary>
    [DataMemberAttribute(Name = "NsuTef", EmitDefaultValue = true)]
    [XmlAttribute]
    [EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nsu Tef", Description="", Order=41, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [RoundtripOriginalAttribute]
    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.NSU_TEF];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="POS_PEDIDO_ITEM.NSU_TEF")]
    public global::System.String NsuTef{
       get{
         return this._NsuTef;
       }
       set{
         // As with LxHash, replacing null with an empty string is a change, while replacing a
         // string with an equal one is not.
         if ( this._NsuTef != value ){
           this.ValidateProperty("NsuTef", value);
           this.RaiseDataMemberChanging("NsuTef");
           this._NsuTef = value;
           this.RaiseDataMemberChanged("NsuTef");
         }
       }
    }
    /// <summary>
    /// NumeroSerie shares the 25-character limit of Linha but is optional and nullable, so a data
    /// contract message may leave it out and it stays null.
    /// </summary>
    [DataMemberAttribute(Name = "NumeroSerie", EmitDefaultValue = true)]
    [XmlAttribute]
    [EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Numero Serie", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [RoundtripOriginalAttribute]
    [BeltaroStringLength(25)]
    [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.NUMERO_SERIE];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="POS_PEDIDO_ITEM.NUMERO_SERIE")]
    public global::System.String NumeroSerie{
       get{
         return this._NumeroSerie;
       }
       set{
         // Validation sees the new serial while NumeroSerie still returns the old one, because the
         // field is written only after ValidateProperty and the changing notice.
         if ( this._NumeroSerie != value ){
           this.ValidateProperty("NumeroSerie", value);
           this.RaiseDataMemberChanging("NumeroSerie");
           this._NumeroSerie = value;
           this.RaiseDataMemberChanged("NumeroSerie");
         }
       }
    }
    /// <summary>
    /// Pedido is required and non-nullable, so a data contract message without it is rejected and
    /// an unset instance carries 0.
    /// </summary>
    [DataMemberAttribute(IsRequired=true, Name = "Pedido", EmitDefaultValue = true)]
    [XmlAttribute]
    [EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Pedido", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [RoundtripOriginalAttribute]
    [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.PEDIDO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="POS_PEDIDO_ITEM.PEDIDO")]
    public global::System.Int32 Pedido{
       get{
         return this._Pedido;
       }
       set{
         // Any different number, such as 0 to 1234, runs the full sequence; writing the same
         // number again does nothing.
         if ( this._Pedido != value ){
           this.ValidateProperty("Pedido", value);
           this.RaiseDataMemberChanging("Pedido");
           this._Pedido = value;
           this.RaiseDataMemberChanged("Pedido");
         }
       }
    }
    /// <summary>
    /// Precision[7:3] and the N3 format give three decimal places, so a weight of 1.5 is shown as
    /// 1.500.
    /// </summary>
    [DataMemberAttribute(Name = "Peso", EmitDefaultValue = true)]
    [XmlAttribute]
    [EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Peso", Description="", Order=52, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [RoundtripOriginalAttribute]
    [FunctionalPoint("Precision[7:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.PESO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="POS_PEDIDO_ITEM.PESO")]
    public global::System.Nullable<global::System.Decimal> Peso{
       get{
         return this._Peso;
       }
       set{
         // Decimal equality ignores scale: with 1.5 stored, assigning 1.50 is equal, so the field
         // keeps 1.5 and no notice is raised.
         if ( this._Peso != value ){
           this.ValidateProperty("Peso", value);
           this.RaiseDataMemberChanging("Peso");
           this._Peso = value;
           this.RaiseDataMemberChanged("Peso");
         }
       }
    }
    /// <summary>
    /// PrecoBrutoItem uses Precision[14:2] and the N2 format, so 10.5 is shown as 10.50; it is
    /// optional and may stay null.
    /// </summary>
    [DataMemberAttribute(Name = "PrecoBrutoItem", EmitDefaultValue = true)]
    [XmlAttribute]
    [EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Preco Bruto Item", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [RoundtripOriginalAttribute]
    [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.PRECO_BRUTO_ITEM];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="POS_PEDIDO_ITEM.PRECO_BRUTO_ITEM")]
    public global::System.Nullable<global::System.Decimal> PrecoBrutoItem{
       get{
         return this._PrecoBrutoItem;
       }
       set{
         // Null to 0 is a change here, because the lifted comparison treats a missing price and a
         // zero price as different.
         if ( this._PrecoBrutoItem != value ){
           this.ValidateProperty("PrecoBrutoItem", value);
           this.RaiseDataMemberChanging("PrecoBrutoItem");
           this._PrecoBrutoItem = value;
           this.RaiseDataMemberChanged("PrecoBrutoItem");
         }
       }
    }
    /// <summary>
    /// PrecoLiquido has the same decimal shape and two-place format as PrecoBrutoItem and may be
    /// null.
    /// </summary>
    [DataMemberAttribute(Name = "PrecoLiquido", EmitDefaultValue = true)]
    [XmlAttribute]
    [EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Preço Liquido", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [RoundtripOriginalAttribute]
    [FunctionalPoint("Precision[14:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.PRECO_LIQUIDO];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="POS_PEDIDO_ITEM.PRECO_LIQUIDO")]
    public global::System.Nullable<global::System.Decimal> PrecoLiquido{
       get{
         return this._PrecoLiquido;
       }
       set{
         // As with the gross price, going from 10.00 to 10 is equal and changes nothing, while
         // going from null to 10 runs the full sequence.
         if ( this._PrecoLiquido != value ){
           this.ValidateProperty("PrecoLiquido", value);
           this.RaiseDataMemberChanging("PrecoLiquido");
           this._PrecoLiquido = value;
           this.RaiseDataMemberChanged("PrecoLiquido");
         }
       }
    }
    /// <summary>
    /// Qtde is required, with three decimal places in Precision[10:3] and the N3 format, so 2 is
    /// shown as 2.000.
    /// </summary>
    [DataMemberAttribute(IsRequired=true, Name = "Qtde", EmitDefaultValue = true)]
    [XmlAttribute]
    [EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [RoundtripOriginalAttribute]
    [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.QTDE];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="POS_PEDIDO_ITEM.QTDE")]
    public global::System.Decimal Qtde{
       get{
         return this._Qtde;
       }
       set{
         // For example, with 2 stored, assigning 2.000 compares equal and does nothing, while
         // assigning 2.5 validates, stores and notifies.
         if ( this._Qtde != value ){
           this.ValidateProperty("Qtde", value);
           this.RaiseDataMemberChanging("Qtde");
           this._Qtde = value;
           this.RaiseDataMemberChanged("Qtde");
         }
       }
    }
    /// <summary>
    /// QtdeDevolvida is optional; null and 0 are distinct values, and moving between them counts as
    /// a change.
    /// </summary>
    [DataMemberAttribute(Name = "QtdeDevolvida", EmitDefaultValue = true)]
    [XmlAttribute]
    [EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Devolvida", Description="", Order=67, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [RoundtripOriginalAttribute]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.QTDE_DEVOLVIDA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="POS_PEDIDO_ITEM.QTDE_DEVOLVIDA")]
    public global::System.Nullable<global::System.Int32> QtdeDevolvida{
       get{
         return this._QtdeDevolvida;
       }
       set{
         // The lifted comparison makes null to null a no-op, so clearing an already empty value
         // raises nothing.
         if ( this._QtdeDevolvida != value ){
           this.ValidateProperty("QtdeDevolvida", value);
           this.RaiseDataMemberChanging("QtdeDevolvida");
           this._QtdeDevolvida = value;
           this.RaiseDataMemberChanged("QtdeDevolvida");
         }
       }
    }
    /// <summary>
    /// QtdeEntregarItem is required like Qtde and uses the same Precision[10:3] and N3 format.
    /// </summary>
    [DataMemberAttribute(IsRequired=true, Name = "QtdeEntregarItem", EmitDefaultValue = true)]
    [XmlAttribute]
    [EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Entregar Item", Description="", Order=38, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [RoundtripOriginalAttribute]
    [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.QTDE_ENTREGAR_ITEM];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="POS_PEDIDO_ITEM.QTDE_ENTREGAR_ITEM")]
    public global::System.Decimal QtdeEntregarItem{
       get{
         return this._QtdeEntregarItem;
       }
       set{
         // Because decimal equality ignores trailing zeros, 1 and 1.000 are the same quantity here
         // and never trigger the notices.
         if ( this._QtdeEntregarItem != value ){
           this.ValidateProperty("QtdeEntregarItem", value);
           this.RaiseDataMemberChanging("QtdeEntregarItem");
           this._QtdeEntregarItem = value;
           this.RaiseDataMemberChanged("QtdeEntregarItem");
         }
       }
    }
    /// <summary>
    /// QtdTicketPresente is an optional whole count; IsNull[true] matches its nullable type.
    /// </summary>
    [DataMemberAttribute(Name = "QtdTicketPresente", EmitDefaultValue = true)]
    [XmlAttribute]
    [EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd Ticket Presente", Description="", Order=62, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [RoundtripOriginalAttribute]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.QTD_TICKET_PRESENTE];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="POS_PEDIDO_ITEM.QTD_TICKET_PRESENTE")]
    public global::System.Nullable<global::System.Int32> QtdTicketPresente{
       get{
         return this._QtdTicketPresente;
       }
       set{
         // Going from 0 to null counts as a change, so clearing a count validates null and raises
         // both notices.
         if ( this._QtdTicketPresente != value ){
           this.ValidateProperty("QtdTicketPresente", value);
           this.RaiseDataMemberChanging("QtdTicketPresente");
           this._QtdTicketPresente = value;
           this.RaiseDataMemberChanged("QtdTicketPresente");
         }
       }
    }
    /// <summary>
    /// QtdeEmbalagemPresente is an optional Int16 with Precision[6:0] and, like QtdTicketPresente,
    /// may be left null.
    /// </summary>
    [DataMemberAttribute(Name = "QtdeEmbalagemPresente", EmitDefaultValue = true)]
    [XmlAttribute]
    [EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd Embalagem Presente", Description="", Order=62, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [RoundtripOriginalAttribute]
    [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.QTDE_EMBALAGEM_PRESENTE];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="POS_PEDIDO_ITEM.QTDE_EMBALAGEM_PRESENTE")]
    public global::System.Nullable<global::System.Int16> QtdeEmbalagemPresente{
       get{
         return this._QtdeEmbalagemPresente;
       }
       set{
         // The comparison is lifted over the nullable short: 3 to 3 is ignored, 3 to null or null
         // to 3 runs the full setter sequence.
         if ( this._QtdeEmbalagemPresente != value ){
           this.ValidateProperty("QtdeEmbalagemPresente", value);
           this.RaiseDataMemberChanging("QtdeEmbalagemPresente");
           this._QtdeEmbalagemPresente = value;
           this.RaiseDataMemberChanged("QtdeEmbalagemPresente");
         }
       }
    }
    /// <summary>
    /// SeqEntrega is an optional byte, so it holds null or a number from 0 to 255.
    /// </summary>
    [DataMemberAttribute(Name = "SeqEntrega", EmitDefaultValue = true)]
    [XmlAttribute]
    [EditableAttribute(true)]
    [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Seq Entrega", Description="", Order=51, AutoGenerateField=true, GroupName="", ResourceType=null)]
    [RoundtripOriginalAttribute]
    [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO_ITEM.SEQ_ENTREGA];IsMeasure[false]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="POS_PEDIDO_ITEM.SEQ_ENTREGA")]
    public global::System.Nullable<global::System.Byte> SeqEntrega{
       get{
         return this._SeqEntrega;
       }
       set{
         // For example, with the field null, assigning 1 validates 1, raises changing, stores 1
         // and raises changed; assigning 1 again then does nothing.
         if ( this._SeqEntrega != value ){
           this.ValidateProperty("SeqEntrega", value);
           this.RaiseDataMemberChanging("SeqEntrega");
           this._SeqEntrega = value;
           this.RaiseDataMemberChanged("SeqEntrega");
         }
       }
    }
     #endregion //MemberProperties
  }//Class
}//Namespace
