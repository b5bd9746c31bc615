/*
 * Defines a product-photo entity whose data properties are filled from PRODUTOS_FOTO columns and
 * from columns of the related PRODUTOS row, as the attributes declare. Each data setter acts only
 * when the value differs: it validates, raises a changing notification, stores the value and
 * raises a changed notification. CreateMetaDataMaps tells the data layer which properties map to
 * which columns and which ones form the key. OnSearching narrows a photo query: during an
 * incremental export it keeps only photos that have pending repository rows, and it always drops
 * photos whose content is larger than a configured size in megabytes. OnAfterAdd gives a new photo
 * its NumeroFoto, and the StateRule properties at the end hold per-field visual rules outside
 * serialization.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosFoto
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;

    using Beltaro.Tools;
    using Beltaro.POS9531.EDM;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "PRODUTOS_FOTO.NUMERO_FOTO,PRODUTOS_FOTO.PRODUTOS.PRODUTO,PRODUTOS_FOTO.PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [InjectClientsideCode("GetIdentity", @"
            if (_produto == null) _produto =  String.Empty;
            if (_produtoFoto == null) _produtoFoto =  String.Empty;")]
    [Serializable, DataContract(IsReference = false, Name = "ProdutosFoto"), FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlProdutosFotoDomainService:LxStatusRegistro];CompositionHierarchy[ProdutosFoto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRODUTOS_FOTO];EdmParentEntityName[];IsIQueryable[true]")]
    public class ProdutosFoto : global::Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing fields for the data properties. They change only through the property setters,
        /// which raise notifications, with one exception: the Produto and ProdutoFoto getters write
        /// String.Empty into their own fields directly, without any notification.
        /// </summary>
        private string _ConteudoFoto;
        private string _CorProduto;
        private Nullable<System.DateTime> _DataParaTransferencia;
        /// <summary>
        /// Empresa, EnviaLojaVarejo, Inativo, RedeLojas and TipoStatusProduto point in their
        /// attributes at PRODUTOS columns rather than PRODUTOS_FOTO columns. CreateMetaDataMaps
        /// builds no column map for them, so only the query that loads this entity fills them.
        /// </summary>
        private Nullable<int> _Empresa;
        private bool _EnviaLojaVarejo;
        private bool _Inativo;
        private string _Legenda;
        /// <summary>
        /// A new instance starts at 0. OnAfterAdd replaces that with a non-negative value taken
        /// from a fresh GUID. This field is one half of the row key, with ProdutoFoto as the other
        /// half.
        /// </summary>
        private int _NumeroFoto;
        private string _Obs;
        private string _PathFoto;
        private string _Produto;
        private string _ProdutoFoto;
        private string _RedeLojas;
        private string _ThumbnailFoto;
        private Nullable<int> _TipoStatusProduto;
        /// <summary>
        /// _FiltroRep and _TabelaRep are not stored columns. The query computes them per row from
        /// the EdmKey expressions on their properties, and OnSearching joins on them against the
        /// repository table's FILTRO and TABELA columns.
        /// </summary>
        private string _FiltroRep;
        private string _TabelaRep;
        /// <summary>
        /// These fields back the StateRule properties in the region at the end of the class. They
        /// carry no DataMember attribute and are never sent with the entity's data.
        /// </summary>
        private VisualStateRule _ConteudoFotoStateRule;
        private VisualStateRule _CorProdutoStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _EmpresaStateRule;
        private VisualStateRule _EnviaLojaVarejoStateRule;
        private VisualStateRule _InativoStateRule;
        private VisualStateRule _LegendaStateRule;
        private VisualStateRule _NumeroFotoStateRule;
        private VisualStateRule _ObsStateRule;
        private VisualStateRule _PathFotoStateRule;
        private VisualStateRule _ProdutoStateRule;
        private VisualStateRule _ProdutoFotoStateRule;
        private VisualStateRule _RedeLojasStateRule;
        private VisualStateRule _ThumbnailFotoStateRule;
        private VisualStateRule _TipoStatusProdutoStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "ConteudoFoto")]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.CONTEUDO_FOTO]")]
        [Display(Name = "Conteudo Foto", Description = "", AutoGenerateField = true, GroupName = "", Order = 1, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_FOTO.CONTEUDO_FOTO", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginalAttribute]
        [XmlAttribute()]
        public string ConteudoFoto
        {
            get
            {
                return this._ConteudoFoto;
            }
            set
            {
                // Because of this equality check, assigning the current value again does nothing:
                // there is no validation and no event. On a real change the order is validate,
                // raise Changing, store, raise Changed. If ValidateProperty throws, the field
                // keeps its old value and neither event is raised. Every data property setter in
                // this class follows this same order.
                if ((this._ConteudoFoto != value))
                {
                    this.ValidateProperty("ConteudoFoto", value);
                    this.RaiseDataMemberChanging("ConteudoFoto");
                    this._ConteudoFoto = value;
                    this.RaiseDataMemberChanged("ConteudoFoto");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CorProduto")]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.COR_PRODUTO]")]
        [Display(Name = "Cor Produto", Description = "", AutoGenerateField = true, GroupName = "", Order = 2, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_FOTO.COR_PRODUTO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroStringLength(10)]
        [RoundtripOriginalAttribute]
        [XmlAttribute()]
        public string CorProduto
        {
            get
            {
                return this._CorProduto;
            }
            set
            {
                // String inequality compares content, so assigning a different string instance
                // with the same text raises nothing. The 10-character limit is declared by an
                // attribute; this setter does not check it itself.
                if ((this._CorProduto != value))
                {
                    this.ValidateProperty("CorProduto", value);
                    this.RaiseDataMemberChanging("CorProduto");
                    this._CorProduto = value;
                    this.RaiseDataMemberChanged("CorProduto");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia")]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.DATA_PARA_TRANSFERENCIA]")]
        [Display(Name = "Data Para Transferencia", Description = "", AutoGenerateField = true, GroupName = "", Order = 3, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_FOTO.DATA_PARA_TRANSFERENCIA", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginalAttribute]
        [XmlAttribute()]
        public Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // The comparison between nullable values works like this: null to null is no
                // change, and null to a date is a change. Two dates are compared by their full
                // tick count, so the same day with a different time counts as a change even though
                // the display format shows only the date.
                if ((this._DataParaTransferencia != value))
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "Empresa")]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.PRODUTOS.EMPRESA]")]
        [Display(Name = "Empresa", Description = "", AutoGenerateField = true, GroupName = "", Order = 22, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_FOTO.PRODUTOS.EMPRESA", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginalAttribute]
        [XmlAttribute()]
        public Nullable<int> Empresa
        {
            get
            {
                return this._Empresa;
            }
            set
            {
                // The value comes from the related product's EMPRESA column, as the attribute
                // declares. A null to null assignment is treated as unchanged.
                if ((this._Empresa != value))
                {
                    this.ValidateProperty("Empresa", value);
                    this.RaiseDataMemberChanging("Empresa");
                    this._Empresa = value;
                    this.RaiseDataMemberChanged("Empresa");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "EnviaLojaVarejo", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.PRODUTOS.ENVIA_LOJA_VAREJO]")]
        [Display(Name = "Envia Loja Varejo", Description = "", AutoGenerateField = true, GroupName = "", Order = 24, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_FOTO.PRODUTOS.ENVIA_LOJA_VAREJO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginalAttribute]
        [XmlAttribute()]
        public bool EnviaLojaVarejo
        {
            get
            {
                return this._EnviaLojaVarejo;
            }
            set
            {
                // The column is required and not nullable, so a new instance starts at false until
                // it is loaded or set. Assigning false to a fresh entity therefore raises no
                // events.
                if ((this._EnviaLojaVarejo != value))
                {
                    this.ValidateProperty("EnviaLojaVarejo", value);
                    this.RaiseDataMemberChanging("EnviaLojaVarejo");
                    this._EnviaLojaVarejo = value;
                    this.RaiseDataMemberChanged("EnviaLojaVarejo");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.PRODUTOS.INATIVO]")]
        [Display(Name = "Inativo", Description = "", AutoGenerateField = true, GroupName = "", Order = 38, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_FOTO.PRODUTOS.INATIVO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginalAttribute]
        [XmlAttribute()]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                // The value comes from the product's INATIVO column. OnSearching does not filter
                // on it, so inactive products' photos still pass through the search narrowing.
                if ((this._Inativo != value))
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Legenda", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.LEGENDA]")]
        [Display(Name = "Legenda", Description = "", AutoGenerateField = true, GroupName = "", Order = 9, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_FOTO.LEGENDA", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(50)]
        [RoundtripOriginalAttribute]
        [XmlAttribute()]
        public string Legenda
        {
            get
            {
                return this._Legenda;
            }
            set
            {
                // A required text with a declared limit of 50 characters. null and "" are
                // different here, so switching between them raises both notifications.
                if ((this._Legenda != value))
                {
                    this.ValidateProperty("Legenda", value);
                    this.RaiseDataMemberChanging("Legenda");
                    this._Legenda = value;
                    this.RaiseDataMemberChanged("Legenda");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "NumeroFoto", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.NUMERO_FOTO]")]
        [Display(Name = "Numero Foto", Description = "", AutoGenerateField = true, GroupName = "", Order = 13, ResourceType = null)]
        [KeyAttribute()]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_FOTO.NUMERO_FOTO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginalAttribute]
        [XmlAttribute()]
        public int NumeroFoto
        {
            get
            {
                return this._NumeroFoto;
            }
            set
            {
                // NumeroFoto is a key member together with ProdutoFoto, as CreateMetaDataMaps
                // marks them. OnAfterAdd assigns it through this setter, so that generated value
                // is also validated and raises notifications like a user edit.
                if ((this._NumeroFoto != value))
                {
                    this.ValidateProperty("NumeroFoto", value);
                    this.RaiseDataMemberChanging("NumeroFoto");
                    this._NumeroFoto = value;
                    this.RaiseDataMemberChanged("NumeroFoto");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "Obs")]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.OBS]")]
        [Display(Name = "Obs", Description = "", AutoGenerateField = true, GroupName = "", Order = 14, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_FOTO.OBS", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginalAttribute]
        [XmlAttribute()]
        public string Obs
        {
            get
            {
                return this._Obs;
            }
            set
            {
                // Obs is free text with no declared length limit, unlike Legenda, PathFoto and
                // ThumbnailFoto.
                if ((this._Obs != value))
                {
                    this.ValidateProperty("Obs", value);
                    this.RaiseDataMemberChanging("Obs");
                    this._Obs = value;
                    this.RaiseDataMemberChanged("Obs");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "PathFoto", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.PATH_FOTO]")]
        [Display(Name = "Path Foto", Description = "", AutoGenerateField = true, GroupName = "", Order = 15, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_FOTO.PATH_FOTO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(100)]
        [RoundtripOriginalAttribute]
        [XmlAttribute()]
        public string PathFoto
        {
            get
            {
                return this._PathFoto;
            }
            set
            {
                // PathFoto is required and declared with a 100-character limit. It is stored as
                // text separately from the image bytes held in ConteudoFoto.
                if ((this._PathFoto != value))
                {
                    this.ValidateProperty("PathFoto", value);
                    this.RaiseDataMemberChanging("PathFoto");
                    this._PathFoto = value;
                    this.RaiseDataMemberChanged("PathFoto");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[0];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.PRODUTOS.PRODUTO]")]
        [Display(Name = "Produto", Description = "", AutoGenerateField = true, GroupName = "", Order = 61, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_FOTO.PRODUTOS.PRODUTO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(12)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute]
        [XmlAttribute()]
        public string Produto
        {
            get
            {
                // Reading never returns null or empty as null: a null field is replaced by
                // String.Empty and stored before it is returned. This write raises no notification
                // and is not validated.
                if (ObjectExtension.IsNullOrEmpty(_Produto)) _Produto = String.Empty;
                return this._Produto;
            }
            set
            {
                // Worked case: the field holds "" and null is assigned. Since "" != null, both
                // events fire and the field becomes null, but the next read turns it back into
                // String.Empty. The same happens the other way round.
                if ((this._Produto != value))
                {
                    this.ValidateProperty("Produto", value);
                    this.RaiseDataMemberChanging("Produto");
                    this._Produto = value;
                    this.RaiseDataMemberChanged("Produto");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ProdutoFoto", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.PRODUTO]")]
        [Display(Name = "Produto", Description = "", AutoGenerateField = true, GroupName = "", Order = 16, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_FOTO.PRODUTO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(12)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute]
        [XmlAttribute()]
        public string ProdutoFoto
        {
            get
            {
                // This normalizes to String.Empty the same way as Produto. ProdutoFoto is the
                // photo table's own PRODUTO column and is part of the key, while Produto is the
                // related PRODUTOS.PRODUTO that CreateMetaDataMaps maps as a foreign key.
                if (ObjectExtension.IsNullOrEmpty(_ProdutoFoto)) _ProdutoFoto = String.Empty;
                return this._ProdutoFoto;
            }
            set
            {
                if ((this._ProdutoFoto != value))
                {
                    this.ValidateProperty("ProdutoFoto", value);
                    this.RaiseDataMemberChanging("ProdutoFoto");
                    this._ProdutoFoto = value;
                    this.RaiseDataMemberChanged("ProdutoFoto");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "RedeLojas")]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.PRODUTOS.REDE_LOJAS]")]
        [Display(Name = "Rede Lojas", Description = "", AutoGenerateField = true, GroupName = "", Order = 62, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_FOTO.PRODUTOS.REDE_LOJAS", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroStringLength(6)]
        [RoundtripOriginalAttribute]
        [XmlAttribute()]
        public string RedeLojas
        {
            get
            {
                return this._RedeLojas;
            }
            set
            {
                // The value comes from the product's REDE_LOJAS column, declared with a
                // 6-character limit. No column map is built for it, so a change here has no target
                // in CreateMetaDataMaps.
                if ((this._RedeLojas != value))
                {
                    this.ValidateProperty("RedeLojas", value);
                    this.RaiseDataMemberChanging("RedeLojas");
                    this._RedeLojas = value;
                    this.RaiseDataMemberChanged("RedeLojas");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "ThumbnailFoto")]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[3000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.THUMBNAIL_FOTO]")]
        [Display(Name = "Thumbnail Foto", Description = "", AutoGenerateField = true, GroupName = "", Order = 17, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_FOTO.THUMBNAIL_FOTO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroStringLength(3000)]
        [RoundtripOriginalAttribute]
        [XmlAttribute()]
        public string ThumbnailFoto
        {
            get
            {
                return this._ThumbnailFoto;
            }
            set
            {
                // ThumbnailFoto is declared with a 3000-character limit. It is a separate field
                // from ConteudoFoto, and ConteudoFoto is the one whose byte length OnSearching
                // compares with the configured image size.
                if ((this._ThumbnailFoto != value))
                {
                    this.ValidateProperty("ThumbnailFoto", value);
                    this.RaiseDataMemberChanging("ThumbnailFoto");
                    this._ThumbnailFoto = value;
                    this.RaiseDataMemberChanged("ThumbnailFoto");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "TipoStatusProduto")]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_FOTO.PRODUTOS.TIPO_STATUS_PRODUTO]")]
        [Display(Name = "Tipo Status Produto", Description = "", AutoGenerateField = true, GroupName = "", Order = 76, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "PRODUTOS_FOTO.PRODUTOS.TIPO_STATUS_PRODUTO", IsSuggestion = false, LookUpInfo = "")]
        [RoundtripOriginalAttribute]
        [XmlAttribute()]
        public Nullable<int> TipoStatusProduto
        {
            get
            {
                return this._TipoStatusProduto;
            }
            set
            {
                // The value comes from the product's TIPO_STATUS_PRODUTO column. It is nullable,
                // so null to null is treated as unchanged and raises no events.
                if ((this._TipoStatusProduto != value))
                {
                    this.ValidateProperty("TipoStatusProduto", value);
                    this.RaiseDataMemberChanging("TipoStatusProduto");
                    this._TipoStatusProduto = value;
                    this.RaiseDataMemberChanged("TipoStatusProduto");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['NUMERO_FOTO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)PRODUTOS_FOTO.NUMERO_FOTO)).Trim() + '{#}PRODUTO=' + PRODUTOS_FOTO.PRODUTO]")]
        [Display(Name = "", Description = "", AutoGenerateField = true, GroupName = "", Order = 0, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "\"NUMERO_FOTO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)PRODUTOS_FOTO.NUMERO_FOTO)).Trim() + \"{#}PRODUTO=\" + PRODUTOS_FOTO.PRODUTO", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginalAttribute]
        [XmlAttribute()]
        public string FiltroRep
        {
            get
            {
                return this._FiltroRep;
            }
            set
            {
                // The query fills this from the EdmKey expression. For NUMERO_FOTO 42 and PRODUTO
                // "P1" it yields "NUMERO_FOTO=42{#}PRODUTO=P1": StringConvert pads the number with
                // leading spaces and Trim removes them. The text must match the repository's
                // FILTRO column exactly for the OnSearching join to keep the row.
                if ((this._FiltroRep != value))
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PRODUTOS_FOTO']")]
        [Display(Name = "", Description = "", AutoGenerateField = true, GroupName = "", Order = 0, ResourceType = null)]
        [BeltaroPublicationField(EdmKey = "\"PRODUTOS_FOTO\"", IsSuggestion = false, LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginalAttribute]
        [XmlAttribute()]
        public string TabelaRep
        {
            get
            {
                return this._TabelaRep;
            }
            set
            {
                // The query fills this with the constant "PRODUTOS_FOTO", which is the same table
                // name OnSearching uses to pick repository rows. Together with FiltroRep it forms
                // the join key.
                if ((this._TabelaRep != value))
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        /// <summary>
        /// Returns a array with metadata properties names and his hints settings 
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData metaData;

            // Starts from the maps that the base entity builds, so any entries the base entity
            // contributes are returned along with this entity's additions.
            var maps = base.CreateMetaDataMaps();

            // Finds the entry for the photo entity set by its qualified name. FirstOrDefault
            // returns null when the base list has none, which leads to the branch below.
            metaData = maps.Where(e => e.QualifiedEntitySetName == "POS9531.PRODUTOS_FOTO").FirstOrDefault();
            if (metaData == null)
            {
                // Creates the entry for the photo entity set, with CheckExistence off and the
                // entity type attached, and adds it to the list so the property maps below have
                // somewhere to go.
                metaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(PRODUTOS_FOTO), QualifiedEntitySetName = "POS9531.PRODUTOS_FOTO" };
                maps.Add(metaData);
            }

            // Each map pairs an entity property (Source) with a column (Target) in the named
            // entity set. If the base list already held this entry, these maps are appended to it
            // rather than replacing what it has. Only ten properties are mapped here.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Obs", Target = "OBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_FOTO", RelationPropertyName = "PRODUTOS_FOTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Legenda", Target = "LEGENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_FOTO", RelationPropertyName = "PRODUTOS_FOTO" });
            // ProdutoFoto and NumeroFoto are the only maps with IsKey set, which makes them the
            // composite key of PRODUTOS_FOTO, matching the Key attributes on both properties.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ProdutoFoto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_FOTO", RelationPropertyName = "PRODUTOS_FOTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PathFoto", Target = "PATH_FOTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_FOTO", RelationPropertyName = "PRODUTOS_FOTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorProduto", Target = "COR_PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_FOTO", RelationPropertyName = "PRODUTOS_FOTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NumeroFoto", Target = "NUMERO_FOTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_FOTO", RelationPropertyName = "PRODUTOS_FOTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ConteudoFoto", Target = "CONTEUDO_FOTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_FOTO", RelationPropertyName = "PRODUTOS_FOTO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ThumbnailFoto", Target = "THUMBNAIL_FOTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_FOTO", RelationPropertyName = "PRODUTOS_FOTO" });
            // Produto is the only map that points at another entity set. It is flagged as a
            // foreign key into PRODUTOS by that set's PRODUTO column, and not as a key of the
            // photo row.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Produto", Target = "PRODUTO", TargetKeyName = "PRODUTO", IsKey = false, IsFK = true, QualifiedEntitySetName = "POS9531.PRODUTOS", RelationPropertyName = "PRODUTOS" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_FOTO", RelationPropertyName = "PRODUTOS_FOTO" });

            // Returns the same list that the base call produced, now containing the photo entry
            // with its ten added property maps.
            return maps;
        }
        /// <summary>
        /// Method invoked on the PropertyChanged event.
        /// </summary>
        /// <param name="e">Argument of the event being raised.</param>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only forwards to the base handler. No property change triggers extra work in this
            // entity.
            base.OnPropertyChanged(e);
        }
        public static void OnSearching(ref IQueryable<ProdutosFoto> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // Reads the query's Context property and casts it with as, so the result is null if
            // the context is of another type. Both the repository join and the parameter lookup
            // below query through this context.
            var context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;

            // The entry named "Exporting" carries the export settings. The ?. operator makes
            // exporting null when searchList is null. Without such an entry, carga stays false and
            // Take stays 0.
            var exporting = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            bool carga = false;
            int Take = 0;
            if (!exporting.IsNullOrEmpty())
            {
                // Both values are unboxed with direct casts, so the expressions must hold a bool
                // and an int. CARGA selects a full load, and PAGINACAO_TAKE caps the number of
                // repository keys joined below.
                carga = (bool)exporting.GetExpressionValue("CARGA");
                Take = (int)exporting.GetExpressionValue("PAGINACAO_TAKE");
            }

            // The repository join applies only to an incremental export, that is, when there is an
            // Exporting entry and CARGA is false. A full load skips it and keeps every photo,
            // subject only to the size filter.
            if (!exporting.IsNullOrEmpty() && !carga)
            {
                // The cut-off time and version pick which repository rows count. Rows created
                // after the cut-off, or written under another version, do not select any photo in
                // this pass.
                var dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO");
                var versao = (string)exporting.GetExpressionValue("VERSAO");
                // Repository rows for PRODUTOS_FOTO up to the cut-off are grouped by (FILTRO,
                // TABELA) so each key appears once, and at most Take groups are kept. The inner
                // join on (FiltroRep, TabelaRep) then keeps only photos that have such a key, and
                // the result selector returns the photo itself. Since FILTRO encodes the full
                // photo key, Take = 500 yields at most 500 photos, and Take = 0 yields none.
                searchDefinition = searchDefinition

                                        .Join((from entityA0 in context.LJ_ETL_REPOSITORIO
                                               where (entityA0.TABELA == "PRODUTOS_FOTO" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio) && (entityA0.VERSAO == versao)
                                               orderby entityA0.ID ascending
                                               group entityA0 by new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA } into rg0
                                               select new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(Take), entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep }, entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }, (entity0, entity1) => entity0);
            }

            #region IMAGEM
            // The default limit is 1 MB. It is used when the parameter row is missing or its value
            // does not parse as an integer.
            var tamanhoImagem = 1;
            // Reads the ETL_TAMANHO_IMAGEM row from the parameter table. Only the first match is
            // used, and VALOR_ATUAL holds the number as text.
            var tamanhoImagemParametro = (from qr in context.PARAMETROS
                                          where qr.PARAMETRO.Equals("ETL_TAMANHO_IMAGEM")
                                          select qr).FirstOrDefault();
            if (!tamanhoImagemParametro.IsNullOrEmpty())
            {


                // int.TryParse sets tamanhoImagem to 0 when it fails, so the reset back to 1 is
                // what keeps a bad value from excluding every non-empty photo. For example, "5"
                // gives 5, while "abc" or "" give 1.
                if (!int.TryParse(tamanhoImagemParametro.VALOR_ATUAL, out tamanhoImagem))
                    tamanhoImagem = 1;

            }
            // DataLength returns the content size in bytes, and the division by 1048576 converts
            // it to whole mebibytes by integer division. With a limit of 1, a 1.5 MiB photo gives
            // 1 and is kept, while a 2 MiB photo gives 2 and is dropped, so the real cut-off is
            // just under limit + 1 MiB. This filter runs whether or not an export entry was
            // present.
            searchDefinition = searchDefinition.Where(qr => SqlFunctions.DataLength(qr.ConteudoFoto).Value / 1048576 <= tamanhoImagem).Select(qr => qr);
            #endregion
        }

        public void OnAfterAdd()
        {
            // Takes the first four bytes of a new GUID as an Int32 and clears the sign bit with
            // int.MaxValue, so the result lies between 0 and 2147483647. For example, bytes that
            // read as -5 (0xFFFFFFFB) become 2147483643. The value comes from the GUID and not
            // from existing rows.
            this.NumeroFoto = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Business control instance. If the object has no business controller, returns Null.
        /// </summary>
        [IgnoreDataMember, XmlIgnore()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        #region LxBase Partial
        /// <summary>
        /// The StateRule properties carry per-field visual rules for the data properties of the
        /// same name. They are excluded from data and XML serialization. Their setters skip
        /// validation and raise PropertyChanged rather than the data-member changing and changed
        /// pair, so setting them is not treated as a change to the entity's data.
        /// </summary>
        [IgnoreDataMember, XmlIgnore()]
        public VisualStateRule ConteudoFotoStateRule
        {
            get
            {
                return _ConteudoFotoStateRule;
            }
            set
            {
                // Assigning the rule that is already held raises nothing. Any other value,
                // including null, is stored and then announced under the property's own name.
                if (this._ConteudoFotoStateRule != value)
                {
                    this._ConteudoFotoStateRule = value;
                    this.RaisePropertyChanged("ConteudoFotoStateRule");
                }
            }
        }
        [IgnoreDataMember, XmlIgnore()]
        public VisualStateRule CorProdutoStateRule
        {
            get
            {
                return _CorProdutoStateRule;
            }
            set
            {
                if (this._CorProdutoStateRule != value)
                {
                    this._CorProdutoStateRule = value;
                    this.RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }
        [IgnoreDataMember, XmlIgnore()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                if (this._DataParaTransferenciaStateRule != value)
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        [IgnoreDataMember, XmlIgnore()]
        public VisualStateRule EmpresaStateRule
        {
            get
            {
                return _EmpresaStateRule;
            }
            set
            {
                if (this._EmpresaStateRule != value)
                {
                    this._EmpresaStateRule = value;
                    this.RaisePropertyChanged("EmpresaStateRule");
                }
            }
        }
        [IgnoreDataMember, XmlIgnore()]
        public VisualStateRule EnviaLojaVarejoStateRule
        {
            get
            {
                return _EnviaLojaVarejoStateRule;
            }
            set
            {
                // The change is announced after the field is written, so a handler that reads
                // EnviaLojaVarejoStateRule during the event already sees the new rule.
                if (this._EnviaLojaVarejoStateRule != value)
                {
                    this._EnviaLojaVarejoStateRule = value;
                    this.RaisePropertyChanged("EnviaLojaVarejoStateRule");
                }
            }
        }
        [IgnoreDataMember, XmlIgnore()]
        public VisualStateRule InativoStateRule
        {
            get
            {
                return _InativoStateRule;
            }
            set
            {
                if (this._InativoStateRule != value)
                {
                    this._InativoStateRule = value;
                    this.RaisePropertyChanged("InativoStateRule");
                }
            }
        }
        [IgnoreDataMember, XmlIgnore()]
        public VisualStateRule LegendaStateRule
        {
            get
            {
                return _LegendaStateRule;
            }
            set
            {
                if (this._LegendaStateRule != value)
                {
                    this._LegendaStateRule = value;
                    this.RaisePropertyChanged("LegendaStateRule");
                }
            }
        }
        [IgnoreDataMember, XmlIgnore()]
        public VisualStateRule NumeroFotoStateRule
        {
            get
            {
                return _NumeroFotoStateRule;
            }
            set
            {
                if (this._NumeroFotoStateRule != value)
                {
                    this._NumeroFotoStateRule = value;
                    this.RaisePropertyChanged("NumeroFotoStateRule");
                }
            }
        }
        [IgnoreDataMember, XmlIgnore()]
        public VisualStateRule ObsStateRule
        {
            get
            {
                return _ObsStateRule;
            }
            set
            {
                if (this._ObsStateRule != value)
                {
                    this._ObsStateRule = value;
                    this.RaisePropertyChanged("ObsStateRule");
                }
            }
        }
        [IgnoreDataMember, XmlIgnore()]
        public VisualStateRule PathFotoStateRule
        {
            get
            {
                return _PathFotoStateRule;
            }
            set
            {
                if (this._PathFotoStateRule != value)
                {
                    this._PathFotoStateRule = value;
                    this.RaisePropertyChanged("PathFotoStateRule");
                }
            }
        }
        [IgnoreDataMember, XmlIgnore()]
        public VisualStateRule ProdutoStateRule
        {
            get
            {
                return _ProdutoStateRule;
            }
            set
            {
                // This rule is separate from Produto's normalization. Produto's getter turns null
                // into String.Empty, but a null ProdutoStateRule stays null.
                if (this._ProdutoStateRule != value)
                {
                    this._ProdutoStateRule = value;
                    this.RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        [IgnoreDataMember, XmlIgnore()]
        public VisualStateRule ProdutoFotoStateRule
        {
            get
            {
                return _ProdutoFotoStateRule;
            }
            set
            {
                if (this._ProdutoFotoStateRule != value)
                {
                    this._ProdutoFotoStateRule = value;
                    this.RaisePropertyChanged("ProdutoFotoStateRule");
                }
            }
        }
        [IgnoreDataMember, XmlIgnore()]
        public VisualStateRule RedeLojasStateRule
        {
            get
            {
                return _RedeLojasStateRule;
            }
            set
            {
                if (this._RedeLojasStateRule != value)
                {
                    this._RedeLojasStateRule = value;
                    this.RaisePropertyChanged("RedeLojasStateRule");
                }
            }
        }
        [IgnoreDataMember, XmlIgnore()]
        public VisualStateRule ThumbnailFotoStateRule
        {
            get
            {
                return _ThumbnailFotoStateRule;
            }
            set
            {
                if (this._ThumbnailFotoStateRule != value)
                {
                    this._ThumbnailFotoStateRule = value;
                    this.RaisePropertyChanged("ThumbnailFotoStateRule");
                }
            }
        }
        [IgnoreDataMember, XmlIgnore()]
        public VisualStateRule TipoStatusProdutoStateRule
        {
            get
            {
                return _TipoStatusProdutoStateRule;
            }
            set
            {
                if (this._TipoStatusProdutoStateRule != value)
                {
                    this._TipoStatusProdutoStateRule = value;
                    this.RaisePropertyChanged("TipoStatusProdutoStateRule");
                }
            }
        }
        [IgnoreDataMember, XmlIgnore()]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return _FiltroRepStateRule;
            }
            set
            {
                // FiltroRep and TabelaRep also have rules here, even though their values are
                // computed by the query rather than entered.
                if (this._FiltroRepStateRule != value)
                {
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        [IgnoreDataMember, XmlIgnore()]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                if (this._TabelaRepStateRule != value)
                {
                    this._TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        #endregion
    }
}
