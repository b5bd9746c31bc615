/*
 * Defines the LojaSaidasRomaneio entity: scalar properties mapped to columns of
 * LOJA_SAIDAS_ROMANEIO, keyed by Filial and RomaneioProduto, plus a composed list of
 * LojaSaidasRomaneioProduto children tied on the same two keys. Scalar setters skip unchanged
 * values; otherwise they validate, raise a changing notification, store the value and raise a
 * changed notification. FillDetails loads the child list and descends into each child, while
 * AdjustHierarchyForSaving links unattached child entries of a change set to this parent.
 * CreateMetaDataMaps pairs each data property with its column, and the VisualStateRule members
 * hold per-property display rules with their own change notifications.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Collections.Generic;
using Beltaro.Data;
using System;
using System.Linq;
using System.Xml.Serialization;
using Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio;


namespace Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio
{
    
    
    /// <summary>
    /// A automatically generated class.
    /// </summary>
    [DataContract(Name="LojaSaidasRomaneio", IsReference=false)]
    [Serializable()]
    [BeltaroPublicationViewAttribute(PrimaryKeys="LOJA_SAIDAS_ROMANEIO.FILIAL,LOJA_SAIDAS_ROMANEIO.ROMANEIO_PRODUTO", IsUpdatable=false, EdmName="Beltaro.POS9502.EDM.POS9502")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaSaidasRomaneioDomainService:LxStatusRegistro];CompositionHierarchy[LojaSaidasRomaneio,LojaSaidasRomaneio.LojaSaidasRomaneioProduto,LojaSaidasRomaneioProduto.LojaSaidasRomaneioFiscal];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_SAIDAS_ROMANEIO];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", @"
            if (_filial == null) _filial =  String.Empty;
            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
    public partial class LojaSaidasRomaneio : Beltaro.Data.Entity
    {
        
        /// <summary>
        /// Backing fields for the scalar data properties. Code in this class reaches them through
        /// the properties, whose setters hold the change check, validation and notifications. The
        /// exception is the two key getters, which write a normalized value straight into their
        /// field.
        /// </summary>
        private short _AgrupamentoNf;
        
        private string _CodigoTabPreco;
        
        private System.DateTime _DataParaTransferencia;
        
        private System.DateTime _Emissao;
        
        /// <summary>
        /// Backs the Filial key. The getter turns a null or empty value into string.Empty. The
        /// class's InjectClientsideCode attribute carries the same step for _filial and
        /// _romaneioProduto in the code it injects for GetIdentity.
        /// </summary>
        private string _Filial;
        
        private short _IdRomaneioStatus;
        
        /// <summary>
        /// Nullable status field. Its setter compares HasValue as well as the value, so a change
        /// between null and 0 is detected.
        /// </summary>
        private System.Nullable<short> _IdRomaneioStatusLast;
        
        private string _JustificativaRejeicao;
        
        private string _NomeClifor;
        
        private string _Responsavel;
        
        private string _ResponsavelMatriz;
        
        /// <summary>
        /// Nullable date where null means no date is set. The setter reads .Value only after
        /// checking HasValue on both sides.
        /// </summary>
        private System.Nullable<System.DateTime> _RetornoLoja;
        
        /// <summary>
        /// Backs RomaneioProduto, the second half of the composite key with Filial. Its getter
        /// normalizes it to string.Empty in the same way.
        /// </summary>
        private string _RomaneioProduto;
        
        private bool _SolicitaAprovacao;
        
        private string _TipoEntradaSaida;
        
        /// <summary>
        /// _FiltroRep and _TabelaRep hold per-row values produced by the EdmKey expressions on
        /// their properties. CreateMetaDataMaps gives them no column map, and OnSearching joins on
        /// both.
        /// </summary>
        private string _FiltroRep;
        
        private string _TabelaRep;
        
        /// <summary>
        /// Child list backing field. It is null until the property getter first runs, and that
        /// getter then stores an empty List, so callers of the property never see null.
        /// </summary>
        private System.Collections.Generic.IEnumerable<LojaSaidasRomaneioProduto> _LojaSaidasRomaneioProdutoList;

        #region FillDetails
        /// <summary>
        /// Filling subscenarios details
        /// </summary>
        public virtual void FillDetails(LjEtlLojaSaidasRomaneioDomainService context, string serializedEntitySearch = null)
        {
            // Loads this record's LojaSaidasRomaneioProduto children. The domain service call
            // receives only the serialized search, passed on as given even when null, and gets no
            // key of this record. The next line narrows its result to rows with this record's
            // RomaneioProduto and Filial, the two keys named by the
            // FK_LojaSaidasRomaneio_LojaSaidasRomaneioProduto association.
            var detailResult = context.GetLojaSaidasRomaneioProdutoByEntitySearchNoAssociations(serializedEntitySearch);
			// Both key getters on this record return string.Empty rather than null, so an unset
			// key on this side is compared as an empty string.
			detailResult = detailResult.Where(r=>r.RomaneioProduto == RomaneioProduto && r.Filial == Filial);

            // ToArray runs the query once and stores a fixed snapshot, so later reads of the list
            // do not query again and the loop below walks exactly the stored items. No matching
            // rows gives an empty array, not null. The assignment replaces any list set earlier
            // and calls RaisePropertyChanged when the reference differs.
            LojaSaidasRomaneioProdutoList = detailResult.ToArray();
			// Iterates the array just stored; the getter hands it back unchanged because it is not
			// null.
			foreach (var item in LojaSaidasRomaneioProdutoList) 
			{
				// Each child fills its own details with the same context and search, so loading
				// continues down the composition. Each child's FillDetails call returns before the
				// next child's begins.
				item.FillDetails(context, serializedEntitySearch);
			}
            
        }
        #endregion //FillDetails
        
        #region AdjustHierarchyForSaving
        /// <summary>
        /// Adjusting hierarchy for saving.
        /// </summary>
        /// <param name = "entity">Composition root entity.</param>
        /// <param name = "changeSet">Current changeSet.</param>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Result flag. It is false when there was nothing to link or the record already had
            // children. It is true once unlinked children in the change set have been attached
            // here and the associations rewritten.
            bool changeSetChanged = false;
			
			// Candidates are LojaSaidasRomaneioProduto entries in the same change set that point
			// at no parent, carry neither current nor original association data, and share this
			// record's RomaneioProduto and Filial. ToList takes the snapshot now because the loop
			// below sets each candidate's parent and Associations. A lazily evaluated query would
			// stop matching those entries part way through.
			var notLinkedDependedItems = changeSet.ChangeSetEntries.
				Where(e => e.Entity is LojaSaidasRomaneioProduto &&
				  ((LojaSaidasRomaneioProduto)e.Entity).LojaSaidasRomaneio == null && 
				  e.Associations == null &&
				  e.OriginalAssociations == null &&
				  ((LojaSaidasRomaneioProduto)e.Entity).RomaneioProduto == this.RomaneioProduto && 
				  ((LojaSaidasRomaneioProduto)e.Entity).Filial == this.Filial).ToList();
			
			// Linking happens only when there are candidates and this record has no children yet.
			// A list already holding items, such as one loaded by FillDetails, is left alone and
			// false is returned. The list getter replaces null with an empty list, so Count()
			// always has a sequence to count.
			if (notLinkedDependedItems.Count > 0 && this.LojaSaidasRomaneioProdutoList.Count() == 0) 
			{
				// The new list keeps change-set order, the same order in which indexList is filled
				// below, so item i of the list belongs to entry indexList[i].
				this.LojaSaidasRomaneioProdutoList = notLinkedDependedItems.Select(e => (LojaSaidasRomaneioProduto) e.Entity).ToList();
				var indexList = new List<int>();
			
				// Positions come from IndexOf on the change set's entry list; IndexOf gives -1 for
				// an entry the list does not hold. Example: entries [0 this record, 1 child A, 2
				// child B] give entityIndex 0 and, after the loop, indexList [1, 2].
				var entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				// Candidates are handled in change-set order, so indexList grows in the same order
				// as the new child list.
				foreach (var dependedItem in notLinkedDependedItems) 
				{
					// Each candidate gets the parent reference and a fresh Associations map
					// pointing back at the parent's position, {"LojaSaidasRomaneio": [0]} in the
					// example. The candidate filter required Associations to be null, so nothing
					// is overwritten. The child's own AdjustHierarchyForSaving then runs for its
					// dependents before the next candidate is handled.
					indexList.Add(changeSet.ChangeSetEntries.IndexOf(dependedItem));
                    ((LojaSaidasRomaneioProduto)dependedItem.Entity).LojaSaidasRomaneio = this;
					// Each child gets a map of its own rather than a shared one, so changing one
					// child's associations leaves the others as they are.
					dependedItem.Associations = new Dictionary<string, int[]>();
					dependedItem.Associations.Add("LojaSaidasRomaneio", new int[] { entityIndex });
					((LojaSaidasRomaneioProduto)dependedItem.Entity).AdjustHierarchyForSaving(dependedItem, changeSet);
				}
				// Set once for the batch, since any linked child means the change set's
				// associations were changed.
				changeSetChanged = true;
				// The parent entry may already carry other associations, so a map is created only
				// when there is none. Dictionary.Add throws on a key that already exists, so the
				// entry must not yet hold LojaSaidasRomaneioProdutoList. In the example it gains
				// {"LojaSaidasRomaneioProdutoList": [1, 2]}.
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("LojaSaidasRomaneioProdutoList", indexList.ToArray());
			}
			// True means this record and its new children had their associations rewritten. False
			// means this step left the change set untouched.
			return changeSetChanged;
        }
        #endregion //AdjustHierarchyForSaving
        
        #region Properties
        /// <summary>
        /// Required short. Like every scalar setter in this class, it does nothing when the new
        /// value equals the stored one. Otherwise ValidateProperty checks the incoming value first,
        /// then the changing notification is raised, the field is written and the changed
        /// notification follows, so the field changes only after validation returns.
        /// </summary>
        [Editable(true)]
        [Display(Name="Agrupamento Nf", Description="", Order=1, ResourceType=null, AutoGenerateField=true, GroupName="")]
        [DataMember(Name="AgrupamentoNf", IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.AGRUPAMENTO_NF]")]
		[BeltaroPublicationField(EdmKey = "LOJA_SAIDAS_ROMANEIO.AGRUPAMENTO_NF", IsSuggestion = false, LookUpInfo = "")]
        public short AgrupamentoNf
        {
            get
            {
                // A plain read with no normalization, unlike the Filial and RomaneioProduto
                // getters.
                return this._AgrupamentoNf;
            }
            set
            {
                if ((this._AgrupamentoNf != value))
                {
                    this.ValidateProperty("AgrupamentoNf", value);
                    this.RaiseDataMemberChanging("AgrupamentoNf");
                    this._AgrupamentoNf = value;
                    // Raised after the write, so handlers reading the property get the new value.
                    this.RaiseDataMemberChanged("AgrupamentoNf");
                }
            }
        }
        
        /// <summary>
        /// Optional string limited to 2 characters by its length attribute. The != test is an
        /// ordinal string comparison, so "ab" to "AB" counts as a change and goes through
        /// validation, while null to null does not.
        /// </summary>
        [Editable(true)]
        [Display(Name="Codigo Tab Preco", Description="", Order=2, ResourceType=null, AutoGenerateField=true, GroupName="")]
        [DataMember(Name="CodigoTabPreco", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroStringLength(2)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.CODIGO_TAB_PRECO]")]
		[BeltaroPublicationField(EdmKey = "LOJA_SAIDAS_ROMANEIO.CODIGO_TAB_PRECO", IsSuggestion = false, LookUpInfo = "")]
        public string CodigoTabPreco
        {
            get
            {
                return this._CodigoTabPreco;
            }
            set
            {
                if ((this._CodigoTabPreco != value))
                {
                    this.ValidateProperty("CodigoTabPreco", value);
                    this.RaiseDataMemberChanging("CodigoTabPreco");
                    this._CodigoTabPreco = value;
                    this.RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }
        
        /// <summary>
        /// Required date shown with the d format string. DateTime equality compares ticks only, so
        /// assigning the same instant with a different Kind raises nothing and the field keeps its
        /// old Kind.
        /// </summary>
        [Editable(true)]
        [Display(Name="Data Para Transferencia", Description="", Order=3, ResourceType=null, AutoGenerateField=true, GroupName="")]
        [DataMember(Name="DataParaTransferencia", IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(EdmKey = "LOJA_SAIDAS_ROMANEIO.DATA_PARA_TRANSFERENCIA", IsSuggestion = false, LookUpInfo = "")]
        public System.DateTime DataParaTransferencia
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
        /// Required date with the same d format and the same tick-only equality rule as
        /// DataParaTransferencia.
        /// </summary>
        [Editable(true)]
        [Display(Name="Emissao", Description="", Order=4, ResourceType=null, AutoGenerateField=true, GroupName="")]
        [DataMember(Name="Emissao", IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.EMISSAO]")]
		[BeltaroPublicationField(EdmKey = "LOJA_SAIDAS_ROMANEIO.EMISSAO", IsSuggestion = false, LookUpInfo = "")]
        public System.DateTime Emissao
        {
            get
            {
                return this._Emissao;
            }
            set
            {
                if ((this._Emissao != value))
                {
                    this.ValidateProperty("Emissao", value);
                    this.RaiseDataMemberChanging("Emissao");
                    this._Emissao = value;
                    this.RaiseDataMemberChanged("Emissao");
                }
            }
        }
        
        /// <summary>
        /// First half of the composite key, up to 25 characters. It also feeds FiltroRep, where it
        /// is padded to exactly 25 characters. It is one of the two values FillDetails and
        /// AdjustHierarchyForSaving match children on.
        /// </summary>
        [Key()]
        [Editable(true)]
        [Display(Name="Filial", Description="", Order=5, ResourceType=null, AutoGenerateField=true, GroupName="")]
        [DataMember(Name="Filial", IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(25)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.FILIAL]")]
		[BeltaroPublicationField(EdmKey = "LOJA_SAIDAS_ROMANEIO.FILIAL", IsSuggestion = false, LookUpInfo = "")]
        public string Filial
        {
            get
            {
				// Replaces a null or empty backing value with string.Empty and stores it, so
				// callers never receive null. The write bypasses the setter, so it raises no
				// notification and skips validation.
				if (this._Filial.IsNullOrEmpty())
				{
				    this._Filial = string.Empty;
				}
                return this._Filial;
            }
            set
            {
                if ((this._Filial != value))
                {
                    // A new key value is not passed down: children already loaded or linked keep
                    // the old key until FillDetails runs again.
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }
        
        /// <summary>
        /// Required short that cannot be null, unlike IdRomaneioStatusLast, so an unset status
        /// reads as 0.
        /// </summary>
        [Editable(true)]
        [Display(Name="Id Romaneio Status", Description="", Order=6, ResourceType=null, AutoGenerateField=true, GroupName="")]
        [DataMember(Name="IdRomaneioStatus", IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.ID_ROMANEIO_STATUS]")]
		[BeltaroPublicationField(EdmKey = "LOJA_SAIDAS_ROMANEIO.ID_ROMANEIO_STATUS", IsSuggestion = false, LookUpInfo = "")]
        public short IdRomaneioStatus
        {
            get
            {
                return this._IdRomaneioStatus;
            }
            set
            {
                if ((this._IdRomaneioStatus != value))
                {
                    this.ValidateProperty("IdRomaneioStatus", value);
                    this.RaiseDataMemberChanging("IdRomaneioStatus");
                    this._IdRomaneioStatus = value;
                    this.RaiseDataMemberChanged("IdRomaneioStatus");
                }
            }
        }
        
        /// <summary>
        /// Optional status value; with no required attribute it may stay null.
        /// </summary>
        [Editable(true)]
        [Display(Name="Id Romaneio Status Last", Description="", Order=7, ResourceType=null, AutoGenerateField=true, GroupName="")]
        [DataMember(Name="IdRomaneioStatusLast", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.ID_ROMANEIO_STATUS_LAST]")]
		[BeltaroPublicationField(EdmKey = "LOJA_SAIDAS_ROMANEIO.ID_ROMANEIO_STATUS_LAST", IsSuggestion = false, LookUpInfo = "")]
        public System.Nullable<short> IdRomaneioStatusLast
        {
            get
            {
                return this._IdRomaneioStatusLast;
            }
            set
            {
                // Two tests together catch every change: the values compared through
                // GetValueOrDefault, where null reads as 0, and HasValue. Example: null to 0 gives
                // 0 == 0 but HasValue false against true, so the change fires. 0 to 0 fails both
                // tests and nothing happens, while 3 to null differs on both.
                if (((this._IdRomaneioStatusLast.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._IdRomaneioStatusLast.HasValue != value.HasValue)))
                {
                    this.ValidateProperty("IdRomaneioStatusLast", value);
                    this.RaiseDataMemberChanging("IdRomaneioStatusLast");
                    this._IdRomaneioStatusLast = value;
                    this.RaiseDataMemberChanged("IdRomaneioStatusLast");
                }
            }
        }
        
        /// <summary>
        /// Optional text of up to 100 characters. Null over null, or an equal string, is skipped by
        /// the equality check before any validation.
        /// </summary>
        [Editable(true)]
        [Display(Name="Justificativa Rejeicao", Description="", Order=8, ResourceType=null, AutoGenerateField=true, GroupName="")]
        [DataMember(Name="JustificativaRejeicao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroStringLength(100)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.JUSTIFICATIVA_REJEICAO]")]
		[BeltaroPublicationField(EdmKey = "LOJA_SAIDAS_ROMANEIO.JUSTIFICATIVA_REJEICAO", IsSuggestion = false, LookUpInfo = "")]
        public string JustificativaRejeicao
        {
            get
            {
                return this._JustificativaRejeicao;
            }
            set
            {
                if ((this._JustificativaRejeicao != value))
                {
                    this.ValidateProperty("JustificativaRejeicao", value);
                    this.RaiseDataMemberChanging("JustificativaRejeicao");
                    this._JustificativaRejeicao = value;
                    this.RaiseDataMemberChanged("JustificativaRejeicao");
                }
            }
        }
        
        /// <summary>
        /// Required string of up to 25 characters. The setter itself checks neither presence nor
        /// length; both rules are only declared as attributes on the property.
        /// </summary>
        [Editable(true)]
        [Display(Name="Nome Clifor", Description="", Order=9, ResourceType=null, AutoGenerateField=true, GroupName="")]
        [DataMember(Name="NomeClifor", IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(25)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.NOME_CLIFOR]")]
		[BeltaroPublicationField(EdmKey = "LOJA_SAIDAS_ROMANEIO.NOME_CLIFOR", IsSuggestion = false, LookUpInfo = "")]
        public string NomeClifor
        {
            get
            {
                return this._NomeClifor;
            }
            set
            {
                if ((this._NomeClifor != value))
                {
                    this.ValidateProperty("NomeClifor", value);
                    this.RaiseDataMemberChanging("NomeClifor");
                    this._NomeClifor = value;
                    this.RaiseDataMemberChanged("NomeClifor");
                }
            }
        }
        
        /// <summary>
        /// Optional, up to 25 characters; ResponsavelMatriz below has the same limits and the same
        /// setter pattern.
        /// </summary>
        [Editable(true)]
        [Display(Name="Responsavel", Description="", Order=10, ResourceType=null, AutoGenerateField=true, GroupName="")]
        [DataMember(Name="Responsavel", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroStringLength(25)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.RESPONSAVEL]")]
		[BeltaroPublicationField(EdmKey = "LOJA_SAIDAS_ROMANEIO.RESPONSAVEL", IsSuggestion = false, LookUpInfo = "")]
        public string Responsavel
        {
            get
            {
                return this._Responsavel;
            }
            set
            {
                if ((this._Responsavel != value))
                {
                    this.ValidateProperty("Responsavel", value);
                    this.RaiseDataMemberChanging("Responsavel");
                    this._Responsavel = value;
                    this.RaiseDataMemberChanged("Responsavel");
                }
            }
        }
        
        [Editable(true)]
        [Display(Name="Responsavel Matriz", Description="", Order=11, ResourceType=null, AutoGenerateField=true, GroupName="")]
        [DataMember(Name="ResponsavelMatriz", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroStringLength(25)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.RESPONSAVEL_MATRIZ]")]
		[BeltaroPublicationField(EdmKey = "LOJA_SAIDAS_ROMANEIO.RESPONSAVEL_MATRIZ", IsSuggestion = false, LookUpInfo = "")]
        public string ResponsavelMatriz
        {
            get
            {
                return this._ResponsavelMatriz;
            }
            set
            {
                if ((this._ResponsavelMatriz != value))
                {
                    this.ValidateProperty("ResponsavelMatriz", value);
                    this.RaiseDataMemberChanging("ResponsavelMatriz");
                    this._ResponsavelMatriz = value;
                    this.RaiseDataMemberChanged("ResponsavelMatriz");
                }
            }
        }
        
        /// <summary>
        /// Optional date shown with the d format string; null means no value.
        /// </summary>
        [Editable(true)]
        [Display(Name="Retorno Loja", Description="", Order=12, ResourceType=null, AutoGenerateField=true, GroupName="")]
        [DataMember(Name="RetornoLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.RETORNO_LOJA]")]
		[BeltaroPublicationField(EdmKey = "LOJA_SAIDAS_ROMANEIO.RETORNO_LOJA", IsSuggestion = false, LookUpInfo = "")]
        public System.Nullable<System.DateTime> RetornoLoja
        {
            get
            {
                return this._RetornoLoja;
            }
            set
            {
                // HasValue is compared first, so value.Value is read only when both sides have a
                // value and cannot throw. Example: null to null fails both tests and nothing is
                // raised, and a date to null is caught by the first test alone. Two equal dates
                // fail both tests.
                if (((this._RetornoLoja.HasValue != value.HasValue) 
                            || (this._RetornoLoja.HasValue 
                            && (this._RetornoLoja.Value != value.Value))))
                {
                    this.ValidateProperty("RetornoLoja", value);
                    this.RaiseDataMemberChanging("RetornoLoja");
                    this._RetornoLoja = value;
                    this.RaiseDataMemberChanged("RetornoLoja");
                }
            }
        }
        
        /// <summary>
        /// Second half of the composite key, up to 15 characters. Together with Filial it is the
        /// key that the child association and both child filters compare.
        /// </summary>
        [Key()]
        [Editable(true)]
        [Display(Name="Romaneio Produto", Description="", Order=13, ResourceType=null, AutoGenerateField=true, GroupName="")]
        [DataMember(Name="RomaneioProduto", IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(15)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.ROMANEIO_PRODUTO]")]
		[BeltaroPublicationField(EdmKey = "LOJA_SAIDAS_ROMANEIO.ROMANEIO_PRODUTO", IsSuggestion = false, LookUpInfo = "")]
        public string RomaneioProduto
        {
            get
            {
				// Same normalization as Filial: an unset key is stored and returned as
				// string.Empty without raising a notification.
				if (this._RomaneioProduto.IsNullOrEmpty())
				{
				    this._RomaneioProduto = string.Empty;
				}
                return this._RomaneioProduto;
            }
            set
            {
                if ((this._RomaneioProduto != value))
                {
                    // As with Filial, children already in LojaSaidasRomaneioProdutoList keep their
                    // old RomaneioProduto after this write.
                    this.ValidateProperty("RomaneioProduto", value);
                    this.RaiseDataMemberChanging("RomaneioProduto");
                    this._RomaneioProduto = value;
                    this.RaiseDataMemberChanged("RomaneioProduto");
                }
            }
        }
        
        /// <summary>
        /// Required bool; notifications fire only when the value actually flips between true and
        /// false.
        /// </summary>
        [Editable(true)]
        [Display(Name="Solicita Aprovacao", Description="", Order=14, ResourceType=null, AutoGenerateField=true, GroupName="")]
        [DataMember(Name="SolicitaAprovacao", IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.SOLICITA_APROVACAO]")]
		[BeltaroPublicationField(EdmKey = "LOJA_SAIDAS_ROMANEIO.SOLICITA_APROVACAO", IsSuggestion = false, LookUpInfo = "")]
        public bool SolicitaAprovacao
        {
            get
            {
                return this._SolicitaAprovacao;
            }
            set
            {
                if ((this._SolicitaAprovacao != value))
                {
                    this.ValidateProperty("SolicitaAprovacao", value);
                    this.RaiseDataMemberChanging("SolicitaAprovacao");
                    this._SolicitaAprovacao = value;
                    this.RaiseDataMemberChanged("SolicitaAprovacao");
                }
            }
        }
        
        /// <summary>
        /// Optional string of up to 2 characters, with the same comparison rules as CodigoTabPreco.
        /// </summary>
        [Editable(true)]
        [Display(Name="Tipo Entrada Saida", Description="", Order=15, ResourceType=null, AutoGenerateField=true, GroupName="")]
        [DataMember(Name="TipoEntradaSaida", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroStringLength(2)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_ROMANEIO.TIPO_ENTRADA_SAIDA]")]
		[BeltaroPublicationField(EdmKey = "LOJA_SAIDAS_ROMANEIO.TIPO_ENTRADA_SAIDA", IsSuggestion = false, LookUpInfo = "")]
        public string TipoEntradaSaida
        {
            get
            {
                return this._TipoEntradaSaida;
            }
            set
            {
                if ((this._TipoEntradaSaida != value))
                {
                    this.ValidateProperty("TipoEntradaSaida", value);
                    this.RaiseDataMemberChanging("TipoEntradaSaida");
                    this._TipoEntradaSaida = value;
                    this.RaiseDataMemberChanged("TipoEntradaSaida");
                }
            }
        }
        
        /// <summary>
        /// Required, but marked not editable and excluded as a filter in its functional metadata.
        /// Its EdmKey builds a per-row string from both keys: "ROMANEIO_PRODUTO=" +
        /// ROMANEIO_PRODUTO + "{#}FILIAL=" + FILIAL, padded with spaces and cut to 25 characters by
        /// Left. Example: "R1" and "F" give "ROMANEIO_PRODUTO=R1{#}FILIAL=F" followed by 24 spaces.
        /// OnSearching matches this string to FILTRO in LJ_ETL_REPOSITORIO, so a log row must hold
        /// exactly this text.
        /// </summary>
        [Editable(true)]
        [Display(Name="", Description="", Order=0, ResourceType=null, AutoGenerateField=true, GroupName="")]
        [DataMember(Name="FiltroRep", IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ROMANEIO_PRODUTO=' + LOJA_SAIDAS_ROMANEIO.ROMANEIO_PRODUTO + '{#}FILIAL=' + System.Data.Objects.EntityFunctions.Left(LOJA_SAIDAS_ROMANEIO.FILIAL + '                         ',25) ]")]
		[BeltaroPublicationField(EdmKey = "\"ROMANEIO_PRODUTO=\" + LOJA_SAIDAS_ROMANEIO.ROMANEIO_PRODUTO + \"{#}FILIAL=\" + System.Data.Objects.EntityFunctions.Left(LOJA_SAIDAS_ROMANEIO.FILIAL + \"                         \",25) ", IsSuggestion = false, LookUpInfo = "")]
        public string FiltroRep
        {
            get
            {
                // Returns whatever the query projected; nothing in this class computes or pads the
                // value.
                return this._FiltroRep;
            }
            set
            {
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
        /// Its EdmKey is the constant "LOJA_SAIDAS_ROMANEIO", so every row carries that table name,
        /// which OnSearching compares to TABELA in the join.
        /// </summary>
        [Editable(true)]
        [Display(Name="", Description="", Order=0, ResourceType=null, AutoGenerateField=true, GroupName="")]
        [DataMember(Name="TabelaRep", IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_SAIDAS_ROMANEIO']")]
		[BeltaroPublicationField(EdmKey = "\"LOJA_SAIDAS_ROMANEIO\"", IsSuggestion = false, LookUpInfo = "")]
        public string TabelaRep
        {
            get
            {
                // Returns the projected table name, which the EdmKey above makes the same for
                // every row.
                return this._TabelaRep;
            }
            set
            {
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
        /// The composed child list, sent with the parent through the Include and Composition
        /// attributes. It is tied to the children by the RomaneioProduto and Filial pairs named in
        /// the Association attribute, and DataMember keeps it in data-contract serialization.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [Include()]
        [DataMember(Name="LojaSaidasRomaneioProdutoList", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(AutoGenerateField=false)]
        [Composition()]
        [Association("FK_LojaSaidasRomaneio_LojaSaidasRomaneioProduto", "RomaneioProduto,Filial", "RomaneioProduto,Filial", IsForeignKey=false)]
        public System.Collections.Generic.IEnumerable<LojaSaidasRomaneioProduto> LojaSaidasRomaneioProdutoList
        {
            get
            {
                // Lazy creation means the getter never returns null; the first read stores an
                // empty List, and later reads return that same list.
                if ((this._LojaSaidasRomaneioProdutoList == null))
                {
                    this._LojaSaidasRomaneioProdutoList = new System.Collections.Generic.List<LojaSaidasRomaneioProduto>();
                }
                return this._LojaSaidasRomaneioProdutoList;
            }
            set
            {
                // Compared by reference, so assigning another collection with the same items still
                // raises a notification. The setter calls RaisePropertyChanged directly and skips
                // ValidateProperty and the data-member notifications used by the scalar setters.
                if ((this._LojaSaidasRomaneioProdutoList != value))
                {
                    this._LojaSaidasRomaneioProdutoList = value;
                    this.RaisePropertyChanged("LojaSaidasRomaneioProdutoList");
                }
            }
        }
        #endregion //Properties
        
        #region EdmEntityMetaDataMaps

        /// <summary>
        /// Creates a BELTARO.Data.EdmEntityMetaData objects map for this entity.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's list, so the returned list holds the base entries as
            // well as this entity's mappings.
            var map = base.CreateMetaDataMaps();

			// Reuses the entry for the LOJA_SAIDAS_ROMANEIO set when the base list already has
			// one; if there are several, only the first is used.
			var edmMapTable = map.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_SAIDAS_ROMANEIO").FirstOrDefault();
			if (edmMapTable == null)
			{
			    // A new entry names the LOJA_SAIDAS_ROMANEIO entity type and sets CheckExistence
			    // to false.
			    edmMapTable = new EdmEntityMetaData{
			        CheckExistence = false,
			        EdmEntityType = typeof(Beltaro.POS9502.EDM.LOJA_SAIDAS_ROMANEIO),
			        QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO"};
			    // Added before the property maps, so the entry is in the returned list whether it
			    // was found or created.
			    map.Add(edmMapTable);
			}

			// Fifteen property maps follow, one for each scalar data property, each pairing the
			// property name (Source) with its column name (Target) under the same set name. Only
			// Filial and RomaneioProduto are marked IsKey, matching their Key attributes, and none
			// is marked IsFK. FiltroRep and TabelaRep get no map, since their EdmKey values are
			// expressions rather than single columns.
			edmMapTable.PropertiesMap.Add(new EdmEntityPropertydMap{
			    Source = "Filial", 
			    Target = "FILIAL", 
				TargetKeyName ="", 
			    IsKey = true, 
			    IsFK = false, 
			    QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", 
			    RelationPropertyName = "LOJA_SAIDAS_ROMANEIO"});
			edmMapTable.PropertiesMap.Add(new EdmEntityPropertydMap{
			    Source = "Emissao", 
			    Target = "EMISSAO", 
			    IsKey = false, 
			    IsFK = false, 
			    QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", 
			    RelationPropertyName = "LOJA_SAIDAS_ROMANEIO"});
			edmMapTable.PropertiesMap.Add(new EdmEntityPropertydMap{
			    Source = "NomeClifor", 
			    Target = "NOME_CLIFOR", 
			    IsKey = false, 
			    IsFK = false, 
			    QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", 
			    RelationPropertyName = "LOJA_SAIDAS_ROMANEIO"});
			edmMapTable.PropertiesMap.Add(new EdmEntityPropertydMap{
			    Source = "Responsavel", 
			    Target = "RESPONSAVEL", 
			    IsKey = false, 
			    IsFK = false, 
			    QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", 
			    RelationPropertyName = "LOJA_SAIDAS_ROMANEIO"});
			edmMapTable.PropertiesMap.Add(new EdmEntityPropertydMap{
			    Source = "RetornoLoja", 
			    Target = "RETORNO_LOJA", 
			    IsKey = false, 
			    IsFK = false, 
			    QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", 
			    RelationPropertyName = "LOJA_SAIDAS_ROMANEIO"});
			edmMapTable.PropertiesMap.Add(new EdmEntityPropertydMap{
			    Source = "AgrupamentoNf", 
			    Target = "AGRUPAMENTO_NF", 
			    IsKey = false, 
			    IsFK = false, 
			    QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", 
			    RelationPropertyName = "LOJA_SAIDAS_ROMANEIO"});
			edmMapTable.PropertiesMap.Add(new EdmEntityPropertydMap{
			    Source = "CodigoTabPreco", 
			    Target = "CODIGO_TAB_PRECO", 
			    IsKey = false, 
			    IsFK = false, 
			    QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", 
			    RelationPropertyName = "LOJA_SAIDAS_ROMANEIO"});
			// Second key map. Like the Filial map it sets TargetKeyName to an empty string, which
			// the non-key maps leave at its default.
			edmMapTable.PropertiesMap.Add(new EdmEntityPropertydMap{
			    Source = "RomaneioProduto", 
			    Target = "ROMANEIO_PRODUTO", 
				TargetKeyName ="", 
			    IsKey = true, 
			    IsFK = false, 
			    QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", 
			    RelationPropertyName = "LOJA_SAIDAS_ROMANEIO"});
			edmMapTable.PropertiesMap.Add(new EdmEntityPropertydMap{
			    Source = "IdRomaneioStatus", 
			    Target = "ID_ROMANEIO_STATUS", 
			    IsKey = false, 
			    IsFK = false, 
			    QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", 
			    RelationPropertyName = "LOJA_SAIDAS_ROMANEIO"});
			edmMapTable.PropertiesMap.Add(new EdmEntityPropertydMap{
			    Source = "ResponsavelMatriz", 
			    Target = "RESPONSAVEL_MATRIZ", 
			    IsKey = false, 
			    IsFK = false, 
			    QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", 
			    RelationPropertyName = "LOJA_SAIDAS_ROMANEIO"});
			edmMapTable.PropertiesMap.Add(new EdmEntityPropertydMap{
			    Source = "SolicitaAprovacao", 
			    Target = "SOLICITA_APROVACAO", 
			    IsKey = false, 
			    IsFK = false, 
			    QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", 
			    RelationPropertyName = "LOJA_SAIDAS_ROMANEIO"});
			edmMapTable.PropertiesMap.Add(new EdmEntityPropertydMap{
			    Source = "TipoEntradaSaida", 
			    Target = "TIPO_ENTRADA_SAIDA", 
			    IsKey = false, 
			    IsFK = false, 
			    QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", 
			    RelationPropertyName = "LOJA_SAIDAS_ROMANEIO"});
			edmMapTable.PropertiesMap.Add(new EdmEntityPropertydMap{
			    Source = "JustificativaRejeicao", 
			    Target = "JUSTIFICATIVA_REJEICAO", 
			    IsKey = false, 
			    IsFK = false, 
			    QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", 
			    RelationPropertyName = "LOJA_SAIDAS_ROMANEIO"});
			edmMapTable.PropertiesMap.Add(new EdmEntityPropertydMap{
			    Source = "DataParaTransferencia", 
			    Target = "DATA_PARA_TRANSFERENCIA", 
			    IsKey = false, 
			    IsFK = false, 
			    QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", 
			    RelationPropertyName = "LOJA_SAIDAS_ROMANEIO"});
			edmMapTable.PropertiesMap.Add(new EdmEntityPropertydMap{
			    Source = "IdRomaneioStatusLast", 
			    Target = "ID_ROMANEIO_STATUS_LAST", 
			    IsKey = false, 
			    IsFK = false, 
			    QualifiedEntitySetName = "POS9502.LOJA_SAIDAS_ROMANEIO", 
			    RelationPropertyName = "LOJA_SAIDAS_ROMANEIO"});
			// Maps are appended, not replaced: an entry reused from the base list keeps the maps
			// it already had and gains these fifteen.
			return map;
        }
        
        /// <summary>
        /// Called by the OnPropertyChanged method to raise an event when a property has changed.
        /// </summary>
		/// <param name="e">The event data.</param>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Forwards every property-change notification unchanged to the base implementation; no
            // property gets special handling here.
            base.OnPropertyChanged(e);
        }
        #endregion //EdmEntityMetaDataMaps


        /// <summary>
        /// This method is called right after the entity is added.
        /// Allows manipulation of changeSet or entity.
        /// </summary>
        public void OnAfterAdd()
        {
        }
        
        /// <summary>
        /// This method is called before the entity is marked for deletion.
        /// Allows manipulation of changeSet or entity.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        
        ///<summary>
        ///Gets a Business Context Control helper.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public IBusinessContextControl BusinessControl
        {
            // Kept out of XML and data-contract serialization by its attributes, so it never
            // travels with the entity.
            get
            {
                // Always returns null. Nothing in this class creates a business-control helper, so
                // any reader of this property has to cope with null.
                return null;
            }
        }

        
        #region VisualStateRule

        /// <summary>
        /// Display-rule slots, one per scalar property including FiltroRep and TabelaRep. Each
        /// starts null and changes only through its StateRule property, which raises
        /// PropertyChanged under the rule property's name.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _AgrupamentoNfStateRule;
        
        private Beltaro.Tools.VisualStateRule _CodigoTabPrecoStateRule;
        
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        
        private Beltaro.Tools.VisualStateRule _EmissaoStateRule;
        
        private Beltaro.Tools.VisualStateRule _FilialStateRule;
        
        private Beltaro.Tools.VisualStateRule _IdRomaneioStatusStateRule;
        
        private Beltaro.Tools.VisualStateRule _IdRomaneioStatusLastStateRule;
        
        private Beltaro.Tools.VisualStateRule _JustificativaRejeicaoStateRule;
        
        private Beltaro.Tools.VisualStateRule _NomeCliforStateRule;
        
        private Beltaro.Tools.VisualStateRule _ResponsavelStateRule;
        
        private Beltaro.Tools.VisualStateRule _ResponsavelMatrizStateRule;
        
        private Beltaro.Tools.VisualStateRule _RetornoLojaStateRule;
        
        private Beltaro.Tools.VisualStateRule _RomaneioProdutoStateRule;
        
        private Beltaro.Tools.VisualStateRule _SolicitaAprovacaoStateRule;
        
        private Beltaro.Tools.VisualStateRule _TipoEntradaSaidaStateRule;
        
        private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
        
        private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
        
        /// <summary>
        /// Holds the rules for the child list in one nested object rather than one field per child
        /// column. It is created on the first read of LojaSaidasRomaneioProdutoListStateRule and
        /// kept from then on.
        /// </summary>
        private LojaSaidasRomaneioProdutoVisualStateRule _LojaSaidasRomaneioProdutoListStateRule;

        /// <summary>
        /// Display rules for the child list: one VisualStateRule per named column plus an All rule,
        /// each raising this object's own PropertyChanged when replaced. It does not derive from
        /// the entity, so these notifications do not pass through the entity's
        /// RaisePropertyChanged.
        /// </summary>
        public class LojaSaidasRomaneioProdutoVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            
            /// <summary>
            /// Backing delegate for PropertyChanged. It is null while nobody is subscribed and is
            /// only changed through the accessors below.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
            
            /// <summary>
            /// Rule fields behind the properties below; all start null.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _All;
            
            private Beltaro.Tools.VisualStateRule _CorProduto;
            
            private Beltaro.Tools.VisualStateRule _DataParaTransferencia;
            
            private Beltaro.Tools.VisualStateRule _DescTamanho;
            
            private Beltaro.Tools.VisualStateRule _Filial;
            
            private Beltaro.Tools.VisualStateRule _JustificativaRejeicao;
            
            private Beltaro.Tools.VisualStateRule _PrecoLiquido;
            
            private Beltaro.Tools.VisualStateRule _Produto;
            
            private Beltaro.Tools.VisualStateRule _Qtde;
            
            private Beltaro.Tools.VisualStateRule _Rejeitado;
            
            private Beltaro.Tools.VisualStateRule _RomaneioProduto;
            
            private Beltaro.Tools.VisualStateRule _Tamanho;
            
            private Beltaro.Tools.VisualStateRule _ValorLiquido;
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                add
                {
                    // Lock-free subscribe: take a snapshot, build the combined delegate, and swap
                    // it in only if the field still equals the snapshot; otherwise CompareExchange
                    // returns the newer value and the loop retries. Example: if another thread
                    // subscribes between the read and the swap, the first attempt fails. The retry
                    // then combines with the delegate that already holds the other handler, so
                    // neither subscription is lost.
                    System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedEvent;
                    System.ComponentModel.PropertyChangedEventHandler handler2;
                    do
                    {
                        handler2 = handler;
                        handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedEvent, ((System.ComponentModel.PropertyChangedEventHandler) (System.Delegate.Combine(handler2, value))), handler2);
                    }
                    while ((handler != handler2));
                }
                remove
                {
                    // Same retry loop for unsubscribing. Delegate.Remove drops the last occurrence
                    // of the handler, so a handler added twice must be removed twice. Removing one
                    // that was never added leaves the delegate unchanged.
                    System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedEvent;
                    System.ComponentModel.PropertyChangedEventHandler handler2;
                    do
                    {
                        handler2 = handler;
                        handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedEvent, ((System.ComponentModel.PropertyChangedEventHandler) (System.Delegate.Remove(handler2, value))), handler2);
                    }
                    while ((handler != handler2));
                }
            }
            
            /// <summary>
            /// Called by the OnPropertyChanged method to raise an event when a property has changed.
            /// </summary>
            /// <param name="e">The event data.</param>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                // Raises only when at least one handler is subscribed; with none, the change is
                // dropped without error.
                if (!this.PropertyChangedEvent.IsNull())
                {
                    this.PropertyChangedEvent(this, e);
                }
            }

			/// <summary>
			/// Wraps the name in event arguments and goes through the virtual OnPropertyChanged, so
			/// a derived class overriding it sees every notification.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName)
			{
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}

            ///<summary>
            /// Any properties added to this class that should be ignored by the serializer
            /// need the IgnoreDataMember and XmlIgnore attributes
            ///</summary>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule All
            {
                get
                {
                    return _All;
                }
                set
                {
                    // Reference comparison: only assigning a different rule object, or null over a
                    // rule, raises, and the event carries this property's own name.
                    if (_All != value)
                    {
                        _All = value;
                        RaisePropertyChanged("All");
                    }
                }
            }
			
			///<summary>
            /// Any properties added to this class that should be ignored by the serializer
            /// need the IgnoreDataMember and XmlIgnore attributes
            ///</summary>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule CorProduto
            {
                get
                {
                    return _CorProduto;
                }
                set
                {
                    if (_CorProduto != value)
                    {
                        _CorProduto = value;
                        RaisePropertyChanged("CorProduto");
                    }
                }
            }
			
			///<summary>
            /// Any properties added to this class that should be ignored by the serializer
            /// need the IgnoreDataMember and XmlIgnore attributes
            ///</summary>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule DataParaTransferencia
            {
                get
                {
                    return _DataParaTransferencia;
                }
                set
                {
                    // This DataParaTransferencia is a rule property of the nested class and shares
                    // only its name with the entity's date property; setting it changes no data.
                    if (_DataParaTransferencia != value)
                    {
                        _DataParaTransferencia = value;
                        RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }
			
			///<summary>
            /// Any properties added to this class that should be ignored by the serializer
            /// need the IgnoreDataMember and XmlIgnore attributes
            ///</summary>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule DescTamanho
            {
                get
                {
                    return _DescTamanho;
                }
                set
                {
                    if (_DescTamanho != value)
                    {
                        _DescTamanho = value;
                        RaisePropertyChanged("DescTamanho");
                    }
                }
            }
			
			///<summary>
            /// Any properties added to this class that should be ignored by the serializer
            /// need the IgnoreDataMember and XmlIgnore attributes
            ///</summary>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule Filial
            {
                get
                {
                    return _Filial;
                }
                set
                {
                    // Likewise, Filial and RomaneioProduto here are rule properties, unrelated to
                    // the entity's key values.
                    if (_Filial != value)
                    {
                        _Filial = value;
                        RaisePropertyChanged("Filial");
                    }
                }
            }
			
			///<summary>
            /// Any properties added to this class that should be ignored by the serializer
            /// need the IgnoreDataMember and XmlIgnore attributes
            ///</summary>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule JustificativaRejeicao
            {
                get
                {
                    return _JustificativaRejeicao;
                }
                set
                {
                    if (_JustificativaRejeicao != value)
                    {
                        _JustificativaRejeicao = value;
                        RaisePropertyChanged("JustificativaRejeicao");
                    }
                }
            }
			
			///<summary>
            /// Any properties added to this class that should be ignored by the serializer
            /// need the IgnoreDataMember and XmlIgnore attributes
            ///</summary>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule PrecoLiquido
            {
                get
                {
                    return _PrecoLiquido;
                }
                set
                {
                    if (_PrecoLiquido != value)
                    {
                        _PrecoLiquido = value;
                        RaisePropertyChanged("PrecoLiquido");
                    }
                }
            }
			
			///<summary>
            /// Any properties added to this class that should be ignored by the serializer
            /// need the IgnoreDataMember and XmlIgnore attributes
            ///</summary>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule Produto
            {
                get
                {
                    return _Produto;
                }
                set
                {
                    if (_Produto != value)
                    {
                        _Produto = value;
                        RaisePropertyChanged("Produto");
                    }
                }
            }
			
			///<summary>
            /// Any properties added to this class that should be ignored by the serializer
            /// need the IgnoreDataMember and XmlIgnore attributes
            ///</summary>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule Qtde
            {
                get
                {
                    return _Qtde;
                }
                set
                {
                    if (_Qtde != value)
                    {
                        _Qtde = value;
                        RaisePropertyChanged("Qtde");
                    }
                }
            }
			
			///<summary>
            /// Any properties added to this class that should be ignored by the serializer
            /// need the IgnoreDataMember and XmlIgnore attributes
            ///</summary>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule Rejeitado
            {
                get
                {
                    return _Rejeitado;
                }
                set
                {
                    if (_Rejeitado != value)
                    {
                        _Rejeitado = value;
                        RaisePropertyChanged("Rejeitado");
                    }
                }
            }
			
			///<summary>
            /// Any properties added to this class that should be ignored by the serializer
            /// need the IgnoreDataMember and XmlIgnore attributes
            ///</summary>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule RomaneioProduto
            {
                get
                {
                    return _RomaneioProduto;
                }
                set
                {
                    if (_RomaneioProduto != value)
                    {
                        _RomaneioProduto = value;
                        RaisePropertyChanged("RomaneioProduto");
                    }
                }
            }
			
			///<summary>
            /// Any properties added to this class that should be ignored by the serializer
            /// need the IgnoreDataMember and XmlIgnore attributes
            ///</summary>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule Tamanho
            {
                get
                {
                    return _Tamanho;
                }
                set
                {
                    if (_Tamanho != value)
                    {
                        _Tamanho = value;
                        RaisePropertyChanged("Tamanho");
                    }
                }
            }
			
			///<summary>
            /// Any properties added to this class that should be ignored by the serializer
            /// need the IgnoreDataMember and XmlIgnore attributes
            ///</summary>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public Beltaro.Tools.VisualStateRule ValorLiquido
            {
                get
                {
                    return _ValorLiquido;
                }
                set
                {
                    if (_ValorLiquido != value)
                    {
                        _ValorLiquido = value;
                        RaisePropertyChanged("ValorLiquido");
                    }
                }
            }
        }
        ///<summary>
        ///Any properties added to this class that should be ignored by the serializer
        ///need the IgnoreDataMember and XmlIgnore attributes
        /// <summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule AgrupamentoNfStateRule
        {
            get
            {
                return this._AgrupamentoNfStateRule;
            }
            set
            {
                // Setting a rule raises the entity's RaisePropertyChanged with the rule property's
                // name, here "AgrupamentoNfStateRule". It skips ValidateProperty and the
                // data-member notifications that the data setters call.
                if ((this._AgrupamentoNfStateRule != value))
                {
                    this._AgrupamentoNfStateRule = value;
                    this.RaisePropertyChanged("AgrupamentoNfStateRule");
                }
            }
        }
        
        ///<summary>
        ///Any properties added to this class that should be ignored by the serializer
        ///need the IgnoreDataMember and XmlIgnore attributes
        /// <summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule CodigoTabPrecoStateRule
        {
            get
            {
                return this._CodigoTabPrecoStateRule;
            }
            set
            {
                if ((this._CodigoTabPrecoStateRule != value))
                {
                    this._CodigoTabPrecoStateRule = value;
                    this.RaisePropertyChanged("CodigoTabPrecoStateRule");
                }
            }
        }
        
        ///<summary>
        ///Any properties added to this class that should be ignored by the serializer
        ///need the IgnoreDataMember and XmlIgnore attributes
        /// <summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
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
        
        ///<summary>
        ///Any properties added to this class that should be ignored by the serializer
        ///need the IgnoreDataMember and XmlIgnore attributes
        /// <summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule EmissaoStateRule
        {
            get
            {
                return this._EmissaoStateRule;
            }
            set
            {
                if ((this._EmissaoStateRule != value))
                {
                    this._EmissaoStateRule = value;
                    this.RaisePropertyChanged("EmissaoStateRule");
                }
            }
        }
        
        ///<summary>
        ///Any properties added to this class that should be ignored by the serializer
        ///need the IgnoreDataMember and XmlIgnore attributes
        /// <summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule FilialStateRule
        {
            get
            {
                return this._FilialStateRule;
            }
            set
            {
                if ((this._FilialStateRule != value))
                {
                    this._FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        
        ///<summary>
        ///Any properties added to this class that should be ignored by the serializer
        ///need the IgnoreDataMember and XmlIgnore attributes
        /// <summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule IdRomaneioStatusStateRule
        {
            get
            {
                return this._IdRomaneioStatusStateRule;
            }
            set
            {
                if ((this._IdRomaneioStatusStateRule != value))
                {
                    this._IdRomaneioStatusStateRule = value;
                    this.RaisePropertyChanged("IdRomaneioStatusStateRule");
                }
            }
        }
        
        ///<summary>
        ///Any properties added to this class that should be ignored by the serializer
        ///need the IgnoreDataMember and XmlIgnore attributes
        /// <summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule IdRomaneioStatusLastStateRule
        {
            get
            {
                return this._IdRomaneioStatusLastStateRule;
            }
            set
            {
                if ((this._IdRomaneioStatusLastStateRule != value))
                {
                    this._IdRomaneioStatusLastStateRule = value;
                    this.RaisePropertyChanged("IdRomaneioStatusLastStateRule");
                }
            }
        }
        
        ///<summary>
        ///Any properties added to this class that should be ignored by the serializer
        ///need the IgnoreDataMember and XmlIgnore attributes
        /// <summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule JustificativaRejeicaoStateRule
        {
            get
            {
                return this._JustificativaRejeicaoStateRule;
            }
            set
            {
                if ((this._JustificativaRejeicaoStateRule != value))
                {
                    this._JustificativaRejeicaoStateRule = value;
                    this.RaisePropertyChanged("JustificativaRejeicaoStateRule");
                }
            }
        }
        
        ///<summary>
        ///Any properties added to this class that should be ignored by the serializer
        ///need the IgnoreDataMember and XmlIgnore attributes
        /// <summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule NomeCliforStateRule
        {
            get
            {
                return this._NomeCliforStateRule;
            }
            set
            {
                if ((this._NomeCliforStateRule != value))
                {
                    this._NomeCliforStateRule = value;
                    this.RaisePropertyChanged("NomeCliforStateRule");
                }
            }
        }
        
        ///<summary>
        ///Any properties added to this class that should be ignored by the serializer
        ///need the IgnoreDataMember and XmlIgnore attributes
        /// <summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule ResponsavelStateRule
        {
            get
            {
                return this._ResponsavelStateRule;
            }
            set
            {
                if ((this._ResponsavelStateRule != value))
                {
                    this._ResponsavelStateRule = value;
                    this.RaisePropertyChanged("ResponsavelStateRule");
                }
            }
        }
        
        ///<summary>
        ///Any properties added to this class that should be ignored by the serializer
        ///need the IgnoreDataMember and XmlIgnore attributes
        /// <summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule ResponsavelMatrizStateRule
        {
            get
            {
                return this._ResponsavelMatrizStateRule;
            }
            set
            {
                if ((this._ResponsavelMatrizStateRule != value))
                {
                    this._ResponsavelMatrizStateRule = value;
                    this.RaisePropertyChanged("ResponsavelMatrizStateRule");
                }
            }
        }
        
        ///<summary>
        ///Any properties added to this class that should be ignored by the serializer
        ///need the IgnoreDataMember and XmlIgnore attributes
        /// <summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule RetornoLojaStateRule
        {
            get
            {
                return this._RetornoLojaStateRule;
            }
            set
            {
                if ((this._RetornoLojaStateRule != value))
                {
                    this._RetornoLojaStateRule = value;
                    this.RaisePropertyChanged("RetornoLojaStateRule");
                }
            }
        }
        
        ///<summary>
        ///Any properties added to this class that should be ignored by the serializer
        ///need the IgnoreDataMember and XmlIgnore attributes
        /// <summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule RomaneioProdutoStateRule
        {
            get
            {
                return this._RomaneioProdutoStateRule;
            }
            set
            {
                if ((this._RomaneioProdutoStateRule != value))
                {
                    this._RomaneioProdutoStateRule = value;
                    this.RaisePropertyChanged("RomaneioProdutoStateRule");
                }
            }
        }
        
        ///<summary>
        ///Any properties added to this class that should be ignored by the serializer
        ///need the IgnoreDataMember and XmlIgnore attributes
        /// <summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule SolicitaAprovacaoStateRule
        {
            get
            {
                return this._SolicitaAprovacaoStateRule;
            }
            set
            {
                if ((this._SolicitaAprovacaoStateRule != value))
                {
                    this._SolicitaAprovacaoStateRule = value;
                    this.RaisePropertyChanged("SolicitaAprovacaoStateRule");
                }
            }
        }
        
        ///<summary>
        ///Any properties added to this class that should be ignored by the serializer
        ///need the IgnoreDataMember and XmlIgnore attributes
        /// <summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule TipoEntradaSaidaStateRule
        {
            get
            {
                return this._TipoEntradaSaidaStateRule;
            }
            set
            {
                if ((this._TipoEntradaSaidaStateRule != value))
                {
                    this._TipoEntradaSaidaStateRule = value;
                    this.RaisePropertyChanged("TipoEntradaSaidaStateRule");
                }
            }
        }
        
        ///<summary>
        ///Any properties added to this class that should be ignored by the serializer
        ///need the IgnoreDataMember and XmlIgnore attributes
        /// <summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule
        {
            get
            {
                return this._FiltroRepStateRule;
            }
            set
            {
                // FiltroRep and TabelaRep have rule slots like the mapped properties, although
                // neither has a column map in CreateMetaDataMaps.
                if ((this._FiltroRepStateRule != value))
                {
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        
        ///<summary>
        ///Any properties added to this class that should be ignored by the serializer
        ///need the IgnoreDataMember and XmlIgnore attributes
        /// <summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule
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
        
        ///<summary>
        ///Any properties added to this class that should be ignored by the serializer
        ///need the IgnoreDataMember and XmlIgnore attributes
        /// <summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public LojaSaidasRomaneioProdutoVisualStateRule LojaSaidasRomaneioProdutoListStateRule
        {
            get
            {
                // Read-only and lazily created, so each entity gets one nested rule object on
                // first read and callers never get null. With no setter the object cannot be
                // replaced. Callers change its individual rules instead, which raise the nested
                // object's PropertyChanged rather than the entity's.
                if ((this._LojaSaidasRomaneioProdutoListStateRule == null))
                {
                    this._LojaSaidasRomaneioProdutoListStateRule = new LojaSaidasRomaneioProdutoVisualStateRule();
                }
                return this._LojaSaidasRomaneioProdutoListStateRule;
            }
        }
        #endregion //VisualStateRule
    }
}
