/*
 * Represents one row of LJ_BLOCOX_CONTROLE_GERA_XML, keyed by CodigoFilial plus IdBlocox, together
 * with its composed LjBlocoxXml child rows that share both key values. FillDetails loads those
 * children through the domain service. AdjustHierarchyForSaving links loose child entries in an
 * incoming change set to this parent before saving. CreateMetaDataMaps tells the data layer which
 * property writes which column. OnSearching narrows export queries to records that have pending
 * LJ_ETL_REPOSITORIO entries, and OnAfterAdd gives a new row its IdBlocox. The VisualStateRule
 * properties, including a nested class for the child grid, hold per-field UI state that is never
 * serialized.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Transactions;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Xml;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLjBlocoX
{
    #region Classe de Entidade - LjBlocoxControleGeraXml
    /// <summary>
    /// Entity for LJ_BLOCOX_CONTROLE_GERA_XML with a composite key of CODIGO_FILIAL and ID_BLOCOX.
    /// The injected client-side GetIdentity snippet replaces a null branch code with an empty
    /// string before the identity is built, which matches the server-side CodigoFilial getter, so
    /// the same key reads the same on both sides.
    /// </summary>
    [DataContract(IsReference = false, Name = "LjBlocoxControleGeraXml")]
    [BeltaroPublicationView(PrimaryKeys ="LJ_BLOCOX_CONTROLE_GERA_XML.CODIGO_FILIAL,LJ_BLOCOX_CONTROLE_GERA_XML.ID_BLOCOX", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [System.Serializable]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLjBlocoXDomainService:LxStatusBlocoX];CompositionHierarchy[LjBlocoxControleGeraXml,LjBlocoxControleGeraXml.LjBlocoxXml];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_BLOCOX_CONTROLE_GERA_XML];EdmParentEntityName[];IsIQueryable[true]")]
    public class LjBlocoxControleGeraXml: Beltaro.Data.Entity
    {
        #region PublicMembers
        /// <summary>
        /// Replaces the child list with the LjBlocoxXml rows returned for the serialized search
        /// whose IdBlocox and CodigoFilial both equal this entity's keys. ToArray materializes the
        /// result once, so later enumerations of LjBlocoxXmlList do not run the search again.
        /// </summary>
        public virtual void FillDetails(LjEtlLjBlocoXDomainService context, String serializedEntitySearch = null)
        {
            this.LjBlocoxXmlList = context.GetLjBlocoxXmlByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdBlocox == this.IdBlocox && r.CodigoFilial == this.CodigoFilial).ToArray();
        }

        /// <summary>
        /// Returns true only when it has attached child entries from the change set to this parent.
        /// In every other case it returns false and changes nothing.
        /// </summary>
        public virtual Boolean AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            Boolean hierarchyAdjusted = false;
            // Picks LjBlocoxXml entries that have no parent reference, no Associations, no
            // OriginalAssociations, and the same IdBlocox and CodigoFilial as this entity. Entries
            // that already carry association data are left alone. Because of this, a second call
            // cannot pick up entries that the first call linked, since those entries now have
            // Associations.
            List<ChangeSetEntry> changeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjBlocoxXml && ((LjBlocoxXml)e.Entity).LjBlocoxControleGeraXml == null && e.Associations == null && e.OriginalAssociations == null && ((LjBlocoxXml)e.Entity).IdBlocox == this.IdBlocox && ((LjBlocoxXml)e.Entity).CodigoFilial == this.CodigoFilial).ToList();
            // Acts only when matches exist and this parent's own child list is empty. For example,
            // a parent with IdBlocox 7 on branch "01" with an empty list, plus two matching
            // LjBlocoxXml entries in the change set, gets both entries linked. If the list already
            // holds any child, the loose entries are not linked and false is returned.
            if (changeSetEntries.Count > 0 && this.LjBlocoxXmlList.Count() == 0)
            {
                // The parent's child list becomes exactly the matched entities, in change-set
                // order, because Where keeps the source order.
                this.LjBlocoxXmlList = changeSetEntries.Select(e => (LjBlocoxXml)e.Entity).ToList();
                // Collects the change-set positions of the children, which become the parent's
                // LjBlocoxXmlList association.
                List<Int32> changeSettIndexesLjBlocoxXmlList = new List<Int32>();
                // Position of the parent entry, which each child points back to. If the entity is
                // not in ChangeSetEntries, IndexOf returns -1 and that value is stored as it is.
                var index = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var compEntry in changeSetEntries)
                {
                    // Records where this child sits in the full change set, not its index in the
                    // filtered list.
                    changeSettIndexesLjBlocoxXmlList.Add(changeSet.ChangeSetEntries.IndexOf(compEntry));
                    ((LjBlocoxXml)compEntry.Entity).LjBlocoxControleGeraXml = this;
                    // Each child gets a new dictionary whose key is the parent property name and
                    // whose value is the parent's index. For example, with the parent at position
                    // 0 and children at 3 and 5, each child gets LjBlocoxControleGeraXml → [0],
                    // and the parent below gets LjBlocoxXmlList → [3, 5].
                    compEntry.Associations = new Dictionary<string, int[]>();
                    compEntry.Associations.Add("LjBlocoxControleGeraXml", new int[] { index });
                }
                hierarchyAdjusted = true;
                // The parent may already have other associations, so the dictionary is created
                // only when absent. Dictionary.Add throws if an LjBlocoxXmlList key is already
                // present.
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("LjBlocoxXmlList", changeSettIndexesLjBlocoxXmlList.ToArray());
            }
            return hierarchyAdjusted;
        }
        #endregion PublicMembers

        /// <summary>
        /// Backing fields for the mapped columns. TabelaRep and FiltroRep are the exceptions: they
        /// back computed values used for repository matching.
        /// </summary>
        private string _CodigoFilial;
        private string _CodMsgRetSefaz;
        private Nullable<Int32> _CodRetSefaz;
        private Nullable<Int16> _Cro;
        private Nullable<Int16> _Crz;
        private DateTime _DataMes;
        private Nullable<DateTime> _DataParaTransferencia;
        private Int32 _IdBlocox;
        private String _IdEquipamento;
        private String _MsgRetSefaz;
        private String _Recibo;
        private Nullable<Int32> _Situacao;
        private string _TipoArquivo;
        private String _TabelaRep;
        private String _FiltroRep;
        /// <summary>
        /// Backing store for the composed children. It stays null until first read, when the getter
        /// replaces it with an empty list.
        /// </summary>
        private IEnumerable<LjBlocoxXml> _LjBlocoxXmlList;
        /// <summary>
        /// Per-field UI state holders. They are never serialized (see the properties below), so
        /// they live only in the process that sets them.
        /// </summary>
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _CodMsgRetSefazStateRule;
        private VisualStateRule _CodRetSefazStateRule;
        private VisualStateRule _CroStateRule;
        private VisualStateRule _CrzStateRule;
        private VisualStateRule _DataMesStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _IdBlocoxStateRule;
        private VisualStateRule _IdEquipamentoStateRule;
        private VisualStateRule _MsgRetSefazStateRule;
        private VisualStateRule _ReciboStateRule;
        private VisualStateRule _SituacaoStateRule;
        private VisualStateRule _TipoArquivoStateRule;
        private VisualStateRule _TabelaRepStateRule;
        private VisualStateRule _FiltroRepStateRule;
        /// <summary>
        /// Rules for the child grid. The LjBlocoxXmlListStateRule getter creates this object the
        /// first time it is read.
        /// </summary>
        private LjBlocoxXmlVisualStateRule _LjBlocoxXmlListStateRule;
        #region Propriedades
        /// <summary>
        /// First half of the composite key, up to 6 characters and required. IdBlocox must be set
        /// as well to identify a row, and both values are also the join columns for the LjBlocoxXml
        /// children.
        /// </summary>
        [Key]
        [Display(Name = "Codigo Filial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_CONTROLE_GERA_XML.CODIGO_FILIAL]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_BLOCOX_CONTROLE_GERA_XML.CODIGO_FILIAL")]
        [BeltaroStringLength(6)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public String CodigoFilial
        {
            get
            {
                // Null or empty reads are normalized to String.Empty and written back to the
                // field, so the getter never returns null. This write bypasses ValidateProperty
                // and the change notifications.
                if (_CodigoFilial.IsNullOrEmpty())
                {
                    _CodigoFilial = String.Empty;
                }
                return _CodigoFilial;
            }
            set
            {
                // The setter compares against the raw field. Assigning an empty string while the
                // field is still null therefore counts as a change and raises the notifications.
                if (_CodigoFilial != value)
                {
                    // Validation runs before the changing notification and the assignment. If
                    // ValidateProperty throws, the field keeps its old value and no event fires.
                    ValidateProperty("CodigoFilial", value);
                
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        /// <summary>
        /// Optional text of up to 10 characters. Unlike CodigoFilial, the getter does not
        /// normalize, so it can return null.
        /// </summary>
        [Display(Name = "Cod Msg Ret Sefaz", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="CodMsgRetSefaz", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_CONTROLE_GERA_XML.COD_MSG_RET_SEFAZ]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_BLOCOX_CONTROLE_GERA_XML.COD_MSG_RET_SEFAZ")]
        [BeltaroStringLength(10)]
        [XmlAttribute()]
        public String CodMsgRetSefaz
        {
            get
            {
                return _CodMsgRetSefaz;
            }
            set
            {
                // Same guard, validate, notify, assign order as the other data members. Nothing
                // runs when the value is unchanged.
                if (_CodMsgRetSefaz != value)
                {
                    ValidateProperty("CodMsgRetSefaz", value);
                
                    RaiseDataMemberChanging("CodMsgRetSefaz");
                    _CodMsgRetSefaz = value;
                    RaiseDataMemberChanged("CodMsgRetSefaz");
                }
            }
        }
        /// <summary>
        /// Optional integer column. The lifted != on Nullable&lt;Int32&gt; treats null against null
        /// as equal, so clearing an already empty value raises no events.
        /// </summary>
        [Display(Name = "Cod Ret Sefaz", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="CodRetSefaz", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_CONTROLE_GERA_XML.COD_RET_SEFAZ]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_BLOCOX_CONTROLE_GERA_XML.COD_RET_SEFAZ")]
        [XmlAttribute()]
        public Nullable<Int32> CodRetSefaz
        {
            get
            {
                return _CodRetSefaz;
            }
            set
            {
                if (_CodRetSefaz != value)
                {
                    ValidateProperty("CodRetSefaz", value);
                
                    RaiseDataMemberChanging("CodRetSefaz");
                    _CodRetSefaz = value;
                    RaiseDataMemberChanged("CodRetSefaz");
                }
            }
        }
        /// <summary>
        /// Optional Int16 column mapped to CRO. A value outside Int16's range cannot be assigned to
        /// it.
        /// </summary>
        [Display(Name = "Cro", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="Cro", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_CONTROLE_GERA_XML.CRO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_BLOCOX_CONTROLE_GERA_XML.CRO")]
        [XmlAttribute()]
        public Nullable<Int16> Cro
        {
            get
            {
                return _Cro;
            }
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
        /// <summary>
        /// Optional Int16 column mapped to CRZ. It uses the same nullable comparison as Cro.
        /// </summary>
        [Display(Name = "Crz", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="Crz", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_CONTROLE_GERA_XML.CRZ]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_BLOCOX_CONTROLE_GERA_XML.CRZ")]
        [XmlAttribute()]
        public Nullable<Int16> Crz
        {
            get
            {
                return _Crz;
            }
            set
            {
                if (_Crz != value)
                {
                    ValidateProperty("Crz", value);
                
                    RaiseDataMemberChanging("Crz");
                    _Crz = value;
                    RaiseDataMemberChanged("Crz");
                }
            }
        }
        /// <summary>
        /// Required, non-nullable date. An instance whose value was never assigned holds
        /// DateTime.MinValue, and the "d" format string in its metadata shows only the date part.
        /// </summary>
        [Display(Name = "Data Mes", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="DataMes", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_CONTROLE_GERA_XML.DATA_MES]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_BLOCOX_CONTROLE_GERA_XML.DATA_MES")]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public DateTime DataMes
        {
            get
            {
                return _DataMes;
            }
            set
            {
                // DateTime inequality compares ticks only, so a value that differs only in
                // DateTimeKind is not treated as a change.
                if (_DataMes != value)
                {
                    ValidateProperty("DataMes", value);
                
                    RaiseDataMemberChanging("DataMes");
                    _DataMes = value;
                    RaiseDataMemberChanged("DataMes");
                }
            }
        }
        /// <summary>
        /// Optional date. Null means no value, and assigning null twice raises notifications only
        /// the first time.
        /// </summary>
        [Display(Name = "Data Para Transferencia", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_CONTROLE_GERA_XML.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_BLOCOX_CONTROLE_GERA_XML.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute()]
        public Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        /// <summary>
        /// Second half of the composite key, required and non-nullable, so an unset instance reads
        /// 0. OnAfterAdd overwrites it with a generated value.
        /// </summary>
        [Key]
        [Display(Name = "Id Blocox", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="IdBlocox", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_CONTROLE_GERA_XML.ID_BLOCOX]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_BLOCOX_CONTROLE_GERA_XML.ID_BLOCOX")]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public Int32 IdBlocox
        {
            get
            {
                return _IdBlocox;
            }
            set
            {
                if (_IdBlocox != value)
                {
                    ValidateProperty("IdBlocox", value);
                
                    RaiseDataMemberChanging("IdBlocox");
                    _IdBlocox = value;
                    RaiseDataMemberChanged("IdBlocox");
                }
            }
        }
        /// <summary>
        /// Optional text of up to 20 characters, stored without trimming or normalization.
        /// </summary>
        [Display(Name = "Id Equipamento", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="IdEquipamento", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_CONTROLE_GERA_XML.ID_EQUIPAMENTO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_BLOCOX_CONTROLE_GERA_XML.ID_EQUIPAMENTO")]
        [BeltaroStringLength(20)]
        [XmlAttribute()]
        public String IdEquipamento
        {
            get
            {
                return _IdEquipamento;
            }
            set
            {
                if (_IdEquipamento != value)
                {
                    ValidateProperty("IdEquipamento", value);
                
                    RaiseDataMemberChanging("IdEquipamento");
                    _IdEquipamento = value;
                    RaiseDataMemberChanged("IdEquipamento");
                }
            }
        }
        /// <summary>
        /// Optional text of up to 300 characters, shown with an EditBox control according to its
        /// metadata.
        /// </summary>
        [Display(Name = "Msg Ret Sefaz", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="MsgRetSefaz", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[300:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_CONTROLE_GERA_XML.MSG_RET_SEFAZ]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_BLOCOX_CONTROLE_GERA_XML.MSG_RET_SEFAZ")]
        [BeltaroStringLength(300)]
        [XmlAttribute()]
        public String MsgRetSefaz
        {
            get
            {
                return _MsgRetSefaz;
            }
            set
            {
                if (_MsgRetSefaz != value)
                {
                    ValidateProperty("MsgRetSefaz", value);
                
                    RaiseDataMemberChanging("MsgRetSefaz");
                    _MsgRetSefaz = value;
                    RaiseDataMemberChanged("MsgRetSefaz");
                }
            }
        }
        /// <summary>
        /// Optional text of up to 62 characters. The getter returns null when nothing has been
        /// stored.
        /// </summary>
        [Display(Name = "Recibo", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="Recibo", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[62:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_CONTROLE_GERA_XML.RECIBO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_BLOCOX_CONTROLE_GERA_XML.RECIBO")]
        [BeltaroStringLength(62)]
        [XmlAttribute()]
        public String Recibo
        {
            get
            {
                return _Recibo;
            }
            set
            {
                if (_Recibo != value)
                {
                    ValidateProperty("Recibo", value);
                
                    RaiseDataMemberChanging("Recibo");
                    _Recibo = value;
                    RaiseDataMemberChanged("Recibo");
                }
            }
        }
        /// <summary>
        /// Optional integer column. No range or allowed-value check exists here beyond what
        /// ValidateProperty does.
        /// </summary>
        [Display(Name = "Situacao", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="Situacao", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_CONTROLE_GERA_XML.SITUACAO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_BLOCOX_CONTROLE_GERA_XML.SITUACAO")]
        [XmlAttribute()]
        public Nullable<Int32> Situacao
        {
            get
            {
                return _Situacao;
            }
            set
            {
                if (_Situacao != value)
                {
                    ValidateProperty("Situacao", value);
                
                    RaiseDataMemberChanging("Situacao");
                    _Situacao = value;
                    RaiseDataMemberChanged("Situacao");
                }
            }
        }
        /// <summary>
        /// Optional text of up to 2 characters, mapped to TIPO_ARQUIVO.
        /// </summary>
        [Display(Name = "Tipo Arquivo", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(Name="TipoArquivo", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_BLOCOX_CONTROLE_GERA_XML.TIPO_ARQUIVO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_BLOCOX_CONTROLE_GERA_XML.TIPO_ARQUIVO")]
        [BeltaroStringLength(2)]
        [XmlAttribute()]
        public string TipoArquivo
        {
            get
            {
                return _TipoArquivo;
            }
            set
            {
                if (_TipoArquivo != value)
                {
                    ValidateProperty("TipoArquivo", value);
                
                    RaiseDataMemberChanging("TipoArquivo");
                    _TipoArquivo = value;
                    RaiseDataMemberChanged("TipoArquivo");
                }
            }
        }
        /// <summary>
        /// Not a table column, and CreateMetaDataMaps does not map it. Its EdmKey is the quoted
        /// table name, so the value projected for each row is the literal
        /// "LJ_BLOCOX_CONTROLE_GERA_XML". OnSearching matches that value against
        /// LJ_ETL_REPOSITORIO.TABELA.
        /// </summary>
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LJ_BLOCOX_CONTROLE_GERA_XML']")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"LJ_BLOCOX_CONTROLE_GERA_XML\"")]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public String TabelaRep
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
        /// <summary>
        /// Computed key text matched against LJ_ETL_REPOSITORIO.FILTRO. For IdBlocox 42 and branch
        /// "000001", the expression yields "ID_BLOCOX=42{#}CODIGO_FILIAL=000001". StringConvert
        /// right-aligns the number in a ten-character field by default, so Trim removes the leading
        /// spaces. The repository's FILTRO text must have exactly this form for the export join to
        /// find the row.
        /// </summary>
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_BLOCOX=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_BLOCOX_CONTROLE_GERA_XML.ID_BLOCOX)).Trim() + '{#}CODIGO_FILIAL=' + LJ_BLOCOX_CONTROLE_GERA_XML.CODIGO_FILIAL]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"ID_BLOCOX=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_BLOCOX_CONTROLE_GERA_XML.ID_BLOCOX)).Trim() + \"{#}CODIGO_FILIAL=\" + LJ_BLOCOX_CONTROLE_GERA_XML.CODIGO_FILIAL")]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public String FiltroRep
        {
            get
            {
                return _FiltroRep;
            }
            set
            {
                if (_FiltroRep != value)
                {
                    ValidateProperty("FiltroRep", value);
                
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        #endregion Propriedades

        #region AssociationChildren
        /// <summary>
        /// Composed child rows linked on IdBlocox and CodigoFilial. Include sends them with the
        /// parent through the domain service. XmlIgnore and SoapIgnore keep them out of XML and
        /// SOAP serialization even though XmlAttribute is also present.
        /// </summary>
        [Display(AutoGenerateField = false)]
        [DataMember(Name="LjBlocoxXmlList", EmitDefaultValue=true)]
        [Association("FK_LjBlocoxControleGeraXml_LjBlocoxXml", "IdBlocox,CodigoFilial", "IdBlocox,CodigoFilial", IsForeignKey = false)]
        [Include()]
        [Composition()]
        [XmlIgnore()]
        [SoapIgnore()]
        [XmlAttribute()]
        public IEnumerable<LjBlocoxXml> LjBlocoxXmlList
        {
            get
            {
                // Lazily creating an empty list means callers such as AdjustHierarchyForSaving can
                // call Count() without a null check.
                if (_LjBlocoxXmlList == null)
                {
                    _LjBlocoxXmlList = new List<LjBlocoxXml>();
                }
                return _LjBlocoxXmlList;
            }
            set
            {
                // The comparison is by reference, so replacing the list with a different instance
                // holding the same items still raises PropertyChanged. Only PropertyChanged is
                // raised: there is no validation and no data-member changing or changed
                // notification.
                if (_LjBlocoxXmlList != value)
                {
                    _LjBlocoxXmlList = value;
                    RaisePropertyChanged("LjBlocoxXmlList");
                }
            }
        }
        #endregion AssociationChildren

        #region Metodos

        /// <summary>
        /// Takes the base metadata list, finds or adds the entry for
        /// POS9502.LJ_BLOCOX_CONTROLE_GERA_XML, and appends 13 property maps, with IdBlocox and
        /// CodigoFilial as the only keys. It then makes sure an entry for POS9502.LJ_BLOCOX_XML
        /// exists. TabelaRep and FiltroRep get no maps because they are computed values.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var entityInfoList = base.CreateMetaDataMaps();

            // Reuses an entry that the base already supplied. The maps below are appended without
            // checking whether the same Source is already mapped.
            EdmEntityMetaData entityInfo = entityInfoList.Where(e => e.QualifiedEntitySetName == "POS9502.LJ_BLOCOX_CONTROLE_GERA_XML").FirstOrDefault();
            if (entityInfo == null)
            {
                entityInfo = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(LJ_BLOCOX_CONTROLE_GERA_XML),
                    QualifiedEntitySetName = "POS9502.LJ_BLOCOX_CONTROLE_GERA_XML"
                };
                entityInfoList.Add(entityInfo);
            }
            // Each map pairs an entity property (Source) with its column (Target) within the same
            // entity set.
            entityInfo.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Cro",
                Target = "CRO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LJ_BLOCOX_CONTROLE_GERA_XML",
                RelationPropertyName = "LJ_BLOCOX_CONTROLE_GERA_XML"
            });
            entityInfo.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Crz",
                Target = "CRZ",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LJ_BLOCOX_CONTROLE_GERA_XML",
                RelationPropertyName = "LJ_BLOCOX_CONTROLE_GERA_XML"
            });
            entityInfo.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Recibo",
                Target = "RECIBO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LJ_BLOCOX_CONTROLE_GERA_XML",
                RelationPropertyName = "LJ_BLOCOX_CONTROLE_GERA_XML"
            });
            entityInfo.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataMes",
                Target = "DATA_MES",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LJ_BLOCOX_CONTROLE_GERA_XML",
                RelationPropertyName = "LJ_BLOCOX_CONTROLE_GERA_XML"
            });
            entityInfo.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Situacao",
                Target = "SITUACAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LJ_BLOCOX_CONTROLE_GERA_XML",
                RelationPropertyName = "LJ_BLOCOX_CONTROLE_GERA_XML"
            });
            // Key map for ID_BLOCOX. It sets TargetKeyName, which the non-key maps leave out.
            entityInfo.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdBlocox",
                Target = "ID_BLOCOX",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LJ_BLOCOX_CONTROLE_GERA_XML",
                RelationPropertyName = "LJ_BLOCOX_CONTROLE_GERA_XML"
            });
            entityInfo.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "TipoArquivo",
                Target = "TIPO_ARQUIVO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LJ_BLOCOX_CONTROLE_GERA_XML",
                RelationPropertyName = "LJ_BLOCOX_CONTROLE_GERA_XML"
            });
            // Key map for CODIGO_FILIAL, the second key column.
            entityInfo.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CodigoFilial",
                Target = "CODIGO_FILIAL",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LJ_BLOCOX_CONTROLE_GERA_XML",
                RelationPropertyName = "LJ_BLOCOX_CONTROLE_GERA_XML"
            });
            entityInfo.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CodRetSefaz",
                Target = "COD_RET_SEFAZ",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LJ_BLOCOX_CONTROLE_GERA_XML",
                RelationPropertyName = "LJ_BLOCOX_CONTROLE_GERA_XML"
            });
            entityInfo.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "MsgRetSefaz",
                Target = "MSG_RET_SEFAZ",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LJ_BLOCOX_CONTROLE_GERA_XML",
                RelationPropertyName = "LJ_BLOCOX_CONTROLE_GERA_XML"
            });
            entityInfo.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdEquipamento",
                Target = "ID_EQUIPAMENTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LJ_BLOCOX_CONTROLE_GERA_XML",
                RelationPropertyName = "LJ_BLOCOX_CONTROLE_GERA_XML"
            });
            entityInfo.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CodMsgRetSefaz",
                Target = "COD_MSG_RET_SEFAZ",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LJ_BLOCOX_CONTROLE_GERA_XML",
                RelationPropertyName = "LJ_BLOCOX_CONTROLE_GERA_XML"
            });
            // Last column map, covering DATA_PARA_TRANSFERENCIA.
            entityInfo.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9502.LJ_BLOCOX_CONTROLE_GERA_XML",
                RelationPropertyName = "LJ_BLOCOX_CONTROLE_GERA_XML"
            });
            // Adds an LJ_BLOCOX_XML entry when the base list lacks one. No property maps are added
            // for it here.
            EdmEntityMetaData associationEntityInfo = entityInfoList.Where(e => e.QualifiedEntitySetName == "POS9502.LJ_BLOCOX_XML").FirstOrDefault();
            if (associationEntityInfo == null)
            {
                associationEntityInfo = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(LJ_BLOCOX_XML),
                    QualifiedEntitySetName = "POS9502.LJ_BLOCOX_XML"
                };
                entityInfoList.Add(associationEntityInfo);
            }
            return entityInfoList;
        }
        /// <summary>
        /// Passes the event straight to the base class without any entity-specific handling.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }


        /// <summary>
        /// Rewrites the query in place through ref, so the caller keeps the narrowed query. Without
        /// an "Exporting" search entry, or when CARGA is true, the query comes back unchanged. In
        /// that case no repository filter is applied and no row cap is set.
        /// </summary>
        public static void OnSearching(ref IQueryable<LjBlocoxControleGeraXml> searchDefinition, Boolean noAssociations, List<EntitySearch> searchList)
        {
            // The context is read from the query's Context property and cast with as. Any other
            // type yields null, and this is only dereferenced in the export branch below.
            ExtendedPOS9502 context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9502;

            // The ?. operator turns a null searchList into a null exporting entry instead of
            // throwing.
            EntitySearch exporting = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();

            Boolean carga = false;

            Int32 pagination = 0;

            if (!exporting.IsNullOrEmpty())
            {
                // Both values are unboxed with direct casts, so each expression value must be
                // stored as exactly Boolean and Int32.
                carga = (Boolean)exporting.GetExpressionValue("CARGA");
                pagination = (int)exporting.GetExpressionValue("PAGINACAO_TAKE");
            }

            // Only an export that is not a full load (CARGA false) is restricted to
            // repository-listed records.
            if (!exporting.IsNullOrEmpty() && !carga)
            {
                // Repository entries written after this timestamp or under another VERSAO are
                // ignored in this pass.
                DateTime dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO");
                string versao = (string)exporting.GetExpressionValue("VERSAO");

                // This collects the distinct repository entries for this table that were created
                // no later than the read timestamp and match the export version. Grouping on
                // (FILTRO, TABELA) removes duplicate entries for one record before
                // the join. Take caps the batch at PAGINACAO_TAKE groups.
                var joinResult =
                    context.LJ_ETL_REPOSITORIO
                        .Where(
                            entityA0 =>
                                entityA0.TABELA == "LJ_BLOCOX_CONTROLE_GERA_XML" &&
                                entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
                                entityA0.VERSAO == versao)
                        .OrderBy(entityA0 => entityA0.ID)
                        .GroupBy(entityA0 =>
                            new
                            {
                                FiltroRep = entityA0.FILTRO,
                                TabelaRep = entityA0.TABELA
                            }
                        )
                        .Select(rg0 =>
                            new
                            {
                                FILTRO = rg0.Key.FiltroRep,
                                TABELA = rg0.Key.TabelaRep
                            }
                        ).Take(pagination);

                // This keeps only the entities whose computed FiltroRep and TabelaRep match a
                // pending repository entry. Because the pairing is an inner join on the grouping
                // key, an entity is returned once, even for a key logged under two ETL types.
                searchDefinition =
                    from entity0 in searchDefinition
                    join entity1 in joinResult on
                        new
                        {
                            // Both anonymous join keys must use the same property names and types
                            // in the same order, or the key types differ and the join does not
                            // compile.
                            FiltroRep = entity0.FiltroRep,
                            TabelaRep = entity0.TabelaRep
                        }
                    equals
                        new
                        {
                            FiltroRep = entity1.FILTRO,
                            TabelaRep = entity1.TABELA
                        }
                    where entity1.TABELA == entity0.TabelaRep
                    select entity0;
            }
        }


        /// <summary>
        /// Assigns a random, non-negative IdBlocox and overwrites any earlier value. As a worked
        /// example, if the first four Guid bytes read as -1, the mask gives 2147483647, while any
        /// non-negative read such as 12 is kept unchanged.
        /// </summary>
        public void OnAfterAdd()
        {
            // A new key is made from the first four bytes of a fresh Guid, read as an Int32 and
            // made non-negative by masking off the sign bit. Nothing here checks the new
            // key against existing rows for the same branch, so a repeat key is possible though
            // unlikely.
            IdBlocox = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        /// <summary>
        /// No work is done before deletion. Child rows get no handling in this hook.
        /// </summary>
        public void OnBeforeDelete() { }

        #endregion Metodos

        #region Metodos BusinessControl
        /// <summary>
        /// Always returns null for this entity. It is excluded from XML and data-contract
        /// serialization.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        #endregion Metodos BusinessControl

        #region Visual State Rules
        /// <summary>
        /// UI state for the branch code field. Like every state rule here, the setter raises
        /// PropertyChanged only when a different instance is assigned.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return _CodigoFilialStateRule;
            }
            set
            {
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        /// <summary>
        /// UI state for CodMsgRetSefaz. It is not serialized, so it has to be set again wherever
        /// the entity is rebuilt.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodMsgRetSefazStateRule
        {
            get
            {
                return _CodMsgRetSefazStateRule;
            }
            set
            {
                if (_CodMsgRetSefazStateRule != value)
                {
                    _CodMsgRetSefazStateRule = value;
                    RaisePropertyChanged("CodMsgRetSefazStateRule");
                }
            }
        }
        /// <summary>
        /// UI state for CodRetSefaz, stored by reference without copying.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodRetSefazStateRule
        {
            get
            {
                return _CodRetSefazStateRule;
            }
            set
            {
                if (_CodRetSefazStateRule != value)
                {
                    _CodRetSefazStateRule = value;
                    RaisePropertyChanged("CodRetSefazStateRule");
                }
            }
        }
        /// <summary>
        /// UI state for Cro. Assigning the same instance again raises no event.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CroStateRule
        {
            get
            {
                return _CroStateRule;
            }
            set
            {
                if (_CroStateRule != value)
                {
                    _CroStateRule = value;
                    RaisePropertyChanged("CroStateRule");
                }
            }
        }
        /// <summary>
        /// UI state for Crz, following the same change-guarded pattern.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CrzStateRule
        {
            get
            {
                return _CrzStateRule;
            }
            set
            {
                if (_CrzStateRule != value)
                {
                    _CrzStateRule = value;
                    RaisePropertyChanged("CrzStateRule");
                }
            }
        }
        /// <summary>
        /// UI state for DataMes, the required date field.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataMesStateRule
        {
            get
            {
                return _DataMesStateRule;
            }
            set
            {
                if (_DataMesStateRule != value)
                {
                    _DataMesStateRule = value;
                    RaisePropertyChanged("DataMesStateRule");
                }
            }
        }
        /// <summary>
        /// UI state for DataParaTransferencia.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        /// <summary>
        /// UI state for the generated IdBlocox key field.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdBlocoxStateRule
        {
            get
            {
                return _IdBlocoxStateRule;
            }
            set
            {
                if (_IdBlocoxStateRule != value)
                {
                    _IdBlocoxStateRule = value;
                    RaisePropertyChanged("IdBlocoxStateRule");
                }
            }
        }
        /// <summary>
        /// UI state for IdEquipamento.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdEquipamentoStateRule
        {
            get
            {
                return _IdEquipamentoStateRule;
            }
            set
            {
                if (_IdEquipamentoStateRule != value)
                {
                    _IdEquipamentoStateRule = value;
                    RaisePropertyChanged("IdEquipamentoStateRule");
                }
            }
        }
        /// <summary>
        /// UI state for MsgRetSefaz, the longest text column.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule MsgRetSefazStateRule
        {
            get
            {
                return _MsgRetSefazStateRule;
            }
            set
            {
                if (_MsgRetSefazStateRule != value)
                {
                    _MsgRetSefazStateRule = value;
                    RaisePropertyChanged("MsgRetSefazStateRule");
                }
            }
        }
        /// <summary>
        /// UI state for Recibo.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ReciboStateRule
        {
            get
            {
                return _ReciboStateRule;
            }
            set
            {
                if (_ReciboStateRule != value)
                {
                    _ReciboStateRule = value;
                    RaisePropertyChanged("ReciboStateRule");
                }
            }
        }
        /// <summary>
        /// UI state for Situacao.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule SituacaoStateRule
        {
            get
            {
                return _SituacaoStateRule;
            }
            set
            {
                if (_SituacaoStateRule != value)
                {
                    _SituacaoStateRule = value;
                    RaisePropertyChanged("SituacaoStateRule");
                }
            }
        }
        /// <summary>
        /// UI state for TipoArquivo.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TipoArquivoStateRule
        {
            get
            {
                return _TipoArquivoStateRule;
            }
            set
            {
                if (_TipoArquivoStateRule != value)
                {
                    _TipoArquivoStateRule = value;
                    RaisePropertyChanged("TipoArquivoStateRule");
                }
            }
        }
        /// <summary>
        /// UI state for the computed TabelaRep value.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        /// <summary>
        /// UI state for the computed FiltroRep value, the last per-field rule on the parent.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return _FiltroRepStateRule;
            }
            set
            {
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        /// <summary>
        /// Read-only and lazily created, so each entity keeps one rule object for the child grid.
        /// Callers change its members rather than replacing it.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public LjBlocoxXmlVisualStateRule LjBlocoxXmlListStateRule
        {
            get
            {
                if (_LjBlocoxXmlListStateRule == null)
                {
                    _LjBlocoxXmlListStateRule = new LjBlocoxXmlVisualStateRule();
                }
                return _LjBlocoxXmlListStateRule;
            }
        }
        #endregion
        #region Visual State Rule Children Classes
        /// <summary>
        /// Holds UI rules for the LjBlocoxXml child grid: one for the whole grid (All) and one for
        /// each of five child columns. It implements INotifyPropertyChanged itself because it does
        /// not derive from Entity.
        /// </summary>
        public class LjBlocoxXmlVisualStateRule: INotifyPropertyChanged
        {
            #region Events
            public event PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// Raises the event only when at least one handler is subscribed, so a rule change with
            /// no listeners does nothing.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if (!PropertyChanged.IsNull())
                {
                    PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Wraps the name in event args. Every setter in this class calls it only after the
            /// backing field has changed.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
            #endregion
            #region Properties
            /// <summary>
            /// Rule for the grid as a whole, kept next to the per-column rules below.
            /// </summary>
            private VisualStateRule _All;
            private VisualStateRule _CodigoFilial;
            private VisualStateRule _DataParaTransferencia;
            private VisualStateRule _IdBlocox;
            private VisualStateRule _XmlArquivo;
            private VisualStateRule _XmlRecibo;
            /// <summary>
            /// A grid-wide rule. Its setter notifies under the name "All".
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All
            {
                get
                {
                    return _All;
                }
                set
                {
                    if (_All != value)
                    {
                        _All = value;
                        RaisePropertyChanged("All");
                    }
                }
            }
            /// <summary>
            /// Rule for the child CodigoFilial column. Its name matches the parent's property, but
            /// it is a separate rule object.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule CodigoFilial
            {
                get
                {
                    return _CodigoFilial;
                }
                set
                {
                    if (_CodigoFilial != value)
                    {
                        _CodigoFilial = value;
                        RaisePropertyChanged("CodigoFilial");
                    }
                }
            }
            /// <summary>
            /// Rule for the child DataParaTransferencia column.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule DataParaTransferencia
            {
                get
                {
                    return _DataParaTransferencia;
                }
                set
                {
                    if (_DataParaTransferencia != value)
                    {
                        _DataParaTransferencia = value;
                        RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }
            /// <summary>
            /// Rule for the child IdBlocox column, one of the two link columns to the parent.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule IdBlocox
            {
                get
                {
                    return _IdBlocox;
                }
                set
                {
                    if (_IdBlocox != value)
                    {
                        _IdBlocox = value;
                        RaisePropertyChanged("IdBlocox");
                    }
                }
            }
            /// <summary>
            /// Rule for the child XmlArquivo column.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule XmlArquivo
            {
                get
                {
                    return _XmlArquivo;
                }
                set
                {
                    if (_XmlArquivo != value)
                    {
                        _XmlArquivo = value;
                        RaisePropertyChanged("XmlArquivo");
                    }
                }
            }
            /// <summary>
            /// Rule for the child XmlRecibo column. Like the others, it raises PropertyChanged only
            /// when the reference changes.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule XmlRecibo
            {
                get
                {
                    return _XmlRecibo;
                }
                set
                {
                    if (_XmlRecibo != value)
                    {
                        _XmlRecibo = value;
                        RaisePropertyChanged("XmlRecibo");
                    }
                }
            }
            #endregion
        }
        #endregion Visual State Rule Children Classes

    }
    #endregion
}
