/*
 * Defines a data entity over price rows keyed by price table, colour and product. It also carries
 * that row's change-log children, per-field display rules, and a query hook for incremental
 * export. Key getters default to empty strings, and setters raise changing and changed
 * notifications around validation. The static OnSearching hook can replace an incoming query with
 * a join against LJ_ETL_REPOSITORIO, so an export run returns only rows that have logged changes.
 * FillDetails loads the log rows for one entity. AdjustHierarchyForSaving attaches log entries in
 * a save change set to this parent when they arrived without associations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9502.EDM;
using SolsaDex.EDM;
using Beltaro.ETL9001;
using wij = Beltaro.POS9522.EDM;
using vd = Beltaro.POS9531.EDM;
using nfe = Beltaro.POS9503.EDM;
using pdv = Beltaro.POS9502.EDM;
using ETL = SolsaDex.EDM;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor
{
    /// <summary>
    /// The view's PrimaryKeys list names the same three columns as the [Key] properties
    /// CodigoTabPreco, CorProduto and Produto, so those three strings together identify a row.
    /// IsUpdatable=false marks the publication view as not updatable. The GetIdentity snippet
    /// injected for the client replaces null key fields with String.Empty, which is the same
    /// defaulting the server-side key getters below apply. CompositionHierarchy pairs this entity
    /// with wProdutosPrecoCorLog, the child type of wProdutosPrecoCorLogList.
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlProdutosPrecoCorDomainService:LxStatusRegistro];CompositionHierarchy[wProdutosPrecoCor,wProdutosPrecoCor.wProdutosPrecoCorLog];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];Entities[:Empresa];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]    [BeltaroPublicationView(PrimaryKeys = "PRODUTOS_PRECO_COR.CODIGO_TAB_PRECO,PRODUTOS_PRECO_COR.COR_PRODUTO,PRODUTOS_PRECO_COR.PRODUTO", IsUpdatable=false, EdmName = "")]    [InjectClientsideCode("GetIdentity", @"
            if (_codigoTabPreco == null) _codigoTabPreco =  String.Empty;
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]    [Serializable()]    [DataContract(IsReference=false, Name="wProdutosPrecoCor")]    public class wProdutosPrecoCor : global::Beltaro.Data.Entity
    {
                /// <summary>
                /// First of the three composite-key strings, limited by BeltaroStringLength(2). Its
                /// accessors follow the pattern the other key properties repeat: a getter that
                /// never yields null, and a setter that runs validation and change notification
                /// only on a real change.
                /// </summary>
                [DataMember(IsRequired=true, EmitDefaultValue=true)]        [BeltaroStringLength(2)]        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]        [RoundtripOriginal()]        [Editable(true)]        [XmlAttribute()]        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.CODIGO_TAB_PRECO]")]        [Display(Name="Codigo Tab Preco", Description="", Order=-1, AutoGenerateField = true, GroupName = "", ResourceType = null)]        [BeltaroPublicationField(IsSuggestion=false, EdmKey = "PRODUTOS_PRECO_COR.CODIGO_TAB_PRECO", LookUpInfo = "")]        [Key()]        public string CodigoTabPreco
        {
            // Null and empty are both turned into String.Empty and written straight to the field,
            // so no change notification fires for this defaulting. A new entity whose key was
            // never set therefore reads as "" here, which gives the key comparisons in FillDetails
            // and AdjustHierarchyForSaving a stable non-null value.
            get
            {
                if (_CodigoTabPreco.IsNullOrEmpty())
                {
                    _CodigoTabPreco = String.Empty;
                }
                return _CodigoTabPreco;
            }
            // The order is validate, then raise changing, then assign, then raise changed. If
            // ValidateProperty throws, the later lines never run, so the field keeps its old value
            // and no notification is raised.
            set
            {
                // The comparison is on the raw field, not on the getter's result. With the field
                // still null, setting "" passes this test and raises events, even though the
                // getter already reported "". Setting "01" over "01" returns without validating or
                // notifying.
                if (_CodigoTabPreco != value)
                {
                    ValidateProperty("CodigoTabPreco", value);
                    RaiseDataMemberChanging("CodigoTabPreco");
                    _CodigoTabPreco = value;
                    RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }        
        /// <summary>
        /// This field can hold null until the getter first runs; only the property's accessors
        /// touch it in this class.
        /// </summary>
        private string _CodigoTabPreco;
                        
                /// <summary>
                /// Second composite-key string, limited to 10 characters, with the same
                /// null-to-empty getter and guarded setter as CodigoTabPreco.
                /// </summary>
                [DataMember(IsRequired=true, EmitDefaultValue=true)]        [BeltaroStringLength(10)]        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]        [RoundtripOriginal()]        [Editable(true)]        [XmlAttribute()]        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.COR_PRODUTO]")]        [Display(Name="Cor Produto", Description="", Order=-1, AutoGenerateField = true, GroupName = "", ResourceType = null)]        [BeltaroPublicationField(IsSuggestion=false, EdmKey = "PRODUTOS_PRECO_COR.COR_PRODUTO", LookUpInfo = "")]        [Key()]        public string CorProduto
        {
            get
            {
                if (_CorProduto.IsNullOrEmpty())
                {
                    _CorProduto = String.Empty;
                }
                return _CorProduto;
            }
            set
            {
                if (_CorProduto != value)
                {
                    ValidateProperty("CorProduto", value);
                    RaiseDataMemberChanging("CorProduto");
                    _CorProduto = value;
                    RaiseDataMemberChanged("CorProduto");
                }
            }
        }        
        private string _CorProduto;
                        
                /// <summary>
                /// This is a nullable date, and the getter returns the field as is, so null passes
                /// through unchanged. With DateTime?, the != comparison treats null and a date as
                /// different, so clearing a set date or setting one that was null both raise
                /// notifications.
                /// </summary>
                [DataMember(IsRequired=true, EmitDefaultValue=true)]        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]        [RoundtripOriginal()]        [Editable(true)]        [XmlAttribute()]        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.DATA_PARA_TRANSFERENCIA]")]        [Display(Name="Data Para Transferencia", Description="", Order=-1, AutoGenerateField = true, GroupName = "", ResourceType = null)]        [BeltaroPublicationField(IsSuggestion=false, EdmKey = "PRODUTOS_PRECO_COR.DATA_PARA_TRANSFERENCIA", LookUpInfo = "")]        public System.DateTime? DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // Two dates that differ only in time of day still compare unequal here and raise
                // events, even though DataFormatString[d] shows only the date part.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }        
        private System.DateTime? _DataParaTransferencia;
                        
                /// <summary>
                /// Its EdmKey reads TABELAS_PRECO_FILIAL.FILIAIS.EMPRESA, a column reached through
                /// related tables rather than the price table's own columns. Its FunctionalPoint
                /// also marks it IsEditable[false]. The class-level Entities[:Empresa] entry names
                /// this same property.
                /// </summary>
                [DataMember(IsRequired=true, EmitDefaultValue=true)]        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]        [RoundtripOriginal()]        [Editable(true)]        [XmlAttribute()]        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO_FILIAL.FILIAIS.EMPRESA]")]        [Display(Name="Empresa", Description="", Order=-1, AutoGenerateField = true, GroupName = "", ResourceType = null)]        [BeltaroPublicationField(IsSuggestion=false, EdmKey = "TABELAS_PRECO_FILIAL.FILIAIS.EMPRESA", LookUpInfo = "")]        public System.Int32? Empresa
        {
            get
            {
                return _Empresa;
            }
            set
            {
                if (_Empresa != value)
                {
                    ValidateProperty("Empresa", value);
                    RaiseDataMemberChanging("Empresa");
                    _Empresa = value;
                    RaiseDataMemberChanged("Empresa");
                }
            }
        }        
        private System.Int32? _Empresa;
                        
                /// <summary>
                /// This value is a non-nullable bool read through PRODUTOS_PRECO_COR.PRODUTOS, the
                /// related product row, and marked IsEditable[false]. Until it is set it keeps the
                /// language default of false, so false cannot be told apart from a value that was
                /// never loaded.
                /// </summary>
                [DataMember(IsRequired=true, EmitDefaultValue=true)]        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]        [RoundtripOriginal()]        [Editable(true)]        [XmlAttribute()]        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRODUTOS.ENVIA_LOJA_VAREJO]")]        [Display(Name="Envia Loja Varejo", Description="", Order=-1, AutoGenerateField = true, GroupName = "", ResourceType = null)]        [BeltaroPublicationField(IsSuggestion=false, EdmKey = "PRODUTOS_PRECO_COR.PRODUTOS.ENVIA_LOJA_VAREJO", LookUpInfo = "")]        public System.Boolean EnviaLojaVarejo
        {
            get
            {
                return _EnviaLojaVarejo;
            }
            set
            {
                if (_EnviaLojaVarejo != value)
                {
                    ValidateProperty("EnviaLojaVarejo", value);
                    RaiseDataMemberChanging("EnviaLojaVarejo");
                    _EnviaLojaVarejo = value;
                    RaiseDataMemberChanged("EnviaLojaVarejo");
                }
            }
        }        
        private System.Boolean _EnviaLojaVarejo;
                                                
                /// <summary>
                /// This composite text is the row's key in the change log. Its EdmKey joins the
                /// three key columns as "CODIGO_TAB_PRECO=" + table code + "{#}COR_PRODUTO=" +
                /// colour + "{#}PRODUTO=" + product. For keys "01", "AZ" and "123" it yields
                /// CODIGO_TAB_PRECO=01{#}COR_PRODUTO=AZ{#}PRODUTO=123. OnSearching matches this
                /// text exactly against the logged FILTRO column.
                /// </summary>
                [DataMember(IsRequired=true, EmitDefaultValue=true)]        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]        [RoundtripOriginal()]        [Editable(true)]        [XmlAttribute()]        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey['CODIGO_TAB_PRECO=' + PRODUTOS_PRECO_COR.CODIGO_TAB_PRECO + '{#}COR_PRODUTO=' + PRODUTOS_PRECO_COR.COR_PRODUTO + '{#}PRODUTO=' + PRODUTOS_PRECO_COR.PRODUTO]")]        [Display(Name="FiltroRep", Description="", Order=-1, AutoGenerateField = true, GroupName = "", ResourceType = null)]        [BeltaroPublicationField(IsSuggestion=false, EdmKey = "\"CODIGO_TAB_PRECO=\" + PRODUTOS_PRECO_COR.CODIGO_TAB_PRECO + \"{#}COR_PRODUTO=\" + PRODUTOS_PRECO_COR.COR_PRODUTO + \"{#}PRODUTO=\" + PRODUTOS_PRECO_COR.PRODUTO", LookUpInfo = "")]        public System.String FiltroRep
        {
            get
            {
                return _FiltroRep;
            }
            set
            {
                // This uses ordinary string equality, so assigning identical text raises no
                // events, while any difference in case or spacing counts as a change.
                if (_FiltroRep != value)
                {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }        
        private System.String _FiltroRep;
                        
                /// <summary>
                /// This is the nullable end date of the promotion, shown with format "d". It is
                /// independent of InicioPromocao in this class, because each setter validates only
                /// its own value.
                /// </summary>
                [DataMember(IsRequired=true, EmitDefaultValue=true)]        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]        [RoundtripOriginal()]        [Editable(true)]        [XmlAttribute()]        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.FIM_PROMOCAO]")]        [Display(Name="Fim Promocao", Description="", Order=-1, AutoGenerateField = true, GroupName = "", ResourceType = null)]        [BeltaroPublicationField(IsSuggestion=false, EdmKey = "PRODUTOS_PRECO_COR.FIM_PROMOCAO", LookUpInfo = "")]        public System.DateTime? FimPromocao
        {
            get
            {
                return _FimPromocao;
            }
            set
            {
                if (_FimPromocao != value)
                {
                    ValidateProperty("FimPromocao", value);
                    RaiseDataMemberChanging("FimPromocao");
                    _FimPromocao = value;
                    RaiseDataMemberChanged("FimPromocao");
                }
            }
        }        
        private System.DateTime? _FimPromocao;
                        
                /// <summary>
                /// This is a non-nullable flag read through the related PRODUTOS row and marked
                /// IsEditable[false]. Like EnviaLojaVarejo, it reads false until a value is
                /// assigned.
                /// </summary>
                [DataMember(IsRequired=true, EmitDefaultValue=true)]        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]        [RoundtripOriginal()]        [Editable(true)]        [XmlAttribute()]        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRODUTOS.INATIVO]")]        [Display(Name="Inativo", Description="", Order=-1, AutoGenerateField = true, GroupName = "", ResourceType = null)]        [BeltaroPublicationField(IsSuggestion=false, EdmKey = "PRODUTOS_PRECO_COR.PRODUTOS.INATIVO", LookUpInfo = "")]        public System.Boolean Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                if (_Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }        
        private System.Boolean _Inativo;
                        
                /// <summary>
                /// This is the nullable start date of the promotion. It has the same change test as
                /// the other date properties, so null-to-date and date-to-null transitions both
                /// notify.
                /// </summary>
                [DataMember(IsRequired=true, EmitDefaultValue=true)]        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]        [RoundtripOriginal()]        [Editable(true)]        [XmlAttribute()]        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.INICIO_PROMOCAO]")]        [Display(Name="Inicio Promocao", Description="", Order=-1, AutoGenerateField = true, GroupName = "", ResourceType = null)]        [BeltaroPublicationField(IsSuggestion=false, EdmKey = "PRODUTOS_PRECO_COR.INICIO_PROMOCAO", LookUpInfo = "")]        public System.DateTime? InicioPromocao
        {
            get
            {
                return _InicioPromocao;
            }
            set
            {
                if (_InicioPromocao != value)
                {
                    ValidateProperty("InicioPromocao", value);
                    RaiseDataMemberChanging("InicioPromocao");
                    _InicioPromocao = value;
                    RaiseDataMemberChanged("InicioPromocao");
                }
            }
        }        
        private System.DateTime? _InicioPromocao;
                        
                /// <summary>
                /// Preco1 to Preco4 share one pattern: a nullable decimal with Precision[14:2] and
                /// format N2. Decimal equality ignores scale, so setting 10.00m over 10.0m is not a
                /// change and raises nothing. Setting null over 10.0m is a change.
                /// </summary>
                [DataMember(IsRequired=true, EmitDefaultValue=true)]        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]        [RoundtripOriginal()]        [Editable(true)]        [XmlAttribute()]        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO1]")]        [Display(Name="Preco1", Description="", Order=-1, AutoGenerateField = true, GroupName = "", ResourceType = null)]        [BeltaroPublicationField(IsSuggestion=false, EdmKey = "PRODUTOS_PRECO_COR.PRECO1", LookUpInfo = "")]        public System.Decimal? Preco1
        {
            get
            {
                return _Preco1;
            }
            set
            {
                if (_Preco1 != value)
                {
                    ValidateProperty("Preco1", value);
                    RaiseDataMemberChanging("Preco1");
                    _Preco1 = value;
                    RaiseDataMemberChanged("Preco1");
                }
            }
        }        
        private System.Decimal? _Preco1;
                        
                /// <summary>
                /// This has the same nullable-decimal change rule as Preco1, with two display
                /// decimals.
                /// </summary>
                [DataMember(IsRequired=true, EmitDefaultValue=true)]        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]        [RoundtripOriginal()]        [Editable(true)]        [XmlAttribute()]        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO2]")]        [Display(Name="Preco2", Description="", Order=-1, AutoGenerateField = true, GroupName = "", ResourceType = null)]        [BeltaroPublicationField(IsSuggestion=false, EdmKey = "PRODUTOS_PRECO_COR.PRECO2", LookUpInfo = "")]        public System.Decimal? Preco2
        {
            get
            {
                return _Preco2;
            }
            set
            {
                if (_Preco2 != value)
                {
                    ValidateProperty("Preco2", value);
                    RaiseDataMemberChanging("Preco2");
                    _Preco2 = value;
                    RaiseDataMemberChanged("Preco2");
                }
            }
        }        
        private System.Decimal? _Preco2;
                        
                /// <summary>
                /// This has the same nullable-decimal change rule as Preco1.
                /// </summary>
                [DataMember(IsRequired=true, EmitDefaultValue=true)]        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]        [RoundtripOriginal()]        [Editable(true)]        [XmlAttribute()]        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO3]")]        [Display(Name="Preco3", Description="", Order=-1, AutoGenerateField = true, GroupName = "", ResourceType = null)]        [BeltaroPublicationField(IsSuggestion=false, EdmKey = "PRODUTOS_PRECO_COR.PRECO3", LookUpInfo = "")]        public System.Decimal? Preco3
        {
            get
            {
                return _Preco3;
            }
            set
            {
                if (_Preco3 != value)
                {
                    ValidateProperty("Preco3", value);
                    RaiseDataMemberChanging("Preco3");
                    _Preco3 = value;
                    RaiseDataMemberChanged("Preco3");
                }
            }
        }        
        private System.Decimal? _Preco3;
                        
                /// <summary>
                /// This is the last of the four list-price slots, with the same change rule.
                /// </summary>
                [DataMember(IsRequired=true, EmitDefaultValue=true)]        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]        [RoundtripOriginal()]        [Editable(true)]        [XmlAttribute()]        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO4]")]        [Display(Name="Preco4", Description="", Order=-1, AutoGenerateField = true, GroupName = "", ResourceType = null)]        [BeltaroPublicationField(IsSuggestion=false, EdmKey = "PRODUTOS_PRECO_COR.PRECO4", LookUpInfo = "")]        public System.Decimal? Preco4
        {
            get
            {
                return _Preco4;
            }
            set
            {
                if (_Preco4 != value)
                {
                    ValidateProperty("Preco4", value);
                    RaiseDataMemberChanging("Preco4");
                    _Preco4 = value;
                    RaiseDataMemberChanged("Preco4");
                }
            }
        }        
        private System.Decimal? _Preco4;
                        
                /// <summary>
                /// PrecoLiquido1 to PrecoLiquido4 mirror the four price slots with identical
                /// precision and format. Nothing in this class derives one from the other, so each
                /// is only as current as whatever last assigned it.
                /// </summary>
                [DataMember(IsRequired=true, EmitDefaultValue=true)]        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]        [RoundtripOriginal()]        [Editable(true)]        [XmlAttribute()]        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO_LIQUIDO1]")]        [Display(Name="Preco Liquido1", Description="", Order=-1, AutoGenerateField = true, GroupName = "", ResourceType = null)]        [BeltaroPublicationField(IsSuggestion=false, EdmKey = "PRODUTOS_PRECO_COR.PRECO_LIQUIDO1", LookUpInfo = "")]        public System.Decimal? PrecoLiquido1
        {
            get
            {
                return _PrecoLiquido1;
            }
            set
            {
                if (_PrecoLiquido1 != value)
                {
                    ValidateProperty("PrecoLiquido1", value);
                    RaiseDataMemberChanging("PrecoLiquido1");
                    _PrecoLiquido1 = value;
                    RaiseDataMemberChanged("PrecoLiquido1");
                }
            }
        }        
        private System.Decimal? _PrecoLiquido1;
                        
                /// <summary>
                /// This has the same nullable-decimal pattern and scale-insensitive change test as
                /// PrecoLiquido1.
                /// </summary>
                [DataMember(IsRequired=true, EmitDefaultValue=true)]        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]        [RoundtripOriginal()]        [Editable(true)]        [XmlAttribute()]        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO_LIQUIDO2]")]        [Display(Name="Preco Liquido2", Description="", Order=-1, AutoGenerateField = true, GroupName = "", ResourceType = null)]        [BeltaroPublicationField(IsSuggestion=false, EdmKey = "PRODUTOS_PRECO_COR.PRECO_LIQUIDO2", LookUpInfo = "")]        public System.Decimal? PrecoLiquido2
        {
            get
            {
                return _PrecoLiquido2;
            }
            set
            {
                if (_PrecoLiquido2 != value)
                {
                    ValidateProperty("PrecoLiquido2", value);
                    RaiseDataMemberChanging("PrecoLiquido2");
                    _PrecoLiquido2 = value;
                    RaiseDataMemberChanged("PrecoLiquido2");
                }
            }
        }        
        private System.Decimal? _PrecoLiquido2;
                        
                /// <summary>
                /// This has the same nullable-decimal pattern as PrecoLiquido1.
                /// </summary>
                [DataMember(IsRequired=true, EmitDefaultValue=true)]        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]        [RoundtripOriginal()]        [Editable(true)]        [XmlAttribute()]        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO_LIQUIDO3]")]        [Display(Name="Preco Liquido3", Description="", Order=-1, AutoGenerateField = true, GroupName = "", ResourceType = null)]        [BeltaroPublicationField(IsSuggestion=false, EdmKey = "PRODUTOS_PRECO_COR.PRECO_LIQUIDO3", LookUpInfo = "")]        public System.Decimal? PrecoLiquido3
        {
            get
            {
                return _PrecoLiquido3;
            }
            set
            {
                if (_PrecoLiquido3 != value)
                {
                    ValidateProperty("PrecoLiquido3", value);
                    RaiseDataMemberChanging("PrecoLiquido3");
                    _PrecoLiquido3 = value;
                    RaiseDataMemberChanged("PrecoLiquido3");
                }
            }
        }        
        private System.Decimal? _PrecoLiquido3;
                        
                /// <summary>
                /// This is the fourth net-price slot, with the same change test.
                /// </summary>
                [DataMember(IsRequired=true, EmitDefaultValue=true)]        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]        [RoundtripOriginal()]        [Editable(true)]        [XmlAttribute()]        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO_LIQUIDO4]")]        [Display(Name="Preco Liquido4", Description="", Order=-1, AutoGenerateField = true, GroupName = "", ResourceType = null)]        [BeltaroPublicationField(IsSuggestion=false, EdmKey = "PRODUTOS_PRECO_COR.PRECO_LIQUIDO4", LookUpInfo = "")]        public System.Decimal? PrecoLiquido4
        {
            get
            {
                return _PrecoLiquido4;
            }
            set
            {
                if (_PrecoLiquido4 != value)
                {
                    ValidateProperty("PrecoLiquido4", value);
                    RaiseDataMemberChanging("PrecoLiquido4");
                    _PrecoLiquido4 = value;
                    RaiseDataMemberChanged("PrecoLiquido4");
                }
            }
        }        
        private System.Decimal? _PrecoLiquido4;
                        
                /// <summary>
                /// This is the third composite-key string, limited to 12 characters. Together with
                /// CodigoTabPreco and CorProduto, it is one of the three values that FillDetails
                /// and AdjustHierarchyForSaving compare against log rows.
                /// </summary>
                [DataMember(IsRequired=true, EmitDefaultValue=true)]        [BeltaroStringLength(12)]        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]        [RoundtripOriginal()]        [Editable(true)]        [XmlAttribute()]        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRODUTO]")]        [Display(Name="Produto", Description="", Order=-1, AutoGenerateField = true, GroupName = "", ResourceType = null)]        [BeltaroPublicationField(IsSuggestion=false, EdmKey = "PRODUTOS_PRECO_COR.PRODUTO", LookUpInfo = "")]        [Key()]        public string Produto
        {
            get
            {
                // This is the same null-to-empty defaulting as the other key getters. A row loaded
                // with a null product therefore matches only log rows whose Produto also reads as
                // "".
                if (_Produto.IsNullOrEmpty())
                {
                    _Produto = String.Empty;
                }
                return _Produto;
            }
            set
            {
                if (_Produto != value)
                {
                    ValidateProperty("Produto", value);
                    RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    RaiseDataMemberChanged("Produto");
                }
            }
        }        
        private string _Produto;
                        
                /// <summary>
                /// PromocaoDesconto has a wider scale than the prices: Precision[13:10] with format
                /// N10. That leaves three integer digits and ten decimals, so for example
                /// 0.1500000000 fits.
                /// </summary>
                [DataMember(IsRequired=true, EmitDefaultValue=true)]        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]        [RoundtripOriginal()]        [Editable(true)]        [XmlAttribute()]        [FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PROMOCAO_DESCONTO]")]        [Display(Name="Promocao Desconto", Description="", Order=-1, AutoGenerateField = true, GroupName = "", ResourceType = null)]        [BeltaroPublicationField(IsSuggestion=false, EdmKey = "PRODUTOS_PRECO_COR.PROMOCAO_DESCONTO", LookUpInfo = "")]        public System.Decimal? PromocaoDesconto
        {
            get
            {
                return _PromocaoDesconto;
            }
            set
            {
                if (_PromocaoDesconto != value)
                {
                    ValidateProperty("PromocaoDesconto", value);
                    RaiseDataMemberChanging("PromocaoDesconto");
                    _PromocaoDesconto = value;
                    RaiseDataMemberChanged("PromocaoDesconto");
                }
            }
        }        
        private System.Decimal? _PromocaoDesconto;
                        
                /// <summary>
                /// This is a six-character string read through the related PRODUTOS row and marked
                /// IsEditable[false]. Unlike the key properties, its getter returns null as is.
                /// </summary>
                [DataMember(IsRequired=true, EmitDefaultValue=true)]        [BeltaroStringLength(6)]        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]        [RoundtripOriginal()]        [Editable(true)]        [XmlAttribute()]        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRODUTOS.REDE_LOJAS]")]        [Display(Name="Rede Lojas", Description="", Order=-1, AutoGenerateField = true, GroupName = "", ResourceType = null)]        [BeltaroPublicationField(IsSuggestion=false, EdmKey = "PRODUTOS_PRECO_COR.PRODUTOS.REDE_LOJAS", LookUpInfo = "")]        public System.String RedeLojas
        {
            get
            {
                return _RedeLojas;
            }
            set
            {
                if (_RedeLojas != value)
                {
                    ValidateProperty("RedeLojas", value);
                    RaiseDataMemberChanging("RedeLojas");
                    _RedeLojas = value;
                    RaiseDataMemberChanged("RedeLojas");
                }
            }
        }        
        private System.String _RedeLojas;
                        
                /// <summary>
                /// The EdmKey here is the quoted literal "PRODUTOS_PRECO_COR", so every row carries
                /// the same value. OnSearching joins this against the TABELA column of the log,
                /// alongside its own filter on that same literal.
                /// </summary>
                [DataMember(IsRequired=true, EmitDefaultValue=true)]        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]        [RoundtripOriginal()]        [Editable(true)]        [XmlAttribute()]        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey['PRODUTOS_PRECO_COR']")]        [Display(Name="TabelaRep", Description="", Order=-1, AutoGenerateField = true, GroupName = "", ResourceType = null)]        [BeltaroPublicationField(IsSuggestion=false, EdmKey = "\"PRODUTOS_PRECO_COR\"", LookUpInfo = "")]        public System.String TabelaRep
        {
            get
            {
                return _TabelaRep;
            }
            set
            {
                if (_TabelaRep != value)
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }        
        private System.String _TabelaRep;
                        
                /// <summary>
                /// This is a nullable integer from the related PRODUTOS row, marked
                /// IsEditable[false]. Null and any number compare as different, so assigning it
                /// raises events.
                /// </summary>
                [DataMember(IsRequired=true, EmitDefaultValue=true)]        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]        [RoundtripOriginal()]        [Editable(true)]        [XmlAttribute()]        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRODUTOS.TIPO_STATUS_PRODUTO]")]        [Display(Name="Tipo Status Produto", Description="", Order=-1, AutoGenerateField = true, GroupName = "", ResourceType = null)]        [BeltaroPublicationField(IsSuggestion=false, EdmKey = "PRODUTOS_PRECO_COR.PRODUTOS.TIPO_STATUS_PRODUTO", LookUpInfo = "")]        public System.Int32? TipoStatusProduto
        {
            get
            {
                return _TipoStatusProduto;
            }
            set
            {
                if (_TipoStatusProduto != value)
                {
                    ValidateProperty("TipoStatusProduto", value);
                    RaiseDataMemberChanging("TipoStatusProduto");
                    _TipoStatusProduto = value;
                    RaiseDataMemberChanged("TipoStatusProduto");
                }
            }
        }        
        private System.Int32? _TipoStatusProduto;
                        
        /// <summary>
        /// The association pairs Produto, CodigoTabPreco and CorProduto on both sides, the same
        /// three keys that FillDetails and AdjustHierarchyForSaving match. Composition and Include
        /// make the log list travel with this parent in domain-service results and change sets.
        /// XmlIgnore keeps it out of XML serialization, while DataMember keeps it in data-contract
        /// serialization.
        /// </summary>
        [DataMember(EmitDefaultValue = true)]
        [Include()]
        [CompositionAttribute()]
        [SoapIgnore()]
        [XmlIgnore()]
        [XmlAttribute()]
        [Display(AutoGenerateField = false)]
        [Association("FK_wProdutosPrecoCor_wProdutosPrecoCorLog", "Produto,CodigoTabPreco,CorProduto", "Produto,CodigoTabPreco,CorProduto", IsForeignKey = false)]
        public IEnumerable<wProdutosPrecoCorLog> wProdutosPrecoCorLogList
        {
            get
            {
                // The list is created lazily, so callers such as the Count() check in
                // AdjustHierarchyForSaving never see null. An entity that was never filled
                // therefore reports zero log rows.
                if (_wProdutosPrecoCorLogList == null)
                {
                    _wProdutosPrecoCorLogList = new List<wProdutosPrecoCorLog>();
                }
                return _wProdutosPrecoCorLogList;
            }
            set
            {
                // Change is judged by reference, not by content. Assigning a new list with the
                // same items still raises PropertyChanged, while reassigning the current instance
                // does nothing. This setter calls neither ValidateProperty nor the DataMember
                // change events.
                if (!Object.ReferenceEquals(_wProdutosPrecoCorLogList, value))
                {
                    _wProdutosPrecoCorLogList = value;
                    RaisePropertyChanged("wProdutosPrecoCorLogList");
                }
            }
        }
        private IEnumerable<wProdutosPrecoCorLog> _wProdutosPrecoCorLogList;
                
        /// <summary>
        /// FillDetails loads this row's change-log children from the domain service. It passes the
        /// optional search text through to the service query and keeps only rows whose three keys
        /// equal this entity's. It replaces wProdutosPrecoCorLogList, so earlier contents are
        /// dropped.
        /// </summary>
        public virtual void FillDetails(
            global::Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor.LjEtlProdutosPrecoCorDomainService context
            , string serializedEntitySearch = null
            )
        {            
            // ToArray runs the query once and stores the results, so later reads of the list do
            // not go back to the service. If no log row has all three keys equal, the list becomes
            // an empty array rather than null.
            wProdutosPrecoCorLogList = context.GetwProdutosPrecoCorLogByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.Produto == this.Produto && r.CodigoTabPreco == this.CodigoTabPreco && r.CorProduto == this.CorProduto).ToArray();            
        }
        
        /// <summary>
        /// AdjustHierarchyForSaving handles a change set that holds this parent and its log rows as
        /// separate entries with no association data. It links such log entries to this parent in
        /// both directions, by object reference and by change-set index. It returns true only when
        /// it added links, which tells the caller the associations changed.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool needUpdateAssociations = false;
            // An entry qualifies only if it is a log row with no parent reference, no current or
            // original associations, and all three keys equal to this entity's. Entries that
            // already carry any association information are left untouched, so links built
            // elsewhere are not overwritten.
            var sameHierarchylEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is wProdutosPrecoCorLog && ((wProdutosPrecoCorLog)e.Entity).wProdutosPrecoCor == null && e.Associations == null && e.OriginalAssociations == null && (((wProdutosPrecoCorLog)e.Entity).Produto == this.Produto && ((wProdutosPrecoCorLog)e.Entity).CodigoTabPreco == this.CodigoTabPreco && ((wProdutosPrecoCorLog)e.Entity).CorProduto == this.CorProduto)).ToList();
            // The branch runs only when this parent has no children yet. That also means a second
            // call on the same instance, after the list has been filled, skips the branch, so the
            // Add calls below run at most once per parent instance.
            if (sameHierarchylEntries.Count > 0 && wProdutosPrecoCorLogList.Count() == 0)
            {
                // The child list takes the matching entities in the order they appear in the
                // change set.
                wProdutosPrecoCorLogList = sameHierarchylEntries.Select(e => (wProdutosPrecoCorLog)e.Entity).ToList();
                List<int> aListNewPosition = new List<int>();
                // This is the parent's position in the change-set entries; each child records it
                // as the parent's index.
                int thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry sameHierarchylEntry in sameHierarchylEntries)
                {
                    // Child positions are collected in the same order as sameHierarchylEntries, so
                    // the array stored on the parent lines up with the child list.
                    aListNewPosition.Add(changeSet.ChangeSetEntries.IndexOf(sameHierarchylEntry));
                    ((wProdutosPrecoCorLog)sameHierarchylEntry.Entity).wProdutosPrecoCor = this;
                    // A fresh dictionary is safe here because the selection required Associations
                    // to be null, so nothing earlier is discarded.
                    sameHierarchylEntry.Associations = new Dictionary<string, int[]>();
                    sameHierarchylEntry.Associations.Add("wProdutosPrecoCor", new int[] { thisIndex });
                }
                needUpdateAssociations = true;
                // The parent entry may already hold associations under other names. These are
                // kept, and only the log-list key is added.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // For example, with the parent at index 0 and two matching log entries at indexes
                // 3 and 5, each child gets wProdutosPrecoCor mapped to [0], and the parent gets
                // wProdutosPrecoCorLogList mapped to [3, 5].
                entity.Associations.Add("wProdutosPrecoCorLogList", aListNewPosition.ToArray());
            }
            // The result is false when no unlinked matching log entry exists or the parent already
            // had children. In that case the change set is returned as it came in.
            return needUpdateAssociations;
        }
                
        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }
        
        #region BusinessControl

        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        #endregion

        #region VisualStateRule

                
        /// <summary>
        /// The per-field VisualStateRule properties all follow this shape. Each rule is excluded
        /// from both XML and data-contract serialization, so it does not travel with the entity's
        /// data. PropertyChanged fires only when the != comparison reports a different rule, and
        /// the field stays null until something assigns it.
        /// </summary>
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule CodigoTabPrecoStateRule
        {
            get
            {                
                return _CodigoTabPrecoStateRule;
            }
            set
            {
                // Assigning the rule already held raises no notification. Replacing it with null,
                // or with a different rule, raises PropertyChanged under this property's name.
                if( _CodigoTabPrecoStateRule != value)
                {
                    _CodigoTabPrecoStateRule = value;
                    RaisePropertyChanged("CodigoTabPrecoStateRule");
                }
            }
        }
        /// <summary>
        /// This field starts null and is set only through CodigoTabPrecoStateRule.
        /// </summary>
        private VisualStateRule _CodigoTabPrecoStateRule;        
                
        /// <summary>
        /// This is the rule slot for the CorProduto key field, with the same compare-then-notify
        /// setter.
        /// </summary>
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule CorProdutoStateRule
        {
            get
            {                
                return _CorProdutoStateRule;
            }
            set
            {
                if( _CorProdutoStateRule != value)
                {
                    _CorProdutoStateRule = value;
                    RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }
        private VisualStateRule _CorProdutoStateRule;        
                
        /// <summary>
        /// This is the rule slot for the DataParaTransferencia date, with the same serialization
        /// exclusions.
        /// </summary>
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {                
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                if( _DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        private VisualStateRule _DataParaTransferenciaStateRule;        
                
        /// <summary>
        /// This is the rule slot for Empresa, one of the fields marked IsEditable[false] in its
        /// FunctionalPoint.
        /// </summary>
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule EmpresaStateRule
        {
            get
            {                
                return _EmpresaStateRule;
            }
            set
            {
                if( _EmpresaStateRule != value)
                {
                    _EmpresaStateRule = value;
                    RaisePropertyChanged("EmpresaStateRule");
                }
            }
        }
        private VisualStateRule _EmpresaStateRule;        
                
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule EnviaLojaVarejoStateRule
        {
            get
            {                
                return _EnviaLojaVarejoStateRule;
            }
            set
            {
                if( _EnviaLojaVarejoStateRule != value)
                {
                    _EnviaLojaVarejoStateRule = value;
                    RaisePropertyChanged("EnviaLojaVarejoStateRule");
                }
            }
        }
        private VisualStateRule _EnviaLojaVarejoStateRule;        
                
        /// <summary>
        /// This is the rule slot for the composite FiltroRep text. The notification name ends in
        /// StateRule, which keeps it separate from FiltroRep's own data-member events.
        /// </summary>
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {                
                return _FiltroRepStateRule;
            }
            set
            {
                if( _FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        private VisualStateRule _FiltroRepStateRule;        
                
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule FimPromocaoStateRule
        {
            get
            {                
                return _FimPromocaoStateRule;
            }
            set
            {
                if( _FimPromocaoStateRule != value)
                {
                    _FimPromocaoStateRule = value;
                    RaisePropertyChanged("FimPromocaoStateRule");
                }
            }
        }
        private VisualStateRule _FimPromocaoStateRule;        
                
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule InativoStateRule
        {
            get
            {                
                return _InativoStateRule;
            }
            set
            {
                if( _InativoStateRule != value)
                {
                    _InativoStateRule = value;
                    RaisePropertyChanged("InativoStateRule");
                }
            }
        }
        private VisualStateRule _InativoStateRule;        
                
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule InicioPromocaoStateRule
        {
            get
            {                
                return _InicioPromocaoStateRule;
            }
            set
            {
                if( _InicioPromocaoStateRule != value)
                {
                    _InicioPromocaoStateRule = value;
                    RaisePropertyChanged("InicioPromocaoStateRule");
                }
            }
        }
        private VisualStateRule _InicioPromocaoStateRule;        
                
        /// <summary>
        /// Preco1StateRule to Preco4StateRule give each list-price slot its own rule, so each
        /// column's display state can change on its own.
        /// </summary>
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule Preco1StateRule
        {
            get
            {                
                return _Preco1StateRule;
            }
            set
            {
                if( _Preco1StateRule != value)
                {
                    _Preco1StateRule = value;
                    RaisePropertyChanged("Preco1StateRule");
                }
            }
        }
        private VisualStateRule _Preco1StateRule;        
                
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule Preco2StateRule
        {
            get
            {                
                return _Preco2StateRule;
            }
            set
            {
                if( _Preco2StateRule != value)
                {
                    _Preco2StateRule = value;
                    RaisePropertyChanged("Preco2StateRule");
                }
            }
        }
        private VisualStateRule _Preco2StateRule;        
                
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule Preco3StateRule
        {
            get
            {                
                return _Preco3StateRule;
            }
            set
            {
                if( _Preco3StateRule != value)
                {
                    _Preco3StateRule = value;
                    RaisePropertyChanged("Preco3StateRule");
                }
            }
        }
        private VisualStateRule _Preco3StateRule;        
                
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule Preco4StateRule
        {
            get
            {                
                return _Preco4StateRule;
            }
            set
            {
                if( _Preco4StateRule != value)
                {
                    _Preco4StateRule = value;
                    RaisePropertyChanged("Preco4StateRule");
                }
            }
        }
        private VisualStateRule _Preco4StateRule;        
                
        /// <summary>
        /// PrecoLiquido1StateRule to PrecoLiquido4StateRule do the same for the four net-price
        /// slots.
        /// </summary>
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule PrecoLiquido1StateRule
        {
            get
            {                
                return _PrecoLiquido1StateRule;
            }
            set
            {
                if( _PrecoLiquido1StateRule != value)
                {
                    _PrecoLiquido1StateRule = value;
                    RaisePropertyChanged("PrecoLiquido1StateRule");
                }
            }
        }
        private VisualStateRule _PrecoLiquido1StateRule;        
                
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule PrecoLiquido2StateRule
        {
            get
            {                
                return _PrecoLiquido2StateRule;
            }
            set
            {
                if( _PrecoLiquido2StateRule != value)
                {
                    _PrecoLiquido2StateRule = value;
                    RaisePropertyChanged("PrecoLiquido2StateRule");
                }
            }
        }
        private VisualStateRule _PrecoLiquido2StateRule;        
                
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule PrecoLiquido3StateRule
        {
            get
            {                
                return _PrecoLiquido3StateRule;
            }
            set
            {
                if( _PrecoLiquido3StateRule != value)
                {
                    _PrecoLiquido3StateRule = value;
                    RaisePropertyChanged("PrecoLiquido3StateRule");
                }
            }
        }
        private VisualStateRule _PrecoLiquido3StateRule;        
                
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule PrecoLiquido4StateRule
        {
            get
            {                
                return _PrecoLiquido4StateRule;
            }
            set
            {
                if( _PrecoLiquido4StateRule != value)
                {
                    _PrecoLiquido4StateRule = value;
                    RaisePropertyChanged("PrecoLiquido4StateRule");
                }
            }
        }
        private VisualStateRule _PrecoLiquido4StateRule;        
                
        /// <summary>
        /// This is the rule slot for the Produto key field.
        /// </summary>
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule ProdutoStateRule
        {
            get
            {                
                return _ProdutoStateRule;
            }
            set
            {
                if( _ProdutoStateRule != value)
                {
                    _ProdutoStateRule = value;
                    RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        private VisualStateRule _ProdutoStateRule;        
                
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule PromocaoDescontoStateRule
        {
            get
            {                
                return _PromocaoDescontoStateRule;
            }
            set
            {
                if( _PromocaoDescontoStateRule != value)
                {
                    _PromocaoDescontoStateRule = value;
                    RaisePropertyChanged("PromocaoDescontoStateRule");
                }
            }
        }
        private VisualStateRule _PromocaoDescontoStateRule;        
                
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule RedeLojasStateRule
        {
            get
            {                
                return _RedeLojasStateRule;
            }
            set
            {
                if( _RedeLojasStateRule != value)
                {
                    _RedeLojasStateRule = value;
                    RaisePropertyChanged("RedeLojasStateRule");
                }
            }
        }
        private VisualStateRule _RedeLojasStateRule;        
                
        /// <summary>
        /// This is the rule slot for TabelaRep, whose data value is the same literal on every row.
        /// </summary>
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {                
                return _TabelaRepStateRule;
            }
            set
            {
                if( _TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        private VisualStateRule _TabelaRepStateRule;        
                
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public VisualStateRule TipoStatusProdutoStateRule
        {
            get
            {                
                return _TipoStatusProdutoStateRule;
            }
            set
            {
                if( _TipoStatusProdutoStateRule != value)
                {
                    _TipoStatusProdutoStateRule = value;
                    RaisePropertyChanged("TipoStatusProdutoStateRule");
                }
            }
        }
        private VisualStateRule _TipoStatusProdutoStateRule;
        
        /// <summary>
        /// This getter-only property creates the nested rule set on first read and then always
        /// returns that same instance. Callers therefore change rules on it instead of replacing
        /// it, and changes inside it are reported through the nested object's own PropertyChanged,
        /// not through this entity's.
        /// </summary>
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public wProdutosPrecoCorLogVisualStateRule wProdutosPrecoCorLogListStateRule
        {
            get
            {
                if( _wProdutosPrecoCorLogListStateRule == null )
                {
                    _wProdutosPrecoCorLogListStateRule  = new wProdutosPrecoCorLogVisualStateRule();
                }
                return _wProdutosPrecoCorLogListStateRule;
            }
        }
        private wProdutosPrecoCorLogVisualStateRule _wProdutosPrecoCorLogListStateRule;

        /// <summary>
        /// This nested class holds one rule per column of the child log rows. It adds All plus
        /// DataAtivacao, DataDigitacao and Processado, which have no counterpart among the parent's
        /// properties. Because it does not derive from the entity base class, it implements
        /// INotifyPropertyChanged itself through the helpers at its end.
        /// </summary>
        public class wProdutosPrecoCorLogVisualStateRule : INotifyPropertyChanged
        {
            
            /// <summary>
            /// This rule is kept in its own slot beside the per-column ones, and nothing in this
            /// class combines it with them. Setting it notifies only under the name All.
            /// </summary>
            [XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public VisualStateRule All
            {
                get
                {
                    return _All;
                }
                set
                {
                    if( _All != value)
                    {
                        _All = value;
                        RaisePropertyChanged("All");
                    }
                }
            }
            private VisualStateRule _All;
            
            /// <summary>
            /// The nested setters follow the same rule as the parent's: a changed rule raises
            /// PropertyChanged with the bare column name, here CodigoTabPreco, without the
            /// StateRule suffix.
            /// </summary>
            [XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public VisualStateRule CodigoTabPreco
            {
                get
                {
                    return _CodigoTabPreco;
                }
                set
                {
                    if( _CodigoTabPreco != value)
                    {
                        _CodigoTabPreco = value;
                        RaisePropertyChanged("CodigoTabPreco");
                    }
                }
            }
            private VisualStateRule _CodigoTabPreco;
            
            [XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public VisualStateRule CorProduto
            {
                get
                {
                    return _CorProduto;
                }
                set
                {
                    if( _CorProduto != value)
                    {
                        _CorProduto = value;
                        RaisePropertyChanged("CorProduto");
                    }
                }
            }
            private VisualStateRule _CorProduto;
            
            /// <summary>
            /// This is the rule for a log column with no matching parent property. It has the same
            /// notify-on-change setter as the other slots.
            /// </summary>
            [XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public VisualStateRule DataAtivacao
            {
                get
                {
                    return _DataAtivacao;
                }
                set
                {
                    if( _DataAtivacao != value)
                    {
                        _DataAtivacao = value;
                        RaisePropertyChanged("DataAtivacao");
                    }
                }
            }
            private VisualStateRule _DataAtivacao;
            
            /// <summary>
            /// This is another log-only column rule, notified under DataDigitacao.
            /// </summary>
            [XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public VisualStateRule DataDigitacao
            {
                get
                {
                    return _DataDigitacao;
                }
                set
                {
                    if( _DataDigitacao != value)
                    {
                        _DataDigitacao = value;
                        RaisePropertyChanged("DataDigitacao");
                    }
                }
            }
            private VisualStateRule _DataDigitacao;
            
            [XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public VisualStateRule DataParaTransferencia
            {
                get
                {
                    return _DataParaTransferencia;
                }
                set
                {
                    if( _DataParaTransferencia != value)
                    {
                        _DataParaTransferencia = value;
                        RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }
            private VisualStateRule _DataParaTransferencia;
            
            [XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public VisualStateRule FimPromocao
            {
                get
                {
                    return _FimPromocao;
                }
                set
                {
                    if( _FimPromocao != value)
                    {
                        _FimPromocao = value;
                        RaisePropertyChanged("FimPromocao");
                    }
                }
            }
            private VisualStateRule _FimPromocao;
            
            [XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public VisualStateRule InicioPromocao
            {
                get
                {
                    return _InicioPromocao;
                }
                set
                {
                    if( _InicioPromocao != value)
                    {
                        _InicioPromocao = value;
                        RaisePropertyChanged("InicioPromocao");
                    }
                }
            }
            private VisualStateRule _InicioPromocao;
            
            /// <summary>
            /// The rules for the four price and four net-price columns mirror the parent's slots,
            /// but they apply to the log rows.
            /// </summary>
            [XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public VisualStateRule Preco1
            {
                get
                {
                    return _Preco1;
                }
                set
                {
                    if( _Preco1 != value)
                    {
                        _Preco1 = value;
                        RaisePropertyChanged("Preco1");
                    }
                }
            }
            private VisualStateRule _Preco1;
            
            [XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public VisualStateRule Preco2
            {
                get
                {
                    return _Preco2;
                }
                set
                {
                    if( _Preco2 != value)
                    {
                        _Preco2 = value;
                        RaisePropertyChanged("Preco2");
                    }
                }
            }
            private VisualStateRule _Preco2;
            
            [XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public VisualStateRule Preco3
            {
                get
                {
                    return _Preco3;
                }
                set
                {
                    if( _Preco3 != value)
                    {
                        _Preco3 = value;
                        RaisePropertyChanged("Preco3");
                    }
                }
            }
            private VisualStateRule _Preco3;
            
            [XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public VisualStateRule Preco4
            {
                get
                {
                    return _Preco4;
                }
                set
                {
                    if( _Preco4 != value)
                    {
                        _Preco4 = value;
                        RaisePropertyChanged("Preco4");
                    }
                }
            }
            private VisualStateRule _Preco4;
            
            [XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public VisualStateRule PrecoLiquido1
            {
                get
                {
                    return _PrecoLiquido1;
                }
                set
                {
                    if( _PrecoLiquido1 != value)
                    {
                        _PrecoLiquido1 = value;
                        RaisePropertyChanged("PrecoLiquido1");
                    }
                }
            }
            private VisualStateRule _PrecoLiquido1;
            
            [XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public VisualStateRule PrecoLiquido2
            {
                get
                {
                    return _PrecoLiquido2;
                }
                set
                {
                    if( _PrecoLiquido2 != value)
                    {
                        _PrecoLiquido2 = value;
                        RaisePropertyChanged("PrecoLiquido2");
                    }
                }
            }
            private VisualStateRule _PrecoLiquido2;
            
            [XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public VisualStateRule PrecoLiquido3
            {
                get
                {
                    return _PrecoLiquido3;
                }
                set
                {
                    if( _PrecoLiquido3 != value)
                    {
                        _PrecoLiquido3 = value;
                        RaisePropertyChanged("PrecoLiquido3");
                    }
                }
            }
            private VisualStateRule _PrecoLiquido3;
            
            [XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public VisualStateRule PrecoLiquido4
            {
                get
                {
                    return _PrecoLiquido4;
                }
                set
                {
                    if( _PrecoLiquido4 != value)
                    {
                        _PrecoLiquido4 = value;
                        RaisePropertyChanged("PrecoLiquido4");
                    }
                }
            }
            private VisualStateRule _PrecoLiquido4;
            
            /// <summary>
            /// This is the rule for the log's Processado column, which exists only on the child
            /// rows.
            /// </summary>
            [XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public VisualStateRule Processado
            {
                get
                {
                    return _Processado;
                }
                set
                {
                    if( _Processado != value)
                    {
                        _Processado = value;
                        RaisePropertyChanged("Processado");
                    }
                }
            }
            private VisualStateRule _Processado;
            
            [XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public VisualStateRule Produto
            {
                get
                {
                    return _Produto;
                }
                set
                {
                    if( _Produto != value)
                    {
                        _Produto = value;
                        RaisePropertyChanged("Produto");
                    }
                }
            }
            private VisualStateRule _Produto;
            
            /// <summary>
            /// This is the last per-column slot. Together with the fields above, it covers the rule
            /// names the nested class exposes.
            /// </summary>
            [XmlIgnore()]
            [System.Runtime.Serialization.IgnoreDataMember()]
            public VisualStateRule PromocaoDesconto
            {
                get
                {
                    return _PromocaoDesconto;
                }
                set
                {
                    if( _PromocaoDesconto != value)
                    {
                        _PromocaoDesconto = value;
                        RaisePropertyChanged("PromocaoDesconto");
                    }
                }
            }
            private VisualStateRule _PromocaoDesconto;            
            
            /// <summary>
            /// Subscribers receive the nested object as sender and the bare column name (or All) as
            /// the property name.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;            
            
            /// <summary>
            /// With no subscribers the event is null and the call does nothing. The method is
            /// virtual, so a subclass can intercept every notification at this one point.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {            
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, e);
                }
            }
            
            /// <summary>
            /// Every setter in the nested class goes through here, so each call wraps the given
            /// name in a new PropertyChangedEventArgs.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }            
        }

        #endregion

        #region Search
        
        #endregion

        /// <summary>
        /// OnSearching is a query hook that can narrow the incoming query before it runs. It
        /// receives the query by ref, so the assignment in the ETL block replaces the caller's
        /// query. Without an Exporting entry, or when that entry asks for a full load, it returns
        /// the query unchanged. Otherwise it restricts the query to rows that have matching
        /// change-log entries.
        /// </summary>
        static public void OnSearching(ref IQueryable<wProdutosPrecoCor> searchDefinition, bool noAssociations, List<Beltaro.Tools.EntitySearch> searchList)
        {
            // The data context is read by reflection from the query's Context property and cast
            // with as. If the query is bound to another context type, aContext is null, which
            // matters only in the ETL branch that uses it.
            POS9531.EDM.ExtendedPOS9531 aContext = Tools.ObjectExtension.GetPropertyValue(searchDefinition, "Context") as POS9531.EDM.ExtendedPOS9531;
            // FirstOrDefault returns null when the search list has no Exporting entry. The only
            // effect is that the ETL branch is skipped.
            var aExportingExpression = searchList.Where(e => (e.EntityName == "Exporting")).FirstOrDefault();
            bool isLoad = false;
            // These defaults apply only when no Exporting entry exists. In that case neither value
            // is read again.
            int cTotalRows = 0;

            if (!aExportingExpression.IsNullOrEmpty())
            {
                // These are direct unboxing casts. A CARGA value that is not a bool, or a
                // PAGINACAO_TAKE value that is not an int, throws InvalidCastException.
                isLoad = (bool)aExportingExpression.GetExpressionValue("CARGA", 1);
                cTotalRows = (int)aExportingExpression.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            #region ETL

            // A full load (CARGA true) skips the log join and returns every row the incoming query
            // yields. Only an incremental run, with Exporting present and CARGA false, is narrowed
            // to logged changes.
            if (!aExportingExpression.IsNullOrEmpty() && !isLoad)
            {
                // The cut-off time and version read here bound which log entries count. Entries
                // created after dtHrLeituraRepositorio, or tagged with another VERSAO, are left
                // out of this run.
                DateTime dtHrLeituraRepositorio = (DateTime)aExportingExpression.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                string versao = (string)aExportingExpression.GetExpressionValue("VERSAO", 1);

                // Builds the list of change-log keys to export: entries for this table whose
                // creation time is at or before the run's cut-off and whose version matches the
                // run. Grouping by filter and table collapses repeated entries for the
                // same row into one key, so a row changed several times is still counted
                // once.
                var queryLog = (from _REP in aContext.LJ_ETL_REPOSITORIO
                                where
                                _REP.TABELA == "PRODUTOS_PRECO_COR" &&
                                _REP.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
                                _REP.VERSAO == versao
                                orderby _REP.ID
                                group _REP by
                                    new
                                    {
                                        // The anonymous key's member names match the property
                                        // names of the entity used in the join below.
                                        FiltroRep = _REP.FILTRO, TabelaRep = _REP.TABELA
                                    } into rg
                                select
                                    new
                                    {
                                        // Take(cTotalRows) caps the number of distinct logged
                                        // keys, not the number of raw log entries. With
                                        // PAGINACAO_TAKE 500, at most 500 distinct FILTRO values
                                        // feed the join. A value of 0 keeps none, so the
                                        // incremental query returns no rows.
                                        FILTRO = rg.Key.FiltroRep, TABELA = rg.Key.TabelaRep
                                    }).Take(cTotalRows);

                // The join keeps only price rows whose FiltroRep and TabelaRep equal a logged
                // FILTRO and TABELA, so FiltroRep must be built exactly as the key text the log
                // stores. If a row has keys logged under more than one ID_ETL_TIPO, it appears
                // once in the result, because they share one group.
                searchDefinition
                    = from entity0 in searchDefinition
                      join entity_log0 in queryLog
                      on new { entity0.FiltroRep, entity0.TabelaRep } equals new { FiltroRep = entity_log0.FILTRO, TabelaRep = entity_log0.TABELA }
                      select entity0;
                
            }

            #endregion
        }
    }         
}
