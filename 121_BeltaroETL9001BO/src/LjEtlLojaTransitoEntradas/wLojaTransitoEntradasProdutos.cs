/*
 * Defines a data-contract entity that carries one row of the LOJA_ENTRADAS_PRODUTO table for a
 * publication view. The row holds string keys and descriptors, two dates, forty-eight numbered
 * nullable integer columns, price and value decimals, and a quantity. Every data property follows
 * the same setter path: skip when the new value equals the stored one, call ValidateProperty,
 * raise the changing notification, store, then raise the changed notification, all through members
 * inherited from Beltaro.Data.Entity. A Guid surrogate key is created lazily on first read and
 * regenerated by OnAfterAdd. A foreign-key association on RomaneioProduto and Filial links each
 * row to a wLojaTransitoEntradas, and each data property has a paired VisualStateRule property
 * that is kept out of serialization and only raises a plain property-changed notification.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Xml;
using System.Xml.Serialization;

using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    /// <summary>
    /// The class-level attributes configure serialization and the publication view. DataContract
    /// with IsReference = false makes DataContractSerializer write each reference to a shared
    /// instance as a separate full copy instead of preserving identity. The view lists
    /// EntityUniqueKey as its only primary key, with IsUpdatable = false. The FunctionalPoint
    /// string is a semicolon-separated list of Key[value] settings; its SubQueryInfo template
    /// matches a LOJA_ENTRADAS_PRODUTO row to a parent row when both ROMANEIO_PRODUTO and FILIAL
    /// are equal, the same column pair the navigation association below uses.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "wLojaTransitoEntradasProdutos")]
    [BeltaroPublicationView(PrimaryKeys = "wLojaTransitoEntradasProdutos.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_ENTRADAS_PRODUTO as #Alias#  where #Alias#.ROMANEIO_PRODUTO == #ParentAlias#.ROMANEIO_PRODUTO && #Alias#.FILIAL == #ParentAlias#.FILIAL];EdmEntityName[LOJA_ENTRADAS_PRODUTO];EdmParentEntityName[];IsIQueryable[true]")]
    public class wLojaTransitoEntradasProdutos : Beltaro.Data.Entity
    {
        #region Private Fields
        /// <summary>
        /// Backing fields for the data properties; each is read and written only through its own
        /// property, so assigning a field directly would bypass validation and both change
        /// notifications. Declaration order is plain ordinal string order (En1, En10, En11 … En19,
        /// En2, En20). DataContractSerializer also uses that order by default for members without
        /// an explicit Order, so reordering the source would not change the wire order.
        /// </summary>
        private string _CorProduto;
        /// <summary>
        /// _DataParaTransferencia and _EntregaPedido are nullable dates; their properties display
        /// them with the short date format string d, but the stored value keeps its time of day.
        /// </summary>
        private DateTime? _DataParaTransferencia;
        /// <summary>
        /// _En1 through _En48 are forty-eight nullable integers, each mapped by attributes to the
        /// EN column of LOJA_ENTRADAS_PRODUTO with the same number; null is distinct from zero and
        /// is returned as null, never as 0.
        /// </summary>
        private int? _En1;
        private int? _En10;
        private int? _En11;
        private int? _En12;
        private int? _En13;
        private int? _En14;
        private int? _En15;
        private int? _En16;
        private int? _En17;
        private int? _En18;
        private int? _En19;
        private int? _En2;
        private int? _En20;
        private int? _En21;
        private int? _En22;
        private int? _En23;
        private int? _En24;
        private int? _En25;
        private int? _En26;
        private int? _En27;
        private int? _En28;
        private int? _En29;
        private int? _En3;
        private int? _En30;
        private int? _En31;
        private int? _En32;
        private int? _En33;
        private int? _En34;
        private int? _En35;
        private int? _En36;
        private int? _En37;
        private int? _En38;
        private int? _En39;
        private int? _En4;
        private int? _En40;
        private int? _En41;
        private int? _En42;
        private int? _En43;
        private int? _En44;
        private int? _En45;
        private int? _En46;
        private int? _En47;
        private int? _En48;
        private int? _En5;
        private int? _En6;
        private int? _En7;
        private int? _En8;
        private int? _En9;
        private DateTime? _EntregaPedido;
        /// <summary>
        /// _Filial together with _RomaneioProduto forms the key pair used both by the SubQueryInfo
        /// template and by the association to wLojaTransitoEntradas.
        /// </summary>
        private string _Filial;
        private string _PedidoCompra;
        /// <summary>
        /// _Preco1 to _Preco4 and _Valor are decimals declared with Precision[14:2] and displayed
        /// with the N2 format, so 1234.5 renders as 1,234.50 under the invariant culture.
        /// </summary>
        private decimal? _Preco1;
        private decimal? _Preco2;
        private decimal? _Preco3;
        private decimal? _Preco4;
        private string _Produto;
        /// <summary>
        /// _QtdeSaida backs the QtdeSaida property, which is bound to the QTDE_ENTRADA column and
        /// labelled Qtde Entrada.
        /// </summary>
        private int? _QtdeSaida;
        private string _RomaneioProduto;
        private decimal? _Valor;
        /// <summary>
        /// One VisualStateRule field per data property, matched by name prefix; these fields start
        /// null and receive values only through their StateRule setters.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CorProdutoStateRule;
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        private Beltaro.Tools.VisualStateRule _En1StateRule;
        private Beltaro.Tools.VisualStateRule _En10StateRule;
        private Beltaro.Tools.VisualStateRule _En11StateRule;
        private Beltaro.Tools.VisualStateRule _En12StateRule;
        private Beltaro.Tools.VisualStateRule _En13StateRule;
        private Beltaro.Tools.VisualStateRule _En14StateRule;
        private Beltaro.Tools.VisualStateRule _En15StateRule;
        private Beltaro.Tools.VisualStateRule _En16StateRule;
        private Beltaro.Tools.VisualStateRule _En17StateRule;
        private Beltaro.Tools.VisualStateRule _En18StateRule;
        private Beltaro.Tools.VisualStateRule _En19StateRule;
        private Beltaro.Tools.VisualStateRule _En2StateRule;
        private Beltaro.Tools.VisualStateRule _En20StateRule;
        private Beltaro.Tools.VisualStateRule _En21StateRule;
        private Beltaro.Tools.VisualStateRule _En22StateRule;
        private Beltaro.Tools.VisualStateRule _En23StateRule;
        private Beltaro.Tools.VisualStateRule _En24StateRule;
        private Beltaro.Tools.VisualStateRule _En25StateRule;
        private Beltaro.Tools.VisualStateRule _En26StateRule;
        private Beltaro.Tools.VisualStateRule _En27StateRule;
        private Beltaro.Tools.VisualStateRule _En28StateRule;
        private Beltaro.Tools.VisualStateRule _En29StateRule;
        private Beltaro.Tools.VisualStateRule _En3StateRule;
        private Beltaro.Tools.VisualStateRule _En30StateRule;
        private Beltaro.Tools.VisualStateRule _En31StateRule;
        private Beltaro.Tools.VisualStateRule _En32StateRule;
        private Beltaro.Tools.VisualStateRule _En33StateRule;
        private Beltaro.Tools.VisualStateRule _En34StateRule;
        private Beltaro.Tools.VisualStateRule _En35StateRule;
        private Beltaro.Tools.VisualStateRule _En36StateRule;
        private Beltaro.Tools.VisualStateRule _En37StateRule;
        private Beltaro.Tools.VisualStateRule _En38StateRule;
        private Beltaro.Tools.VisualStateRule _En39StateRule;
        private Beltaro.Tools.VisualStateRule _En4StateRule;
        private Beltaro.Tools.VisualStateRule _En40StateRule;
        private Beltaro.Tools.VisualStateRule _En41StateRule;
        private Beltaro.Tools.VisualStateRule _En42StateRule;
        private Beltaro.Tools.VisualStateRule _En43StateRule;
        private Beltaro.Tools.VisualStateRule _En44StateRule;
        private Beltaro.Tools.VisualStateRule _En45StateRule;
        private Beltaro.Tools.VisualStateRule _En46StateRule;
        private Beltaro.Tools.VisualStateRule _En47StateRule;
        private Beltaro.Tools.VisualStateRule _En48StateRule;
        private Beltaro.Tools.VisualStateRule _En5StateRule;
        private Beltaro.Tools.VisualStateRule _En6StateRule;
        private Beltaro.Tools.VisualStateRule _En7StateRule;
        private Beltaro.Tools.VisualStateRule _En8StateRule;
        private Beltaro.Tools.VisualStateRule _En9StateRule;
        private Beltaro.Tools.VisualStateRule _EntregaPedidoStateRule;
        private Beltaro.Tools.VisualStateRule _FilialStateRule;
        private Beltaro.Tools.VisualStateRule _PedidoCompraStateRule;
        private Beltaro.Tools.VisualStateRule _Preco1StateRule;
        private Beltaro.Tools.VisualStateRule _Preco2StateRule;
        private Beltaro.Tools.VisualStateRule _Preco3StateRule;
        private Beltaro.Tools.VisualStateRule _Preco4StateRule;
        private Beltaro.Tools.VisualStateRule _ProdutoStateRule;
        private Beltaro.Tools.VisualStateRule _QtdeSaidaStateRule;
        private Beltaro.Tools.VisualStateRule _RomaneioProdutoStateRule;
        private Beltaro.Tools.VisualStateRule _ValorStateRule;
        #endregion

        #region Properties
        /// <summary>
        /// The attribute block has the same shape on every data property. DataMember with
        /// IsRequired = true makes DataContractSerializer fail deserialization when the CorProduto
        /// element is absent, and EmitDefaultValue = true still writes it when null.
        /// RoundtripOriginal has WCF RIA Services send the original value back with updates, and
        /// BeltaroStringLength(10) matches Precision[10:0]. EdmKey and FilterDataKey both name
        /// LOJA_ENTRADAS_PRODUTO.COR_PRODUTO and must be changed together.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CorProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "Cor Produto", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.COR_PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.COR_PRODUTO")]
        public string CorProduto
        {
            get
            {
                return this._CorProduto;
            }
            set
            {
                // String != compares ordinally and case-sensitively, so replacing "A1" with "a1"
                // counts as a change, while assigning an equal string skips validation and
                // notifications entirely; null and the empty string are different values here.
                if ((this._CorProduto != value))
                {
                    // Validation runs before anything else changes, so if ValidateProperty throws,
                    // the field keeps its old value and neither notification is raised.
                    ValidateProperty("CorProduto", value);
                    // The changing notification fires while the field still holds the old value,
                    // so a handler reading CorProduto at this point sees the previous value.
                    RaiseDataMemberChanging("CorProduto");
                    // The assignment sits between the two notifications; moving it above
                    // RaiseDataMemberChanging would let changing handlers observe the new value
                    // too early.
                    this._CorProduto = value;
                    // The changed notification follows the store, so handlers reading the property
                    // now get the new value; the name string must equal the property name exactly,
                    // or listeners keyed on "CorProduto" will not match.
                    RaiseDataMemberChanged("CorProduto");
                }
            }
        }

        /// <summary>
        /// DataParaTransferencia is a nullable date shown with the short date format d and the
        /// DateTimeTextBox object class; like the other data members it is required on the wire
        /// even though its CLR type accepts null.
        /// </summary>
        [DataMember(IsRequired = true, Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "Data Para Transferencia", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.DATA_PARA_TRANSFERENCIA")]
        public DateTime? DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // DateTime? equality compares ticks only and ignores DateTimeKind. Assigning a Utc
                // value over a stored Local value with the same ticks is therefore treated as no
                // change, and the old Kind is kept. Null against any date counts as a change.
                if ((this._DataParaTransferencia != value))
                {
                    // The nullable date is boxed for this call; a DateTime? without a value boxes
                    // to a null reference.
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// En1 is the first of forty-eight integer properties whose attributes differ only in the
        /// number: Precision[12:0], NumericTextBox, and EdmKey and FilterDataKey pointing at
        /// LOJA_ENTRADAS_PRODUTO.EN1. Display names are the bare property names.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En1", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En1", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN1")]
        public int? En1
        {
            get
            {
                return this._En1;
            }
            set
            {
                // The comparison uses lifted nullable operators. With _En1 = 5, assigning 5 does
                // nothing, while assigning 6 or null proceeds. With _En1 = null, assigning null
                // does nothing, because null != null is false for int?.
                if ((this._En1 != value))
                {
                    ValidateProperty("En1", value);
                    RaiseDataMemberChanging("En1");
                    // Stores the nullable value as given; an int? holding 0 and one holding null
                    // stay distinguishable to later comparisons.
                    this._En1 = value;
                    RaiseDataMemberChanged("En1");
                }
            }
        }

        /// <summary>
        /// En10 maps to LOJA_ENTRADAS_PRODUTO.EN10. Its DataMember Name fixes the serialized
        /// element name, so renaming the C# property alone keeps the wire name, while changing Name
        /// breaks payloads produced with the old name.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En10", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En10", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN10]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN10")]
        public int? En10
        {
            get
            {
                return this._En10;
            }
            set
            {
                // Unchanged assignments return here without validation. With _En10 = 12, setting
                // 12 raises nothing, while setting 0 raises both notifications because 0 and 12
                // differ.
                if ((this._En10 != value))
                {
                    ValidateProperty("En10", value);
                    RaiseDataMemberChanging("En10");
                    this._En10 = value;
                    RaiseDataMemberChanged("En10");
                }
            }
        }

        /// <summary>
        /// En11 carries the same Precision[12:0] and NumericTextBox settings as the other numbered
        /// columns and targets EN11.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En11", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En11", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN11]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN11")]
        public int? En11
        {
            get
            {
                return this._En11;
            }
            set
            {
                if ((this._En11 != value))
                {
                    // The setter itself does no range check; a value such as -7 reaches
                    // ValidateProperty unchanged, so any rejection has to come from that call.
                    ValidateProperty("En11", value);
                    RaiseDataMemberChanging("En11");
                    this._En11 = value;
                    RaiseDataMemberChanged("En11");
                }
            }
        }

        /// <summary>
        /// En12 targets EN12. No DefaultValue is configured and the field has no initializer, so a
        /// new instance reports null until a value is assigned.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En12", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En12", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN12]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN12")]
        public int? En12
        {
            get
            {
                return this._En12;
            }
            set
            {
                if ((this._En12 != value))
                {
                    ValidateProperty("En12", value);
                    RaiseDataMemberChanging("En12");
                    this._En12 = value;
                    // RaiseDataMemberChanged receives the literal "En12"; naming another En
                    // property here would notify the wrong member while updating this one.
                    RaiseDataMemberChanged("En12");
                }
            }
        }

        /// <summary>
        /// En13 targets EN13; AggregationFunction[None] and OrderBySequence[-1] are identical
        /// across all numbered columns.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En13", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En13", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN13]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN13")]
        public int? En13
        {
            get
            {
                return this._En13;
            }
            set
            {
                if ((this._En13 != value))
                {
                    // Validation gets the proposed value, not the stored one, so it can reject 13
                    // before _En13 is overwritten.
                    ValidateProperty("En13", value);
                    RaiseDataMemberChanging("En13");
                    this._En13 = value;
                    RaiseDataMemberChanged("En13");
                }
            }
        }

        /// <summary>
        /// En14 targets EN14. The getter returns the field as stored, with no null-to-zero
        /// conversion, so callers summing columns must handle null themselves.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En14", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En14", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN14]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN14")]
        public int? En14
        {
            get
            {
                return this._En14;
            }
            set
            {
                // With _En14 = null, assigning 0 is a change, because null != 0 is true for int?;
                // going from 0 back to null is a change as well.
                if ((this._En14 != value))
                {
                    ValidateProperty("En14", value);
                    RaiseDataMemberChanging("En14");
                    this._En14 = value;
                    RaiseDataMemberChanged("En14");
                }
            }
        }

        /// <summary>
        /// En15 targets EN15; RoundtripOriginal keeps the value read at load time available
        /// alongside any update that is sent back.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En15", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En15", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN15]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN15")]
        public int? En15
        {
            get
            {
                return this._En15;
            }
            set
            {
                if ((this._En15 != value))
                {
                    ValidateProperty("En15", value);
                    // The changing notification is raised only after validation has returned
                    // normally, so a value rejected by a thrown exception never produces a
                    // changing event for En15.
                    RaiseDataMemberChanging("En15");
                    this._En15 = value;
                    RaiseDataMemberChanged("En15");
                }
            }
        }

        /// <summary>
        /// En16 targets EN16 and is required by the data contract, so a payload lacking En16 fails
        /// deserialization, even though a null value itself is allowed and written.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En16", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En16", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN16]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN16")]
        public int? En16
        {
            get
            {
                return this._En16;
            }
            set
            {
                if ((this._En16 != value))
                {
                    ValidateProperty("En16", value);
                    RaiseDataMemberChanging("En16");
                    // This store is the only write to _En16 in the class; every other path goes
                    // through this setter.
                    this._En16 = value;
                    RaiseDataMemberChanged("En16");
                }
            }
        }

        /// <summary>
        /// En17 targets EN17; EditableAttribute(true) marks it as editable for
        /// DataAnnotations-aware UI, even though the view as a whole is declared with IsUpdatable =
        /// false.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En17", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En17", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN17]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN17")]
        public int? En17
        {
            get
            {
                return this._En17;
            }
            set
            {
                // Setting En17 to its current value, for example 3 over 3, is a no-op, so repeated
                // writes of the same value never re-validate or notify.
                if ((this._En17 != value))
                {
                    ValidateProperty("En17", value);
                    RaiseDataMemberChanging("En17");
                    this._En17 = value;
                    RaiseDataMemberChanged("En17");
                }
            }
        }

        /// <summary>
        /// En18 targets EN18; its display name is the raw property name because
        /// DisplayAttribute.Name repeats it.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En18", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En18", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN18]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN18")]
        public int? En18
        {
            get
            {
                return this._En18;
            }
            set
            {
                if ((this._En18 != value))
                {
                    ValidateProperty("En18", value);
                    // Notifications are raised in the order changing then changed, with the store
                    // in between; handlers that need the old value must subscribe to the changing
                    // side.
                    RaiseDataMemberChanging("En18");
                    this._En18 = value;
                    RaiseDataMemberChanged("En18");
                }
            }
        }

        /// <summary>
        /// En19 targets EN19 and sits before En2 in the source because the members are sorted as
        /// strings, not numbers.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En19", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En19", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN19]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN19")]
        public int? En19
        {
            get
            {
                return this._En19;
            }
            set
            {
                // For int?, the comparison is false only when both sides are null or both hold the
                // same number, such as 19 and 19.
                if ((this._En19 != value))
                {
                    ValidateProperty("En19", value);
                    RaiseDataMemberChanging("En19");
                    this._En19 = value;
                    RaiseDataMemberChanged("En19");
                }
            }
        }

        /// <summary>
        /// En2 targets EN2; it follows En19 in the source only because of string ordering, and its
        /// attributes differ from En1's only in the number.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En2", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En2", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN2]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN2")]
        public int? En2
        {
            get
            {
                return this._En2;
            }
            set
            {
                if ((this._En2 != value))
                {
                    // ValidateProperty receives the literal "En2"; if the property is renamed,
                    // this string, the DataMember Name and the two notification strings must all
                    // be updated together.
                    ValidateProperty("En2", value);
                    RaiseDataMemberChanging("En2");
                    this._En2 = value;
                    RaiseDataMemberChanged("En2");
                }
            }
        }

        /// <summary>
        /// En20 targets EN20 with the shared numeric settings.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En20", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En20", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN20]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN20")]
        public int? En20
        {
            get
            {
                return this._En20;
            }
            set
            {
                // Assigning null over 20 passes this check and clears the value after validation;
                // assigning null again afterwards is skipped.
                if ((this._En20 != value))
                {
                    ValidateProperty("En20", value);
                    RaiseDataMemberChanging("En20");
                    this._En20 = value;
                    RaiseDataMemberChanged("En20");
                }
            }
        }

        /// <summary>
        /// En21 targets EN21; its DataFormatString is empty, so no numeric display format is
        /// configured for it.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En21", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En21", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN21]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN21")]
        public int? En21
        {
            get
            {
                return this._En21;
            }
            set
            {
                if ((this._En21 != value))
                {
                    ValidateProperty("En21", value);
                    RaiseDataMemberChanging("En21");
                    this._En21 = value;
                    // After this call, En21 reads back the new value; a handler that writes En21
                    // again re-enters this setter, and the equality check stops it if it writes
                    // the same number.
                    RaiseDataMemberChanged("En21");
                }
            }
        }

        /// <summary>
        /// En22 targets EN22; its Display Order of -1 is shared by every data property, so
        /// DisplayAttribute sets no ordering among them.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En22", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En22", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN22]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN22")]
        public int? En22
        {
            get
            {
                return this._En22;
            }
            set
            {
                // A change from 22 to 23 runs validation, both notifications and the store once;
                // no other member is touched, so no total or derived value is recomputed here.
                if ((this._En22 != value))
                {
                    ValidateProperty("En22", value);
                    RaiseDataMemberChanging("En22");
                    this._En22 = value;
                    RaiseDataMemberChanged("En22");
                }
            }
        }

        /// <summary>
        /// En23 targets EN23 with the shared numeric settings and the same required, round-tripped
        /// data-member contract.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En23", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En23", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN23]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN23")]
        public int? En23
        {
            get
            {
                return this._En23;
            }
            set
            {
                if ((this._En23 != value))
                {
                    // Any exception from ValidateProperty propagates to the caller of the En23
                    // setter; nothing in this setter catches it.
                    ValidateProperty("En23", value);
                    RaiseDataMemberChanging("En23");
                    this._En23 = value;
                    RaiseDataMemberChanged("En23");
                }
            }
        }

        /// <summary>
        /// En24 targets EN24; XmlAttribute carries no explicit name, so both the XML attribute and
        /// the data-contract element are named En24.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En24", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En24", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN24]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN24")]
        public int? En24
        {
            get
            {
                return this._En24;
            }
            set
            {
                // Setting En24 from 7 to 7 leaves the entity untouched; setting it from 7 to 8
                // calls the three base-class members in turn.
                if ((this._En24 != value))
                {
                    ValidateProperty("En24", value);
                    RaiseDataMemberChanging("En24");
                    this._En24 = value;
                    RaiseDataMemberChanged("En24");
                }
            }
        }

        /// <summary>
        /// En25 targets EN25; BeltaroRequired is declared with ForceAlways = false here, as on
        /// every data property.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En25", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En25", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN25]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN25")]
        public int? En25
        {
            get
            {
                return this._En25;
            }
            set
            {
                if ((this._En25 != value))
                {
                    ValidateProperty("En25", value);
                    RaiseDataMemberChanging("En25");
                    this._En25 = value;
                    // The changed notification names En25 only; the matching En25StateRule is not
                    // notified by this setter.
                    RaiseDataMemberChanged("En25");
                }
            }
        }

        /// <summary>
        /// En26 targets EN26 and is exposed to the publication through BeltaroPublicationField with
        /// IsSuggestion = false and an empty LookUpInfo.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En26", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En26", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN26]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN26")]
        public int? En26
        {
            get
            {
                return this._En26;
            }
            set
            {
                if ((this._En26 != value))
                {
                    // Validation is per property: ValidateProperty receives only the name En26 and
                    // its proposed value, not the other numbered columns.
                    ValidateProperty("En26", value);
                    RaiseDataMemberChanging("En26");
                    this._En26 = value;
                    RaiseDataMemberChanged("En26");
                }
            }
        }

        /// <summary>
        /// En27 targets EN27; the int? type accepts the full Int32 range, so 2147483647 is assigned
        /// and compared like any other value.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En27", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En27", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN27]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN27")]
        public int? En27
        {
            get
            {
                return this._En27;
            }
            set
            {
                // The lifted comparison never throws on null, so assigning null to an unset En27
                // is a silent no-op.
                if ((this._En27 != value))
                {
                    ValidateProperty("En27", value);
                    RaiseDataMemberChanging("En27");
                    this._En27 = value;
                    RaiseDataMemberChanged("En27");
                }
            }
        }

        /// <summary>
        /// En28 targets EN28 and follows the same get and guarded-set shape as every data property.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En28", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En28", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN28]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN28")]
        public int? En28
        {
            get
            {
                return this._En28;
            }
            set
            {
                if ((this._En28 != value))
                {
                    ValidateProperty("En28", value);
                    RaiseDataMemberChanging("En28");
                    // The field changes only after validation and the changing notification, so if
                    // RaiseDataMemberChanging throws, _En28 keeps its old value.
                    this._En28 = value;
                    RaiseDataMemberChanged("En28");
                }
            }
        }

        /// <summary>
        /// En29 targets EN29; FilterDataKey repeats the EdmKey column, so both strings must name
        /// the same column.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En29", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En29", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN29]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN29")]
        public int? En29
        {
            get
            {
                return this._En29;
            }
            set
            {
                // Example: with _En29 = 1, assigning 2 validates 2, raises changing for En29,
                // stores 2 and raises changed.
                if ((this._En29 != value))
                {
                    ValidateProperty("En29", value);
                    RaiseDataMemberChanging("En29");
                    this._En29 = value;
                    RaiseDataMemberChanged("En29");
                }
            }
        }

        /// <summary>
        /// En3 targets EN3 and, by string ordering, is declared between En29 and En30.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En3", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En3", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN3]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN3")]
        public int? En3
        {
            get
            {
                return this._En3;
            }
            set
            {
                if ((this._En3 != value))
                {
                    // Boxing happens on this call: an int? with a value is passed as a boxed int,
                    // and an int? without a value is passed as null.
                    ValidateProperty("En3", value);
                    RaiseDataMemberChanging("En3");
                    this._En3 = value;
                    RaiseDataMemberChanged("En3");
                }
            }
        }

        /// <summary>
        /// En30 targets EN30 with the shared numeric settings.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En30", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En30", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN30]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN30")]
        public int? En30
        {
            get
            {
                return this._En30;
            }
            set
            {
                // With _En30 = 30 and value 30, the block is skipped, so re-assigning a value
                // already stored can never raise a validation error for En30.
                if ((this._En30 != value))
                {
                    ValidateProperty("En30", value);
                    RaiseDataMemberChanging("En30");
                    this._En30 = value;
                    RaiseDataMemberChanged("En30");
                }
            }
        }

        /// <summary>
        /// En31 targets EN31; the OrderByOrientation[Ascending] setting is the same on every data
        /// property.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En31", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En31", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN31]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN31")]
        public int? En31
        {
            get
            {
                return this._En31;
            }
            set
            {
                if ((this._En31 != value))
                {
                    ValidateProperty("En31", value);
                    RaiseDataMemberChanging("En31");
                    this._En31 = value;
                    // Because this notification fires last, a handler that throws here does so
                    // after _En31 already holds the new value.
                    RaiseDataMemberChanged("En31");
                }
            }
        }

        /// <summary>
        /// En32 targets EN32; the setter keeps no history, so the previous value is visible only to
        /// handlers of the changing notification.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En32", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En32", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN32]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN32")]
        public int? En32
        {
            get
            {
                return this._En32;
            }
            set
            {
                if ((this._En32 != value))
                {
                    // ValidateProperty is called with the member name as a string rather than a
                    // lambda, so the name must be kept in sync by hand.
                    ValidateProperty("En32", value);
                    RaiseDataMemberChanging("En32");
                    this._En32 = value;
                    RaiseDataMemberChanged("En32");
                }
            }
        }

        /// <summary>
        /// En33 targets EN33 and, like the other numbered columns, has empty ConnectedField, Mask
        /// and MaskType settings.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En33", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En33", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN33]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN33")]
        public int? En33
        {
            get
            {
                return this._En33;
            }
            set
            {
                // Going from null to 33 and from 33 to null are both changes; 33 to 33 and null to
                // null are not.
                if ((this._En33 != value))
                {
                    ValidateProperty("En33", value);
                    RaiseDataMemberChanging("En33");
                    this._En33 = value;
                    RaiseDataMemberChanged("En33");
                }
            }
        }

        /// <summary>
        /// En34 targets EN34; with EmitDefaultValue = true, DataContractSerializer still writes a
        /// null En34, as a nil element.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En34", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En34", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN34]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN34")]
        public int? En34
        {
            get
            {
                return this._En34;
            }
            set
            {
                if ((this._En34 != value))
                {
                    ValidateProperty("En34", value);
                    RaiseDataMemberChanging("En34");
                    // Storing after the changing notification keeps the old value visible to that
                    // notification's handlers.
                    this._En34 = value;
                    RaiseDataMemberChanged("En34");
                }
            }
        }

        /// <summary>
        /// En35 targets EN35 with the shared numeric settings and the NumericTextBox object class.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En35", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En35", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN35]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN35")]
        public int? En35
        {
            get
            {
                return this._En35;
            }
            set
            {
                if ((this._En35 != value))
                {
                    // Validation is skipped when the value is unchanged, so re-assigning the value
                    // En35 already holds does not re-check it.
                    ValidateProperty("En35", value);
                    RaiseDataMemberChanging("En35");
                    this._En35 = value;
                    RaiseDataMemberChanged("En35");
                }
            }
        }

        /// <summary>
        /// En36 targets EN36; as a numeric column it carries no BeltaroStringLength rule.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En36", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En36", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN36]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN36")]
        public int? En36
        {
            get
            {
                return this._En36;
            }
            set
            {
                if ((this._En36 != value))
                {
                    ValidateProperty("En36", value);
                    RaiseDataMemberChanging("En36");
                    this._En36 = value;
                    // Handlers of this notification see En36 equal to the value just assigned.
                    RaiseDataMemberChanged("En36");
                }
            }
        }

        /// <summary>
        /// En37 targets EN37; the numbered columns are independent, so changing En37 never touches
        /// En36 or En38.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En37", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En37", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN37]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN37")]
        public int? En37
        {
            get
            {
                return this._En37;
            }
            set
            {
                if ((this._En37 != value))
                {
                    // If this call rejects the value by throwing, the caller's assignment fails
                    // with that exception and the stored En37 keeps its earlier value.
                    ValidateProperty("En37", value);
                    RaiseDataMemberChanging("En37");
                    this._En37 = value;
                    RaiseDataMemberChanged("En37");
                }
            }
        }

        /// <summary>
        /// En38 targets EN38 and keeps the same Precision[12:0] declaration as the other numbered
        /// columns.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En38", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En38", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN38]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN38")]
        public int? En38
        {
            get
            {
                return this._En38;
            }
            set
            {
                // Setting 38 when 38 is stored returns at once; setting 39 goes through
                // validation, changing notification, store and changed notification.
                if ((this._En38 != value))
                {
                    ValidateProperty("En38", value);
                    RaiseDataMemberChanging("En38");
                    this._En38 = value;
                    RaiseDataMemberChanged("En38");
                }
            }
        }

        /// <summary>
        /// En39 targets EN39 and is declared before En4 by string ordering.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En39", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En39", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN39]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN39")]
        public int? En39
        {
            get
            {
                return this._En39;
            }
            set
            {
                if ((this._En39 != value))
                {
                    ValidateProperty("En39", value);
                    RaiseDataMemberChanging("En39");
                    this._En39 = value;
                    // The string passed here is "En39"; a listener filtering on member names must
                    // use exactly that spelling.
                    RaiseDataMemberChanged("En39");
                }
            }
        }

        /// <summary>
        /// En4 targets EN4; its attributes differ from those of En3 or En5 only in the trailing
        /// number.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En4", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En4", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN4]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN4")]
        public int? En4
        {
            get
            {
                return this._En4;
            }
            set
            {
                // The int? comparison treats 4 against 4 as equal and skips, and 4 against null as
                // unequal and proceeds.
                if ((this._En4 != value))
                {
                    ValidateProperty("En4", value);
                    RaiseDataMemberChanging("En4");
                    this._En4 = value;
                    RaiseDataMemberChanged("En4");
                }
            }
        }

        /// <summary>
        /// En40 targets EN40 with the shared numeric settings.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En40", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En40", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN40]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN40")]
        public int? En40
        {
            get
            {
                return this._En40;
            }
            set
            {
                if ((this._En40 != value))
                {
                    // The value is passed to validation as an object, so a null En40 arrives as a
                    // null reference.
                    ValidateProperty("En40", value);
                    RaiseDataMemberChanging("En40");
                    this._En40 = value;
                    RaiseDataMemberChanged("En40");
                }
            }
        }

        /// <summary>
        /// En41 targets EN41; its XmlAttribute carries no explicit name, so the XML attribute name
        /// defaults to En41.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En41", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En41", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN41]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN41")]
        public int? En41
        {
            get
            {
                return this._En41;
            }
            set
            {
                if ((this._En41 != value))
                {
                    ValidateProperty("En41", value);
                    RaiseDataMemberChanging("En41");
                    this._En41 = value;
                    // This is the only call made after the store, so it is the point where code
                    // listening to En41 sees the update.
                    RaiseDataMemberChanged("En41");
                }
            }
        }

        /// <summary>
        /// En42 targets EN42; apart from Precision and FilterDataKey, its FunctionalPoint keys hold
        /// the same values as those of En41 and En43.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En42", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En42", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN42]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN42")]
        public int? En42
        {
            get
            {
                return this._En42;
            }
            set
            {
                // Deserialization or binding that writes the value already stored causes no
                // validation and no events.
                if ((this._En42 != value))
                {
                    ValidateProperty("En42", value);
                    RaiseDataMemberChanging("En42");
                    this._En42 = value;
                    RaiseDataMemberChanged("En42");
                }
            }
        }

        /// <summary>
        /// En43 targets EN43 and, like every data property, is required on the data contract.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En43", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En43", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN43]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN43")]
        public int? En43
        {
            get
            {
                return this._En43;
            }
            set
            {
                if ((this._En43 != value))
                {
                    // Nothing has changed on the entity yet when validation runs, so a failure
                    // leaves En43 exactly as it was.
                    ValidateProperty("En43", value);
                    RaiseDataMemberChanging("En43");
                    this._En43 = value;
                    RaiseDataMemberChanged("En43");
                }
            }
        }

        /// <summary>
        /// En44 targets EN44 with the shared numeric settings.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En44", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En44", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN44]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN44")]
        public int? En44
        {
            get
            {
                return this._En44;
            }
            set
            {
                if ((this._En44 != value))
                {
                    ValidateProperty("En44", value);
                    RaiseDataMemberChanging("En44");
                    this._En44 = value;
                    // The changed notification is raised once per effective change: assigning 5,
                    // then 5, then 6 raises it twice, not three times.
                    RaiseDataMemberChanged("En44");
                }
            }
        }

        /// <summary>
        /// En45 targets EN45; its DataFormatString is empty, unlike the price fields, which use N2.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En45", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En45", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN45]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN45")]
        public int? En45
        {
            get
            {
                return this._En45;
            }
            set
            {
                // The nullable comparison is by value, so two separately computed int? values of
                // 45 compare equal and skip the setter body.
                if ((this._En45 != value))
                {
                    ValidateProperty("En45", value);
                    RaiseDataMemberChanging("En45");
                    this._En45 = value;
                    RaiseDataMemberChanged("En45");
                }
            }
        }

        /// <summary>
        /// En46 targets EN46 with the shared numeric settings and editable flag.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En46", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En46", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN46]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN46")]
        public int? En46
        {
            get
            {
                return this._En46;
            }
            set
            {
                if ((this._En46 != value))
                {
                    ValidateProperty("En46", value);
                    RaiseDataMemberChanging("En46");
                    // The assignment is a plain copy of the int? value, with no rounding or
                    // clamping of the number.
                    this._En46 = value;
                    RaiseDataMemberChanged("En46");
                }
            }
        }

        /// <summary>
        /// En47 targets EN47; its state rule is the separate En47StateRule property further down,
        /// which is not serialized.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En47", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En47", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN47]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN47")]
        public int? En47
        {
            get
            {
                return this._En47;
            }
            set
            {
                if ((this._En47 != value))
                {
                    // Validation comes first for En47, as for every data property; moving it after
                    // the store would leave a rejected value in the field.
                    ValidateProperty("En47", value);
                    RaiseDataMemberChanging("En47");
                    this._En47 = value;
                    RaiseDataMemberChanged("En47");
                }
            }
        }

        /// <summary>
        /// En48 targets EN48 and is the highest-numbered column; there is no En49 in this entity.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En48", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En48", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN48]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN48")]
        public int? En48
        {
            get
            {
                return this._En48;
            }
            set
            {
                if ((this._En48 != value))
                {
                    ValidateProperty("En48", value);
                    // Changing notification for the highest-numbered column, raised before _En48
                    // is overwritten.
                    RaiseDataMemberChanging("En48");
                    this._En48 = value;
                    RaiseDataMemberChanged("En48");
                }
            }
        }

        /// <summary>
        /// En5 targets EN5 and is declared after En48 because of string ordering.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En5", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En5", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN5]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN5")]
        public int? En5
        {
            get
            {
                return this._En5;
            }
            set
            {
                // With _En5 = 0, assigning 0 is skipped, but assigning null is a change.
                if ((this._En5 != value))
                {
                    ValidateProperty("En5", value);
                    RaiseDataMemberChanging("En5");
                    this._En5 = value;
                    RaiseDataMemberChanged("En5");
                }
            }
        }

        /// <summary>
        /// En6 targets EN6 with the shared numeric settings.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En6", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En6", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN6]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN6")]
        public int? En6
        {
            get
            {
                return this._En6;
            }
            set
            {
                if ((this._En6 != value))
                {
                    // ValidateProperty receives "En6" and the new value; only if it returns
                    // without throwing does the change proceed.
                    ValidateProperty("En6", value);
                    RaiseDataMemberChanging("En6");
                    this._En6 = value;
                    RaiseDataMemberChanged("En6");
                }
            }
        }

        /// <summary>
        /// En7 targets EN7; its DataMember name and Display name are both En7.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En7", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En7", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN7]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN7")]
        public int? En7
        {
            get
            {
                return this._En7;
            }
            set
            {
                if ((this._En7 != value))
                {
                    ValidateProperty("En7", value);
                    RaiseDataMemberChanging("En7");
                    this._En7 = value;
                    // Handlers of this changed notification read the new En7 value through the
                    // getter.
                    RaiseDataMemberChanged("En7");
                }
            }
        }

        /// <summary>
        /// En8 targets EN8 with the shared numeric settings.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En8", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En8", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN8]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN8")]
        public int? En8
        {
            get
            {
                return this._En8;
            }
            set
            {
                // Example: with _En8 = null and value = 8, the comparison is true, so validation
                // and both notifications run and 8 is stored.
                if ((this._En8 != value))
                {
                    ValidateProperty("En8", value);
                    RaiseDataMemberChanging("En8");
                    this._En8 = value;
                    RaiseDataMemberChanged("En8");
                }
            }
        }

        /// <summary>
        /// En9 targets EN9 and is the last numbered column in declaration order.
        /// </summary>
        [DataMember(IsRequired = true, Name = "En9", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "En9", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN9]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.EN9")]
        public int? En9
        {
            get
            {
                return this._En9;
            }
            set
            {
                if ((this._En9 != value))
                {
                    ValidateProperty("En9", value);
                    RaiseDataMemberChanging("En9");
                    // Store for En9; null is a legitimate value and is stored as is.
                    this._En9 = value;
                    RaiseDataMemberChanged("En9");
                }
            }
        }

        /// <summary>
        /// EntregaPedido maps to ENTREGA_PEDIDO and shares the date settings of
        /// DataParaTransferencia: short date format d, Precision[10:0] and DateTimeTextBox.
        /// </summary>
        [DataMember(IsRequired = true, Name = "EntregaPedido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "Entrega Pedido", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.ENTREGA_PEDIDO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.ENTREGA_PEDIDO")]
        public DateTime? EntregaPedido
        {
            get
            {
                return this._EntregaPedido;
            }
            set
            {
                // The comparison covers the time of day too, so 10:00 and 11:00 on the same day
                // are different values, even though the d format displays them identically.
                if ((this._EntregaPedido != value))
                {
                    // Validation receives the full DateTime, including the time; the d format
                    // affects only display.
                    ValidateProperty("EntregaPedido", value);
                    RaiseDataMemberChanging("EntregaPedido");
                    this._EntregaPedido = value;
                    RaiseDataMemberChanged("EntregaPedido");
                }
            }
        }

        /// <summary>
        /// Filial maps to FILIAL and is limited to 25 characters by BeltaroStringLength(25),
        /// matching Precision[25:0]; it is one half of the key pair used by the association to
        /// wLojaTransitoEntradas.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "Filial", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.FILIAL")]
        public string Filial
        {
            get
            {
                return this._Filial;
            }
            set
            {
                // Changing Filial alters the association key on this side only; the
                // wLojaTransitoEntradas reference held in the navigation property is not touched
                // by this setter.
                if ((this._Filial != value))
                {
                    ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    RaiseDataMemberChanged("Filial");
                }
            }
        }

        /// <summary>
        /// PedidoCompra maps to PEDIDO_COMPRA, with an 8-character limit from
        /// BeltaroStringLength(8).
        /// </summary>
        [DataMember(IsRequired = true, Name = "PedidoCompra", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "Pedido Compra", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(8)]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PEDIDO_COMPRA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.PEDIDO_COMPRA")]
        public string PedidoCompra
        {
            get
            {
                return this._PedidoCompra;
            }
            set
            {
                // The comparison is ordinal, so trailing spaces matter: "123" and "123 " are
                // different values, and the second assignment goes through validation.
                if ((this._PedidoCompra != value))
                {
                    ValidateProperty("PedidoCompra", value);
                    RaiseDataMemberChanging("PedidoCompra");
                    this._PedidoCompra = value;
                    RaiseDataMemberChanged("PedidoCompra");
                }
            }
        }

        /// <summary>
        /// Preco1 maps to PRECO1 with Precision[14:2] and the N2 display format; Preco2, Preco3 and
        /// Preco4 repeat the same settings for their own columns.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Preco1", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "Preco1", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRECO1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.PRECO1")]
        public decimal? Preco1
        {
            get
            {
                return this._Preco1;
            }
            set
            {
                // Decimal equality ignores scale, so assigning 10.00m over a stored 10.0m is
                // treated as unchanged, and the stored 10.0m keeps its single decimal place.
                if ((this._Preco1 != value))
                {
                    // The setter does not round to two places; a value like 1.005m is validated
                    // and stored as given, and only the N2 display shows two decimals.
                    ValidateProperty("Preco1", value);
                    RaiseDataMemberChanging("Preco1");
                    this._Preco1 = value;
                    RaiseDataMemberChanged("Preco1");
                }
            }
        }

        /// <summary>
        /// Preco2 maps to PRECO2 with the shared price settings.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Preco2", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "Preco2", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRECO2]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.PRECO2")]
        public decimal? Preco2
        {
            get
            {
                return this._Preco2;
            }
            set
            {
                // With _Preco2 = null, assigning 0m counts as a change; with _Preco2 = 0m,
                // assigning 0.00m does not, because decimal 0 equals 0.00.
                if ((this._Preco2 != value))
                {
                    ValidateProperty("Preco2", value);
                    RaiseDataMemberChanging("Preco2");
                    this._Preco2 = value;
                    RaiseDataMemberChanged("Preco2");
                }
            }
        }

        /// <summary>
        /// Preco3 maps to PRECO3 with the shared price settings.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Preco3", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "Preco3", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRECO3]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.PRECO3")]
        public decimal? Preco3
        {
            get
            {
                return this._Preco3;
            }
            set
            {
                if ((this._Preco3 != value))
                {
                    ValidateProperty("Preco3", value);
                    RaiseDataMemberChanging("Preco3");
                    this._Preco3 = value;
                    // The changed notification follows the store, so handlers see the new Preco3;
                    // no other price or Valor is recalculated here.
                    RaiseDataMemberChanged("Preco3");
                }
            }
        }

        /// <summary>
        /// Preco4 maps to PRECO4 with the shared price settings.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Preco4", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "Preco4", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRECO4]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.PRECO4")]
        public decimal? Preco4
        {
            get
            {
                return this._Preco4;
            }
            set
            {
                if ((this._Preco4 != value))
                {
                    // The nullable decimal is boxed for validation; a null Preco4 arrives as a
                    // null reference.
                    ValidateProperty("Preco4", value);
                    RaiseDataMemberChanging("Preco4");
                    this._Preco4 = value;
                    RaiseDataMemberChanged("Preco4");
                }
            }
        }

        /// <summary>
        /// Produto maps to PRODUTO with a 12-character limit; it and CorProduto are the only data
        /// properties declared with IsAutomaticSequency[true].
        /// </summary>
        [DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "Produto", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(12)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.PRODUTO")]
        public string Produto
        {
            get
            {
                return this._Produto;
            }
            set
            {
                // Case matters in the comparison, so replacing "abc" with "ABC" is a change that
                // goes through validation and notifications.
                if ((this._Produto != value))
                {
                    ValidateProperty("Produto", value);
                    RaiseDataMemberChanging("Produto");
                    this._Produto = value;
                    RaiseDataMemberChanged("Produto");
                }
            }
        }

        /// <summary>
        /// QtdeSaida is bound to the QTDE_ENTRADA column and labelled Qtde Entrada, while its
        /// DataMember name, validation name and notification names all use QtdeSaida; code must use
        /// QtdeSaida for the property and QTDE_ENTRADA for the column.
        /// </summary>
        [DataMember(IsRequired = true, Name = "QtdeSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "Qtde Entrada", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.QTDE_ENTRADA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.QTDE_ENTRADA")]
        public int? QtdeSaida
        {
            get
            {
                return this._QtdeSaida;
            }
            set
            {
                // This is the same lifted int? comparison as for the numbered columns: 0 over null
                // is a change, null over null is not.
                if ((this._QtdeSaida != value))
                {
                    ValidateProperty("QtdeSaida", value);
                    RaiseDataMemberChanging("QtdeSaida");
                    this._QtdeSaida = value;
                    RaiseDataMemberChanged("QtdeSaida");
                }
            }
        }

        /// <summary>
        /// RomaneioProduto maps to ROMANEIO_PRODUTO with an 8-character limit and, together with
        /// Filial, forms the key pair matched by SubQueryInfo and by the association.
        /// </summary>
        [DataMember(IsRequired = true, Name = "RomaneioProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "Romaneio Produto", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(8)]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.ROMANEIO_PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.ROMANEIO_PRODUTO")]
        public string RomaneioProduto
        {
            get
            {
                return this._RomaneioProduto;
            }
            set
            {
                // An equal string skips the body, so reassigning the same key raises no
                // notifications.
                if ((this._RomaneioProduto != value))
                {
                    ValidateProperty("RomaneioProduto", value);
                    RaiseDataMemberChanging("RomaneioProduto");
                    // Storing a new key value does not replace the referenced
                    // wLojaTransitoEntradas object; that reference changes only through its own
                    // setter.
                    this._RomaneioProduto = value;
                    RaiseDataMemberChanged("RomaneioProduto");
                }
            }
        }

        /// <summary>
        /// Valor maps to VALOR with the same Precision[14:2] and N2 display format as the price
        /// columns; nothing in this class computes it from the prices or the quantity.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Valor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [DisplayAttribute(Name = "Valor", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.VALOR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.VALOR")]
        public decimal? Valor
        {
            get
            {
                return this._Valor;
            }
            set
            {
                // Decimal comparison is by value: 5m and 5.00m are equal, so the stored scale
                // stays whichever was assigned first.
                if ((this._Valor != value))
                {
                    ValidateProperty("Valor", value);
                    RaiseDataMemberChanging("Valor");
                    this._Valor = value;
                    // The last data-property notification in the class; its handlers read the new
                    // Valor.
                    RaiseDataMemberChanged("Valor");
                }
            }
        }
        #endregion

        #region Base Properties
        /// <summary>
        /// EntityUniqueKey is the entity key: KeyAttribute marks it as the identity for WCF RIA
        /// Services, and the class-level view lists it as its sole primary key. Unlike the column
        /// properties, it is a data member that is not required and has no table column attached.
        /// </summary>
        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [KeyAttribute()]
        public System.Guid EntityUniqueKey
        {
            get
            {
                // The key is created lazily: when ObjectExtension.IsNullOrEmpty reports the field
                // on a read, a new Guid is stored, and later reads return that same value. This
                // write bypasses the setter, so it raises no validation and no change
                // notifications.
                if (ObjectExtension.IsNullOrEmpty(_entityUniqueKey)) { _entityUniqueKey = System.Guid.NewGuid(); }
                return _entityUniqueKey;
            }
            set
            {
                // Guid != compares values, so assigning the current key again is a no-op.
                if (_entityUniqueKey != value)
                {
                    // A key assigned through the setter goes through the same validate, changing,
                    // store and changed sequence as the data columns.
                    ValidateProperty("EntityUniqueKey", value);
                    RaiseDataMemberChanging("EntityUniqueKey");
                    _entityUniqueKey = value;
                    RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }
        /// <summary>
        /// Backing field for EntityUniqueKey; it is declared next to its property rather than in
        /// the Private Fields region, and it is written both by the lazy getter and by the setter.
        /// </summary>
        private System.Guid _entityUniqueKey;
        #endregion
        #region Navigation Properties
        /// <summary>
        /// The association names this entity's RomaneioProduto and Filial as the foreign key to the
        /// same-named members of wLojaTransitoEntradas, and IsForeignKey = true places that key on
        /// this side. Include has WCF RIA Services send the associated entity with query results
        /// when it is loaded. XmlIgnore and SoapIgnore keep it out of XML serialization, and
        /// AutoGenerateField = false keeps it out of generated fields.
        /// </summary>
        [DataMember(Name = "wLojaTransitoEntradas", EmitDefaultValue = true)]
        [XmlAttribute()]
        [DisplayAttribute(AutoGenerateField = false)]
        [Association("FK_wLojaTransitoEntradas_wLojaTransitoEntradasProdutos", "RomaneioProduto,Filial", "RomaneioProduto,Filial", IsForeignKey = true)]
        [XmlIgnore()]
        [SoapIgnore()]
        [System.ServiceModel.DomainServices.Server.Include()]
        public wLojaTransitoEntradas wLojaTransitoEntradas
        {
            get
            {
                return this._wLojaTransitoEntradas;
            }
            set
            {
                // The casts to object force a reference comparison, so assigning a different
                // instance that carries the same key values still counts as a change.
                if (((object)this._wLojaTransitoEntradas != (object)value))
                {
                    this._wLojaTransitoEntradas = value;
                    // Unlike the data properties, no ValidateProperty or changing notification
                    // runs here.
                    RaisePropertyChanged("wLojaTransitoEntradas");
                }
            }
        }
        /// <summary>
        /// Backing field for the navigation reference; it is independent of the Filial and
        /// RomaneioProduto values and is changed only by the navigation setter.
        /// </summary>
        private wLojaTransitoEntradas _wLojaTransitoEntradas;
        #endregion

        /// <summary>
        /// OnAfterAdd overwrites EntityUniqueKey with a fresh Guid through the setter, so
        /// validation and change notifications for EntityUniqueKey run and any key produced earlier
        /// by the lazy getter is discarded. Example: reading the key yields G1; calling OnAfterAdd
        /// replaces it with a new G2, and anything that captured G1 no longer matches.
        /// </summary>
        public void OnAfterAdd()
        {
            // DefaultValue
            EntityUniqueKey = System.Guid.NewGuid();
        }

        /// <summary>
        /// OnBeforeDelete has an empty body, so calling it has no effect on the entity.
        /// </summary>
        public void OnBeforeDelete()
        {

        }
        #region Dynamic Properties

        #region Properties Methods

        /// <summary>
        /// BusinessControl always returns null and has no setter; it is excluded from XML and
        /// data-contract serialization, so callers must treat a null business control as the normal
        /// case for this entity.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// The StateRule properties form a layer parallel to the data properties. XmlIgnore and
        /// IgnoreDataMember keep them out of XML and data-contract payloads, so a copy deserialized
        /// that way starts with every rule null. Their setters skip validation and the data-member
        /// notifications and raise only RaisePropertyChanged with the rule's own name.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CorProdutoStateRule
        {
            get
            {
                return this._CorProdutoStateRule;
            }
            set
            {
                // VisualStateRule is compared with the type's != operator, which is reference
                // inequality unless VisualStateRule defines its own; assigning the same instance
                // again does nothing.
                if ((this._CorProdutoStateRule != value))
                {
                    this._CorProdutoStateRule = value;
                    // The notification names CorProdutoStateRule, not CorProduto, so listeners of
                    // the data property are not told that the rule changed.
                    this.RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule holder for DataParaTransferencia; like every StateRule it is not validated and
        /// stays null until assigned.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if ((this._DataParaTransferenciaStateRule != value))
                {
                    this._DataParaTransferenciaStateRule = value;
                    // Only a property-changed notification is raised; there is no changing
                    // notification before the store, unlike in the data setters.
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// En1StateRule through En48StateRule repeat this shape, one per numbered column, declared
        /// in the same string order as the data properties.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En1StateRule
        {
            get
            {
                return this._En1StateRule;
            }
            set
            {
                // Setting null over null is skipped; setting a rule over null, or null over a
                // rule, raises the notification.
                if ((this._En1StateRule != value))
                {
                    this._En1StateRule = value;
                    this.RaisePropertyChanged("En1StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En10, independent of En10's value; changing either one does not change the
        /// other.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En10StateRule
        {
            get
            {
                return this._En10StateRule;
            }
            set
            {
                if ((this._En10StateRule != value))
                {
                    this._En10StateRule = value;
                    // Raised with "En10StateRule"; if this string stopped matching the property
                    // name, listeners keyed on that name would miss the change.
                    this.RaisePropertyChanged("En10StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En11; XmlIgnore and IgnoreDataMember exclude it, so it lives only on this
        /// instance.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En11StateRule
        {
            get
            {
                return this._En11StateRule;
            }
            set
            {
                if ((this._En11StateRule != value))
                {
                    this._En11StateRule = value;
                    this.RaisePropertyChanged("En11StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En12; assigning it does not call ValidateProperty, so any rule instance,
        /// including null, is accepted.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En12StateRule
        {
            get
            {
                return this._En12StateRule;
            }
            set
            {
                if ((this._En12StateRule != value))
                {
                    this._En12StateRule = value;
                    this.RaisePropertyChanged("En12StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En13; the getter returns the stored rule as is, which is null when none has
        /// been set.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En13StateRule
        {
            get
            {
                return this._En13StateRule;
            }
            set
            {
                if ((this._En13StateRule != value))
                {
                    this._En13StateRule = value;
                    this.RaisePropertyChanged("En13StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En14; nothing here copies the rule, so the same instance may be shared by
        /// several StateRule properties.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En14StateRule
        {
            get
            {
                return this._En14StateRule;
            }
            set
            {
                if ((this._En14StateRule != value))
                {
                    this._En14StateRule = value;
                    this.RaisePropertyChanged("En14StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En15; assigning the rule already stored raises nothing.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En15StateRule
        {
            get
            {
                return this._En15StateRule;
            }
            set
            {
                if ((this._En15StateRule != value))
                {
                    this._En15StateRule = value;
                    this.RaisePropertyChanged("En15StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En16; its notification uses the plain RaisePropertyChanged path that the
        /// navigation property also uses.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En16StateRule
        {
            get
            {
                return this._En16StateRule;
            }
            set
            {
                if ((this._En16StateRule != value))
                {
                    this._En16StateRule = value;
                    this.RaisePropertyChanged("En16StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En17; replacing one rule with a distinct instance raises exactly one
        /// notification.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En17StateRule
        {
            get
            {
                return this._En17StateRule;
            }
            set
            {
                if ((this._En17StateRule != value))
                {
                    this._En17StateRule = value;
                    this.RaisePropertyChanged("En17StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En18; it is not part of the data contract, so adding or removing a rule does
        /// not change the wire format.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En18StateRule
        {
            get
            {
                return this._En18StateRule;
            }
            set
            {
                if ((this._En18StateRule != value))
                {
                    this._En18StateRule = value;
                    this.RaisePropertyChanged("En18StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En19, declared before En2StateRule by the same string ordering as the data
        /// members.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En19StateRule
        {
            get
            {
                return this._En19StateRule;
            }
            set
            {
                if ((this._En19StateRule != value))
                {
                    this._En19StateRule = value;
                    this.RaisePropertyChanged("En19StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En2; like the others, it has no attribute tying it to a table column.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En2StateRule
        {
            get
            {
                return this._En2StateRule;
            }
            set
            {
                if ((this._En2StateRule != value))
                {
                    this._En2StateRule = value;
                    this.RaisePropertyChanged("En2StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En20; because the comparison handles null, clearing a rule to null is reported
        /// once.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En20StateRule
        {
            get
            {
                return this._En20StateRule;
            }
            set
            {
                if ((this._En20StateRule != value))
                {
                    this._En20StateRule = value;
                    this.RaisePropertyChanged("En20StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En21; there is no changing notification, so handlers never see the old rule
        /// through the property.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En21StateRule
        {
            get
            {
                return this._En21StateRule;
            }
            set
            {
                if ((this._En21StateRule != value))
                {
                    this._En21StateRule = value;
                    this.RaisePropertyChanged("En21StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En22; no validation runs here, so the rule can be set regardless of En22's
        /// value.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En22StateRule
        {
            get
            {
                return this._En22StateRule;
            }
            set
            {
                if ((this._En22StateRule != value))
                {
                    this._En22StateRule = value;
                    this.RaisePropertyChanged("En22StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En23, with the same guarded set and notify steps as every StateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En23StateRule
        {
            get
            {
                return this._En23StateRule;
            }
            set
            {
                if ((this._En23StateRule != value))
                {
                    this._En23StateRule = value;
                    this.RaisePropertyChanged("En23StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En24; the notification name is the literal "En24StateRule" and must follow any
        /// rename.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En24StateRule
        {
            get
            {
                return this._En24StateRule;
            }
            set
            {
                if ((this._En24StateRule != value))
                {
                    this._En24StateRule = value;
                    this.RaisePropertyChanged("En24StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En25; it carries no BeltaroPublicationField or EdmKey.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En25StateRule
        {
            get
            {
                return this._En25StateRule;
            }
            set
            {
                if ((this._En25StateRule != value))
                {
                    this._En25StateRule = value;
                    this.RaisePropertyChanged("En25StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En26; the rule is stored by reference, so later changes made inside the rule
        /// object are not announced by this property.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En26StateRule
        {
            get
            {
                return this._En26StateRule;
            }
            set
            {
                if ((this._En26StateRule != value))
                {
                    this._En26StateRule = value;
                    this.RaisePropertyChanged("En26StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En27; assigning a different rule object raises the notification, even if both
        /// describe the same state, unless VisualStateRule's != treats them as equal.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En27StateRule
        {
            get
            {
                return this._En27StateRule;
            }
            set
            {
                if ((this._En27StateRule != value))
                {
                    this._En27StateRule = value;
                    this.RaisePropertyChanged("En27StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En28; it stays null on new instances because no initializer sets it.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En28StateRule
        {
            get
            {
                return this._En28StateRule;
            }
            set
            {
                if ((this._En28StateRule != value))
                {
                    this._En28StateRule = value;
                    this.RaisePropertyChanged("En28StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En29; it is independent of the data member's change notifications.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En29StateRule
        {
            get
            {
                return this._En29StateRule;
            }
            set
            {
                if ((this._En29StateRule != value))
                {
                    this._En29StateRule = value;
                    this.RaisePropertyChanged("En29StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En3, declared between En29StateRule and En30StateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En3StateRule
        {
            get
            {
                return this._En3StateRule;
            }
            set
            {
                if ((this._En3StateRule != value))
                {
                    this._En3StateRule = value;
                    this.RaisePropertyChanged("En3StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En30; the setter suppresses redundant notifications the same way the data
        /// setters do, but without validation.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En30StateRule
        {
            get
            {
                return this._En30StateRule;
            }
            set
            {
                if ((this._En30StateRule != value))
                {
                    this._En30StateRule = value;
                    this.RaisePropertyChanged("En30StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En31; neither OnAfterAdd nor any other method in this class writes it.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En31StateRule
        {
            get
            {
                return this._En31StateRule;
            }
            set
            {
                if ((this._En31StateRule != value))
                {
                    this._En31StateRule = value;
                    this.RaisePropertyChanged("En31StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En32; after a data-contract or XML round trip it is null, whatever was set
        /// before serialization.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En32StateRule
        {
            get
            {
                return this._En32StateRule;
            }
            set
            {
                if ((this._En32StateRule != value))
                {
                    this._En32StateRule = value;
                    this.RaisePropertyChanged("En32StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En33; only this setter writes _En33StateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En33StateRule
        {
            get
            {
                return this._En33StateRule;
            }
            set
            {
                if ((this._En33StateRule != value))
                {
                    this._En33StateRule = value;
                    this.RaisePropertyChanged("En33StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En34; assigning null removes the rule and notifies if one was set.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En34StateRule
        {
            get
            {
                return this._En34StateRule;
            }
            set
            {
                if ((this._En34StateRule != value))
                {
                    this._En34StateRule = value;
                    this.RaisePropertyChanged("En34StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En35, with the shared guarded setter.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En35StateRule
        {
            get
            {
                return this._En35StateRule;
            }
            set
            {
                if ((this._En35StateRule != value))
                {
                    this._En35StateRule = value;
                    this.RaisePropertyChanged("En35StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En36; reading it never creates a rule, unlike the lazy EntityUniqueKey getter.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En36StateRule
        {
            get
            {
                return this._En36StateRule;
            }
            set
            {
                if ((this._En36StateRule != value))
                {
                    this._En36StateRule = value;
                    this.RaisePropertyChanged("En36StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En37; the notification is raised after the store, so handlers read the new
        /// rule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En37StateRule
        {
            get
            {
                return this._En37StateRule;
            }
            set
            {
                if ((this._En37StateRule != value))
                {
                    this._En37StateRule = value;
                    this.RaisePropertyChanged("En37StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En38; no other StateRule changes when it is set.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En38StateRule
        {
            get
            {
                return this._En38StateRule;
            }
            set
            {
                if ((this._En38StateRule != value))
                {
                    this._En38StateRule = value;
                    this.RaisePropertyChanged("En38StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En39, the last of the En3x group in string order.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En39StateRule
        {
            get
            {
                return this._En39StateRule;
            }
            set
            {
                if ((this._En39StateRule != value))
                {
                    this._En39StateRule = value;
                    this.RaisePropertyChanged("En39StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En4, declared after En39StateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En4StateRule
        {
            get
            {
                return this._En4StateRule;
            }
            set
            {
                if ((this._En4StateRule != value))
                {
                    this._En4StateRule = value;
                    this.RaisePropertyChanged("En4StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En40; the data property En40 is unaffected by assignments here.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En40StateRule
        {
            get
            {
                return this._En40StateRule;
            }
            set
            {
                if ((this._En40StateRule != value))
                {
                    this._En40StateRule = value;
                    this.RaisePropertyChanged("En40StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En41; its setter calls RaisePropertyChanged with the name En41StateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En41StateRule
        {
            get
            {
                return this._En41StateRule;
            }
            set
            {
                if ((this._En41StateRule != value))
                {
                    this._En41StateRule = value;
                    this.RaisePropertyChanged("En41StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En42; an equal reference skips the notification entirely.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En42StateRule
        {
            get
            {
                return this._En42StateRule;
            }
            set
            {
                if ((this._En42StateRule != value))
                {
                    this._En42StateRule = value;
                    this.RaisePropertyChanged("En42StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En43; XmlIgnore keeps it out of XmlSerializer output even though it is public
        /// and writable.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En43StateRule
        {
            get
            {
                return this._En43StateRule;
            }
            set
            {
                if ((this._En43StateRule != value))
                {
                    this._En43StateRule = value;
                    this.RaisePropertyChanged("En43StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En44; IgnoreDataMember keeps it out of DataContractSerializer output.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En44StateRule
        {
            get
            {
                return this._En44StateRule;
            }
            set
            {
                if ((this._En44StateRule != value))
                {
                    this._En44StateRule = value;
                    this.RaisePropertyChanged("En44StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En45, with the shared guarded setter and a single notification.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En45StateRule
        {
            get
            {
                return this._En45StateRule;
            }
            set
            {
                if ((this._En45StateRule != value))
                {
                    this._En45StateRule = value;
                    this.RaisePropertyChanged("En45StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En46; it holds whatever rule was last assigned and keeps no history.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En46StateRule
        {
            get
            {
                return this._En46StateRule;
            }
            set
            {
                if ((this._En46StateRule != value))
                {
                    this._En46StateRule = value;
                    this.RaisePropertyChanged("En46StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En47; its notification follows the store.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En47StateRule
        {
            get
            {
                return this._En47StateRule;
            }
            set
            {
                if ((this._En47StateRule != value))
                {
                    this._En47StateRule = value;
                    this.RaisePropertyChanged("En47StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En48, the highest-numbered column.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En48StateRule
        {
            get
            {
                return this._En48StateRule;
            }
            set
            {
                if ((this._En48StateRule != value))
                {
                    this._En48StateRule = value;
                    this.RaisePropertyChanged("En48StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En5, placed after En48StateRule by string ordering.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En5StateRule
        {
            get
            {
                return this._En5StateRule;
            }
            set
            {
                if ((this._En5StateRule != value))
                {
                    this._En5StateRule = value;
                    this.RaisePropertyChanged("En5StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En6; it stays null until assigned.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En6StateRule
        {
            get
            {
                return this._En6StateRule;
            }
            set
            {
                if ((this._En6StateRule != value))
                {
                    this._En6StateRule = value;
                    this.RaisePropertyChanged("En6StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En7, with the shared guarded setter.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En7StateRule
        {
            get
            {
                return this._En7StateRule;
            }
            set
            {
                if ((this._En7StateRule != value))
                {
                    this._En7StateRule = value;
                    this.RaisePropertyChanged("En7StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En8; assigning a rule and then null raises two notifications.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En8StateRule
        {
            get
            {
                return this._En8StateRule;
            }
            set
            {
                if ((this._En8StateRule != value))
                {
                    this._En8StateRule = value;
                    this.RaisePropertyChanged("En8StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for En9, the last numbered rule in declaration order.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule En9StateRule
        {
            get
            {
                return this._En9StateRule;
            }
            set
            {
                if ((this._En9StateRule != value))
                {
                    this._En9StateRule = value;
                    this.RaisePropertyChanged("En9StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for EntregaPedido; it does not depend on the date held by EntregaPedido.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EntregaPedidoStateRule
        {
            get
            {
                return this._EntregaPedidoStateRule;
            }
            set
            {
                if ((this._EntregaPedidoStateRule != value))
                {
                    this._EntregaPedidoStateRule = value;
                    this.RaisePropertyChanged("EntregaPedidoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Filial; setting it does not affect the association key that Filial provides.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FilialStateRule
        {
            get
            {
                return this._FilialStateRule;
            }
            set
            {
                if ((this._FilialStateRule != value))
                {
                    this._FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for PedidoCompra, with the shared guarded setter.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule PedidoCompraStateRule
        {
            get
            {
                return this._PedidoCompraStateRule;
            }
            set
            {
                if ((this._PedidoCompraStateRule != value))
                {
                    this._PedidoCompraStateRule = value;
                    this.RaisePropertyChanged("PedidoCompraStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Preco1; Preco2StateRule through Preco4StateRule below repeat it for the other
        /// price columns.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule Preco1StateRule
        {
            get
            {
                return this._Preco1StateRule;
            }
            set
            {
                if ((this._Preco1StateRule != value))
                {
                    this._Preco1StateRule = value;
                    this.RaisePropertyChanged("Preco1StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Preco2; it is separate from Preco1StateRule, so each price column can carry its
        /// own rule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule Preco2StateRule
        {
            get
            {
                return this._Preco2StateRule;
            }
            set
            {
                if ((this._Preco2StateRule != value))
                {
                    this._Preco2StateRule = value;
                    this.RaisePropertyChanged("Preco2StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Preco3; it stays null until assigned.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule Preco3StateRule
        {
            get
            {
                return this._Preco3StateRule;
            }
            set
            {
                if ((this._Preco3StateRule != value))
                {
                    this._Preco3StateRule = value;
                    this.RaisePropertyChanged("Preco3StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Preco4, with the shared guarded setter.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule Preco4StateRule
        {
            get
            {
                return this._Preco4StateRule;
            }
            set
            {
                if ((this._Preco4StateRule != value))
                {
                    this._Preco4StateRule = value;
                    this.RaisePropertyChanged("Preco4StateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Produto; unlike Produto itself, it is not serialized.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ProdutoStateRule
        {
            get
            {
                return this._ProdutoStateRule;
            }
            set
            {
                if ((this._ProdutoStateRule != value))
                {
                    this._ProdutoStateRule = value;
                    this.RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for QtdeSaida; its name follows the property name QtdeSaida, not the QTDE_ENTRADA
        /// column.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule QtdeSaidaStateRule
        {
            get
            {
                return this._QtdeSaidaStateRule;
            }
            set
            {
                if ((this._QtdeSaidaStateRule != value))
                {
                    this._QtdeSaidaStateRule = value;
                    this.RaisePropertyChanged("QtdeSaidaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for RomaneioProduto; setting it leaves the association key untouched.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule RomaneioProdutoStateRule
        {
            get
            {
                return this._RomaneioProdutoStateRule;
            }
            set
            {
                if ((this._RomaneioProdutoStateRule != value))
                {
                    this._RomaneioProdutoStateRule = value;
                    this.RaisePropertyChanged("RomaneioProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Valor, the last StateRule; like the rest, it raises only RaisePropertyChanged.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ValorStateRule
        {
            get
            {
                return this._ValorStateRule;
            }
            set
            {
                if ((this._ValorStateRule != value))
                {
                    this._ValorStateRule = value;
                    this.RaisePropertyChanged("ValorStateRule");
                }
            }
        }
        #endregion

        #endregion
    }
}
