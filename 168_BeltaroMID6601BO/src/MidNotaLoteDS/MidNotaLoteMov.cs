/*
 * Defines this service's view of one batch-movement row of MID_NOTA_LOTE_MOV. It holds stored
 * columns that raise change notifications, a reference to its batch, a list of e-mails, and extra
 * fields that are only filled in memory. The service's movement search builds these objects from
 * another service's rows, and FillDetails then loads the e-mails through the owning
 * MidNotaLoteDSDomainService. AdjustHierarchyForSaving rebuilds the parent–child links in an
 * incoming ChangeSet when e-mail entries arrive without them. CreateMetaDataMaps tells the data
 * layer which property maps to which column or foreign key.
 */
using System;
using Beltaro.MID6601.EDM;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaLoteDS
{
    /// <summary>
    /// DTO MidNotaLote nao mapeada: MidNotaLoteMov - Coleção para visão da entidade MidNotaLoteMov
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "MidNotaLoteMov")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaLoteMov,MidNotaLoteMov.MidNotaLoteMovEmail];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNotaLoteMov];ReadOnly[false];SubQueryInfo[Select 1 From MID_NOTA_LOTE_MOV as #Alias#  where #Alias#.MNOTA_LOTE.ID_NOTA_LOTE == #ParentAlias#.ID_NOTA_LOTE];EdmEntityName[MID_NOTA_LOTE_MOV];EdmParentEntityName[MID_NOTA_LOTE];IsIQueryable[true]")]
    public partial class MidNotaLoteMov : Entity
    {
        #region Campos

        // The data part of this service's view of MID_NOTA_LOTE_MOV (its columns, its batch and its e-mails), which
        // the service's queries, MidNotaLote's FillDetails and AdjustHierarchyForSaving and MidNotaLoteRules name. The
        // columns, their search keys and the metadata map are those of MidNotaLoteMovDS's view of the same table; the
        // batch and the e-mails are this service's (MidNotaLoteDS.MidNotaLoteMovEmail names this class as its parent).

        private int _IdNotaLoteMov;
        /// <summary>
        /// IdNotaLoteMov is the entity key and, by its metadata, an automatic sequence. FillDetails
        /// and AdjustHierarchyForSaving compare it with each e-mail's IdNotaLoteMov to decide which
        /// children belong to this movement.
        /// </summary>
        [Key]
        [Editable(true)]
        [Display(Name = "Id. Movimentação Lote", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.ID_NOTA_LOTE_MOV]")]
        [DataMember(Name = "IdNotaLoteMov", EmitDefaultValue = true)]
        public int IdNotaLoteMov
        {
            get
            {
                return this._IdNotaLoteMov;
            }
            set
            {
                // Every column setter follows this pattern: an equal value raises nothing, and a
                // change writes the field between RaiseDataMemberChanging and
                // RaiseDataMemberChanged. Handlers therefore see the old value first and the new
                // one after; assigning 5 over 5 triggers no notification at all.
                if (this._IdNotaLoteMov != value)
                {
                    this.RaiseDataMemberChanging("IdNotaLoteMov");
                    this._IdNotaLoteMov = value;
                    this.RaiseDataMemberChanged("IdNotaLoteMov");
                }
            }
        }
        private int _IdNotaLote;
        /// <summary>
        /// IdNotaLote is the foreign key behind the MidNotaLote association, but the two are
        /// separate fields: setting one does not update the other.
        /// </summary>
        [Editable(true)]
        [Display(Name = "Id. Lote", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.MNOTA_LOTE.ID_NOTA_LOTE]")]
        [DataMember(Name = "IdNotaLote", EmitDefaultValue = true)]
        public int IdNotaLote
        {
            get
            {
                return this._IdNotaLote;
            }
            set
            {
                if (this._IdNotaLote != value)
                {
                    this.RaiseDataMemberChanging("IdNotaLote");
                    this._IdNotaLote = value;
                    this.RaiseDataMemberChanged("IdNotaLote");
                }
            }
        }
        private int _IdGpecon;
        /// <summary>
        /// IdGpecon and IdProduto are the other two foreign keys mapped in CreateMetaDataMaps, to
        /// TBC_GRUPO_ECONOMICO and MID_PRODUTO. This class holds only their ids and has no
        /// reference property for either.
        /// </summary>
        [Editable(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [DataMember(Name = "IdGpecon", EmitDefaultValue = true)]
        public int IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                if (this._IdGpecon != value)
                {
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        private int _IdProduto;
        [Editable(true)]
        [Display(Name = "Produto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.MPRODUTO.ID_PRODUTO]")]
        [DataMember(Name = "IdProduto", EmitDefaultValue = true)]
        public int IdProduto
        {
            get
            {
                return this._IdProduto;
            }
            set
            {
                if (this._IdProduto != value)
                {
                    this.RaiseDataMemberChanging("IdProduto");
                    this._IdProduto = value;
                    this.RaiseDataMemberChanged("IdProduto");
                }
            }
        }
        /// <summary>
        /// DataEnvio is a non-nullable DateTime, so a new movement starts at DateTime.MinValue
        /// until it is set; its display format carries milliseconds.
        /// </summary>
        private System.DateTime _DataEnvio;
        [Editable(true)]
        [Display(Name = "Data Envio", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss:fff];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.DATA_ENVIO]")]
        [DataMember(Name = "DataEnvio", EmitDefaultValue = true)]
        public System.DateTime DataEnvio
        {
            get
            {
                return this._DataEnvio;
            }
            set
            {
                if (this._DataEnvio != value)
                {
                    this.RaiseDataMemberChanging("DataEnvio");
                    this._DataEnvio = value;
                    this.RaiseDataMemberChanged("DataEnvio");
                }
            }
        }
        /// <summary>
        /// DataRetorno is the only nullable date on the movement, and both searches in the service
        /// order their results by it.
        /// </summary>
        private Nullable<System.DateTime> _DataRetorno;
        [Editable(true)]
        [Display(Name = "Data Retorno", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss:fff];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.DATA_RETORNO]")]
        [DataMember(Name = "DataRetorno", EmitDefaultValue = true)]
        public Nullable<System.DateTime> DataRetorno
        {
            get
            {
                return this._DataRetorno;
            }
            set
            {
                // The comparison on Nullable is lifted: null over null counts as equal and raises
                // nothing, while null over a date, or a date over null, counts as a change.
                if (this._DataRetorno != value)
                {
                    this.RaiseDataMemberChanging("DataRetorno");
                    this._DataRetorno = value;
                    this.RaiseDataMemberChanged("DataRetorno");
                }
            }
        }
        /// <summary>
        /// The status codes are limited to 10 characters by BeltaroStringLength, the same width as
        /// the Precision in their metadata.
        /// </summary>
        private string _CodStatus;
        [Editable(true)]
        [Display(Name = "Status Sefaz - Lote", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.COD_STATUS]")]
        [BeltaroStringLength(10)]
        [DataMember(Name = "CodStatus", EmitDefaultValue = true)]
        public string CodStatus
        {
            get
            {
                return this._CodStatus;
            }
            set
            {
                if (this._CodStatus != value)
                {
                    this.RaiseDataMemberChanging("CodStatus");
                    this._CodStatus = value;
                    this.RaiseDataMemberChanged("CodStatus");
                }
            }
        }
        /// <summary>
        /// DescrStatus is tied to CodStatus through ConnectedField in its metadata, as
        /// DescrStatusNota is tied to CodStatusNota; its length limit is 3500.
        /// </summary>
        private string _DescrStatus;
        [Editable(true)]
        [Display(Name = "Descr Status", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[3500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[CodStatus];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.DESCR_STATUS]")]
        [BeltaroStringLength(3500)]
        [DataMember(Name = "DescrStatus", EmitDefaultValue = true)]
        public string DescrStatus
        {
            get
            {
                return this._DescrStatus;
            }
            set
            {
                if (this._DescrStatus != value)
                {
                    this.RaiseDataMemberChanging("DescrStatus");
                    this._DescrStatus = value;
                    this.RaiseDataMemberChanged("DescrStatus");
                }
            }
        }
        private string _CodStatusNota;
        [Editable(true)]
        [Display(Name = "Status Sefaz - Nota", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.COD_STATUS_NOTA]")]
        [BeltaroStringLength(10)]
        [DataMember(Name = "CodStatusNota", EmitDefaultValue = true)]
        public string CodStatusNota
        {
            get
            {
                return this._CodStatusNota;
            }
            set
            {
                if (this._CodStatusNota != value)
                {
                    this.RaiseDataMemberChanging("CodStatusNota");
                    this._CodStatusNota = value;
                    this.RaiseDataMemberChanged("CodStatusNota");
                }
            }
        }
        private string _DescrStatusNota;
        [Editable(true)]
        [Display(Name = "Descr Status Nota", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[CodStatusNota];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.DESCR_STATUS_NOTA]")]
        [BeltaroStringLength(250)]
        [DataMember(Name = "DescrStatusNota", EmitDefaultValue = true)]
        public string DescrStatusNota
        {
            get
            {
                return this._DescrStatusNota;
            }
            set
            {
                if (this._DescrStatusNota != value)
                {
                    this.RaiseDataMemberChanging("DescrStatusNota");
                    this._DescrStatusNota = value;
                    this.RaiseDataMemberChanged("DescrStatusNota");
                }
            }
        }
        /// <summary>
        /// LxStatusLoteMov is a byte, so it holds 0 to 255, which fits the three digits its
        /// metadata allows.
        /// </summary>
        private byte _LxStatusLoteMov;
        [Editable(true)]
        [Display(Name = "Lx Status Lote Mov", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.LX_STATUS_LOTE_MOV]")]
        [DataMember(Name = "LxStatusLoteMov", EmitDefaultValue = true)]
        public byte LxStatusLoteMov
        {
            get
            {
                return this._LxStatusLoteMov;
            }
            set
            {
                if (this._LxStatusLoteMov != value)
                {
                    this.RaiseDataMemberChanging("LxStatusLoteMov");
                    this._LxStatusLoteMov = value;
                    this.RaiseDataMemberChanged("LxStatusLoteMov");
                }
            }
        }
        /// <summary>
        /// QtdeEnvio is a non-nullable int, so a movement that is never assigned a count carries 0.
        /// </summary>
        private int _QtdeEnvio;
        [Editable(true)]
        [Display(Name = "Quantidade de Envios", Description = "", Order = 12, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.QTDE_ENVIO]")]
        [DataMember(Name = "QtdeEnvio", EmitDefaultValue = true)]
        public int QtdeEnvio
        {
            get
            {
                return this._QtdeEnvio;
            }
            set
            {
                if (this._QtdeEnvio != value)
                {
                    this.RaiseDataMemberChanging("QtdeEnvio");
                    this._QtdeEnvio = value;
                    this.RaiseDataMemberChanged("QtdeEnvio");
                }
            }
        }
        /// <summary>
        /// XmlRetorno carries no length attribute, and its metadata precision is 0, unlike the
        /// other string columns.
        /// </summary>
        private string _XmlRetorno;
        [Editable(true)]
        [Display(Name = "Xml Retorno", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV.XML_RETORNO]")]
        [DataMember(Name = "XmlRetorno", EmitDefaultValue = true)]
        public string XmlRetorno
        {
            get
            {
                return this._XmlRetorno;
            }
            set
            {
                if (this._XmlRetorno != value)
                {
                    this.RaiseDataMemberChanging("XmlRetorno");
                    this._XmlRetorno = value;
                    this.RaiseDataMemberChanged("XmlRetorno");
                }
            }
        }

        /// <summary>
        /// Backing field for the batch reference. Nothing in this class assigns it apart from the
        /// setter, and AdjustHierarchyForSaving sets only the e-mails' parent, not this one.
        /// </summary>
        private MidNotaLote _MidNotaLote;

        /// <summary>
        /// The batch this movement belongs to (composition parent).
        /// </summary>
        [Association("FK_MidNotaLote_MidNotaLoteMov", "IdNotaLote", "IdNotaLote", IsForeignKey = true)]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember(Name = "MidNotaLote", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Include]
        public MidNotaLote MidNotaLote
        {
            get
            {
                return this._MidNotaLote;
            }
            set
            {
                // The association setters raise only RaisePropertyChanged, not the data-member
                // pair the columns use, so replacing the batch or the e-mail list is not reported
                // as a column change.
                if (this._MidNotaLote != value)
                {
                    this._MidNotaLote = value;
                    this.RaisePropertyChanged("MidNotaLote");
                }
            }
        }

        private IEnumerable<MidNotaLoteMovEmail> _MidNotaLoteMovEmailList;

        /// <summary>
        /// The movement's e-mails (composition), created empty on first read.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember(Name = "MidNotaLoteMovEmailList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Include]
        [Composition]
        [Association("FK_MidNotaLoteMov_MidNotaLoteMovEmail", "IdNotaLoteMov", "IdNotaLoteMov", IsForeignKey = false)]
        public IEnumerable<MidNotaLoteMovEmail> MidNotaLoteMovEmailList
        {
            get
            {
                // The getter never returns null: a missing list is replaced by an empty List on
                // first read. This is why AdjustHierarchyForSaving can call Count() on it without
                // a null check.
                if (this._MidNotaLoteMovEmailList == null)
                {
                    this._MidNotaLoteMovEmailList = new List<MidNotaLoteMovEmail>();
                }
                return this._MidNotaLoteMovEmailList;
            }
            set
            {
                if (this._MidNotaLoteMovEmailList != value)
                {
                    this._MidNotaLoteMovEmailList = value;
                    this.RaisePropertyChanged("MidNotaLoteMovEmailList");
                }
            }
        }

        /// <summary>
        /// Loads this movement's e-mails through the service's search, kept to this movement's key.
        /// </summary>
        public virtual void FillDetails(MidNotaLoteDSDomainService context, string serializedEntitySearch = null)
        {
            // The search result is narrowed to this movement, and ToArray materializes it, so the
            // property ends up holding an array. For a movement with IdNotaLoteMov 7, a result
            // with e-mails of movements 7 and 8 keeps only those of 7. A null
            // serializedEntitySearch is passed on to the search as is.
            MidNotaLoteMovEmailList = context.GetMidNotaLoteMovEmailByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdNotaLoteMov == IdNotaLoteMov).ToArray();
        }

        /// <summary>
        /// Returns true only when it linked child entries to this movement. Links that already
        /// exist, a non-empty e-mail list, or no matching entries all leave the ChangeSet
        /// untouched.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool wasAdjusted = false;

            // An entry counts as an unlinked child only when it holds a MidNotaLoteMovEmail whose
            // MidNotaLoteMov is null, whose Associations and OriginalAssociations are both null,
            // and whose IdNotaLoteMov equals this key. Entries the client already linked are left
            // out.
            List<ChangeSetEntry> childEntries =
                changeSet.ChangeSetEntries.Where(
                e => e.Entity is MidNotaLoteMovEmail && ((MidNotaLoteMovEmail)e.Entity).MidNotaLoteMov == null && e.Associations == null && e.OriginalAssociations == null && ((MidNotaLoteMovEmail)e.Entity).IdNotaLoteMov == this.IdNotaLoteMov).ToList();

            // Linking happens only while this movement has no e-mails yet, so a list that is
            // already filled, for example by FillDetails, is never replaced or merged.
            if (childEntries.Count > 0 && this.MidNotaLoteMovEmailList.Count() == 0)
            {
                // The matched entities become the list directly, in the order they appear in the
                // change set.
                this.MidNotaLoteMovEmailList = childEntries.Select(e => (MidNotaLoteMovEmail)e.Entity).ToList();
                List<int> associationIndexes = new List<int>();
                // Associations refer to entries by their position in ChangeSetEntries; IndexOf
                // gives -1 when the given entry is not part of the set.
                int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                // Each child gets its parent reference and a fresh Associations map that points
                // back to the parent's index, and its own index is collected for the reverse link.
                foreach (ChangeSetEntry child in childEntries)
                {
                    associationIndexes.Add(changeSet.ChangeSetEntries.IndexOf(child));
                    ((MidNotaLoteMovEmail)child.Entity).MidNotaLoteMov = this;
                    child.Associations = new Dictionary<string, int[]>();
                    child.Associations.Add("MidNotaLoteMov", new int[] { parentIndex });
                }

                wasAdjusted = true;

                // Example: with entries 0 = this movement and 1, 2 = its e-mails, each child ends
                // with MidNotaLoteMov → [0], and the parent ends with MidNotaLoteMovEmailList →
                // [1, 2]. An existing map on the parent is kept, but Dictionary.Add throws if that
                // map already has a MidNotaLoteMovEmailList key.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("MidNotaLoteMovEmailList", associationIndexes.ToArray());
            }

            return wasAdjusted;
        }

        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base maps are taken first, and the map for MID6601.MID_NOTA_LOTE_MOV is reused
            // if present, so the property maps below are appended to one entry per entity set.
            var ret = base.CreateMetaDataMaps();
            // FirstOrDefault yields null when the base list has no map for this set; the next step
            // creates one in that case.
            var currentMap = ret.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_LOTE_MOV").FirstOrDefault();
            if (currentMap == null)
            {
                // A new map points at the EDM type MID_NOTA_LOTE_MOV with CheckExistence off and
                // is added to the returned list before the property maps are attached.
                currentMap = new Beltaro.Data.EdmEntityMetaData
                {
                    EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_NOTA_LOTE_MOV),
                    QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV",
                    CheckExistence = false
                };
                ret.Add(currentMap);
            }

            // Each column of this table is mapped with Source as the property name and Target as
            // the column, RelationPropertyName MID_NOTA_LOTE_MOV, and IsKey and IsFK both false.
            currentMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "CodStatus",
                Target = "COD_STATUS",
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV",
                RelationPropertyName = "MID_NOTA_LOTE_MOV",
                IsKey = false,
                IsFK = false 
            });
            currentMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "DataEnvio",
                Target = "DATA_ENVIO",
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV",
                RelationPropertyName = "MID_NOTA_LOTE_MOV",
                IsKey = false,
                IsFK = false 
            });
            currentMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "QtdeEnvio",
                Target = "QTDE_ENVIO",
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV",
                RelationPropertyName = "MID_NOTA_LOTE_MOV",
                IsKey = false,
                IsFK = false 
            });
            currentMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "XmlRetorno",
                Target = "XML_RETORNO",
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV",
                RelationPropertyName = "MID_NOTA_LOTE_MOV",
                IsKey = false,
                IsFK = false 
            });
            currentMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "DataRetorno",
                Target = "DATA_RETORNO",
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV",
                RelationPropertyName = "MID_NOTA_LOTE_MOV",
                IsKey = false,
                IsFK = false 
            });
            currentMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "DescrStatus",
                Target = "DESCR_STATUS",
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV",
                RelationPropertyName = "MID_NOTA_LOTE_MOV",
                IsKey = false,
                IsFK = false 
            });
            currentMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "CodStatusNota",
                Target = "COD_STATUS_NOTA",
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV",
                RelationPropertyName = "MID_NOTA_LOTE_MOV",
                IsKey = false,
                IsFK = false 
            });
            // IdNotaLoteMov is the only map flagged IsKey, matching the [Key] attribute on the
            // property.
            currentMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "IdNotaLoteMov",
                Target = "ID_NOTA_LOTE_MOV",
                TargetKeyName = "",
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV",
                RelationPropertyName = "MID_NOTA_LOTE_MOV",
                IsKey = true,
                IsFK = false 
            });
            currentMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "DescrStatusNota",
                Target = "DESCR_STATUS_NOTA",
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV",
                RelationPropertyName = "MID_NOTA_LOTE_MOV",
                IsKey = false,
                IsFK = false 
            });
            currentMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "LxStatusLoteMov",
                Target = "LX_STATUS_LOTE_MOV",
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV",
                RelationPropertyName = "MID_NOTA_LOTE_MOV",
                IsKey = false,
                IsFK = false 
            });
            // The last three maps are foreign keys. Each Target column belongs to another entity
            // set (MID_PRODUTO, MID_NOTA_LOTE, TBC_GRUPO_ECONOMICO) and is reached through the
            // named relation property, such as MNOTA_LOTE for IdNotaLote.
            currentMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "IdProduto",
                Target = "ID_PRODUTO",
                TargetKeyName = "",
                QualifiedEntitySetName = "MID6601.MID_PRODUTO",
                RelationPropertyName = "MPRODUTO",
                IsKey = false,
                IsFK = true
            });
            currentMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "IdNotaLote",
                Target = "ID_NOTA_LOTE",
                TargetKeyName = "",
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE",
                RelationPropertyName = "MNOTA_LOTE",
                IsKey = false,
                IsFK = true
            });
            currentMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
            {
                Source = "IdGpecon",
                Target = "ID_GPECON",
                TargetKeyName = "",
                QualifiedEntitySetName = "MID6601.TBC_GRUPO_ECONOMICO",
                RelationPropertyName = "TBC_GRUPO_ECONOMICO",
                IsKey = false,
                IsFK = true
            });
            // The 13 maps cover exactly the 13 stored columns that the movement search copies. The
            // virtual fields that follow have neither a map nor a DataMember attribute, so under
            // the DataContract they are neither mapped nor serialized.
            return ret;
        }

        #endregion Campos

        #region Campos Virtuais

        /// <summary>
        /// DATA DO LOTE
        /// </summary>
        [Display(Name = "DATA DO LOTE")]
        public DateTime DataLote { get; set; }

        /// <summary>
        /// GRUPO ECONOMICO (GPECON)
        /// </summary>
        [Display(Name = "GRUPO ECONOMICO (GPECON)")]
        public String DescGrupoEconomico { get; set; }

        /// <summary>
        /// PRODUTO
        /// </summary>
        [Display(Name = "PRODUTO")]
        public String DescrProduto { get; set; }

        /// <summary>
        /// SERVIÇO
        /// </summary>
        [Display(Name = "SERVIÇO")]
        public String DescrServico { get; set; }

        /// <summary>
        /// NOTA FISCAL
        /// </summary>
        [Display(Name = "NOTA FISCAL")]
        public Int32? IdNotaFk { get; set; }

        /// <summary>
        /// SERVIÇO
        /// </summary>
        [Display(Name = "SERVIÇO")]
        public Int32 IdServico { get; set; }

        /// <summary>
        /// DETALHE DE SERVIÇO
        /// </summary>
        [Display(Name = "DETALHE DE SERVIÇO")]
        public Int32 IdServicoDetalhe { get; set; }

        /// <summary>
        /// TIPO DE SERVIÇO
        /// </summary>
        [Display(Name = "TIPO DE SERVIÇO")]
        public Byte LxGrupoServico { get; set; }

        /// <summary>
        /// STATUS LOTE
        /// </summary>
        [Display(Name = "STATUS LOTE")]
        public Byte LxStatusLote { get; set; }

        /// <summary>
        /// LOTE
        /// </summary>
        [Display(Name = "LOTE")]
        public Int32 NrRecibo { get; set; }

        #endregion Campos Virtuais

    }
}
