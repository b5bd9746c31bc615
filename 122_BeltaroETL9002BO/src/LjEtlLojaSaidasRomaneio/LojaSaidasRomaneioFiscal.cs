/*
 * Defines a read-only published entity for one row of LOJA_SAIDAS_ROMANEIO_FISCAL in the POS9502
 * model, built on Beltaro.Data.Entity. It carries nineteen mapped columns, a link to its parent
 * LOJA_SAIDAS_ROMANEIO_PRODUTO row and one visual state rule per column. Every primitive setter
 * runs the same sequence: skip if the value is unchanged, validate, call the changing hook, raise
 * data-member changing, store, raise data-member changed, then call the changed hook. The string
 * key getters replace a null or empty field with string.Empty. CreateMetaDataMaps tells the data
 * layer which entity set and column each property maps to, and which five columns also act as
 * foreign keys into the product entity set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
namespace Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio
{
    // IsReference = false means the DataContract serializer writes this object by value, with no
    // reference identity. The publication view lists seven key columns: five come through the
    // parent product row and two, NF_ENTRADA and SERIE_NF_ENTRADA, belong to this table. The
    // SubQueryInfo entry matches rows on ROMANEIO_PRODUTO, FILIAL, PRODUTO, COR_PRODUTO and
    // TAMANHO against a parent alias. The injected GetIdentity snippet sets six string identity
    // fields to String.Empty when they are null.
    [DataContract(IsReference = false, Name = "LojaSaidasRomaneioFiscal")]
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.COR_PRODUTO,LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.FILIAL,LOJA_SAIDAS_ROMANEIO_FISCAL.NF_ENTRADA,LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.PRODUTO,LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.ROMANEIO_PRODUTO,LOJA_SAIDAS_ROMANEIO_FISCAL.SERIE_NF_ENTRADA,LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.TAMANHO", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_SAIDAS_ROMANEIO_FISCAL as #Alias#  where #Alias#.LOJA_SAIDAS_ROMANEIO_PRODUTO.ROMANEIO_PRODUTO == #ParentAlias#.LOJA_SAIDAS_ROMANEIO.ROMANEIO_PRODUTO && #Alias#.LOJA_SAIDAS_ROMANEIO_PRODUTO.FILIAL == #ParentAlias#.LOJA_SAIDAS_ROMANEIO.FILIAL && #Alias#.LOJA_SAIDAS_ROMANEIO_PRODUTO.PRODUTO == #ParentAlias#.PRODUTO && #Alias#.LOJA_SAIDAS_ROMANEIO_PRODUTO.COR_PRODUTO == #ParentAlias#.COR_PRODUTO && #Alias#.LOJA_SAIDAS_ROMANEIO_PRODUTO.TAMANHO == #ParentAlias#.TAMANHO];EdmEntityName[LOJA_SAIDAS_ROMANEIO_FISCAL];EdmParentEntityName[LOJA_SAIDAS_ROMANEIO_PRODUTO];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_nfEntrada == null) _nfEntrada =  String.Empty;
            if (_produto == null) _produto =  String.Empty;
            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;
            if (_serieNfEntrada == null) _serieNfEntrada =  String.Empty;")]
    public partial class LojaSaidasRomaneioFiscal : Beltaro.Data.Entity
    {
        #region Primitive Properties
        // Required string of at most 44 characters, mapped to CHAVE_NFE. It is neither a key nor a
        // foreign key. Its getter returns the field as it is, so it can be null until something
        // assigns it.
        [DataMember(IsRequired = true, Name = "ChaveNfe")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_FISCAL.CHAVE_NFE")]
        [FunctionalPoint(@"Precision[44:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.CHAVE_NFE]")]
        [Display(Name = "Chave Nfe", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired()]
        [XmlAttribute]
        [BeltaroStringLength(44)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string ChaveNfe
        {
            get { return _ChaveNfe; }
            set
            {
                // With string, != compares values and not references. Assigning an equal string
                // therefore raises no events and runs no validation.
                if (_ChaveNfe != value)
                {
                    // Validation runs before any hook or notification and before the field
                    // changes. Whatever ValidateProperty does with the value, the old value is
                    // still stored while it runs.
                    ValidateProperty("ChaveNfe", value);
                    // The changing hook receives the incoming value while the field still holds
                    // the old one. It runs before RaiseDataMemberChanging, so a partial
                    // implementation sees the state before listeners are told.
                    OnChaveNfeChanging(value);
                    // The changing and changed notifications surround the assignment, so listeners
                    // can capture the value before and after. Moving the assignment outside this
                    // pair would break that.
                    RaiseDataMemberChanging("ChaveNfe");
                    _ChaveNfe = value;
                    RaiseDataMemberChanged("ChaveNfe");
                    OnChaveNfeChanged();
                }
            }
        }
        // Backing field for ChaveNfe. It starts as null for a new instance.
        private string _ChaveNfe;
        // Partial hooks. When no other part of this partial class supplies a body, the calls to
        // them in the setter do nothing. The same holds for every On…Changing and On…Changed pair
        // below.
        partial void OnChaveNfeChanging(string value);
        partial void OnChaveNfeChanged();

        // Required string of at most 50 characters, mapped to CODIGO_ITEM. It has no null
        // normalization, so a never-assigned value reads as null.
        [DataMember(IsRequired = true, Name = "CodigoItem")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_FISCAL.CODIGO_ITEM")]
        [FunctionalPoint(@"Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.CODIGO_ITEM]")]
        [Display(Name = "Codigo Item", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired()]
        [XmlAttribute]
        [BeltaroStringLength(50)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string CodigoItem
        {
            get { return _CodigoItem; }
            set
            {
                // Same guard as ChaveNfe. Setting null over a stored null is treated as no change.
                if (_CodigoItem != value)
                {
                    ValidateProperty("CodigoItem", value);
                    OnCodigoItemChanging(value);
                    RaiseDataMemberChanging("CodigoItem");
                    _CodigoItem = value;
                    RaiseDataMemberChanged("CodigoItem");
                    OnCodigoItemChanged();
                }
            }
        }
        // Backing field for CodigoItem. It stays null until it is assigned or loaded.
        private string _CodigoItem;
        partial void OnCodigoItemChanging(string value);
        partial void OnCodigoItemChanged();

        // First of the key properties. It is the colour column of the composite key and one of the
        // five columns the association shares with LojaSaidasRomaneioProduto. It is limited to 25
        // characters.
        [Key()]
        [DataMember(IsRequired = true, Name = "CorProduto")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.COR_PRODUTO")]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.COR_PRODUTO]")]
        [Display(Name = "Cor Produto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired()]
        [XmlAttribute]
        [BeltaroStringLength(25)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string CorProduto
        {
            get
            {
                // Normalizes on read. If the field is null or empty, the getter stores
                // string.Empty in it, so the key never reads as null. An unset instance therefore
                // returns "" and leaves "" in the field.
                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._CorProduto))
                {
                    this._CorProduto = string.Empty;
                }
                return this._CorProduto;
            }
            set
            {
                // The guard compares against the raw field, not the normalized getter. On a fresh
                // instance the field is null, so assigning "" counts as a change and raises the
                // full validate and notify sequence, while assigning null counts as no change.
                if (this._CorProduto != value)
                {
                    this.ValidateProperty("CorProduto", value);
                    this.OnCorProdutoChanging(value);
                    this.RaiseDataMemberChanging("CorProduto");
                    this._CorProduto = value;
                    this.RaiseDataMemberChanged("CorProduto");
                    this.OnCorProdutoChanged();
                }
            }
        }
        // Backing field for CorProduto. It may be null until the getter is first read or a value
        // is assigned.
        private string _CorProduto;
        partial void OnCorProdutoChanging(string value);
        partial void OnCorProdutoChanged();

        // The only nullable column. Its FunctionalPoint allows null, it has no BeltaroRequired,
        // and its DataMember is not marked IsRequired. The "d" format string is the .NET short
        // date pattern, so only the date part is shown.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_FISCAL.DATA_PARA_TRANSFERENCIA")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.DATA_PARA_TRANSFERENCIA]")]
        [DataMember(Name = "DataParaTransferencia")]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [XmlAttribute]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.DateTime? DataParaTransferencia
        {
            get { return _DataParaTransferencia; }
            set
            {
                // This is a lifted comparison on DateTime?. Null against null counts as equal and
                // raises nothing. Null against any date, or two different dates, runs the full
                // sequence.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    OnDataParaTransferenciaChanging(value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                    OnDataParaTransferenciaChanged();
                }
            }
        }
        // Declared as Nullable<DateTime>, the same type as the property's DateTime?. A new
        // instance holds no date.
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        partial void OnDataParaTransferenciaChanging(System.Nullable<System.DateTime> value);
        partial void OnDataParaTransferenciaChanged();

        // Branch key column of at most 25 characters. It is part of both the entity's own key and
        // the foreign key to LojaSaidasRomaneioProduto.
        [Key()]
        [DataMember(IsRequired = true, Name = "Filial")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.FILIAL")]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.FILIAL]")]
        [Display(Name = "Filial", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired()]
        [XmlAttribute]
        [BeltaroStringLength(25)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string Filial
        {
            get
            {
                // Same read-time normalization as CorProduto. A null or empty field becomes
                // string.Empty and is stored back.
                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._Filial))
                {
                    this._Filial = string.Empty;
                }
                return this._Filial;
            }
            set
            {
                // The comparison uses _Filial directly, so a getter read that normalized the field
                // to "" changes what this guard sees on the next assignment.
                if (this._Filial != value)
                {
                    this.ValidateProperty("Filial", value);
                    this.OnFilialChanging(value);
                    this.RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                    this.OnFilialChanged();
                }
            }
        }
        private string _Filial;
        partial void OnFilialChanging(string value);
        partial void OnFilialChanged();

        // Required string of at most four characters, mapped to ITEM_IMPRESSAO. It is not part of
        // any key.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_FISCAL.ITEM_IMPRESSAO")]
        [FunctionalPoint(@"Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.ITEM_IMPRESSAO]")]
        [DataMember(IsRequired = true, Name = "ItemImpressao")]
        [Display(Name = "Item Impressao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired()]
        [XmlAttribute]
        [BeltaroStringLength(4)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string ItemImpressao
        {
            get { return _ItemImpressao; }
            set
            {
                // An unchanged value returns at once. Only a different value reaches
                // ValidateProperty and the notifications.
                if (_ItemImpressao != value)
                {
                    ValidateProperty("ItemImpressao", value);
                    OnItemImpressaoChanging(value);
                    RaiseDataMemberChanging("ItemImpressao");
                    _ItemImpressao = value;
                    RaiseDataMemberChanged("ItemImpressao");
                    OnItemImpressaoChanged();
                }
            }
        }
        // Backing field for ItemImpressao. It is null by default.
        private string _ItemImpressao;
        partial void OnItemImpressaoChanging(string value);
        partial void OnItemImpressaoChanged();

        // One of the two key columns owned by this table and not the parent, limited to 15
        // characters. CreateMetaDataMaps marks it IsKey but not IsFK. Its FunctionalPoint flags it
        // as automatic sequence.
        [Key()]
        [DataMember(IsRequired = true, Name = "NfEntrada")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_FISCAL.NF_ENTRADA")]
        [FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.NF_ENTRADA]")]
        [Display(Name = "Nf Entrada", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired()]
        [XmlAttribute]
        [BeltaroStringLength(15)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string NfEntrada
        {
            get
            {
                // Normalization on read. A null or empty _NfEntrada is replaced with string.Empty
                // before it is returned.
                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._NfEntrada))
                {
                    this._NfEntrada = string.Empty;
                }
                return this._NfEntrada;
            }
            set
            {
                // The comparison is made against the stored field, not the getter's result. See
                // the note on CorProduto for the null against "" case.
                if (this._NfEntrada != value)
                {
                    this.ValidateProperty("NfEntrada", value);
                    this.OnNfEntradaChanging(value);
                    this.RaiseDataMemberChanging("NfEntrada");
                    this._NfEntrada = value;
                    this.RaiseDataMemberChanged("NfEntrada");
                    this.OnNfEntradaChanged();
                }
            }
        }
        private string _NfEntrada;
        partial void OnNfEntradaChanging(string value);
        partial void OnNfEntradaChanged();

        // Required boolean shown as a check box. A new instance reads false, the default for bool.
        [DataMember(IsRequired = true, Name = "NfLojaGerado")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_FISCAL.NF_LOJA_GERADO")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.NF_LOJA_GERADO]")]
        [Display(Name = "Nf Loja Gerado", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired()]
        [XmlAttribute]
        [RoundtripOriginal()]
        [Editable(true)]
        public bool NfLojaGerado
        {
            get { return _NfLojaGerado; }
            set
            {
                // A bool has only two values, so any assignment that differs from the stored flag
                // toggles it and raises the full sequence.
                if (_NfLojaGerado != value)
                {
                    ValidateProperty("NfLojaGerado", value);
                    OnNfLojaGeradoChanging(value);
                    RaiseDataMemberChanging("NfLojaGerado");
                    _NfLojaGerado = value;
                    RaiseDataMemberChanged("NfLojaGerado");
                    OnNfLojaGeradoChanged();
                }
            }
        }
        // Backing field for NfLojaGerado. It defaults to false.
        private bool _NfLojaGerado;
        partial void OnNfLojaGeradoChanging(bool value);
        partial void OnNfLojaGeradoChanged();

        // Required string of at most 25 characters, mapped to NOME_CLIFOR. It is not part of any
        // key.
        [DataMember(IsRequired = true, Name = "NomeClifor")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_FISCAL.NOME_CLIFOR")]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.NOME_CLIFOR]")]
        [Display(Name = "Nome Clifor", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired()]
        [XmlAttribute]
        [BeltaroStringLength(25)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string NomeClifor
        {
            get { return _NomeClifor; }
            set
            {
                // Same change guard as the other non-key strings. No normalization happens on read
                // or write.
                if (_NomeClifor != value)
                {
                    ValidateProperty("NomeClifor", value);
                    OnNomeCliforChanging(value);
                    RaiseDataMemberChanging("NomeClifor");
                    _NomeClifor = value;
                    RaiseDataMemberChanged("NomeClifor");
                    OnNomeCliforChanged();
                }
            }
        }
        private string _NomeClifor;
        partial void OnNomeCliforChanging(string value);
        partial void OnNomeCliforChanged();

        // Product key column of at most 12 characters. It is both an own key and a foreign key to
        // LojaSaidasRomaneioProduto.
        [Key()]
        [DataMember(IsRequired = true, Name = "Produto")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.PRODUTO")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.PRODUTO]")]
        [Display(Name = "Produto", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired()]
        [XmlAttribute]
        [BeltaroStringLength(12)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string Produto
        {
            get
            {
                // A null or empty product code is turned into string.Empty and written back to the
                // field on read.
                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._Produto))
                {
                    this._Produto = string.Empty;
                }
                return this._Produto;
            }
            set
            {
                // This guard checks _Produto as stored, so it can differ from what the getter
                // would return.
                if (this._Produto != value)
                {
                    this.ValidateProperty("Produto", value);
                    this.OnProdutoChanging(value);
                    this.RaiseDataMemberChanging("Produto");
                    this._Produto = value;
                    this.RaiseDataMemberChanged("Produto");
                    this.OnProdutoChanged();
                }
            }
        }
        private string _Produto;
        partial void OnProdutoChanging(string value);
        partial void OnProdutoChanged();

        // Required quantity held as a short, so its range is -32768 to 32767. It maps to
        // QTD_DEVOLVIDA_LOJA and is shown in a numeric text box.
        [DataMember(IsRequired = true, Name = "QtdDevolvidaLoja")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_FISCAL.QTD_DEVOLVIDA_LOJA")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.QTD_DEVOLVIDA_LOJA]")]
        [Display(Name = "Qtd Devolvida Loja", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired()]
        [XmlAttribute]
        [RoundtripOriginal()]
        [Editable(true)]
        public short QtdDevolvidaLoja
        {
            get { return _QtdDevolvidaLoja; }
            set
            {
                // Value comparison on short. Assigning the current quantity again raises nothing.
                if (_QtdDevolvidaLoja != value)
                {
                    ValidateProperty("QtdDevolvidaLoja", value);
                    OnQtdDevolvidaLojaChanging(value);
                    RaiseDataMemberChanging("QtdDevolvidaLoja");
                    _QtdDevolvidaLoja = value;
                    RaiseDataMemberChanged("QtdDevolvidaLoja");
                    OnQtdDevolvidaLojaChanged();
                }
            }
        }
        private short _QtdDevolvidaLoja;
        partial void OnQtdDevolvidaLojaChanging(short value);
        partial void OnQtdDevolvidaLojaChanged();

        // Second required short quantity, mapped to QTD_RELACIONADA. It is not part of any key.
        [DataMember(IsRequired = true, Name = "QtdRelacionada")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_FISCAL.QTD_RELACIONADA")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.QTD_RELACIONADA]")]
        [Display(Name = "Qtd Relacionada", Description = "", Order = 12, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired()]
        [XmlAttribute]
        [RoundtripOriginal()]
        [Editable(true)]
        public short QtdRelacionada
        {
            get { return _QtdRelacionada; }
            set
            {
                // Only a different short value runs validation and notifications.
                if (_QtdRelacionada != value)
                {
                    ValidateProperty("QtdRelacionada", value);
                    OnQtdRelacionadaChanging(value);
                    RaiseDataMemberChanging("QtdRelacionada");
                    _QtdRelacionada = value;
                    RaiseDataMemberChanged("QtdRelacionada");
                    OnQtdRelacionadaChanged();
                }
            }
        }
        private short _QtdRelacionada;
        partial void OnQtdRelacionadaChanging(short value);
        partial void OnQtdRelacionadaChanged();

        // Romaneio key column of at most 15 characters. It is the first column listed in the
        // association to LojaSaidasRomaneioProduto.
        [Key()]
        [DataMember(IsRequired = true, Name = "RomaneioProduto")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.ROMANEIO_PRODUTO")]
        [FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.ROMANEIO_PRODUTO]")]
        [Display(Name = "Romaneio Produto", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired()]
        [XmlAttribute]
        [BeltaroStringLength(15)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string RomaneioProduto
        {
            get
            {
                // Read-time normalization matches the other string keys. Null or empty becomes
                // string.Empty and is stored.
                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._RomaneioProduto))
                {
                    this._RomaneioProduto = string.Empty;
                }
                return this._RomaneioProduto;
            }
            set
            {
                if (this._RomaneioProduto != value)
                {
                    this.ValidateProperty("RomaneioProduto", value);
                    this.OnRomaneioProdutoChanging(value);
                    this.RaiseDataMemberChanging("RomaneioProduto");
                    this._RomaneioProduto = value;
                    this.RaiseDataMemberChanged("RomaneioProduto");
                    this.OnRomaneioProdutoChanged();
                }
            }
        }
        private string _RomaneioProduto;
        partial void OnRomaneioProdutoChanging(string value);
        partial void OnRomaneioProdutoChanged();

        // Required string of at most 15 characters, mapped to ROMANEIO_PRODUTO_ENTRADA. Although
        // its name resembles RomaneioProduto, it is a plain column, not a key or foreign key.
        [DataMember(IsRequired = true, Name = "RomaneioProdutoEntrada")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_FISCAL.ROMANEIO_PRODUTO_ENTRADA")]
        [FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.ROMANEIO_PRODUTO_ENTRADA]")]
        [Display(Name = "Romaneio Produto Entrada", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired()]
        [XmlAttribute]
        [BeltaroStringLength(15)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string RomaneioProdutoEntrada
        {
            get { return _RomaneioProdutoEntrada; }
            set
            {
                // It has no normalization, so null stays null here, unlike the RomaneioProduto
                // key.
                if (_RomaneioProdutoEntrada != value)
                {
                    ValidateProperty("RomaneioProdutoEntrada", value);
                    OnRomaneioProdutoEntradaChanging(value);
                    RaiseDataMemberChanging("RomaneioProdutoEntrada");
                    _RomaneioProdutoEntrada = value;
                    RaiseDataMemberChanged("RomaneioProdutoEntrada");
                    OnRomaneioProdutoEntradaChanged();
                }
            }
        }
        private string _RomaneioProdutoEntrada;
        partial void OnRomaneioProdutoEntradaChanging(string value);
        partial void OnRomaneioProdutoEntradaChanged();

        // The second key column owned by this table, limited to six characters. Like NfEntrada, it
        // is IsKey without IsFK in the metadata map and is flagged as automatic sequence.
        [Key()]
        [DataMember(IsRequired = true, Name = "SerieNfEntrada")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_FISCAL.SERIE_NF_ENTRADA")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.SERIE_NF_ENTRADA]")]
        [Display(Name = "Serie Nf Entrada", Description = "", Order = 15, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired()]
        [XmlAttribute]
        [BeltaroStringLength(6)]
        [RoundtripOriginal()]
        [Editable(true)]
        public string SerieNfEntrada
        {
            get
            {
                // Null or empty series values are stored back as string.Empty on read.
                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._SerieNfEntrada))
                {
                    this._SerieNfEntrada = string.Empty;
                }
                return this._SerieNfEntrada;
            }
            set
            {
                if (this._SerieNfEntrada != value)
                {
                    this.ValidateProperty("SerieNfEntrada", value);
                    this.OnSerieNfEntradaChanging(value);
                    this.RaiseDataMemberChanging("SerieNfEntrada");
                    this._SerieNfEntrada = value;
                    this.RaiseDataMemberChanged("SerieNfEntrada");
                    this.OnSerieNfEntradaChanged();
                }
            }
        }
        private string _SerieNfEntrada;
        partial void OnSerieNfEntradaChanging(string value);
        partial void OnSerieNfEntradaChanged();

        // Required short mapped to SUB_ITEM_TAMANHO. Despite the similar name, it is separate from
        // the Tamanho key.
        [DataMember(IsRequired = true, Name = "SubItemTamanho")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_FISCAL.SUB_ITEM_TAMANHO")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.SUB_ITEM_TAMANHO]")]
        [Display(Name = "Sub Item Tamanho", Description = "", Order = 16, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired()]
        [XmlAttribute]
        [RoundtripOriginal()]
        [Editable(true)]
        public short SubItemTamanho
        {
            get { return _SubItemTamanho; }
            set
            {
                // Value comparison on short. Equal assignments are ignored.
                if (_SubItemTamanho != value)
                {
                    ValidateProperty("SubItemTamanho", value);
                    OnSubItemTamanhoChanging(value);
                    RaiseDataMemberChanging("SubItemTamanho");
                    _SubItemTamanho = value;
                    RaiseDataMemberChanged("SubItemTamanho");
                    OnSubItemTamanhoChanged();
                }
            }
        }
        private short _SubItemTamanho;
        partial void OnSubItemTamanhoChanging(short value);
        partial void OnSubItemTamanhoChanged();

        // Size key column. It is the only key that is a value type, so it cannot be null and
        // defaults to 0. For that reason it has no string.Empty normalization.
        [Key()]
        [DataMember(IsRequired = true, Name = "Tamanho")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.TAMANHO")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.TAMANHO]")]
        [Display(Name = "Tamanho", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired()]
        [XmlAttribute]
        [RoundtripOriginal()]
        [Editable(true)]
        public short Tamanho
        {
            // Returns the field as it is. An unset size reads 0.
            get { return _Tamanho; }
            set
            {
                // Changing the size alters the composite key and the link to
                // LojaSaidasRomaneioProduto, but it runs the same sequence as any other column.
                if (_Tamanho != value)
                {
                    ValidateProperty("Tamanho", value);
                    OnTamanhoChanging(value);
                    RaiseDataMemberChanging("Tamanho");
                    _Tamanho = value;
                    RaiseDataMemberChanged("Tamanho");
                    OnTamanhoChanged();
                }
            }
        }
        private short _Tamanho;
        partial void OnTamanhoChanging(short value);
        partial void OnTamanhoChanged();

        // Required decimal with precision 14 and scale 2. N2 formats it with group separators and
        // two decimals, so 1234.5 shows as 1,234.50 under an invariant-style culture.
        [DataMember(IsRequired = true, Name = "ValorEntrada")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_FISCAL.VALOR_ENTRADA")]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.VALOR_ENTRADA]")]
        [Display(Name = "Valor Entrada", Description = "", Order = 18, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired()]
        [XmlAttribute]
        [RoundtripOriginal()]
        [Editable(true)]
        public decimal ValorEntrada
        {
            get { return _ValorEntrada; }
            set
            {
                // Decimal equality ignores trailing zeros. If 1.0m is stored, assigning 1.00m is
                // equal and does nothing, so the stored scale stays as it was.
                if (_ValorEntrada != value)
                {
                    ValidateProperty("ValorEntrada", value);
                    OnValorEntradaChanging(value);
                    RaiseDataMemberChanging("ValorEntrada");
                    _ValorEntrada = value;
                    RaiseDataMemberChanged("ValorEntrada");
                    OnValorEntradaChanged();
                }
            }
        }
        private decimal _ValorEntrada;
        partial void OnValorEntradaChanging(decimal value);
        partial void OnValorEntradaChanged();

        // Required decimal mapped to VALOR_UNIT_ENTRADA, with the same 14:2 precision and N2
        // display as ValorEntrada.
        [DataMember(IsRequired = true, Name = "ValorUnitEntrada")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_ROMANEIO_FISCAL.VALOR_UNIT_ENTRADA")]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.VALOR_UNIT_ENTRADA]")]
        [Display(Name = "Valor Unit Entrada", Description = "", Order = 19, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired()]
        [XmlAttribute]
        [RoundtripOriginal()]
        [Editable(true)]
        public decimal ValorUnitEntrada
        {
            get { return _ValorUnitEntrada; }
            set
            {
                // Same decimal value comparison as ValorEntrada. Equal values that differ only in
                // trailing zeros raise nothing.
                if (_ValorUnitEntrada != value)
                {
                    ValidateProperty("ValorUnitEntrada", value);
                    OnValorUnitEntradaChanging(value);
                    RaiseDataMemberChanging("ValorUnitEntrada");
                    _ValorUnitEntrada = value;
                    RaiseDataMemberChanged("ValorUnitEntrada");
                    OnValorUnitEntradaChanged();
                }
            }
        }
        private decimal _ValorUnitEntrada;
        partial void OnValorUnitEntradaChanging(decimal value);
        partial void OnValorUnitEntradaChanged();

        #endregion

        #region Navigation Properties
        // The parent product row. The association pairs the five columns RomaneioProduto, Filial,
        // Produto, CorProduto and Tamanho on both sides, and Include asks for it to come with this
        // entity. Display hides it from generated fields.
        [XmlAttribute]
        [DataMember(Name = "LojaSaidasRomaneioProduto")]
        [Include()]
        [Association("FK_LojaSaidasRomaneioProduto_LojaSaidasRomaneioFiscal", "RomaneioProduto,Filial,Produto,CorProduto,Tamanho", "RomaneioProduto,Filial,Produto,CorProduto,Tamanho", IsForeignKey = true)]
        [SoapIgnore()]
        [XmlIgnore()]
        [Display(AutoGenerateField = false)]
        public LojaSaidasRomaneioProduto LojaSaidasRomaneioProduto
        {
            get { return _LojaSaidasRomaneioProduto; }
            set
            {
                // This uses reference identity, not value equality. Assigning a different object
                // with the same keys still counts as a change.
                if (!ReferenceEquals(_LojaSaidasRomaneioProduto, value))
                {
                    // Only the reference is stored. The five key properties of this entity are not
                    // copied from or to the new parent, and neither validation nor data-member
                    // notifications run.
                    _LojaSaidasRomaneioProduto = value;
                    RaisePropertyChanged("LojaSaidasRomaneioProduto");
                }
            }
        }
        // Backing field for the parent link. It is null until assigned.
        private LojaSaidasRomaneioProduto _LojaSaidasRomaneioProduto;
        #endregion

        #region Factory Method
        // Builds the property-to-column map the data layer uses for this entity. It reuses or
        // creates one metadata entry for POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL and appends one map
        // per primitive property.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base maps, so any entries the base class produces stay in the
            // returned list.
            var edmMetaData = base.CreateMetaDataMaps();
            // Finds this entity set by its qualified name. FirstOrDefault yields null when the
            // base list holds no such entry.
            var thisType = edmMetaData.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL").FirstOrDefault();
            // Creates the entry only when it is missing, so a base-provided entry is extended and
            // not replaced.
            if (thisType == null)
            {
                // The new entry is bound to the EDM type LOJA_SAIDAS_ROMANEIO_FISCAL with
                // CheckExistence set to false, and is added to the list before the maps are
                // attached.
                thisType = new EdmEntityMetaData { EdmEntityType = typeof(Beltaro.POS9502.EDM.LOJA_SAIDAS_ROMANEIO_FISCAL), QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL", CheckExistence = false };
                edmMetaData.Add(thisType);
            }
            // Each Add appends to PropertiesMap, so these nineteen maps come after any the entry
            // already held. Plain columns have IsKey and IsFK false and point at this entity set.
            thisType.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ChaveNfe", Target = "CHAVE_NFE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_FISCAL" });
            // NfEntrada is a key of this table alone: IsKey true, IsFK false, empty TargetKeyName,
            // and the target is this entity's own set.
            thisType.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NfEntrada", Target = "NF_ENTRADA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_FISCAL" });
            thisType.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoItem", Target = "CODIGO_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_FISCAL" });
            thisType.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NomeClifor", Target = "NOME_CLIFOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_FISCAL" });
            thisType.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorEntrada", Target = "VALOR_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_FISCAL" });
            thisType.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ItemImpressao", Target = "ITEM_IMPRESSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_FISCAL" });
            thisType.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NfLojaGerado", Target = "NF_LOJA_GERADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_FISCAL" });
            thisType.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdRelacionada", Target = "QTD_RELACIONADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_FISCAL" });
            // SerieNfEntrada follows the same own-key pattern as NfEntrada, with IsKey true, no FK
            // and empty TargetKeyName.
            thisType.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNfEntrada", Target = "SERIE_NF_ENTRADA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_FISCAL" });
            thisType.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SubItemTamanho", Target = "SUB_ITEM_TAMANHO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_FISCAL" });
            thisType.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdDevolvidaLoja", Target = "QTD_DEVOLVIDA_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_FISCAL" });
            thisType.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorUnitEntrada", Target = "VALOR_UNIT_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_FISCAL" });
            thisType.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_FISCAL" });
            thisType.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RomaneioProdutoEntrada", Target = "ROMANEIO_PRODUTO_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_FISCAL" });
            // The five shared key columns start here. Each has IsKey and IsFK true, targets the
            // POS9502.LOJA_SAIDAS_ROMANEIO_PRODUTO set with relation property
            // LOJA_SAIDAS_ROMANEIO_PRODUTO, and uses TargetKeyName equal to its column name.
            thisType.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", TargetKeyName = "FILIAL", IsKey = true, IsFK = true, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_PRODUTO" });
            thisType.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Produto", Target = "PRODUTO", TargetKeyName = "PRODUTO", IsKey = true, IsFK = true, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_PRODUTO" });
            thisType.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Tamanho", Target = "TAMANHO", TargetKeyName = "TAMANHO", IsKey = true, IsFK = true, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_PRODUTO" });
            thisType.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "COR_PRODUTO", IsKey = true, IsFK = true, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_PRODUTO" });
            // RomaneioProduto closes the foreign-key group. Together with Filial, Produto, Tamanho
            // and CorProduto, it gives the same five columns named in the Association attribute.
            thisType.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RomaneioProduto", Target = "ROMANEIO_PRODUTO", TargetKeyName = "ROMANEIO_PRODUTO", IsKey = true, IsFK = true, QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_PRODUTO" });
            // Returns the list from the base call, now holding this entity's entry and its
            // nineteen maps.
            return edmMetaData;
        }
        #endregion

        #region Changed Methods
        // Public lifecycle method with an empty body. Calling it has no effect.
        public void OnAfterAdd()
        {
        }

        // Empty like OnAfterAdd. Nothing happens before a delete through this method.
        public void OnBeforeDelete()
        {
        }
        #endregion

        #region Extensibility Method Definitions
        // Partial hook with no call in the code shown here.
        partial void OnCreated();
        #endregion

        #region IEntityContract members
        // Always returns null. IgnoreDataMember and XmlIgnore keep it out of both DataContract and
        // XML serialization.
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl { get { return null; } }
        #endregion

        #region Visual State Methods

        #region ChaveNfeStateRule
        // Holds a visual state rule for ChaveNfe. XmlIgnore and IgnoreDataMember keep it out of
        // both serializers, so it is never sent with the data.
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ChaveNfeStateRule
        {
            get { return _ChaveNfeStateRule; }
            set
            {
                // Uses VisualStateRule's != operator. An assignment equal under that operator
                // raises nothing.
                if (_ChaveNfeStateRule != value)
                {
                    // It raises RaisePropertyChanged, not the data-member events, so changing a
                    // state rule does not go through ValidateProperty.
                    _ChaveNfeStateRule = value;
                    RaisePropertyChanged("ChaveNfeStateRule");
                }
            }
        }
        // Backing field for ChaveNfeStateRule. It is null by default.
        private Beltaro.Tools.VisualStateRule _ChaveNfeStateRule;
        #endregion

        #region CodigoItemStateRule
        // State rule for CodigoItem. It is set and notified the same way and is never serialized.
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CodigoItemStateRule
        {
            get { return _CodigoItemStateRule; }
            set
            {
                // Notifies only when the new rule differs under VisualStateRule's != operator.
                if (_CodigoItemStateRule != value)
                {
                    _CodigoItemStateRule = value;
                    RaisePropertyChanged("CodigoItemStateRule");
                }
            }
        }
        // Backing field for CodigoItemStateRule.
        private Beltaro.Tools.VisualStateRule _CodigoItemStateRule;
        #endregion

        #region CorProdutoStateRule
        // State rule for the CorProduto key column. It does not take part in the key or the
        // metadata map.
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CorProdutoStateRule
        {
            get { return _CorProdutoStateRule; }
            set
            {
                // Same guard, with the rule stored before RaisePropertyChanged runs, so listeners
                // read the new rule.
                if (_CorProdutoStateRule != value)
                {
                    _CorProdutoStateRule = value;
                    RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }
        // Backing field for CorProdutoStateRule.
        private Beltaro.Tools.VisualStateRule _CorProdutoStateRule;
        #endregion

        #region DataParaTransferenciaStateRule
        // State rule for the nullable DataParaTransferencia column.
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get { return _DataParaTransferenciaStateRule; }
            set
            {
                // An unchanged rule raises no property notification.
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        // Backing field for DataParaTransferenciaStateRule.
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        #endregion

        #region FilialStateRule
        // State rule for the Filial key column.
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule FilialStateRule
        {
            get { return _FilialStateRule; }
            set
            {
                // Assign, then notify, the same order as the other state rules.
                if (_FilialStateRule != value)
                {
                    _FilialStateRule = value;
                    RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        // Backing field for FilialStateRule.
        private Beltaro.Tools.VisualStateRule _FilialStateRule;
        #endregion

        #region ItemImpressaoStateRule
        // State rule for ItemImpressao. It is excluded from serialization like every state rule
        // here.
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ItemImpressaoStateRule
        {
            get { return _ItemImpressaoStateRule; }
            set
            {
                // Skipped when the rule is unchanged under !=.
                if (_ItemImpressaoStateRule != value)
                {
                    _ItemImpressaoStateRule = value;
                    RaisePropertyChanged("ItemImpressaoStateRule");
                }
            }
        }
        // Backing field for ItemImpressaoStateRule.
        private Beltaro.Tools.VisualStateRule _ItemImpressaoStateRule;
        #endregion

        #region NfEntradaStateRule
        // State rule for the NfEntrada key column.
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule NfEntradaStateRule
        {
            get { return _NfEntradaStateRule; }
            set
            {
                // Property-change notification follows the stored assignment.
                if (_NfEntradaStateRule != value)
                {
                    _NfEntradaStateRule = value;
                    RaisePropertyChanged("NfEntradaStateRule");
                }
            }
        }
        // Backing field for NfEntradaStateRule.
        private Beltaro.Tools.VisualStateRule _NfEntradaStateRule;
        #endregion

        #region NfLojaGeradoStateRule
        // State rule for the NfLojaGerado flag.
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule NfLojaGeradoStateRule
        {
            get { return _NfLojaGeradoStateRule; }
            set
            {
                // Unchanged rules raise nothing.
                if (_NfLojaGeradoStateRule != value)
                {
                    _NfLojaGeradoStateRule = value;
                    RaisePropertyChanged("NfLojaGeradoStateRule");
                }
            }
        }
        // Backing field for NfLojaGeradoStateRule.
        private Beltaro.Tools.VisualStateRule _NfLojaGeradoStateRule;
        #endregion

        #region NomeCliforStateRule
        // State rule for NomeClifor.
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule NomeCliforStateRule
        {
            get { return _NomeCliforStateRule; }
            set
            {
                // Same guard and notification order as the other state rules.
                if (_NomeCliforStateRule != value)
                {
                    _NomeCliforStateRule = value;
                    RaisePropertyChanged("NomeCliforStateRule");
                }
            }
        }
        // Backing field for NomeCliforStateRule.
        private Beltaro.Tools.VisualStateRule _NomeCliforStateRule;
        #endregion

        #region ProdutoStateRule
        // State rule for the Produto key column.
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ProdutoStateRule
        {
            get { return _ProdutoStateRule; }
            set
            {
                // Notifies under the name "ProdutoStateRule", which matches this property's name.
                if (_ProdutoStateRule != value)
                {
                    _ProdutoStateRule = value;
                    RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        // Backing field for ProdutoStateRule.
        private Beltaro.Tools.VisualStateRule _ProdutoStateRule;
        #endregion

        #region QtdDevolvidaLojaStateRule
        // State rule for the QtdDevolvidaLoja quantity.
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule QtdDevolvidaLojaStateRule
        {
            get { return _QtdDevolvidaLojaStateRule; }
            set
            {
                // A different rule is stored and then announced.
                if (_QtdDevolvidaLojaStateRule != value)
                {
                    _QtdDevolvidaLojaStateRule = value;
                    RaisePropertyChanged("QtdDevolvidaLojaStateRule");
                }
            }
        }
        // Backing field for QtdDevolvidaLojaStateRule.
        private Beltaro.Tools.VisualStateRule _QtdDevolvidaLojaStateRule;
        #endregion

        #region QtdRelacionadaStateRule
        // State rule for QtdRelacionada.
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule QtdRelacionadaStateRule
        {
            get { return _QtdRelacionadaStateRule; }
            set
            {
                // No event when the rule is unchanged.
                if (_QtdRelacionadaStateRule != value)
                {
                    _QtdRelacionadaStateRule = value;
                    RaisePropertyChanged("QtdRelacionadaStateRule");
                }
            }
        }
        // Backing field for QtdRelacionadaStateRule.
        private Beltaro.Tools.VisualStateRule _QtdRelacionadaStateRule;
        #endregion

        #region RomaneioProdutoStateRule
        // State rule for the RomaneioProduto key column.
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule RomaneioProdutoStateRule
        {
            get { return _RomaneioProdutoStateRule; }
            set
            {
                // Stores and notifies only on a differing rule.
                if (_RomaneioProdutoStateRule != value)
                {
                    _RomaneioProdutoStateRule = value;
                    RaisePropertyChanged("RomaneioProdutoStateRule");
                }
            }
        }
        // Backing field for RomaneioProdutoStateRule.
        private Beltaro.Tools.VisualStateRule _RomaneioProdutoStateRule;
        #endregion

        #region RomaneioProdutoEntradaStateRule
        // State rule for the non-key RomaneioProdutoEntrada column.
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule RomaneioProdutoEntradaStateRule
        {
            get { return _RomaneioProdutoEntradaStateRule; }
            set
            {
                // Same change guard as the rest of the state rules.
                if (_RomaneioProdutoEntradaStateRule != value)
                {
                    _RomaneioProdutoEntradaStateRule = value;
                    RaisePropertyChanged("RomaneioProdutoEntradaStateRule");
                }
            }
        }
        // Backing field for RomaneioProdutoEntradaStateRule.
        private Beltaro.Tools.VisualStateRule _RomaneioProdutoEntradaStateRule;
        #endregion

        #region SerieNfEntradaStateRule
        // State rule for the SerieNfEntrada key column.
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule SerieNfEntradaStateRule
        {
            get { return _SerieNfEntradaStateRule; }
            set
            {
                // A differing rule is stored, then RaisePropertyChanged is raised.
                if (_SerieNfEntradaStateRule != value)
                {
                    _SerieNfEntradaStateRule = value;
                    RaisePropertyChanged("SerieNfEntradaStateRule");
                }
            }
        }
        // Backing field for SerieNfEntradaStateRule.
        private Beltaro.Tools.VisualStateRule _SerieNfEntradaStateRule;
        #endregion

        #region SubItemTamanhoStateRule
        // State rule for SubItemTamanho.
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule SubItemTamanhoStateRule
        {
            get { return _SubItemTamanhoStateRule; }
            set
            {
                // Equal rules are ignored.
                if (_SubItemTamanhoStateRule != value)
                {
                    _SubItemTamanhoStateRule = value;
                    RaisePropertyChanged("SubItemTamanhoStateRule");
                }
            }
        }
        // Backing field for SubItemTamanhoStateRule.
        private Beltaro.Tools.VisualStateRule _SubItemTamanhoStateRule;
        #endregion

        #region TamanhoStateRule
        // State rule for the Tamanho key column.
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule TamanhoStateRule
        {
            get { return _TamanhoStateRule; }
            set
            {
                // The notification name matches the property, so bindings on TamanhoStateRule
                // refresh.
                if (_TamanhoStateRule != value)
                {
                    _TamanhoStateRule = value;
                    RaisePropertyChanged("TamanhoStateRule");
                }
            }
        }
        // Backing field for TamanhoStateRule.
        private Beltaro.Tools.VisualStateRule _TamanhoStateRule;
        #endregion

        #region ValorEntradaStateRule
        // State rule for the ValorEntrada amount.
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ValorEntradaStateRule
        {
            get { return _ValorEntradaStateRule; }
            set
            {
                // Assign, then notify, only when the rule differs.
                if (_ValorEntradaStateRule != value)
                {
                    _ValorEntradaStateRule = value;
                    RaisePropertyChanged("ValorEntradaStateRule");
                }
            }
        }
        // Backing field for ValorEntradaStateRule.
        private Beltaro.Tools.VisualStateRule _ValorEntradaStateRule;
        #endregion

        #region ValorUnitEntradaStateRule
        // State rule for ValorUnitEntrada, the last column. Like the others, it is excluded from
        // XML and DataContract serialization.
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ValorUnitEntradaStateRule
        {
            get { return _ValorUnitEntradaStateRule; }
            set
            {
                // Same guard. An unchanged rule raises no property notification.
                if (_ValorUnitEntradaStateRule != value)
                {
                    _ValorUnitEntradaStateRule = value;
                    RaisePropertyChanged("ValorUnitEntradaStateRule");
                }
            }
        }
        // Backing field for ValorUnitEntradaStateRule. It is null until a rule is assigned.
        private Beltaro.Tools.VisualStateRule _ValorUnitEntradaStateRule;
        #endregion
        #endregion
    }
}
