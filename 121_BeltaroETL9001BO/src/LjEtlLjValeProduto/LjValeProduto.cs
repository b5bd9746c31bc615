/*
 * Holds one record of the POS9522 LJ_VALE_PRODUTO table as an entity with seventeen data
 * properties, keyed by the 40-character ChaveRetaguarda string. Every data setter follows the same
 * path: skip if the value is unchanged, validate, raise the changing event, store, then raise the
 * changed event. CreateMetaDataMaps adds to the base class's metadata list a map from thirteen of
 * those properties to table columns. The other four (Empresa, Item, Lancamento and SubItem) carry
 * no column map. Seventeen matching VisualStateRule properties live only on the instance: they are
 * never serialized and notify through RaisePropertyChanged instead of the data-member events.
 */
namespace Beltaro.ETL9001.BO.LjEtlLjValeProduto
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9522.EDM;

    /// <summary>
    /// The publication view is declared not updatable, with CHAVE_RETAGUARDA as its only primary
    /// key, which agrees with the KeyAttribute on ChaveRetaguarda and the single IsKey map below.
    /// The snippet passed to InjectClientsideCode under GetIdentity replaces a null key field with
    /// String.Empty. The ChaveRetaguarda getter does a similar normalisation on this side, so a key
    /// that was never set reads as empty rather than null.
    /// </summary>
    [BeltaroPublicationViewAttribute(IsUpdatable=false, EdmName="Beltaro.POS9522.EDM.POS9522", PrimaryKeys="LJ_VALE_PRODUTO.CHAVE_RETAGUARDA")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLjValeProdutoDomainService:LxStatusRegistro];CompositionHierarchy[LjValeProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_VALE_PRODUTO];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="LjValeProduto")]
    [Serializable()]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_chaveRetaguarda == null) _chaveRetaguarda =  String.Empty;")]
    public class LjValeProduto : Entity
    {
        /// <summary>
        /// Backing fields for the data properties. Only the property setters validate and raise
        /// change events. Any code in this class that writes a field directly skips both steps, as
        /// the ChaveRetaguarda getter does when it normalises the key.
        /// </summary>
        private string _ChaveRetaguarda;

        private string _ChequeCartao;

        private string _CodigoCliente;

        private string _CodigoFilial;

        /// <summary>
        /// The date and decimal fields are nullable and start as null, so "not set" stays distinct
        /// from any real date or amount, including zero.
        /// </summary>
        private System.Nullable<System.DateTime> _DataParaTransferencia;

        private string _Documento;

        private System.Nullable<System.DateTime> _Emissao;

        /// <summary>
        /// Empresa, Item, Lancamento and SubItem are plain value types and start at 0 on a new
        /// instance. Setting any of them to 0 on a fresh instance raises no events, because the
        /// setter's inequality check sees no change.
        /// </summary>
        private int _Empresa;

        private string _Filial;

        private short _Item;

        private int _Lancamento;

        private System.Nullable<int> _Localidade;

        private string _NumeroTitulo;

        private short _SubItem;

        /// <summary>
        /// Both amount fields are nullable decimals. Decimal equality ignores trailing zeros, which
        /// affects when their setters fire; see ValorEmAberto below.
        /// </summary>
        private System.Nullable<decimal> _ValorEmAberto;

        private System.Nullable<decimal> _ValorOriginal;

        private System.Nullable<System.DateTime> _Vencimento;

        /// <summary>
        /// One rule field per data property, all starting as null. Nothing in this class creates a
        /// rule, so each stays null until outside code assigns one through its property.
        /// </summary>
        private VisualStateRule _ChaveRetaguardaStateRule;

        private VisualStateRule _ChequeCartaoStateRule;

        private VisualStateRule _CodigoClienteStateRule;

        private VisualStateRule _CodigoFilialStateRule;

        private VisualStateRule _DataParaTransferenciaStateRule;

        private VisualStateRule _DocumentoStateRule;

        private VisualStateRule _EmissaoStateRule;

        private VisualStateRule _EmpresaStateRule;

        private VisualStateRule _FilialStateRule;

        private VisualStateRule _ItemStateRule;

        private VisualStateRule _LancamentoStateRule;

        private VisualStateRule _LocalidadeStateRule;

        private VisualStateRule _NumeroTituloStateRule;

        private VisualStateRule _SubItemStateRule;

        private VisualStateRule _ValorEmAbertoStateRule;

        private VisualStateRule _ValorOriginalStateRule;

        private VisualStateRule _VencimentoStateRule;

        /// <summary>
        /// ChaveRetaguarda is the entity key, limited to 40 characters and the only property whose
        /// metadata says IsAutomaticSequency[true]. It is marked IsRequired for the data contract,
        /// so DataContractSerializer rejects input that lacks it when reading.
        /// EmitDefaultValue=true means the value is written even when it is null or empty.
        /// RoundtripOriginalAttribute asks the domain-service layer to send the original value
        /// along with the current one.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="ChaveRetaguarda")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_VALE_PRODUTO.CHAVE_RETAGUARDA", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Chave Retaguarda", Order=1, ResourceType=null)]
        [BeltaroStringLengthAttribute(40)]
        [KeyAttribute()]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_VALE_PRODUTO.CHAVE_RETAGUARDA]")]
        public string ChaveRetaguarda
        {
            get
            {
                // Reading the key turns a null or empty field into String.Empty and writes that
                // back to the field directly. This means a read can change the field without
                // validation or change events.
                if (ObjectExtension.IsNullOrEmpty(_ChaveRetaguarda))
                {
                    _ChaveRetaguarda = String.Empty;
                }
                return this._ChaveRetaguarda;
            }
            set
            {
                // The check compares against the raw field, not the getter, so the outcome depends
                // on whether the key was read first. With the field null, setting "" raises the
                // changing and changed events. If the getter has already run, the field already
                // holds "" and the same assignment does nothing.
                if ((this._ChaveRetaguarda != value))
                {
                    // Validation runs before anything changes: if it throws, no changing event is
                    // raised and the old value stays. The changing event fires while the field
                    // still holds the old value, so its listeners read the previous key. The
                    // property name is a string literal here and in the two Raise calls, so
                    // renaming the property means updating all three strings.
                    this.ValidateProperty("ChaveRetaguarda", ((System.Object)(value)));
                    this.RaiseDataMemberChanging("ChaveRetaguarda");
                    this._ChaveRetaguarda = value;
                    this.RaiseDataMemberChanged("ChaveRetaguarda");
                }
            }
        }

        /// <summary>
        /// ChequeCartao is an optional text column of up to 21 characters. Unlike the key, its
        /// getter returns null as stored, so callers must handle null.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="ChequeCartao")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_VALE_PRODUTO.CHEQUE_CARTAO", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Cheque Cartao", Order=2, ResourceType=null)]
        [BeltaroStringLengthAttribute(21)]
        [FunctionalPoint("Precision[21:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_VALE_PRODUTO.CHEQUE_CARTAO]")]
        public string ChequeCartao
        {
            get
            {
                return this._ChequeCartao;
            }
            set
            {
                // String inequality is ordinal and case-sensitive, and null differs from "". Going
                // from null to "" or from "abc" to "ABC" therefore raises both events, while
                // assigning an equal string again raises none.
                if ((this._ChequeCartao != value))
                {
                    this.ValidateProperty("ChequeCartao", ((System.Object)(value)));
                    this.RaiseDataMemberChanging("ChequeCartao");
                    this._ChequeCartao = value;
                    this.RaiseDataMemberChanged("ChequeCartao");
                }
            }
        }

        /// <summary>
        /// CodigoCliente is an optional text column of up to 14 characters, mapped to
        /// CODIGO_CLIENTE. It has no lookup, so the value is stored as typed.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="CodigoCliente")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_VALE_PRODUTO.CODIGO_CLIENTE", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Codigo Cliente", Order=3, ResourceType=null)]
        [BeltaroStringLengthAttribute(14)]
        [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_VALE_PRODUTO.CODIGO_CLIENTE]")]
        public string CodigoCliente
        {
            get
            {
                return this._CodigoCliente;
            }
            set
            {
                // The setter does not check the value against the 14-character limit itself; that
                // limit is carried only by the attribute that ValidateProperty may consult.
                if ((this._CodigoCliente != value))
                {
                    this.ValidateProperty("CodigoCliente", ((System.Object)(value)));
                    this.RaiseDataMemberChanging("CodigoCliente");
                    this._CodigoCliente = value;
                    this.RaiseDataMemberChanged("CodigoCliente");
                }
            }
        }

        /// <summary>
        /// CodigoFilial is an optional text column of up to 6 characters, kept separately from the
        /// 25-character Filial property further down. Neither setter derives one from the other.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="CodigoFilial")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_VALE_PRODUTO.CODIGO_FILIAL", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Codigo Filial", Order=4, ResourceType=null)]
        [BeltaroStringLengthAttribute(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_VALE_PRODUTO.CODIGO_FILIAL]")]
        public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                if ((this._CodigoFilial != value))
                {
                    this.ValidateProperty("CodigoFilial", ((System.Object)(value)));
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// DataParaTransferencia is an optional date, with the short date format "d" and a date
        /// text box as its editor class. It maps to DATA_PARA_TRANSFERENCIA.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="DataParaTransferencia")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_VALE_PRODUTO.DATA_PARA_TRANSFERENCIA", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Data Para Transferencia", Order=5, ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_VALE_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // Nullable DateTime inequality compares only ticks, ignoring DateTimeKind. A value
                // with the same ticks but a different Kind counts as unchanged, so it is not
                // stored and the old Kind stays. Null against a date counts as a change.
                if ((this._DataParaTransferencia != value))
                {
                    this.ValidateProperty("DataParaTransferencia", ((System.Object)(value)));
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Documento is an optional text column of up to 40 characters, the same width as the key
        /// and NumeroTitulo.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="Documento")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_VALE_PRODUTO.DOCUMENTO", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Documento", Order=6, ResourceType=null)]
        [BeltaroStringLengthAttribute(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_VALE_PRODUTO.DOCUMENTO]")]
        public string Documento
        {
            get
            {
                return this._Documento;
            }
            set
            {
                if ((this._Documento != value))
                {
                    this.ValidateProperty("Documento", ((System.Object)(value)));
                    this.RaiseDataMemberChanging("Documento");
                    this._Documento = value;
                    this.RaiseDataMemberChanged("Documento");
                }
            }
        }

        /// <summary>
        /// Emissao is an optional date mapped to EMISSAO. It uses the same short date format, and
        /// the same ticks-only change check, as the other two date properties.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="Emissao")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_VALE_PRODUTO.EMISSAO", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Emissao", Order=7, ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_VALE_PRODUTO.EMISSAO]")]
        public System.Nullable<System.DateTime> Emissao
        {
            get
            {
                return this._Emissao;
            }
            set
            {
                if ((this._Emissao != value))
                {
                    this.ValidateProperty("Emissao", ((System.Object)(value)));
                    this.RaiseDataMemberChanging("Emissao");
                    this._Emissao = value;
                    this.RaiseDataMemberChanged("Emissao");
                }
            }
        }

        /// <summary>
        /// Empresa is required and non-nullable. Its EdmKey and FilterDataKey are "0" rather than a
        /// LJ_VALE_PRODUTO column, ExcludedAsFilter is true, and CreateMetaDataMaps adds no map for
        /// it. Item, Lancamento and SubItem follow the same pattern. These four are the only
        /// properties with a non-negative OrderBySequence: Empresa 0, Lancamento 1, Item 2, SubItem
        /// 3.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="Empresa")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="0", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Empresa", Order=8, ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[0];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0]")]
        public int Empresa
        {
            get
            {
                return this._Empresa;
            }
            set
            {
                // Because the field is an int and never null, being "required" cannot show up here
                // as a null. A new instance already holds 0, and only a different number triggers
                // validation and events.
                if ((this._Empresa != value))
                {
                    this.ValidateProperty("Empresa", ((System.Object)(value)));
                    this.RaiseDataMemberChanging("Empresa");
                    this._Empresa = value;
                    this.RaiseDataMemberChanged("Empresa");
                }
            }
        }

        /// <summary>
        /// Filial is an optional text column of up to 25 characters, mapped to FILIAL. It is the
        /// first entry CreateMetaDataMaps adds.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="Filial")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_VALE_PRODUTO.FILIAL", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Filial", Order=8, ResourceType=null)]
        [BeltaroStringLengthAttribute(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_VALE_PRODUTO.FILIAL]")]
        public string Filial
        {
            get
            {
                return this._Filial;
            }
            set
            {
                if ((this._Filial != value))
                {
                    this.ValidateProperty("Filial", ((System.Object)(value)));
                    this.RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }

        /// <summary>
        /// Item is a required short with no column map, like Empresa. A short holds -32768 to
        /// 32767, so an int must be cast before it is assigned. An unchecked cast of 40000 wraps to
        /// -25536 before the setter ever sees it.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="Item")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="0", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Item", Order=10, ResourceType=null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[2];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0]")]
        public short Item
        {
            get
            {
                return this._Item;
            }
            set
            {
                // The short comparison is numeric. Assigning the current number again, whatever
                // int expression produced it, leaves the field alone and raises nothing.
                if ((this._Item != value))
                {
                    this.ValidateProperty("Item", ((System.Object)(value)));
                    this.RaiseDataMemberChanging("Item");
                    this._Item = value;
                    this.RaiseDataMemberChanged("Item");
                }
            }
        }

        /// <summary>
        /// Lancamento is a required int with no column map, with OrderBySequence 1 and excluded as
        /// a filter. Its setter follows the same validate, changing, store, changed order as every
        /// data property.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="Lancamento")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="0", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Lancamento", Order=11, ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0]")]
        public int Lancamento
        {
            get
            {
                return this._Lancamento;
            }
            set
            {
                if ((this._Lancamento != value))
                {
                    this.ValidateProperty("Lancamento", ((System.Object)(value)));
                    this.RaiseDataMemberChanging("Lancamento");
                    this._Lancamento = value;
                    this.RaiseDataMemberChanged("Lancamento");
                }
            }
        }

        /// <summary>
        /// Localidade is an optional int column. Being nullable, it can tell "no locality" (null)
        /// apart from locality 0.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="Localidade")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_VALE_PRODUTO.LOCALIDADE", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Localidade", Order=9, ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_VALE_PRODUTO.LOCALIDADE]")]
        public System.Nullable<int> Localidade
        {
            get
            {
                return this._Localidade;
            }
            set
            {
                // Lifted int inequality treats null and 0 as different. Setting null to 0 raises
                // both events, setting 0 to 0 does nothing, and setting null to null does nothing.
                if ((this._Localidade != value))
                {
                    this.ValidateProperty("Localidade", ((System.Object)(value)));
                    this.RaiseDataMemberChanging("Localidade");
                    this._Localidade = value;
                    this.RaiseDataMemberChanged("Localidade");
                }
            }
        }

        /// <summary>
        /// NumeroTitulo is an optional text column of up to 40 characters, mapped to NUMERO_TITULO.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="NumeroTitulo")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_VALE_PRODUTO.NUMERO_TITULO", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Numero Titulo", Order=10, ResourceType=null)]
        [BeltaroStringLengthAttribute(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_VALE_PRODUTO.NUMERO_TITULO]")]
        public string NumeroTitulo
        {
            get
            {
                return this._NumeroTitulo;
            }
            set
            {
                if ((this._NumeroTitulo != value))
                {
                    this.ValidateProperty("NumeroTitulo", ((System.Object)(value)));
                    this.RaiseDataMemberChanging("NumeroTitulo");
                    this._NumeroTitulo = value;
                    this.RaiseDataMemberChanged("NumeroTitulo");
                }
            }
        }

        /// <summary>
        /// SubItem is a required short with no column map, with OrderBySequence 3 and excluded as a
        /// filter. It has the same -32768 to 32767 range as Item.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, IsRequired=true, Name="SubItem")]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="0", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Sub Item", Order=14, ResourceType=null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[3];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0]")]
        public short SubItem
        {
            get
            {
                return this._SubItem;
            }
            set
            {
                if ((this._SubItem != value))
                {
                    this.ValidateProperty("SubItem", ((System.Object)(value)));
                    this.RaiseDataMemberChanging("SubItem");
                    this._SubItem = value;
                    this.RaiseDataMemberChanged("SubItem");
                }
            }
        }

        /// <summary>
        /// ValorEmAberto is an optional amount with precision 14 and 2 decimals, displayed with the
        /// "N2" format string. Under an en-US culture, 1234.5 formatted with N2 shows as 1,234.50.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="ValorEmAberto")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_VALE_PRODUTO.VALOR_EM_ABERTO", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Valor Em Aberto", Order=11, ResourceType=null)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_VALE_PRODUTO.VALOR_EM_ABERTO]")]
        public System.Nullable<decimal> ValorEmAberto
        {
            get
            {
                return this._ValorEmAberto;
            }
            set
            {
                // Decimal equality ignores scale, so 1.5m and 1.50m count as equal. Changing the
                // field from 1.5 to 1.50 raises nothing and keeps 1.5, whose plain ToString still
                // gives "1.5". Nothing here rounds to two decimals, so 1.005 is stored as given
                // unless validation rejects it.
                if ((this._ValorEmAberto != value))
                {
                    this.ValidateProperty("ValorEmAberto", ((System.Object)(value)));
                    this.RaiseDataMemberChanging("ValorEmAberto");
                    this._ValorEmAberto = value;
                    this.RaiseDataMemberChanged("ValorEmAberto");
                }
            }
        }

        /// <summary>
        /// ValorOriginal is an optional amount with the same precision, N2 format and
        /// scale-insensitive change check as ValorEmAberto.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="ValorOriginal")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_VALE_PRODUTO.VALOR_ORIGINAL", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Valor Original", Order=12, ResourceType=null)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_VALE_PRODUTO.VALOR_ORIGINAL]")]
        public System.Nullable<decimal> ValorOriginal
        {
            get
            {
                return this._ValorOriginal;
            }
            set
            {
                // Neither amount setter compares ValorEmAberto with ValorOriginal. An open value
                // above the original is stored as given unless ValidateProperty rejects it.
                if ((this._ValorOriginal != value))
                {
                    this.ValidateProperty("ValorOriginal", ((System.Object)(value)));
                    this.RaiseDataMemberChanging("ValorOriginal");
                    this._ValorOriginal = value;
                    this.RaiseDataMemberChanged("ValorOriginal");
                }
            }
        }

        /// <summary>
        /// Vencimento is an optional date mapped to VENCIMENTO, shown with the short date format.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=true, Name="Vencimento")]
        [XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_VALE_PRODUTO.VENCIMENTO", IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Vencimento", Order=13, ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_VALE_PRODUTO.VENCIMENTO]")]
        public System.Nullable<System.DateTime> Vencimento
        {
            get
            {
                return this._Vencimento;
            }
            set
            {
                // The setter does not compare Vencimento with Emissao, so a due date before the
                // issue date is accepted here. Any such rule would have to come from
                // ValidateProperty.
                if ((this._Vencimento != value))
                {
                    this.ValidateProperty("Vencimento", ((System.Object)(value)));
                    this.RaiseDataMemberChanging("Vencimento");
                    this._Vencimento = value;
                    this.RaiseDataMemberChanged("Vencimento");
                }
            }
        }

        #region EDM Support Methods and Overrides

        /// <summary>
        /// Builds the column maps the EDM layer uses for this entity. It starts from the base
        /// class's list, makes sure that list has an entry for the POS9522.LJ_VALE_PRODUTO entity
        /// set, then appends one property map per mapped column. The same list, now extended, is
        /// returned.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var entities = base.CreateMetaDataMaps();
            // The lookup is an exact, case-sensitive match on the qualified set name. If the base
            // list holds several entries with that name, only the first gets the maps below.
            var target = entities.Where(e => e.QualifiedEntitySetName == "POS9522.LJ_VALE_PRODUTO").FirstOrDefault();
            // When the base list has no entry for this set, a new one is created with
            // EdmEntityType LJ_VALE_PRODUTO and CheckExistence false. It is added to the list so
            // it is part of what the method returns.
            if (target == null) { target = new EdmEntityMetaData { EdmEntityType = typeof(global::Beltaro.POS9522.EDM.LJ_VALE_PRODUTO), CheckExistence = false, QualifiedEntitySetName = "POS9522.LJ_VALE_PRODUTO" }; entities.Add(target); }
            // Each Add appends to whatever PropertiesMap the target already holds; nothing here
            // removes or replaces entries. Source is this class's property name, given as a
            // string, and Target is the column name. For example, Source "ValorEmAberto" maps to
            // Target "VALOR_EM_ABERTO". Renaming a property therefore means editing its Source
            // string here too.
            target.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9522.LJ_VALE_PRODUTO", RelationPropertyName = "LJ_VALE_PRODUTO" });
            target.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Emissao", Target = "EMISSAO", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9522.LJ_VALE_PRODUTO", RelationPropertyName = "LJ_VALE_PRODUTO" });
            target.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Documento", Target = "DOCUMENTO", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9522.LJ_VALE_PRODUTO", RelationPropertyName = "LJ_VALE_PRODUTO" });
            target.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Localidade", Target = "LOCALIDADE", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9522.LJ_VALE_PRODUTO", RelationPropertyName = "LJ_VALE_PRODUTO" });
            target.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Vencimento", Target = "VENCIMENTO", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9522.LJ_VALE_PRODUTO", RelationPropertyName = "LJ_VALE_PRODUTO" });
            target.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ChequeCartao", Target = "CHEQUE_CARTAO", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9522.LJ_VALE_PRODUTO", RelationPropertyName = "LJ_VALE_PRODUTO" });
            target.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9522.LJ_VALE_PRODUTO", RelationPropertyName = "LJ_VALE_PRODUTO" });
            target.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NumeroTitulo", Target = "NUMERO_TITULO", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9522.LJ_VALE_PRODUTO", RelationPropertyName = "LJ_VALE_PRODUTO" });
            target.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoCliente", Target = "CODIGO_CLIENTE", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9522.LJ_VALE_PRODUTO", RelationPropertyName = "LJ_VALE_PRODUTO" });
            target.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorOriginal", Target = "VALOR_ORIGINAL", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9522.LJ_VALE_PRODUTO", RelationPropertyName = "LJ_VALE_PRODUTO" });
            target.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorEmAberto", Target = "VALOR_EM_ABERTO", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9522.LJ_VALE_PRODUTO", RelationPropertyName = "LJ_VALE_PRODUTO" });
            // This is the only map with IsKey true and the only one that sets TargetKeyName, to an
            // empty string. Together with the KeyAttribute and the view's PrimaryKeys, it keeps
            // CHAVE_RETAGUARDA as the single key.
            target.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ChaveRetaguarda", Target = "CHAVE_RETAGUARDA", TargetKeyName = "", IsFK = false, IsKey = true, QualifiedEntitySetName = "POS9522.LJ_VALE_PRODUTO", RelationPropertyName = "LJ_VALE_PRODUTO" });
            target.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsFK = false, IsKey = false, QualifiedEntitySetName = "POS9522.LJ_VALE_PRODUTO", RelationPropertyName = "LJ_VALE_PRODUTO" });
            // The list returned holds the base class's entries plus this entity's thirteen maps.
            // Empresa, Item, Lancamento and SubItem are not among them.
            return entities;

        }

        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }

        #endregion

        #region Entity State Methods and Implementation

        /// <summary>
        /// BusinessControl always returns null, so this entity gives callers no business context
        /// object. It is excluded from both XML and data-contract serialization.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl {get {return null;} }

        /// <summary>
        /// Objeto para controle da regra de visualização e habilitação do campo ChaveRetaguarda
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ChaveRetaguardaStateRule 
        {
            get
            {
                // Returns null until outside code assigns a rule. Callers must check for null
                // before using it.
                return this._ChaveRetaguardaStateRule;
            }
            set
            {
                // Uses VisualStateRule's != operator, which compares references unless that type
                // overloads it. Assigning the same rule object again raises no notification.
                if (this._ChaveRetaguardaStateRule != value)
                {
                    this._ChaveRetaguardaStateRule = value;
                    // Rule changes go through RaisePropertyChanged, not through ValidateProperty
                    // and the data-member events. Swapping a rule is therefore not treated as a
                    // change to the record's data, and the attributes keep rules out of
                    // serialization.
                    this.RaisePropertyChanged("ChaveRetaguardaStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto para controle da regra de visualização e habilitação do campo ChequeCartao
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ChequeCartaoStateRule 
        {
            get
            {
                return this._ChequeCartaoStateRule;
            }
            set
            {
                if (this._ChequeCartaoStateRule != value)
                {
                    this._ChequeCartaoStateRule = value;
                    this.RaisePropertyChanged("ChequeCartaoStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto para controle da regra de visualização e habilitação do campo CodigoCliente
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoClienteStateRule 
        {
            get
            {
                return this._CodigoClienteStateRule;
            }
            set
            {
                if (this._CodigoClienteStateRule != value)
                {
                    this._CodigoClienteStateRule = value;
                    this.RaisePropertyChanged("CodigoClienteStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto para controle da regra de visualização e habilitação do campo CodigoFilial
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoFilialStateRule 
        {
            get
            {
                return this._CodigoFilialStateRule;
            }
            set
            {
                if (this._CodigoFilialStateRule != value)
                {
                    this._CodigoFilialStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto para controle da regra de visualização e habilitação do campo DataParaTransferencia
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataParaTransferenciaStateRule 
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                // The rule for a date property is independent of the date value. Setting
                // DataParaTransferencia to null leaves this rule as it was.
                if (this._DataParaTransferenciaStateRule != value)
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto para controle da regra de visualização e habilitação do campo Documento
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DocumentoStateRule 
        {
            get
            {
                return this._DocumentoStateRule;
            }
            set
            {
                if (this._DocumentoStateRule != value)
                {
                    this._DocumentoStateRule = value;
                    this.RaisePropertyChanged("DocumentoStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto para controle da regra de visualização e habilitação do campo Emissao
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EmissaoStateRule 
        {
            get
            {
                return this._EmissaoStateRule;
            }
            set
            {
                if (this._EmissaoStateRule != value)
                {
                    this._EmissaoStateRule = value;
                    this.RaisePropertyChanged("EmissaoStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto para controle da regra de visualização e habilitação do campo Empresa
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EmpresaStateRule 
        {
            get
            {
                return this._EmpresaStateRule;
            }
            set
            {
                // Empresa has no column map, but its rule works like every other: it is stored on
                // the instance and notifies under the name "EmpresaStateRule".
                if (this._EmpresaStateRule != value)
                {
                    this._EmpresaStateRule = value;
                    this.RaisePropertyChanged("EmpresaStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto para controle da regra de visualização e habilitação do campo Filial
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FilialStateRule 
        {
            get
            {
                return this._FilialStateRule;
            }
            set
            {
                if (this._FilialStateRule != value)
                {
                    this._FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto para controle da regra de visualização e habilitação do campo Item
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ItemStateRule 
        {
            get
            {
                return this._ItemStateRule;
            }
            set
            {
                if (this._ItemStateRule != value)
                {
                    this._ItemStateRule = value;
                    this.RaisePropertyChanged("ItemStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto para controle da regra de visualização e habilitação do campo Lancamento
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LancamentoStateRule 
        {
            get
            {
                return this._LancamentoStateRule;
            }
            set
            {
                if (this._LancamentoStateRule != value)
                {
                    this._LancamentoStateRule = value;
                    this.RaisePropertyChanged("LancamentoStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto para controle da regra de visualização e habilitação do campo Localidade
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LocalidadeStateRule 
        {
            get
            {
                return this._LocalidadeStateRule;
            }
            set
            {
                // Setting the rule to null when it is already null is ignored. Going from a rule
                // to null raises the notification, so listeners must handle a null rule.
                if (this._LocalidadeStateRule != value)
                {
                    this._LocalidadeStateRule = value;
                    this.RaisePropertyChanged("LocalidadeStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto para controle da regra de visualização e habilitação do campo NumeroTitulo
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NumeroTituloStateRule 
        {
            get
            {
                return this._NumeroTituloStateRule;
            }
            set
            {
                if (this._NumeroTituloStateRule != value)
                {
                    this._NumeroTituloStateRule = value;
                    this.RaisePropertyChanged("NumeroTituloStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto para controle da regra de visualização e habilitação do campo SubItem
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule SubItemStateRule 
        {
            get
            {
                return this._SubItemStateRule;
            }
            set
            {
                if (this._SubItemStateRule != value)
                {
                    this._SubItemStateRule = value;
                    this.RaisePropertyChanged("SubItemStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto para controle da regra de visualização e habilitação do campo ValorEmAberto
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ValorEmAbertoStateRule 
        {
            get
            {
                return this._ValorEmAbertoStateRule;
            }
            set
            {
                // The notification name is a string literal and must match the property name. A
                // mismatch would go unnoticed by the compiler.
                if (this._ValorEmAbertoStateRule != value)
                {
                    this._ValorEmAbertoStateRule = value;
                    this.RaisePropertyChanged("ValorEmAbertoStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto para controle da regra de visualização e habilitação do campo ValorOriginal
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ValorOriginalStateRule 
        {
            get
            {
                return this._ValorOriginalStateRule;
            }
            set
            {
                if (this._ValorOriginalStateRule != value)
                {
                    this._ValorOriginalStateRule = value;
                    this.RaisePropertyChanged("ValorOriginalStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto para controle da regra de visualização e habilitação do campo Vencimento
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule VencimentoStateRule 
        {
            get
            {
                return this._VencimentoStateRule;
            }
            set
            {
                // As with the other sixteen rule setters, only the rule field changes. The
                // Vencimento value and its data-member events are unaffected.
                if (this._VencimentoStateRule != value)
                {
                    this._VencimentoStateRule = value;
                    this.RaisePropertyChanged("VencimentoStateRule");
                }
            }
        }

        #endregion

    }
}
