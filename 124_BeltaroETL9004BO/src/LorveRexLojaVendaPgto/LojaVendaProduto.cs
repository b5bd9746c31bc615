/*
 * Models one line item of a store sale (the LOJA_VENDA_PRODUTO entity of the POS9508 model) as a
 * domain-service entity keyed by CodigoFilial, DataVenda, Item and Ticket, and linked to its
 * parent LojaVenda through CodigoFilial, Ticket and DataVenda. Every data property setter ignores
 * values that compare equal, then validates, raises the changing notification, stores and raises
 * the changed notification; the three string key getters turn a null or empty field into
 * String.Empty. CreateMetaDataMaps tells the base Entity which column each property feeds.
 * OnSavingChanges and OnReplicationImporting follow one rule: when the line carries a barcode that
 * PRODUTOS_BARRA, read through a new POS9502 context, does not contain, a barcode row is built
 * from the line's Produto, CorProduto and Tamanho and saved, and a failed save is rethrown as a
 * DomainException. The VisualStateRule properties hold per-field UI rules that are kept out of XML
 * and data-contract serialization.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    using PRODUTOS_BARRA = Beltaro.POS9502.EDM.PRODUTOS_BARRA;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.POS9508.EDM;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;


    /// <summary>
    /// <para>Ao receber o registro, ao inserir na Retaguarda caso o produto da loja não exista na retaguarda, a Retaguarda faz o cadastramento automaticamente.</para>
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LojaVendaProduto")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_VENDA_PRODUTO.CODIGO_FILIAL,LOJA_VENDA_PRODUTO.DATA_VENDA,LOJA_VENDA_PRODUTO.ITEM,LOJA_VENDA_PRODUTO.TICKET", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_item == null) _item =  String.Empty;
            if (_ticket == null) _ticket =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_VENDA_PRODUTO as #Alias#  where #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.TICKET == #ParentAlias#.TICKET && #Alias#.DATA_VENDA == #ParentAlias#.DATA_VENDA];EdmEntityName[LOJA_VENDA_PRODUTO];EdmParentEntityName[LOJA_VENDA];IsIQueryable[true]")]
    public class LojaVendaProduto : Entity
    {
        #region Properties
        /// <summary>
        /// Backing field for Aliquota, nullable, so a line may carry no value at all. The
        /// FunctionalPoint metadata declares Precision[5:2] and the N2 display format, so 7.5 is
        /// shown with two decimals as 7.50 (decimal separator per culture). Like every data
        /// property in this class, the setter first compares with !=, which for decimal? is lifted:
        /// null against null is equal and raises nothing, while null against 0 counts as a change
        /// and goes through validation and both notifications.
        /// </summary>
        private decimal? _Aliquota;
        [DataMember(Name = "Aliquota", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.ALIQUOTA")]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Aliquota", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.ALIQUOTA]")]
        public decimal? Aliquota
        {
            get
            {
                return this._Aliquota;
            }
            set
            {
                // Decimal equality ignores scale, so assigning 7.50 while 7.5 is stored compares
                // equal: no validation runs, no notification is raised, and the field keeps its
                // old scale.
                if (this._Aliquota != value)
                {
                    // Validation comes before anything is stored; if ValidateProperty throws, the
                    // assignment and both notifications below never run and the old value stays in
                    // place.
                    this.ValidateProperty("Aliquota", value);
                    // The changing notification is raised while the field still holds the old
                    // value; the changed notification follows only after the store, so the two
                    // always bracket the assignment in this order.
                    this.RaiseDataMemberChanging("Aliquota");
                    this._Aliquota = value;
                    this.RaiseDataMemberChanged("Aliquota");
                }
            }
        }


        /// <summary>
        /// Backing field for CodigoBarra, limited to 25 characters, required by BeltaroRequired and
        /// marked IsRequired in the data contract. A non-empty barcode is what triggers the
        /// PRODUTOS_BARRA lookup and, when the barcode is absent there, the insert in
        /// OnSavingChanges; OnReplicationImporting reads the same property by name from the entity
        /// it receives.
        /// </summary>
        private string _CodigoBarra;
        [DataMember(IsRequired = true, Name = "CodigoBarra", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.CODIGO_BARRA")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Codigo Barra", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.CODIGO_BARRA]")]
        public string CodigoBarra
        {
            get
            {
                return this._CodigoBarra;
            }
            set
            {
                // String != compares values ordinally and case-sensitively, so changing "ab12" to
                // "AB12" counts as a change here, while the PRODUTOS_BARRA lookups in the event
                // methods match barcodes ignoring case.
                if (this._CodigoBarra != value)
                {
                    this.ValidateProperty("CodigoBarra", value);
                    this.RaiseDataMemberChanging("CodigoBarra");
                    this._CodigoBarra = value;
                    this.RaiseDataMemberChanged("CodigoBarra");
                }
            }
        }


        /// <summary>
        /// Backing field for CodigoFilial, a key member of up to 6 characters. It is one of the
        /// four columns in the PrimaryKeys list of the class attribute and one of the three that
        /// the association and SubQueryInfo use to tie this line to its LojaVenda.
        /// </summary>
        private string _CodigoFilial;
        [DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.CODIGO_FILIAL")]
		[Key]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Codigo Filial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.CODIGO_FILIAL]")]
        public string CodigoFilial
        {
            get
            {
                // A null or empty field is replaced with String.Empty and written back, so key
                // consumers get an empty string instead of null; this write bypasses
                // ValidateProperty and raises no notification. The injected client-side
                // GetIdentity code applies the same null-to-empty rule to its own fields.
                if (_CodigoFilial.IsNullOrEmpty()) _CodigoFilial =  String.Empty;                
                return this._CodigoFilial;
            }
            set
            {
                // Setting null stores null, but the getter above rewrites it on the next read, so
                // reading CodigoFilial right after assigning null returns String.Empty.
                if (this._CodigoFilial != value)
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }


        /// <summary>
        /// Backing field for CorProduto, nullable and limited to 10 characters. Both event methods
        /// copy it into COR_PRODUTO_FK of a new PRODUTOS_BARRA row and call Trim on it when
        /// building the DomainException message.
        /// </summary>
        private string _CorProduto;
        [DataMember(Name = "CorProduto", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.COR_PRODUTO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cor Produto", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.COR_PRODUTO]")]
        public string CorProduto
        {
            get
            {
                return this._CorProduto;
            }
            set
            {
                // A null value passes through unchanged; unlike the key strings, CorProduto is
                // never normalized to String.Empty.
                if (this._CorProduto != value)
                {
                    this.ValidateProperty("CorProduto", value);
                    this.RaiseDataMemberChanging("CorProduto");
                    this._CorProduto = value;
                    this.RaiseDataMemberChanged("CorProduto");
                }
            }
        }


        /// <summary>
        /// Backing field for Custo, nullable, declared as Precision[14:2] with format N2;
        /// CreateMetaDataMaps sends it to column CUSTO.
        /// </summary>
        private decimal? _Custo;
        [DataMember(Name = "Custo", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.CUSTO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Custo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.CUSTO]")]
        public decimal? Custo
        {
            get
            {
                return this._Custo;
            }
            set
            {
                if (this._Custo != value)
                {
                    this.ValidateProperty("Custo", value);
                    this.RaiseDataMemberChanging("Custo");
                    this._Custo = value;
                    this.RaiseDataMemberChanged("Custo");
                }
            }
        }


        /// <summary>
        /// Backing field for DataEntrega, a nullable date shown with the short-date format d. Its
        /// column is spelled in lowercase, data_entrega, both in the publication attribute and in
        /// the metadata map, so a rename has to touch both places.
        /// </summary>
        private DateTime? _DataEntrega;
        [DataMember(Name = "DataEntrega", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.data_entrega")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Entrega", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.data_entrega]")]
        public DateTime? DataEntrega
        {
            get
            {
                return this._DataEntrega;
            }
            set
            {
                // Lifted DateTime? comparison: null to null is equal, and a value against null is
                // a change.
                if (this._DataEntrega != value)
                {
                    this.ValidateProperty("DataEntrega", value);
                    this.RaiseDataMemberChanging("DataEntrega");
                    this._DataEntrega = value;
                    this.RaiseDataMemberChanged("DataEntrega");
                }
            }
        }


        /// <summary>
        /// Backing field for DataParaTransferencia, a nullable date shown with format d and mapped
        /// to column DATA_PARA_TRANSFERENCIA.
        /// </summary>
        private DateTime? _DataParaTransferencia;
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
        public DateTime? DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                if (this._DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }


        /// <summary>
        /// Backing field for DataVenda, a non-nullable key member. Until it is set it holds
        /// default(DateTime), DateTime.MinValue, and assigning MinValue to a new instance therefore
        /// raises nothing. It is the third of the columns shared with LojaVenda.
        /// </summary>
        private DateTime _DataVenda;
        [DataMember(IsRequired = true, Name = "DataVenda", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.DATA_VENDA")]
		[Key]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Venda", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.DATA_VENDA]")]
        public DateTime DataVenda
        {
            get
            {
                return this._DataVenda;
            }
            set
            {
                // DateTime != compares ticks only, so two values with the same ticks but a
                // different Kind compare equal and the setter leaves the stored Kind as it was.
                if (this._DataVenda != value)
                {
                    this.ValidateProperty("DataVenda", value);
                    this.RaiseDataMemberChanging("DataVenda");
                    this._DataVenda = value;
                    this.RaiseDataMemberChanged("DataVenda");
                }
            }
        }


        /// <summary>
        /// Backing field for DescontoItem, nullable, Precision[14:2] with format N2, mapped to
        /// column DESCONTO_ITEM.
        /// </summary>
        private decimal? _DescontoItem;
        [DataMember(Name = "DescontoItem", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.DESCONTO_ITEM")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desconto Item", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.DESCONTO_ITEM]")]
        public decimal? DescontoItem
        {
            get
            {
                return this._DescontoItem;
            }
            set
            {
                if (this._DescontoItem != value)
                {
                    this.ValidateProperty("DescontoItem", value);
                    this.RaiseDataMemberChanging("DescontoItem");
                    this._DescontoItem = value;
                    this.RaiseDataMemberChanged("DescontoItem");
                }
            }
        }


        /// <summary>
        /// Backing field for FatorDescontoVenda, nullable, declared as Precision[8:5] with format
        /// N5, so 0.9 is shown with five decimals as 0.90000.
        /// </summary>
        private decimal? _FatorDescontoVenda;
        [DataMember(Name = "FatorDescontoVenda", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.FATOR_DESCONTO_VENDA")]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Fator Desconto Venda", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.FATOR_DESCONTO_VENDA]")]
        public decimal? FatorDescontoVenda
        {
            get
            {
                return this._FatorDescontoVenda;
            }
            set
            {
                if (this._FatorDescontoVenda != value)
                {
                    this.ValidateProperty("FatorDescontoVenda", value);
                    this.RaiseDataMemberChanging("FatorDescontoVenda");
                    this._FatorDescontoVenda = value;
                    this.RaiseDataMemberChanged("FatorDescontoVenda");
                }
            }
        }


        /// <summary>
        /// Backing field for FatorVendaLiq, nullable, declared as Precision[8:5] with format N5,
        /// mapped to column FATOR_VENDA_LIQ.
        /// </summary>
        private decimal? _FatorVendaLiq;
        [DataMember(Name = "FatorVendaLiq", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.FATOR_VENDA_LIQ")]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Fator Venda Liq", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.FATOR_VENDA_LIQ]")]
        public decimal? FatorVendaLiq
        {
            get
            {
                return this._FatorVendaLiq;
            }
            set
            {
                if (this._FatorVendaLiq != value)
                {
                    this.ValidateProperty("FatorVendaLiq", value);
                    this.RaiseDataMemberChanging("FatorVendaLiq");
                    this._FatorVendaLiq = value;
                    this.RaiseDataMemberChanged("FatorVendaLiq");
                }
            }
        }


        /// <summary>
        /// Backing field for IdVendedor, a nullable short, so its range is -32768 to 32767 and an
        /// int value needs an explicit cast before assignment.
        /// </summary>
        private short? _IdVendedor;
        [DataMember(Name = "IdVendedor", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.ID_VENDEDOR")]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Vendedor", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.ID_VENDEDOR]")]
        public short? IdVendedor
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
        /// Backing field for IndicaEntregaFutura, a bool that is false until set and marked
        /// IsRequired in the data contract; the metadata shows it as a CheckBox.
        /// </summary>
        private bool _IndicaEntregaFutura;
        [DataMember(IsRequired = true, Name = "IndicaEntregaFutura", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.INDICA_ENTREGA_FUTURA")]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Entrega Futura", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.INDICA_ENTREGA_FUTURA]")]
        public bool IndicaEntregaFutura
        {
            get
            {
                return this._IndicaEntregaFutura;
            }
            set
            {
                // For a bool the guard means only a real flip between false and true validates and
                // notifies.
                if (this._IndicaEntregaFutura != value)
                {
                    this.ValidateProperty("IndicaEntregaFutura", value);
                    this.RaiseDataMemberChanging("IndicaEntregaFutura");
                    this._IndicaEntregaFutura = value;
                    this.RaiseDataMemberChanged("IndicaEntregaFutura");
                }
            }
        }


        /// <summary>
        /// Backing field for Ipi, nullable, Precision[5:2] with format N2, mapped to column IPI.
        /// </summary>
        private decimal? _Ipi;
        [DataMember(Name = "Ipi", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.IPI")]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Ipi", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.IPI]")]
        public decimal? Ipi
        {
            get
            {
                return this._Ipi;
            }
            set
            {
                if (this._Ipi != value)
                {
                    this.ValidateProperty("Ipi", value);
                    this.RaiseDataMemberChanging("Ipi");
                    this._Ipi = value;
                    this.RaiseDataMemberChanged("Ipi");
                }
            }
        }


        /// <summary>
        /// Backing field for Item, a key member of up to 4 characters, required, and flagged
        /// IsAutomaticSequency[true] in its FunctionalPoint metadata; it completes the four-column
        /// primary key with CodigoFilial, DataVenda and Ticket.
        /// </summary>
        private string _Item;
        [DataMember(IsRequired = true, Name = "Item", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.ITEM")]
		[Key]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Item", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(4)]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.ITEM]")]
        public string Item
        {
            get
            {
                // Same null-to-String.Empty rewrite as CodigoFilial: the field is changed silently
                // on read, without validation or notification.
                if (_Item.IsNullOrEmpty()) _Item =  String.Empty;                
                return this._Item;
            }
            set
            {
                if (this._Item != value)
                {
                    this.ValidateProperty("Item", value);
                    this.RaiseDataMemberChanging("Item");
                    this._Item = value;
                    this.RaiseDataMemberChanged("Item");
                }
            }
        }


        /// <summary>
        /// Backing field for ItemExcluido, a bool that is false until set and marked IsRequired in
        /// the data contract, shown as a CheckBox.
        /// </summary>
        private bool _ItemExcluido;
        [DataMember(IsRequired = true, Name = "ItemExcluido", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.ITEM_EXCLUIDO")]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Item Excluido", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.ITEM_EXCLUIDO]")]
        public bool ItemExcluido
        {
            get
            {
                return this._ItemExcluido;
            }
            set
            {
                if (this._ItemExcluido != value)
                {
                    this.ValidateProperty("ItemExcluido", value);
                    this.RaiseDataMemberChanging("ItemExcluido");
                    this._ItemExcluido = value;
                    this.RaiseDataMemberChanged("ItemExcluido");
                }
            }
        }


        /// <summary>
        /// Backing field for NaoMovimentaEstoque, a bool that is false until set and marked
        /// IsRequired in the data contract, shown as a CheckBox.
        /// </summary>
        private bool _NaoMovimentaEstoque;
        [DataMember(IsRequired = true, Name = "NaoMovimentaEstoque", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.NAO_MOVIMENTA_ESTOQUE")]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nao Movimenta Estoque", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.NAO_MOVIMENTA_ESTOQUE]")]
        public bool NaoMovimentaEstoque
        {
            get
            {
                return this._NaoMovimentaEstoque;
            }
            set
            {
                if (this._NaoMovimentaEstoque != value)
                {
                    this.ValidateProperty("NaoMovimentaEstoque", value);
                    this.RaiseDataMemberChanging("NaoMovimentaEstoque");
                    this._NaoMovimentaEstoque = value;
                    this.RaiseDataMemberChanged("NaoMovimentaEstoque");
                }
            }
        }


        /// <summary>
        /// Backing field for PrecoLiquido, nullable, Precision[14:2] with format N2, mapped to
        /// column PRECO_LIQUIDO.
        /// </summary>
        private decimal? _PrecoLiquido;
        [DataMember(Name = "PrecoLiquido", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.PRECO_LIQUIDO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Preco Liquido", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.PRECO_LIQUIDO]")]
        public decimal? PrecoLiquido
        {
            get
            {
                return this._PrecoLiquido;
            }
            set
            {
                if (this._PrecoLiquido != value)
                {
                    this.ValidateProperty("PrecoLiquido", value);
                    this.RaiseDataMemberChanging("PrecoLiquido");
                    this._PrecoLiquido = value;
                    this.RaiseDataMemberChanged("PrecoLiquido");
                }
            }
        }


        /// <summary>
        /// Backing field for Produto, nullable and limited to 12 characters. The event methods copy
        /// it into PRODUTO_FK of a new PRODUTOS_BARRA row and call Trim on it for the
        /// DomainException message.
        /// </summary>
        private string _Produto;
        [DataMember(Name = "Produto", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.PRODUTO")]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Produto", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroStringLength(12)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.PRODUTO]")]
        public string Produto
        {
            get
            {
                return this._Produto;
            }
            set
            {
                if (this._Produto != value)
                {
                    this.ValidateProperty("Produto", value);
                    this.RaiseDataMemberChanging("Produto");
                    this._Produto = value;
                    this.RaiseDataMemberChanged("Produto");
                }
            }
        }


        /// <summary>
        /// Backing field for Qtde, nullable, declared as Precision[10:3] with format N3, so 2 is
        /// shown with three decimals as 2.000.
        /// </summary>
        private decimal? _Qtde;
        [DataMember(Name = "Qtde", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.QTDE")]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Qtde", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.QTDE]")]
        public decimal? Qtde
        {
            get
            {
                return this._Qtde;
            }
            set
            {
                if (this._Qtde != value)
                {
                    this.ValidateProperty("Qtde", value);
                    this.RaiseDataMemberChanging("Qtde");
                    this._Qtde = value;
                    this.RaiseDataMemberChanged("Qtde");
                }
            }
        }


        /// <summary>
        /// Backing field for QtdeCancelada, nullable, Precision[10:3] with format N3, mapped to
        /// column QTDE_CANCELADA.
        /// </summary>
        private decimal? _QtdeCancelada;
        [DataMember(Name = "QtdeCancelada", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.QTDE_CANCELADA")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Qtde Cancelada", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.QTDE_CANCELADA]")]
        public decimal? QtdeCancelada
        {
            get
            {
                return this._QtdeCancelada;
            }
            set
            {
                if (this._QtdeCancelada != value)
                {
                    this.ValidateProperty("QtdeCancelada", value);
                    this.RaiseDataMemberChanging("QtdeCancelada");
                    this._QtdeCancelada = value;
                    this.RaiseDataMemberChanged("QtdeCancelada");
                }
            }
        }


        /// <summary>
        /// Backing field for Tamanho, a nullable short. A new PRODUTOS_BARRA row gets it twice: as
        /// the TAMANHO number and as its text in GRADE, so 38 becomes TAMANHO 38 and GRADE "38",
        /// and null becomes TAMANHO null and GRADE "".
        /// </summary>
        private short? _Tamanho;
        [DataMember(Name = "Tamanho", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.TAMANHO")]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tamanho", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.TAMANHO]")]
        public short? Tamanho
        {
            get
            {
                return this._Tamanho;
            }
            set
            {
                if (this._Tamanho != value)
                {
                    this.ValidateProperty("Tamanho", value);
                    this.RaiseDataMemberChanging("Tamanho");
                    this._Tamanho = value;
                    this.RaiseDataMemberChanged("Tamanho");
                }
            }
        }


        /// <summary>
        /// Backing field for Ticket, a key member of up to 8 characters, required, and one of the
        /// three columns shared with the parent LojaVenda.
        /// </summary>
        private string _Ticket;
        [DataMember(IsRequired = true, Name = "Ticket", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.TICKET")]
		[Key]
		[XmlAttribute]
        [Editable(true)]
        [Display(Name = "Ticket", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(8)]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.TICKET]")]
        public string Ticket
        {
            get
            {
                // Same null-to-String.Empty rewrite as the other string keys, done silently on
                // read.
                if (_Ticket.IsNullOrEmpty()) _Ticket =  String.Empty;                
                return this._Ticket;
            }
            set
            {
                if (this._Ticket != value)
                {
                    this.ValidateProperty("Ticket", value);
                    this.RaiseDataMemberChanging("Ticket");
                    this._Ticket = value;
                    this.RaiseDataMemberChanged("Ticket");
                }
            }
        }


        /// <summary>
        /// Backing field for ValorTotal, nullable, Precision[14:2] with format N2, mapped to column
        /// VALOR_TOTAL.
        /// </summary>
        private decimal? _ValorTotal;
        [DataMember(Name = "ValorTotal", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PRODUTO.VALOR_TOTAL")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Total", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.VALOR_TOTAL]")]
        public decimal? ValorTotal
        {
            get
            {
                return this._ValorTotal;
            }
            set
            {
                if (this._ValorTotal != value)
                {
                    this.ValidateProperty("ValorTotal", value);
                    this.RaiseDataMemberChanging("ValorTotal");
                    this._ValorTotal = value;
                    this.RaiseDataMemberChanged("ValorTotal");
                }
            }
        }

    #endregion
    #region Navigation Property

        /// <summary>
        /// Parent sale reached through association FK_LojaVenda_LojaVendaProduto, which pairs
        /// CodigoFilial, Ticket and DataVenda on both sides, matching the SubQueryInfo in the class
        /// metadata. [Include] marks the association for inclusion in domain-service results, while
        /// XmlIgnore and SoapIgnore keep the parent out of XML and SOAP output.
        /// </summary>
        private LojaVenda _LojaVenda;
        [DataMember(Name = "LojaVenda", EmitDefaultValue = true)]
		[DisplayAttribute(AutoGenerateField = false)]
		[XmlAttribute]
        [Include]
        [XmlIgnore]
        [SoapIgnore]
        [Association("FK_LojaVenda_LojaVendaProduto", "CodigoFilial,Ticket,DataVenda", "CodigoFilial,Ticket,DataVenda", IsForeignKey = true)]
        public LojaVenda LojaVenda
        {
            get
            {
                return this._LojaVenda;
            }
            set
            {
                // Compared with !=, so assigning a value that compares equal raises nothing. There
                // is no validation here and only RaisePropertyChanged fires, not the data-member
                // notifications; the three shared key fields are not copied from the new parent.
                if (this._LojaVenda != value)
                {
                    this._LojaVenda = value;
                    this.RaisePropertyChanged("LojaVenda");
                }
            }
        }

    #endregion
        #region EdmMetadataMap
        /// <summary>
        /// Builds the property-to-column map for the base Entity. It starts from the list returned
        /// by the base, finds or creates the entry for POS9508.LOJA_VENDA_PRODUTO, appends one map
        /// per data property and returns the same list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var entityMetaDataMaps = base.CreateMetaDataMaps();

            // Where followed by FirstOrDefault picks the first entry with this qualified set name,
            // or null when the base supplied none.
            var metaDataEntityMap = entityMetaDataMaps.Where(e => e.QualifiedEntitySetName == "POS9508.LOJA_VENDA_PRODUTO").FirstOrDefault();
            if (metaDataEntityMap == null)
            {
                // A missing entry is created with the POS9508 EDM type and CheckExistence set to
                // false, then added to the list so the property maps below have an owner.
                metaDataEntityMap = new EdmEntityMetaData { EdmEntityType = typeof(Beltaro.POS9508.EDM.LOJA_VENDA_PRODUTO), QualifiedEntitySetName = "POS9508.LOJA_VENDA_PRODUTO", CheckExistence = false };
                entityMetaDataMaps.Add(metaDataEntityMap);
            }
        
            // Each map pairs a property name (Source) with its column (Target); the maps are
            // appended without looking for existing ones, so an entry that already carries maps
            // for these properties ends up holding both sets.
            metaDataEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ipi", Target = "IPI", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            // Item, Ticket, DataVenda and CodigoFilial are the entries with IsKey true and an
            // empty TargetKeyName, matching the [Key] attributes and the PrimaryKeys list; every
            // entry, including the three columns shared with LojaVenda, has IsFK false.
            metaDataEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Item", Target = "ITEM", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            metaDataEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Qtde", Target = "QTDE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            metaDataEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Custo", Target = "CUSTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            metaDataEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ticket", Target = "TICKET", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            metaDataEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Produto", Target = "PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            metaDataEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Tamanho", Target = "TAMANHO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            metaDataEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Aliquota", Target = "ALIQUOTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            metaDataEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataVenda", Target = "DATA_VENDA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            metaDataEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorProduto", Target = "COR_PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            metaDataEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdVendedor", Target = "ID_VENDEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            metaDataEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorTotal", Target = "VALOR_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            metaDataEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoBarra", Target = "CODIGO_BARRA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            // The target column keeps its lowercase spelling, data_entrega, exactly as written in
            // the publication attribute of DataEntrega.
            metaDataEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataEntrega", Target = "data_entrega", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            metaDataEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            metaDataEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescontoItem", Target = "DESCONTO_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            metaDataEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ItemExcluido", Target = "ITEM_EXCLUIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            metaDataEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoLiquido", Target = "PRECO_LIQUIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            metaDataEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeCancelada", Target = "QTDE_CANCELADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            metaDataEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "FatorVendaLiq", Target = "FATOR_VENDA_LIQ", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            metaDataEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "FatorDescontoVenda", Target = "FATOR_DESCONTO_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            metaDataEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaEntregaFutura", Target = "INDICA_ENTREGA_FUTURA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            metaDataEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NaoMovimentaEstoque", Target = "NAO_MOVIMENTA_ESTOQUE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            metaDataEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            // The list returned is the base list itself, now holding this entity's entry and maps.
            return entityMetaDataMaps;
        }
        #endregion
        #region Events

        /// <summary>
        /// Save-time hook that registers an unknown barcode. When CodigoBarra is non-empty and
        /// PRODUTOS_BARRA has no matching barcode, it inserts a row built from Produto, CorProduto
        /// and Tamanho and saves it on its own POS9502 context; any save failure becomes a
        /// DomainException. With an empty barcode, or one already present, the method does nothing.
        /// </summary>
        public void OnSavingChanges(LorveRexLojaVendaPgtoDomainService context, ChangeOperation changeOperation)
        {
            var pos9508 = new ExtendedPOS9508();
            // A new POS9502 context per call; both the lookup and the insert go through it,
            // separate from any context the caller holds.
            var pos9502 = new POS9502();

            // Copied into a local so the query lambda below captures a plain string value.
            var codigoBarra = CodigoBarra;
            if (!codigoBarra.IsNullOrEmpty())
            {
                var produto = this.Produto;
                var corProduto = this.CorProduto;
                var tamanho = this.Tamanho;
                // Nullable ToString yields the number as text, or "" when Tamanho is null, so the
                // GRADE value below is never null.
                var strTamanho =  this.Tamanho.ToString();

                // Case-insensitive lookup that projects only the CODIGO_BARRA column;
                // FirstOrDefault returns null when no row matches. This query is outside the try
                // below, so a failure here propagates unchanged rather than as a DomainException.
                var existe = pos9502.PRODUTOS_BARRA.Where(e => e.CODIGO_BARRA.Equals(codigoBarra, StringComparison.CurrentCultureIgnoreCase)).Select(it => it.CODIGO_BARRA).FirstOrDefault();
                // The insert happens only when the lookup came back null or empty; an existing
                // barcode is left as it is and none of its columns are updated.
                if (existe.IsNullOrEmpty())
                {
                    // The new row links the barcode to this line's product, colour and size and
                    // sets LX_STATUS_REGISTRO to 0, a column the replication path below does not
                    // set.
                    var pb = new PRODUTOS_BARRA { CODIGO_BARRA = codigoBarra, PRODUTO_FK = produto, COR_PRODUTO_FK = corProduto, TAMANHO = tamanho, GRADE = strTamanho, LX_STATUS_REGISTRO = 0 };
                    pos9502.AddToPRODUTOS_BARRA(pb);
                    try
                    {
                        // The save uses AcceptAllChangesAfterSave and then accepts changes again,
                        // so after success the new row is tracked by this context as unchanged.
                        pos9502.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
                        pos9502.AcceptAllChanges();

                    }
                    catch (Exception ex)
                    {

                        // Only failures from the save reach here. The message says the sale could
                        // not be inserted because the product lacks the barcode and colour, asks
                        // for re-registration and reprocessing, and appends the trimmed product,
                        // barcode and colour plus ex.GetCompleteMessage().
                        throw new DomainException(string.Format("Não foi possível inserir a venda pois o produto: {0} não contém o código de barra: {1} e cor: {2} cadastrados. Solicite o recadastramento e reprocesse este movimento! Erro original:{3}", produto.Trim(), codigoBarra.Trim(), corProduto.Trim(), ex.GetCompleteMessage()));
                    }
                }
            }
        }

		/// <summary>
		/// Replication-import hook for an incoming line. It reads barcode, product, colour and size
		/// by property name from the entity argument rather than from this instance, registers a
		/// missing barcode in PRODUTOS_BARRA, clears tracked entries from the import context, and
		/// returns the entity.
		/// </summary>
		public Entity OnReplicationImporting(ExtendedPOS9508 context, Entity entity, out bool valResult, out string review)
		{
			// These out values are set once here and never changed afterwards, so callers always
			// get valResult true and an empty review; failures surface as a DomainException
			// instead.
			valResult = true;
			review = string.Empty;

			// A new POS9502 context is created on each call. The barcode row is added to and
			// saved on this context.
			var pos9502 = new POS9502();

			// The value comes from the entity passed in via GetPropertyValue; the cast throws if
			// that property holds something other than a string.
			var codigoBarra = (string)entity.GetPropertyValue("CodigoBarra");
			if (!codigoBarra.IsNullOrEmpty())
			{
				var produto = (string)entity.GetPropertyValue("Produto");
				var corProduto = (string)entity.GetPropertyValue("CorProduto");
				// The cast to short? accepts a boxed short or null; any other type throws here,
				// outside the try.
				var tamanho = (short?)entity.GetPropertyValue("Tamanho");
				// Convert.ToString on a boxed null returns "", so GRADE gets "" for a missing
				// size, matching the ToString result in OnSavingChanges; a size of 40 gives "40".
				var strTamanho = Convert.ToString(entity.GetPropertyValue("Tamanho"));
				try
				{
					// Unlike OnSavingChanges, the whole PRODUTOS_BARRA entity is fetched, and the
					// lookup runs inside the try, so a query failure is also rewrapped as a
					// DomainException.
					var pbExistente = pos9502.PRODUTOS_BARRA.Where(e => e.CODIGO_BARRA.Equals(codigoBarra, StringComparison.CurrentCultureIgnoreCase))
													.FirstOrDefault();
					// Only when IsNullOrEmpty reports the lookup result as empty is a new barcode
					// row built; an existing row is not touched.
					if (pbExistente.IsNullOrEmpty())
					{
						// Same row as in OnSavingChanges except that LX_STATUS_REGISTRO is not
						// assigned here.
						var pb = new PRODUTOS_BARRA { CODIGO_BARRA = codigoBarra, PRODUTO_FK = produto, COR_PRODUTO_FK = corProduto, TAMANHO = tamanho, GRADE = strTamanho};
						pos9502.AddToPRODUTOS_BARRA(pb);
						// The save goes through the POS9502 context holding the new row. Entries
						// tracked by the import context are removed by the finally block below.
						pos9502.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
						// After success the new row is tracked by pos9502 as unchanged.
						pos9502.AcceptAllChanges();
						pb = null;
					}					
					pbExistente = null;
				}
				catch (Exception ex)
				{
					// Same message as the save hook: the trimmed product, barcode and colour
					// followed by the complete inner message of whatever failed in the try.
					throw new DomainException(string.Format("Não foi possível inserir a venda pois o produto: {0} não contém o código de barra: {1} e cor: {2} cadastrados. Solicite o recadastramento e reprocesse este movimento! Erro original:{3}", produto.Trim(), codigoBarra.Trim(), corProduto.Trim(), ex.GetCompleteMessage()));
				}
				finally
				{
					// Runs after the try whether the barcode existed, the insert succeeded or the
					// DomainException is on its way out, but only for lines with a barcode,
					// because the try sits inside the if. Every Unchanged, Added and Modified
					// entry of the import context passed in, not of pos9502, is detached; Deleted
					// entries fall outside the filter and stay attached.
					foreach (System.Data.Objects.ObjectStateEntry entry in context.ObjectStateManager.GetObjectStateEntries(System.Data.EntityState.Unchanged | System.Data.EntityState.Added | System.Data.EntityState.Modified))
					{
						context.Detach(entry.Entity);
					}

				}
			}

			// Returns the same entity it received, with none of its values changed.
			return entity;
		}

        /// <summary>
        /// Hook with an empty body; calling it has no effect.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Hook with an empty body; calling it has no effect.
        /// </summary>
        public void OnBeforeDelete()
        {
        }


        #endregion
        #region Utils

        /// <summary>
        /// Always returns null and is excluded from XML and data-contract serialization.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl { get { return null; } }

        #endregion
        #region Visual State Rule Properties
    
            /// <summary>
            /// One VisualStateRule per data property follows, named after it with a StateRule
            /// suffix. Each is excluded from XML and data-contract serialization, is not validated,
            /// and its setter raises RaisePropertyChanged with its own name only when the new value
            /// compares unequal under !=.
            /// </summary>
            private VisualStateRule _AliquotaStateRule;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule AliquotaStateRule
            {
                get
                {
                    return _AliquotaStateRule;
                }
                set
                {
                    // Assigning a value that compares equal to the current rule raises no
                    // notification.
                    if (_AliquotaStateRule != value)
                    {
                        _AliquotaStateRule = value;
                        RaisePropertyChanged("AliquotaStateRule");
                    }                    
                }
            }


            /// <summary>
            /// Rule for the CodigoBarra field; only a value that compares unequal to the current
            /// one raises CodigoBarraStateRule.
            /// </summary>
            private VisualStateRule _CodigoBarraStateRule;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule CodigoBarraStateRule
            {
                get
                {
                    return _CodigoBarraStateRule;
                }
                set
                {
                    if (_CodigoBarraStateRule != value)
                    {
                        _CodigoBarraStateRule = value;
                        RaisePropertyChanged("CodigoBarraStateRule");
                    }                    
                }
            }


            /// <summary>
            /// Rule for the CodigoFilial key field; it lives only on this instance and is not sent
            /// with the entity.
            /// </summary>
            private VisualStateRule _CodigoFilialStateRule;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule CodigoFilialStateRule
            {
                get
                {
                    return _CodigoFilialStateRule;
                }
                set
                {
                    if (_CodigoFilialStateRule != value)
                    {
                        _CodigoFilialStateRule = value;
                        RaisePropertyChanged("CodigoFilialStateRule");
                    }                    
                }
            }


            /// <summary>
            /// Rule for the CorProduto field; set and read like the others, with no validation
            /// step.
            /// </summary>
            private VisualStateRule _CorProdutoStateRule;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule CorProdutoStateRule
            {
                get
                {
                    return _CorProdutoStateRule;
                }
                set
                {
                    if (_CorProdutoStateRule != value)
                    {
                        _CorProdutoStateRule = value;
                        RaisePropertyChanged("CorProdutoStateRule");
                    }                    
                }
            }


            /// <summary>
            /// Rule for the Custo field; a change raises CustoStateRule through
            /// RaisePropertyChanged.
            /// </summary>
            private VisualStateRule _CustoStateRule;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule CustoStateRule
            {
                get
                {
                    return _CustoStateRule;
                }
                set
                {
                    if (_CustoStateRule != value)
                    {
                        _CustoStateRule = value;
                        RaisePropertyChanged("CustoStateRule");
                    }                    
                }
            }


            /// <summary>
            /// Rule for the DataEntrega field; null is a valid value and clears the rule.
            /// </summary>
            private VisualStateRule _DataEntregaStateRule;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule DataEntregaStateRule
            {
                get
                {
                    return _DataEntregaStateRule;
                }
                set
                {
                    if (_DataEntregaStateRule != value)
                    {
                        _DataEntregaStateRule = value;
                        RaisePropertyChanged("DataEntregaStateRule");
                    }                    
                }
            }


            /// <summary>
            /// Rule for the DataParaTransferencia field; only an unequal value raises its
            /// notification.
            /// </summary>
            private VisualStateRule _DataParaTransferenciaStateRule;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule DataParaTransferenciaStateRule
            {
                get
                {
                    return _DataParaTransferenciaStateRule;
                }
                set
                {
                    if (_DataParaTransferenciaStateRule != value)
                    {
                        _DataParaTransferenciaStateRule = value;
                        RaisePropertyChanged("DataParaTransferenciaStateRule");
                    }                    
                }
            }


            /// <summary>
            /// Rule for the DataVenda key field; kept out of serialization like every rule here.
            /// </summary>
            private VisualStateRule _DataVendaStateRule;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule DataVendaStateRule
            {
                get
                {
                    return _DataVendaStateRule;
                }
                set
                {
                    if (_DataVendaStateRule != value)
                    {
                        _DataVendaStateRule = value;
                        RaisePropertyChanged("DataVendaStateRule");
                    }                    
                }
            }


            /// <summary>
            /// Rule for the DescontoItem field; a change raises DescontoItemStateRule.
            /// </summary>
            private VisualStateRule _DescontoItemStateRule;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule DescontoItemStateRule
            {
                get
                {
                    return _DescontoItemStateRule;
                }
                set
                {
                    if (_DescontoItemStateRule != value)
                    {
                        _DescontoItemStateRule = value;
                        RaisePropertyChanged("DescontoItemStateRule");
                    }                    
                }
            }


            /// <summary>
            /// Rule for the FatorDescontoVenda field; only an unequal value raises its
            /// notification.
            /// </summary>
            private VisualStateRule _FatorDescontoVendaStateRule;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule FatorDescontoVendaStateRule
            {
                get
                {
                    return _FatorDescontoVendaStateRule;
                }
                set
                {
                    if (_FatorDescontoVendaStateRule != value)
                    {
                        _FatorDescontoVendaStateRule = value;
                        RaisePropertyChanged("FatorDescontoVendaStateRule");
                    }                    
                }
            }


            /// <summary>
            /// Rule for the FatorVendaLiq field; kept only on this instance.
            /// </summary>
            private VisualStateRule _FatorVendaLiqStateRule;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule FatorVendaLiqStateRule
            {
                get
                {
                    return _FatorVendaLiqStateRule;
                }
                set
                {
                    if (_FatorVendaLiqStateRule != value)
                    {
                        _FatorVendaLiqStateRule = value;
                        RaisePropertyChanged("FatorVendaLiqStateRule");
                    }                    
                }
            }


            /// <summary>
            /// Rule for the IdVendedor field; a change raises IdVendedorStateRule.
            /// </summary>
            private VisualStateRule _IdVendedorStateRule;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IdVendedorStateRule
            {
                get
                {
                    return _IdVendedorStateRule;
                }
                set
                {
                    if (_IdVendedorStateRule != value)
                    {
                        _IdVendedorStateRule = value;
                        RaisePropertyChanged("IdVendedorStateRule");
                    }                    
                }
            }


            /// <summary>
            /// Rule for the IndicaEntregaFutura field; only an unequal value raises its
            /// notification.
            /// </summary>
            private VisualStateRule _IndicaEntregaFuturaStateRule;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IndicaEntregaFuturaStateRule
            {
                get
                {
                    return _IndicaEntregaFuturaStateRule;
                }
                set
                {
                    if (_IndicaEntregaFuturaStateRule != value)
                    {
                        _IndicaEntregaFuturaStateRule = value;
                        RaisePropertyChanged("IndicaEntregaFuturaStateRule");
                    }                    
                }
            }


            /// <summary>
            /// Rule for the Ipi field; set without validation.
            /// </summary>
            private VisualStateRule _IpiStateRule;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule IpiStateRule
            {
                get
                {
                    return _IpiStateRule;
                }
                set
                {
                    if (_IpiStateRule != value)
                    {
                        _IpiStateRule = value;
                        RaisePropertyChanged("IpiStateRule");
                    }                    
                }
            }


            /// <summary>
            /// Rule for the Item key field; kept out of serialization.
            /// </summary>
            private VisualStateRule _ItemStateRule;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule ItemStateRule
            {
                get
                {
                    return _ItemStateRule;
                }
                set
                {
                    if (_ItemStateRule != value)
                    {
                        _ItemStateRule = value;
                        RaisePropertyChanged("ItemStateRule");
                    }                    
                }
            }


            /// <summary>
            /// Rule for the ItemExcluido field; a change raises ItemExcluidoStateRule.
            /// </summary>
            private VisualStateRule _ItemExcluidoStateRule;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule ItemExcluidoStateRule
            {
                get
                {
                    return _ItemExcluidoStateRule;
                }
                set
                {
                    if (_ItemExcluidoStateRule != value)
                    {
                        _ItemExcluidoStateRule = value;
                        RaisePropertyChanged("ItemExcluidoStateRule");
                    }                    
                }
            }


            /// <summary>
            /// Rule for the NaoMovimentaEstoque field; only an unequal value raises its
            /// notification.
            /// </summary>
            private VisualStateRule _NaoMovimentaEstoqueStateRule;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule NaoMovimentaEstoqueStateRule
            {
                get
                {
                    return _NaoMovimentaEstoqueStateRule;
                }
                set
                {
                    if (_NaoMovimentaEstoqueStateRule != value)
                    {
                        _NaoMovimentaEstoqueStateRule = value;
                        RaisePropertyChanged("NaoMovimentaEstoqueStateRule");
                    }                    
                }
            }


            /// <summary>
            /// Rule for the PrecoLiquido field; kept only on this instance.
            /// </summary>
            private VisualStateRule _PrecoLiquidoStateRule;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule PrecoLiquidoStateRule
            {
                get
                {
                    return _PrecoLiquidoStateRule;
                }
                set
                {
                    if (_PrecoLiquidoStateRule != value)
                    {
                        _PrecoLiquidoStateRule = value;
                        RaisePropertyChanged("PrecoLiquidoStateRule");
                    }                    
                }
            }


            /// <summary>
            /// Rule for the Produto field; a change raises ProdutoStateRule.
            /// </summary>
            private VisualStateRule _ProdutoStateRule;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule ProdutoStateRule
            {
                get
                {
                    return _ProdutoStateRule;
                }
                set
                {
                    if (_ProdutoStateRule != value)
                    {
                        _ProdutoStateRule = value;
                        RaisePropertyChanged("ProdutoStateRule");
                    }                    
                }
            }


            /// <summary>
            /// Rule for the Qtde field; only an unequal value raises its notification.
            /// </summary>
            private VisualStateRule _QtdeStateRule;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule QtdeStateRule
            {
                get
                {
                    return _QtdeStateRule;
                }
                set
                {
                    if (_QtdeStateRule != value)
                    {
                        _QtdeStateRule = value;
                        RaisePropertyChanged("QtdeStateRule");
                    }                    
                }
            }


            /// <summary>
            /// Rule for the QtdeCancelada field; set without validation.
            /// </summary>
            private VisualStateRule _QtdeCanceladaStateRule;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule QtdeCanceladaStateRule
            {
                get
                {
                    return _QtdeCanceladaStateRule;
                }
                set
                {
                    if (_QtdeCanceladaStateRule != value)
                    {
                        _QtdeCanceladaStateRule = value;
                        RaisePropertyChanged("QtdeCanceladaStateRule");
                    }                    
                }
            }


            /// <summary>
            /// Rule for the Tamanho field; a change raises TamanhoStateRule.
            /// </summary>
            private VisualStateRule _TamanhoStateRule;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule TamanhoStateRule
            {
                get
                {
                    return _TamanhoStateRule;
                }
                set
                {
                    if (_TamanhoStateRule != value)
                    {
                        _TamanhoStateRule = value;
                        RaisePropertyChanged("TamanhoStateRule");
                    }                    
                }
            }


            /// <summary>
            /// Rule for the Ticket key field; kept out of serialization.
            /// </summary>
            private VisualStateRule _TicketStateRule;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule TicketStateRule
            {
                get
                {
                    return _TicketStateRule;
                }
                set
                {
                    if (_TicketStateRule != value)
                    {
                        _TicketStateRule = value;
                        RaisePropertyChanged("TicketStateRule");
                    }                    
                }
            }


            /// <summary>
            /// Rule for the ValorTotal field, the last of the per-field rules; a change raises
            /// ValorTotalStateRule.
            /// </summary>
            private VisualStateRule _ValorTotalStateRule;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule ValorTotalStateRule
            {
                get
                {
                    return _ValorTotalStateRule;
                }
                set
                {
                    if (_ValorTotalStateRule != value)
                    {
                        _ValorTotalStateRule = value;
                        RaisePropertyChanged("ValorTotalStateRule");
                    }                    
                }
            }

        #endregion
    }
}
