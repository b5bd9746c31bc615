/*
 * Defines the server-side entity for rows of the LOJA_FORMAS_PGTO table in the POS9531 model, with
 * its LojaFormasParcelas detail rows held as a composed child list. Each scalar property keeps its
 * value in a private field and changes it through one setter sequence: compare, validate, raise
 * changing, assign, raise changed. CreateMetaDataMaps ties twelve of those properties to their
 * table columns. On reads, OnSearching can narrow the query for an incremental export to rows
 * listed in LJ_ETL_REPOSITORIO, and FillDetails loads one parent's details from the domain
 * service. On saves, AdjustHierarchyForSaving relinks detail entries that arrived without a
 * parent, and the VisualStateRule properties carry per-field UI state outside the serialized data.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Transactions;

#endregion
namespace Beltaro.ETL9001.BO.LjEtlLojaFormasPgto
{
    /// <summary>
    /// Class-level metadata. The composition hierarchy names LojaFormasParcelas as the child of
    /// this entity, LoadDetailsOnDemand is set, and the publication view gives COD_FORMA_PGTO as
    /// the primary key with IsUpdatable false. The injected client-side snippet makes the client's
    /// GetIdentity replace a null code with String.Empty. The server-side CodFormaPgto getter does
    /// the same, so both sides see an empty string rather than null for a missing key.
    /// </summary>
    [FunctionalPoint(
    ClassDescription = " ",
    DisplayName = "",
    SizeGridConfigurations = @"",
    ReplicationKey = @"LjEtlLojaFormasPgtoDomainService:LxStatusRegistro",
    CompositionHierarchy = @"LojaFormasPgto,LojaFormasPgto.LojaFormasParcelas",
    IsOlap = false,
    IsAggregationView = false,
    ForceAggregationPaging = false,
    HasLocalResultEntityAdapters = false,
    LoadDetailsOnDemand= true,
    TemporaryKeyName = @"",
    ReadOnly = false,
    SubQueryInfo = @"",
    EdmEntityName = @"LOJA_FORMAS_PGTO",
    EdmParentEntityName = @"",
    IsIQueryable = true)]
    [Serializable]
    [DataContract(IsReference = false, Name = "LojaFormasPgto")]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_codFormaPgto == null) _codFormaPgto =  String.Empty;")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_FORMAS_PGTO.COD_FORMA_PGTO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    public class LojaFormasPgto : Beltaro.Data.Entity
    {
        #region Properties

        /// <summary>
        /// Nullable date with format d, mapped to ATIVAR_EM. It carries no BeltaroRequired
        /// attribute, unlike CodFormaPgto, FormaPgto, DescontoPorItem and PermiteAlterar, so a null
        /// value is a normal state for it.
        /// </summary>
        [FunctionalPoint(Precision = @"10:0",
        IsEditable = true,
        CustomMediaTable = @"",
        IsAutomaticSequency = false,
        IsNull = true,
        DomainName = @"",
        KpiName = @"",
        KpiRelatedAttribute = @"",
        DefaultValue = @"",
        DataFormatString = @"d",
        OrderByOrientation = @"Ascending",
        OrderBySequence = @"-1",
        AggregationFunction = @"None",
        ObjectClass = @"DateTimeTextBox",
        ConnectedField = @"",
        Mask = @"",
        MaskType = @"",
        ExcludedAsFilter = @"false",
        FilterDataKey = @"LOJA_FORMAS_PGTO.ATIVAR_EM")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_FORMAS_PGTO.ATIVAR_EM")]
        [XmlAttribute()]
        [DataMember(Name = "AtivarEm", EmitDefaultValue = true)]
        [Display(Name = "Ativar Em", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public System.DateTime? AtivarEm
        {
            get
            {
                return this._AtivarEm;
            }
            set
            {
                // The setter does nothing when the value is unchanged, so assigning the same value
                // again fires no validation and no notifications. Lifted comparison on the
                // nullable type treats null and null as equal. Otherwise ValidateProperty runs
                // before any event or assignment: if it throws, the field keeps its old value and
                // no changing event has been sent. All scalar properties of this class follow this
                // same order.
                if ((this._AtivarEm != value))
                {
                    ValidateProperty("AtivarEm", value);
                    this.RaiseDataMemberChanging("AtivarEm");
                    // The field is written between the changing and changed notifications, so a
                    // listener of the first still reads the old value and a listener of the second
                    // reads the new one.
                    this._AtivarEm = value;
                    this.RaiseDataMemberChanged("AtivarEm");
                }
            }
        }
        private System.DateTime? _AtivarEm;

        /// <summary>
        /// The only [Key] of the entity: a required string of at most 2 characters, mapped to
        /// COD_FORMA_PGTO and flagged IsAutomaticSequency. The same value links parent and details
        /// in the LojaFormasParcelasList association, in the FillDetails filter and in the orphan
        /// matching of AdjustHierarchyForSaving.
        /// </summary>
        [FunctionalPoint(Precision = @"2:0",
        IsEditable = true,
        CustomMediaTable = @"",
        IsAutomaticSequency = true,
        IsNull = false,
        DomainName = @"",
        KpiName = @"",
        KpiRelatedAttribute = @"",
        DefaultValue = @"",
        DataFormatString = @"",
        OrderByOrientation = @"Ascending",
        OrderBySequence = @"-1",
        AggregationFunction = @"None",
        ObjectClass = @"TextBox",
        ConnectedField = @"",
        Mask = @"",
        MaskType = @"",
        ExcludedAsFilter = @"false",
        FilterDataKey = @"LOJA_FORMAS_PGTO.COD_FORMA_PGTO")]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(2)]
        [DataMember(IsRequired = true, Name = "CodFormaPgto", EmitDefaultValue = true)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_FORMAS_PGTO.COD_FORMA_PGTO")]
        [XmlAttribute()]
        [Display(Name = "Cod Forma Pgto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public string CodFormaPgto
        {
            get
            {
                // When IsNullOrEmpty reports the field as null or empty, the getter writes
                // string.Empty straight into the field. It bypasses the setter, so reading the key
                // never triggers validation or change events.
                if (this._CodFormaPgto.IsNullOrEmpty())
                {
                    this._CodFormaPgto = string.Empty;
                }

                return this._CodFormaPgto;
            }
            set
            {
                // The comparison uses the raw field. After a read has turned null into
                // string.Empty, assigning null again counts as a change and goes through
                // validation and both notifications.
                if ((this._CodFormaPgto != value))
                {
                    ValidateProperty("CodFormaPgto", value);
                    this.RaiseDataMemberChanging("CodFormaPgto");
                    this._CodFormaPgto = value;
                    this.RaiseDataMemberChanged("CodFormaPgto");
                }
            }
        }
        /// <summary>
        /// This field can still hold null until the getter first runs. Code in this class that
        /// reads _CodFormaPgto directly, rather than the property, may therefore see null.
        /// </summary>
        private string _CodFormaPgto;

        /// <summary>
        /// Nullable creation date mapped to DATA_CRIACAO and shown with format d. It uses the same
        /// validate-and-notify setter as the other scalar properties.
        /// </summary>
        [FunctionalPoint(Precision = @"10:0",
        IsEditable = true,
        CustomMediaTable = @"",
        IsAutomaticSequency = false,
        IsNull = true,
        DomainName = @"",
        KpiName = @"",
        KpiRelatedAttribute = @"",
        DefaultValue = @"",
        DataFormatString = @"d",
        OrderByOrientation = @"Ascending",
        OrderBySequence = @"-1",
        AggregationFunction = @"None",
        ObjectClass = @"DateTimeTextBox",
        ConnectedField = @"",
        Mask = @"",
        MaskType = @"",
        ExcludedAsFilter = @"false",
        FilterDataKey = @"LOJA_FORMAS_PGTO.DATA_CRIACAO")]
        [DataMember(Name = "DataCriacao", EmitDefaultValue = true)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_FORMAS_PGTO.DATA_CRIACAO")]
        [XmlAttribute()]
        [Display(Name = "Data Criacao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public System.DateTime? DataCriacao
        {
            get
            {
                return this._DataCriacao;
            }
            set
            {
                if ((this._DataCriacao != value))
                {
                    ValidateProperty("DataCriacao", value);
                    this.RaiseDataMemberChanging("DataCriacao");
                    this._DataCriacao = value;
                    this.RaiseDataMemberChanged("DataCriacao");
                }
            }
        }
        private System.DateTime? _DataCriacao;

        /// <summary>
        /// Nullable date mapped to DATA_PARA_TRANSFERENCIA. It is the only property whose
        /// OrderBySequence is 1 (ascending); every other property carries -1.
        /// </summary>
        [FunctionalPoint(Precision = @"10:0",
        IsEditable = true,
        CustomMediaTable = @"",
        IsAutomaticSequency = false,
        IsNull = true,
        DomainName = @"",
        KpiName = @"",
        KpiRelatedAttribute = @"",
        DefaultValue = @"",
        DataFormatString = @"d",
        OrderByOrientation = @"Ascending",
        OrderBySequence = @"1",
        AggregationFunction = @"None",
        ObjectClass = @"DateTimeTextBox",
        ConnectedField = @"",
        Mask = @"",
        MaskType = @"",
        ExcludedAsFilter = @"false",
        FilterDataKey = @"LOJA_FORMAS_PGTO.DATA_PARA_TRANSFERENCIA")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_FORMAS_PGTO.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute()]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public System.DateTime? DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                if ((this._DataParaTransferencia != value))
                {
                    ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        private System.DateTime? _DataParaTransferencia;

        /// <summary>
        /// Nullable date mapped to DESATIVAR_EM and shown with format d, declared the same way as
        /// AtivarEm.
        /// </summary>
        [FunctionalPoint(Precision = @"10:0",
        IsEditable = true,
        CustomMediaTable = @"",
        IsAutomaticSequency = false,
        IsNull = true,
        DomainName = @"",
        KpiName = @"",
        KpiRelatedAttribute = @"",
        DefaultValue = @"",
        DataFormatString = @"d",
        OrderByOrientation = @"Ascending",
        OrderBySequence = @"-1",
        AggregationFunction = @"None",
        ObjectClass = @"DateTimeTextBox",
        ConnectedField = @"",
        Mask = @"",
        MaskType = @"",
        ExcludedAsFilter = @"false",
        FilterDataKey = @"LOJA_FORMAS_PGTO.DESATIVAR_EM")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_FORMAS_PGTO.DESATIVAR_EM")]
        [XmlAttribute()]
        [DataMember(Name = "DesativarEm", EmitDefaultValue = true)]
        [Display(Name = "Desativar Em", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public System.DateTime? DesativarEm
        {
            get
            {
                return this._DesativarEm;
            }
            set
            {
                if ((this._DesativarEm != value))
                {
                    ValidateProperty("DesativarEm", value);
                    this.RaiseDataMemberChanging("DesativarEm");
                    this._DesativarEm = value;
                    this.RaiseDataMemberChanged("DesativarEm");
                }
            }
        }
        private System.DateTime? _DesativarEm;

        /// <summary>
        /// Non-nullable int with precision 12:0, marked required and mapped to DESCONTO_POR_ITEM.
        /// As a value type it starts at 0 on a new instance. Assigning 0 first is therefore not a
        /// change, and the setter raises nothing for it.
        /// </summary>
        [FunctionalPoint(Precision = @"12:0",
        IsEditable = true,
        CustomMediaTable = @"",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = @"",
        KpiName = @"",
        KpiRelatedAttribute = @"",
        DefaultValue = @"",
        DataFormatString = @"",
        OrderByOrientation = @"Ascending",
        OrderBySequence = @"-1",
        AggregationFunction = @"None",
        ObjectClass = @"NumericTextBox",
        ConnectedField = @"",
        Mask = @"",
        MaskType = @"",
        ExcludedAsFilter = @"false",
        FilterDataKey = @"LOJA_FORMAS_PGTO.DESCONTO_POR_ITEM")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "DescontoPorItem", EmitDefaultValue = true)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_FORMAS_PGTO.DESCONTO_POR_ITEM")]
        [XmlAttribute()]
        [Display(Name = "Desconto Por Item", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int DescontoPorItem
        {
            get
            {
                return this._DescontoPorItem;
            }
            set
            {
                if ((this._DescontoPorItem != value))
                {
                    ValidateProperty("DescontoPorItem", value);
                    this.RaiseDataMemberChanging("DescontoPorItem");
                    this._DescontoPorItem = value;
                    this.RaiseDataMemberChanged("DescontoPorItem");
                }
            }
        }
        private int _DescontoPorItem;

        /// <summary>
        /// Required text of at most 40 characters, mapped to FORMA_PGTO. Unlike CodFormaPgto, its
        /// getter returns the field unchanged, so it reads as null until something assigns it.
        /// </summary>
        [FunctionalPoint(Precision = @"40:0",
        IsEditable = true,
        CustomMediaTable = @"",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = @"",
        KpiName = @"",
        KpiRelatedAttribute = @"",
        DefaultValue = @"",
        DataFormatString = @"",
        OrderByOrientation = @"Ascending",
        OrderBySequence = @"-1",
        AggregationFunction = @"None",
        ObjectClass = @"TextBox",
        ConnectedField = @"",
        Mask = @"",
        MaskType = @"",
        ExcludedAsFilter = @"false",
        FilterDataKey = @"LOJA_FORMAS_PGTO.FORMA_PGTO")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(40)]
        [DataMember(IsRequired = true, Name = "FormaPgto", EmitDefaultValue = true)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_FORMAS_PGTO.FORMA_PGTO")]
        [XmlAttribute()]
        [Display(Name = "Forma Pgto", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public string FormaPgto
        {
            get
            {
                return this._FormaPgto;
            }
            set
            {
                if ((this._FormaPgto != value))
                {
                    ValidateProperty("FormaPgto", value);
                    this.RaiseDataMemberChanging("FormaPgto");
                    this._FormaPgto = value;
                    this.RaiseDataMemberChanged("FormaPgto");
                }
            }
        }
        private string _FormaPgto;

        /// <summary>
        /// Nullable Int16 with precision 6:0, mapped to PARCELAS_CARTAO_INICIAL and shown in a
        /// numeric text box.
        /// </summary>
        [FunctionalPoint(Precision = @"6:0",
        IsEditable = true,
        CustomMediaTable = @"",
        IsAutomaticSequency = false,
        IsNull = true,
        DomainName = @"",
        KpiName = @"",
        KpiRelatedAttribute = @"",
        DefaultValue = @"",
        DataFormatString = @"",
        OrderByOrientation = @"Ascending",
        OrderBySequence = @"-1",
        AggregationFunction = @"None",
        ObjectClass = @"NumericTextBox",
        ConnectedField = @"",
        Mask = @"",
        MaskType = @"",
        ExcludedAsFilter = @"false",
        FilterDataKey = @"LOJA_FORMAS_PGTO.PARCELAS_CARTAO_INICIAL")]
        [DataMember(Name = "ParcelasCartaoInicial", EmitDefaultValue = true)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_FORMAS_PGTO.PARCELAS_CARTAO_INICIAL")]
        [XmlAttribute()]
        [Display(Name = "Parcelas Cartao Inicial", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public System.Int16? ParcelasCartaoInicial
        {
            get
            {
                return this._ParcelasCartaoInicial;
            }
            set
            {
                if ((this._ParcelasCartaoInicial != value))
                {
                    ValidateProperty("ParcelasCartaoInicial", value);
                    this.RaiseDataMemberChanging("ParcelasCartaoInicial");
                    this._ParcelasCartaoInicial = value;
                    this.RaiseDataMemberChanged("ParcelasCartaoInicial");
                }
            }
        }
        private System.Int16? _ParcelasCartaoInicial;

        /// <summary>
        /// Required bool shown as a check box and mapped to PERMITE_ALTERAR. A new instance starts
        /// false, so assigning false first raises no events.
        /// </summary>
        [FunctionalPoint(Precision = @"0:0",
        IsEditable = true,
        CustomMediaTable = @"",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = @"",
        KpiName = @"",
        KpiRelatedAttribute = @"",
        DefaultValue = @"",
        DataFormatString = @"",
        OrderByOrientation = @"Ascending",
        OrderBySequence = @"-1",
        AggregationFunction = @"None",
        ObjectClass = @"CheckBox",
        ConnectedField = @"",
        Mask = @"",
        MaskType = @"",
        ExcludedAsFilter = @"false",
        FilterDataKey = @"LOJA_FORMAS_PGTO.PERMITE_ALTERAR")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_FORMAS_PGTO.PERMITE_ALTERAR")]
        [DataMember(IsRequired = true, Name = "PermiteAlterar", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "Permite Alterar", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public bool PermiteAlterar
        {
            get
            {
                return this._PermiteAlterar;
            }
            set
            {
                if ((this._PermiteAlterar != value))
                {
                    ValidateProperty("PermiteAlterar", value);
                    this.RaiseDataMemberChanging("PermiteAlterar");
                    this._PermiteAlterar = value;
                    this.RaiseDataMemberChanged("PermiteAlterar");
                }
            }
        }
        private bool _PermiteAlterar;

        /// <summary>
        /// Nullable decimal with two fractional digits (precision 14:2, format N2), mapped to
        /// VALOR_MAXIMO.
        /// </summary>
        [FunctionalPoint(Precision = @"14:2",
        IsEditable = true,
        CustomMediaTable = @"",
        IsAutomaticSequency = false,
        IsNull = true,
        DomainName = @"",
        KpiName = @"",
        KpiRelatedAttribute = @"",
        DefaultValue = @"",
        DataFormatString = @"N2",
        OrderByOrientation = @"Ascending",
        OrderBySequence = @"-1",
        AggregationFunction = @"None",
        ObjectClass = @"NumericTextBox",
        ConnectedField = @"",
        Mask = @"",
        MaskType = @"",
        ExcludedAsFilter = @"false",
        FilterDataKey = @"LOJA_FORMAS_PGTO.VALOR_MAXIMO")]
        [DataMember(Name = "ValorMaximo", EmitDefaultValue = true)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_FORMAS_PGTO.VALOR_MAXIMO")]
        [XmlAttribute()]
        [Display(Name = "Valor Maximo", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public System.Decimal? ValorMaximo
        {
            get
            {
                return this._ValorMaximo;
            }
            set
            {
                if ((this._ValorMaximo != value))
                {
                    ValidateProperty("ValorMaximo", value);
                    this.RaiseDataMemberChanging("ValorMaximo");
                    this._ValorMaximo = value;
                    this.RaiseDataMemberChanged("ValorMaximo");
                }
            }
        }
        private System.Decimal? _ValorMaximo;

        /// <summary>
        /// Nullable decimal with the same 14:2 precision and N2 format as ValorMaximo, mapped to
        /// VALOR_MINIMO. Each of the two is set and validated through its own setter.
        /// </summary>
        [FunctionalPoint(Precision = @"14:2",
        IsEditable = true,
        CustomMediaTable = @"",
        IsAutomaticSequency = false,
        IsNull = true,
        DomainName = @"",
        KpiName = @"",
        KpiRelatedAttribute = @"",
        DefaultValue = @"",
        DataFormatString = @"N2",
        OrderByOrientation = @"Ascending",
        OrderBySequence = @"-1",
        AggregationFunction = @"None",
        ObjectClass = @"NumericTextBox",
        ConnectedField = @"",
        Mask = @"",
        MaskType = @"",
        ExcludedAsFilter = @"false",
        FilterDataKey = @"LOJA_FORMAS_PGTO.VALOR_MINIMO")]
        [DataMember(Name = "ValorMinimo", EmitDefaultValue = true)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_FORMAS_PGTO.VALOR_MINIMO")]
        [XmlAttribute()]
        [Display(Name = "Valor Minimo", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public System.Decimal? ValorMinimo
        {
            get
            {
                return this._ValorMinimo;
            }
            set
            {
                if ((this._ValorMinimo != value))
                {
                    ValidateProperty("ValorMinimo", value);
                    this.RaiseDataMemberChanging("ValorMinimo");
                    this._ValorMinimo = value;
                    this.RaiseDataMemberChanged("ValorMinimo");
                }
            }
        }
        private System.Decimal? _ValorMinimo;

        /// <summary>
        /// Typed as a nullable DateTime and shown as a date with format d, mapped to VENC_RELATIVO.
        /// </summary>
        [FunctionalPoint(Precision = @"10:0",
        IsEditable = true,
        CustomMediaTable = @"",
        IsAutomaticSequency = false,
        IsNull = true,
        DomainName = @"",
        KpiName = @"",
        KpiRelatedAttribute = @"",
        DefaultValue = @"",
        DataFormatString = @"d",
        OrderByOrientation = @"Ascending",
        OrderBySequence = @"-1",
        AggregationFunction = @"None",
        ObjectClass = @"DateTimeTextBox",
        ConnectedField = @"",
        Mask = @"",
        MaskType = @"",
        ExcludedAsFilter = @"false",
        FilterDataKey = @"LOJA_FORMAS_PGTO.VENC_RELATIVO")]
        [DataMember(Name = "VencRelativo", EmitDefaultValue = true)]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJA_FORMAS_PGTO.VENC_RELATIVO")]
        [XmlAttribute()]
        [Display(Name = "Venc Relativo", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public System.DateTime? VencRelativo
        {
            get
            {
                return this._VencRelativo;
            }
            set
            {
                if ((this._VencRelativo != value))
                {
                    ValidateProperty("VencRelativo", value);
                    this.RaiseDataMemberChanging("VencRelativo");
                    this._VencRelativo = value;
                    this.RaiseDataMemberChanged("VencRelativo");
                }
            }
        }
        private System.DateTime? _VencRelativo;

        /// <summary>
        /// Not among the columns mapped in CreateMetaDataMaps. Its publication key declares it as
        /// the text COD_FORMA_PGTO= followed by the row's code, so a row with code 01 yields
        /// COD_FORMA_PGTO=01. It is excluded as a filter. In OnSearching it is one half of the join
        /// key, matched against LJ_ETL_REPOSITORIO.FILTRO.
        /// </summary>
        [FunctionalPoint(Precision = @"0",
        IsEditable = false,
        CustomMediaTable = @"",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = @"",
        KpiName = @"",
        KpiRelatedAttribute = @"",
        DefaultValue = @"",
        DataFormatString = @"",
        OrderByOrientation = @"Ascending",
        OrderBySequence = @"-1",
        AggregationFunction = @"None",
        ObjectClass = @"TextBox",
        ConnectedField = @"",
        Mask = @"",
        MaskType = @"",
        ExcludedAsFilter = @"true",
        FilterDataKey = @"'COD_FORMA_PGTO=' + LOJA_FORMAS_PGTO.COD_FORMA_PGTO")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"""COD_FORMA_PGTO="" + LOJA_FORMAS_PGTO.COD_FORMA_PGTO")]
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string FiltroRep
        {
            get
            {
                return this._FiltroRep;
            }
            set
            {
                if ((this._FiltroRep != value))
                {
                    ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        /// <summary>
        /// Holds whatever the query materialized or a caller assigned; the getter does no
        /// normalization.
        /// </summary>
        private string _FiltroRep;

        /// <summary>
        /// Its publication key declares it as the constant table name LOJA_FORMAS_PGTO. OnSearching
        /// matches it against LJ_ETL_REPOSITORIO.TABELA, whose rows are already restricted to that
        /// same name. When TabelaRep carries that constant, the join effectively turns on FiltroRep
        /// alone.
        /// </summary>
        [FunctionalPoint(Precision = @"0",
        IsEditable = false,
        CustomMediaTable = @"",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = @"",
        KpiName = @"",
        KpiRelatedAttribute = @"",
        DefaultValue = @"",
        DataFormatString = @"",
        OrderByOrientation = @"Ascending",
        OrderBySequence = @"-1",
        AggregationFunction = @"None",
        ObjectClass = @"TextBox",
        ConnectedField = @"",
        Mask = @"",
        MaskType = @"",
        ExcludedAsFilter = @"true",
        FilterDataKey = @"'LOJA_FORMAS_PGTO'")]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"""LOJA_FORMAS_PGTO""")]
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string TabelaRep
        {
            get
            {
                return this._TabelaRep;
            }
            set
            {
                if ((this._TabelaRep != value))
                {
                    ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        private string _TabelaRep;

        #endregion

        #region Associations

        /// <summary>
        /// Composed detail rows linked by CodFormaPgto on both ends of the association;
        /// IsForeignKey false marks this side as the parent end. Include sends the rows together
        /// with the parent. The getter creates an empty list on first read, so callers such as
        /// AdjustHierarchyForSaving can call Count() without a null check.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore()]
        [Include()]
        [DataMember(Name = "LojaFormasParcelasList", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Association("FK_LojaFormasPgto_LojaFormasParcelas", "CodFormaPgto", "CodFormaPgto", IsForeignKey = false)]
        [Composition()]
        [Display(AutoGenerateField = false)]
        public IEnumerable<LojaFormasParcelas> LojaFormasParcelasList
        {
            get
            {
                if ((this._LojaFormasParcelasList == null))
                {
                    this._LojaFormasParcelasList = new List<LojaFormasParcelas>();
                }

                return this._LojaFormasParcelasList;
            }
            set
            {
                // Unlike the scalar properties, this setter skips ValidateProperty and the
                // data-member changing/changed pair and raises only PropertyChanged. The
                // comparison is by reference, so a new sequence counts as a change even when its
                // contents equal the old ones.
                if ((this._LojaFormasParcelasList != value))
                {
                    this._LojaFormasParcelasList = value;
                    this.RaisePropertyChanged("LojaFormasParcelasList");
                }
            }
        }
        /// <summary>
        /// Null until the getter or setter first runs. The getter replaces null with an empty List.
        /// </summary>
        private IEnumerable<LojaFormasParcelas> _LojaFormasParcelasList;

        #endregion

        /// <summary>
        /// Loads this parent's details. It asks the domain service for details without
        /// associations, passing serializedEntitySearch through as given (null by default). It
        /// keeps only rows whose CodFormaPgto equals this entity's key, and ToArray runs the query
        /// right here. The fresh array replaces LojaFormasParcelasList through its setter, so
        /// PropertyChanged fires once per call. The method is virtual and can be overridden.
        /// </summary>
        public virtual void FillDetails(LjEtlLojaFormasPgtoDomainService context, string serializedEntitySearch = null)
        {
            IQueryable<LojaFormasParcelas> details = context.GetLojaFormasParcelasByEntitySearchNoAssociations(serializedEntitySearch);
            // this.CodFormaPgto is read through the normalizing getter, so the filter compares
            // against the key as the getter returns it, not the raw field.
            this.LojaFormasParcelasList = details.Where(r => r.CodFormaPgto == this.CodFormaPgto).ToArray();
        }

        /// <summary>
        /// Repairs a change set in which detail entries reached the server without links to this
        /// parent. It returns false and changes nothing unless at least one matching orphan exists
        /// and this parent's detail list is still empty. In that case it adopts the orphans as its
        /// details, points each one at this parent and writes index-based associations in both
        /// directions, then returns true.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool adjusted = false;
            // An orphan is a LojaFormasParcelas entry with no parent reference, no current or
            // original associations, and a CodFormaPgto equal to this parent's. The cast to object
            // makes the parent test a plain reference null check rather than any overloaded == on
            // the entity type.
            List<ChangeSetEntry> orphanDetails = changeSet.ChangeSetEntries
                .Where(e => e.Entity is LojaFormasParcelas
                            && (object)((LojaFormasParcelas)e.Entity).LojaFormasPgto == null
                            && e.Associations == null
                            && e.OriginalAssociations == null
                            && ((LojaFormasParcelas)e.Entity).CodFormaPgto == this.CodFormaPgto)
                .ToList();

            // Both conditions must hold. A parent that already has details is left alone even when
            // matching orphans exist, so normally linked details are never replaced by orphans.
            if (orphanDetails.Count > 0 && this.LojaFormasParcelasList.Count() == 0)
            {
                // The list is assigned before the loop, so the parent's details are the same
                // orphan entities whose links are written below.
                this.LojaFormasParcelasList = orphanDetails.Select(e => (LojaFormasParcelas)e.Entity).ToList();
                List<int> detailIndexes = new List<int>();
                // Associations refer to entries by their position in ChangeSetEntries. Example:
                // with this parent at index 0 and orphans at 3 and 5, each orphan gets
                // LojaFormasPgto -> [0] and the parent gets LojaFormasParcelasList -> [3, 5].
                int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry detail in orphanDetails)
                {
                    detailIndexes.Add(changeSet.ChangeSetEntries.IndexOf(detail));
                    ((LojaFormasParcelas)detail.Entity).LojaFormasPgto = this;
                    // Each orphan gets a fresh dictionary. The filter required its Associations to
                    // be null, so no earlier entry is overwritten.
                    detail.Associations = new Dictionary<string, int[]>();
                    detail.Associations.Add("LojaFormasPgto", new int[] { entityIndex });
                }

                adjusted = true;
                // An existing dictionary on the parent entry is kept and extended; a new one is
                // created only when none exists.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }

                // Dictionary.Add throws if the parent entry already has a LojaFormasParcelasList
                // key. A second call on the same parent does not get this far, because the list is
                // no longer empty and the guard above skips the block.
                entity.Associations.Add("LojaFormasParcelasList", detailIndexes.ToArray());
            }

            return adjusted;
        }

        /// <summary>
        /// Extends the base class's EDM metadata with this entity's column map. It reuses the base
        /// entry for POS9531.LOJA_FORMAS_PGTO if one exists, or adds a new one with CheckExistence
        /// false. It then appends one Source-to-Target pair per mapped property and returns the
        /// whole list, including any base entries.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();

            // FirstOrDefault takes the first entry with this set name. If the base list held
            // several such entries, only the first receives the property pairs.
            EdmEntityMetaData map = maps.Where(e => e.QualifiedEntitySetName == "POS9531.LOJA_FORMAS_PGTO").FirstOrDefault();
            if (map == null)
            {
                map = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.LOJA_FORMAS_PGTO), QualifiedEntitySetName = "POS9531.LOJA_FORMAS_PGTO" };
                maps.Add(map);
            }

            // Twelve pairs are appended, each from a property name to its column name. Only
            // CodFormaPgto is flagged IsKey, and none is flagged IsFK. FiltroRep, TabelaRep and
            // the detail list get no pair. The pairs are added to whatever PropertiesMap the found
            // entry already held.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "AtivarEm", Target = "ATIVAR_EM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_FORMAS_PGTO", RelationPropertyName = "LOJA_FORMAS_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "FormaPgto", Target = "FORMA_PGTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_FORMAS_PGTO", RelationPropertyName = "LOJA_FORMAS_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataCriacao", Target = "DATA_CRIACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_FORMAS_PGTO", RelationPropertyName = "LOJA_FORMAS_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DesativarEm", Target = "DESATIVAR_EM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_FORMAS_PGTO", RelationPropertyName = "LOJA_FORMAS_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorMaximo", Target = "VALOR_MAXIMO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_FORMAS_PGTO", RelationPropertyName = "LOJA_FORMAS_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorMinimo", Target = "VALOR_MINIMO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_FORMAS_PGTO", RelationPropertyName = "LOJA_FORMAS_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "VencRelativo", Target = "VENC_RELATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_FORMAS_PGTO", RelationPropertyName = "LOJA_FORMAS_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodFormaPgto", Target = "COD_FORMA_PGTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_FORMAS_PGTO", RelationPropertyName = "LOJA_FORMAS_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PermiteAlterar", Target = "PERMITE_ALTERAR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_FORMAS_PGTO", RelationPropertyName = "LOJA_FORMAS_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescontoPorItem", Target = "DESCONTO_POR_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_FORMAS_PGTO", RelationPropertyName = "LOJA_FORMAS_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_FORMAS_PGTO", RelationPropertyName = "LOJA_FORMAS_PGTO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ParcelasCartaoInicial", Target = "PARCELAS_CARTAO_INICIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_FORMAS_PGTO", RelationPropertyName = "LOJA_FORMAS_PGTO" });

            return maps;
        }

        /// <summary>
        /// Adds nothing to the base Entity handling of property changes.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Rewrites the caller's query in place, since the parameter is by ref. This happens only
        /// when the search list has an Exporting entry whose CARGA value is not true. The query is
        /// then joined with the distinct FILTRO/TABELA pairs recorded in LJ_ETL_REPOSITORIO for
        /// this table, for the requested VERSAO and creation times up to DATA_HORA_CRIACAO, limited
        /// to PAGINACAO_TAKE pairs. With no Exporting entry, or with CARGA true, the query is
        /// returned untouched.
        /// </summary>
        public static void OnSearching(ref IQueryable<LojaFormasPgto> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The context is read from the query's own Context property, so both sides of the join
            // come from the same ExtendedPOS9531 context.
            ExtendedPOS9531 POS9531Context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
            // The ?. operator turns a null searchList into a null contextParameters instead of
            // throwing. If several Exporting entries exist, only the first is used.
            EntitySearch contextParameters = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();

            // Both defaults hold when the entry is missing or the value is absent: carga false and
            // take 0. Each value is fetched twice, once for the null test and once for the cast.
            bool carga = false;
            int take = 0;
            if(!contextParameters.IsNullOrEmpty())
            {
                carga = (contextParameters.GetExpressionValue("CARGA", 1)!=null?(bool)contextParameters.GetExpressionValue("CARGA", 1):false);
                // The cast unboxes, so PAGINACAO_TAKE must be boxed as an int and CARGA as a bool.
                // A value boxed as another numeric type, such as a long, makes the cast throw
                // InvalidCastException.
                take = (contextParameters.GetExpressionValue("PAGINACAO_TAKE", 1) != null ? (int)contextParameters.GetExpressionValue("PAGINACAO_TAKE", 1) : 0);
            }           

            // Only incremental exports are narrowed. A full load (CARGA true) keeps every row the
            // incoming query already selects.
            if (!contextParameters.IsNullOrEmpty() && !carga)
            {
                // Unlike CARGA and PAGINACAO_TAKE, these two values are cast without a null check.
                // An incremental Exporting entry must supply both; a missing DATA_HORA_CRIACAO
                // makes the DateTime unboxing throw NullReferenceException.
                var dtHrLeituraRepositorio = (DateTime)contextParameters.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                // The repository side keeps LOJA_FORMAS_PGTO entries for this version created at
                // or before the cut-off. It groups them into distinct (FILTRO, TABELA) pairs and
                // takes the first take pairs. An entity is kept when its (FiltroRep, TabelaRep)
                // equals one of them, and since pairs are distinct, each entity appears at most
                // once. Example: take 500 with 3 distinct pairs keeps entities matching any of the
                // 3; take 0, from a missing PAGINACAO_TAKE, yields no pairs and an empty result.
                var versao = (string)contextParameters.GetExpressionValue("VERSAO", 1);
                //Filtra pela versão do export (LJ_ETL_REPOSITORIO)
                searchDefinition = searchDefinition.Join(
                POS9531Context.LJ_ETL_REPOSITORIO
                              .Where(entityA0 => entityA0.TABELA == "LOJA_FORMAS_PGTO" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao)
                              .OrderBy(entityA0 => entityA0.ID)
                              .Select(entityA0 => new
                              {
                                  FiltroRep = entityA0.FILTRO,
                                  TabelaRep = entityA0.TABELA
                              })
                              .GroupBy(rg0 => new
                              {
                                  rg0.FiltroRep,
                                  rg0.TabelaRep
                              })
                              .Select(entity1 => new
                              {
                                  FILTRO = entity1.Key.FiltroRep,
                                  TABELA = entity1.Key.TabelaRep
                              })
                              .Take(take)
                ,
                          entity0 => new
                          {
                              FiltroRep = entity0.FiltroRep,
                              TabelaRep = entity0.TabelaRep
                          },
                          entity1 => new
                          {
                              FiltroRep = entity1.FILTRO,
                              TabelaRep = entity1.TABELA
                          },
                          (entity0, entity1) => entity0);
            }
        }

        #region IEntityFilter Members

        public void OnAfterAdd()
        {

        }

        public void OnBeforeDelete()
        {
        }

        #endregion

        /// <summary>
        /// Excluded from DataContract and XML serialization, and its getter returns null.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get 
            {
                return null;
            }
        }

        #region Visual State (AD03) ----------------------------------------------------------------

        /// <summary>
        /// Per-field UI state rule, kept out of DataContract and XML serialization so it travels
        /// apart from the row data. Its setter compares by reference and raises only
        /// PropertyChanged, without ValidateProperty or the data-member pair, so rule changes are
        /// not reported as data changes. The other scalar fields each have a rule of this same
        /// shape below.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule AtivarEmStateRule
        {
            get
            {
                return this._AtivarEmStateRule;
            }
            set
            {
                if (this._AtivarEmStateRule != value)
                {
                    this._AtivarEmStateRule = value;
                    this.RaisePropertyChanged("AtivarEmStateRule");
                }
            }
        }
        private VisualStateRule _AtivarEmStateRule;

        /// <summary>
        /// Rule for the key field. It is kept separate from CodFormaPgto itself, so assigning a
        /// rule never touches the key's normalization or validation.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodFormaPgtoStateRule
        {
            get
            {
                return this._CodFormaPgtoStateRule;
            }
            set
            {
                if (this._CodFormaPgtoStateRule != value)
                {
                    this._CodFormaPgtoStateRule = value;
                    this.RaisePropertyChanged("CodFormaPgtoStateRule");
                }
            }
        }
        private VisualStateRule _CodFormaPgtoStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataCriacaoStateRule
        {
            get
            {
                return this._DataCriacaoStateRule;
            }
            set
            {
                if (this._DataCriacaoStateRule != value)
                {
                    this._DataCriacaoStateRule = value;
                    this.RaisePropertyChanged("DataCriacaoStateRule");
                }
            }
        }
        private VisualStateRule _DataCriacaoStateRule;

        /// <summary>
        /// Rule for DataParaTransferencia, the field that carries the ordering sequence.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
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
        private VisualStateRule _DataParaTransferenciaStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DesativarEmStateRule
        {
            get
            {
                return this._DesativarEmStateRule;
            }
            set
            {
                if (this._DesativarEmStateRule != value)
                {
                    this._DesativarEmStateRule = value;
                    this.RaisePropertyChanged("DesativarEmStateRule");
                }
            }
        }
        private VisualStateRule _DesativarEmStateRule;

        /// <summary>
        /// Rule for the non-nullable DescontoPorItem. As with every rule here, null is a valid,
        /// unset state.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DescontoPorItemStateRule
        {
            get
            {
                return this._DescontoPorItemStateRule;
            }
            set
            {
                if (this._DescontoPorItemStateRule != value)
                {
                    this._DescontoPorItemStateRule = value;
                    this.RaisePropertyChanged("DescontoPorItemStateRule");
                }
            }
        }
        private VisualStateRule _DescontoPorItemStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FormaPgtoStateRule
        {
            get
            {
                return this._FormaPgtoStateRule;
            }
            set
            {
                if (this._FormaPgtoStateRule != value)
                {
                    this._FormaPgtoStateRule = value;
                    this.RaisePropertyChanged("FormaPgtoStateRule");
                }
            }
        }
        private VisualStateRule _FormaPgtoStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ParcelasCartaoInicialStateRule
        {
            get
            {
                return this._ParcelasCartaoInicialStateRule;
            }
            set
            {
                if (this._ParcelasCartaoInicialStateRule != value)
                {
                    this._ParcelasCartaoInicialStateRule = value;
                    this.RaisePropertyChanged("ParcelasCartaoInicialStateRule");
                }
            }
        }
        private VisualStateRule _ParcelasCartaoInicialStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PermiteAlterarStateRule
        {
            get
            {
                return this._PermiteAlterarStateRule;
            }
            set
            {
                if (this._PermiteAlterarStateRule != value)
                {
                    this._PermiteAlterarStateRule = value;
                    this.RaisePropertyChanged("PermiteAlterarStateRule");
                }
            }
        }
        private VisualStateRule _PermiteAlterarStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ValorMaximoStateRule
        {
            get
            {
                return this._ValorMaximoStateRule;
            }
            set
            {
                if (this._ValorMaximoStateRule != value)
                {
                    this._ValorMaximoStateRule = value;
                    this.RaisePropertyChanged("ValorMaximoStateRule");
                }
            }
        }
        private VisualStateRule _ValorMaximoStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ValorMinimoStateRule
        {
            get
            {
                return this._ValorMinimoStateRule;
            }
            set
            {
                if (this._ValorMinimoStateRule != value)
                {
                    this._ValorMinimoStateRule = value;
                    this.RaisePropertyChanged("ValorMinimoStateRule");
                }
            }
        }
        private VisualStateRule _ValorMinimoStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule VencRelativoStateRule
        {
            get
            {
                return this._VencRelativoStateRule;
            }
            set
            {
                if (this._VencRelativoStateRule != value)
                {
                    this._VencRelativoStateRule = value;
                    this.RaisePropertyChanged("VencRelativoStateRule");
                }
            }
        }
        private VisualStateRule _VencRelativoStateRule;

        /// <summary>
        /// Rules exist for FiltroRep and TabelaRep as well, although those two fields have no
        /// column pair in CreateMetaDataMaps.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return this._FiltroRepStateRule;
            }
            set
            {
                if (this._FiltroRepStateRule != value)
                {
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        private VisualStateRule _FiltroRepStateRule;

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return this._TabelaRepStateRule;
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
        private VisualStateRule _TabelaRepStateRule;

        /// <summary>
        /// Created by the getter below on first read. No setter exists and nothing here reassigns
        /// the field, so callers change the rule's members instead of replacing the object.
        /// </summary>
        private LojaFormasParcelasVisualStateRule _LojaFormasParcelasListStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public LojaFormasParcelasVisualStateRule LojaFormasParcelasListStateRule
        {
            get
            {
                if (this._LojaFormasParcelasListStateRule == null)
                {
                    this._LojaFormasParcelasListStateRule = new LojaFormasParcelasVisualStateRule();
                }

                return this._LojaFormasParcelasListStateRule;
            }
        }

        /// <summary>
        /// Holds the state rules for the detail rows: one named All plus one per named field. Each
        /// raises its own PropertyChanged, so a listener on the parent's
        /// LojaFormasParcelasListStateRule learns which rule changed. It implements
        /// INotifyPropertyChanged itself because, unlike the entity, it has no base class supplying
        /// RaisePropertyChanged.
        /// </summary>
        public class LojaFormasParcelasVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                // The event is invoked only when the IsNull check finds at least one handler
                // attached.
                if (!this.PropertyChanged.IsNull())
                {
                    this.PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Wraps the name in PropertyChangedEventArgs and routes it through the virtual
            /// OnPropertyChanged, so a derived rule class can intercept every notification.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Stored and notified exactly like the per-field rules. Nothing in this class derives
            /// the per-field rules from it, so any combining happens in the code that reads them.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if (this._All != value)
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            private VisualStateRule _All;

            /// <summary>
            /// Detail-level rule named like the parent's key property, but held independently of
            /// the parent's CodFormaPgtoStateRule.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule CodFormaPgto
            {
                get
                {
                    return this._CodFormaPgto;
                }
                set
                {
                    if (this._CodFormaPgto != value)
                    {
                        this._CodFormaPgto = value;
                        this.RaisePropertyChanged("CodFormaPgto");
                    }
                }
            }
            private VisualStateRule _CodFormaPgto;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule DataParaTransferencia
            {
                get
                {
                    return this._DataParaTransferencia;
                }
                set
                {
                    if (this._DataParaTransferencia != value)
                    {
                        this._DataParaTransferencia = value;
                        this.RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }
            private VisualStateRule _DataParaTransferencia;

            /// <summary>
            /// Like the others, this setter stores the new reference and notifies only when it
            /// differs from the stored one.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule DiasVencimento
            {
                get
                {
                    return this._DiasVencimento;
                }
                set
                {
                    if (this._DiasVencimento != value)
                    {
                        this._DiasVencimento = value;
                        this.RaisePropertyChanged("DiasVencimento");
                    }
                }
            }
            private VisualStateRule _DiasVencimento;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule LxMetodoPgto
            {
                get
                {
                    return this._LxMetodoPgto;
                }
                set
                {
                    if (this._LxMetodoPgto != value)
                    {
                        this._LxMetodoPgto = value;
                        this.RaisePropertyChanged("LxMetodoPgto");
                    }
                }
            }
            private VisualStateRule _LxMetodoPgto;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Parcela
            {
                get
                {
                    return this._Parcela;
                }
                set
                {
                    if (this._Parcela != value)
                    {
                        this._Parcela = value;
                        this.RaisePropertyChanged("Parcela");
                    }
                }
            }
            private VisualStateRule _Parcela;

            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Porcentagem
            {
                get
                {
                    return this._Porcentagem;
                }
                set
                {
                    if (this._Porcentagem != value)
                    {
                        this._Porcentagem = value;
                        this.RaisePropertyChanged("Porcentagem");
                    }
                }
            }
            private VisualStateRule _Porcentagem;

            /// <summary>
            /// Last of the detail rules. Reassigning the instance already stored is silent, so a
            /// caller that mutates a rule in place must raise its own notification if listeners
            /// need one.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule TipoPgto
            {
                get
                {
                    return this._TipoPgto;
                }
                set
                {
                    if (this._TipoPgto != value)
                    {
                        this._TipoPgto = value;
                        this.RaisePropertyChanged("TipoPgto");
                    }
                }
            }
            private VisualStateRule _TipoPgto;
        }

        #endregion -------------------------------------------------------------------------------
    }
} 
