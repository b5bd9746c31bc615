namespace SolsaDex.BV.LjvEtlEcfReducao
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// A Z reduction of an ECF (LJV_ECF_REDUCAO), as the Z reduction service reads and saves it: the day's counters
    /// (CRO, COO range, grand totals), gross and net sales, and its payment, non-fiscal, totalizer and managerial rows,
    /// which are saved with it.
    /// </summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjvEtlEcfReducaoDomainService:LxStatusRegistro];CompositionHierarchy[LjvEcfReducao,LjvEcfReducao.LjvEcfReducaoPgto,LjvEcfReducao.LjvEcfReducaoNaoFiscal,LjvEcfReducao.LjvEcfReducaoTotalizador,LjvEcfReducao.LjvEcfReducaoGerencial];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdEcfReducao];ReadOnly[false];Entities[LJV_ECF_REDUCAO:IdEcfReducao];SubQueryInfo[];EdmEntityName[LJV_ECF_REDUCAO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
    [DataContract(Name = "LjvEcfReducao", IsReference = false)]
    [BeltaroPublicationView(PrimaryKeys = "LJV_ECF_REDUCAO.ID_ECF_REDUCAO", IsUpdatable = false, EdmName = "SolsaDex.BM.SolsaDex")]
    public class LjvEcfReducao : Entity
    {
        /// <summary>
        /// Links the report's child rows that came in the change set with no association to it (same IdEcfReducao,
        /// no parent set) to this report, as the client's associations would, when its own list of them is empty;
        /// true when it linked any.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool adjustedHierarchy = false;
            int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
            List<ChangeSetEntry> LjvEcfReducaoPgtoEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvEcfReducaoPgto && ((LjvEcfReducaoPgto)e.Entity).LjvEcfReducao == null && e.Associations == null && e.OriginalAssociations == null && ((LjvEcfReducaoPgto)e.Entity).IdEcfReducao == IdEcfReducao).ToList();
            if (LjvEcfReducaoPgtoEntries.Count > 0 && LjvEcfReducaoPgtoList.Count() == 0)
            {
                LjvEcfReducaoPgtoList = LjvEcfReducaoPgtoEntries.Select(e => (LjvEcfReducaoPgto)e.Entity).ToList();
                List<int> LjvEcfReducaoPgtoIds = new List<int>();
                foreach (ChangeSetEntry LjvEcfReducaoPgtoEntry in LjvEcfReducaoPgtoEntries)
                {
                    LjvEcfReducaoPgtoIds.Add(changeSet.ChangeSetEntries.IndexOf(LjvEcfReducaoPgtoEntry));
                    ((LjvEcfReducaoPgto)LjvEcfReducaoPgtoEntry.Entity).LjvEcfReducao = this;
                    LjvEcfReducaoPgtoEntry.Associations = new Dictionary<string, int[]>();
                    LjvEcfReducaoPgtoEntry.Associations.Add("LjvEcfReducao", new int[] { entityIndex });
                }
                adjustedHierarchy = true;
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("LjvEcfReducaoPgtoList", LjvEcfReducaoPgtoIds.ToArray());
            }
            List<ChangeSetEntry> LjvEcfReducaoNaoFiscalEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvEcfReducaoNaoFiscal && ((LjvEcfReducaoNaoFiscal)e.Entity).LjvEcfReducao == null && e.Associations == null && e.OriginalAssociations == null && ((LjvEcfReducaoNaoFiscal)e.Entity).IdEcfReducao == IdEcfReducao).ToList();
            if (LjvEcfReducaoNaoFiscalEntries.Count > 0 && LjvEcfReducaoNaoFiscalList.Count() == 0)
            {
                LjvEcfReducaoNaoFiscalList = LjvEcfReducaoNaoFiscalEntries.Select(e => (LjvEcfReducaoNaoFiscal)e.Entity).ToList();
                List<int> LjvEcfReducaoNaoFiscalIds = new List<int>();
                foreach (ChangeSetEntry LjvEcfReducaoNaoFiscalEntry in LjvEcfReducaoNaoFiscalEntries)
                {
                    LjvEcfReducaoNaoFiscalIds.Add(changeSet.ChangeSetEntries.IndexOf(LjvEcfReducaoNaoFiscalEntry));
                    ((LjvEcfReducaoNaoFiscal)LjvEcfReducaoNaoFiscalEntry.Entity).LjvEcfReducao = this;
                    LjvEcfReducaoNaoFiscalEntry.Associations = new Dictionary<string, int[]>();
                    LjvEcfReducaoNaoFiscalEntry.Associations.Add("LjvEcfReducao", new int[] { entityIndex });
                }
                adjustedHierarchy = true;
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("LjvEcfReducaoNaoFiscalList", LjvEcfReducaoNaoFiscalIds.ToArray());
            }
            List<ChangeSetEntry> LjvEcfReducaoTotalizadorEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvEcfReducaoTotalizador && ((LjvEcfReducaoTotalizador)e.Entity).LjvEcfReducao == null && e.Associations == null && e.OriginalAssociations == null && ((LjvEcfReducaoTotalizador)e.Entity).IdEcfReducao == IdEcfReducao).ToList();
            if (LjvEcfReducaoTotalizadorEntries.Count > 0 && LjvEcfReducaoTotalizadorList.Count() == 0)
            {
                LjvEcfReducaoTotalizadorList = LjvEcfReducaoTotalizadorEntries.Select(e => (LjvEcfReducaoTotalizador)e.Entity).ToList();
                List<int> LjvEcfReducaoTotalizadorIds = new List<int>();
                foreach (ChangeSetEntry LjvEcfReducaoTotalizadorEntry in LjvEcfReducaoTotalizadorEntries)
                {
                    LjvEcfReducaoTotalizadorIds.Add(changeSet.ChangeSetEntries.IndexOf(LjvEcfReducaoTotalizadorEntry));
                    ((LjvEcfReducaoTotalizador)LjvEcfReducaoTotalizadorEntry.Entity).LjvEcfReducao = this;
                    LjvEcfReducaoTotalizadorEntry.Associations = new Dictionary<string, int[]>();
                    LjvEcfReducaoTotalizadorEntry.Associations.Add("LjvEcfReducao", new int[] { entityIndex });
                }
                adjustedHierarchy = true;
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("LjvEcfReducaoTotalizadorList", LjvEcfReducaoTotalizadorIds.ToArray());
            }
            List<ChangeSetEntry> LjvEcfReducaoGerencialEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvEcfReducaoGerencial && ((LjvEcfReducaoGerencial)e.Entity).LjvEcfReducao == null && e.Associations == null && e.OriginalAssociations == null && ((LjvEcfReducaoGerencial)e.Entity).IdEcfReducao == IdEcfReducao).ToList();
            if (LjvEcfReducaoGerencialEntries.Count > 0 && LjvEcfReducaoGerencialList.Count() == 0)
            {
                LjvEcfReducaoGerencialList = LjvEcfReducaoGerencialEntries.Select(e => (LjvEcfReducaoGerencial)e.Entity).ToList();
                List<int> LjvEcfReducaoGerencialIds = new List<int>();
                foreach (ChangeSetEntry LjvEcfReducaoGerencialEntry in LjvEcfReducaoGerencialEntries)
                {
                    LjvEcfReducaoGerencialIds.Add(changeSet.ChangeSetEntries.IndexOf(LjvEcfReducaoGerencialEntry));
                    ((LjvEcfReducaoGerencial)LjvEcfReducaoGerencialEntry.Entity).LjvEcfReducao = this;
                    LjvEcfReducaoGerencialEntry.Associations = new Dictionary<string, int[]>();
                    LjvEcfReducaoGerencialEntry.Associations.Add("LjvEcfReducao", new int[] { entityIndex });
                }
                adjustedHierarchy = true;
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("LjvEcfReducaoGerencialList", LjvEcfReducaoGerencialIds.ToArray());
            }
            return adjustedHierarchy;
        }

        [DataMember(Name = "CcfCancelado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Ccf Cancelado", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO.CCF_CANCELADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ECF_REDUCAO.CCF_CANCELADO")]
        public int? CcfCancelado
        {
            get { return _CcfCancelado; }
            set
            {
                if (_CcfCancelado != value)
                {
                    ValidateProperty("CcfCancelado", value);
                    RaiseDataMemberChanging("CcfCancelado");
                    _CcfCancelado = value;
                    RaiseDataMemberChanged("CcfCancelado");
                }
            }
        }
        private int? _CcfCancelado;

        [DataMember(Name = "CooFinal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Coo Final", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO.COO_FINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ECF_REDUCAO.COO_FINAL")]
        public int CooFinal
        {
            get { return _CooFinal; }
            set
            {
                if (_CooFinal != value)
                {
                    ValidateProperty("CooFinal", value);
                    RaiseDataMemberChanging("CooFinal");
                    _CooFinal = value;
                    RaiseDataMemberChanged("CooFinal");
                }
            }
        }
        private int _CooFinal;

        [DataMember(Name = "CooInicial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Coo Inicial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO.COO_INICIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ECF_REDUCAO.COO_INICIAL")]
        public int CooInicial
        {
            get { return _CooInicial; }
            set
            {
                if (_CooInicial != value)
                {
                    ValidateProperty("CooInicial", value);
                    RaiseDataMemberChanging("CooInicial");
                    _CooInicial = value;
                    RaiseDataMemberChanged("CooInicial");
                }
            }
        }
        private int _CooInicial;

        [DataMember(Name = "Cro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cro", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO.CRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ECF_REDUCAO.CRO")]
        public short Cro
        {
            get { return _Cro; }
            set
            {
                if (_Cro != value)
                {
                    ValidateProperty("Cro", value);
                    RaiseDataMemberChanging("Cro");
                    _Cro = value;
                    RaiseDataMemberChanged("Cro");
                }
            }
        }
        private short _Cro;

        [DataMember(Name = "DataMovimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Movimento", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[23:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO.DATA_MOVIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ECF_REDUCAO.DATA_MOVIMENTO")]
        public DateTime DataMovimento
        {
            get { return _DataMovimento; }
            set
            {
                if (_DataMovimento != value)
                {
                    ValidateProperty("DataMovimento", value);
                    RaiseDataMemberChanging("DataMovimento");
                    _DataMovimento = value;
                    RaiseDataMemberChanged("DataMovimento");
                }
            }
        }
        private DateTime _DataMovimento;

        [DataMember(Name = "GnfCancelado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Gnf Cancelado", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO.GNF_CANCELADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ECF_REDUCAO.GNF_CANCELADO")]
        public int? GnfCancelado
        {
            get { return _GnfCancelado; }
            set
            {
                if (_GnfCancelado != value)
                {
                    ValidateProperty("GnfCancelado", value);
                    RaiseDataMemberChanging("GnfCancelado");
                    _GnfCancelado = value;
                    RaiseDataMemberChanged("GnfCancelado");
                }
            }
        }
        private int? _GnfCancelado;

        [DataMember(Name = "GtFinal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Gt Final", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[17:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO.GT_FINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ECF_REDUCAO.GT_FINAL")]
        public decimal? GtFinal
        {
            get { return _GtFinal; }
            set
            {
                if (_GtFinal != value)
                {
                    ValidateProperty("GtFinal", value);
                    RaiseDataMemberChanging("GtFinal");
                    _GtFinal = value;
                    RaiseDataMemberChanged("GtFinal");
                }
            }
        }
        private decimal? _GtFinal;

        [DataMember(Name = "GtInicial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Gt Inicial", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[17:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO.GT_INICIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ECF_REDUCAO.GT_INICIAL")]
        public decimal? GtInicial
        {
            get { return _GtInicial; }
            set
            {
                if (_GtInicial != value)
                {
                    ValidateProperty("GtInicial", value);
                    RaiseDataMemberChanging("GtInicial");
                    _GtInicial = value;
                    RaiseDataMemberChanged("GtInicial");
                }
            }
        }
        private decimal? _GtInicial;

        [DataMember(Name = "IdEcfReducao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Ecf Reducao", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [Key]
        [FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO.ID_ECF_REDUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ECF_REDUCAO.ID_ECF_REDUCAO")]
        public Guid IdEcfReducao
        {
            get { return _IdEcfReducao; }
            set
            {
                if (_IdEcfReducao != value)
                {
                    ValidateProperty("IdEcfReducao", value);
                    RaiseDataMemberChanging("IdEcfReducao");
                    _IdEcfReducao = value;
                    RaiseDataMemberChanged("IdEcfReducao");
                }
            }
        }
        private Guid _IdEcfReducao;

        [DataMember(Name = "LxOrigemMovimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Origem Movimento", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO.LX_ORIGEM_MOVIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ECF_REDUCAO.LX_ORIGEM_MOVIMENTO")]
        public byte LxOrigemMovimento
        {
            get { return _LxOrigemMovimento; }
            set
            {
                if (_LxOrigemMovimento != value)
                {
                    ValidateProperty("LxOrigemMovimento", value);
                    RaiseDataMemberChanging("LxOrigemMovimento");
                    _LxOrigemMovimento = value;
                    RaiseDataMemberChanged("LxOrigemMovimento");
                }
            }
        }
        private byte _LxOrigemMovimento;

        [DataMember(Name = "LxStatusRegistro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Status Registro", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO.LX_STATUS_REGISTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ECF_REDUCAO.LX_STATUS_REGISTRO")]
        public byte LxStatusRegistro
        {
            get { return _LxStatusRegistro; }
            set
            {
                if (_LxStatusRegistro != value)
                {
                    ValidateProperty("LxStatusRegistro", value);
                    RaiseDataMemberChanging("LxStatusRegistro");
                    _LxStatusRegistro = value;
                    RaiseDataMemberChanged("LxStatusRegistro");
                }
            }
        }
        private byte _LxStatusRegistro;

        [DataMember(Name = "Obs", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Obs", Description = "", Order = 12, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [BeltaroStringLength(2000)]
        [FunctionalPoint(@"Precision[2000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO.OBS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ECF_REDUCAO.OBS")]
        public string Obs
        {
            get { return _Obs; }
            set
            {
                if (_Obs != value)
                {
                    ValidateProperty("Obs", value);
                    RaiseDataMemberChanging("Obs");
                    _Obs = value;
                    RaiseDataMemberChanged("Obs");
                }
            }
        }
        private string _Obs;

        [DataMember(Name = "ValorVendaBruta", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Venda Bruta", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO.VALOR_VENDA_BRUTA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ECF_REDUCAO.VALOR_VENDA_BRUTA")]
        public decimal? ValorVendaBruta
        {
            get { return _ValorVendaBruta; }
            set
            {
                if (_ValorVendaBruta != value)
                {
                    ValidateProperty("ValorVendaBruta", value);
                    RaiseDataMemberChanging("ValorVendaBruta");
                    _ValorVendaBruta = value;
                    RaiseDataMemberChanged("ValorVendaBruta");
                }
            }
        }
        private decimal? _ValorVendaBruta;

        [DataMember(Name = "ValorVendaLiquida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Venda Liquida", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO.VALOR_VENDA_LIQUIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ECF_REDUCAO.VALOR_VENDA_LIQUIDA")]
        public decimal? ValorVendaLiquida
        {
            get { return _ValorVendaLiquida; }
            set
            {
                if (_ValorVendaLiquida != value)
                {
                    ValidateProperty("ValorVendaLiquida", value);
                    RaiseDataMemberChanging("ValorVendaLiquida");
                    _ValorVendaLiquida = value;
                    RaiseDataMemberChanged("ValorVendaLiquida");
                }
            }
        }
        private decimal? _ValorVendaLiquida;

        /// <summary>The report's LjvEcfReducaoPgto rows; never null (an empty list until loaded or linked).</summary>
        [Include]
        [XmlIgnore()]
        [Composition]
        [Association("FK_LjvEcfReducao_LjvEcfReducaoPgto", "IdEcfReducao", "IdEcfReducao", IsForeignKey = false)]
        [DataMember(Name = "LjvEcfReducaoPgtoList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        public IEnumerable<LjvEcfReducaoPgto> LjvEcfReducaoPgtoList
        {
            get
            {
                if (_LjvEcfReducaoPgtoList == null)
                    _LjvEcfReducaoPgtoList = new List<LjvEcfReducaoPgto>();
                return _LjvEcfReducaoPgtoList;
            }
            set
            {
                if (!object.ReferenceEquals(_LjvEcfReducaoPgtoList, value))
                {
                    _LjvEcfReducaoPgtoList = value;
                    RaisePropertyChanged("LjvEcfReducaoPgtoList");
                }
            }
        }
        private IEnumerable<LjvEcfReducaoPgto> _LjvEcfReducaoPgtoList;

        /// <summary>The report's LjvEcfReducaoNaoFiscal rows; never null (an empty list until loaded or linked).</summary>
        [Include]
        [XmlIgnore()]
        [Composition]
        [Association("FK_LjvEcfReducao_LjvEcfReducaoNaoFiscal", "IdEcfReducao", "IdEcfReducao", IsForeignKey = false)]
        [DataMember(Name = "LjvEcfReducaoNaoFiscalList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        public IEnumerable<LjvEcfReducaoNaoFiscal> LjvEcfReducaoNaoFiscalList
        {
            get
            {
                if (_LjvEcfReducaoNaoFiscalList == null)
                    _LjvEcfReducaoNaoFiscalList = new List<LjvEcfReducaoNaoFiscal>();
                return _LjvEcfReducaoNaoFiscalList;
            }
            set
            {
                if (!object.ReferenceEquals(_LjvEcfReducaoNaoFiscalList, value))
                {
                    _LjvEcfReducaoNaoFiscalList = value;
                    RaisePropertyChanged("LjvEcfReducaoNaoFiscalList");
                }
            }
        }
        private IEnumerable<LjvEcfReducaoNaoFiscal> _LjvEcfReducaoNaoFiscalList;

        /// <summary>The report's LjvEcfReducaoTotalizador rows; never null (an empty list until loaded or linked).</summary>
        [Include]
        [XmlIgnore()]
        [Composition]
        [Association("FK_LjvEcfReducao_LjvEcfReducaoTotalizador", "IdEcfReducao", "IdEcfReducao", IsForeignKey = false)]
        [DataMember(Name = "LjvEcfReducaoTotalizadorList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        public IEnumerable<LjvEcfReducaoTotalizador> LjvEcfReducaoTotalizadorList
        {
            get
            {
                if (_LjvEcfReducaoTotalizadorList == null)
                    _LjvEcfReducaoTotalizadorList = new List<LjvEcfReducaoTotalizador>();
                return _LjvEcfReducaoTotalizadorList;
            }
            set
            {
                if (!object.ReferenceEquals(_LjvEcfReducaoTotalizadorList, value))
                {
                    _LjvEcfReducaoTotalizadorList = value;
                    RaisePropertyChanged("LjvEcfReducaoTotalizadorList");
                }
            }
        }
        private IEnumerable<LjvEcfReducaoTotalizador> _LjvEcfReducaoTotalizadorList;

        /// <summary>The report's LjvEcfReducaoGerencial rows; never null (an empty list until loaded or linked).</summary>
        [Include]
        [XmlIgnore()]
        [Composition]
        [Association("FK_LjvEcfReducao_LjvEcfReducaoGerencial", "IdEcfReducao", "IdEcfReducao", IsForeignKey = false)]
        [DataMember(Name = "LjvEcfReducaoGerencialList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        public IEnumerable<LjvEcfReducaoGerencial> LjvEcfReducaoGerencialList
        {
            get
            {
                if (_LjvEcfReducaoGerencialList == null)
                    _LjvEcfReducaoGerencialList = new List<LjvEcfReducaoGerencial>();
                return _LjvEcfReducaoGerencialList;
            }
            set
            {
                if (!object.ReferenceEquals(_LjvEcfReducaoGerencialList, value))
                {
                    _LjvEcfReducaoGerencialList = value;
                    RaisePropertyChanged("LjvEcfReducaoGerencialList");
                }
            }
        }
        private IEnumerable<LjvEcfReducaoGerencial> _LjvEcfReducaoGerencialList;

        /// <summary>The column map of LJV_ECF_REDUCAO that ApplyChanges saves the report by.</summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> mdmaps = base.CreateMetaDataMaps();
            EdmEntityMetaData mdmap = mdmaps.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ECF_REDUCAO").FirstOrDefault();
            if (mdmap == null)
            {
                mdmap = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(global::SolsaDex.BM.LJV_ECF_REDUCAO),
                    QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO"
                };
                mdmaps.Add(mdmap);
            }
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO.CCF_CANCELADO", Source = "CcfCancelado", Target = "CCF_CANCELADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO", RelationPropertyName = "LJV_ECF_REDUCAO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO.COO_FINAL", Source = "CooFinal", Target = "COO_FINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO", RelationPropertyName = "LJV_ECF_REDUCAO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO.COO_INICIAL", Source = "CooInicial", Target = "COO_INICIAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO", RelationPropertyName = "LJV_ECF_REDUCAO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO.CRO", Source = "Cro", Target = "CRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO", RelationPropertyName = "LJV_ECF_REDUCAO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO.DATA_MOVIMENTO", Source = "DataMovimento", Target = "DATA_MOVIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO", RelationPropertyName = "LJV_ECF_REDUCAO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO.GNF_CANCELADO", Source = "GnfCancelado", Target = "GNF_CANCELADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO", RelationPropertyName = "LJV_ECF_REDUCAO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO.GT_FINAL", Source = "GtFinal", Target = "GT_FINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO", RelationPropertyName = "LJV_ECF_REDUCAO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO.GT_INICIAL", Source = "GtInicial", Target = "GT_INICIAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO", RelationPropertyName = "LJV_ECF_REDUCAO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO.ID_ECF_REDUCAO", Source = "IdEcfReducao", Target = "ID_ECF_REDUCAO", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO", RelationPropertyName = "LJV_ECF_REDUCAO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO.LX_ORIGEM_MOVIMENTO", Source = "LxOrigemMovimento", Target = "LX_ORIGEM_MOVIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO", RelationPropertyName = "LJV_ECF_REDUCAO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO.LX_STATUS_REGISTRO", Source = "LxStatusRegistro", Target = "LX_STATUS_REGISTRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO", RelationPropertyName = "LJV_ECF_REDUCAO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO.OBS", Source = "Obs", Target = "OBS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO", RelationPropertyName = "LJV_ECF_REDUCAO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO.VALOR_VENDA_BRUTA", Source = "ValorVendaBruta", Target = "VALOR_VENDA_BRUTA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO", RelationPropertyName = "LJV_ECF_REDUCAO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO.VALOR_VENDA_LIQUIDA", Source = "ValorVendaLiquida", Target = "VALOR_VENDA_LIQUIDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO", RelationPropertyName = "LJV_ECF_REDUCAO" });
            return mdmaps;
        }
    }
}
