/*
 * Holds one Entradas header record, identified by the three strings NfEntrada, NomeClifor and
 * SerieNfEntrada, together with its EntradasItem and EntradasImposto child collections, for a
 * domain service. OnSearching either leaves the header query as given (full load) or narrows it to
 * keys logged in the LJ_ETL_REPOSITORIO queue. FillDetails then fills both child lists by matching
 * the same three keys. On save, AdjustHierarchyForSaving links loose child entries in a change set
 * back to this header by their change-set index. CreateMetaDataMaps maps the seven stored scalars
 * to ENTRADAS columns, and the nested state-rule classes carry per-column visual state for the two
 * child grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations.Schema;
using System.Transactions;
using System.Data;
using System.Data.SqlClient;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlEntradas
{
    /// <summary>
    /// The composition hierarchy ties the two child types to this header, and the publication view
    /// keys on the same three columns as the Key attributes below. The injected GetIdentity snippet
    /// turns null key fields into String.Empty, which mirrors the server-side key getters, so an
    /// identity built from the three keys never holds null.
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlEntradasDomainService:LxStatusRegistro];CompositionHierarchy[Entradas,Entradas.EntradasItem,Entradas.EntradasImposto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[ENTRADAS];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable()]
    [DataContract(IsReference = false, Name = "Entradas")]
    [BeltaroPublicationView(PrimaryKeys = "ENTRADAS.NF_ENTRADA,ENTRADAS.NOME_CLIFOR,ENTRADAS.SERIE_NF_ENTRADA", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [InjectClientsideCode("GetIdentity", @"
            if (_nfEntrada == null) _nfEntrada =  String.Empty;
            if (_nomeClifor == null) _nomeClifor =  String.Empty;
            if (_serieNfEntrada == null) _serieNfEntrada =  String.Empty;")]
    public class Entradas : Entity
    {
		/// <summary>
		/// RoundTrip método FillDetails
		/// </summary>
		public virtual void FillDetails(LjEtlEntradasDomainService context, string serializedEntitySearch = null)
		{
			// The child query runs with the caller's serialized search text, and its rows are then
			// kept only where all three key strings equal this header's under ==. A row that
			// differs in case or spacing in any key is dropped. ToArray materializes the result
			// once, so later reads of the list do not run the query again.
			this.EntradasItemList = context.GetEntradasItemByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.NfEntrada == this.NfEntrada && r.NomeClifor == this.NomeClifor && r.SerieNfEntrada == this.SerieNfEntrada).ToArray();
			// Tax rows use the same filter. Both lists are replaced outright, so any children held
			// before the call are discarded, and each setter raises its change notice when the
			// reference differs.
			this.EntradasImpostoList = context.GetEntradasImpostoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.NfEntrada == this.NfEntrada && r.NomeClifor == this.NomeClifor && r.SerieNfEntrada == this.SerieNfEntrada).ToArray();
		}
		/// <summary>
		/// RoundTrip método AdjustHierarchyForSaving
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
            // Becomes true only when at least one of the two blocks below rewrites associations;
            // the caller gets it as the return value.
            bool needResubmit = false;

			// Picks item entries that look orphaned: the entry's Entradas back-reference is null,
			// it carries neither current nor original associations, and its three key strings
			// equal this header's. Entries already tied to a header fail the null tests. After one
			// run, linked items have both Entradas and Associations set, so a second call does not
			// link them again.
			List<ChangeSetEntry> detailEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is EntradasItem && ((EntradasItem)e.Entity).Entradas == null && e.Associations == null && e.OriginalAssociations == null && ((EntradasItem)e.Entity).NfEntrada == this.NfEntrada && ((EntradasItem)e.Entity).NomeClifor == this.NomeClifor && ((EntradasItem)e.Entity).SerieNfEntrada == this.SerieNfEntrada).ToList();
			// Linking happens only when this header arrived with no items of its own; a header
			// that already carries items keeps them, and matching loose entries stay unlinked. The
			// list getter never returns null, so Count() cannot fail here.
			if (detailEntries.Count > 0 && this.EntradasItemList.Count() == 0)
			{
				// The matched items become this header's list in change-set order.
				this.EntradasItemList = detailEntries.Select(e => (EntradasItem)e.Entity).ToList();
				List<int> entityPosition = new List<int>();
				// This is the header's own position in the full change set; every linked item
				// points back to it. Example: entries [0 header, 1 item A, 2 tax row, 3 item B]
				// give indexCurrentObject 0 and, after the loop, entityPosition [1, 3].
				int indexCurrentObject = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry item in detailEntries)
				{
					// The index is taken from the whole ChangeSetEntries list, not from
					// detailEntries, because associations address entries by their change-set
					// position.
					entityPosition.Add(changeSet.ChangeSetEntries.IndexOf(item));
					((EntradasItem)item.Entity).Entradas = this;
					// Creating a fresh dictionary cannot overwrite anything, because the filter
					// admitted only entries whose Associations was null.
					item.Associations = new Dictionary<string, int[]>();
					// The key matches the Entradas property set on the child just above, and the
					// array holds the single header index; with the example the item gets {
					// "Entradas": [0] }.
					item.Associations.Add("Entradas", new int[] { indexCurrentObject });
				}
				needResubmit = true;
				// The header may already hold associations, either sent with it or created by this
				// block; the dictionary is created only when missing and is otherwise extended.
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, int[]>();
				}
				// Dictionary.Add requires that EntradasItemList is not already a key, otherwise it
				// throws ArgumentException. With the example, the header gains {
				// "EntradasItemList": [1, 3] }.
				entity.Associations.Add("EntradasItemList", entityPosition.ToArray());
			}

			// The same orphan test is run for tax rows, independently of the item block, so one
			// call can link both kinds of children.
			List<ChangeSetEntry> detail2Entries = changeSet.ChangeSetEntries.Where(e => e.Entity is EntradasImposto && ((EntradasImposto)e.Entity).Entradas == null && e.Associations == null && e.OriginalAssociations == null && ((EntradasImposto)e.Entity).NfEntrada == this.NfEntrada && ((EntradasImposto)e.Entity).NomeClifor == this.NomeClifor && ((EntradasImposto)e.Entity).SerieNfEntrada == this.SerieNfEntrada).ToList();
			// This block is also skipped when the header already has tax rows.
			if (detail2Entries.Count > 0 && this.EntradasImpostoList.Count() == 0)
			{
				// The matched tax rows become this header's list in change-set order.
				this.EntradasImpostoList = detail2Entries.Select(e => (EntradasImposto)e.Entity).ToList();
				List<int> entityPosition = new List<int>();
				// The index is recomputed rather than shared with the item block; it has the same
				// value in both blocks.
				int indexCurrentObject = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry item in detail2Entries)
				{
					// Again the position in the full change set is used. In the example the tax
					// row at index 2 adds 2 here.
					entityPosition.Add(changeSet.ChangeSetEntries.IndexOf(item));
					((EntradasImposto)item.Entity).Entradas = this;
					// Admitted tax entries had null Associations, so a new dictionary holds only
					// the back-reference.
					item.Associations = new Dictionary<string, int[]>();
					item.Associations.Add("Entradas", new int[] { indexCurrentObject });
				}
				needResubmit = true;
				// When the item block already created the dictionary, the tax list is added next
				// to EntradasItemList in the same dictionary.
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, int[]>();
				}
				// The example ends with header associations { EntradasItemList: [1, 3],
				// EntradasImpostoList: [2] }. As above, Add throws if this key is already present.
				entity.Associations.Add("EntradasImpostoList", entityPosition.ToArray());
			}
            
			// False means the change set was not touched: either no orphan children matched, or
			// this header already had children of both kinds.
			return needResubmit;
		}

        #region Propriedades

        /// <summary>
        /// Optional short value. The setter uses lifted comparison, so assigning null over null is
        /// no change, while null to 0 counts as a change and raises both notices.
        /// </summary>
        [DataMember(Name = "AgrupamentoItens", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ENTRADAS.AGRUPAMENTO_ITENS]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ENTRADAS.AGRUPAMENTO_ITENS")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Agrupamento Itens" ,Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<Int16> AgrupamentoItens
        {
            get
            {
                return this._AgrupamentoItens;
            }
            set
            {
                // Only a different value goes through. Validation gets the new value first, then
                // the changing notice, the assignment and the changed notice follow in that order,
                // so handlers of the changing notice still read the old value.
                if (value != this._AgrupamentoItens)
                {
                    ValidateProperty("AgrupamentoItens", value);
                    this.RaiseDataMemberChanging("AgrupamentoItens");
                    this._AgrupamentoItens = value;
                    this.RaiseDataMemberChanged("AgrupamentoItens");
                }
            }
        }
        private Nullable<Int16> _AgrupamentoItens;

        /// <summary>
        /// Optional date. Lifted comparison in the setter also compares time of day, so the same
        /// date with a different time counts as a change.
        /// </summary>
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ENTRADAS.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ENTRADAS.DATA_PARA_TRANSFERENCIA")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Data Para Transferencia" ,Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                if (value != this._DataParaTransferencia)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        private Nullable<DateTime> _DataParaTransferencia;

        /// <summary>
        /// Required by both the data contract and the required attribute. It is mapped to column
        /// FILIAL_FK in CreateMetaDataMaps, but it is not a key, so FillDetails and child linking
        /// ignore it.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ENTRADAS.FILIAL_FK]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ENTRADAS.FILIAL_FK")]
        [RoundtripOriginal()]
        [Display(Name="Filial Fk" ,Description="", Order=40, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Editable(true)]
        public String Filial
        {
            get
            {
                return this._Filial;
            }
            set
            {
                // A null assigned over a null field is skipped; validation runs only for a real
                // change.
                if (value != this._Filial)
                {
                    ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }
        private String _Filial;

        /// <summary>
        /// First of the three key strings, limited to 7 characters by its length attribute.
        /// Together with NomeClifor and SerieNfEntrada it identifies the header, selects child rows
        /// and forms part of the FiltroRep text.
        /// </summary>
        [DataMember(IsRequired = true, Name = "NfEntrada", EmitDefaultValue = true)]
        [BeltaroStringLength(7)]
        [FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ENTRADAS.NF_ENTRADA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ENTRADAS.NF_ENTRADA")]
        [RoundtripOriginal()]
        [Key()]
        [Display(Name="Nf Entrada" ,Description="", Order=74, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Editable(true)]
        public String NfEntrada
        {
            get
            {
                // The getter normalizes the field on read: when the IsNullOrEmpty check passes,
                // String.Empty is stored back, so key comparisons elsewhere see a string. This
                // write raises no change notice.
                if (this._NfEntrada.IsNullOrEmpty())
                {
                    this._NfEntrada = String.Empty;
                }
                return this._NfEntrada;
            }
            set
            {
                // The comparison is against the raw field, not the normalized getter value, so
                // assigning String.Empty to a field that is still null counts as a change and
                // raises notices.
                if (value != this._NfEntrada)
                {
                    ValidateProperty("NfEntrada", value);
                    this.RaiseDataMemberChanging("NfEntrada");
                    this._NfEntrada = value;
                    this.RaiseDataMemberChanged("NfEntrada");
                }
            }
        }
        private String _NfEntrada;

        /// <summary>
        /// Second key string, limited to 25 characters, with the same normalizing getter and
        /// notifying setter as NfEntrada.
        /// </summary>
        [DataMember(IsRequired = true, Name = "NomeClifor", EmitDefaultValue = true)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ENTRADAS.NOME_CLIFOR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ENTRADAS.NOME_CLIFOR")]
        [RoundtripOriginal()]
        [Key()]
        [Display(Name="Nome Clifor" ,Description="", Order=80, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Editable(true)]
        public String NomeClifor
        {
            get
            {
                // Normalizes on read in the same way, with no notice raised.
                if (this._NomeClifor.IsNullOrEmpty())
                {
                    this._NomeClifor = String.Empty;
                }
                return this._NomeClifor;
            }
            set
            {
                // Compares against the raw field, so a null field replaced by String.Empty still
                // notifies.
                if (value != this._NomeClifor)
                {
                    ValidateProperty("NomeClifor", value);
                    this.RaiseDataMemberChanging("NomeClifor");
                    this._NomeClifor = value;
                    this.RaiseDataMemberChanged("NomeClifor");
                }
            }
        }
        private String _NomeClifor;

        /// <summary>
        /// Non-nullable date, so a record that was never set holds DateTime.MinValue rather than
        /// null.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Recebimento", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ENTRADAS.RECEBIMENTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ENTRADAS.RECEBIMENTO")]
        [RoundtripOriginal()]
        [Display(Name="Recebimento" ,Description="", Order=104, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Editable(true)]
        public DateTime Recebimento
        {
            get
            {
                return this._Recebimento;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so a UTC value and a local
                // value with equal ticks count as the same here and nothing is raised.
                if (value != this._Recebimento)
                {
                    ValidateProperty("Recebimento", value);
                    this.RaiseDataMemberChanging("Recebimento");
                    this._Recebimento = value;
                    this.RaiseDataMemberChanged("Recebimento");
                }
            }
        }
        private DateTime _Recebimento;

        /// <summary>
        /// Third key string, limited to 6 characters. It is the last component of the FiltroRep
        /// text.
        /// </summary>
        [DataMember(IsRequired = true, Name = "SerieNfEntrada", EmitDefaultValue = true)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ENTRADAS.SERIE_NF_ENTRADA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ENTRADAS.SERIE_NF_ENTRADA")]
        [RoundtripOriginal()]
        [Key()]
        [Display(Name="Serie Nf Entrada" ,Description="", Order=110, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Editable(true)]
        public String SerieNfEntrada
        {
            get
            {
                // Normalizes on read in the same way; FillDetails and AdjustHierarchyForSaving
                // read through this getter.
                if (this._SerieNfEntrada.IsNullOrEmpty())
                {
                    this._SerieNfEntrada = String.Empty;
                }
                return this._SerieNfEntrada;
            }
            set
            {
                // The raw-field comparison has the same effect as for the other key setters.
                if (value != this._SerieNfEntrada)
                {
                    ValidateProperty("SerieNfEntrada", value);
                    this.RaiseDataMemberChanging("SerieNfEntrada");
                    this._SerieNfEntrada = value;
                    this.RaiseDataMemberChanged("SerieNfEntrada");
                }
            }
        }
        private String _SerieNfEntrada;

        /// <summary>
        /// FiltroRep
        /// </summary>
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['NF_ENTRADA=' + ENTRADAS.NF_ENTRADA + '{#}NOME_CLIFOR=' + ENTRADAS.NOME_CLIFOR + '{#}SERIE_NF_ENTRADA=' + ENTRADAS.SERIE_NF_ENTRADA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"NF_ENTRADA=\" + ENTRADAS.NF_ENTRADA + \"{#}NOME_CLIFOR=\" + ENTRADAS.NOME_CLIFOR + \"{#}SERIE_NF_ENTRADA=\" + ENTRADAS.SERIE_NF_ENTRADA")]
        [RoundtripOriginal()]
        [Display(Name="" ,Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Editable(true)]
        public String FiltroRep
        {
            // Nothing here computes the value. The publication attribute declares its source as
            // "NF_ENTRADA=" + key + "{#}NOME_CLIFOR=" + key + "{#}SERIE_NF_ENTRADA=" + key, for
            // example NF_ENTRADA=0001234{#}NOME_CLIFOR=XYZ{#}SERIE_NF_ENTRADA=1. Separators, key
            // order and spacing must stay in this exact form to match queued FILTRO text.
            get
            {
                return this._FiltroRep;
            }
            set
            {
                // It validates and notifies like the scalar fields, even though its
                // functional-point data marks it not editable and excluded as a filter.
                if (value != this._FiltroRep)
                {
                    ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        /// <summary>
        /// CreateMetaDataMaps adds no column map for this property, so it takes no part in the save
        /// mapping.
        /// </summary>
        private String _FiltroRep;

        /// <summary>
        /// TabelaRep
        /// </summary>
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ENTRADAS']")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"ENTRADAS\"")]
        [RoundtripOriginal()]
        [Display(Name="" ,Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Editable(true)]
        public String TabelaRep
        {
            // Declared as the literal "ENTRADAS", the same literal OnSearching puts in its local
            // TabelaRep. If either is changed alone, the incremental join finds no match.
            get
            {
                return this._TabelaRep;
            }
            set
            {
                if (value != this._TabelaRep)
                {
                    ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        /// <summary>
        /// Like FiltroRep, it has no entry in CreateMetaDataMaps.
        /// </summary>
        private String _TabelaRep;

        /// <summary>
        /// Composed tax rows, associated on the three key fields. The list is carried by the data
        /// contract but ignored for XML and SOAP.
        /// </summary>
        [DataMember(Name = "EntradasImpostoList", EmitDefaultValue = true)]
        [Include()]
        [Composition()]
        [XmlIgnore()]
        [XmlAttribute()]
        [SoapIgnore]
        [Display(AutoGenerateField=false)]
        [Association("FK_Entradas_EntradasImposto", "NfEntrada,NomeClifor,SerieNfEntrada", "NfEntrada,NomeClifor,SerieNfEntrada", IsForeignKey = false)]
        public IEnumerable<EntradasImposto> EntradasImpostoList
        {
            get
            {
                // Lazily creates an empty list, so the getter never returns null;
                // AdjustHierarchyForSaving calls Count() on it without a null check.
                if ((_EntradasImpostoList == null))
                {
                    _EntradasImpostoList = new List<EntradasImposto>();
                }
                return _EntradasImpostoList;
            }
            set
            {
                // The comparison is by reference, so a new collection with the same rows still
                // raises the notice. This uses RaisePropertyChanged directly, without the
                // validation and changing notice of the scalar setters.
                if ((_EntradasImpostoList != value))
                {
                    _EntradasImpostoList = value;
                    this.RaisePropertyChanged("EntradasImpostoList");
                }
            }
        }
        private IEnumerable<EntradasImposto> _EntradasImpostoList;

        /// <summary>
        /// Composed item rows, associated on the same three key fields as the tax list.
        /// </summary>
        [DataMember(Name = "EntradasItemList", EmitDefaultValue = true)]
        [Include()]
        [Composition()]
        [XmlAttribute()]
        [XmlIgnore()]
        [SoapIgnore]
        [Display(AutoGenerateField=false)]
        [Association("FK_Entradas_EntradasItem", "NfEntrada,NomeClifor,SerieNfEntrada", "NfEntrada,NomeClifor,SerieNfEntrada", IsForeignKey = false)]
        public IEnumerable<EntradasItem> EntradasItemList
        {
            get
            {
                // Like the tax list, never null when read.
                if ((_EntradasItemList == null))
                {
                    _EntradasItemList = new List<EntradasItem>();
                }
                return _EntradasItemList;
            }
            set
            {
                // Reference comparison and plain change notice, the same as the tax list setter.
                if ((_EntradasItemList != value))
                {
                    _EntradasItemList = value;
                    this.RaisePropertyChanged("EntradasItemList");
                }
            }
        }
        private IEnumerable<EntradasItem> _EntradasItemList;
		#endregion
        
        #region Métodos

        /// <summary>
        /// Starts from the base maps and adds this class's column maps to the entry for its entity
        /// set, creating that entry when the base supplied none.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaDataMaps = base.CreateMetaDataMaps();

            // FirstOrDefault gives null when the base made no entry for this set, which leads to
            // the branch below.
            EdmEntityMetaData currentEntityMetaData = metaDataMaps.Where(e => e.QualifiedEntitySetName == "POS9531.ENTRADAS").FirstOrDefault();
            if (currentEntityMetaData == null)
            {
                // The new entry is bound to the ENTRADAS entity type under the same qualified set
                // name used in the lookup, so a later lookup finds it.
                currentEntityMetaData = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(ENTRADAS),
                    QualifiedEntitySetName = "POS9531.ENTRADAS"
                };
                metaDataMaps.Add(currentEntityMetaData);
            }
            // Seven property maps follow, one for each stored scalar. Only NfEntrada, NomeClifor
            // and SerieNfEntrada are flagged IsKey, matching the Key attributes, and none is
            // flagged IsFK. Filial maps to FILIAL_FK.
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ENTRADAS", RelationPropertyName = "ENTRADAS" });
            // Key maps set TargetKeyName to an empty string; non-key maps leave it unassigned.
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NfEntrada", Target = "NF_ENTRADA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.ENTRADAS", RelationPropertyName = "ENTRADAS" });
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NomeClifor", Target = "NOME_CLIFOR", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.ENTRADAS", RelationPropertyName = "ENTRADAS" });
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Recebimento", Target = "RECEBIMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ENTRADAS", RelationPropertyName = "ENTRADAS" });
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNfEntrada", Target = "SERIE_NF_ENTRADA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.ENTRADAS", RelationPropertyName = "ENTRADAS" });
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AgrupamentoItens", Target = "AGRUPAMENTO_ITENS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ENTRADAS", RelationPropertyName = "ENTRADAS" });
            currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.ENTRADAS", RelationPropertyName = "ENTRADAS" });

            // Maps are appended on each call, so the returned list holds whatever the base already
            // placed in PropertiesMap plus these seven.
            return metaDataMaps;
        }


        /// <summary>
        /// Receives the query by reference and may replace it. When no search entry is named
        /// Exporting, or when CARGA is true, the query stays as given and returns every row.
        /// </summary>
        public static void OnSearching(ref IQueryable<Entradas> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The context is read through a property lookup on the query object and cast with as,
            // so it is null when that value is not the extended type. It is only used inside the
            // incremental branch.
            ExtendedPOS9531 context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
            // FirstOrDefault gives null when no entry is named Exporting. Then charge stays false
            // and top stays 0, and the branch below is skipped by its own check.
            EntitySearch export = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            bool charge = false;
            int top = 0;
            if (!export.IsNullOrEmpty())
            {
                // These are unboxing casts. CARGA must hold a bool and PAGINACAO_TAKE an int; a
                // null throws NullReferenceException and another type throws InvalidCastException.
                charge = (bool)export.GetExpressionValue("CARGA");
                top = (int)export.GetExpressionValue("PAGINACAO_TAKE");
            }
            // Incremental case: an export search is present and CARGA is false. Take(top) follows,
            // so a PAGINACAO_TAKE of 0 lets no queue groups through and the join returns no
            // headers.
            if (!export.IsNullOrEmpty() && !charge)
            {
                // Also an unboxing cast. Queue rows created after this instant are left out by the
                // <= test, while a row stamped exactly at it is kept.
                DateTime dtHrLeituraRepositorio = (DateTime)export.GetExpressionValue("DATA_HORA_CRIACAO");

                // Only queue rows whose VERSAO equals this value take part; rows of other versions
                // are ignored.
                string versao = (string)export.GetExpressionValue("VERSAO");
                string TabelaRep = "ENTRADAS";
                
                // Joins the invoices with the replication queue so that only invoices logged there
                // come back. The queue is filtered to the table name, the cut-off time and the
                // version, then grouped by filter text and table so that each logged key
                // appears once even when it was queued several times. At most "top" groups are
                // kept. The join key pairs FiltroRep and TabelaRep with the queue's FILTRO and
                // TABELA, so both computed strings must match the queue text character for
                // character.
                searchDefinition = searchDefinition
                    .Join(
                        context.LJ_ETL_REPOSITORIO
                            .Where(entityA0 => (entityA0.TABELA == TabelaRep) && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio) && (entityA0.VERSAO == versao))
                            .OrderBy(entityA0 => entityA0.ID)
                            .GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
                            .Select(rg0 => new 
                            {
                                FILTRO = rg0.Key.FiltroRep,
                                TABELA = rg0.Key.TabelaRep
                            })
                            .Take(top),
                        entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep },
                        entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
                        (entity0, entity1) => entity0);
            }
		}
        #endregion
        
        #region IBindingWithExiHierarchy

		/// <summary>
		/// The getter always returns null. The property is excluded from data-contract and XML
		/// serialization.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				IBusinessContextControl controlInstance = null;

				return controlInstance;
			}
		}
		#endregion
        
        #region Customizar
        #region OnLoaded

        /// <summary>
        /// Forwards to the base so that the notices raised by the setters still reach the base
        /// handling.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);            
        }
        #endregion

        #region OnCreated
        public void OnAfterAdd()
        {
        }
        #endregion

        #region OnSaving
        public void OnBeforeDelete()
        {
        }
        #endregion
        #endregion
        
        #region Validações automáticas de propriedade - LxStateRule
        #region propriedades

        /// <summary>
        /// Visual state for one scalar field; every scalar field has a matching StateRule property
        /// below. None is serialized. The setter notifies only when the reference changes, so
        /// changing members of the same VisualStateRule object raises nothing here.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule AgrupamentoItensStateRule
        {
            get
            {
                return _AgrupamentoItensStateRule;
            }
            set
            {
                if ((_AgrupamentoItensStateRule != value))
                {
                    _AgrupamentoItensStateRule = value;
                    this.RaisePropertyChanged("AgrupamentoItensStateRule");
                }
            }
        }
        private VisualStateRule _AgrupamentoItensStateRule;

        /// <summary>
        /// State rule for DataParaTransferencia, with the same reference-change notice.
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
                if ((_DataParaTransferenciaStateRule != value))
                {
                    _DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        private VisualStateRule _DataParaTransferenciaStateRule;

        /// <summary>
        /// State rule for Filial; it is not sent to the client through the data contract.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FilialStateRule
        {
            get
            {
                return _FilialStateRule;
            }
            set
            {
                if ((_FilialStateRule != value))
                {
                    _FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        private VisualStateRule _FilialStateRule;

        /// <summary>
        /// State rule for the first key field. It is separate from the key value itself, so
        /// changing it never touches NfEntrada.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule NfEntradaStateRule
        {
            get
            {
                return _NfEntradaStateRule;
            }
            set
            {
                if ((_NfEntradaStateRule != value))
                {
                    _NfEntradaStateRule = value;
                    this.RaisePropertyChanged("NfEntradaStateRule");
                }
            }
        }
        private VisualStateRule _NfEntradaStateRule;

        /// <summary>
        /// State rule for NomeClifor, with the same notify-on-new-reference setter.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule NomeCliforStateRule
        {
            get
            {
                return _NomeCliforStateRule;
            }
            set
            {
                if ((_NomeCliforStateRule != value))
                {
                    _NomeCliforStateRule = value;
                    this.RaisePropertyChanged("NomeCliforStateRule");
                }
            }
        }
        private VisualStateRule _NomeCliforStateRule;

        /// <summary>
        /// State rule for Recebimento.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule RecebimentoStateRule
        {
            get
            {
                return _RecebimentoStateRule;
            }
            set
            {
                if ((_RecebimentoStateRule != value))
                {
                    _RecebimentoStateRule = value;
                    this.RaisePropertyChanged("RecebimentoStateRule");
                }
            }
        }
        private VisualStateRule _RecebimentoStateRule;

        /// <summary>
        /// State rule for SerieNfEntrada.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule SerieNfEntradaStateRule
        {
            get
            {
                return _SerieNfEntradaStateRule;
            }
            set
            {
                if ((_SerieNfEntradaStateRule != value))
                {
                    _SerieNfEntradaStateRule = value;
                    this.RaisePropertyChanged("SerieNfEntradaStateRule");
                }
            }
        }
        private VisualStateRule _SerieNfEntradaStateRule;

        /// <summary>
        /// State rule for FiltroRep, held even though that field has no column map.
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
                if ((_FiltroRepStateRule != value))
                {
                    _FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        private VisualStateRule _FiltroRepStateRule;

        /// <summary>
        /// State rule for TabelaRep; like the others, it starts null until assigned.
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
                if ((_TabelaRepStateRule != value))
                {
                    _TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        private VisualStateRule _TabelaRepStateRule;
        #endregion

		#region submodelos
        /// <summary>
        /// Created on first read and never replaced, because there is no setter. Handlers attached
        /// to its PropertyChanged therefore stay attached for the life of this header.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public EntradasItemVisualStateRule EntradasItemListStateRule
        {
            get
            {
                if (_EntradasItemListStateRule == null)
                {
                    _EntradasItemListStateRule = new EntradasItemVisualStateRule();
                }
                return _EntradasItemListStateRule;
            }
        }
        private EntradasItemVisualStateRule _EntradasItemListStateRule;
        /// <summary>
        /// Tax-grid counterpart of the item rule holder, with the same lazy, single-instance
        /// behavior.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public EntradasImpostoVisualStateRule EntradasImpostoListStateRule
        {
            get
            {
                if (_EntradasImpostoListStateRule == null)
                {
                    _EntradasImpostoListStateRule = new EntradasImpostoVisualStateRule();
                }
                return _EntradasImpostoListStateRule;
            }
        }
        private EntradasImpostoVisualStateRule _EntradasImpostoListStateRule;
        /// <summary>
        /// Holds one rule slot for each item column, plus All, and raises its own PropertyChanged
        /// on reference changes, separate from the header's notices.
        /// </summary>
        public class EntradasItemVisualStateRule : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // The delegate is copied to a local before testing it, so a handler removed on
                // another thread between the test and the call cannot lead to invoking null.
                PropertyChangedEventHandler handler = PropertyChanged;
                if (!handler.IsNull())
                {
                    handler(this, e);
                }
            }

            /// <summary>
            /// The name passed must equal the property name for bound views to refresh the right
            /// slot.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule All
            {
                get
                {
                    return _All;
                }
                set
                {
                    if ((_All != value))
                    {
                        _All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            /// <summary>
            /// Rule for the item column CodigoItem; only a new reference raises the notice.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule CodigoItem
            {
                get
                {
                    return _CodigoItem;
                }
                set
                {
                    if ((_CodigoItem != value))
                    {
                        _CodigoItem = value;
                        this.RaisePropertyChanged("CodigoItem");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule IdExcecaoImposto
            {
                get
                {
                    return _IdExcecaoImposto;
                }
                set
                {
                    if ((_IdExcecaoImposto != value))
                    {
                        _IdExcecaoImposto = value;
                        this.RaisePropertyChanged("IdExcecaoImposto");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ItemImpressao
            {
                get
                {
                    return _ItemImpressao;
                }
                set
                {
                    if ((_ItemImpressao != value))
                    {
                        _ItemImpressao = value;
                        this.RaisePropertyChanged("ItemImpressao");
                    }
                }
            }

            /// <summary>
            /// This item-column rule shares its name with the header's key property but is a
            /// separate VisualStateRule slot.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule NfEntrada
            {
                get
                {
                    return _NfEntrada;
                }
                set
                {
                    if ((_NfEntrada != value))
                    {
                        _NfEntrada = value;
                        this.RaisePropertyChanged("NfEntrada");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule NomeClifor
            {
                get
                {
                    return _NomeClifor;
                }
                set
                {
                    if ((_NomeClifor != value))
                    {
                        _NomeClifor = value;
                        this.RaisePropertyChanged("NomeClifor");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule QtdeItem
            {
                get
                {
                    return _QtdeItem;
                }
                set
                {
                    if ((_QtdeItem != value))
                    {
                        _QtdeItem = value;
                        this.RaisePropertyChanged("QtdeItem");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule SerieNfEntrada
            {
                get
                {
                    return _SerieNfEntrada;
                }
                set
                {
                    if ((_SerieNfEntrada != value))
                    {
                        _SerieNfEntrada = value;
                        this.RaisePropertyChanged("SerieNfEntrada");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule SubItemTamanho
            {
                get
                {
                    return _SubItemTamanho;
                }
                set
                {
                    if ((_SubItemTamanho != value))
                    {
                        _SubItemTamanho = value;
                        this.RaisePropertyChanged("SubItemTamanho");
                    }
                }
            }

            /// <summary>
            /// All backing fields start null, so each getter returns null until a rule is assigned.
            /// </summary>
            private VisualStateRule _All;

            private VisualStateRule _CodigoItem;

            private VisualStateRule _IdExcecaoImposto;

            private VisualStateRule _ItemImpressao;

            private VisualStateRule _NfEntrada;

            private VisualStateRule _NomeClifor;

            private VisualStateRule _QtdeItem;

            private VisualStateRule _SerieNfEntrada;

            private VisualStateRule _SubItemTamanho;

        }

        /// <summary>
        /// Rule holder for the tax grid, built the same way as EntradasItemVisualStateRule but with
        /// tax-specific column slots.
        /// </summary>
        public class EntradasImpostoVisualStateRule : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // The handler is copied to a local before the null test, as in the item holder.
                PropertyChangedEventHandler handler = PropertyChanged;
                if (!handler.IsNull())
                {
                    handler(this, e);
                }
            }

            /// <summary>
            /// Bound views refresh by this name, so it must match the property.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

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
                    if ((_All != value))
                    {
                        _All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule AgregaAposDesconto
            {
                get
                {
                    return _AgregaAposDesconto;
                }
                set
                {
                    if ((_AgregaAposDesconto != value))
                    {
                        _AgregaAposDesconto = value;
                        this.RaisePropertyChanged("AgregaAposDesconto");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule AgregaAposEncargo
            {
                get
                {
                    return _AgregaAposEncargo;
                }
                set
                {
                    if ((_AgregaAposEncargo != value))
                    {
                        _AgregaAposEncargo = value;
                        this.RaisePropertyChanged("AgregaAposEncargo");
                    }
                }
            }

            /// <summary>
            /// Rule for BaseImpostoEspelho; assigning the same instance again raises nothing.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule BaseImpostoEspelho
            {
                get
                {
                    return _BaseImpostoEspelho;
                }
                set
                {
                    if ((_BaseImpostoEspelho != value))
                    {
                        _BaseImpostoEspelho = value;
                        this.RaisePropertyChanged("BaseImpostoEspelho");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule IdImposto
            {
                get
                {
                    return _IdImposto;
                }
                set
                {
                    if ((_IdImposto != value))
                    {
                        _IdImposto = value;
                        this.RaisePropertyChanged("IdImposto");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule Incidencia
            {
                get
                {
                    return _Incidencia;
                }
                set
                {
                    if ((_Incidencia != value))
                    {
                        _Incidencia = value;
                        this.RaisePropertyChanged("Incidencia");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ItemImpressao
            {
                get
                {
                    return _ItemImpressao;
                }
                set
                {
                    if ((_ItemImpressao != value))
                    {
                        _ItemImpressao = value;
                        this.RaisePropertyChanged("ItemImpressao");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule NfEntrada
            {
                get
                {
                    return _NfEntrada;
                }
                set
                {
                    if ((_NfEntrada != value))
                    {
                        _NfEntrada = value;
                        this.RaisePropertyChanged("NfEntrada");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule NomeClifor
            {
                get
                {
                    return _NomeClifor;
                }
                set
                {
                    if ((_NomeClifor != value))
                    {
                        _NomeClifor = value;
                        this.RaisePropertyChanged("NomeClifor");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule SerieNfEntrada
            {
                get
                {
                    return _SerieNfEntrada;
                }
                set
                {
                    if ((_SerieNfEntrada != value))
                    {
                        _SerieNfEntrada = value;
                        this.RaisePropertyChanged("SerieNfEntrada");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule SubItemTamanho
            {
                get
                {
                    return _SubItemTamanho;
                }
                set
                {
                    if ((_SubItemTamanho != value))
                    {
                        _SubItemTamanho = value;
                        this.RaisePropertyChanged("SubItemTamanho");
                    }
                }
            }

            /// <summary>
            /// Rule for TaxaImpostoEspelho, with the same reference-change notice.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule TaxaImpostoEspelho
            {
                get
                {
                    return _TaxaImpostoEspelho;
                }
                set
                {
                    if ((_TaxaImpostoEspelho != value))
                    {
                        _TaxaImpostoEspelho = value;
                        this.RaisePropertyChanged("TaxaImpostoEspelho");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ValorImpostoEspelho
            {
                get
                {
                    return _ValorImpostoEspelho;
                }
                set
                {
                    if ((_ValorImpostoEspelho != value))
                    {
                        _ValorImpostoEspelho = value;
                        this.RaisePropertyChanged("ValorImpostoEspelho");
                    }
                }
            }

            /// <summary>
            /// These backing fields also start null until assigned.
            /// </summary>
            private VisualStateRule _All;

            private VisualStateRule _AgregaAposDesconto;

            private VisualStateRule _AgregaAposEncargo;

            private VisualStateRule _BaseImpostoEspelho;

            private VisualStateRule _IdImposto;

            private VisualStateRule _Incidencia;

            private VisualStateRule _ItemImpressao;

            private VisualStateRule _NfEntrada;

            private VisualStateRule _NomeClifor;

            private VisualStateRule _SerieNfEntrada;

            private VisualStateRule _SubItemTamanho;

            private VisualStateRule _TaxaImpostoEspelho;

            private VisualStateRule _ValorImpostoEspelho;
        }

        #endregion
        #endregion
    }
}
