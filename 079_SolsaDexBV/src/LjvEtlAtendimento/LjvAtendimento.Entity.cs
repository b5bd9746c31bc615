namespace SolsaDex.BV.LjvEtlAtendimento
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
    /// A sale (attendance) of a store's till (LJV_ATENDIMENTO), as the attendance service reads and saves it: its
    /// header columns and its payment, seller, item, loyalty, promotion, discount, fiscal-document, attribute and
    /// delivery rows, which are saved with it. The service's queries return only completed sales (status 3).
    /// </summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjvEtlAtendimentoDomainService:LxStatusRegistro];CompositionHierarchy[LjvAtendimento,LjvAtendimento.Etl04_LjvAtendimentoPgto,LjvAtendimento.Etl03_LjvAtendimentoVendedor,LjvAtendimento.Etl01_LjvAtendimentoItem,LjvAtendimento.Etl05_LjvAtendimentoFidelidade,LjvAtendimento.Etl06_LjvAtendimentoAcaoPromocao,LjvAtendimento.Etl02_LjvAtendimentoDesconto,LjvAtendimento.Etl07_LjvAtendimentoDocFiscal,LjvAtendimento.Etl08_LjvAtendimentoAtributo,LjvAtendimento.LjvAtendimentoEntrega];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAtendimento];ReadOnly[false];Entities[LJV_ATENDIMENTO:IdAtendimento];SubQueryInfo[];EdmEntityName[LJV_ATENDIMENTO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable]
    [DataContract(Name = "LjvAtendimento", IsReference = false)]
    [BeltaroPublicationView(PrimaryKeys = "LJV_ATENDIMENTO.ID_ATENDIMENTO", IsUpdatable = false, EdmName = "SolsaDex.BM.SolsaDex")]
    public class LjvAtendimento : Entity
    {
        /// <summary>
        /// Links the sale's child rows that came in the change set with no association to it (same IdAtendimento,
        /// no parent set) to this sale, as the client's associations would, when its own list of them is empty;
        /// true when it linked any.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool adjustedHierarchy = false;
            int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
            List<ChangeSetEntry> Etl04_LjvAtendimentoPgtoEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is Etl04_LjvAtendimentoPgto && ((Etl04_LjvAtendimentoPgto)e.Entity).LjvAtendimento == null && e.Associations == null && e.OriginalAssociations == null && ((Etl04_LjvAtendimentoPgto)e.Entity).IdAtendimento == IdAtendimento).ToList();
            if (Etl04_LjvAtendimentoPgtoEntries.Count > 0 && Etl04_LjvAtendimentoPgtoList.Count() == 0)
            {
                Etl04_LjvAtendimentoPgtoList = Etl04_LjvAtendimentoPgtoEntries.Select(e => (Etl04_LjvAtendimentoPgto)e.Entity).ToList();
                List<int> Etl04_LjvAtendimentoPgtoIds = new List<int>();
                foreach (ChangeSetEntry Etl04_LjvAtendimentoPgtoEntry in Etl04_LjvAtendimentoPgtoEntries)
                {
                    Etl04_LjvAtendimentoPgtoIds.Add(changeSet.ChangeSetEntries.IndexOf(Etl04_LjvAtendimentoPgtoEntry));
                    ((Etl04_LjvAtendimentoPgto)Etl04_LjvAtendimentoPgtoEntry.Entity).LjvAtendimento = this;
                    Etl04_LjvAtendimentoPgtoEntry.Associations = new Dictionary<string, int[]>();
                    Etl04_LjvAtendimentoPgtoEntry.Associations.Add("LjvAtendimento", new int[] { entityIndex });
                }
                adjustedHierarchy = true;
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("Etl04_LjvAtendimentoPgtoList", Etl04_LjvAtendimentoPgtoIds.ToArray());
            }
            List<ChangeSetEntry> Etl03_LjvAtendimentoVendedorEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is Etl03_LjvAtendimentoVendedor && ((Etl03_LjvAtendimentoVendedor)e.Entity).LjvAtendimento == null && e.Associations == null && e.OriginalAssociations == null && ((Etl03_LjvAtendimentoVendedor)e.Entity).IdAtendimento == IdAtendimento).ToList();
            if (Etl03_LjvAtendimentoVendedorEntries.Count > 0 && Etl03_LjvAtendimentoVendedorList.Count() == 0)
            {
                Etl03_LjvAtendimentoVendedorList = Etl03_LjvAtendimentoVendedorEntries.Select(e => (Etl03_LjvAtendimentoVendedor)e.Entity).ToList();
                List<int> Etl03_LjvAtendimentoVendedorIds = new List<int>();
                foreach (ChangeSetEntry Etl03_LjvAtendimentoVendedorEntry in Etl03_LjvAtendimentoVendedorEntries)
                {
                    Etl03_LjvAtendimentoVendedorIds.Add(changeSet.ChangeSetEntries.IndexOf(Etl03_LjvAtendimentoVendedorEntry));
                    ((Etl03_LjvAtendimentoVendedor)Etl03_LjvAtendimentoVendedorEntry.Entity).LjvAtendimento = this;
                    Etl03_LjvAtendimentoVendedorEntry.Associations = new Dictionary<string, int[]>();
                    Etl03_LjvAtendimentoVendedorEntry.Associations.Add("LjvAtendimento", new int[] { entityIndex });
                }
                adjustedHierarchy = true;
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("Etl03_LjvAtendimentoVendedorList", Etl03_LjvAtendimentoVendedorIds.ToArray());
            }
            List<ChangeSetEntry> Etl01_LjvAtendimentoItemEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is Etl01_LjvAtendimentoItem && ((Etl01_LjvAtendimentoItem)e.Entity).LjvAtendimento == null && e.Associations == null && e.OriginalAssociations == null && ((Etl01_LjvAtendimentoItem)e.Entity).IdAtendimento == IdAtendimento).ToList();
            if (Etl01_LjvAtendimentoItemEntries.Count > 0 && Etl01_LjvAtendimentoItemList.Count() == 0)
            {
                Etl01_LjvAtendimentoItemList = Etl01_LjvAtendimentoItemEntries.Select(e => (Etl01_LjvAtendimentoItem)e.Entity).ToList();
                List<int> Etl01_LjvAtendimentoItemIds = new List<int>();
                foreach (ChangeSetEntry Etl01_LjvAtendimentoItemEntry in Etl01_LjvAtendimentoItemEntries)
                {
                    Etl01_LjvAtendimentoItemIds.Add(changeSet.ChangeSetEntries.IndexOf(Etl01_LjvAtendimentoItemEntry));
                    ((Etl01_LjvAtendimentoItem)Etl01_LjvAtendimentoItemEntry.Entity).LjvAtendimento = this;
                    Etl01_LjvAtendimentoItemEntry.Associations = new Dictionary<string, int[]>();
                    Etl01_LjvAtendimentoItemEntry.Associations.Add("LjvAtendimento", new int[] { entityIndex });
                }
                adjustedHierarchy = true;
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("Etl01_LjvAtendimentoItemList", Etl01_LjvAtendimentoItemIds.ToArray());
            }
            List<ChangeSetEntry> Etl05_LjvAtendimentoFidelidadeEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is Etl05_LjvAtendimentoFidelidade && ((Etl05_LjvAtendimentoFidelidade)e.Entity).LjvAtendimento == null && e.Associations == null && e.OriginalAssociations == null && ((Etl05_LjvAtendimentoFidelidade)e.Entity).IdAtendimento == IdAtendimento).ToList();
            if (Etl05_LjvAtendimentoFidelidadeEntries.Count > 0 && Etl05_LjvAtendimentoFidelidadeList.Count() == 0)
            {
                Etl05_LjvAtendimentoFidelidadeList = Etl05_LjvAtendimentoFidelidadeEntries.Select(e => (Etl05_LjvAtendimentoFidelidade)e.Entity).ToList();
                List<int> Etl05_LjvAtendimentoFidelidadeIds = new List<int>();
                foreach (ChangeSetEntry Etl05_LjvAtendimentoFidelidadeEntry in Etl05_LjvAtendimentoFidelidadeEntries)
                {
                    Etl05_LjvAtendimentoFidelidadeIds.Add(changeSet.ChangeSetEntries.IndexOf(Etl05_LjvAtendimentoFidelidadeEntry));
                    ((Etl05_LjvAtendimentoFidelidade)Etl05_LjvAtendimentoFidelidadeEntry.Entity).LjvAtendimento = this;
                    Etl05_LjvAtendimentoFidelidadeEntry.Associations = new Dictionary<string, int[]>();
                    Etl05_LjvAtendimentoFidelidadeEntry.Associations.Add("LjvAtendimento", new int[] { entityIndex });
                }
                adjustedHierarchy = true;
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("Etl05_LjvAtendimentoFidelidadeList", Etl05_LjvAtendimentoFidelidadeIds.ToArray());
            }
            List<ChangeSetEntry> Etl06_LjvAtendimentoAcaoPromocaoEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is Etl06_LjvAtendimentoAcaoPromocao && ((Etl06_LjvAtendimentoAcaoPromocao)e.Entity).LjvAtendimento == null && e.Associations == null && e.OriginalAssociations == null && ((Etl06_LjvAtendimentoAcaoPromocao)e.Entity).IdAtendimento == IdAtendimento).ToList();
            if (Etl06_LjvAtendimentoAcaoPromocaoEntries.Count > 0 && Etl06_LjvAtendimentoAcaoPromocaoList.Count() == 0)
            {
                Etl06_LjvAtendimentoAcaoPromocaoList = Etl06_LjvAtendimentoAcaoPromocaoEntries.Select(e => (Etl06_LjvAtendimentoAcaoPromocao)e.Entity).ToList();
                List<int> Etl06_LjvAtendimentoAcaoPromocaoIds = new List<int>();
                foreach (ChangeSetEntry Etl06_LjvAtendimentoAcaoPromocaoEntry in Etl06_LjvAtendimentoAcaoPromocaoEntries)
                {
                    Etl06_LjvAtendimentoAcaoPromocaoIds.Add(changeSet.ChangeSetEntries.IndexOf(Etl06_LjvAtendimentoAcaoPromocaoEntry));
                    ((Etl06_LjvAtendimentoAcaoPromocao)Etl06_LjvAtendimentoAcaoPromocaoEntry.Entity).LjvAtendimento = this;
                    Etl06_LjvAtendimentoAcaoPromocaoEntry.Associations = new Dictionary<string, int[]>();
                    Etl06_LjvAtendimentoAcaoPromocaoEntry.Associations.Add("LjvAtendimento", new int[] { entityIndex });
                }
                adjustedHierarchy = true;
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("Etl06_LjvAtendimentoAcaoPromocaoList", Etl06_LjvAtendimentoAcaoPromocaoIds.ToArray());
            }
            List<ChangeSetEntry> Etl02_LjvAtendimentoDescontoEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is Etl02_LjvAtendimentoDesconto && ((Etl02_LjvAtendimentoDesconto)e.Entity).LjvAtendimento == null && e.Associations == null && e.OriginalAssociations == null && ((Etl02_LjvAtendimentoDesconto)e.Entity).IdAtendimento == IdAtendimento).ToList();
            if (Etl02_LjvAtendimentoDescontoEntries.Count > 0 && Etl02_LjvAtendimentoDescontoList.Count() == 0)
            {
                Etl02_LjvAtendimentoDescontoList = Etl02_LjvAtendimentoDescontoEntries.Select(e => (Etl02_LjvAtendimentoDesconto)e.Entity).ToList();
                List<int> Etl02_LjvAtendimentoDescontoIds = new List<int>();
                foreach (ChangeSetEntry Etl02_LjvAtendimentoDescontoEntry in Etl02_LjvAtendimentoDescontoEntries)
                {
                    Etl02_LjvAtendimentoDescontoIds.Add(changeSet.ChangeSetEntries.IndexOf(Etl02_LjvAtendimentoDescontoEntry));
                    ((Etl02_LjvAtendimentoDesconto)Etl02_LjvAtendimentoDescontoEntry.Entity).LjvAtendimento = this;
                    Etl02_LjvAtendimentoDescontoEntry.Associations = new Dictionary<string, int[]>();
                    Etl02_LjvAtendimentoDescontoEntry.Associations.Add("LjvAtendimento", new int[] { entityIndex });
                }
                adjustedHierarchy = true;
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("Etl02_LjvAtendimentoDescontoList", Etl02_LjvAtendimentoDescontoIds.ToArray());
            }
            List<ChangeSetEntry> Etl07_LjvAtendimentoDocFiscalEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is Etl07_LjvAtendimentoDocFiscal && ((Etl07_LjvAtendimentoDocFiscal)e.Entity).LjvAtendimento == null && e.Associations == null && e.OriginalAssociations == null && ((Etl07_LjvAtendimentoDocFiscal)e.Entity).IdAtendimento == IdAtendimento).ToList();
            if (Etl07_LjvAtendimentoDocFiscalEntries.Count > 0 && Etl07_LjvAtendimentoDocFiscalList.Count() == 0)
            {
                Etl07_LjvAtendimentoDocFiscalList = Etl07_LjvAtendimentoDocFiscalEntries.Select(e => (Etl07_LjvAtendimentoDocFiscal)e.Entity).ToList();
                List<int> Etl07_LjvAtendimentoDocFiscalIds = new List<int>();
                foreach (ChangeSetEntry Etl07_LjvAtendimentoDocFiscalEntry in Etl07_LjvAtendimentoDocFiscalEntries)
                {
                    Etl07_LjvAtendimentoDocFiscalIds.Add(changeSet.ChangeSetEntries.IndexOf(Etl07_LjvAtendimentoDocFiscalEntry));
                    ((Etl07_LjvAtendimentoDocFiscal)Etl07_LjvAtendimentoDocFiscalEntry.Entity).LjvAtendimento = this;
                    Etl07_LjvAtendimentoDocFiscalEntry.Associations = new Dictionary<string, int[]>();
                    Etl07_LjvAtendimentoDocFiscalEntry.Associations.Add("LjvAtendimento", new int[] { entityIndex });
                }
                adjustedHierarchy = true;
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("Etl07_LjvAtendimentoDocFiscalList", Etl07_LjvAtendimentoDocFiscalIds.ToArray());
            }
            List<ChangeSetEntry> Etl08_LjvAtendimentoAtributoEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is Etl08_LjvAtendimentoAtributo && ((Etl08_LjvAtendimentoAtributo)e.Entity).LjvAtendimento == null && e.Associations == null && e.OriginalAssociations == null && ((Etl08_LjvAtendimentoAtributo)e.Entity).IdAtendimento == IdAtendimento).ToList();
            if (Etl08_LjvAtendimentoAtributoEntries.Count > 0 && Etl08_LjvAtendimentoAtributoList.Count() == 0)
            {
                Etl08_LjvAtendimentoAtributoList = Etl08_LjvAtendimentoAtributoEntries.Select(e => (Etl08_LjvAtendimentoAtributo)e.Entity).ToList();
                List<int> Etl08_LjvAtendimentoAtributoIds = new List<int>();
                foreach (ChangeSetEntry Etl08_LjvAtendimentoAtributoEntry in Etl08_LjvAtendimentoAtributoEntries)
                {
                    Etl08_LjvAtendimentoAtributoIds.Add(changeSet.ChangeSetEntries.IndexOf(Etl08_LjvAtendimentoAtributoEntry));
                    ((Etl08_LjvAtendimentoAtributo)Etl08_LjvAtendimentoAtributoEntry.Entity).LjvAtendimento = this;
                    Etl08_LjvAtendimentoAtributoEntry.Associations = new Dictionary<string, int[]>();
                    Etl08_LjvAtendimentoAtributoEntry.Associations.Add("LjvAtendimento", new int[] { entityIndex });
                }
                adjustedHierarchy = true;
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("Etl08_LjvAtendimentoAtributoList", Etl08_LjvAtendimentoAtributoIds.ToArray());
            }
            List<ChangeSetEntry> LjvAtendimentoEntregaEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvAtendimentoEntrega && ((LjvAtendimentoEntrega)e.Entity).LjvAtendimento == null && e.Associations == null && e.OriginalAssociations == null && ((LjvAtendimentoEntrega)e.Entity).IdAtendimento == IdAtendimento).ToList();
            if (LjvAtendimentoEntregaEntries.Count > 0 && LjvAtendimentoEntregaList.Count() == 0)
            {
                LjvAtendimentoEntregaList = LjvAtendimentoEntregaEntries.Select(e => (LjvAtendimentoEntrega)e.Entity).ToList();
                List<int> LjvAtendimentoEntregaIds = new List<int>();
                foreach (ChangeSetEntry LjvAtendimentoEntregaEntry in LjvAtendimentoEntregaEntries)
                {
                    LjvAtendimentoEntregaIds.Add(changeSet.ChangeSetEntries.IndexOf(LjvAtendimentoEntregaEntry));
                    ((LjvAtendimentoEntrega)LjvAtendimentoEntregaEntry.Entity).LjvAtendimento = this;
                    LjvAtendimentoEntregaEntry.Associations = new Dictionary<string, int[]>();
                    LjvAtendimentoEntregaEntry.Associations.Add("LjvAtendimento", new int[] { entityIndex });
                }
                adjustedHierarchy = true;
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("LjvAtendimentoEntregaList", LjvAtendimentoEntregaIds.ToArray());
            }
            return adjustedHierarchy;
        }

        [DataMember(Name = "AtendimentoCancelado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Atendimento Cancelado", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO")]
        public bool AtendimentoCancelado
        {
            get { return _AtendimentoCancelado; }
            set
            {
                if (_AtendimentoCancelado != value)
                {
                    ValidateProperty("AtendimentoCancelado", value);
                    RaiseDataMemberChanging("AtendimentoCancelado");
                    _AtendimentoCancelado = value;
                    RaiseDataMemberChanged("AtendimentoCancelado");
                }
            }
        }
        private bool _AtendimentoCancelado;

        [DataMember(Name = "AtendimentoCanceladoEcf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Atendimento Cancelado Ecf", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF")]
        public bool AtendimentoCanceladoEcf
        {
            get { return _AtendimentoCanceladoEcf; }
            set
            {
                if (_AtendimentoCanceladoEcf != value)
                {
                    ValidateProperty("AtendimentoCanceladoEcf", value);
                    RaiseDataMemberChanging("AtendimentoCanceladoEcf");
                    _AtendimentoCanceladoEcf = value;
                    RaiseDataMemberChanged("AtendimentoCanceladoEcf");
                }
            }
        }
        private bool _AtendimentoCanceladoEcf;

        [DataMember(Name = "CnpjIntermediador", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cnpj Intermediador", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [BeltaroStringLength(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.CNPJ_INTERMEDIADOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.CNPJ_INTERMEDIADOR")]
        public string CnpjIntermediador
        {
            get { return _CnpjIntermediador; }
            set
            {
                if (_CnpjIntermediador != value)
                {
                    ValidateProperty("CnpjIntermediador", value);
                    RaiseDataMemberChanging("CnpjIntermediador");
                    _CnpjIntermediador = value;
                    RaiseDataMemberChanged("CnpjIntermediador");
                }
            }
        }
        private string _CnpjIntermediador;

        [DataMember(Name = "CodigoLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Codigo Loja", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.ID_LOJA")]
        public int CodigoLoja
        {
            get { return _CodigoLoja; }
            set
            {
                if (_CodigoLoja != value)
                {
                    ValidateProperty("CodigoLoja", value);
                    RaiseDataMemberChanging("CodigoLoja");
                    _CodigoLoja = value;
                    RaiseDataMemberChanged("CodigoLoja");
                }
            }
        }
        private int _CodigoLoja;

        [DataMember(Name = "CpfCnpj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cpf Cnpj", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [BeltaroStringLength(19)]
        [FunctionalPoint(@"Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.CPF_CNPJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.CPF_CNPJ")]
        public string CpfCnpj
        {
            get { return _CpfCnpj; }
            set
            {
                if (_CpfCnpj != value)
                {
                    ValidateProperty("CpfCnpj", value);
                    RaiseDataMemberChanging("CpfCnpj");
                    _CpfCnpj = value;
                    RaiseDataMemberChanged("CpfCnpj");
                }
            }
        }
        private string _CpfCnpj;

        [DataMember(Name = "DataAtendimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Atendimento", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.DATA_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.DATA_ATENDIMENTO")]
        public DateTime DataAtendimento
        {
            get { return _DataAtendimento; }
            set
            {
                if (_DataAtendimento != value)
                {
                    ValidateProperty("DataAtendimento", value);
                    RaiseDataMemberChanging("DataAtendimento");
                    _DataAtendimento = value;
                    RaiseDataMemberChanged("DataAtendimento");
                }
            }
        }
        private DateTime _DataAtendimento;

        [DataMember(Name = "DataHoraAlteracao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Hora Alteracao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.DATA_HORA_ALTERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.DATA_HORA_ALTERACAO")]
        public DateTime? DataHoraAlteracao
        {
            get { return _DataHoraAlteracao; }
            set
            {
                if (_DataHoraAlteracao != value)
                {
                    ValidateProperty("DataHoraAlteracao", value);
                    RaiseDataMemberChanging("DataHoraAlteracao");
                    _DataHoraAlteracao = value;
                    RaiseDataMemberChanged("DataHoraAlteracao");
                }
            }
        }
        private DateTime? _DataHoraAlteracao;

        [DataMember(Name = "DataHoraCancelamento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Hora Cancelamento", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO")]
        public DateTime? DataHoraCancelamento
        {
            get { return _DataHoraCancelamento; }
            set
            {
                if (_DataHoraCancelamento != value)
                {
                    ValidateProperty("DataHoraCancelamento", value);
                    RaiseDataMemberChanging("DataHoraCancelamento");
                    _DataHoraCancelamento = value;
                    RaiseDataMemberChanged("DataHoraCancelamento");
                }
            }
        }
        private DateTime? _DataHoraCancelamento;

        [DataMember(Name = "HoraFim", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Hora Fim", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.HORA_FIM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.HORA_FIM")]
        public DateTime? HoraFim
        {
            get { return _HoraFim; }
            set
            {
                if (_HoraFim != value)
                {
                    ValidateProperty("HoraFim", value);
                    RaiseDataMemberChanging("HoraFim");
                    _HoraFim = value;
                    RaiseDataMemberChanged("HoraFim");
                }
            }
        }
        private DateTime? _HoraFim;

        [DataMember(Name = "HoraInicio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Hora Inicio", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.HORA_INICIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.HORA_INICIO")]
        public DateTime? HoraInicio
        {
            get { return _HoraInicio; }
            set
            {
                if (_HoraInicio != value)
                {
                    ValidateProperty("HoraInicio", value);
                    RaiseDataMemberChanging("HoraInicio");
                    _HoraInicio = value;
                    RaiseDataMemberChanged("HoraInicio");
                }
            }
        }
        private DateTime? _HoraInicio;

        [DataMember(Name = "IdAtendimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Atendimento", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [Key]
        [FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ID_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.ID_ATENDIMENTO")]
        public Guid IdAtendimento
        {
            get { return _IdAtendimento; }
            set
            {
                if (_IdAtendimento != value)
                {
                    ValidateProperty("IdAtendimento", value);
                    RaiseDataMemberChanging("IdAtendimento");
                    _IdAtendimento = value;
                    RaiseDataMemberChanged("IdAtendimento");
                }
            }
        }
        private Guid _IdAtendimento;

        [DataMember(Name = "IdAtendimentoDevolucao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Atendimento Devolucao", Description = "", Order = 12, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ID_ATENDIMENTO_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.ID_ATENDIMENTO_DEVOLUCAO")]
        public Guid? IdAtendimentoDevolucao
        {
            get { return _IdAtendimentoDevolucao; }
            set
            {
                if (_IdAtendimentoDevolucao != value)
                {
                    ValidateProperty("IdAtendimentoDevolucao", value);
                    RaiseDataMemberChanging("IdAtendimentoDevolucao");
                    _IdAtendimentoDevolucao = value;
                    RaiseDataMemberChanged("IdAtendimentoDevolucao");
                }
            }
        }
        private Guid? _IdAtendimentoDevolucao;

        [DataMember(Name = "IdCaixaCtrl", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Caixa Ctrl", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ID_CAIXA_CTRL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.ID_CAIXA_CTRL")]
        public Guid IdCaixaCtrl
        {
            get { return _IdCaixaCtrl; }
            set
            {
                if (_IdCaixaCtrl != value)
                {
                    ValidateProperty("IdCaixaCtrl", value);
                    RaiseDataMemberChanging("IdCaixaCtrl");
                    _IdCaixaCtrl = value;
                    RaiseDataMemberChanged("IdCaixaCtrl");
                }
            }
        }
        private Guid _IdCaixaCtrl;

        [DataMember(Name = "IdCanalVendaLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Canal Venda Loja", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ID_CANAL_VENDA_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.ID_CANAL_VENDA_LOJA")]
        public int? IdCanalVendaLoja
        {
            get { return _IdCanalVendaLoja; }
            set
            {
                if (_IdCanalVendaLoja != value)
                {
                    ValidateProperty("IdCanalVendaLoja", value);
                    RaiseDataMemberChanging("IdCanalVendaLoja");
                    _IdCanalVendaLoja = value;
                    RaiseDataMemberChanged("IdCanalVendaLoja");
                }
            }
        }
        private int? _IdCanalVendaLoja;

        [DataMember(Name = "IdCrmPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Crm Pfj", Description = "", Order = 15, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ID_CRM_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.ID_CRM_PFJ")]
        public long? IdCrmPfj
        {
            get { return _IdCrmPfj; }
            set
            {
                if (_IdCrmPfj != value)
                {
                    ValidateProperty("IdCrmPfj", value);
                    RaiseDataMemberChanging("IdCrmPfj");
                    _IdCrmPfj = value;
                    RaiseDataMemberChanged("IdCrmPfj");
                }
            }
        }
        private long? _IdCrmPfj;

        [DataMember(Name = "IdEcfOperacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Ecf Operacao", Description = "", Order = 16, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ID_ECF_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.ID_ECF_OPERACAO")]
        public Guid? IdEcfOperacao
        {
            get { return _IdEcfOperacao; }
            set
            {
                if (_IdEcfOperacao != value)
                {
                    ValidateProperty("IdEcfOperacao", value);
                    RaiseDataMemberChanging("IdEcfOperacao");
                    _IdEcfOperacao = value;
                    RaiseDataMemberChanged("IdEcfOperacao");
                }
            }
        }
        private Guid? _IdEcfOperacao;

        [DataMember(Name = "IdFilialPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Filial Pfj", Description = "", Order = 17, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.ID_FILIAL_PFJ")]
        public int? IdFilialPfj
        {
            get { return _IdFilialPfj; }
            set
            {
                if (_IdFilialPfj != value)
                {
                    ValidateProperty("IdFilialPfj", value);
                    RaiseDataMemberChanging("IdFilialPfj");
                    _IdFilialPfj = value;
                    RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }
        private int? _IdFilialPfj;

        [DataMember(Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Gpecon", Description = "", Order = 18, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.ID_GPECON")]
        public int IdGpecon
        {
            get { return _IdGpecon; }
            set
            {
                if (_IdGpecon != value)
                {
                    ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        private int _IdGpecon;

        [DataMember(Name = "IdIntegracaoReshop", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Integracao Reshop", Description = "", Order = 19, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [BeltaroStringLength(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ID_INTEGRACAO_RESHOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.ID_INTEGRACAO_RESHOP")]
        public string IdIntegracaoReshop
        {
            get { return _IdIntegracaoReshop; }
            set
            {
                if (_IdIntegracaoReshop != value)
                {
                    ValidateProperty("IdIntegracaoReshop", value);
                    RaiseDataMemberChanging("IdIntegracaoReshop");
                    _IdIntegracaoReshop = value;
                    RaiseDataMemberChanged("IdIntegracaoReshop");
                }
            }
        }
        private string _IdIntegracaoReshop;

        [DataMember(Name = "IdMotivoCancelamento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Motivo Cancelamento", Description = "", Order = 20, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ID_MOTIVO_CANCELAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.ID_MOTIVO_CANCELAMENTO")]
        public short? IdMotivoCancelamento
        {
            get { return _IdMotivoCancelamento; }
            set
            {
                if (_IdMotivoCancelamento != value)
                {
                    ValidateProperty("IdMotivoCancelamento", value);
                    RaiseDataMemberChanging("IdMotivoCancelamento");
                    _IdMotivoCancelamento = value;
                    RaiseDataMemberChanged("IdMotivoCancelamento");
                }
            }
        }
        private short? _IdMotivoCancelamento;

        [DataMember(Name = "IdMotivoDevolucao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Motivo Devolucao", Description = "", Order = 21, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO")]
        public short? IdMotivoDevolucao
        {
            get { return _IdMotivoDevolucao; }
            set
            {
                if (_IdMotivoDevolucao != value)
                {
                    ValidateProperty("IdMotivoDevolucao", value);
                    RaiseDataMemberChanging("IdMotivoDevolucao");
                    _IdMotivoDevolucao = value;
                    RaiseDataMemberChanged("IdMotivoDevolucao");
                }
            }
        }
        private short? _IdMotivoDevolucao;

        [DataMember(Name = "IdOperacaoVenda", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Operacao Venda", Description = "", Order = 22, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ID_OPERACAO_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.ID_OPERACAO_VENDA")]
        public int? IdOperacaoVenda
        {
            get { return _IdOperacaoVenda; }
            set
            {
                if (_IdOperacaoVenda != value)
                {
                    ValidateProperty("IdOperacaoVenda", value);
                    RaiseDataMemberChanging("IdOperacaoVenda");
                    _IdOperacaoVenda = value;
                    RaiseDataMemberChanged("IdOperacaoVenda");
                }
            }
        }
        private int? _IdOperacaoVenda;

        [DataMember(Name = "IdTabPreco", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Tab Preco", Description = "", Order = 23, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ID_TAB_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.ID_TAB_PRECO")]
        public int? IdTabPreco
        {
            get { return _IdTabPreco; }
            set
            {
                if (_IdTabPreco != value)
                {
                    ValidateProperty("IdTabPreco", value);
                    RaiseDataMemberChanging("IdTabPreco");
                    _IdTabPreco = value;
                    RaiseDataMemberChanged("IdTabPreco");
                }
            }
        }
        private int? _IdTabPreco;

        [DataMember(Name = "IdentificadorMobile", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Identificador Mobile", Description = "", Order = 24, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [BeltaroStringLength(40)]
        [FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.IDENTIFICADOR_MOBILE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.IDENTIFICADOR_MOBILE")]
        public string IdentificadorMobile
        {
            get { return _IdentificadorMobile; }
            set
            {
                if (_IdentificadorMobile != value)
                {
                    ValidateProperty("IdentificadorMobile", value);
                    RaiseDataMemberChanging("IdentificadorMobile");
                    _IdentificadorMobile = value;
                    RaiseDataMemberChanged("IdentificadorMobile");
                }
            }
        }
        private string _IdentificadorMobile;

        [DataMember(Name = "IndicaFalhaOperacaoReshop", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Falha Operacao Reshop", Description = "", Order = 25, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.INDICA_FALHA_OPERACAO_RESHOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.INDICA_FALHA_OPERACAO_RESHOP")]
        public bool? IndicaFalhaOperacaoReshop
        {
            get { return _IndicaFalhaOperacaoReshop; }
            set
            {
                if (_IndicaFalhaOperacaoReshop != value)
                {
                    ValidateProperty("IndicaFalhaOperacaoReshop", value);
                    RaiseDataMemberChanging("IndicaFalhaOperacaoReshop");
                    _IndicaFalhaOperacaoReshop = value;
                    RaiseDataMemberChanged("IndicaFalhaOperacaoReshop");
                }
            }
        }
        private bool? _IndicaFalhaOperacaoReshop;

        [DataMember(Name = "IndicaSomenteTroca", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Somente Troca", Description = "", Order = 26, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.INDICA_SOMENTE_TROCA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.INDICA_SOMENTE_TROCA")]
        public bool? IndicaSomenteTroca
        {
            get { return _IndicaSomenteTroca; }
            set
            {
                if (_IndicaSomenteTroca != value)
                {
                    ValidateProperty("IndicaSomenteTroca", value);
                    RaiseDataMemberChanging("IndicaSomenteTroca");
                    _IndicaSomenteTroca = value;
                    RaiseDataMemberChanged("IndicaSomenteTroca");
                }
            }
        }
        private bool? _IndicaSomenteTroca;

        [DataMember(Name = "IndicaUpSell", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Up Sell", Description = "", Order = 27, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.INDICA_UP_SELL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.INDICA_UP_SELL")]
        public bool IndicaUpSell
        {
            get { return _IndicaUpSell; }
            set
            {
                if (_IndicaUpSell != value)
                {
                    ValidateProperty("IndicaUpSell", value);
                    RaiseDataMemberChanging("IndicaUpSell");
                    _IndicaUpSell = value;
                    RaiseDataMemberChanged("IndicaUpSell");
                }
            }
        }
        private bool _IndicaUpSell;

        [DataMember(Name = "LxAtendimentoOrigem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Atendimento Origem", Description = "", Order = 28, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.LX_ATENDIMENTO_ORIGEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.LX_ATENDIMENTO_ORIGEM")]
        public byte LxAtendimentoOrigem
        {
            get { return _LxAtendimentoOrigem; }
            set
            {
                if (_LxAtendimentoOrigem != value)
                {
                    ValidateProperty("LxAtendimentoOrigem", value);
                    RaiseDataMemberChanging("LxAtendimentoOrigem");
                    _LxAtendimentoOrigem = value;
                    RaiseDataMemberChanged("LxAtendimentoOrigem");
                }
            }
        }
        private byte _LxAtendimentoOrigem;

        [DataMember(Name = "LxPedidoOrigem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Pedido Origem", Description = "", Order = 29, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.LX_PEDIDO_ORIGEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.LX_PEDIDO_ORIGEM")]
        public byte LxPedidoOrigem
        {
            get { return _LxPedidoOrigem; }
            set
            {
                if (_LxPedidoOrigem != value)
                {
                    ValidateProperty("LxPedidoOrigem", value);
                    RaiseDataMemberChanging("LxPedidoOrigem");
                    _LxPedidoOrigem = value;
                    RaiseDataMemberChanged("LxPedidoOrigem");
                }
            }
        }
        private byte _LxPedidoOrigem;

        [DataMember(Name = "LxStatusAtendimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Status Atendimento", Description = "", Order = 30, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.LX_STATUS_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.LX_STATUS_ATENDIMENTO")]
        public byte LxStatusAtendimento
        {
            get { return _LxStatusAtendimento; }
            set
            {
                if (_LxStatusAtendimento != value)
                {
                    ValidateProperty("LxStatusAtendimento", value);
                    RaiseDataMemberChanging("LxStatusAtendimento");
                    _LxStatusAtendimento = value;
                    RaiseDataMemberChanged("LxStatusAtendimento");
                }
            }
        }
        private byte _LxStatusAtendimento;

        [DataMember(Name = "LxStatusRegistro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Status Registro", Description = "", Order = 31, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.LX_STATUS_REGISTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.LX_STATUS_REGISTRO")]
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

        [DataMember(Name = "LxTipoAtendimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Tipo Atendimento", Description = "", Order = 32, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO")]
        public byte LxTipoAtendimento
        {
            get { return _LxTipoAtendimento; }
            set
            {
                if (_LxTipoAtendimento != value)
                {
                    ValidateProperty("LxTipoAtendimento", value);
                    RaiseDataMemberChanging("LxTipoAtendimento");
                    _LxTipoAtendimento = value;
                    RaiseDataMemberChanged("LxTipoAtendimento");
                }
            }
        }
        private byte _LxTipoAtendimento;

        [DataMember(Name = "LxTipoFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Tipo Fiscal", Description = "", Order = 33, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.LX_TIPO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.LX_TIPO_FISCAL")]
        public byte LxTipoFiscal
        {
            get { return _LxTipoFiscal; }
            set
            {
                if (_LxTipoFiscal != value)
                {
                    ValidateProperty("LxTipoFiscal", value);
                    RaiseDataMemberChanging("LxTipoFiscal");
                    _LxTipoFiscal = value;
                    RaiseDataMemberChanged("LxTipoFiscal");
                }
            }
        }
        private byte _LxTipoFiscal;

        [DataMember(Name = "LxTipoOms", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Tipo Oms", Description = "", Order = 34, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.LX_TIPO_OMS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.LX_TIPO_OMS")]
        public byte LxTipoOms
        {
            get { return _LxTipoOms; }
            set
            {
                if (_LxTipoOms != value)
                {
                    ValidateProperty("LxTipoOms", value);
                    RaiseDataMemberChanging("LxTipoOms");
                    _LxTipoOms = value;
                    RaiseDataMemberChanged("LxTipoOms");
                }
            }
        }
        private byte _LxTipoOms;

        [DataMember(Name = "NumeroAtendimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Numero Atendimento", Description = "", Order = 35, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [BeltaroStringLength(12)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.NUMERO_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.NUMERO_ATENDIMENTO")]
        public string NumeroAtendimento
        {
            get { return _NumeroAtendimento; }
            set
            {
                if (_NumeroAtendimento != value)
                {
                    ValidateProperty("NumeroAtendimento", value);
                    RaiseDataMemberChanging("NumeroAtendimento");
                    _NumeroAtendimento = value;
                    RaiseDataMemberChanged("NumeroAtendimento");
                }
            }
        }
        private string _NumeroAtendimento;

        [DataMember(Name = "QtdeMercadoriaServico", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Qtde Mercadoria Servico", Description = "", Order = 36, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.QTDE_MERCADORIA_SERVICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.QTDE_MERCADORIA_SERVICO")]
        public decimal? QtdeMercadoriaServico
        {
            get { return _QtdeMercadoriaServico; }
            set
            {
                if (_QtdeMercadoriaServico != value)
                {
                    ValidateProperty("QtdeMercadoriaServico", value);
                    RaiseDataMemberChanging("QtdeMercadoriaServico");
                    _QtdeMercadoriaServico = value;
                    RaiseDataMemberChanged("QtdeMercadoriaServico");
                }
            }
        }
        private decimal? _QtdeMercadoriaServico;

        [DataMember(Name = "TempoTotal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tempo Total", Description = "", Order = 37, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.TEMPO_TOTAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.TEMPO_TOTAL")]
        public int? TempoTotal
        {
            get { return _TempoTotal; }
            set
            {
                if (_TempoTotal != value)
                {
                    ValidateProperty("TempoTotal", value);
                    RaiseDataMemberChanging("TempoTotal");
                    _TempoTotal = value;
                    RaiseDataMemberChanged("TempoTotal");
                }
            }
        }
        private int? _TempoTotal;

        [DataMember(Name = "ValorAcrescimoSubtotal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Acrescimo Subtotal", Description = "", Order = 38, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.VALOR_ACRESCIMO_SUBTOTAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.VALOR_ACRESCIMO_SUBTOTAL")]
        public decimal? ValorAcrescimoSubtotal
        {
            get { return _ValorAcrescimoSubtotal; }
            set
            {
                if (_ValorAcrescimoSubtotal != value)
                {
                    ValidateProperty("ValorAcrescimoSubtotal", value);
                    RaiseDataMemberChanging("ValorAcrescimoSubtotal");
                    _ValorAcrescimoSubtotal = value;
                    RaiseDataMemberChanged("ValorAcrescimoSubtotal");
                }
            }
        }
        private decimal? _ValorAcrescimoSubtotal;

        [DataMember(Name = "ValorCupomFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Cupom Fiscal", Description = "", Order = 39, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.VALOR_CUPOM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.VALOR_CUPOM_FISCAL")]
        public decimal? ValorCupomFiscal
        {
            get { return _ValorCupomFiscal; }
            set
            {
                if (_ValorCupomFiscal != value)
                {
                    ValidateProperty("ValorCupomFiscal", value);
                    RaiseDataMemberChanging("ValorCupomFiscal");
                    _ValorCupomFiscal = value;
                    RaiseDataMemberChanged("ValorCupomFiscal");
                }
            }
        }
        private decimal? _ValorCupomFiscal;

        [DataMember(Name = "ValorDescontoItens", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Desconto Itens", Description = "", Order = 40, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.VALOR_DESCONTO_ITENS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.VALOR_DESCONTO_ITENS")]
        public decimal? ValorDescontoItens
        {
            get { return _ValorDescontoItens; }
            set
            {
                if (_ValorDescontoItens != value)
                {
                    ValidateProperty("ValorDescontoItens", value);
                    RaiseDataMemberChanging("ValorDescontoItens");
                    _ValorDescontoItens = value;
                    RaiseDataMemberChanged("ValorDescontoItens");
                }
            }
        }
        private decimal? _ValorDescontoItens;

        [DataMember(Name = "ValorDescontoSubtotal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Desconto Subtotal", Description = "", Order = 41, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.VALOR_DESCONTO_SUBTOTAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.VALOR_DESCONTO_SUBTOTAL")]
        public decimal? ValorDescontoSubtotal
        {
            get { return _ValorDescontoSubtotal; }
            set
            {
                if (_ValorDescontoSubtotal != value)
                {
                    ValidateProperty("ValorDescontoSubtotal", value);
                    RaiseDataMemberChanging("ValorDescontoSubtotal");
                    _ValorDescontoSubtotal = value;
                    RaiseDataMemberChanged("ValorDescontoSubtotal");
                }
            }
        }
        private decimal? _ValorDescontoSubtotal;

        [DataMember(Name = "ValorImpostoAgregado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Imposto Agregado", Description = "", Order = 42, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.VALOR_IMPOSTO_AGREGADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.VALOR_IMPOSTO_AGREGADO")]
        public decimal? ValorImpostoAgregado
        {
            get { return _ValorImpostoAgregado; }
            set
            {
                if (_ValorImpostoAgregado != value)
                {
                    ValidateProperty("ValorImpostoAgregado", value);
                    RaiseDataMemberChanging("ValorImpostoAgregado");
                    _ValorImpostoAgregado = value;
                    RaiseDataMemberChanged("ValorImpostoAgregado");
                }
            }
        }
        private decimal? _ValorImpostoAgregado;

        [DataMember(Name = "ValorItensPedido", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Itens Pedido", Description = "", Order = 43, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.VALOR_ITENS_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.VALOR_ITENS_PEDIDO")]
        public decimal? ValorItensPedido
        {
            get { return _ValorItensPedido; }
            set
            {
                if (_ValorItensPedido != value)
                {
                    ValidateProperty("ValorItensPedido", value);
                    RaiseDataMemberChanging("ValorItensPedido");
                    _ValorItensPedido = value;
                    RaiseDataMemberChanged("ValorItensPedido");
                }
            }
        }
        private decimal? _ValorItensPedido;

        [DataMember(Name = "ValorItensRecebimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Itens Recebimento", Description = "", Order = 44, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.VALOR_ITENS_RECEBIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.VALOR_ITENS_RECEBIMENTO")]
        public decimal? ValorItensRecebimento
        {
            get { return _ValorItensRecebimento; }
            set
            {
                if (_ValorItensRecebimento != value)
                {
                    ValidateProperty("ValorItensRecebimento", value);
                    RaiseDataMemberChanging("ValorItensRecebimento");
                    _ValorItensRecebimento = value;
                    RaiseDataMemberChanged("ValorItensRecebimento");
                }
            }
        }
        private decimal? _ValorItensRecebimento;

        [DataMember(Name = "ValorItensValePresente", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Itens Vale Presente", Description = "", Order = 45, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE")]
        public decimal? ValorItensValePresente
        {
            get { return _ValorItensValePresente; }
            set
            {
                if (_ValorItensValePresente != value)
                {
                    ValidateProperty("ValorItensValePresente", value);
                    RaiseDataMemberChanging("ValorItensValePresente");
                    _ValorItensValePresente = value;
                    RaiseDataMemberChanged("ValorItensValePresente");
                }
            }
        }
        private decimal? _ValorItensValePresente;

        [DataMember(Name = "ValorMercadoriaServico", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Mercadoria Servico", Description = "", Order = 46, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO")]
        public decimal? ValorMercadoriaServico
        {
            get { return _ValorMercadoriaServico; }
            set
            {
                if (_ValorMercadoriaServico != value)
                {
                    ValidateProperty("ValorMercadoriaServico", value);
                    RaiseDataMemberChanging("ValorMercadoriaServico");
                    _ValorMercadoriaServico = value;
                    RaiseDataMemberChanged("ValorMercadoriaServico");
                }
            }
        }
        private decimal? _ValorMercadoriaServico;

        [DataMember(Name = "ValorTotal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Total", Description = "", Order = 47, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.VALOR_TOTAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO.VALOR_TOTAL")]
        public decimal? ValorTotal
        {
            get { return _ValorTotal; }
            set
            {
                if (_ValorTotal != value)
                {
                    ValidateProperty("ValorTotal", value);
                    RaiseDataMemberChanging("ValorTotal");
                    _ValorTotal = value;
                    RaiseDataMemberChanged("ValorTotal");
                }
            }
        }
        private decimal? _ValorTotal;

        /// <summary>The sale's Etl04_LjvAtendimentoPgto rows; never null (an empty list until loaded or linked).</summary>
        [Include]
        [XmlIgnore()]
        [Composition]
        [Association("FK_LjvAtendimento_Etl04_LjvAtendimentoPgto", "IdAtendimento", "IdAtendimento", IsForeignKey = false)]
        [DataMember(Name = "Etl04_LjvAtendimentoPgtoList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        public IEnumerable<Etl04_LjvAtendimentoPgto> Etl04_LjvAtendimentoPgtoList
        {
            get
            {
                if (_Etl04_LjvAtendimentoPgtoList == null)
                    _Etl04_LjvAtendimentoPgtoList = new List<Etl04_LjvAtendimentoPgto>();
                return _Etl04_LjvAtendimentoPgtoList;
            }
            set
            {
                if (!object.ReferenceEquals(_Etl04_LjvAtendimentoPgtoList, value))
                {
                    _Etl04_LjvAtendimentoPgtoList = value;
                    RaisePropertyChanged("Etl04_LjvAtendimentoPgtoList");
                }
            }
        }
        private IEnumerable<Etl04_LjvAtendimentoPgto> _Etl04_LjvAtendimentoPgtoList;

        /// <summary>The sale's Etl03_LjvAtendimentoVendedor rows; never null (an empty list until loaded or linked).</summary>
        [Include]
        [XmlIgnore()]
        [Composition]
        [Association("FK_LjvAtendimento_Etl03_LjvAtendimentoVendedor", "IdAtendimento", "IdAtendimento", IsForeignKey = false)]
        [DataMember(Name = "Etl03_LjvAtendimentoVendedorList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        public IEnumerable<Etl03_LjvAtendimentoVendedor> Etl03_LjvAtendimentoVendedorList
        {
            get
            {
                if (_Etl03_LjvAtendimentoVendedorList == null)
                    _Etl03_LjvAtendimentoVendedorList = new List<Etl03_LjvAtendimentoVendedor>();
                return _Etl03_LjvAtendimentoVendedorList;
            }
            set
            {
                if (!object.ReferenceEquals(_Etl03_LjvAtendimentoVendedorList, value))
                {
                    _Etl03_LjvAtendimentoVendedorList = value;
                    RaisePropertyChanged("Etl03_LjvAtendimentoVendedorList");
                }
            }
        }
        private IEnumerable<Etl03_LjvAtendimentoVendedor> _Etl03_LjvAtendimentoVendedorList;

        /// <summary>The sale's Etl01_LjvAtendimentoItem rows; never null (an empty list until loaded or linked).</summary>
        [Include]
        [XmlIgnore()]
        [Composition]
        [Association("FK_LjvAtendimento_Etl01_LjvAtendimentoItem", "IdAtendimento", "IdAtendimento", IsForeignKey = false)]
        [DataMember(Name = "Etl01_LjvAtendimentoItemList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        public IEnumerable<Etl01_LjvAtendimentoItem> Etl01_LjvAtendimentoItemList
        {
            get
            {
                if (_Etl01_LjvAtendimentoItemList == null)
                    _Etl01_LjvAtendimentoItemList = new List<Etl01_LjvAtendimentoItem>();
                return _Etl01_LjvAtendimentoItemList;
            }
            set
            {
                if (!object.ReferenceEquals(_Etl01_LjvAtendimentoItemList, value))
                {
                    _Etl01_LjvAtendimentoItemList = value;
                    RaisePropertyChanged("Etl01_LjvAtendimentoItemList");
                }
            }
        }
        private IEnumerable<Etl01_LjvAtendimentoItem> _Etl01_LjvAtendimentoItemList;

        /// <summary>The sale's Etl05_LjvAtendimentoFidelidade rows; never null (an empty list until loaded or linked).</summary>
        [Include]
        [XmlIgnore()]
        [Composition]
        [Association("FK_LjvAtendimento_Etl05_LjvAtendimentoFidelidade", "IdAtendimento", "IdAtendimento", IsForeignKey = false)]
        [DataMember(Name = "Etl05_LjvAtendimentoFidelidadeList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        public IEnumerable<Etl05_LjvAtendimentoFidelidade> Etl05_LjvAtendimentoFidelidadeList
        {
            get
            {
                if (_Etl05_LjvAtendimentoFidelidadeList == null)
                    _Etl05_LjvAtendimentoFidelidadeList = new List<Etl05_LjvAtendimentoFidelidade>();
                return _Etl05_LjvAtendimentoFidelidadeList;
            }
            set
            {
                if (!object.ReferenceEquals(_Etl05_LjvAtendimentoFidelidadeList, value))
                {
                    _Etl05_LjvAtendimentoFidelidadeList = value;
                    RaisePropertyChanged("Etl05_LjvAtendimentoFidelidadeList");
                }
            }
        }
        private IEnumerable<Etl05_LjvAtendimentoFidelidade> _Etl05_LjvAtendimentoFidelidadeList;

        /// <summary>The sale's Etl06_LjvAtendimentoAcaoPromocao rows; never null (an empty list until loaded or linked).</summary>
        [Include]
        [XmlIgnore()]
        [Composition]
        [Association("FK_LjvAtendimento_Etl06_LjvAtendimentoAcaoPromocao", "IdAtendimento", "IdAtendimento", IsForeignKey = false)]
        [DataMember(Name = "Etl06_LjvAtendimentoAcaoPromocaoList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        public IEnumerable<Etl06_LjvAtendimentoAcaoPromocao> Etl06_LjvAtendimentoAcaoPromocaoList
        {
            get
            {
                if (_Etl06_LjvAtendimentoAcaoPromocaoList == null)
                    _Etl06_LjvAtendimentoAcaoPromocaoList = new List<Etl06_LjvAtendimentoAcaoPromocao>();
                return _Etl06_LjvAtendimentoAcaoPromocaoList;
            }
            set
            {
                if (!object.ReferenceEquals(_Etl06_LjvAtendimentoAcaoPromocaoList, value))
                {
                    _Etl06_LjvAtendimentoAcaoPromocaoList = value;
                    RaisePropertyChanged("Etl06_LjvAtendimentoAcaoPromocaoList");
                }
            }
        }
        private IEnumerable<Etl06_LjvAtendimentoAcaoPromocao> _Etl06_LjvAtendimentoAcaoPromocaoList;

        /// <summary>The sale's Etl02_LjvAtendimentoDesconto rows; never null (an empty list until loaded or linked).</summary>
        [Include]
        [XmlIgnore()]
        [Composition]
        [Association("FK_LjvAtendimento_Etl02_LjvAtendimentoDesconto", "IdAtendimento", "IdAtendimento", IsForeignKey = false)]
        [DataMember(Name = "Etl02_LjvAtendimentoDescontoList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        public IEnumerable<Etl02_LjvAtendimentoDesconto> Etl02_LjvAtendimentoDescontoList
        {
            get
            {
                if (_Etl02_LjvAtendimentoDescontoList == null)
                    _Etl02_LjvAtendimentoDescontoList = new List<Etl02_LjvAtendimentoDesconto>();
                return _Etl02_LjvAtendimentoDescontoList;
            }
            set
            {
                if (!object.ReferenceEquals(_Etl02_LjvAtendimentoDescontoList, value))
                {
                    _Etl02_LjvAtendimentoDescontoList = value;
                    RaisePropertyChanged("Etl02_LjvAtendimentoDescontoList");
                }
            }
        }
        private IEnumerable<Etl02_LjvAtendimentoDesconto> _Etl02_LjvAtendimentoDescontoList;

        /// <summary>The sale's Etl07_LjvAtendimentoDocFiscal rows; never null (an empty list until loaded or linked).</summary>
        [Include]
        [XmlIgnore()]
        [Composition]
        [Association("FK_LjvAtendimento_Etl07_LjvAtendimentoDocFiscal", "IdAtendimento", "IdAtendimento", IsForeignKey = false)]
        [DataMember(Name = "Etl07_LjvAtendimentoDocFiscalList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        public IEnumerable<Etl07_LjvAtendimentoDocFiscal> Etl07_LjvAtendimentoDocFiscalList
        {
            get
            {
                if (_Etl07_LjvAtendimentoDocFiscalList == null)
                    _Etl07_LjvAtendimentoDocFiscalList = new List<Etl07_LjvAtendimentoDocFiscal>();
                return _Etl07_LjvAtendimentoDocFiscalList;
            }
            set
            {
                if (!object.ReferenceEquals(_Etl07_LjvAtendimentoDocFiscalList, value))
                {
                    _Etl07_LjvAtendimentoDocFiscalList = value;
                    RaisePropertyChanged("Etl07_LjvAtendimentoDocFiscalList");
                }
            }
        }
        private IEnumerable<Etl07_LjvAtendimentoDocFiscal> _Etl07_LjvAtendimentoDocFiscalList;

        /// <summary>The sale's Etl08_LjvAtendimentoAtributo rows; never null (an empty list until loaded or linked).</summary>
        [Include]
        [XmlIgnore()]
        [Composition]
        [Association("FK_LjvAtendimento_Etl08_LjvAtendimentoAtributo", "IdAtendimento", "IdAtendimento", IsForeignKey = false)]
        [DataMember(Name = "Etl08_LjvAtendimentoAtributoList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        public IEnumerable<Etl08_LjvAtendimentoAtributo> Etl08_LjvAtendimentoAtributoList
        {
            get
            {
                if (_Etl08_LjvAtendimentoAtributoList == null)
                    _Etl08_LjvAtendimentoAtributoList = new List<Etl08_LjvAtendimentoAtributo>();
                return _Etl08_LjvAtendimentoAtributoList;
            }
            set
            {
                if (!object.ReferenceEquals(_Etl08_LjvAtendimentoAtributoList, value))
                {
                    _Etl08_LjvAtendimentoAtributoList = value;
                    RaisePropertyChanged("Etl08_LjvAtendimentoAtributoList");
                }
            }
        }
        private IEnumerable<Etl08_LjvAtendimentoAtributo> _Etl08_LjvAtendimentoAtributoList;

        /// <summary>The sale's LjvAtendimentoEntrega rows; never null (an empty list until loaded or linked).</summary>
        [Include]
        [XmlIgnore()]
        [Composition]
        [Association("FK_LjvAtendimento_LjvAtendimentoEntrega", "IdAtendimento", "IdAtendimento", IsForeignKey = false)]
        [DataMember(Name = "LjvAtendimentoEntregaList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        public IEnumerable<LjvAtendimentoEntrega> LjvAtendimentoEntregaList
        {
            get
            {
                if (_LjvAtendimentoEntregaList == null)
                    _LjvAtendimentoEntregaList = new List<LjvAtendimentoEntrega>();
                return _LjvAtendimentoEntregaList;
            }
            set
            {
                if (!object.ReferenceEquals(_LjvAtendimentoEntregaList, value))
                {
                    _LjvAtendimentoEntregaList = value;
                    RaisePropertyChanged("LjvAtendimentoEntregaList");
                }
            }
        }
        private IEnumerable<LjvAtendimentoEntrega> _LjvAtendimentoEntregaList;

        /// <summary>The column map of LJV_ATENDIMENTO that ApplyChanges saves the sale by.</summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> mdmaps = base.CreateMetaDataMaps();
            EdmEntityMetaData mdmap = mdmaps.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ATENDIMENTO").FirstOrDefault();
            if (mdmap == null)
            {
                mdmap = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(global::SolsaDex.BM.LJV_ATENDIMENTO),
                    QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO"
                };
                mdmaps.Add(mdmap);
            }
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO", Source = "AtendimentoCancelado", Target = "ATENDIMENTO_CANCELADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF", Source = "AtendimentoCanceladoEcf", Target = "ATENDIMENTO_CANCELADO_ECF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.CNPJ_INTERMEDIADOR", Source = "CnpjIntermediador", Target = "CNPJ_INTERMEDIADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.ID_LOJA", Source = "CodigoLoja", Target = "ID_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.CPF_CNPJ", Source = "CpfCnpj", Target = "CPF_CNPJ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.DATA_ATENDIMENTO", Source = "DataAtendimento", Target = "DATA_ATENDIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.DATA_HORA_ALTERACAO", Source = "DataHoraAlteracao", Target = "DATA_HORA_ALTERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO", Source = "DataHoraCancelamento", Target = "DATA_HORA_CANCELAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.HORA_FIM", Source = "HoraFim", Target = "HORA_FIM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.HORA_INICIO", Source = "HoraInicio", Target = "HORA_INICIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.ID_ATENDIMENTO", Source = "IdAtendimento", Target = "ID_ATENDIMENTO", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.ID_ATENDIMENTO_DEVOLUCAO", Source = "IdAtendimentoDevolucao", Target = "ID_ATENDIMENTO_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.ID_CAIXA_CTRL", Source = "IdCaixaCtrl", Target = "ID_CAIXA_CTRL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.ID_CANAL_VENDA_LOJA", Source = "IdCanalVendaLoja", Target = "ID_CANAL_VENDA_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.ID_CRM_PFJ", Source = "IdCrmPfj", Target = "ID_CRM_PFJ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.ID_ECF_OPERACAO", Source = "IdEcfOperacao", Target = "ID_ECF_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.ID_INTEGRACAO_RESHOP", Source = "IdIntegracaoReshop", Target = "ID_INTEGRACAO_RESHOP", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.ID_MOTIVO_CANCELAMENTO", Source = "IdMotivoCancelamento", Target = "ID_MOTIVO_CANCELAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO", Source = "IdMotivoDevolucao", Target = "ID_MOTIVO_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.ID_OPERACAO_VENDA", Source = "IdOperacaoVenda", Target = "ID_OPERACAO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.ID_TAB_PRECO", Source = "IdTabPreco", Target = "ID_TAB_PRECO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.IDENTIFICADOR_MOBILE", Source = "IdentificadorMobile", Target = "IDENTIFICADOR_MOBILE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.INDICA_FALHA_OPERACAO_RESHOP", Source = "IndicaFalhaOperacaoReshop", Target = "INDICA_FALHA_OPERACAO_RESHOP", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.INDICA_SOMENTE_TROCA", Source = "IndicaSomenteTroca", Target = "INDICA_SOMENTE_TROCA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.INDICA_UP_SELL", Source = "IndicaUpSell", Target = "INDICA_UP_SELL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.LX_ATENDIMENTO_ORIGEM", Source = "LxAtendimentoOrigem", Target = "LX_ATENDIMENTO_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.LX_PEDIDO_ORIGEM", Source = "LxPedidoOrigem", Target = "LX_PEDIDO_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.LX_STATUS_ATENDIMENTO", Source = "LxStatusAtendimento", Target = "LX_STATUS_ATENDIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.LX_STATUS_REGISTRO", Source = "LxStatusRegistro", Target = "LX_STATUS_REGISTRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO", Source = "LxTipoAtendimento", Target = "LX_TIPO_ATENDIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.LX_TIPO_FISCAL", Source = "LxTipoFiscal", Target = "LX_TIPO_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.LX_TIPO_OMS", Source = "LxTipoOms", Target = "LX_TIPO_OMS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.NUMERO_ATENDIMENTO", Source = "NumeroAtendimento", Target = "NUMERO_ATENDIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.QTDE_MERCADORIA_SERVICO", Source = "QtdeMercadoriaServico", Target = "QTDE_MERCADORIA_SERVICO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.TEMPO_TOTAL", Source = "TempoTotal", Target = "TEMPO_TOTAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.VALOR_ACRESCIMO_SUBTOTAL", Source = "ValorAcrescimoSubtotal", Target = "VALOR_ACRESCIMO_SUBTOTAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.VALOR_CUPOM_FISCAL", Source = "ValorCupomFiscal", Target = "VALOR_CUPOM_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.VALOR_DESCONTO_ITENS", Source = "ValorDescontoItens", Target = "VALOR_DESCONTO_ITENS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.VALOR_DESCONTO_SUBTOTAL", Source = "ValorDescontoSubtotal", Target = "VALOR_DESCONTO_SUBTOTAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.VALOR_IMPOSTO_AGREGADO", Source = "ValorImpostoAgregado", Target = "VALOR_IMPOSTO_AGREGADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.VALOR_ITENS_PEDIDO", Source = "ValorItensPedido", Target = "VALOR_ITENS_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.VALOR_ITENS_RECEBIMENTO", Source = "ValorItensRecebimento", Target = "VALOR_ITENS_RECEBIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE", Source = "ValorItensValePresente", Target = "VALOR_ITENS_VALE_PRESENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO", Source = "ValorMercadoriaServico", Target = "VALOR_MERCADORIA_SERVICO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            mdmap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO.VALOR_TOTAL", Source = "ValorTotal", Target = "VALOR_TOTAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            return mdmaps;
        }
    }
}
