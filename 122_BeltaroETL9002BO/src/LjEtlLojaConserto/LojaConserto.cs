#region Metadata

// [ClassDescription:] 
// [DisplayName:] 
// [SizeGridConfigurations:] 
// CompositionHierarchy: LojaConserto,LojaConserto.LojaConsertoItem,LojaConsertoItem.LojaConsertoItemMotivo
// IsOlap: False
// IsAggregationView: False
// ForceAggregationPaging: False
// HasLocalResultEntityAdapters: False
// LoadDetailsOnDemand: False
// TemporaryKeyName: 
// ReadOnly: False
// SubQueryInfo: 
// EdmEntityName: LOJA_CONSERTO
// EdmParentEntityName: 
// IsIQueryable: True

#endregion

#region Using Directives

using System;
using System.Linq;
using System.Data;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.Transactions;
using System.Data.Objects;
using System.Data.Objects.SqlClient;

#endregion

namespace Beltaro.ETL9002.BO.LjEtlLojaConserto
{
	/// <summary>
	/// Entity for one LOJA_CONSERTO row, keyed by CodigoFilial plus Protocolo, that owns a list of
	/// LojaConsertoItem children. OnSearching narrows an export query to rows that have pending
	/// repository entries, and FillDetails then loads the items. On save, AdjustHierarchyForSaving
	/// rebuilds the parent and child links inside a change set. OnReplicationExported reports
	/// through valResult whether related client or invoice rows are still listed in the ETL
	/// repository. Each data property validates and raises notifications only when its value
	/// differs.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "LojaConserto")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaConsertoDomainService:LxStatusConserto];CompositionHierarchy[LojaConserto,LojaConserto.LojaConsertoItem,LojaConsertoItem.LojaConsertoItemMotivo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_CONSERTO];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_CONSERTO.CODIGO_FILIAL,LOJA_CONSERTO.PROTOCOLO", IsUpdatable = false, EdmName = "Beltaro.POS9522.EDM.POS9522")]
	[InjectClientsideCode("GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
	public class LojaConserto : Entity
    {
		#region Attributes

        /// <summary>
        /// Backing field for ChecksumOrigem. Null is a valid stored value, as the nullable type and
        /// the IsNull[true] metadata allow.
        /// </summary>
        private Nullable<int> _ChecksumOrigem;
        /// <summary>
        /// Backing field for CodigoCliente. The 14-character limit is applied only when a value
        /// passes through the setter, not when this field is written directly.
        /// </summary>
        private string _CodigoCliente;
        /// <summary>
        /// Read through the CodigoFilial getter, which rewrites this field to String.Empty when
        /// IsNullOrEmpty holds. The key comparisons in FillDetails, AdjustHierarchyForSaving and
        /// OnReplicationExported all read it through that getter.
        /// </summary>
        private string _CodigoFilial;
        private Nullable<System.DateTime> _DataCancelamento;
        private Nullable<System.DateTime> _DataParaTransferencia;
        private Nullable<System.DateTime> _DataProtocolo;
        /// <summary>
        /// Backing field for MotivoCancelamento. As a nullable byte it is either null or a number
        /// from 0 to 255.
        /// </summary>
        private Nullable<byte> _MotivoCancelamento;
        private string _NfNumeroEntrada;
        /// <summary>
        /// Non-nullable half of the composite key. It reads 0 until the setter or OnAfterAdd
        /// assigns it.
        /// </summary>
        private int _Protocolo;
        private string _SerieNfEntrada;
        private string _VendedorFk;
        /// <summary>
        /// Together with _TabelaRep, this holds the pair that OnSearching joins against the
        /// repository FILTRO and TABELA values. Neither field has a column map in
        /// CreateMetaDataMaps.
        /// </summary>
        private string _FiltroRep;
        private string _TabelaRep;
        /// <summary>
        /// May be null until the first read. The LojaConsertoItemList getter replaces null with an
        /// empty List.
        /// </summary>
        private IEnumerable<LojaConsertoItem> _LojaConsertoItemList;
        /// <summary>
        /// The per-field visual state rules start out null and are never created in this class.
        /// Only their property setters assign them.
        /// </summary>
        private VisualStateRule _ChecksumOrigemStateRule;
        private VisualStateRule _CodigoClienteStateRule;
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _DataCancelamentoStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DataProtocoloStateRule;
        private VisualStateRule _MotivoCancelamentoStateRule;
        private VisualStateRule _NfNumeroEntradaStateRule;
        private VisualStateRule _ProtocoloStateRule;
        private VisualStateRule _SerieNfEntradaStateRule;
        private VisualStateRule _VendedorFkStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;
        /// <summary>
        /// Created on the first read of LojaConsertoItemListStateRule and reused after that, so all
        /// items of this header share one instance.
        /// </summary>
        private LojaConsertoItemVisualStateRule _LojaConsertoItemListStateRule;

		#endregion

		#region Method Attributes

        /// <summary>
        /// Loads the child items for this header, then lets each child load its own details. The
        /// same serializedEntitySearch string goes to the item query and down to every child, so
        /// one search definition drives the whole hierarchy. Any list held before is replaced, not
        /// merged.
        /// </summary>
        public virtual void FillDetails(LjEtlLojaConsertoDomainService context, string serializedEntitySearch = null)
        {
            {
                //Relations
                IQueryable<LojaConsertoItem> data = context.GetLojaConsertoItemByEntitySearchNoAssociations(serializedEntitySearch);
                // Matching on both Protocolo and CodigoFilial mirrors the composite key. ToArray
                // runs the query once here, so the loop below and any later reader enumerate a
                // fixed array instead of querying again. Example: a header with Protocolo 42 and
                // filial "000001" keeps only the items that carry that same pair.
                this.LojaConsertoItemList = (from r in data
                                             where (r.Protocolo == this.Protocolo)
                                               && (r.CodigoFilial == this.CodigoFilial)
                                             select r).ToArray();
            }
            // Enumerates the array just assigned. If the query matched nothing, the loop body does
            // not run.
            foreach (LojaConsertoItem child in this.LojaConsertoItemList)
            {
                // Each child receives the same context and search string. How far the loading goes
                // below this level depends on LojaConsertoItem.FillDetails.
                child.FillDetails(context, serializedEntitySearch);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reattaches orphaned item entries in a save change set to this header and records the
        /// links in the Associations maps by change-set index. It returns true only when it
        /// attached children. If this header already holds items, or no orphan matches, nothing is
        /// changed and false is returned.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        { 
            // Stays false unless the attaching branch below runs.
            bool result = false;
            #region LojaConsertoItem

            // An entry qualifies only when it is a LojaConsertoItem with no LojaConserto
            // back-reference and no current or original association data. It must also have the
            // same Protocolo and CodigoFilial as this header. ToList fixes the set before the loop
            // changes those entries, so the changes made below do not alter which entries get
            // processed.
            List<ChangeSetEntry> associatedChildChangeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaConsertoItem 
                                                                     && ((LojaConsertoItem)e.Entity).LojaConserto == null 
                                                                     && e.Associations == null 
                                                                     && e.OriginalAssociations == null
                                                                     && ((LojaConsertoItem)e.Entity).Protocolo == this.Protocolo
                                                                     && ((LojaConsertoItem)e.Entity).CodigoFilial == this.CodigoFilial).ToList();
            // Both conditions are needed. Without orphans there is nothing to attach, and a
            // non-empty item list is left as it is. Count() works even before items are loaded,
            // because the getter returns an empty list instead of null.
            if (associatedChildChangeSetEntries.Count > 0 && this.LojaConsertoItemList.Count() == 0)
            {
                // The item list becomes the orphan entities in change-set order, which is the same
                // order childsMap is built in below.
                this.LojaConsertoItemList = associatedChildChangeSetEntries.Select(e => (LojaConsertoItem)e.Entity).ToList();
                
                // Will hold each child's position in ChangeSetEntries, in the same order as the
                // new item list.
                var childsMap = new List<int>();
                // Position of this header's own entry in the change set, stored in every child's
                // association. List.IndexOf returns -1 when entity is not in the list.
                var parentMap = changeSet.ChangeSetEntries.IndexOf(entity);
                // Example: with entries [header at 0, item at 1, item at 2], each child gets
                // {"LojaConserto": [0]} and the header then gets {"LojaConsertoItemList": [1, 2]}.
                foreach (var child in associatedChildChangeSetEntries)
                {
                    // The index is recorded by position, so the order of ChangeSetEntries must
                    // stay fixed for the whole call for these numbers to remain correct.
                    childsMap.Add(changeSet.ChangeSetEntries.IndexOf(child));
                    ((LojaConsertoItem)child.Entity).LojaConserto = this;
                    // Creating a fresh dictionary discards nothing, because the filter required
                    // child.Associations to be null. The back-reference set just before and this
                    // index entry name the same parent. The child is then passed, with the same
                    // change set, to its own AdjustHierarchyForSaving.
                    child.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)child.Associations).Add("LojaConserto", new int[] { parentMap });
                    ((LojaConsertoItem)child.Entity).AdjustHierarchyForSaving(child, changeSet);
                }
                // Set once for the whole batch of children, whatever the children's own calls
                // return.
                result = true;
                // An existing dictionary may already hold associations under other names, so it is
                // reused rather than replaced. Dictionary.Add throws ArgumentException if a
                // LojaConsertoItemList key is already present.
                if (entity.Associations == null)
                {
                    // Created only when the header had no association data at all.
                    entity.Associations = new Dictionary<string, int[]>();
                }
                ((Dictionary<string, int[]>)entity.Associations).Add("LojaConsertoItemList", childsMap.ToArray());
            }
            #endregion
            // True tells the caller that this header's hierarchy was rebuilt from orphan entries.
            return result;
        }

        #endregion

        #region Entity Properties

		/// <summary>
		/// Nullable integer property, mapped to CHECKSUM_ORIGEM in CreateMetaDataMaps. Its declared
		/// precision is 12 digits.
		/// </summary>
		[DataMember(Name = "ChecksumOrigem", EmitDefaultValue = true)]
		[Display(Name = "Checksum Origem", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO.CHECKSUM_ORIGEM")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO.CHECKSUM_ORIGEM]")]
        [RoundtripOriginal]
        public Nullable<int> ChecksumOrigem
        {
            get
            {
                return this._ChecksumOrigem;
            }
            // Every data property here uses the same setter pattern. When the value differs, it is
            // validated, a changing notification is raised, the field is written, and then a
            // changed notification follows. Assigning an equal value raises no events.
            set
            {
                // The nullable comparison is lifted. Two nulls compare equal, while null against 5
                // compares different, so clearing a value does raise the notifications.
                if ((this._ChecksumOrigem != value))
                {
                    this.ValidateProperty("ChecksumOrigem", value);
                    // Changing is raised while the old value is still in the field, and changed is
                    // raised after the new value is stored, so handlers can see both states.
                    this.RaiseDataMemberChanging("ChecksumOrigem");
                    this._ChecksumOrigem = value;
                    this.RaiseDataMemberChanged("ChecksumOrigem");
                }
            }
        }
		
		/// <summary>
		/// Required string of at most 14 characters, per its required and string-length attributes.
		/// OnReplicationExported uses it to build the CODIGO_CLIENTE filter.
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodigoCliente", EmitDefaultValue = true)]
		[Display(Name = "Codigo Cliente", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO.CODIGO_CLIENTE")]
        [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO.CODIGO_CLIENTE]")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(14)]
        public string CodigoCliente
        {
            get
            {
                return this._CodigoCliente;
            }
            set
            {
                // Strings compare by value, so reassigning an equal string raises no events and
                // skips validation.
                if ((this._CodigoCliente != value))
                {
                    this.ValidateProperty("CodigoCliente", value);
                    this.RaiseDataMemberChanging("CodigoCliente");
                    this._CodigoCliente = value;
                    this.RaiseDataMemberChanged("CodigoCliente");
                }
            }
        }
		
        /// <summary>
        /// Código Filial.
        /// </summary>
		[DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
		[Display(Name = "Codigo Filial", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO.CODIGO_FILIAL")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO.CODIGO_FILIAL]")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Key]
        [BeltaroStringLength(6)]
        public string CodigoFilial
        {
            // This property is one half of the composite key with Protocolo and is limited to 6
            // characters. Reading it can write to the field: a value that IsNullOrEmpty flags is
            // replaced by String.Empty. That rewrite skips validation and raises no change events.
            get
            {
                // The normalization happens on read, not on write. The setter stores whatever it
                // is given, and the next read rewrites it if needed.
                if (_CodigoFilial.IsNullOrEmpty())
                     _CodigoFilial = String.Empty;
                return this._CodigoFilial;
            }
            set
            {
                // Compares against the raw field, not the normalized getter value, so it sees
                // exactly what was last stored.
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
		/// Nullable date mapped to DATA_CANCELAMENTO. Its metadata formats it with the short date
		/// pattern "d".
		/// </summary>
		[DataMember(Name = "DataCancelamento", EmitDefaultValue = true)]
		[Display(Name = "Data Cancelamento", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO.DATA_CANCELAMENTO")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO.DATA_CANCELAMENTO]")]
        [RoundtripOriginal]
        public Nullable<System.DateTime> DataCancelamento
        {
            get
            {
                return this._DataCancelamento;
            }
            // Nullable DateTime equality compares HasValue and the full value including the time,
            // so changing only the time of day counts as a change.
            set
            {
                if ((this._DataCancelamento != value))
                {
                    this.ValidateProperty("DataCancelamento", value);
                    this.RaiseDataMemberChanging("DataCancelamento");
                    this._DataCancelamento = value;
                    this.RaiseDataMemberChanged("DataCancelamento");
                }
            }
        }
		
		/// <summary>
		/// Nullable date mapped to DATA_PARA_TRANSFERENCIA. DataFormatString "d" affects only
		/// display, and the stored value keeps its time part.
		/// </summary>
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO.DATA_PARA_TRANSFERENCIA")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO.DATA_PARA_TRANSFERENCIA]")]
        [RoundtripOriginal]
        public Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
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
		/// Nullable date mapped to DATA_PROTOCOLO. Its display Order 1 places it right after the
		/// two Order 0 replication fields.
		/// </summary>
		[DataMember(Name = "DataProtocolo", EmitDefaultValue = true)]
		[Display(Name = "Data Protocolo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO.DATA_PROTOCOLO")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO.DATA_PROTOCOLO]")]
        [RoundtripOriginal]
        public Nullable<System.DateTime> DataProtocolo
        {
            get
            {
                return this._DataProtocolo;
            }
            set
            {
                // Same lifted comparison as the other dates: assigning null over a date raises the
                // notifications, and null over null does not.
                if ((this._DataProtocolo != value))
                {
                    this.ValidateProperty("DataProtocolo", value);
                    this.RaiseDataMemberChanging("DataProtocolo");
                    this._DataProtocolo = value;
                    this.RaiseDataMemberChanged("DataProtocolo");
                }
            }
        }
		
		/// <summary>
		/// Nullable byte, so any stored value lies between 0 and 255. Mapped to
		/// MOTIVO_CANCELAMENTO.
		/// </summary>
		[DataMember(Name = "MotivoCancelamento", EmitDefaultValue = true)]
		[Display(Name = "Motivo Cancelamento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO.MOTIVO_CANCELAMENTO")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO.MOTIVO_CANCELAMENTO]")]
        [RoundtripOriginal]
        public Nullable<byte> MotivoCancelamento
        {
            get
            {
                return this._MotivoCancelamento;
            }
            set
            {
                if ((this._MotivoCancelamento != value))
                {
                    this.ValidateProperty("MotivoCancelamento", value);
                    this.RaiseDataMemberChanging("MotivoCancelamento");
                    this._MotivoCancelamento = value;
                    this.RaiseDataMemberChanged("MotivoCancelamento");
                }
            }
        }
		
		/// <summary>
		/// Optional string of up to 15 characters. When it is non-empty, OnReplicationExported
		/// combines it with CodigoFilial and SerieNfEntrada into a LOJA_NOTA_FISCAL filter.
		/// </summary>
		[DataMember(Name = "NfNumeroEntrada", EmitDefaultValue = true)]
		[Display(Name = "Nf Numero Entrada", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO.NF_NUMERO_ENTRADA")]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO.NF_NUMERO_ENTRADA]")]
        [RoundtripOriginal]
        [BeltaroStringLength(15)]
        public string NfNumeroEntrada
        {
            get
            {
                return this._NfNumeroEntrada;
            }
            set
            {
                // The setter does not trim or truncate. Any length check is left to
                // ValidateProperty.
                if ((this._NfNumeroEntrada != value))
                {
                    this.ValidateProperty("NfNumeroEntrada", value);
                    this.RaiseDataMemberChanging("NfNumeroEntrada");
                    this._NfNumeroEntrada = value;
                    this.RaiseDataMemberChanged("NfNumeroEntrada");
                }
            }
        }
		
		/// <summary>
		/// Integer half of the composite key. New entities get a value in OnAfterAdd. As a
		/// non-nullable int it reads 0 until assigned.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Protocolo", EmitDefaultValue = true)]
		[Display(Name = "Protocolo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO.PROTOCOLO")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO.PROTOCOLO]")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Key]
        public int Protocolo
        {
            get
            {
                return this._Protocolo;
            }
            set
            {
                // Changing the key here does not touch attached items. Children matched by
                // Protocolo in FillDetails or AdjustHierarchyForSaving keep their own value.
                if ((this._Protocolo != value))
                {
                    this.ValidateProperty("Protocolo", value);
                    this.RaiseDataMemberChanging("Protocolo");
                    this._Protocolo = value;
                    this.RaiseDataMemberChanged("Protocolo");
                }
            }
        }
		
        /// <summary>
        /// Serie NF.
        /// </summary>
		[DataMember(Name = "SerieNfEntrada", EmitDefaultValue = true)]
		[Display(Name = "Serie Nf Entrada", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO.SERIE_NF_ENTRADA")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO.SERIE_NF_ENTRADA]")]
        [RoundtripOriginal]
        [BeltaroStringLength(3)]
        public string SerieNfEntrada
        {
            // Up to 3 characters. It supplies the SERIE_NF part of the invoice filter in
            // OnReplicationExported, where string concatenation turns a null into an empty
            // segment.
            get
            {
                return this._SerieNfEntrada;
            }
            set
            {
                if ((this._SerieNfEntrada != value))
                {
                    this.ValidateProperty("SerieNfEntrada", value);
                    this.RaiseDataMemberChanging("SerieNfEntrada");
                    this._SerieNfEntrada = value;
                    this.RaiseDataMemberChanged("SerieNfEntrada");
                }
            }
        }
		
		/// <summary>
		/// Optional string mapped to VENDEDOR_FK. No length rule is declared for it in this class.
		/// </summary>
		[DataMember(Name = "VendedorFk", EmitDefaultValue = true)]
		[Display(Name = "Vendedor Fk", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CONSERTO.VENDEDOR_FK")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO.VENDEDOR_FK]")]
        [RoundtripOriginal]
        public string VendedorFk
        {
            get
            {
                return this._VendedorFk;
            }
            set
            {
                if ((this._VendedorFk != value))
                {
                    this.ValidateProperty("VendedorFk", value);
                    this.RaiseDataMemberChanging("VendedorFk");
                    this._VendedorFk = value;
                    this.RaiseDataMemberChanged("VendedorFk");
                }
            }
        }
		
        /// <summary>
        /// Filtro referente aos dados que seram exportados.
        /// </summary>
		[DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"""PROTOCOLO="" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CONSERTO.PROTOCOLO)).Trim() + ""{#}CODIGO_FILIAL="" + LOJA_CONSERTO.CODIGO_FILIAL")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PROTOCOLO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CONSERTO.PROTOCOLO)).Trim() + '{#}CODIGO_FILIAL=' + LOJA_CONSERTO.CODIGO_FILIAL]")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string FiltroRep
        {
            // The publication metadata builds this value on the database side as "PROTOCOLO=" plus
            // the trimmed protocol, then "{#}CODIGO_FILIAL=" plus the filial. StringConvert pads
            // numbers with leading spaces, hence the Trim. Example: Protocolo 42 and filial
            // "000001" give "PROTOCOLO=42{#}CODIGO_FILIAL=000001". OnSearching joins on this text,
            // so it must equal the repository FILTRO exactly.
            get
            {
                return this._FiltroRep;
            }
            set
            {
                // The setter does not check the value against Protocolo or CodigoFilial. Only what
                // ValidateProperty applies is checked.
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
        /// Tabela que será exportada/importada.
        /// </summary>
		[DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"""LOJA_CONSERTO""")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_CONSERTO']")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string TabelaRep
        {
            // Its publication expression is the constant "LOJA_CONSERTO", the same table name
            // OnSearching selects from the repository. Rows filled through that expression
            // therefore match the repository TABELA condition.
            get
            {
                return this._TabelaRep;
            }
            set
            {
                // Like FiltroRep, it is required but has no column map, so it exists only for the
                // export filtering.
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
		/// Gets or sets any LojaConsertoItem entities related to this LojaConserto.
		/// </summary>
		[DataMember(Name = "LojaConsertoItemList", EmitDefaultValue = true)]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
		[XmlIgnore]
        [Association("FK_LojaConserto_LojaConsertoItem", "Protocolo,CodigoFilial", "Protocolo,CodigoFilial", IsForeignKey = false)]
        [XmlAttribute]
        public IEnumerable<LojaConsertoItem> LojaConsertoItemList
		{
			// Never returns null. A missing list is replaced by a new empty List on first read, so
			// the loops and Count() calls in this class need no null check.
			get
			{
				if ((this._LojaConsertoItemList == null))
				{
					this._LojaConsertoItemList = new List<LojaConsertoItem>();
				}
				return this._LojaConsertoItemList;
			}
			// Unlike the data properties, this setter does no validation and raises only
			// PropertyChanged. It compares references, so assigning a new list with identical
			// items still notifies. An assigned null is stored and becomes an empty list on the
			// next read.
			set
			{
				if ((this._LojaConsertoItemList != value))
				{
					this._LojaConsertoItemList = value;
					this.RaisePropertyChanged("LojaConsertoItemList");
				}
			}
		}

        #endregion

        #region Custom

        /// <summary>
        /// Extends the base mapping list with the column map for the LOJA_CONSERTO entity set. It
        /// reuses an existing entry when the base already provides one.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> metas = base.CreateMetaDataMaps();
            
            // Looks the entry up by its qualified set name. FirstOrDefault yields null when the
            // base supplied none.
            var metaLojaConserto = metas.Where(e => e.QualifiedEntitySetName == @"POS9522.LOJA_CONSERTO").FirstOrDefault();
            if (metaLojaConserto == null)
            {
                // CheckExistence is set only on an entry created here. A reused entry keeps
                // whatever settings the base gave it.
                metaLojaConserto = new EdmEntityMetaData() { CheckExistence = true, EdmEntityType = typeof(Beltaro.POS9522.EDM.LOJA_CONSERTO), QualifiedEntitySetName = @"POS9522.LOJA_CONSERTO" };
                metas.Add(metaLojaConserto);
            }
            // Eleven column maps are appended, two of them keys (Protocolo and CodigoFilial) and
            // none of them foreign keys. FiltroRep, TabelaRep and the item list get no map.
            // Entries are added without checking for existing ones with the same Source.
            metaLojaConserto.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Protocolo", Target = "PROTOCOLO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO", RelationPropertyName = "LOJA_CONSERTO" });
            metaLojaConserto.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "VendedorFk", Target = "VENDEDOR_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO", RelationPropertyName = "LOJA_CONSERTO" });
            metaLojaConserto.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO", RelationPropertyName = "LOJA_CONSERTO" });
            metaLojaConserto.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoCliente", Target = "CODIGO_CLIENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO", RelationPropertyName = "LOJA_CONSERTO" });
            metaLojaConserto.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataProtocolo", Target = "DATA_PROTOCOLO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO", RelationPropertyName = "LOJA_CONSERTO" });
            metaLojaConserto.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ChecksumOrigem", Target = "CHECKSUM_ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO", RelationPropertyName = "LOJA_CONSERTO" });
            metaLojaConserto.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNfEntrada", Target = "SERIE_NF_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO", RelationPropertyName = "LOJA_CONSERTO" });
            metaLojaConserto.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataCancelamento", Target = "DATA_CANCELAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO", RelationPropertyName = "LOJA_CONSERTO" });
            metaLojaConserto.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NfNumeroEntrada", Target = "NF_NUMERO_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO", RelationPropertyName = "LOJA_CONSERTO" });
            metaLojaConserto.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "MotivoCancelamento", Target = "MOTIVO_CANCELAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO", RelationPropertyName = "LOJA_CONSERTO" });
            metaLojaConserto.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_CONSERTO", RelationPropertyName = "LOJA_CONSERTO" });

            // Returns the base list itself, now holding this entity's entries as well.
            return metas;
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Only forwards to the base implementation and adds no behavior of its own.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        #endregion

        #region Logica de filtragem

        /// <summary>
        /// Narrows a query for export. With an "Exporting" search entry whose CARGA is false, only
        /// rows that have a repository entry for table LOJA_CONSERTO are kept, paged by
        /// PAGINACAO_TAKE. When CARGA is true or no such entry exists, the query is left unchanged.
        /// Nothing executes here, because searchDefinition is replaced through ref by a deferred
        /// query.
        /// </summary>
        public static void OnSearching(ref IQueryable<LojaConserto> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            //LojaConserto exportação
            Beltaro.POS9522.EDM.ExtendedPOS9522 db = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9522.EDM.ExtendedPOS9522;

            //identificar caso existam dados de filtragem                
            EntitySearch searching = (from e in searchList ?? new List<EntitySearch>() where e.EntityName == "Exporting" select e).FirstOrDefault();
            // Default when no Exporting entry exists. With the check below, filtering happens only
            // when an entry is found and its CARGA is false.
            bool carga = false;
            // Stays 0 without an Exporting entry. In that case the filtering branch is skipped, so
            // the value is never read.
            int pgnRegistros = 0;

            // Both values are unboxed with direct casts, so the entry must carry a bool under
            // CARGA and an int under PAGINACAO_TAKE.
            if ((!searching.IsNullOrEmpty()))
            {
                carga = (bool)searching.GetExpressionValue("CARGA");
                // A PAGINACAO_TAKE of 0 makes Take return no groups, so the join below produces an
                // empty result.
                pgnRegistros = (int)searching.GetExpressionValue("PAGINACAO_TAKE");
            }

            //filtro carrega todos os registros
            if ((!searching.IsNullOrEmpty()) &&
                !carga)
            {
                //obtenção da ultima leitura e retira os dados que ja foram importados pelo cliente               
                DateTime dtHrLeituraRepositorio = (DateTime)searching.GetExpressionValue("DATA_HORA_CRIACAO");
                // The timestamp and version limit the repository read to entries of this version
                // created no later than DATA_HORA_CRIACAO. Entries written after that wait for a
                // later call.
                String versao = (string)searching.GetExpressionValue("VERSAO");

                //agrupando itens maximizando a importação
                var query1 = (from entityA0 in db.LJ_ETL_REPOSITORIO
                              where entityA0.TABELA == "LOJA_CONSERTO"
                              && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
                              && entityA0.VERSAO == versao
                              orderby entityA0.ID
                              group entityA0 by new
                              {
                                  // Grouping by filter and table folds repeated entries for
                                  // the same row into one. Take then counts distinct rows rather
                                  // than raw entries. With PAGINACAO_TAKE = 100, at most 100
                                  // distinct filters are joined per page.
                                  FiltroRep = entityA0.FILTRO,
                                  TabelaRep = entityA0.TABELA
                              } into rg0
                              select new
                              {
                                  // Only the filter text and table name leave each group. The
                                  // entry IDs used for ordering do not reach the join.
                                  FILTRO = rg0.Key.FiltroRep,
                                  TABELA = rg0.Key.TabelaRep
                              }).Take(pgnRegistros);

                // This is an inner join. A row whose FiltroRep and TabelaRep pair has no match
                // among the paged groups is dropped. Example: if the page holds only
                // "PROTOCOLO=42{#}CODIGO_FILIAL=000001", only the header with Protocolo 42 and
                // filial "000001" passes.
                var query2 = from entity0 in searchDefinition
                             join entity1 in query1 on new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep } equals new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }
                             where entity1.TABELA == entity0.TabelaRep
                             select entity0;
                // Reassigning the ref parameter is how the narrowed query reaches the caller.
                // Without it, the filtering would be lost.
                searchDefinition = query2;
            }
        }

        #endregion

        #region IObjectSet events

        /// <summary>
        /// Checks whether the header or any of its items refers to a client or an invoice that
        /// still has an entry in the ETL repository. The first match sets valResult to false and
        /// returns at once; otherwise valResult stays true. The entity itself is returned unchanged
        /// on every path.
        /// </summary>
        public Entity OnReplicationExported(Beltaro.POS9522.EDM.ExtendedPOS9522 context, Entity entity, out bool valResult)
        {            
            // Starts as success. Only a repository match below turns it false.
            valResult = true;
            // A separate ETL context is opened for the repository lookups instead of the context
            // parameter.
            SolsaDex.EDM.ETL context2 = new SolsaDex.EDM.ETL();

            String filtro = String.Empty;
            LojaConserto loja = entity as LojaConserto;

            //regra buscando conflitos de NFS de CPF 
            if (!loja.CodigoCliente.IsNullOrEmpty())
            {
                // Example: CodigoCliente "123" gives the filter "CODIGO_CLIENTE=123".
                filtro = "CODIGO_CLIENTE=" + loja.CodigoCliente;
                // Contains is called on the built string with the repository value as its
                // argument. An entry therefore matches when its whole FILTRO text occurs inside
                // the built filter, and the database evaluates this test row by row.
                if ((from it in context2.LJ_ETL_REPOSITORIO where it.TABELA.Equals("CLIENTES_VAREJO") && filtro.Contains(it.FILTRO) select it).FirstOrDefault() != null)
                {
                    // A pending client entry is enough to stop the check, and the invoice rules
                    // below are not evaluated.
                    valResult = false;
                    return entity;
                }
            }

            //regra buscando conflitos de NFS de CFOP (Cancelamento, devolução, compra consumidor final)
            if (!loja.NfNumeroEntrada.IsNullOrEmpty())
            {
                // Example: filial "000001", NfNumeroEntrada "555" and SerieNfEntrada "1" give
                // "CODIGO_FILIAL=000001{#}NF_NUMERO=555{#}SERIE_NF=1". For a match, the {#}
                // separators and key order must agree with how LOJA_NOTA_FISCAL entries are
                // written.
                filtro = "CODIGO_FILIAL=" + loja.CodigoFilial + "{#}NF_NUMERO=" + loja.NfNumeroEntrada + "{#}SERIE_NF=" + loja.SerieNfEntrada;
                if ((from it in context2.LJ_ETL_REPOSITORIO where it.TABELA.Equals("LOJA_NOTA_FISCAL") && filtro.Contains(it.FILTRO) select it).FirstOrDefault() != null)
                {
                    valResult = false;
                    return entity;
                }
            }

            // Items are read from the current list. If no items were loaded or assigned, the
            // getter yields an empty list and no item rule runs.
            foreach (var loja_item in loja.LojaConsertoItemList)
            {
                //regra buscando conflitos de NFS de remessa de conserto
                if (!loja_item.NfNumeroRemessa.IsNullOrEmpty())
                {
                    // Uses the same filter layout as the entry invoice rule, built from the item's
                    // own CodigoFilial, remessa number and remessa series.
                    filtro = "CODIGO_FILIAL=" + loja_item.CodigoFilial + "{#}NF_NUMERO=" + loja_item.NfNumeroRemessa + "{#}SERIE_NF=" + loja_item.SerieNfRemessa;
                    if ((from it in context2.LJ_ETL_REPOSITORIO where it.TABELA.Equals("LOJA_NOTA_FISCAL") && filtro.Contains(it.FILTRO) select it).FirstOrDefault() != null)
                    {
                        valResult = false;
                        return entity;
                    }
                }

                //regra buscando conflitos de NFS de devolução de conserto
                if (!loja_item.NfNumeroDevolucao.IsNullOrEmpty())
                {
                    // Runs after the remessa rule of the same item, so for each item a remessa
                    // match is reported before a devolucao match.
                    filtro = "CODIGO_FILIAL=" + loja_item.CodigoFilial + "{#}NF_NUMERO=" + loja_item.NfNumeroDevolucao + "{#}SERIE_NF=" + loja_item.SerieNfDevolucao;
                    if ((from it in context2.LJ_ETL_REPOSITORIO where it.TABELA.Equals("LOJA_NOTA_FISCAL") && filtro.Contains(it.FILTRO) select it).FirstOrDefault() != null)
                    {
                        valResult = false;
                        return entity;
                    }
                }
            }
            
            // Reached only when no rule matched. IsNullOrEmpty serves here as a presence test
            // before Dispose.
            if (!context2.IsNullOrEmpty())
            {
                context2.Dispose();
            }
            
            // Same instance as the argument. Callers tell success from failure by valResult alone.
            return entity;
        }
        
        /// <summary>
        /// Example: if the first four bytes decode to -5 (0xFFFFFFFB), the mask gives 0x7FFFFFFB,
        /// which is 2147483643. The value is set through the Protocolo property, so validation and
        /// change notifications run and any earlier value is replaced.
        /// </summary>
        public void OnAfterAdd()
        {
            // A new protocol takes its number from the first four bytes of a new Guid, made
            // non-negative by masking off the sign bit. The value is random, not sequential.
            this.Protocolo = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// Deleting needs no preparation for this entity, so the method returns immediately.
        /// </summary>
        public void OnBeforeDelete()
        {
            return;
        }

        /// <summary>
        /// Always returns null and is excluded from both XML and data-contract serialization.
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

        #endregion

        #endregion

        #region VisualStateRule

        /// <summary>
        /// The visual state properties hold UI rules only. They are excluded from serialization,
        /// skip validation, and raise PropertyChanged under their own name only when the reference
        /// changes.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ChecksumOrigemStateRule
        {
            get
            {
                return this._ChecksumOrigemStateRule;
            }
            set
            {
                if ((this._ChecksumOrigemStateRule != value))
                {
                    this._ChecksumOrigemStateRule = value;
                    this.RaisePropertyChanged("ChecksumOrigemStateRule");
                }
            }
        }

        /// <summary>
        /// Same pattern as ChecksumOrigemStateRule. Assigning the same rule object again raises
        /// nothing.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoClienteStateRule
        {
            get
            {
                return this._CodigoClienteStateRule;
            }
            set
            {
                if ((this._CodigoClienteStateRule != value))
                {
                    this._CodigoClienteStateRule = value;
                    this.RaisePropertyChanged("CodigoClienteStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the key field CodigoFilial. Setting it has no effect on the key value or its
        /// validation.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return this._CodigoFilialStateRule;
            }
            set
            {
                if ((this._CodigoFilialStateRule != value))
                {
                    this._CodigoFilialStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataCancelamentoStateRule
        {
            get
            {
                return this._DataCancelamentoStateRule;
            }
            set
            {
                if ((this._DataCancelamentoStateRule != value))
                {
                    this._DataCancelamentoStateRule = value;
                    this.RaisePropertyChanged("DataCancelamentoStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if ((this._DataParaTransferenciaStateRule != value))
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataProtocoloStateRule
        {
            get
            {
                return this._DataProtocoloStateRule;
            }
            set
            {
                if ((this._DataProtocoloStateRule != value))
                {
                    this._DataProtocoloStateRule = value;
                    this.RaisePropertyChanged("DataProtocoloStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule MotivoCancelamentoStateRule
        {
            get
            {
                return this._MotivoCancelamentoStateRule;
            }
            set
            {
                if ((this._MotivoCancelamentoStateRule != value))
                {
                    this._MotivoCancelamentoStateRule = value;
                    this.RaisePropertyChanged("MotivoCancelamentoStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule NfNumeroEntradaStateRule
        {
            get
            {
                return this._NfNumeroEntradaStateRule;
            }
            set
            {
                if ((this._NfNumeroEntradaStateRule != value))
                {
                    this._NfNumeroEntradaStateRule = value;
                    this.RaisePropertyChanged("NfNumeroEntradaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the Protocolo key field. It is independent of the random number assigned in
        /// OnAfterAdd.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ProtocoloStateRule
        {
            get
            {
                return this._ProtocoloStateRule;
            }
            set
            {
                if ((this._ProtocoloStateRule != value))
                {
                    this._ProtocoloStateRule = value;
                    this.RaisePropertyChanged("ProtocoloStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule SerieNfEntradaStateRule
        {
            get
            {
                return this._SerieNfEntradaStateRule;
            }
            set
            {
                if ((this._SerieNfEntradaStateRule != value))
                {
                    this._SerieNfEntradaStateRule = value;
                    this.RaisePropertyChanged("SerieNfEntradaStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule VendedorFkStateRule
        {
            get
            {
                return this._VendedorFkStateRule;
            }
            set
            {
                if ((this._VendedorFkStateRule != value))
                {
                    this._VendedorFkStateRule = value;
                    this.RaisePropertyChanged("VendedorFkStateRule");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return this._FiltroRepStateRule;
            }
            set
            {
                if ((this._FiltroRepStateRule != value))
                {
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for TabelaRep. Like FiltroRepStateRule, it affects only presentation and not the
        /// export join.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return this._TabelaRepStateRule;
            }
            set
            {
                if ((this._TabelaRepStateRule != value))
                {
                    this._TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        /// <summary>
        /// Getter-only property whose instance is created lazily and kept. Callers configure it by
        /// setting its members rather than replacing it.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public LojaConsertoItemVisualStateRule LojaConsertoItemListStateRule
        {
            get
            {
                if ((this._LojaConsertoItemListStateRule == null))
                {
                    this._LojaConsertoItemListStateRule = new LojaConsertoItemVisualStateRule();
                }
                return this._LojaConsertoItemListStateRule;
            }
        }

        /// <summary>
        /// Holds visual rules for LojaConsertoItem fields: All, plus one rule per item field. Each
        /// rule raises PropertyChanged with the field's plain name rather than a StateRule-suffixed
        /// one.
        /// </summary>
        public class LojaConsertoItemVisualStateRule : global::System.ComponentModel.INotifyPropertyChanged
        {
            /// <summary>
            /// Nothing in this class links All to the per-field rules. Each rule is stored and
            /// notified on its own.
            /// </summary>
            private VisualStateRule _All;

            private VisualStateRule _ChecksumOrigem;
            private VisualStateRule _CodigoFilial;
            private VisualStateRule _CorProduto;
            private VisualStateRule _DataParaTransferencia;
            private VisualStateRule _DataRetornoReal;
            private VisualStateRule _DescItemConserto;
            private VisualStateRule _ItemConserto;
            private VisualStateRule _NfNumeroDevolucao;
            private VisualStateRule _NfNumeroRemessa;
            private VisualStateRule _Obs;
            private VisualStateRule _PrecoLiquido;
            private VisualStateRule _PrevisaoRetorno;
            private VisualStateRule _Produto;
            private VisualStateRule _Protocolo;
            private VisualStateRule _Qtde;
            private VisualStateRule _SerieNfDevolucao;
            private VisualStateRule _SerieNfRemessa;
            private VisualStateRule _StatusConserto;
            private VisualStateRule _Tamanho;

            /// <summary>
            /// Subscribers receive the plain field name, such as "Qtde", unlike the header's names
            /// that end in StateRule.
            /// </summary>
            public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// The null check skips the raise when nobody has subscribed.
            /// </summary>
            protected virtual void OnPropertyChanged(global::System.ComponentModel.PropertyChangedEventArgs e)
            {
                if ((this.PropertyChanged != null))
                {
                    this.PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Wraps the name in event arguments so each setter passes only the property name.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Excluded from XML and data-contract serialization like every rule in this class, so
            /// rules never travel with the entity data.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            public VisualStateRule ChecksumOrigem
            {
                get
                {
                    return this._ChecksumOrigem;
                }
                set
                {
                    if ((this._ChecksumOrigem != value))
                    {
                        this._ChecksumOrigem = value;
                        this.RaisePropertyChanged("ChecksumOrigem");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public VisualStateRule CodigoFilial
            {
                get
                {
                    return this._CodigoFilial;
                }
                set
                {
                    if ((this._CodigoFilial != value))
                    {
                        this._CodigoFilial = value;
                        this.RaisePropertyChanged("CodigoFilial");
                    }
                }
            }

            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            public VisualStateRule CorProduto
            {
                get
                {
                    return this._CorProduto;
                }
                set
                {
                    if ((this._CorProduto != value))
                    {
                        this._CorProduto = value;
                        this.RaisePropertyChanged("CorProduto");
                    }
                }
            }

            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            public VisualStateRule DataParaTransferencia
            {
                get
                {
                    return this._DataParaTransferencia;
                }
                set
                {
                    if ((this._DataParaTransferencia != value))
                    {
                        this._DataParaTransferencia = value;
                        this.RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public VisualStateRule DataRetornoReal
            {
                get
                {
                    return this._DataRetornoReal;
                }
                set
                {
                    if ((this._DataRetornoReal != value))
                    {
                        this._DataRetornoReal = value;
                        this.RaisePropertyChanged("DataRetornoReal");
                    }
                }
            }

            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            public VisualStateRule DescItemConserto
            {
                get
                {
                    return this._DescItemConserto;
                }
                set
                {
                    if ((this._DescItemConserto != value))
                    {
                        this._DescItemConserto = value;
                        this.RaisePropertyChanged("DescItemConserto");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public VisualStateRule ItemConserto
            {
                get
                {
                    return this._ItemConserto;
                }
                set
                {
                    if ((this._ItemConserto != value))
                    {
                        this._ItemConserto = value;
                        this.RaisePropertyChanged("ItemConserto");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public VisualStateRule NfNumeroDevolucao
            {
                get
                {
                    return this._NfNumeroDevolucao;
                }
                set
                {
                    if ((this._NfNumeroDevolucao != value))
                    {
                        this._NfNumeroDevolucao = value;
                        this.RaisePropertyChanged("NfNumeroDevolucao");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public VisualStateRule NfNumeroRemessa
            {
                get
                {
                    return this._NfNumeroRemessa;
                }
                set
                {
                    if ((this._NfNumeroRemessa != value))
                    {
                        this._NfNumeroRemessa = value;
                        this.RaisePropertyChanged("NfNumeroRemessa");
                    }
                }
            }

            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            public VisualStateRule Obs
            {
                get
                {
                    return this._Obs;
                }
                set
                {
                    if ((this._Obs != value))
                    {
                        this._Obs = value;
                        this.RaisePropertyChanged("Obs");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public VisualStateRule PrecoLiquido
            {
                get
                {
                    return this._PrecoLiquido;
                }
                set
                {
                    if ((this._PrecoLiquido != value))
                    {
                        this._PrecoLiquido = value;
                        this.RaisePropertyChanged("PrecoLiquido");
                    }
                }
            }

            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            public VisualStateRule PrevisaoRetorno
            {
                get
                {
                    return this._PrevisaoRetorno;
                }
                set
                {
                    if ((this._PrevisaoRetorno != value))
                    {
                        this._PrevisaoRetorno = value;
                        this.RaisePropertyChanged("PrevisaoRetorno");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public VisualStateRule Produto
            {
                get
                {
                    return this._Produto;
                }
                set
                {
                    if ((this._Produto != value))
                    {
                        this._Produto = value;
                        this.RaisePropertyChanged("Produto");
                    }
                }
            }

            /// <summary>
            /// The names match the item properties, so Protocolo here is a rule object, not a key
            /// value.
            /// </summary>
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            public VisualStateRule Protocolo
            {
                get
                {
                    return this._Protocolo;
                }
                set
                {
                    if ((this._Protocolo != value))
                    {
                        this._Protocolo = value;
                        this.RaisePropertyChanged("Protocolo");
                    }
                }
            }

            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            public VisualStateRule Qtde
            {
                get
                {
                    return this._Qtde;
                }
                set
                {
                    if ((this._Qtde != value))
                    {
                        this._Qtde = value;
                        this.RaisePropertyChanged("Qtde");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public VisualStateRule SerieNfDevolucao
            {
                get
                {
                    return this._SerieNfDevolucao;
                }
                set
                {
                    if ((this._SerieNfDevolucao != value))
                    {
                        this._SerieNfDevolucao = value;
                        this.RaisePropertyChanged("SerieNfDevolucao");
                    }
                }
            }

            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            public VisualStateRule SerieNfRemessa
            {
                get
                {
                    return this._SerieNfRemessa;
                }
                set
                {
                    if ((this._SerieNfRemessa != value))
                    {
                        this._SerieNfRemessa = value;
                        this.RaisePropertyChanged("SerieNfRemessa");
                    }
                }
            }

            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public VisualStateRule StatusConserto
            {
                get
                {
                    return this._StatusConserto;
                }
                set
                {
                    if ((this._StatusConserto != value))
                    {
                        this._StatusConserto = value;
                        this.RaisePropertyChanged("StatusConserto");
                    }
                }
            }

            /// <summary>
            /// Last rule of the set. Unlike LojaConsertoItemListStateRule on the header, none of
            /// these is created lazily, so each starts null until assigned.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public VisualStateRule Tamanho
            {
                get
                {
                    return this._Tamanho;
                }
                set
                {
                    if ((this._Tamanho != value))
                    {
                        this._Tamanho = value;
                        this.RaisePropertyChanged("Tamanho");
                    }
                }
            }
        }

        #endregion
	}
}
