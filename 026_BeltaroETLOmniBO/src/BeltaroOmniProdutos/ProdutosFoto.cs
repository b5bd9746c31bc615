// The photo, segment and solution entities of the products service: their queries, business filters and
// insert/update/delete operations are in the service's slices, the class itself in no file; written in the shape
// of its siblings (ProdutosTipos) from the Omni_Stage_ERP model's PRODUTOS_FOTO table and the service's filter keys.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Omni.Stage.ERP.EDM;
using Beltaro.Tools;

namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    [Serializable()]
    [DataContract(IsReference = false, Name = "ProdutosFoto")]
    [BeltaroPublicationView(PrimaryKeys = "PRODUTOS_FOTO.ID_BELTARO,PRODUTOS_FOTO.NUMERO_FOTO,PRODUTOS_FOTO.PRODUTO", IsUpdatable = false, EdmName = "Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
    [InjectClientsideCode("GetIdentity", @"
            if (_produto == null) _produto =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[BeltaroOmniProdutosDomainService:LxStatusOmni];CompositionHierarchy[ProdutosFoto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRODUTOS_FOTO];EdmParentEntityName[];IsIQueryable[true]")]
    public class ProdutosFoto : Beltaro.Data.Entity
    {
        #region Primitive Properties

        private string _Produto;
        [Key()]
        [DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Produto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(12)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_FOTO.PRODUTO")]
        public string Produto
        {
            get
            {
                if ((_Produto.IsNullOrEmpty()))
                {
                    _Produto = string.Empty;
                }
                return _Produto;
            }
            set
            {
                if (_Produto != value)
                {
                    ValidateProperty("Produto",value);
                    RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    RaiseDataMemberChanged("Produto");
                }
            }
        }

        private int _NumeroFoto;
        [Key()]
        [DataMember(IsRequired = true, Name = "NumeroFoto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Numero Foto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.NUMERO_FOTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_FOTO.NUMERO_FOTO")]
        public int NumeroFoto
        {
            get { return _NumeroFoto; }
            set
            {
                if (_NumeroFoto != value)
                {
                    ValidateProperty("NumeroFoto",value);
                    RaiseDataMemberChanging("NumeroFoto");
                    _NumeroFoto = value;
                    RaiseDataMemberChanged("NumeroFoto");
                }
            }
        }

        private string _Legenda;
        [DataMember(IsRequired = true, Name = "Legenda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Legenda", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.LEGENDA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_FOTO.LEGENDA")]
        public string Legenda
        {
            get { return _Legenda; }
            set
            {
                if (_Legenda != value)
                {
                    ValidateProperty("Legenda",value);
                    RaiseDataMemberChanging("Legenda");
                    _Legenda = value;
                    RaiseDataMemberChanged("Legenda");
                }
            }
        }

        private string _PathFoto;
        [DataMember(IsRequired = true, Name = "PathFoto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Path Foto", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(250)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.PATH_FOTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_FOTO.PATH_FOTO")]
        public string PathFoto
        {
            get { return _PathFoto; }
            set
            {
                if (_PathFoto != value)
                {
                    ValidateProperty("PathFoto",value);
                    RaiseDataMemberChanging("PathFoto");
                    _PathFoto = value;
                    RaiseDataMemberChanged("PathFoto");
                }
            }
        }

        private System.Nullable<System.DateTime> _DataParaTransferencia;
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Data Para Transferencia", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_FOTO.DATA_PARA_TRANSFERENCIA")]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            get { return _DataParaTransferencia; }
            set
            {
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia",value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        private string _Obs;
        [DataMember(Name = "Obs", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Obs", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.OBS]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_FOTO.OBS")]
        public string Obs
        {
            get { return _Obs; }
            set
            {
                if (_Obs != value)
                {
                    ValidateProperty("Obs",value);
                    RaiseDataMemberChanging("Obs");
                    _Obs = value;
                    RaiseDataMemberChanged("Obs");
                }
            }
        }

        private bool _FotoCatalogo;
        [DataMember(IsRequired = true, Name = "FotoCatalogo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Foto Catalogo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.FOTO_CATALOGO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_FOTO.FOTO_CATALOGO")]
        public bool FotoCatalogo
        {
            get { return _FotoCatalogo; }
            set
            {
                if (_FotoCatalogo != value)
                {
                    ValidateProperty("FotoCatalogo",value);
                    RaiseDataMemberChanging("FotoCatalogo");
                    _FotoCatalogo = value;
                    RaiseDataMemberChanged("FotoCatalogo");
                }
            }
        }

        private bool _FotoFichaTec;
        [DataMember(IsRequired = true, Name = "FotoFichaTec", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Foto Ficha Tec", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.FOTO_FICHA_TEC]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_FOTO.FOTO_FICHA_TEC")]
        public bool FotoFichaTec
        {
            get { return _FotoFichaTec; }
            set
            {
                if (_FotoFichaTec != value)
                {
                    ValidateProperty("FotoFichaTec",value);
                    RaiseDataMemberChanging("FotoFichaTec");
                    _FotoFichaTec = value;
                    RaiseDataMemberChanged("FotoFichaTec");
                }
            }
        }

        private bool _FotoB2b;
        [DataMember(IsRequired = true, Name = "FotoB2b", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Foto B2b", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.FOTO_B2B]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_FOTO.FOTO_B2B")]
        public bool FotoB2b
        {
            get { return _FotoB2b; }
            set
            {
                if (_FotoB2b != value)
                {
                    ValidateProperty("FotoB2b",value);
                    RaiseDataMemberChanging("FotoB2b");
                    _FotoB2b = value;
                    RaiseDataMemberChanged("FotoB2b");
                }
            }
        }

        private string _CorProduto;
        [DataMember(Name = "CorProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Cor Produto", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.COR_PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_FOTO.COR_PRODUTO")]
        public string CorProduto
        {
            get { return _CorProduto; }
            set
            {
                if (_CorProduto != value)
                {
                    ValidateProperty("CorProduto",value);
                    RaiseDataMemberChanging("CorProduto");
                    _CorProduto = value;
                    RaiseDataMemberChanged("CorProduto");
                }
            }
        }

        private string _LegendaB2b;
        [DataMember(Name = "LegendaB2b", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Legenda B2b", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.LEGENDA_B2B]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_FOTO.LEGENDA_B2B")]
        public string LegendaB2b
        {
            get { return _LegendaB2b; }
            set
            {
                if (_LegendaB2b != value)
                {
                    ValidateProperty("LegendaB2b",value);
                    RaiseDataMemberChanging("LegendaB2b");
                    _LegendaB2b = value;
                    RaiseDataMemberChanged("LegendaB2b");
                }
            }
        }

        private string _ThumbnailFoto;
        [DataMember(Name = "ThumbnailFoto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Thumbnail Foto", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.THUMBNAIL_FOTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_FOTO.THUMBNAIL_FOTO")]
        public string ThumbnailFoto
        {
            get { return _ThumbnailFoto; }
            set
            {
                if (_ThumbnailFoto != value)
                {
                    ValidateProperty("ThumbnailFoto",value);
                    RaiseDataMemberChanging("ThumbnailFoto");
                    _ThumbnailFoto = value;
                    RaiseDataMemberChanged("ThumbnailFoto");
                }
            }
        }

        private string _ConteudoFoto;
        [DataMember(Name = "ConteudoFoto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Conteudo Foto", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.CONTEUDO_FOTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_FOTO.CONTEUDO_FOTO")]
        public string ConteudoFoto
        {
            get { return _ConteudoFoto; }
            set
            {
                if (_ConteudoFoto != value)
                {
                    ValidateProperty("ConteudoFoto",value);
                    RaiseDataMemberChanging("ConteudoFoto");
                    _ConteudoFoto = value;
                    RaiseDataMemberChanged("ConteudoFoto");
                }
            }
        }

        private bool _FotoLoja;
        [DataMember(IsRequired = true, Name = "FotoLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Foto Loja", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.FOTO_LOJA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_FOTO.FOTO_LOJA")]
        public bool FotoLoja
        {
            get { return _FotoLoja; }
            set
            {
                if (_FotoLoja != value)
                {
                    ValidateProperty("FotoLoja",value);
                    RaiseDataMemberChanging("FotoLoja");
                    _FotoLoja = value;
                    RaiseDataMemberChanged("FotoLoja");
                }
            }
        }

        private bool _FotoEstampa;
        [DataMember(IsRequired = true, Name = "FotoEstampa", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Foto Estampa", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.FOTO_ESTAMPA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_FOTO.FOTO_ESTAMPA")]
        public bool FotoEstampa
        {
            get { return _FotoEstampa; }
            set
            {
                if (_FotoEstampa != value)
                {
                    ValidateProperty("FotoEstampa",value);
                    RaiseDataMemberChanging("FotoEstampa");
                    _FotoEstampa = value;
                    RaiseDataMemberChanged("FotoEstampa");
                }
            }
        }

        private int _PrefixoErpOrigem;
        [Key()]
        [DataMember(IsRequired = true, Name = "PrefixoErpOrigem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Beltaro", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.ID_BELTARO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_FOTO.ID_BELTARO")]
        public int PrefixoErpOrigem
        {
            get { return _PrefixoErpOrigem; }
            set
            {
                if (_PrefixoErpOrigem != value)
                {
                    ValidateProperty("PrefixoErpOrigem",value);
                    RaiseDataMemberChanging("PrefixoErpOrigem");
                    _PrefixoErpOrigem = value;
                    RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }

        private string _FiltroRep;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"PRODUTO=\" + PRODUTOS_FOTO.PRODUTO + \"{#}NUMERO_FOTO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)PRODUTOS_FOTO.NUMERO_FOTO)).Trim()")]
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PRODUTO=' + PRODUTOS_FOTO.PRODUTO + '{#}NUMERO_FOTO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)PRODUTOS_FOTO.NUMERO_FOTO)).Trim()]")]
        public string FiltroRep
        {
            get { return _FiltroRep; }
            set
            {
                if (_FiltroRep != value)
                {
                    ValidateProperty("FiltroRep",value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        private string _TabelaRep;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"PRODUTOS_FOTO\"")]
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PRODUTOS_FOTO']")]
        public string TabelaRep
        {
            get { return _TabelaRep; }
            set
            {
                if (_TabelaRep != value)
                {
                    ValidateProperty("TabelaRep",value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        #endregion

        #region Metadata Maps
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
            EdmEntityMetaData entity = result.Where(e => e.QualifiedEntitySetName == "Omni_Stage_ERP.PRODUTOS_FOTO").FirstOrDefault();
            if (entity == null)
            {
                entity = new EdmEntityMetaData();
                entity.CheckExistence = true;
                entity.EdmEntityType = typeof(PRODUTOS_FOTO);
                entity.QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_FOTO";
                result.Add(entity);
            }

            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_FOTO", RelationPropertyName = "PRODUTOS_FOTO" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NumeroFoto", Target = "NUMERO_FOTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_FOTO", RelationPropertyName = "PRODUTOS_FOTO" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Legenda", Target = "LEGENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_FOTO", RelationPropertyName = "PRODUTOS_FOTO" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PathFoto", Target = "PATH_FOTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_FOTO", RelationPropertyName = "PRODUTOS_FOTO" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_FOTO", RelationPropertyName = "PRODUTOS_FOTO" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Obs", Target = "OBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_FOTO", RelationPropertyName = "PRODUTOS_FOTO" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FotoCatalogo", Target = "FOTO_CATALOGO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_FOTO", RelationPropertyName = "PRODUTOS_FOTO" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FotoFichaTec", Target = "FOTO_FICHA_TEC", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_FOTO", RelationPropertyName = "PRODUTOS_FOTO" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FotoB2b", Target = "FOTO_B2B", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_FOTO", RelationPropertyName = "PRODUTOS_FOTO" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CorProduto", Target = "COR_PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_FOTO", RelationPropertyName = "PRODUTOS_FOTO" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LegendaB2b", Target = "LEGENDA_B2B", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_FOTO", RelationPropertyName = "PRODUTOS_FOTO" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ThumbnailFoto", Target = "THUMBNAIL_FOTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_FOTO", RelationPropertyName = "PRODUTOS_FOTO" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ConteudoFoto", Target = "CONTEUDO_FOTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_FOTO", RelationPropertyName = "PRODUTOS_FOTO" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FotoLoja", Target = "FOTO_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_FOTO", RelationPropertyName = "PRODUTOS_FOTO" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FotoEstampa", Target = "FOTO_ESTAMPA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_FOTO", RelationPropertyName = "PRODUTOS_FOTO" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrefixoErpOrigem", Target = "ID_BELTARO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_FOTO", RelationPropertyName = "PRODUTOS_FOTO" });

            return result;
        }
        #endregion

        #region Extensibility Method

        public static void OnSearching(ref IQueryable<ProdutosFoto> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            ExtendedOmni_Stage_ERP context = searchDefinition.GetPropertyValue("Context") as ExtendedOmni_Stage_ERP;
            EntitySearch entityExports = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            int take = 0;
            if (!entityExports.IsNullOrEmpty())
            {
                take = (int)entityExports.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            if (!entityExports.IsNullOrEmpty())
            {
                var dtHrLeituraRepositorio = (DateTime)entityExports.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                var versao = (string)entityExports.GetExpressionValue("VERSAO", 1);
                searchDefinition = from entity0 in searchDefinition
                                   join entity1 in (from entityA0 in context.LJ_ETL_REPOSITORIO
                                                    where entityA0.TABELA == "OMNI_PRODUTOS_FOTO"
                                                          && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
                                                          && entityA0.VERSAO == versao
                                                    orderby entityA0.ID
                                                    group entityA0 by new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA } into rg0
                                                    select new
                                                    {
                                                        FILTRO = rg0.Key.FiltroRep,
                                                        TABELA = rg0.Key.TabelaRep
                                                    })
                                    .Take(take)
                                    on new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep } equals new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }
                                   where entity1.TABELA == entity0.TabelaRep
                                   select entity0;
            }
        }

        public static IQueryable<ProdutosFoto> OnSearchingReplacement(Omni_Stage_ERP context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            IQueryable<ProdutosFoto> result = from entity0 in context.PRODUTOS_FOTO.Where(dynQuery, parameters.ToArray())
                               orderby entity0.PRODUTO, entity0.NUMERO_FOTO
                               select new ProdutosFoto()
                               {
                                   Produto = entity0.PRODUTO,
                                   NumeroFoto = entity0.NUMERO_FOTO,
                                   Legenda = entity0.LEGENDA,
                                   PathFoto = entity0.PATH_FOTO,
                                   DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                   Obs = entity0.OBS,
                                   FotoCatalogo = entity0.FOTO_CATALOGO,
                                   FotoFichaTec = entity0.FOTO_FICHA_TEC,
                                   FotoB2b = entity0.FOTO_B2B,
                                   CorProduto = entity0.COR_PRODUTO,
                                   LegendaB2b = entity0.LEGENDA_B2B,
                                   ThumbnailFoto = entity0.THUMBNAIL_FOTO,
                                   ConteudoFoto = entity0.CONTEUDO_FOTO,
                                   FotoLoja = entity0.FOTO_LOJA,
                                   FotoEstampa = entity0.FOTO_ESTAMPA,
                                   PrefixoErpOrigem = entity0.ID_BELTARO,
                                   FiltroRep = "PRODUTO=" + entity0.PRODUTO + "{#}NUMERO_FOTO=" + (SqlFunctions.StringConvert((decimal)entity0.NUMERO_FOTO)).Trim(),
                                   TabelaRep = "OMNI_PRODUTOS_FOTO",
                               };
            return result;
        }

        public void OnAfterAdd()
        {
            PrefixoErpOrigem = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get { return null; }
        }
        #endregion
    }
}
