/*
 * Holds one LOJA_SAIDAS_ROMANEIO_FISCAL row as a data-contract entity. Each scalar setter runs
 * ValidateProperty, then the changing and changed notifications, around its write. Seven
 * properties form the key. Five of them (RomaneioProduto, Filial, Produto, CorProduto, Tamanho)
 * are shared with the parent LojaSaidasRomaneioProduto through the foreign-key association, and
 * two (NfEntrada, SerieNfEntrada) belong to this table alone. CreateMetaDataMaps adds a
 * property-to-column map for this entity set to the base class's metadata, marking which columns
 * are keys and which reach through to the parent set. A parallel set of VisualStateRule
 * properties, kept out of both serializers, lets other code attach a display rule per field and be
 * told when it is replaced.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using Beltaro.POS9502.EDM;
using Beltaro.Data;
using System.Collections.Generic;
using Beltaro.Tools;
using System.Linq;


namespace Beltaro.ETL9001.BO.LjEtlLojaSaidasRomaneio {
    #region LojaSaidasRomaneioFiscal
    // The view attribute lists the same seven key columns that carry [Key] below and marks the
    // view IsUpdatable=false against the POS9502 EDM. The injected GetIdentity snippet sets six
    // named string key fields to String.Empty when null. In the FunctionalPoint, SubQueryInfo is
    // an existence-query template where #Alias# stands for this set and #ParentAlias# for the
    // parent row. It joins on the five shared key columns, reaching ROMANEIO_PRODUTO and FILIAL
    // through LOJA_SAIDAS_ROMANEIO. DataContract IsReference=false means a shared instance is
    // written once per reference rather than as one object.
    [Serializable()]
    [DataContract(Name="LojaSaidasRomaneioFiscal", IsReference=false)]
    [BeltaroPublicationView(PrimaryKeys="LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.COR_PRODUTO,LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.FILIAL,LOJA_SAIDAS_ROMANEIO_FISCAL.NF_ENTRADA,LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.PRODUTO,LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.ROMANEIO_PRODUTO,LOJA_SAIDAS_ROMANEIO_FISCAL.SERIE_NF_ENTRADA,LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.TAMANHO", IsUpdatable=false, EdmName="Beltaro.POS9502.EDM.POS9502")]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_corProduto == null) _corProduto =  String.Empty;\r\n            if (_filial == null) _filial =  String.Empty;\r\n            if (_nfEntrada == null) _nfEntrada =  String.Empty;\r\n            if (_produto == null) _produto =  String.Empty;\r\n            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;\r\n            if (_serieNfEntrada == null) _serieNfEntrada =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_SAIDAS_ROMANEIO_FISCAL as #Alias#  where #Alias#.LOJA_SAIDAS_ROMANEIO_PRODUTO.ROMANEIO_PRODUTO == #ParentAlias#.LOJA_SAIDAS_ROMANEIO.ROMANEIO_PRODUTO && #Alias#.LOJA_SAIDAS_ROMANEIO_PRODUTO.FILIAL == #ParentAlias#.LOJA_SAIDAS_ROMANEIO.FILIAL && #Alias#.LOJA_SAIDAS_ROMANEIO_PRODUTO.PRODUTO == #ParentAlias#.PRODUTO && #Alias#.LOJA_SAIDAS_ROMANEIO_PRODUTO.COR_PRODUTO == #ParentAlias#.COR_PRODUTO && #Alias#.LOJA_SAIDAS_ROMANEIO_PRODUTO.TAMANHO == #ParentAlias#.TAMANHO];EdmEntityName[LOJA_SAIDAS_ROMANEIO_FISCAL];EdmParentEntityName[LOJA_SAIDAS_ROMANEIO_PRODUTO];IsIQueryable[true]")]
    public class LojaSaidasRomaneioFiscal : Beltaro.Data.Entity {
    
        #region Attributes
            // Backing fields start at CLR defaults: strings and the DateTime? are null, shorts and
            // decimals are 0, the bool is false, and the parent reference is null. The constructor
            // assigns none of them, so only the string key getters turn null into an empty string.
            string _ChaveNfe;
            string _CodigoItem;
            string _CorProduto;
            DateTime? _DataParaTransferencia;
            string _Filial;
            string _ItemImpressao;
            string _NfEntrada;
            bool _NfLojaGerado;
            string _NomeClifor;
            string _Produto;
            // These shorts hold -32768 to 32767. The FunctionalPoint on each property lists
            // Precision[6:0], but the field type, not that string, sets the range that can be
            // stored.
            short _QtdDevolvidaLoja;
            short _QtdRelacionada;
            string _RomaneioProduto;
            string _RomaneioProdutoEntrada;
            string _SerieNfEntrada;
            short _SubItemTamanho;
            short _Tamanho;
            // Both decimals carry Precision[14:2] and N2 formatting on their properties. Read as
            // 14 digits with 2 after the point, the largest value is 999999999999.99.
            decimal _ValorEntrada;
            decimal _ValorUnitEntrada;
            // The parent row reached through the foreign-key association. It is null until
            // assigned, and nothing in this class fills it from the key properties.
            LojaSaidasRomaneioProduto _LojaSaidasRomaneioProduto;
            // There is one VisualStateRule per scalar property, each null until assigned. In this
            // class they affect neither validation nor the metadata map; they are only read and
            // written through the matching StateRule properties.
            Beltaro.Tools.VisualStateRule _ChaveNfeStateRule;
            Beltaro.Tools.VisualStateRule _CodigoItemStateRule;
            Beltaro.Tools.VisualStateRule _CorProdutoStateRule;
            Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
            Beltaro.Tools.VisualStateRule _FilialStateRule;
            Beltaro.Tools.VisualStateRule _ItemImpressaoStateRule;
            Beltaro.Tools.VisualStateRule _NfEntradaStateRule;
            Beltaro.Tools.VisualStateRule _NfLojaGeradoStateRule;
            Beltaro.Tools.VisualStateRule _NomeCliforStateRule;
            Beltaro.Tools.VisualStateRule _ProdutoStateRule;
            Beltaro.Tools.VisualStateRule _QtdDevolvidaLojaStateRule;
            Beltaro.Tools.VisualStateRule _QtdRelacionadaStateRule;
            Beltaro.Tools.VisualStateRule _RomaneioProdutoStateRule;
            Beltaro.Tools.VisualStateRule _RomaneioProdutoEntradaStateRule;
            Beltaro.Tools.VisualStateRule _SerieNfEntradaStateRule;
            Beltaro.Tools.VisualStateRule _SubItemTamanhoStateRule;
            Beltaro.Tools.VisualStateRule _TamanhoStateRule;
            Beltaro.Tools.VisualStateRule _ValorEntradaStateRule;
            Beltaro.Tools.VisualStateRule _ValorUnitEntradaStateRule;
        #endregion
        
        #region Properties
        
            // Required text limited to 44 characters by BeltaroStringLength, matching
            // Precision[44:0] in the FunctionalPoint.
            [RoundtripOriginal()]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ROMANEIO_FISCAL.CHAVE_NFE")]
            [DataMember(IsRequired=true, Name="ChaveNfe", EmitDefaultValue=true)]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Name="Chave Nfe", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [BeltaroRequired(ErrorMessage="RequiredMessage")]
            [BeltaroStringLength(44)]
            [FunctionalPoint("Precision[44:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.CHAVE_NFE]")]
            public string ChaveNfe {
                // Returns the raw field, so the value is null until first set. Unlike the key
                // getters, it never substitutes an empty string.
                get {
                    return _ChaveNfe;
                }
                set {
                    // String != compares by value. Assigning an equal string, or null over null,
                    // returns at once without validating or raising any event.
                    if((_ChaveNfe != value)) {
                        // Validation receives the proposed value before any notification or write.
                        // If it throws, the field keeps its old value and no listener is told
                        // anything.
                        this.ValidateProperty("ChaveNfe", value);
                        // Changing is raised while the old value is still in place and Changed
                        // after the write. Listeners can therefore observe both the before and the
                        // after values of one assignment.
                        this.RaiseDataMemberChanging("ChaveNfe");
                        _ChaveNfe = value;
                        this.RaiseDataMemberChanged("ChaveNfe");
                    }
                }
            }
        
            // Required text of at most 50 characters, shown second (Order=2). DataMember
            // IsRequired=true makes DataContractSerializer throw when the element is absent from
            // incoming data, and EmitDefaultValue=true writes it even when null. RoundtripOriginal
            // asks RIA Services to send the original value back with updates.
            [RoundtripOriginal()]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ROMANEIO_FISCAL.CODIGO_ITEM")]
            [DataMember(IsRequired=true, Name="CodigoItem", EmitDefaultValue=true)]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Name="Codigo Item", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [BeltaroRequired(ErrorMessage="RequiredMessage")]
            [BeltaroStringLength(50)]
            [FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.CODIGO_ITEM]")]
            public string CodigoItem {
                // Not a key, so like ChaveNfe it returns null before the first set.
                get {
                    return _CodigoItem;
                }
                set {
                    // Follows the same order as every data setter: equality check, validate,
                    // changing, write, changed. Moving the write earlier would let listeners of
                    // the changing event see the new value.
                    if((_CodigoItem != value)) {
                        this.ValidateProperty("CodigoItem", value);
                        this.RaiseDataMemberChanging("CodigoItem");
                        _CodigoItem = value;
                        this.RaiseDataMemberChanged("CodigoItem");
                    }
                }
            }
        
            // This key part is shared with the parent. The Association and CreateMetaDataMaps both
            // route it to COR_PRODUTO on LOJA_SAIDAS_ROMANEIO_PRODUTO. It allows up to 25
            // characters, uses a LookUpTextBox, and Display Order=1 is also used by ChaveNfe.
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.COR_PRODUTO")]
            [DataMember(IsRequired=true, Name="CorProduto", EmitDefaultValue=true)]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Name="Cor Produto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [Key()]
            [RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage="RequiredMessage")]
            [BeltaroStringLength(25)]
            [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.COR_PRODUTO]")]
            public string CorProduto {
                get {
                    // Null is replaced by String.Empty in the field itself, so this key part never
                    // reads as null. The write bypasses the setter, so no validation or change
                    // event fires for it. An empty string is simply reassigned.
                    if(_CorProduto.IsNullOrEmpty()) {
                        _CorProduto = string.Empty;
                    }
                    return _CorProduto;
                }
                set {
                    // The check reads the raw field, not the getter. On a fresh instance,
                    // assigning "" compares "" with null, counts as a change and raises both
                    // events. If the getter had been read first, the field would already be "" and
                    // the same assignment would do nothing.
                    if((_CorProduto != value)) {
                        this.ValidateProperty("CorProduto", value);
                        this.RaiseDataMemberChanging("CorProduto");
                        _CorProduto = value;
                        this.RaiseDataMemberChanged("CorProduto");
                    }
                }
            }
        
            // The only nullable scalar: it has no BeltaroRequired, its DataMember lacks
            // IsRequired, and IsNull[true] is set, so a missing value deserializes as null.
            // DataFormatString[d] is the .NET short-date format.
            [Display(Name="Data Para Transferencia", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
            [XmlAttribute()]
            [Editable(true)]
            [RoundtripOriginal()]
            [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.DATA_PARA_TRANSFERENCIA]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ROMANEIO_FISCAL.DATA_PARA_TRANSFERENCIA")]
            public DateTime? DataParaTransferencia {
                get {
                    return _DataParaTransferencia;
                }
                set {
                    // Lifted != on DateTime?: null to null is no change, while null to a date or a
                    // date to null is a change. Two dates compare by their DateTime value, which
                    // ignores Kind, so equal ticks with a different Kind raise nothing.
                    if((_DataParaTransferencia != value)) {
                        this.ValidateProperty("DataParaTransferencia", value);
                        this.RaiseDataMemberChanging("DataParaTransferencia");
                        _DataParaTransferencia = value;
                        this.RaiseDataMemberChanged("DataParaTransferencia");
                    }
                }
            }
        
            // Key part shared with the parent and mapped to FILIAL there. It allows up to 25
            // characters and uses a LookUpTextBox. Its Display Order=4 is the same as
            // DataParaTransferencia's.
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.FILIAL")]
            [XmlAttribute()]
            [DataMember(IsRequired=true, Name="Filial", EmitDefaultValue=true)]
            [Editable(true)]
            [Display(Name="Filial", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [Key()]
            [RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage="RequiredMessage")]
            [BeltaroStringLength(25)]
            [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.FILIAL]")]
            public string Filial {
                get {
                    // Same null-to-empty normalization as CorProduto, done without events. A key
                    // built from a never-set instance therefore uses "" for this part.
                    if(_Filial.IsNullOrEmpty()) {
                        _Filial = string.Empty;
                    }
                    return _Filial;
                }
                set {
                    if((_Filial != value)) {
                        this.ValidateProperty("Filial", value);
                        this.RaiseDataMemberChanging("Filial");
                        _Filial = value;
                        this.RaiseDataMemberChanged("Filial");
                    }
                }
            }
        
            // Required text of at most 4 characters in a plain TextBox; it is not part of the key.
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ROMANEIO_FISCAL.ITEM_IMPRESSAO")]
            [DataMember(IsRequired=true, Name="ItemImpressao", EmitDefaultValue=true)]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Name="Item Impressao", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage="RequiredMessage")]
            [BeltaroStringLength(4)]
            [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.ITEM_IMPRESSAO]")]
            public string ItemImpressao {
                get {
                    // Raw read; null until assigned.
                    return _ItemImpressao;
                }
                set {
                    if((_ItemImpressao != value)) {
                        this.ValidateProperty("ItemImpressao", value);
                        this.RaiseDataMemberChanging("ItemImpressao");
                        _ItemImpressao = value;
                        this.RaiseDataMemberChanged("ItemImpressao");
                    }
                }
            }
        
            // One of the two key parts owned by this table. CreateMetaDataMaps maps it to
            // NF_ENTRADA with IsKey true, IsFK false and an empty TargetKeyName. The
            // FunctionalPoint sets IsAutomaticSequency[true]; nothing in this class generates a
            // value, so the setter stores whatever it is given.
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ROMANEIO_FISCAL.NF_ENTRADA")]
            [DataMember(IsRequired=true, Name="NfEntrada", EmitDefaultValue=true)]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Name="Nf Entrada", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [Key()]
            [RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage="RequiredMessage")]
            [BeltaroStringLength(15)]
            [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.NF_ENTRADA]")]
            public string NfEntrada {
                get {
                    // Normalizes null to String.Empty like the other string keys, so identity code
                    // reading this property never meets null.
                    if(_NfEntrada.IsNullOrEmpty()) {
                        _NfEntrada = string.Empty;
                    }
                    return _NfEntrada;
                }
                set {
                    if((_NfEntrada != value)) {
                        this.ValidateProperty("NfEntrada", value);
                        this.RaiseDataMemberChanging("NfEntrada");
                        _NfEntrada = value;
                        this.RaiseDataMemberChanged("NfEntrada");
                    }
                }
            }
        
            // A bool, so it always holds a value: false on a new instance, true or false after
            // that. It is shown as a CheckBox with Precision[0:0].
            [Display(Name="Nf Loja Gerado", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [DataMember(IsRequired=true, Name="NfLojaGerado", EmitDefaultValue=true)]
            [XmlAttribute()]
            [Editable(true)]
            [RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage="RequiredMessage")]
            [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.NF_LOJA_GERADO]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ROMANEIO_FISCAL.NF_LOJA_GERADO")]
            public bool NfLojaGerado {
                get {
                    return _NfLojaGerado;
                }
                set {
                    // Plain bool comparison. Setting false on a new instance is no change and
                    // raises nothing.
                    if((_NfLojaGerado != value)) {
                        this.ValidateProperty("NfLojaGerado", value);
                        this.RaiseDataMemberChanging("NfLojaGerado");
                        _NfLojaGerado = value;
                        this.RaiseDataMemberChanged("NfLojaGerado");
                    }
                }
            }
        
            // Required text of at most 25 characters, mapped to NOME_CLIFOR; it is not part of the
            // key.
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ROMANEIO_FISCAL.NOME_CLIFOR")]
            [DataMember(IsRequired=true, Name="NomeClifor", EmitDefaultValue=true)]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Name="Nome Clifor", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage="RequiredMessage")]
            [BeltaroStringLength(25)]
            [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.NOME_CLIFOR]")]
            public string NomeClifor {
                get {
                    // Raw read, so it returns null before first set.
                    return _NomeClifor;
                }
                set {
                    if((_NomeClifor != value)) {
                        this.ValidateProperty("NomeClifor", value);
                        this.RaiseDataMemberChanging("NomeClifor");
                        _NomeClifor = value;
                        this.RaiseDataMemberChanged("NomeClifor");
                    }
                }
            }
        
            // Key part shared with the parent and mapped to PRODUTO there. It allows up to 12
            // characters, and Display Order=7 is also used by NfEntrada.
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.PRODUTO")]
            [DataMember(IsRequired=true, Name="Produto", EmitDefaultValue=true)]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Name="Produto", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [Key()]
            [RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage="RequiredMessage")]
            [BeltaroStringLength(12)]
            [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.PRODUTO]")]
            public string Produto {
                get {
                    // Null becomes String.Empty in the field without passing through the setter.
                    if(_Produto.IsNullOrEmpty()) {
                        _Produto = string.Empty;
                    }
                    return _Produto;
                }
                set {
                    if((_Produto != value)) {
                        this.ValidateProperty("Produto", value);
                        this.RaiseDataMemberChanging("Produto");
                        _Produto = value;
                        this.RaiseDataMemberChanged("Produto");
                    }
                }
            }
        
            // A required short shown in a NumericTextBox. An int must be cast to store it here.
            // For example, a checked cast of 40000 throws OverflowException, while an unchecked
            // cast wraps it to 40000 - 65536 = -25536.
            [DataMember(IsRequired=true, Name="QtdDevolvidaLoja", EmitDefaultValue=true)]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Name="Qtd Devolvida Loja", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage="RequiredMessage")]
            [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.QTD_DEVOLVIDA_LOJA]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ROMANEIO_FISCAL.QTD_DEVOLVIDA_LOJA")]
            public short QtdDevolvidaLoja {
                get {
                    return _QtdDevolvidaLoja;
                }
                set {
                    // Numeric comparison; assigning 0 to a new instance raises nothing because the
                    // field already holds 0.
                    if((_QtdDevolvidaLoja != value)) {
                        this.ValidateProperty("QtdDevolvidaLoja", value);
                        this.RaiseDataMemberChanging("QtdDevolvidaLoja");
                        _QtdDevolvidaLoja = value;
                        this.RaiseDataMemberChanged("QtdDevolvidaLoja");
                    }
                }
            }
        
            // Same short range and NumericTextBox as QtdDevolvidaLoja, mapped to QTD_RELACIONADA.
            // It is not a key.
            [DataMember(IsRequired=true, Name="QtdRelacionada", EmitDefaultValue=true)]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ROMANEIO_FISCAL.QTD_RELACIONADA")]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Name="Qtd Relacionada", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage="RequiredMessage")]
            [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.QTD_RELACIONADA]")]
            public short QtdRelacionada {
                get {
                    // Returns the stored short; 0 until assigned.
                    return _QtdRelacionada;
                }
                set {
                    if((_QtdRelacionada != value)) {
                        this.ValidateProperty("QtdRelacionada", value);
                        this.RaiseDataMemberChanging("QtdRelacionada");
                        _QtdRelacionada = value;
                        this.RaiseDataMemberChanged("QtdRelacionada");
                    }
                }
            }
        
            // Key part shared with the parent and mapped to ROMANEIO_PRODUTO on
            // LOJA_SAIDAS_ROMANEIO_PRODUTO. It allows up to 15 characters. It is the first of the
            // five names in the Association.
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.ROMANEIO_PRODUTO")]
            [DataMember(IsRequired=true, Name="RomaneioProduto", EmitDefaultValue=true)]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Name="Romaneio Produto", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [Key()]
            [RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage="RequiredMessage")]
            [BeltaroStringLength(15)]
            [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.ROMANEIO_PRODUTO]")]
            public string RomaneioProduto {
                get {
                    // Null becomes String.Empty here, silently and without events.
                    if(_RomaneioProduto.IsNullOrEmpty()) {
                        _RomaneioProduto = string.Empty;
                    }
                    return _RomaneioProduto;
                }
                set {
                    if((_RomaneioProduto != value)) {
                        this.ValidateProperty("RomaneioProduto", value);
                        this.RaiseDataMemberChanging("RomaneioProduto");
                        _RomaneioProduto = value;
                        this.RaiseDataMemberChanged("RomaneioProduto");
                    }
                }
            }
        
            // Required text of at most 15 characters, mapped to ROMANEIO_PRODUTO_ENTRADA on this
            // table. It has no [Key] and takes no part in the Association.
            [Display(Name="Romaneio Produto Entrada", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [DataMember(IsRequired=true, Name="RomaneioProdutoEntrada", EmitDefaultValue=true)]
            [XmlAttribute()]
            [Editable(true)]
            [RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage="RequiredMessage")]
            [BeltaroStringLength(15)]
            [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.ROMANEIO_PRODUTO_ENTRADA]")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ROMANEIO_FISCAL.ROMANEIO_PRODUTO_ENTRADA")]
            public string RomaneioProdutoEntrada {
                get {
                    // Raw read, so the value is null until set.
                    return _RomaneioProdutoEntrada;
                }
                set {
                    if((_RomaneioProdutoEntrada != value)) {
                        this.ValidateProperty("RomaneioProdutoEntrada", value);
                        this.RaiseDataMemberChanging("RomaneioProdutoEntrada");
                        _RomaneioProdutoEntrada = value;
                        this.RaiseDataMemberChanged("RomaneioProdutoEntrada");
                    }
                }
            }
        
            // The second key part owned by this table, mapped to SERIE_NF_ENTRADA with IsKey true
            // and IsFK false. It allows up to 6 characters and has IsAutomaticSequency[true], like
            // NfEntrada.
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ROMANEIO_FISCAL.SERIE_NF_ENTRADA")]
            [DataMember(IsRequired=true, Name="SerieNfEntrada", EmitDefaultValue=true)]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Name="Serie Nf Entrada", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [Key()]
            [RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage="RequiredMessage")]
            [BeltaroStringLength(6)]
            [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.SERIE_NF_ENTRADA]")]
            public string SerieNfEntrada {
                get {
                    // Null becomes String.Empty so the seven-part key has no null member among its
                    // strings.
                    if(_SerieNfEntrada.IsNullOrEmpty()) {
                        _SerieNfEntrada = string.Empty;
                    }
                    return _SerieNfEntrada;
                }
                set {
                    if((_SerieNfEntrada != value)) {
                        this.ValidateProperty("SerieNfEntrada", value);
                        this.RaiseDataMemberChanging("SerieNfEntrada");
                        _SerieNfEntrada = value;
                        this.RaiseDataMemberChanged("SerieNfEntrada");
                    }
                }
            }
        
            // A required short mapped to SUB_ITEM_TAMANHO. Despite sitting beside Tamanho, it is
            // neither a key nor part of the Association.
            [BeltaroRequired(ErrorMessage="RequiredMessage")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ROMANEIO_FISCAL.SUB_ITEM_TAMANHO")]
            [DataMember(IsRequired=true, Name="SubItemTamanho", EmitDefaultValue=true)]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Name="Sub Item Tamanho", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [RoundtripOriginal()]
            [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.SUB_ITEM_TAMANHO]")]
            public short SubItemTamanho {
                get {
                    // Returns the stored short; 0 until assigned.
                    return _SubItemTamanho;
                }
                set {
                    if((_SubItemTamanho != value)) {
                        this.ValidateProperty("SubItemTamanho", value);
                        this.RaiseDataMemberChanging("SubItemTamanho");
                        _SubItemTamanho = value;
                        this.RaiseDataMemberChanged("SubItemTamanho");
                    }
                }
            }
        
            // Key part shared with the parent and mapped to TAMANHO there. Being a short, it needs
            // no null normalization, but an unset instance reports 0. That is indistinguishable
            // from a real key value of 0.
            [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.TAMANHO]")]
            [DataMember(IsRequired=true, Name="Tamanho", EmitDefaultValue=true)]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Name="Tamanho", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [Key()]
            [RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage="RequiredMessage")]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ROMANEIO_FISCAL.LOJA_SAIDAS_ROMANEIO_PRODUTO.TAMANHO")]
            public short Tamanho {
                get {
                    return _Tamanho;
                }
                set {
                    // Numeric comparison on the short. Setting 0 on a fresh instance is no change,
                    // so no validation or events run for it.
                    if((_Tamanho != value)) {
                        this.ValidateProperty("Tamanho", value);
                        this.RaiseDataMemberChanging("Tamanho");
                        _Tamanho = value;
                        this.RaiseDataMemberChanged("Tamanho");
                    }
                }
            }
        
            // A required decimal mapped to VALOR_ENTRADA and shown with N2. For example, 1234.5
            // displays as 1,234.50 under en-US formatting.
            [Editable(true)]
            [DataMember(IsRequired=true, Name="ValorEntrada", EmitDefaultValue=true)]
            [XmlAttribute()]
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ROMANEIO_FISCAL.VALOR_ENTRADA")]
            [Display(Name="Valor Entrada", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage="RequiredMessage")]
            [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.VALOR_ENTRADA]")]
            public decimal ValorEntrada {
                get {
                    return _ValorEntrada;
                }
                set {
                    // decimal != compares numerically. Replacing 1.0m with 1.00m raises nothing,
                    // even though the two values carry different scales.
                    if((_ValorEntrada != value)) {
                        this.ValidateProperty("ValorEntrada", value);
                        this.RaiseDataMemberChanging("ValorEntrada");
                        _ValorEntrada = value;
                        this.RaiseDataMemberChanged("ValorEntrada");
                    }
                }
            }
        
            // A required decimal mapped to VALOR_UNIT_ENTRADA, with the same Precision[14:2] and
            // N2 formatting as ValorEntrada. Nothing in this class relates it to ValorEntrada or
            // to any quantity.
            [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_SAIDAS_ROMANEIO_FISCAL.VALOR_UNIT_ENTRADA")]
            [DataMember(IsRequired=true, Name="ValorUnitEntrada", EmitDefaultValue=true)]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Name="Valor Unit Entrada", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
            [RoundtripOriginal()]
            [BeltaroRequired(ErrorMessage="RequiredMessage")]
            [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO_FISCAL.VALOR_UNIT_ENTRADA]")]
            public decimal ValorUnitEntrada {
                get {
                    return _ValorUnitEntrada;
                }
                set {
                    // Numeric comparison as in ValorEntrada; an equal value with a different scale
                    // is not treated as a change.
                    if((_ValorUnitEntrada != value)) {
                        this.ValidateProperty("ValorUnitEntrada", value);
                        this.RaiseDataMemberChanging("ValorUnitEntrada");
                        _ValorUnitEntrada = value;
                        this.RaiseDataMemberChanged("ValorUnitEntrada");
                    }
                }
            }
        
            // Navigation to the parent row. The Association names the same five properties on both
            // sides, with IsForeignKey=true putting the key on this side. Include lets RIA
            // Services return the parent with this entity. XmlIgnore and SoapIgnore keep it out of
            // XML and SOAP output, while DataMember keeps it in data-contract serialization.
            [DataMember(Name="LojaSaidasRomaneioProduto", EmitDefaultValue=true)]
            [Association("FK_LojaSaidasRomaneioProduto_LojaSaidasRomaneioFiscal", "RomaneioProduto,Filial,Produto,CorProduto,Tamanho", "RomaneioProduto,Filial,Produto,CorProduto,Tamanho", IsForeignKey=true)]
            [SoapIgnore()]
            [XmlIgnore()]
            [Include()]
            [Display(AutoGenerateField=false)]
            [XmlAttribute()]
            public LojaSaidasRomaneioProduto LojaSaidasRomaneioProduto {
                get {
                    return _LojaSaidasRomaneioProduto;
                }
                set {
                    // The setter only stores the reference and raises RaisePropertyChanged. It
                    // runs no validation and no changing/changed pair, and it does not copy the
                    // parent's key values into the five key properties, so those must be kept
                    // matching separately.
                    if((_LojaSaidasRomaneioProduto != value)) {
                        _LojaSaidasRomaneioProduto = value;
                        this.RaisePropertyChanged("LojaSaidasRomaneioProduto");
                    }
                }
            }
        #endregion
        
        #region Entity Framework Methods
            // Builds the property-to-column metadata for this entity on top of whatever the base
            // class returns. The caller gets back the base list with one entry for
            // POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL carrying the maps below.
            public override List<EdmEntityMetaData> CreateMetaDataMaps() {
                EdmEntityMetaData entry;
                // The base list is taken first so entries already produced by the base class stay
                // in place; this method only finds or adds an entry and appends maps.
                var metadataList = base.CreateMetaDataMaps();
                // Matches by exact set name. FirstOrDefault yields null when none matches, and if
                // several matched, only the first receives the maps.
                entry = metadataList.Where(e => ((e.QualifiedEntitySetName == "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL"))).FirstOrDefault();
                if((entry == null)) {
                    // A new entry gets CheckExistence=false and the EDM type
                    // LOJA_SAIDAS_ROMANEIO_FISCAL. It is then added to the list, so the maps below
                    // land in the returned list whether the entry was found or created.
                    entry = new EdmEntityMetaData {
                            CheckExistence = false, 
                            EdmEntityType = typeof(Beltaro.POS9502.EDM.LOJA_SAIDAS_ROMANEIO_FISCAL), 
                            QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL"};
                    metadataList.Add(entry);
                }
                // Maps are appended to whatever PropertiesMap the entry already holds; nothing
                // here clears or de-duplicates it. Fourteen maps point at this entity set itself,
                // all with IsFK false.
                entry.PropertiesMap.Add(new EdmEntityPropertydMap {
                        Source = "ChaveNfe", 
                        Target = "CHAVE_NFE", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL", 
                        RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_FISCAL"});
                // NfEntrada and SerieNfEntrada are the only maps with IsKey true and IsFK false:
                // key columns stored on this table. Their TargetKeyName is empty, while the five
                // foreign-key maps repeat the column name there.
                entry.PropertiesMap.Add(new EdmEntityPropertydMap {
                        Source = "NfEntrada", 
                        Target = "NF_ENTRADA", 
                        TargetKeyName = "", 
                        IsKey = true, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL", 
                        RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_FISCAL"});
                entry.PropertiesMap.Add(new EdmEntityPropertydMap {
                        Source = "CodigoItem", 
                        Target = "CODIGO_ITEM", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL", 
                        RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_FISCAL"});
                entry.PropertiesMap.Add(new EdmEntityPropertydMap {
                        Source = "NomeClifor", 
                        Target = "NOME_CLIFOR", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL", 
                        RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_FISCAL"});
                entry.PropertiesMap.Add(new EdmEntityPropertydMap {
                        Source = "ValorEntrada", 
                        Target = "VALOR_ENTRADA", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL", 
                        RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_FISCAL"});
                entry.PropertiesMap.Add(new EdmEntityPropertydMap {
                        Source = "ItemImpressao", 
                        Target = "ITEM_IMPRESSAO", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL", 
                        RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_FISCAL"});
                // A non-key bool column on this table.
                entry.PropertiesMap.Add(new EdmEntityPropertydMap {
                        Source = "NfLojaGerado", 
                        Target = "NF_LOJA_GERADO", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL", 
                        RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_FISCAL"});
                entry.PropertiesMap.Add(new EdmEntityPropertydMap {
                        Source = "QtdRelacionada", 
                        Target = "QTD_RELACIONADA", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL", 
                        RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_FISCAL"});
                // Second own key map, paired with NfEntrada. Together they give this table's part
                // of the seven-column key.
                entry.PropertiesMap.Add(new EdmEntityPropertydMap {
                        Source = "SerieNfEntrada", 
                        Target = "SERIE_NF_ENTRADA", 
                        TargetKeyName = "", 
                        IsKey = true, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL", 
                        RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_FISCAL"});
                entry.PropertiesMap.Add(new EdmEntityPropertydMap {
                        Source = "SubItemTamanho", 
                        Target = "SUB_ITEM_TAMANHO", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL", 
                        RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_FISCAL"});
                entry.PropertiesMap.Add(new EdmEntityPropertydMap {
                        Source = "QtdDevolvidaLoja", 
                        Target = "QTD_DEVOLVIDA_LOJA", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL", 
                        RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_FISCAL"});
                entry.PropertiesMap.Add(new EdmEntityPropertydMap {
                        Source = "ValorUnitEntrada", 
                        Target = "VALOR_UNIT_ENTRADA", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL", 
                        RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_FISCAL"});
                // The nullable date gets an ordinary map. Nothing in the map marks it nullable;
                // that comes from the property's DateTime? type.
                entry.PropertiesMap.Add(new EdmEntityPropertydMap {
                        Source = "DataParaTransferencia", 
                        Target = "DATA_PARA_TRANSFERENCIA", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL", 
                        RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_FISCAL"});
                entry.PropertiesMap.Add(new EdmEntityPropertydMap {
                        Source = "RomaneioProdutoEntrada", 
                        Target = "ROMANEIO_PRODUTO_ENTRADA", 
                        IsKey = false, 
                        IsFK = false, 
                        QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_FISCAL", 
                        RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_FISCAL"});
                // The last five maps carry the key shared with the parent. Each has IsKey and IsFK
                // true, names LOJA_SAIDAS_ROMANEIO_PRODUTO as both QualifiedEntitySetName and
                // RelationPropertyName, and sets TargetKeyName equal to the column. With the two
                // own keys, this gives the seven key columns listed in BeltaroPublicationView.
                entry.PropertiesMap.Add(new EdmEntityPropertydMap {
                        Source = "Filial", 
                        Target = "FILIAL", 
                        TargetKeyName = "FILIAL", 
                        IsKey = true, 
                        IsFK = true, 
                        QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_PRODUTO", 
                        RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_PRODUTO"});
                // Produto reaches PRODUTO on the parent set; it is the third of the five
                // Association names.
                entry.PropertiesMap.Add(new EdmEntityPropertydMap {
                        Source = "Produto", 
                        Target = "PRODUTO", 
                        TargetKeyName = "PRODUTO", 
                        IsKey = true, 
                        IsFK = true, 
                        QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_PRODUTO", 
                        RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_PRODUTO"});
                // Tamanho is the only numeric key column and maps to TAMANHO on the parent set.
                entry.PropertiesMap.Add(new EdmEntityPropertydMap {
                        Source = "Tamanho", 
                        Target = "TAMANHO", 
                        TargetKeyName = "TAMANHO", 
                        IsKey = true, 
                        IsFK = true, 
                        QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_PRODUTO", 
                        RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_PRODUTO"});
                // CorProduto maps to COR_PRODUTO on the parent. The five foreign-key maps are
                // added in an order that differs from the Association's order; each map carries
                // its own column name.
                entry.PropertiesMap.Add(new EdmEntityPropertydMap {
                        Source = "CorProduto", 
                        Target = "COR_PRODUTO", 
                        TargetKeyName = "COR_PRODUTO", 
                        IsKey = true, 
                        IsFK = true, 
                        QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_PRODUTO", 
                        RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_PRODUTO"});
                // RomaneioProduto closes the foreign-key maps, bringing the total appended by this
                // method to nineteen: fourteen own columns plus five parent columns.
                entry.PropertiesMap.Add(new EdmEntityPropertydMap {
                        Source = "RomaneioProduto", 
                        Target = "ROMANEIO_PRODUTO", 
                        TargetKeyName = "ROMANEIO_PRODUTO", 
                        IsKey = true, 
                        IsFK = true, 
                        QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO_PRODUTO", 
                        RelationPropertyName = "LOJA_SAIDAS_ROMANEIO_PRODUTO"});
                // Returns the same list instance the base produced, now holding the entry with the
                // nineteen appended maps.
                return metadataList;
            }
            #region Partial Methods
            // Both hooks have empty bodies, so calling them changes no state.
            public void OnAfterAdd() {
            }
            public void OnBeforeDelete() {
            }
            #endregion
            #endregion
        
            // Has no setter and always returns null. XmlIgnore and IgnoreDataMember keep it out of
            // both serializers, so nothing about it is written or read.
            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.IBusinessContextControl BusinessControl {
            get { return null; }
            }
        
            // Display-rule slot for ChaveNfe. XmlIgnore and IgnoreDataMember keep it off both
            // serializers, so a rule assigned on one side is not carried across and a deserialized
            // instance starts with null here.
            [XmlIgnore()]
            [IgnoreDataMember()]
        	public Beltaro.Tools.VisualStateRule ChaveNfeStateRule {
        		get {
        			return _ChaveNfeStateRule;
        		}
        		set {
        			// Compared with != and announced only through RaisePropertyChanged. Unlike the
        			// data setters, there is no validation and no changing/changed pair, so
        			// assigning a rule never touches the value it describes.
        			if(_ChaveNfeStateRule != value) {
        				this._ChaveNfeStateRule = value;
                        RaisePropertyChanged("ChaveNfeStateRule");
                    }
                }
            }
        
            // Rule slot for CodigoItem, with the same compare-and-notify setter as
            // ChaveNfeStateRule.
            [XmlIgnore()]
            [IgnoreDataMember()]
        	public Beltaro.Tools.VisualStateRule CodigoItemStateRule {
        		get {
        			return _CodigoItemStateRule;
        		}
        		set {
        			if(_CodigoItemStateRule != value) {
        				this._CodigoItemStateRule = value;
                        RaisePropertyChanged("CodigoItemStateRule");
                    }
                }
            }
        
            // Rule slot for the key part CorProduto. Setting it does not affect the value or its
            // null-to-empty normalization.
            [XmlIgnore()]
            [IgnoreDataMember()]
        	public Beltaro.Tools.VisualStateRule CorProdutoStateRule {
        		get {
        			return _CorProdutoStateRule;
        		}
        		set {
        			if(_CorProdutoStateRule != value) {
        				this._CorProdutoStateRule = value;
                        RaisePropertyChanged("CorProdutoStateRule");
                    }
                }
            }
        
            // Rule slot for the nullable DataParaTransferencia; a null rule and a null date are
            // independent of each other.
            [XmlIgnore()]
            [IgnoreDataMember()]
        	public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule {
        		get {
        			return _DataParaTransferenciaStateRule;
        		}
        		set {
        			if(_DataParaTransferenciaStateRule != value) {
        				this._DataParaTransferenciaStateRule = value;
                        RaisePropertyChanged("DataParaTransferenciaStateRule");
                    }
                }
            }
        
            // Rule slot for the key part Filial.
            [XmlIgnore()]
            [IgnoreDataMember()]
        	public Beltaro.Tools.VisualStateRule FilialStateRule {
        		get {
        			return _FilialStateRule;
        		}
        		set {
        			if(_FilialStateRule != value) {
        				this._FilialStateRule = value;
                        RaisePropertyChanged("FilialStateRule");
                    }
                }
            }
        
            // Rule slot for ItemImpressao.
            [XmlIgnore()]
            [IgnoreDataMember()]
        	public Beltaro.Tools.VisualStateRule ItemImpressaoStateRule {
        		get {
        			return _ItemImpressaoStateRule;
        		}
        		set {
        			if(_ItemImpressaoStateRule != value) {
        				this._ItemImpressaoStateRule = value;
                        RaisePropertyChanged("ItemImpressaoStateRule");
                    }
                }
            }
        
            // Rule slot for the own key part NfEntrada.
            [XmlIgnore()]
            [IgnoreDataMember()]
        	public Beltaro.Tools.VisualStateRule NfEntradaStateRule {
        		get {
        			return _NfEntradaStateRule;
        		}
        		set {
        			if(_NfEntradaStateRule != value) {
        				this._NfEntradaStateRule = value;
                        RaisePropertyChanged("NfEntradaStateRule");
                    }
                }
            }
        
            // Rule slot for the CheckBox value NfLojaGerado.
            [XmlIgnore()]
            [IgnoreDataMember()]
        	public Beltaro.Tools.VisualStateRule NfLojaGeradoStateRule {
        		get {
        			return _NfLojaGeradoStateRule;
        		}
        		set {
        			if(_NfLojaGeradoStateRule != value) {
        				this._NfLojaGeradoStateRule = value;
                        RaisePropertyChanged("NfLojaGeradoStateRule");
                    }
                }
            }
        
            // Rule slot for NomeClifor.
            [XmlIgnore()]
            [IgnoreDataMember()]
        	public Beltaro.Tools.VisualStateRule NomeCliforStateRule {
        		get {
        			return _NomeCliforStateRule;
        		}
        		set {
        			if(_NomeCliforStateRule != value) {
        				this._NomeCliforStateRule = value;
                        RaisePropertyChanged("NomeCliforStateRule");
                    }
                }
            }
        
            // Rule slot for the key part Produto.
            [XmlIgnore()]
            [IgnoreDataMember()]
        	public Beltaro.Tools.VisualStateRule ProdutoStateRule {
        		get {
        			return _ProdutoStateRule;
        		}
        		set {
        			if(_ProdutoStateRule != value) {
        				this._ProdutoStateRule = value;
                        RaisePropertyChanged("ProdutoStateRule");
                    }
                }
            }
        
            // Rule slot for QtdDevolvidaLoja.
            [XmlIgnore()]
            [IgnoreDataMember()]
        	public Beltaro.Tools.VisualStateRule QtdDevolvidaLojaStateRule {
        		get {
        			return _QtdDevolvidaLojaStateRule;
        		}
        		set {
        			if(_QtdDevolvidaLojaStateRule != value) {
        				this._QtdDevolvidaLojaStateRule = value;
                        RaisePropertyChanged("QtdDevolvidaLojaStateRule");
                    }
                }
            }
        
            // Rule slot for QtdRelacionada.
            [XmlIgnore()]
            [IgnoreDataMember()]
        	public Beltaro.Tools.VisualStateRule QtdRelacionadaStateRule {
        		get {
        			return _QtdRelacionadaStateRule;
        		}
        		set {
        			if(_QtdRelacionadaStateRule != value) {
        				this._QtdRelacionadaStateRule = value;
                        RaisePropertyChanged("QtdRelacionadaStateRule");
                    }
                }
            }
        
            // Rule slot for the key part RomaneioProduto.
            [XmlIgnore()]
            [IgnoreDataMember()]
        	public Beltaro.Tools.VisualStateRule RomaneioProdutoStateRule {
        		get {
        			return _RomaneioProdutoStateRule;
        		}
        		set {
        			if(_RomaneioProdutoStateRule != value) {
        				this._RomaneioProdutoStateRule = value;
                        RaisePropertyChanged("RomaneioProdutoStateRule");
                    }
                }
            }
        
            // Rule slot for RomaneioProdutoEntrada, a non-key column despite its name.
            [XmlIgnore()]
            [IgnoreDataMember()]
        	public Beltaro.Tools.VisualStateRule RomaneioProdutoEntradaStateRule {
        		get {
        			return _RomaneioProdutoEntradaStateRule;
        		}
        		set {
        			if(_RomaneioProdutoEntradaStateRule != value) {
        				this._RomaneioProdutoEntradaStateRule = value;
                        RaisePropertyChanged("RomaneioProdutoEntradaStateRule");
                    }
                }
            }
        
            // Rule slot for the own key part SerieNfEntrada.
            [XmlIgnore()]
            [IgnoreDataMember()]
        	public Beltaro.Tools.VisualStateRule SerieNfEntradaStateRule {
        		get {
        			return _SerieNfEntradaStateRule;
        		}
        		set {
        			if(_SerieNfEntradaStateRule != value) {
        				this._SerieNfEntradaStateRule = value;
                        RaisePropertyChanged("SerieNfEntradaStateRule");
                    }
                }
            }
        
            // Rule slot for SubItemTamanho.
            [XmlIgnore()]
            [IgnoreDataMember()]
        	public Beltaro.Tools.VisualStateRule SubItemTamanhoStateRule {
        		get {
        			return _SubItemTamanhoStateRule;
        		}
        		set {
        			if(_SubItemTamanhoStateRule != value) {
        				this._SubItemTamanhoStateRule = value;
                        RaisePropertyChanged("SubItemTamanhoStateRule");
                    }
                }
            }
        
            // Rule slot for the numeric key part Tamanho.
            [XmlIgnore()]
            [IgnoreDataMember()]
        	public Beltaro.Tools.VisualStateRule TamanhoStateRule {
        		get {
        			return _TamanhoStateRule;
        		}
        		set {
        			if(_TamanhoStateRule != value) {
        				this._TamanhoStateRule = value;
                        RaisePropertyChanged("TamanhoStateRule");
                    }
                }
            }
        
            // Rule slot for ValorEntrada.
            [XmlIgnore()]
            [IgnoreDataMember()]
        	public Beltaro.Tools.VisualStateRule ValorEntradaStateRule {
        		get {
        			return _ValorEntradaStateRule;
        		}
        		set {
        			if(_ValorEntradaStateRule != value) {
        				this._ValorEntradaStateRule = value;
                        RaisePropertyChanged("ValorEntradaStateRule");
                    }
                }
            }
        
            // Rule slot for ValorUnitEntrada, the last of the nineteen, one per scalar data
            // property.
            [XmlIgnore()]
            [IgnoreDataMember()]
        	public Beltaro.Tools.VisualStateRule ValorUnitEntradaStateRule {
        		get {
        			return _ValorUnitEntradaStateRule;
        		}
        		set {
        			if(_ValorUnitEntradaStateRule != value) {
        				this._ValorUnitEntradaStateRule = value;
                        RaisePropertyChanged("ValorUnitEntradaStateRule");
                    }
                }
            }
        
        #region Constructors
            // Sets nothing. A new instance has null strings (the key getters report them as
            // empty), zero numbers, false for NfLojaGerado, a null date and a null parent.
            // DataContractSerializer does not run this constructor, which leaves the same
            // defaults.
            public LojaSaidasRomaneioFiscal() {
            }
        #endregion Constructors
    }
    #endregion LojaSaidasRomaneioFiscal
}
