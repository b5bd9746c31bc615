/*
 * Defines a serializable data-contract entity for one row of the POS9502.LOJA_VENDA_PROMOCAO set,
 * identified by CodigoFilial, DataVenda, IdPromocao, Item and Ticket, with a parent LojaVenda
 * reference and a child collection of LojaVendaPromocaoCupom rows. Column setters send each real
 * change through ValidateProperty, RaiseDataMemberChanging and RaiseDataMemberChanged on the
 * Entity base, while navigation and state-rule setters raise only RaisePropertyChanged. Children
 * reach the collection by two paths: FillDetails queries them from the domain service, and
 * AdjustHierarchyForSaving links unattached child entries found in a ChangeSet and records
 * change-set indexes in both directions. CreateMetaDataMaps extends the base metadata list with
 * the column map for this set, and OnAfterAdd gives new rows a random IdPromocao.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// L:ETL.EDM.LOJA_VENDA.[CreateSerializationAndRestoreMethodFakes()]
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = @"LojaVendaPromocao")]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_VENDA_PROMOCAO as #Alias#  where #Alias#.DATA_VENDA == #ParentAlias#.DATA_VENDA && #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.TICKET == #ParentAlias#.TICKET];EdmEntityName[LOJA_VENDA_PROMOCAO];EdmParentEntityName[LOJA_VENDA];IsIQueryable[true]")]
    [global::Beltaro.Tools.InjectClientsideCodeAttribute("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_item == null) _item =  String.Empty;
            if (_ticket == null) _ticket =  String.Empty;")]
    [global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys = "LOJA_VENDA_PROMOCAO.CODIGO_FILIAL,LOJA_VENDA_PROMOCAO.DATA_VENDA,LOJA_VENDA_PROMOCAO.ID_PROMOCAO,LOJA_VENDA_PROMOCAO.ITEM,LOJA_VENDA_PROMOCAO.TICKET", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    public class LojaVendaPromocao : global::Beltaro.Data.Entity
    {
        #region Primitive Properties

        /// <summary>
        /// Nullable backing value where null stands for an empty column; the property's
        /// FunctionalPoint text declares IsNull[true], precision 9:2 and the N2 display format.
        /// </summary>
        private decimal? _BaseCalculo;

        /// <summary>
        /// Optional text capped at 100 characters by BeltaroStringLength; unlike the key strings,
        /// its getter returns null as stored instead of normalising it.
        /// </summary>
        private string _Campanha;

        /// <summary>
        /// One of the five key parts; it starts null, but the CodigoFilial getter swaps null or
        /// empty for String.Empty the first time it is read.
        /// </summary>
        private string _CodigoFilial;

        /// <summary>
        /// Non-nullable DateTime, so it reads DateTime.MinValue until assigned; the data contract
        /// still marks it IsRequired, so the member is always present in the payload.
        /// </summary>
        private System.DateTime _DataParaTransferencia;

        /// <summary>
        /// Key part that also belongs to the three values shared with the parent LojaVenda and the
        /// four shared with coupon children; it reads DateTime.MinValue until assigned.
        /// </summary>
        private System.DateTime _DataVenda;

        /// <summary>
        /// Optional text of at most 250 characters per its BeltaroStringLength attribute; returned
        /// exactly as stored, null included.
        /// </summary>
        private string _DescPromocao;

        /// <summary>
        /// Required short with no null state, so an unset value reads 0 and cannot be told apart
        /// from an explicit 0.
        /// </summary>
        private short _IdBeneficio;

        /// <summary>
        /// Key part that OnAfterAdd fills with a random non-negative int; it is also the fourth
        /// value that links this row to its coupon children.
        /// </summary>
        private int _IdPromocao;

        /// <summary>
        /// Key part of at most 4 characters; FillDetails and AdjustHierarchyForSaving match
        /// children without it, so rows that differ only in Item select the same coupon rows.
        /// </summary>
        private string _Item;

        /// <summary>
        /// Optional string of up to 25 characters with no normalisation on read.
        /// </summary>
        private string _NsuTransacao;

        /// <summary>
        /// Nullable amount with FunctionalPoint precision 9:2 and N2 formatting; null means no
        /// value was stored.
        /// </summary>
        private decimal? _PrecoUnitario;

        /// <summary>
        /// Nullable short, so a stored quantity ranges from -32768 to 32767 and null means the
        /// column is empty.
        /// </summary>
        private short? _Qtde;

        /// <summary>
        /// Key part of at most 8 characters; like CodigoFilial and Item, its getter turns null or
        /// empty into String.Empty.
        /// </summary>
        private string _Ticket;

        /// <summary>
        /// Nullable short; no code here reads or derives anything from it.
        /// </summary>
        private short? _TipoMotor;

        /// <summary>
        /// Nullable amount with precision 9:2; nothing in this class computes it from PrecoUnitario
        /// or Qtde.
        /// </summary>
        private decimal? _ValorDesconto;

        /// <summary>
        /// Required short defaulting to 0, like IdBeneficio.
        /// </summary>
        private short _VersaoMapa;

        /// <summary>
        /// Serialized both as a data member and as an XML attribute; RoundtripOriginal makes the
        /// original value travel back with updates, and EmitDefaultValue true keeps a null value in
        /// the payload instead of omitting it.
        /// </summary>
        [DataMember(Name = @"BaseCalculo", EmitDefaultValue = true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.BASE_CALCULO")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Base Calculo", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.BASE_CALCULO]")]
        public decimal? BaseCalculo
        {
            get
            {
                return this._BaseCalculo;
            }
            // Uses lifted decimal? comparison: null over null raises nothing, and 12.50 over 12.5
            // also raises nothing because decimal equality ignores trailing zeros, so the stored
            // scale stays as it was.
            set
            {
                if ((this._BaseCalculo != value))
                {
                    // Validation runs first, while the field still holds the old value, so a
                    // validator sees the candidate through its argument rather than through the
                    // property.
                    this.ValidateProperty("BaseCalculo", value);
                    // Changing fires before the write and Changed after it; reordering these three
                    // lines would give listeners the wrong before and after state.
                    this.RaiseDataMemberChanging("BaseCalculo");
                    this._BaseCalculo = value;
                    this.RaiseDataMemberChanged("BaseCalculo");
                }
            }
        }

        /// <summary>
        /// Neither key nor required; the only constraint attached here is the 100-character
        /// BeltaroStringLength.
        /// </summary>
        [DataMember(Name = @"Campanha", EmitDefaultValue = true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.CAMPANHA")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Campanha", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroStringLength(100)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.CAMPANHA]")]
        public string Campanha
        {
            get
            {
                return this._Campanha;
            }
            set
            {
                // String != is ordinal value equality, so assigning "abc" over "ABC" counts as a
                // change, while an equal copy of the current text raises nothing.
                if ((this._Campanha != value))
                {
                    this.ValidateProperty("Campanha", value);
                    this.RaiseDataMemberChanging("Campanha");
                    this._Campanha = value;
                    this.RaiseDataMemberChanged("Campanha");
                }
            }
        }

        /// <summary>
        /// Key part marked Required and limited to 6 characters; the same name appears in the
        /// member lists of both associations further down.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [DataMember(IsRequired = true, Name = @"CodigoFilial", EmitDefaultValue = true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.CODIGO_FILIAL")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Codigo Filial", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [global::Beltaro.Tools.BeltaroStringLength(6)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.CODIGO_FILIAL]")]
        public string CodigoFilial
        {
            get
            {
                // Normalisation happens in the getter, so turning null into String.Empty writes
                // the field without validation or change events; key comparisons in FillDetails
                // and AdjustHierarchyForSaving therefore compare against String.Empty, never null.
                if (this._CodigoFilial.IsNullOrEmpty()) this._CodigoFilial = String.Empty;
                return this._CodigoFilial;
            }
            set
            {
                // Compares against the raw field rather than the getter, so assigning String.Empty
                // while the field is still null counts as a change and raises both events.
                if ((this._CodigoFilial != value))
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Required but not part of the key; the d in its FunctionalPoint text is the .NET
        /// short-date format string.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"DataParaTransferencia", EmitDefaultValue = true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.DATA_PARA_TRANSFERENCIA")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Data Para Transferencia", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.DATA_PARA_TRANSFERENCIA]")]
        public System.DateTime DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // DateTime inequality compares ticks only, so a Utc value over a Local value with
                // the same ticks raises nothing and the stored Kind is kept.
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
        /// Key part and shared with the parent: the class-level SubQueryInfo text joins on
        /// DATA_VENDA, CODIGO_FILIAL and TICKET.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [DataMember(IsRequired = true, Name = @"DataVenda", EmitDefaultValue = true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.DATA_VENDA")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Data Venda", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.DATA_VENDA]")]
        public System.DateTime DataVenda
        {
            get
            {
                return this._DataVenda;
            }
            set
            {
                // A new date is not pushed to LojaVendaPromocaoCupomList or to LojaVenda; children
                // already attached keep their own DataVenda and stop matching this row.
                if ((this._DataVenda != value))
                {
                    this.ValidateProperty("DataVenda", value);
                    this.RaiseDataMemberChanging("DataVenda");
                    this._DataVenda = value;
                    this.RaiseDataMemberChanged("DataVenda");
                }
            }
        }

        /// <summary>
        /// Optional description, not used by any query or association in this class.
        /// </summary>
        [DataMember(Name = @"DescPromocao", EmitDefaultValue = true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.DESC_PROMOCAO")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Desc Promocao", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroStringLength(250)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.DESC_PROMOCAO]")]
        public string DescPromocao
        {
            get
            {
                return this._DescPromocao;
            }
            set
            {
                // Same change gate as the other string columns: ordinal comparison, then
                // validation, Changing, write and Changed.
                if ((this._DescPromocao != value))
                {
                    this.ValidateProperty("DescPromocao", value);
                    this.RaiseDataMemberChanging("DescPromocao");
                    this._DescPromocao = value;
                    this.RaiseDataMemberChanged("DescPromocao");
                }
            }
        }

        /// <summary>
        /// Required non-key short with FunctionalPoint precision 6:0.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"IdBeneficio", EmitDefaultValue = true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.ID_BENEFICIO")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Id Beneficio", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.ID_BENEFICIO]")]
        public short IdBeneficio
        {
            get
            {
                return this._IdBeneficio;
            }
            set
            {
                // Plain short equality; because the type has no null state, 0 is the only reset
                // value.
                if ((this._IdBeneficio != value))
                {
                    this.ValidateProperty("IdBeneficio", value);
                    this.RaiseDataMemberChanging("IdBeneficio");
                    this._IdBeneficio = value;
                    this.RaiseDataMemberChanged("IdBeneficio");
                }
            }
        }

        /// <summary>
        /// Key part; its FunctionalPoint text flags IsAutomaticSequency[true], and in this class
        /// the value is produced by OnAfterAdd.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [DataMember(IsRequired = true, Name = @"IdPromocao", EmitDefaultValue = true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.ID_PROMOCAO")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Id Promocao", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.ID_PROMOCAO]")]
        public int IdPromocao
        {
            get
            {
                return this._IdPromocao;
            }
            set
            {
                // Changing IdPromocao after children are attached leaves their IdPromocao as is,
                // so a later FillDetails no longer finds them and AdjustHierarchyForSaving no
                // longer matches them.
                if ((this._IdPromocao != value))
                {
                    this.ValidateProperty("IdPromocao", value);
                    this.RaiseDataMemberChanging("IdPromocao");
                    this._IdPromocao = value;
                    this.RaiseDataMemberChanged("IdPromocao");
                }
            }
        }

        /// <summary>
        /// Key part, Required, at most 4 characters; its FunctionalPoint text also flags
        /// IsAutomaticSequency[true], though nothing in this class assigns it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [DataMember(IsRequired = true, Name = @"Item", EmitDefaultValue = true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.ITEM")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Item", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [global::Beltaro.Tools.BeltaroStringLength(4)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.ITEM]")]
        public string Item
        {
            get
            {
                // Same getter normalisation as CodigoFilial: a null or empty field is replaced by
                // String.Empty before it is returned.
                if (this._Item.IsNullOrEmpty()) this._Item = String.Empty;
                return this._Item;
            }
            set
            {
                // Compares with the raw field, so the first assignment of String.Empty over an
                // untouched null still raises events.
                if ((this._Item != value))
                {
                    this.ValidateProperty("Item", value);
                    this.RaiseDataMemberChanging("Item");
                    this._Item = value;
                    this.RaiseDataMemberChanged("Item");
                }
            }
        }

        /// <summary>
        /// Optional value of up to 25 characters; stored and returned as given.
        /// </summary>
        [DataMember(Name = @"NsuTransacao", EmitDefaultValue = true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.NSU_TRANSACAO")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Nsu Transacao", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroStringLength(25)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.NSU_TRANSACAO]")]
        public string NsuTransacao
        {
            get
            {
                return this._NsuTransacao;
            }
            set
            {
                // Ordinal string comparison; null over null is a no-op.
                if ((this._NsuTransacao != value))
                {
                    this.ValidateProperty("NsuTransacao", value);
                    this.RaiseDataMemberChanging("NsuTransacao");
                    this._NsuTransacao = value;
                    this.RaiseDataMemberChanged("NsuTransacao");
                }
            }
        }

        /// <summary>
        /// Nullable amount, precision 9:2, N2 format; independent of BaseCalculo and ValorDesconto
        /// in this class.
        /// </summary>
        [DataMember(Name = @"PrecoUnitario", EmitDefaultValue = true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.PRECO_UNITARIO")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Preco Unitario", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.PRECO_UNITARIO]")]
        public decimal? PrecoUnitario
        {
            get
            {
                return this._PrecoUnitario;
            }
            set
            {
                // Lifted decimal comparison: 5.00 over 5 raises nothing, and null over 5 counts as
                // a change.
                if ((this._PrecoUnitario != value))
                {
                    this.ValidateProperty("PrecoUnitario", value);
                    this.RaiseDataMemberChanging("PrecoUnitario");
                    this._PrecoUnitario = value;
                    this.RaiseDataMemberChanged("PrecoUnitario");
                }
            }
        }

        /// <summary>
        /// Nullable quantity; not required, so null passes without a BeltaroRequired check.
        /// </summary>
        [DataMember(Name = @"Qtde", EmitDefaultValue = true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.QTDE")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Qtde", Description = @"", Order = 11, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.QTDE]")]
        public short? Qtde
        {
            get
            {
                return this._Qtde;
            }
            set
            {
                // short? comparison treats null and 0 as different, so replacing null with 0
                // raises both events.
                if ((this._Qtde != value))
                {
                    this.ValidateProperty("Qtde", value);
                    this.RaiseDataMemberChanging("Qtde");
                    this._Qtde = value;
                    this.RaiseDataMemberChanged("Qtde");
                }
            }
        }

        /// <summary>
        /// Key part, Required, up to 8 characters, and the third of the values shared with the
        /// parent LojaVenda.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [DataMember(IsRequired = true, Name = @"Ticket", EmitDefaultValue = true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.TICKET")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Ticket", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [global::Beltaro.Tools.BeltaroStringLength(8)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.TICKET]")]
        public string Ticket
        {
            get
            {
                // Reads back String.Empty for an unset ticket, which is what the key filters in
                // FillDetails and AdjustHierarchyForSaving compare against.
                if (this._Ticket.IsNullOrEmpty()) this._Ticket = String.Empty;
                return this._Ticket;
            }
            set
            {
                // Ordinal comparison against the raw field; children keep their own Ticket when
                // this one changes.
                if ((this._Ticket != value))
                {
                    this.ValidateProperty("Ticket", value);
                    this.RaiseDataMemberChanging("Ticket");
                    this._Ticket = value;
                    this.RaiseDataMemberChanged("Ticket");
                }
            }
        }

        /// <summary>
        /// Nullable short with no derived behaviour in this class.
        /// </summary>
        [DataMember(Name = @"TipoMotor", EmitDefaultValue = true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.TIPO_MOTOR")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Tipo Motor", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.TIPO_MOTOR]")]
        public short? TipoMotor
        {
            get
            {
                return this._TipoMotor;
            }
            set
            {
                // Null over null is a no-op; any other difference goes through validation and both
                // data-member events.
                if ((this._TipoMotor != value))
                {
                    this.ValidateProperty("TipoMotor", value);
                    this.RaiseDataMemberChanging("TipoMotor");
                    this._TipoMotor = value;
                    this.RaiseDataMemberChanged("TipoMotor");
                }
            }
        }

        /// <summary>
        /// Nullable amount with precision 9:2 and N2 formatting.
        /// </summary>
        [DataMember(Name = @"ValorDesconto", EmitDefaultValue = true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.VALOR_DESCONTO")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Valor Desconto", Description = @"", Order = 11, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[9:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.VALOR_DESCONTO]")]
        public decimal? ValorDesconto
        {
            get
            {
                return this._ValorDesconto;
            }
            set
            {
                // Lifted comparison: 0.50 over 0.5 raises nothing because the two decimals are
                // equal.
                if ((this._ValorDesconto != value))
                {
                    this.ValidateProperty("ValorDesconto", value);
                    this.RaiseDataMemberChanging("ValorDesconto");
                    this._ValorDesconto = value;
                    this.RaiseDataMemberChanged("ValorDesconto");
                }
            }
        }

        /// <summary>
        /// Required non-key short; like IdBeneficio it reads 0 until assigned.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"VersaoMapa", EmitDefaultValue = true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.VERSAO_MAPA")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Versao Mapa", Description = @"", Order = 12, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.VERSAO_MAPA]")]
        public short VersaoMapa
        {
            get
            {
                return this._VersaoMapa;
            }
            set
            {
                // Plain value comparison; assigning the current value again skips validation and
                // notifications.
                if ((this._VersaoMapa != value))
                {
                    this.ValidateProperty("VersaoMapa", value);
                    this.RaiseDataMemberChanging("VersaoMapa");
                    this._VersaoMapa = value;
                    this.RaiseDataMemberChanged("VersaoMapa");
                }
            }
        }

        #endregion

        #region EDM Navigations

        #region LojaVenda (0 .. 0) N:1         

        /// <summary>
        /// Parent reference; nothing in this class assigns it, so it holds whatever a caller or
        /// deserialization put there.
        /// </summary>
        private LojaVenda _LojaVenda;

        /// <summary>
        /// The association pairs DataVenda, CodigoFilial and Ticket on both sides with IsForeignKey
        /// true, so those three properties on this row carry the link; Include lets a loaded parent
        /// travel with query results.
        /// </summary>
        [DataMember(Name = @"LojaVenda", EmitDefaultValue = true)]
        [Include()]
        [System.Xml.Serialization.SoapIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LojaVenda_LojaVendaPromocao", "DataVenda,CodigoFilial,Ticket", "DataVenda,CodigoFilial,Ticket", IsForeignKey = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        public LojaVenda LojaVenda
        {
            get
            {
                return this._LojaVenda;
            }
            set
            {
                // Compares references with != and skips ValidateProperty and the
                // DataMemberChanging/Changed pair entirely.
                if ((this._LojaVenda != value))
                {
                    this._LojaVenda = value;
                    // Changing the parent also does not copy its key values into DataVenda,
                    // CodigoFilial or Ticket.
                    base.RaisePropertyChanged("LojaVenda");
                }
            }
        }

        #endregion

        #region LojaVendaPromocaoCupomList (0 .. n) 1:N         

        /// <summary>
        /// Starts null; the getter supplies an empty List, FillDetails stores an array and
        /// AdjustHierarchyForSaving a List, so the runtime type varies.
        /// </summary>
        private IEnumerable<LojaVendaPromocaoCupom> _LojaVendaPromocaoCupomList;

        /// <summary>
        /// Composition marks the coupons as owned by this row; the association matches
        /// CodigoFilial, Ticket, DataVenda and IdPromocao, and IsForeignKey false places the
        /// foreign key on the child side.
        /// </summary>
        [DataMember(Name = @"LojaVendaPromocaoCupomList", EmitDefaultValue = true)]
        [Include()]
        [System.Xml.Serialization.SoapIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LojaVendaPromocao_LojaVendaPromocaoCupom", "CodigoFilial,Ticket,DataVenda,IdPromocao", "CodigoFilial,Ticket,DataVenda,IdPromocao", IsForeignKey = false)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        public IEnumerable<LojaVendaPromocaoCupom> LojaVendaPromocaoCupomList
        {
            get
            {
                // Lazy creation means readers such as Count() in AdjustHierarchyForSaving never
                // see null, even after the setter was given null.
                if ((this._LojaVendaPromocaoCupomList == null))
                {
                    this._LojaVendaPromocaoCupomList = new List<LojaVendaPromocaoCupom>();
                }
                return this._LojaVendaPromocaoCupomList;
            }
            set
            {
                // Reference comparison only: reassigning the same instance raises nothing even if
                // its contents changed meanwhile.
                if ((this._LojaVendaPromocaoCupomList != value))
                {
                    this._LojaVendaPromocaoCupomList = value;
                    base.RaisePropertyChanged("LojaVendaPromocaoCupomList");
                }
            }
        }

        #endregion

        #region Operations

        #region InvokeOperation

        /// <summary>
        /// Loads coupon children for this row: the domain service returns rows for the optional
        /// serialized search, the four association keys narrow them, and ToArray materialises the
        /// result before it is assigned.
        /// </summary>
        public virtual void FillDetails(LjEtlLojaVendaPgtoDomainService context, string serializedEntitySearch = null)
        {
            // serializedEntitySearch is passed through unchanged, so the default null reaches the
            // service call as null.
            var query = context.GetLojaVendaPromocaoCupomByEntitySearchNoAssociations(serializedEntitySearch);
            // Example: with IdPromocao 42, a child equal in CodigoFilial, Ticket and DataVenda but
            // carrying 43 is dropped; Item is not compared. The new array always differs in
            // reference, so the setter raises LojaVendaPromocaoCupomList on every call.
            this.LojaVendaPromocaoCupomList = query.Where(r => r.CodigoFilial == this.CodigoFilial && r.Ticket == this.Ticket && r.DataVenda == this.DataVenda && r.IdPromocao == this.IdPromocao).ToArray();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Links coupon entries of the same change set to this row when they arrived without
        /// association data, and returns true only when it linked them.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool result = false;

            // A candidate must be a LojaVendaPromocaoCupom with no parent reference, null
            // Associations and OriginalAssociations, and the same four key values as this row;
            // entries the client already linked are left alone.
            List<ChangeSetEntry> newLojaVendaPromocaoCupomChangeSet = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaVendaPromocaoCupom && ((LojaVendaPromocaoCupom)e.Entity).LojaVendaPromocao == null && e.Associations == null && e.OriginalAssociations == null && ((LojaVendaPromocaoCupom)e.Entity).CodigoFilial == this.CodigoFilial && ((LojaVendaPromocaoCupom)e.Entity).Ticket == this.Ticket && ((LojaVendaPromocaoCupom)e.Entity).DataVenda == this.DataVenda && ((LojaVendaPromocaoCupom)e.Entity).IdPromocao == this.IdPromocao).ToList();
            // With no candidates there is nothing to link, and if the list already holds children,
            // for example from FillDetails, it is left untouched and false is returned. After a
            // successful run the candidates carry Associations, so a second call finds none.
            if (newLojaVendaPromocaoCupomChangeSet.Count > 0 && this.LojaVendaPromocaoCupomList.Count() == 0)
            {
                // Replaces rather than merges: the list becomes exactly the candidate entities, in
                // change-set order.
                this.LojaVendaPromocaoCupomList = newLojaVendaPromocaoCupomChangeSet.Select(e => ((LojaVendaPromocaoCupom)e.Entity)).ToList();

                // Example: entries [0] this row, [1] matching coupon, [2] coupon with another
                // IdPromocao, [3] matching coupon give changeIndexList [1, 3]; coupons 1 and 3
                // each get LojaVendaPromocao → [0] and this row gets LojaVendaPromocaoCupomList →
                // [1, 3].
                List<int> changeIndexList = new List<int>();

                // If entity is not among ChangeSetEntries, IndexOf yields -1 and that is the index
                // written into each child's association below.
                int selfChangeIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry item in newLojaVendaPromocaoCupomChangeSet)
                {
                    // Indexes are gathered in the same order as the list built above, so the n-th
                    // index belongs to the n-th child.
                    changeIndexList.Add(changeSet.ChangeSetEntries.IndexOf(item));
                    ((LojaVendaPromocaoCupom)item.Entity).LojaVendaPromocao = this;
                    // Replacing the dictionary discards nothing, since the filter admitted only
                    // entries whose Associations was null.
                    item.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)item.Associations).Add("LojaVendaPromocao", new int[] { selfChangeIndex });
                }

                // Set once any child was linked; the parent's association entry below is added in
                // the same branch.
                result = true;

                // An existing dictionary, for instance one already holding the LojaVenda link, is
                // reused; the cast then requires it to be a Dictionary<string, int[]>, and Add
                // throws ArgumentException if LojaVendaPromocaoCupomList is already a key.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }

                ((Dictionary<string, int[]>)entity.Associations).Add("LojaVendaPromocaoCupomList", changeIndexList.ToArray());
            }

            // False whenever the early conditions failed, so callers can tell whether the change
            // set was altered.
            return result;
        }

        #endregion

        /// <summary>
        /// L:ETL.EDM.LOJA_VENDA.[CreateMetaDataMapMethodImpl()]
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Get the entity entity meta data created from the entity meta data factory base.
            var edmEntityMetaList = base.CreateMetaDataMaps();

            // Search for the primary meta data map.            
            var mainEdmEntityMetaData = edmEntityMetaList.Where(e => (e.QualifiedEntitySetName == "POS9502.LOJA_VENDA_PROMOCAO")).FirstOrDefault();

            // if the primary entity meta data map was not found, create it.
            // this is necessary because the base method does not know about the class of this generated code.
            if ((mainEdmEntityMetaData == null))
            {
                // CheckExistence true and the POS9502 LOJA_VENDA_PROMOCAO EDM type describe the
                // main set; its QualifiedEntitySetName must stay identical to the string searched
                // above and to the one in every property map below.
                mainEdmEntityMetaData = new Beltaro.Data.EdmEntityMetaData
                {
                    CheckExistence = true,
                    EdmEntityType = typeof(global::Beltaro.POS9502.EDM.LOJA_VENDA_PROMOCAO),
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO",
                };
                // Added to the same list that is returned, so callers see it alongside whatever
                // entries the base call produced.
                edmEntityMetaList.Add(mainEdmEntityMetaData);
            }

            #region Primitive Properties Maps

            // Item opens the five key maps (Item, Ticket, DataVenda, IdPromocao, CodigoFilial),
            // the same five as the class-level PrimaryKeys list; each map is appended with Add,
            // and nothing here checks PropertiesMap for an existing map with the same Source.
            mainEdmEntityMetaData.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    // Map the object member with the property declared in the EdmType
                    Source = @"Item",

                    // Map the object member with the column declared in the database
                    Target = @"ITEM",

                    // Define if this Edm type is a key.
                    TargetKeyName = "",

                    IsKey = true,

                    // Define if this Edm type is a fk.
                    IsFK = false,

                    // Define database source.
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO",

                    // Define the name of the field
                    RelationPropertyName = "LOJA_VENDA_PROMOCAO",
                });
            // Non-key maps leave TargetKeyName unset and only pair the property name with its
            // column, here Qtde with QTDE.
            mainEdmEntityMetaData.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    // Map the object member with the property declared in the EdmType
                    Source = @"Qtde",

                    // Map the object member with the column declared in the database
                    Target = @"QTDE",

                    // Define if this Edm type is a key.
                    IsKey = false,

                    // Define if this Edm type is a fk.
                    IsFK = false,

                    // Define database source.
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO",

                    // Define the name of the field
                    RelationPropertyName = "LOJA_VENDA_PROMOCAO",
                });
            // Ticket is a key here and also a parent link, yet IsFK stays false; all sixteen maps
            // in this method set IsFK false.
            mainEdmEntityMetaData.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    // Map the object member with the property declared in the EdmType
                    Source = @"Ticket",

                    // Map the object member with the column declared in the database
                    Target = @"TICKET",

                    // Define if this Edm type is a key.
                    TargetKeyName = "",

                    IsKey = true,

                    // Define if this Edm type is a fk.
                    IsFK = false,

                    // Define database source.
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO",

                    // Define the name of the field
                    RelationPropertyName = "LOJA_VENDA_PROMOCAO",
                });
            // The order of these Add calls differs from both the property order and the
            // DisplayAttribute Order values, and nothing in this method depends on it.
            mainEdmEntityMetaData.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    // Map the object member with the property declared in the EdmType
                    Source = @"Campanha",

                    // Map the object member with the column declared in the database
                    Target = @"CAMPANHA",

                    // Define if this Edm type is a key.
                    IsKey = false,

                    // Define if this Edm type is a fk.
                    IsFK = false,

                    // Define database source.
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO",

                    // Define the name of the field
                    RelationPropertyName = "LOJA_VENDA_PROMOCAO",
                });
            // DataVenda is the third key map and, like Ticket and CodigoFilial, one of the columns
            // the LojaVenda association pairs.
            mainEdmEntityMetaData.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    // Map the object member with the property declared in the EdmType
                    Source = @"DataVenda",

                    // Map the object member with the column declared in the database
                    Target = @"DATA_VENDA",

                    // Define if this Edm type is a key.
                    TargetKeyName = "",

                    IsKey = true,

                    // Define if this Edm type is a fk.
                    IsFK = false,

                    // Define database source.
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO",

                    // Define the name of the field
                    RelationPropertyName = "LOJA_VENDA_PROMOCAO",
                });
            // Plain nullable column mapping; no key or foreign-key flag.
            mainEdmEntityMetaData.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    // Map the object member with the property declared in the EdmType
                    Source = @"TipoMotor",

                    // Map the object member with the column declared in the database
                    Target = @"TIPO_MOTOR",

                    // Define if this Edm type is a key.
                    IsKey = false,

                    // Define if this Edm type is a fk.
                    IsFK = false,

                    // Define database source.
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO",

                    // Define the name of the field
                    RelationPropertyName = "LOJA_VENDA_PROMOCAO",
                });
            // IdPromocao is the fourth key map; its value comes from OnAfterAdd for new rows.
            mainEdmEntityMetaData.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    // Map the object member with the property declared in the EdmType
                    Source = @"IdPromocao",

                    // Map the object member with the column declared in the database
                    Target = @"ID_PROMOCAO",

                    // Define if this Edm type is a key.
                    TargetKeyName = "",

                    IsKey = true,

                    // Define if this Edm type is a fk.
                    IsFK = false,

                    // Define database source.
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO",

                    // Define the name of the field
                    RelationPropertyName = "LOJA_VENDA_PROMOCAO",
                });
            // Required column mapped like any other non-key value; required-ness lives in the
            // property attributes, not in this map.
            mainEdmEntityMetaData.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    // Map the object member with the property declared in the EdmType
                    Source = @"VersaoMapa",

                    // Map the object member with the column declared in the database
                    Target = @"VERSAO_MAPA",

                    // Define if this Edm type is a key.
                    IsKey = false,

                    // Define if this Edm type is a fk.
                    IsFK = false,

                    // Define database source.
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO",

                    // Define the name of the field
                    RelationPropertyName = "LOJA_VENDA_PROMOCAO",
                });
            // Decimal columns map the same way as text ones; precision stays in the
            // FunctionalPoint attribute on the property.
            mainEdmEntityMetaData.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    // Map the object member with the property declared in the EdmType
                    Source = @"BaseCalculo",

                    // Map the object member with the column declared in the database
                    Target = @"BASE_CALCULO",

                    // Define if this Edm type is a key.
                    IsKey = false,

                    // Define if this Edm type is a fk.
                    IsFK = false,

                    // Define database source.
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO",

                    // Define the name of the field
                    RelationPropertyName = "LOJA_VENDA_PROMOCAO",
                });
            // Non-key required short, mapped without extra flags.
            mainEdmEntityMetaData.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    // Map the object member with the property declared in the EdmType
                    Source = @"IdBeneficio",

                    // Map the object member with the column declared in the database
                    Target = @"ID_BENEFICIO",

                    // Define if this Edm type is a key.
                    IsKey = false,

                    // Define if this Edm type is a fk.
                    IsFK = false,

                    // Define database source.
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO",

                    // Define the name of the field
                    RelationPropertyName = "LOJA_VENDA_PROMOCAO",
                });
            // CodigoFilial is the last of the five key maps, so every key column is mapped before
            // the final non-key entries.
            mainEdmEntityMetaData.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    // Map the object member with the property declared in the EdmType
                    Source = @"CodigoFilial",

                    // Map the object member with the column declared in the database
                    Target = @"CODIGO_FILIAL",

                    // Define if this Edm type is a key.
                    TargetKeyName = "",

                    IsKey = true,

                    // Define if this Edm type is a fk.
                    IsFK = false,

                    // Define database source.
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO",

                    // Define the name of the field
                    RelationPropertyName = "LOJA_VENDA_PROMOCAO",
                });
            // Optional description column, non-key.
            mainEdmEntityMetaData.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    // Map the object member with the property declared in the EdmType
                    Source = @"DescPromocao",

                    // Map the object member with the column declared in the database
                    Target = @"DESC_PROMOCAO",

                    // Define if this Edm type is a key.
                    IsKey = false,

                    // Define if this Edm type is a fk.
                    IsFK = false,

                    // Define database source.
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO",

                    // Define the name of the field
                    RelationPropertyName = "LOJA_VENDA_PROMOCAO",
                });
            // Optional column, non-key.
            mainEdmEntityMetaData.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    // Map the object member with the property declared in the EdmType
                    Source = @"NsuTransacao",

                    // Map the object member with the column declared in the database
                    Target = @"NSU_TRANSACAO",

                    // Define if this Edm type is a key.
                    IsKey = false,

                    // Define if this Edm type is a fk.
                    IsFK = false,

                    // Define database source.
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO",

                    // Define the name of the field
                    RelationPropertyName = "LOJA_VENDA_PROMOCAO",
                });
            // Amount column, non-key.
            mainEdmEntityMetaData.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    // Map the object member with the property declared in the EdmType
                    Source = @"PrecoUnitario",

                    // Map the object member with the column declared in the database
                    Target = @"PRECO_UNITARIO",

                    // Define if this Edm type is a key.
                    IsKey = false,

                    // Define if this Edm type is a fk.
                    IsFK = false,

                    // Define database source.
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO",

                    // Define the name of the field
                    RelationPropertyName = "LOJA_VENDA_PROMOCAO",
                });
            // Amount column, non-key.
            mainEdmEntityMetaData.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    // Map the object member with the property declared in the EdmType
                    Source = @"ValorDesconto",

                    // Map the object member with the column declared in the database
                    Target = @"VALOR_DESCONTO",

                    // Define if this Edm type is a key.
                    IsKey = false,

                    // Define if this Edm type is a fk.
                    IsFK = false,

                    // Define database source.
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO",

                    // Define the name of the field
                    RelationPropertyName = "LOJA_VENDA_PROMOCAO",
                });
            // The sixteenth map, completing one entry for each primitive property declared above.
            mainEdmEntityMetaData.PropertiesMap.Add(
                new Beltaro.Data.EdmEntityPropertydMap
                {
                    // Map the object member with the property declared in the EdmType
                    Source = @"DataParaTransferencia",

                    // Map the object member with the column declared in the database
                    Target = @"DATA_PARA_TRANSFERENCIA",

                    // Define if this Edm type is a key.
                    IsKey = false,

                    // Define if this Edm type is a fk.
                    IsFK = false,

                    // Define database source.
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO",

                    // Define the name of the field
                    RelationPropertyName = "LOJA_VENDA_PROMOCAO",
                });
            #endregion

            // Returns the base list with the main entry either found or added, now carrying the
            // sixteen column maps appended above.
            return edmEntityMetaList;
        }

        #region AdjustHierarchyForSaving

        #region BusinessOperationsConfiguration

        #region Events

        /// <summary>
        /// Overwrites any IdPromocao already present and goes through the property setter, so
        /// validation and both data-member events fire unless the random value equals the current
        /// one.
        /// </summary>
        public void OnAfterAdd()
        {
            // The new key comes from the first four bytes of a fresh Guid read as an Int32 and
            // made non-negative, so it is random rather than sequential and two promotions of the
            // same sale can, rarely, get the same value. The result ranges from 0 to int.MaxValue,
            // for example bytes giving -123456 become 2147360192.
            IdPromocao = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {
        }

        #endregion

        #region MembersMapping

        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public global::Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        #endregion

        #endregion

        #endregion

        #region AggregationViewOperationsConfiguration

        #endregion

        #region VisualStateRules Members

        /// <summary>
        /// Per-column VisualStateRule holder kept out of data-contract and XML serialization; its
        /// setter raises only RaisePropertyChanged, never ValidateProperty or the data-member
        /// events.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule BaseCalculoStateRule { get { return  _BaseCalculoStateRule; } set { if (_BaseCalculoStateRule != value) { _BaseCalculoStateRule = value; RaisePropertyChanged("BaseCalculoStateRule"); } } }

        #region backing field

        /// <summary>
        /// Null until assigned; nothing in this class creates a default rule.
        /// </summary>
        private global::Beltaro.Tools.VisualStateRule _BaseCalculoStateRule;
        #endregion backing field
        /// <summary>
        /// Same pattern: the notification string must match the property name, since listeners
        /// filter PropertyChanged by name.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule CampanhaStateRule { get { return  _CampanhaStateRule; } set { if (_CampanhaStateRule != value) { _CampanhaStateRule = value; RaisePropertyChanged("CampanhaStateRule"); } } }

        #region backing field

        private global::Beltaro.Tools.VisualStateRule _CampanhaStateRule;
        #endregion backing field
        /// <summary>
        /// Rule for this row's key column, separate from the CodigoFilial rule inside the coupon
        /// state-rule object.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule CodigoFilialStateRule { get { return  _CodigoFilialStateRule; } set { if (_CodigoFilialStateRule != value) { _CodigoFilialStateRule = value; RaisePropertyChanged("CodigoFilialStateRule"); } } }

        #region backing field

        private global::Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
        #endregion backing field
        /// <summary>
        /// Assigning the rule it already holds is a no-op, because the setter compares with !=
        /// first.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule { get { return  _DataParaTransferenciaStateRule; } set { if (_DataParaTransferenciaStateRule != value) { _DataParaTransferenciaStateRule = value; RaisePropertyChanged("DataParaTransferenciaStateRule"); } } }

        #region backing field

        private global::Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        #endregion backing field
        /// <summary>
        /// Rule for a key column; changing it does not touch the DataVenda value or its validation.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule DataVendaStateRule { get { return  _DataVendaStateRule; } set { if (_DataVendaStateRule != value) { _DataVendaStateRule = value; RaisePropertyChanged("DataVendaStateRule"); } } }

        #region backing field

        private global::Beltaro.Tools.VisualStateRule _DataVendaStateRule;
        #endregion backing field
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule DescPromocaoStateRule { get { return  _DescPromocaoStateRule; } set { if (_DescPromocaoStateRule != value) { _DescPromocaoStateRule = value; RaisePropertyChanged("DescPromocaoStateRule"); } } }

        #region backing field

        private global::Beltaro.Tools.VisualStateRule _DescPromocaoStateRule;
        #endregion backing field
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule IdBeneficioStateRule { get { return  _IdBeneficioStateRule; } set { if (_IdBeneficioStateRule != value) { _IdBeneficioStateRule = value; RaisePropertyChanged("IdBeneficioStateRule"); } } }

        #region backing field

        private global::Beltaro.Tools.VisualStateRule _IdBeneficioStateRule;
        #endregion backing field
        /// <summary>
        /// Rule for the key column that OnAfterAdd fills in.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule IdPromocaoStateRule { get { return  _IdPromocaoStateRule; } set { if (_IdPromocaoStateRule != value) { _IdPromocaoStateRule = value; RaisePropertyChanged("IdPromocaoStateRule"); } } }

        #region backing field

        private global::Beltaro.Tools.VisualStateRule _IdPromocaoStateRule;
        #endregion backing field
        /// <summary>
        /// Rule for the Item key column; same change check and notification as the others.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule ItemStateRule { get { return  _ItemStateRule; } set { if (_ItemStateRule != value) { _ItemStateRule = value; RaisePropertyChanged("ItemStateRule"); } } }

        #region backing field

        private global::Beltaro.Tools.VisualStateRule _ItemStateRule;
        #endregion backing field
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule NsuTransacaoStateRule { get { return  _NsuTransacaoStateRule; } set { if (_NsuTransacaoStateRule != value) { _NsuTransacaoStateRule = value; RaisePropertyChanged("NsuTransacaoStateRule"); } } }

        #region backing field

        private global::Beltaro.Tools.VisualStateRule _NsuTransacaoStateRule;
        #endregion backing field
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule PrecoUnitarioStateRule { get { return  _PrecoUnitarioStateRule; } set { if (_PrecoUnitarioStateRule != value) { _PrecoUnitarioStateRule = value; RaisePropertyChanged("PrecoUnitarioStateRule"); } } }

        #region backing field

        private global::Beltaro.Tools.VisualStateRule _PrecoUnitarioStateRule;
        #endregion backing field
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule QtdeStateRule { get { return  _QtdeStateRule; } set { if (_QtdeStateRule != value) { _QtdeStateRule = value; RaisePropertyChanged("QtdeStateRule"); } } }

        #region backing field

        private global::Beltaro.Tools.VisualStateRule _QtdeStateRule;
        #endregion backing field
        /// <summary>
        /// Rule for the Ticket key column; stored only in this entity, never copied to children.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule TicketStateRule { get { return  _TicketStateRule; } set { if (_TicketStateRule != value) { _TicketStateRule = value; RaisePropertyChanged("TicketStateRule"); } } }

        #region backing field

        private global::Beltaro.Tools.VisualStateRule _TicketStateRule;
        #endregion backing field
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule TipoMotorStateRule { get { return  _TipoMotorStateRule; } set { if (_TipoMotorStateRule != value) { _TipoMotorStateRule = value; RaisePropertyChanged("TipoMotorStateRule"); } } }

        #region backing field

        private global::Beltaro.Tools.VisualStateRule _TipoMotorStateRule;
        #endregion backing field
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule ValorDescontoStateRule { get { return  _ValorDescontoStateRule; } set { if (_ValorDescontoStateRule != value) { _ValorDescontoStateRule = value; RaisePropertyChanged("ValorDescontoStateRule"); } } }

        #region backing field

        private global::Beltaro.Tools.VisualStateRule _ValorDescontoStateRule;
        #endregion backing field
        /// <summary>
        /// Last per-column rule; every column property above has a matching StateRule property and
        /// field.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule VersaoMapaStateRule { get { return  _VersaoMapaStateRule; } set { if (_VersaoMapaStateRule != value) { _VersaoMapaStateRule = value; RaisePropertyChanged("VersaoMapaStateRule"); } } }

        #region backing field

        private global::Beltaro.Tools.VisualStateRule _VersaoMapaStateRule;
        #endregion backing field

        #region Complex Members VisualStateRule

        #region LojaVendaPromocaoCupomList

        /// <summary>
        /// Getter-only and created on first read, so every reader gets the same instance and the
        /// property never returns null; child column rules are changed on that object, not by
        /// replacing it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public LojaVendaPromocao.LojaVendaPromocaoCupomVisualStateRule LojaVendaPromocaoCupomListStateRule { get { if (_LojaVendaPromocaoCupomListStateRule == null) { _LojaVendaPromocaoCupomListStateRule = new LojaVendaPromocao.LojaVendaPromocaoCupomVisualStateRule(); } return _LojaVendaPromocaoCupomListStateRule; } }

        #endregion

        #region backing field

        /// <summary>
        /// Null until the first read of LojaVendaPromocaoCupomListStateRule creates it.
        /// </summary>
        private LojaVendaPromocao.LojaVendaPromocaoCupomVisualStateRule _LojaVendaPromocaoCupomListStateRule;
        #endregion backing field
        #endregion

        #endregion

        #endregion

        #endregion

        /// <summary>
        /// L:ETL.EDM.LOJA_VENDA.[GeneratePOCOAssociationsText()][GetEntityComplexVisualStateRuleRelation()][CreateEntityComplexVisualStateRuleRelation()]
        /// </summary>
        public class LojaVendaPromocaoCupomVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            #region Events

            /// <summary>
            /// Has no subscribers until a listener attaches; OnPropertyChanged checks for that
            /// before invoking.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Virtual so a subclass can intercept every notification; RaisePropertyChanged routes
            /// through it.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                // Guards the call with IsNull so that raising with no subscribers does nothing.
                if (!this.PropertyChanged.IsNull())
                {
                    this.PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Defines the raise property changed using the OnPropertyChanged method.
            /// </summary>
            /// <param name="propertyName">Name of the property.</param>
            protected void RaisePropertyChanged(string propertyName)
            {
                // Builds a new PropertyChangedEventArgs on each call, carrying the name exactly as
                // the caller passed it.
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            #endregion

            #region VisualStateRule members

            /// <summary>
            /// VisualStateRule Members
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule All
            {
                get
                {
                    return this._All;
                }

                // Setting All raises only "All"; nothing here copies it into the per-column
                // properties below, which keep their own values.
                set
                {
                    if (this._All != value)
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            /// <summary>
            /// One rule per coupon column, following the same backing-field, change-check and
            /// notification pattern as All.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule CodigoCupom
            {
                get
                {
                    return this._CodigoCupom;
                }

                set
                {
                    if (this._CodigoCupom != value)
                    {
                        this._CodigoCupom = value;
                        this.RaisePropertyChanged("CodigoCupom");
                    }
                }
            }

            /// <summary>
            /// Rule for the child's CodigoFilial column, independent of this entity's own
            /// CodigoFilialStateRule.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule CodigoFilial
            {
                get
                {
                    return this._CodigoFilial;
                }

                set
                {
                    if (this._CodigoFilial != value)
                    {
                        this._CodigoFilial = value;
                        this.RaisePropertyChanged("CodigoFilial");
                    }
                }
            }

            /// <summary>
            /// Stored and announced like the other coupon rules; no link to CodigoCupom or
            /// VoucherNumber.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule CouponId
            {
                get
                {
                    return this._CouponId;
                }

                set
                {
                    if (this._CouponId != value)
                    {
                        this._CouponId = value;
                        this.RaisePropertyChanged("CouponId");
                    }
                }
            }

            /// <summary>
            /// Coupon column rule; change check, then field write, then notification.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule DataHora
            {
                get
                {
                    return this._DataHora;
                }

                set
                {
                    if (this._DataHora != value)
                    {
                        this._DataHora = value;
                        this.RaisePropertyChanged("DataHora");
                    }
                }
            }

            /// <summary>
            /// Rule for the child's DataParaTransferencia column, separate from this row's
            /// DataParaTransferenciaStateRule.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule DataParaTransferencia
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

            /// <summary>
            /// Rule for the child's DataVenda column, one of the four association keys on the child
            /// side.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule DataVenda
            {
                get
                {
                    return this._DataVenda;
                }

                set
                {
                    if (this._DataVenda != value)
                    {
                        this._DataVenda = value;
                        this.RaisePropertyChanged("DataVenda");
                    }
                }
            }

            /// <summary>
            /// Rule for the child's IdPromocao column, the fourth association key.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule IdPromocao
            {
                get
                {
                    return this._IdPromocao;
                }

                set
                {
                    if (this._IdPromocao != value)
                    {
                        this._IdPromocao = value;
                        this.RaisePropertyChanged("IdPromocao");
                    }
                }
            }

            /// <summary>
            /// Coupon column rule with no behaviour beyond storing the value and raising
            /// "MensagemRetorno".
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule MensagemRetorno
            {
                get
                {
                    return this._MensagemRetorno;
                }

                set
                {
                    if (this._MensagemRetorno != value)
                    {
                        this._MensagemRetorno = value;
                        this.RaisePropertyChanged("MensagemRetorno");
                    }
                }
            }

            /// <summary>
            /// Coupon column rule; equal values are ignored by the != check.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule PrefixoCupom
            {
                get
                {
                    return this._PrefixoCupom;
                }

                set
                {
                    if (this._PrefixoCupom != value)
                    {
                        this._PrefixoCupom = value;
                        this.RaisePropertyChanged("PrefixoCupom");
                    }
                }
            }

            /// <summary>
            /// Coupon column rule announced as "StatusCupom".
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule StatusCupom
            {
                get
                {
                    return this._StatusCupom;
                }

                set
                {
                    if (this._StatusCupom != value)
                    {
                        this._StatusCupom = value;
                        this.RaisePropertyChanged("StatusCupom");
                    }
                }
            }

            /// <summary>
            /// Coupon column rule announced as "Terminal".
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule Terminal
            {
                get
                {
                    return this._Terminal;
                }

                set
                {
                    if (this._Terminal != value)
                    {
                        this._Terminal = value;
                        this.RaisePropertyChanged("Terminal");
                    }
                }
            }

            /// <summary>
            /// Rule for the child's Ticket column, separate from this entity's TicketStateRule.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule Ticket
            {
                get
                {
                    return this._Ticket;
                }

                set
                {
                    if (this._Ticket != value)
                    {
                        this._Ticket = value;
                        this.RaisePropertyChanged("Ticket");
                    }
                }
            }

            /// <summary>
            /// Last coupon column rule, announced as "VoucherNumber".
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule VoucherNumber
            {
                get
                {
                    return this._VoucherNumber;
                }

                set
                {
                    if (this._VoucherNumber != value)
                    {
                        this._VoucherNumber = value;
                        this.RaisePropertyChanged("VoucherNumber");
                    }
                }
            }

            #region backing field

            /// <summary>
            /// All fourteen backing fields start null and change only through their setters above.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _All;

            private Beltaro.Tools.VisualStateRule _CodigoCupom;

            private Beltaro.Tools.VisualStateRule _CodigoFilial;

            private Beltaro.Tools.VisualStateRule _CouponId;

            private Beltaro.Tools.VisualStateRule _DataHora;

            private Beltaro.Tools.VisualStateRule _DataParaTransferencia;

            private Beltaro.Tools.VisualStateRule _DataVenda;

            private Beltaro.Tools.VisualStateRule _IdPromocao;

            private Beltaro.Tools.VisualStateRule _MensagemRetorno;

            private Beltaro.Tools.VisualStateRule _PrefixoCupom;

            private Beltaro.Tools.VisualStateRule _StatusCupom;

            private Beltaro.Tools.VisualStateRule _Terminal;

            private Beltaro.Tools.VisualStateRule _Ticket;

            private Beltaro.Tools.VisualStateRule _VoucherNumber;

            #endregion backing field

            #endregion
        }
    }
}
