/*
 * Defines a sale-payment installment as a serializable entity with one field per
 * LOJA_VENDA_PARCELAS column, keyed by branch code, cash entry, installment and terminal. Each
 * data setter skips an equal value, then validates, raises the changing notice, stores the value
 * and raises the changed notice. The entity links up to its payment on three key parts and down to
 * card-data and MFE child lists on all four. FillDetails loads those lists, and
 * AdjustHierarchyForSaving wires orphaned children in a change set to this entity.
 * CreateMetaDataMaps pairs properties with columns, and the VisualStateRule properties stay out of
 * data-contract and XML serialization.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
	#region LojaVendaParcelas
	
	/// <summary>
	/// There are no comments for LojaVendaParcelas in the schema.
	/// </summary>
    [Serializable()]
	[System.Runtime.Serialization.DataContract(IsReference=false, Name="LojaVendaParcelas")]
    [BeltaroPublicationView(PrimaryKeys="LOJA_VENDA_PARCELAS.CODIGO_FILIAL,LOJA_VENDA_PARCELAS.LANCAMENTO_CAIXA,LOJA_VENDA_PARCELAS.PARCELA,LOJA_VENDA_PARCELAS.TERMINAL", IsUpdatable=false, EdmName="Beltaro.POS9502.EDM.POS9502")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_lancamentoCaixa == null) _lancamentoCaixa =  String.Empty;
            if (_parcela == null) _parcela =  String.Empty;
            if (_terminal == null) _terminal =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_VENDA_PARCELAS as #Alias#  where #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.LANCAMENTO_CAIXA == #ParentAlias#.LANCAMENTO_CAIXA && #Alias#.TERMINAL == #ParentAlias#.TERMINAL];EdmEntityName[LOJA_VENDA_PARCELAS];EdmParentEntityName[LOJA_VENDA_PGTO];IsIQueryable[true]")]
	public partial class LojaVendaParcelas : Beltaro.Data.Entity
    {
		#region Members
		
		/// <summary>
		/// Backing fields for the 28 data members. The four key parts (_CodigoFilial,
		/// _LancamentoCaixa, _Parcela, _Terminal) can hold null until their getters first run, and
		/// after that they hold string.Empty instead. Every other field keeps whatever was last
		/// assigned, null included.
		/// </summary>
		private string _Agencia;
		private short? _Baixa;
		private string _Banco;
		private string _ChequeCartao;
		private string _CodigoAdministradoraFk;
		private string _CodigoFilial;
		private string _ContaCorrente;
		/// <summary>
		/// Stored as decimal? rather than a binary floating type, so rates with up to five decimals
		/// (Precision 14:5 on the property) are held exactly.
		/// </summary>
		private decimal? _Cotacao;
		private DateTime? _DataHoraTef;
		private DateTime? _DataParaTransferencia;
		private string _Finalizacao;
		private int? _IdDocumentoEcfFk;
		private string _LancamentoCaixa;
		private int? _LxMetodoPgto;
		private string _Moeda;
		private string _NumeroAprovacaoCartao;
		private string _NumeroLote;
		private string _NumeroTitulo;
		private string _Parcela;
		/// <summary>
		/// The only non-nullable numeric field here, so an installment that was never given a card
		/// installment count reads as 0 rather than null.
		/// </summary>
		private int _ParcelasCartao;
		private string _RedeControladora;
		private string _Terminal;
		/// <summary>
		/// OnReplicationExported compares this with "D" using string ==, which is ordinal and
		/// case-sensitive, so "d" does not match.
		/// </summary>
		private string _TipoPgtoFk;
		private decimal? _Troco;
		/// <summary>
		/// OnReplicationExported reads this amount. Only an exact 0, not null, lets a type "D" row
		/// with an unreferenced payment drop out of the export.
		/// </summary>
		private decimal? _Valor;
		private decimal? _ValorCancelado;
		private decimal? _ValorMoeda;
		private DateTime? _Vencimento;

        /// <summary>
        /// Parent payment, set only through the LojaVendaPgto property. FillDetails does not load
        /// it, and it stays null until something assigns it.
        /// </summary>
        private LojaVendaPgto _LojaVendaPgto;
        /// <summary>
        /// The child lists stay null in the field until the property getter first reads them and
        /// stores an empty List. FillDetails later replaces them with arrays.
        /// </summary>
        private IEnumerable<LojaVendaDadosCartao> _LojaVendaDadosCartaoList;
        private IEnumerable<LojaVendaParcelasMfe> _LojaVendaParcelasMfeList;

		/// <summary>
		/// One display rule per data field, each exposed by a same-named StateRule property.
		/// Nothing in this class creates them, so all start null.
		/// </summary>
		private VisualStateRule _AgenciaStateRule;
		private VisualStateRule _BaixaStateRule;
		private VisualStateRule _BancoStateRule;
		private VisualStateRule _ChequeCartaoStateRule;
		private VisualStateRule _CodigoAdministradoraFkStateRule;
		private VisualStateRule _CodigoFilialStateRule;
		private VisualStateRule _ContaCorrenteStateRule;
		private VisualStateRule _CotacaoStateRule;
		private VisualStateRule _DataHoraTefStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _FinalizacaoStateRule;
		private VisualStateRule _IdDocumentoEcfFkStateRule;
		private VisualStateRule _LancamentoCaixaStateRule;
		private VisualStateRule _LxMetodoPgtoStateRule;
		private VisualStateRule _MoedaStateRule;
		private VisualStateRule _NumeroAprovacaoCartaoStateRule;
		private VisualStateRule _NumeroLoteStateRule;
		private VisualStateRule _NumeroTituloStateRule;
		private VisualStateRule _ParcelaStateRule;
		private VisualStateRule _ParcelasCartaoStateRule;
		private VisualStateRule _RedeControladoraStateRule;
		private VisualStateRule _TerminalStateRule;
		private VisualStateRule _TipoPgtoFkStateRule;
		private VisualStateRule _TrocoStateRule;
		private VisualStateRule _ValorStateRule;
		private VisualStateRule _ValorCanceladoStateRule;
		private VisualStateRule _ValorMoedaStateRule;
		private VisualStateRule _VencimentoStateRule;

        /// <summary>
        /// Holders for the per-column rules of the two child lists. They are created on the first
        /// read of their properties and never replaced, because those properties have no setter.
        /// </summary>
        private LojaVendaDadosCartaoVisualStateRule _LojaVendaDadosCartaoListStateRule;
        private LojaVendaParcelasMfeVisualStateRule _LojaVendaParcelasMfeListStateRule;
		#endregion
		#region Methods

		/// <param name="context">Parent entity database context</param>
		/// <param name="serializedEntitySearch">Entity search in xml format with details</param>
		public virtual void FillDetails(Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LjEtlLojaVendaPgtoDomainService context, string serializedEntitySearch = null)
		{
            // Fetches card-data rows through the domain service with the same search text and
            // keeps only rows whose four key parts equal this installment's. For example, for
            // installment "01", a row that matches on branch, terminal and cash entry but has
            // installment "02" is dropped. ToArray snapshots the matches so later reads do not
            // re-run the query. The new array is always a different reference from the old list,
            // so PropertyChanged is raised each time.
            LojaVendaDadosCartaoList = context.GetLojaVendaDadosCartaoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.CodigoFilial == this.CodigoFilial && r.Terminal == this.Terminal && r.LancamentoCaixa == this.LancamentoCaixa && r.Parcela == this.Parcela).ToArray();
			// Same filter for the MFE child rows. The two loads are independent, so one list can
			// be empty while the other is filled. A null serializedEntitySearch is passed to the
			// service method unchanged.
			LojaVendaParcelasMfeList = context.GetLojaVendaParcelasMfeByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.CodigoFilial == this.CodigoFilial && r.Terminal == this.Terminal && r.LancamentoCaixa == this.LancamentoCaixa && r.Parcela == this.Parcela).ToArray();
		}

		/// <summary>
        /// This method takes into account associations that are inserted due to the calls of 
        /// Attach or Add instead of the methods of context.Include, context.GetHead or 
        /// context.LoadAssociation, that are not triggered in this operation. This association
        /// could include either itself or related child lists of entities.
		/// </summary>
		/// <param name="entity">The entity that triggers this method</param>
		/// <param name="changeSet">All the changes in current changeset</param>
		/// <returns>Is there any changes to be submited in response</returns>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Becomes true if either child block below attaches anything, telling the caller that
			// the change set now carries associations it has to submit.
			bool ret = false;
			// Find associated entities in ChangeSet
			List<ChangeSetEntry> LojaVendaDadosCartaoList = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaVendaDadosCartao && ((LojaVendaDadosCartao)e.Entity).LojaVendaParcelas == null && e.Associations == null && e.OriginalAssociations == null && ((LojaVendaDadosCartao)e.Entity).CodigoFilial == this.CodigoFilial && ((LojaVendaDadosCartao)e.Entity).Terminal == this.Terminal && ((LojaVendaDadosCartao)e.Entity).LancamentoCaixa == this.LancamentoCaixa && ((LojaVendaDadosCartao)e.Entity).Parcela == this.Parcela).ToList();
			// Runs only when the change set holds card-data entries for this key that have no
			// parent reference and no Associations or OriginalAssociations, and this entity has no
			// card-data children yet. The bare name is the local list of change-set entries, while
			// this.LojaVendaDadosCartaoList is the property. That property's getter never returns
			// null, so Count() always has a list to count.
			if (LojaVendaDadosCartaoList.Count > 0 && this.LojaVendaDadosCartaoList.Count() == 0)
			{
				//Its possible that the child entities were added to the hierarchy, but this main entity was not aded to the context. After the parent entity is added, the ChangeSet code will state that child entities are detached
				//We adjust the associations for the main entity and add all the child entities to the context so they will be saved.
                this.LojaVendaDadosCartaoList = LojaVendaDadosCartaoList.Select(e => (LojaVendaDadosCartao)e.Entity).ToList();

                // Collects the change-set positions of the adopted children, in the order the
                // filter found them, for the parent's own association entry.
                List<int> LojaVendaDadosCartaoChangeSetEntriesIndexes = new List<int>();
                // Position of this entity's entry. IndexOf returns -1 if the entry is not in
                // ChangeSetEntries, and that -1 would then be written into every child's
                // association.
                int thisChangeSetEntryIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var association in LojaVendaDadosCartaoList)
                {
                    // Child positions come from the same ChangeSetEntries list as the parent's
                    // position, so every index in both directions refers to one numbering.
                    LojaVendaDadosCartaoChangeSetEntriesIndexes.Add(changeSet.ChangeSetEntries.IndexOf(association));
                    ((LojaVendaDadosCartao)association.Entity).LojaVendaParcelas = this;
                    // The filter let through only entries whose Associations was null, so a fresh
                    // dictionary overwrites nothing the client sent.
                    association.Associations = new Dictionary<string, int[]>();
                    // Points the child back at this entity's entry. With this entry at index 0 and
                    // children at 2 and 5, each child gets {"LojaVendaParcelas": [0]}.
                    association.Associations.Add("LojaVendaParcelas", new int[] { thisChangeSetEntryIndex });
                }

				// Set after the loop, so a true result always comes with the parent-side
				// association written just below.
				ret = true;
				// This entity may already carry associations from the client. Those are kept, and
				// the new key is added beside them.
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, int[]>();
				}
                // Completes the example above with {"LojaVendaDadosCartaoList": [2, 5]}.
                // Dictionary.Add throws ArgumentException if the key is already present, which
                // ends the method before the MFE block runs.
                entity.Associations.Add("LojaVendaDadosCartaoList", LojaVendaDadosCartaoChangeSetEntriesIndexes.ToArray());
			}
			// Find associated entities in ChangeSet
			List<ChangeSetEntry> LojaVendaParcelasMfeList = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaVendaParcelasMfe && ((LojaVendaParcelasMfe)e.Entity).LojaVendaParcelas == null && e.Associations == null && e.OriginalAssociations == null && ((LojaVendaParcelasMfe)e.Entity).CodigoFilial == this.CodigoFilial && ((LojaVendaParcelasMfe)e.Entity).Terminal == this.Terminal && ((LojaVendaParcelasMfe)e.Entity).LancamentoCaixa == this.LancamentoCaixa && ((LojaVendaParcelasMfe)e.Entity).Parcela == this.Parcela).ToList();
			// Same rule for MFE entries: no parent reference, no associations, all four key parts
			// matching, and only when this entity has no MFE children yet. The outcome of the
			// card-data block does not affect this test.
			if (LojaVendaParcelasMfeList.Count > 0 && this.LojaVendaParcelasMfeList.Count() == 0)
			{
				//Its possible that the child entities were added to the hierarchy, but this main entity was not aded to the context. After the parent entity is added, the ChangeSet code will state that child entities are detached
				//We adjust the associations for the main entity and add all the child entities to the context so they will be saved.
                this.LojaVendaParcelasMfeList = LojaVendaParcelasMfeList.Select(e => (LojaVendaParcelasMfe)e.Entity).ToList();

                // A separate index list, so the MFE association names only MFE entries and never
                // card-data ones.
                List<int> LojaVendaParcelasMfeChangeSetEntriesIndexes = new List<int>();
                // Gives the same value as in the card-data block, because neither block adds or
                // removes change-set entries.
                int thisChangeSetEntryIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var association in LojaVendaParcelasMfeList)
                {
                    // Position of the MFE child in the change set, e.g. 3 when it is the fourth
                    // entry.
                    LojaVendaParcelasMfeChangeSetEntriesIndexes.Add(changeSet.ChangeSetEntries.IndexOf(association));
                    ((LojaVendaParcelasMfe)association.Entity).LojaVendaParcelas = this;
                    // As before, the filter ensured that this entry arrived without associations.
                    association.Associations = new Dictionary<string, int[]>();
                    // Each MFE child points back at the single index of this entity's entry.
                    association.Associations.Add("LojaVendaParcelas", new int[] { thisChangeSetEntryIndex });
                }

				// Marks that MFE associations were added, whether or not the card-data block ran.
				ret = true;
				// Null here only when the card-data block did not run and the client sent no
				// associations. Otherwise both association keys share one dictionary.
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, int[]>();
				}
                // Adds the MFE indexes under their own key. When both blocks run, the parent's
                // dictionary ends with two keys, e.g. card-data [2, 5] and MFE [3].
                entity.Associations.Add("LojaVendaParcelasMfeList", LojaVendaParcelasMfeChangeSetEntriesIndexes.ToArray());
			}
			// False means neither block found orphaned children, or this entity already had
			// children of each kind found.
			return ret;
		}

        /// <summary>
        /// Has no body, so calling it changes no state.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Also empty; it leaves the entity and its child lists as they are.
        /// </summary>
        public void OnBeforeDelete()
        {
        }


        /// <summary>
        /// Nullable text of at most 4 characters (BeltaroStringLength and Precision 4), shown as a
        /// TextBox at display order 3. RoundtripOriginal has RIA Services send the original value
        /// back with updates, and EmitDefaultValue writes null explicitly instead of omitting it.
        /// </summary>
        [DataMember(Name = "Agencia", EmitDefaultValue = true)]
        [XmlAttribute] [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.AGENCIA]")]
		[Display(Name="Agencia", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(4)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey="LOJA_VENDA_PARCELAS.AGENCIA")]
        public string Agencia
        {
            get { return _Agencia; }
            set
            {
                // The equality check skips everything else, so assigning the current value raises
                // no notices and skips validation. Strings compare by value, so a new "1234" equal
                // to the stored one counts as unchanged.
                if (_Agencia != value)
                {
                    // Validation runs before any notice and before the store. If it throws, the
                    // field keeps its old value and no listener hears of the attempt.
                    ValidateProperty("Agencia", value);
                    // Changing is raised while the field still holds the old value, so listeners
                    // can still read what is about to be replaced.
                    RaiseDataMemberChanging("Agencia");
                    _Agencia = value;
                    // Changed is raised only after the store, so listeners read the new value.
                    // Every data setter in this class keeps this same order.
                    RaiseDataMemberChanged("Agencia");
                }
            }
        }
        
        /// <summary>
        /// Nullable short of up to 6 digits (Precision 6:0). The setter's lifted != treats null and
        /// 0 as different values, so moving between them raises notices.
        /// </summary>
        [DataMember(Name = "Baixa", EmitDefaultValue = true)]
        [XmlAttribute] [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.BAIXA]")]
		[Display(Name="Baixa", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey="LOJA_VENDA_PARCELAS.BAIXA")]
        public short? Baixa
        {
            get { return _Baixa; }
            set
            {
                if (_Baixa != value)
                {
                    ValidateProperty("Baixa", value);
                    RaiseDataMemberChanging("Baixa");
                    _Baixa = value;
                    RaiseDataMemberChanged("Baixa");
                }
            }
        }
        
        /// <summary>
        /// Nullable text of at most 5 characters, shown last but one at display order 26.
        /// </summary>
        [DataMember(Name = "Banco", EmitDefaultValue = true)]
        [XmlAttribute] [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.BANCO]")]
		[Display(Name="Banco", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(5)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey="LOJA_VENDA_PARCELAS.BANCO")]
        public string Banco
        {
            get { return _Banco; }
            set
            {
                if (_Banco != value)
                {
                    ValidateProperty("Banco", value);
                    RaiseDataMemberChanging("Banco");
                    _Banco = value;
                    RaiseDataMemberChanged("Banco");
                }
            }
        }
        
        /// <summary>
        /// Nullable text of at most 36 characters, shown at display order 16.
        /// </summary>
        [DataMember(Name = "ChequeCartao", EmitDefaultValue = true)]
        [XmlAttribute] [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.CHEQUE_CARTAO]")]
		[Display(Name="Cheque Cartao", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(36)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey="LOJA_VENDA_PARCELAS.CHEQUE_CARTAO")]
        public string ChequeCartao
        {
            get { return _ChequeCartao; }
            set
            {
                if (_ChequeCartao != value)
                {
                    ValidateProperty("ChequeCartao", value);
                    RaiseDataMemberChanging("ChequeCartao");
                    _ChequeCartao = value;
                    RaiseDataMemberChanged("ChequeCartao");
                }
            }
        }
        
        /// <summary>
        /// Nullable text edited through an EditBox, with no length attribute and Precision 0:0, so
        /// no length limit is declared for it in this class.
        /// </summary>
        [DataMember(Name = "CodigoAdministradoraFk", EmitDefaultValue = true)]
        [XmlAttribute] [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.CODIGO_ADMINISTRADORA_FK]")]
		[Display(Name="Codigo Administradora Fk", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey="LOJA_VENDA_PARCELAS.CODIGO_ADMINISTRADORA_FK")]
        public string CodigoAdministradoraFk
        {
            get { return _CodigoAdministradoraFk; }
            set
            {
                if (_CodigoAdministradoraFk != value)
                {
                    ValidateProperty("CodigoAdministradoraFk", value);
                    RaiseDataMemberChanging("CodigoAdministradoraFk");
                    _CodigoAdministradoraFk = value;
                    RaiseDataMemberChanged("CodigoAdministradoraFk");
                }
            }
        }
        
        /// <summary>
        /// First key part: required in the data contract, marked [Key], at most 6 characters. It is
        /// one of the three parts matched against the parent payment, both here in the
        /// LojaVendaPgto association and in OnReplicationExported.
        /// </summary>
        [DataMember(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
        [XmlAttribute] [Editable(true)] [Key]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.CODIGO_FILIAL]")]
		[Display(Name="Codigo Filial", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey="LOJA_VENDA_PARCELAS.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            get
            {
                // Reading never yields null. A null or empty field is replaced with string.Empty
                // in place, without change notices, so the key comparisons in FillDetails and
                // AdjustHierarchyForSaving see "" for an unset key.
                if (_CodigoFilial.IsNullOrEmpty())
                {
                    _CodigoFilial = string.Empty;
                }
                return _CodigoFilial;
            }
            set
            {
                // Compares the raw field, so assigning "" while the field is still null counts as
                // a change and raises notices. The same assignment made after a read does not.
                if (_CodigoFilial != value)
                {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        
        /// <summary>
        /// Nullable text of at most 15 characters, shown at display order 8.
        /// </summary>
        [DataMember(Name = "ContaCorrente", EmitDefaultValue = true)]
        [XmlAttribute] [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.CONTA_CORRENTE]")]
		[Display(Name="Conta Corrente", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(15)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey="LOJA_VENDA_PARCELAS.CONTA_CORRENTE")]
        public string ContaCorrente
        {
            get { return _ContaCorrente; }
            set
            {
                if (_ContaCorrente != value)
                {
                    ValidateProperty("ContaCorrente", value);
                    RaiseDataMemberChanging("ContaCorrente");
                    _ContaCorrente = value;
                    RaiseDataMemberChanged("ContaCorrente");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with precision 14 and 5 decimals, declared with format N5, e.g.
        /// 1.23456.
        /// </summary>
        [DataMember(Name = "Cotacao", EmitDefaultValue = true)]
        [XmlAttribute] [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.COTACAO]")]
		[Display(Name="Cotacao", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey="LOJA_VENDA_PARCELAS.COTACAO")]
        public decimal? Cotacao
        {
            get { return _Cotacao; }
            set
            {
                if (_Cotacao != value)
                {
                    ValidateProperty("Cotacao", value);
                    RaiseDataMemberChanging("Cotacao");
                    _Cotacao = value;
                    RaiseDataMemberChanged("Cotacao");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime declared with the short-date format "d", although the field holds a
        /// full DateTime including its time part.
        /// </summary>
        [DataMember(Name = "DataHoraTef", EmitDefaultValue = true)]
        [XmlAttribute] [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.DATA_HORA_TEF]")]
		[Display(Name="Data Hora Tef", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey="LOJA_VENDA_PARCELAS.DATA_HORA_TEF")]
        public DateTime? DataHoraTef
        {
            get { return _DataHoraTef; }
            set
            {
                if (_DataHoraTef != value)
                {
                    ValidateProperty("DataHoraTef", value);
                    RaiseDataMemberChanging("DataHoraTef");
                    _DataHoraTef = value;
                    RaiseDataMemberChanged("DataHoraTef");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime, also declared with format "d", shown at display order 20.
        /// </summary>
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute] [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.DATA_PARA_TRANSFERENCIA]")]
		[Display(Name="Data Para Transferencia", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey="LOJA_VENDA_PARCELAS.DATA_PARA_TRANSFERENCIA")]
        public DateTime? DataParaTransferencia
        {
            get { return _DataParaTransferencia; }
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
        /// Nullable text of at most 20 characters, shown at display order 22.
        /// </summary>
        [DataMember(Name = "Finalizacao", EmitDefaultValue = true)]
        [XmlAttribute] [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.FINALIZACAO]")]
		[Display(Name="Finalizacao", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey="LOJA_VENDA_PARCELAS.FINALIZACAO")]
        public string Finalizacao
        {
            get { return _Finalizacao; }
            set
            {
                if (_Finalizacao != value)
                {
                    ValidateProperty("Finalizacao", value);
                    RaiseDataMemberChanging("Finalizacao");
                    _Finalizacao = value;
                    RaiseDataMemberChanged("Finalizacao");
                }
            }
        }
        
        /// <summary>
        /// Nullable int edited through a NumericTextBox. Like the other non-key fields, it has no
        /// getter normalization.
        /// </summary>
        [DataMember(Name = "IdDocumentoEcfFk", EmitDefaultValue = true)]
        [XmlAttribute] [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.ID_DOCUMENTO_ECF_FK]")]
		[Display(Name="Id Documento Ecf Fk", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey="LOJA_VENDA_PARCELAS.ID_DOCUMENTO_ECF_FK")]
        public int? IdDocumentoEcfFk
        {
            get { return _IdDocumentoEcfFk; }
            set
            {
                if (_IdDocumentoEcfFk != value)
                {
                    ValidateProperty("IdDocumentoEcfFk", value);
                    RaiseDataMemberChanging("IdDocumentoEcfFk");
                    _IdDocumentoEcfFk = value;
                    RaiseDataMemberChanged("IdDocumentoEcfFk");
                }
            }
        }
        
        /// <summary>
        /// Second key part: required, marked [Key], at most 7 characters. Both the parent join and
        /// the child joins use it.
        /// </summary>
        [DataMember(IsRequired=true, Name="LancamentoCaixa", EmitDefaultValue=true)]
        [XmlAttribute] [Editable(true)] [Key]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.LANCAMENTO_CAIXA]")]
		[Display(Name="Lancamento Caixa", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(7)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey="LOJA_VENDA_PARCELAS.LANCAMENTO_CAIXA")]
        public string LancamentoCaixa
        {
            get
            {
                // Same null-to-empty rule as CodigoFilial, applied on every read and never
                // announced through change notices.
                if (_LancamentoCaixa.IsNullOrEmpty())
                {
                    _LancamentoCaixa = string.Empty;
                }
                return _LancamentoCaixa;
            }
            set
            {
                if (_LancamentoCaixa != value)
                {
                    ValidateProperty("LancamentoCaixa", value);
                    RaiseDataMemberChanging("LancamentoCaixa");
                    _LancamentoCaixa = value;
                    RaiseDataMemberChanged("LancamentoCaixa");
                }
            }
        }
        
        /// <summary>
        /// Nullable int edited through a NumericTextBox at display order 16.
        /// </summary>
        [DataMember(Name = "LxMetodoPgto", EmitDefaultValue = true)]
        [XmlAttribute] [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.LX_METODO_PGTO]")]
		[Display(Name="Lx Metodo Pgto", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey="LOJA_VENDA_PARCELAS.LX_METODO_PGTO")]
        public int? LxMetodoPgto
        {
            get { return _LxMetodoPgto; }
            set
            {
                if (_LxMetodoPgto != value)
                {
                    ValidateProperty("LxMetodoPgto", value);
                    RaiseDataMemberChanging("LxMetodoPgto");
                    _LxMetodoPgto = value;
                    RaiseDataMemberChanged("LxMetodoPgto");
                }
            }
        }
        
        /// <summary>
        /// Required both in the data contract and by BeltaroRequired, with at most 6 characters. It
        /// is not a key, so its getter returns a stored null as it is rather than normalizing it.
        /// </summary>
        [DataMember(IsRequired=true, Name="Moeda", EmitDefaultValue=true)]
        [XmlAttribute] [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.MOEDA]")]
		[Display(Name="Moeda", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey="LOJA_VENDA_PARCELAS.MOEDA")]
        public string Moeda
        {
            get { return _Moeda; }
            set
            {
                if (_Moeda != value)
                {
                    ValidateProperty("Moeda", value);
                    RaiseDataMemberChanging("Moeda");
                    _Moeda = value;
                    RaiseDataMemberChanged("Moeda");
                }
            }
        }
        
        /// <summary>
        /// Nullable text of at most 80 characters, the longest limit declared in this class, shown
        /// at display order 2.
        /// </summary>
        [DataMember(Name = "NumeroAprovacaoCartao", EmitDefaultValue = true)]
        [XmlAttribute] [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[80:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.NUMERO_APROVACAO_CARTAO]")]
		[Display(Name="Numero Aprovacao Cartao", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(80)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey="LOJA_VENDA_PARCELAS.NUMERO_APROVACAO_CARTAO")]
        public string NumeroAprovacaoCartao
        {
            get { return _NumeroAprovacaoCartao; }
            set
            {
                if (_NumeroAprovacaoCartao != value)
                {
                    ValidateProperty("NumeroAprovacaoCartao", value);
                    RaiseDataMemberChanging("NumeroAprovacaoCartao");
                    _NumeroAprovacaoCartao = value;
                    RaiseDataMemberChanged("NumeroAprovacaoCartao");
                }
            }
        }
        
        /// <summary>
        /// Nullable text of at most 10 characters.
        /// </summary>
        [DataMember(Name = "NumeroLote", EmitDefaultValue = true)]
        [XmlAttribute] [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.NUMERO_LOTE]")]
		[Display(Name="Numero Lote", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey="LOJA_VENDA_PARCELAS.NUMERO_LOTE")]
        public string NumeroLote
        {
            get { return _NumeroLote; }
            set
            {
                if (_NumeroLote != value)
                {
                    ValidateProperty("NumeroLote", value);
                    RaiseDataMemberChanging("NumeroLote");
                    _NumeroLote = value;
                    RaiseDataMemberChanged("NumeroLote");
                }
            }
        }
        
        /// <summary>
        /// Nullable text of at most 36 characters, shown at display order 9.
        /// </summary>
        [DataMember(Name = "NumeroTitulo", EmitDefaultValue = true)]
        [XmlAttribute] [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.NUMERO_TITULO]")]
		[Display(Name="Numero Titulo", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(36)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey="LOJA_VENDA_PARCELAS.NUMERO_TITULO")]
        public string NumeroTitulo
        {
            get { return _NumeroTitulo; }
            set
            {
                if (_NumeroTitulo != value)
                {
                    ValidateProperty("NumeroTitulo", value);
                    RaiseDataMemberChanging("NumeroTitulo");
                    _NumeroTitulo = value;
                    RaiseDataMemberChanged("NumeroTitulo");
                }
            }
        }
        
        /// <summary>
        /// Key part with at most 2 characters, and the only property flagged
        /// IsAutomaticSequency[true]. The parent join uses three key parts and the child joins use
        /// four, so this is the part that tells the installments of one payment apart.
        /// </summary>
        [DataMember(IsRequired=true, Name="Parcela", EmitDefaultValue=true)]
        [XmlAttribute] [Editable(true)] [Key]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.PARCELA]")]
		[Display(Name="Parcela", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(2)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey="LOJA_VENDA_PARCELAS.PARCELA")]
        public string Parcela
        {
            get
            {
                // Normalizes null to empty like the other key getters. An installment of "" still
                // matches children whose Parcela reads as "".
                if (_Parcela.IsNullOrEmpty())
                {
                    _Parcela = string.Empty;
                }
                return _Parcela;
            }
            set
            {
                if (_Parcela != value)
                {
                    ValidateProperty("Parcela", value);
                    RaiseDataMemberChanging("Parcela");
                    _Parcela = value;
                    RaiseDataMemberChanged("Parcela");
                }
            }
        }
        
        /// <summary>
        /// Required non-nullable int. An entity that was never assigned it holds 0, and because the
        /// setter compares first, an initial assignment of 0 raises nothing.
        /// </summary>
        [DataMember(IsRequired=true, Name="ParcelasCartao", EmitDefaultValue=true)]
        [XmlAttribute] [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.PARCELAS_CARTAO]")]
		[Display(Name="Parcelas Cartao", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey="LOJA_VENDA_PARCELAS.PARCELAS_CARTAO")]
        public int ParcelasCartao
        {
            get { return _ParcelasCartao; }
            set
            {
                if (_ParcelasCartao != value)
                {
                    ValidateProperty("ParcelasCartao", value);
                    RaiseDataMemberChanging("ParcelasCartao");
                    _ParcelasCartao = value;
                    RaiseDataMemberChanged("ParcelasCartao");
                }
            }
        }
        
        /// <summary>
        /// Nullable text of at most 8 characters, shown at display order 5.
        /// </summary>
        [DataMember(Name = "RedeControladora", EmitDefaultValue = true)]
        [XmlAttribute] [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.REDE_CONTROLADORA]")]
		[Display(Name="Rede Controladora", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(8)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey="LOJA_VENDA_PARCELAS.REDE_CONTROLADORA")]
        public string RedeControladora
        {
            get { return _RedeControladora; }
            set
            {
                if (_RedeControladora != value)
                {
                    ValidateProperty("RedeControladora", value);
                    RaiseDataMemberChanging("RedeControladora");
                    _RedeControladora = value;
                    RaiseDataMemberChanged("RedeControladora");
                }
            }
        }
        
        /// <summary>
        /// Fourth key part: required, marked [Key], at most 3 characters. Both the parent join and
        /// the child joins use it.
        /// </summary>
        [DataMember(IsRequired=true, Name="Terminal", EmitDefaultValue=true)]
        [XmlAttribute] [Editable(true)] [Key]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.TERMINAL]")]
		[Display(Name="Terminal", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(3)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey="LOJA_VENDA_PARCELAS.TERMINAL")]
        public string Terminal
        {
            get
            {
                // Same null-to-empty rule, so the three-part lookup in OnReplicationExported
                // receives "" rather than null for an unset terminal.
                if (_Terminal.IsNullOrEmpty())
                {
                    _Terminal = string.Empty;
                }
                return _Terminal;
            }
            set
            {
                // As with the other keys, the raw field is compared, so the first assignment of ""
                // to an unread entity still counts as a change.
                if (_Terminal != value)
                {
                    ValidateProperty("Terminal", value);
                    RaiseDataMemberChanging("Terminal");
                    _Terminal = value;
                    RaiseDataMemberChanged("Terminal");
                }
            }
        }
        
        /// <summary>
        /// Required text with no length attribute, edited through an EditBox. OnReplicationExported
        /// compares it with "D" when deciding whether to drop a zero-valued row.
        /// </summary>
        [DataMember(IsRequired=true, Name="TipoPgtoFk", EmitDefaultValue=true)]
        [XmlAttribute] [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.TIPO_PGTO_FK]")]
		[Display(Name="Tipo Pgto Fk", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey="LOJA_VENDA_PARCELAS.TIPO_PGTO_FK")]
        public string TipoPgtoFk
        {
            get { return _TipoPgtoFk; }
            set
            {
                if (_TipoPgtoFk != value)
                {
                    ValidateProperty("TipoPgtoFk", value);
                    RaiseDataMemberChanging("TipoPgtoFk");
                    _TipoPgtoFk = value;
                    RaiseDataMemberChanged("TipoPgtoFk");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with precision 14 and 2 decimals, declared with format N2.
        /// </summary>
        [DataMember(Name = "Troco", EmitDefaultValue = true)]
        [XmlAttribute] [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.TROCO]")]
		[Display(Name="Troco", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey="LOJA_VENDA_PARCELAS.TROCO")]
        public decimal? Troco
        {
            get { return _Troco; }
            set
            {
                if (_Troco != value)
                {
                    ValidateProperty("Troco", value);
                    RaiseDataMemberChanging("Troco");
                    _Troco = value;
                    RaiseDataMemberChanged("Troco");
                }
            }
        }
        
        /// <summary>
        /// Nullable amount with precision 14 and 2 decimals. OnReplicationExported drops a type "D"
        /// row whose payment lacks references only when this is exactly 0, e.g. 0.00, and keeps the
        /// row when it is null.
        /// </summary>
        [DataMember(Name = "Valor", EmitDefaultValue = true)]
        [XmlAttribute] [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.VALOR]")]
		[Display(Name="Valor", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey="LOJA_VENDA_PARCELAS.VALOR")]
        public decimal? Valor
        {
            get { return _Valor; }
            set
            {
                if (_Valor != value)
                {
                    ValidateProperty("Valor", value);
                    RaiseDataMemberChanging("Valor");
                    _Valor = value;
                    RaiseDataMemberChanged("Valor");
                }
            }
        }
        
        /// <summary>
        /// Nullable amount with 2 decimals and format N2, shown at display order 21.
        /// </summary>
        [DataMember(Name = "ValorCancelado", EmitDefaultValue = true)]
        [XmlAttribute] [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.VALOR_CANCELADO]")]
		[Display(Name="Valor Cancelado", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey="LOJA_VENDA_PARCELAS.VALOR_CANCELADO")]
        public decimal? ValorCancelado
        {
            get { return _ValorCancelado; }
            set
            {
                if (_ValorCancelado != value)
                {
                    ValidateProperty("ValorCancelado", value);
                    RaiseDataMemberChanging("ValorCancelado");
                    _ValorCancelado = value;
                    RaiseDataMemberChanged("ValorCancelado");
                }
            }
        }
        
        /// <summary>
        /// Nullable amount with 2 decimals. Its display order of 1 is the lowest declared in this
        /// class.
        /// </summary>
        [DataMember(Name = "ValorMoeda", EmitDefaultValue = true)]
        [XmlAttribute] [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.VALOR_MOEDA]")]
		[Display(Name="Valor Moeda", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey="LOJA_VENDA_PARCELAS.VALOR_MOEDA")]
        public decimal? ValorMoeda
        {
            get { return _ValorMoeda; }
            set
            {
                if (_ValorMoeda != value)
                {
                    ValidateProperty("ValorMoeda", value);
                    RaiseDataMemberChanging("ValorMoeda");
                    _ValorMoeda = value;
                    RaiseDataMemberChanged("ValorMoeda");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime with format "d". Its display order of 27 is the highest declared in
        /// this class.
        /// </summary>
        [DataMember(Name = "Vencimento", EmitDefaultValue = true)]
        [XmlAttribute] [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PARCELAS.VENCIMENTO]")]
		[Display(Name="Vencimento", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo= "", EdmKey="LOJA_VENDA_PARCELAS.VENCIMENTO")]
        public DateTime? Vencimento
        {
            get { return _Vencimento; }
            set
            {
                if (_Vencimento != value)
                {
                    ValidateProperty("Vencimento", value);
                    RaiseDataMemberChanging("Vencimento");
                    _Vencimento = value;
                    RaiseDataMemberChanged("Vencimento");
                }
            }
        }
        #region Associations
        #region LojaVendaPgto


		/// <summary>
		/// Parent payment, joined on CodigoFilial, LancamentoCaixa and Terminal with IsForeignKey
		/// set, so this side holds the key. [Include] lets RIA Services send it along when a query
		/// includes it, while XmlIgnore and SoapIgnore keep it out of XML output despite
		/// XmlAttribute.
		/// </summary>
		[Display(AutoGenerateField = false)]
        [DataMember(Name = "LojaVendaPgto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Association("FK_LojaVendaPgto_LojaVendaParcelas", "CodigoFilial,LancamentoCaixa,Terminal", "CodigoFilial,LancamentoCaixa,Terminal", IsForeignKey = true)]
        [Include]
        [SoapIgnore]
        [XmlIgnore]
        public LojaVendaPgto LojaVendaPgto
        {
            get { return _LojaVendaPgto; }
            set
            {
                // Unlike the data setters, this neither validates nor raises the data-member
                // changing and changed notices. It only raises PropertyChanged after the value
                // differs under !=.
                if (_LojaVendaPgto != value)
                {
                    _LojaVendaPgto = value;
                    RaisePropertyChanged("LojaVendaPgto");
                }
            }
        }
        
		#endregion
        #region LojaVendaDadosCartaoList
        

		/// <summary>
		/// Card-data children joined on all four key parts. [Composition] marks them as part of
		/// this installment's hierarchy in RIA Services, which AdjustHierarchyForSaving depends on
		/// when it links orphaned children in a change set.
		/// </summary>
		[Display(AutoGenerateField = false)]
        [DataMember(Name = "LojaVendaDadosCartaoList", EmitDefaultValue = true)]
        [XmlAttribute]
        [Association("FK_LojaVendaParcelas_LojaVendaDadosCartao", "CodigoFilial,Terminal,LancamentoCaixa,Parcela", "CodigoFilial,Terminal,LancamentoCaixa,Parcela", IsForeignKey = false)]
        [Include]
        [Composition]
        [SoapIgnore]
        [XmlIgnore]
        public IEnumerable<LojaVendaDadosCartao> LojaVendaDadosCartaoList 
        { 
            get
            {
                // Lazily stores an empty List, so callers such as AdjustHierarchyForSaving can
                // count the children without a null check. Assigning null later only leads to a
                // fresh empty list on the next read.
                if (_LojaVendaDadosCartaoList == null)
                {
                    _LojaVendaDadosCartaoList = new List<LojaVendaDadosCartao>();
                }
                return _LojaVendaDadosCartaoList;
            }
            set
            {
                // Interface-typed values compare by reference, so assigning a new array that holds
                // the same rows still raises PropertyChanged.
                if (_LojaVendaDadosCartaoList != value)
                {
                    _LojaVendaDadosCartaoList = value;
                    RaisePropertyChanged("LojaVendaDadosCartaoList");
                }
            }
        }
        #endregion
        #region LojaVendaParcelasMfeList
		

		/// <summary>
		/// MFE children, joined and composed in the same way as the card-data list and subject to
		/// the same lazy empty default.
		/// </summary>
		[Display(AutoGenerateField = false)]
        [DataMember(Name = "LojaVendaParcelasMfeList", EmitDefaultValue = true)]
        [XmlAttribute]
        [Association("FK_LojaVendaParcelas_LojaVendaParcelasMfe", "CodigoFilial,Terminal,LancamentoCaixa,Parcela", "CodigoFilial,Terminal,LancamentoCaixa,Parcela", IsForeignKey = false)]
        [Include]
        [Composition]
        [SoapIgnore]
        [XmlIgnore]
        public IEnumerable<LojaVendaParcelasMfe> LojaVendaParcelasMfeList 
        { 
            get
            {
                // Same lazy default as the card-data list, so Count() in AdjustHierarchyForSaving
                // never meets null.
                if (_LojaVendaParcelasMfeList == null)
                {
                    _LojaVendaParcelasMfeList = new List<LojaVendaParcelasMfe>();
                }
                return _LojaVendaParcelasMfeList;
            }
            set
            {
                // Reference comparison again: the new array that FillDetails assigns always raises
                // PropertyChanged.
                if (_LojaVendaParcelasMfeList != value)
                {
                    _LojaVendaParcelasMfeList = value;
                    RaisePropertyChanged("LojaVendaParcelasMfeList");
                }
            }
        }
        #endregion
		#endregion

        #region CreateMetaDataMaps
        /// <summary>
        /// This method is called only once to initialize the EdmEntityMetaData List.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's list, so maps that the base contributes are kept, and
            // this class only adds or extends the entry for its own entity set.
            var ret = base.CreateMetaDataMaps();
            // Looks up an existing map by the exact set name. FirstOrDefault returns null when
            // none exists, and only the first match is extended.
            var entityMap = ret.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_VENDA_PARCELAS").FirstOrDefault();
            if (entityMap == null)
            {
                // A new map tied to the EDM type LOJA_VENDA_PARCELAS. CheckExistence is set to
                // true only on a map created here; an existing map keeps its own setting.
                entityMap = new EdmEntityMetaData()
                {
                    EdmEntityType = typeof(Beltaro.POS9502.EDM.LOJA_VENDA_PARCELAS),
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS",
					CheckExistence = true
                }; 
                // Appended to the returned list, so the caller sees it after any base entries.
                ret.Add(entityMap);
            }
            // One map per data property, 28 in all. Source is the property on this class and
            // Target is the column, e.g. Agencia to AGENCIA, and every entry names the same entity
            // set and relation.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Agencia", Target = "AGENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Baixa", Target = "BAIXA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Banco", Target = "BANCO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
            // Targets add underscores between words, e.g. ChequeCartao to CHEQUE_CARTAO. Source is
            // a plain string, so renaming a property does not update its entry here.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ChequeCartao", Target = "CHEQUE_CARTAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoAdministradoraFk", Target = "CODIGO_ADMINISTRADORA_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
            // Key entries carry IsKey true and an empty TargetKeyName. The four keys are
            // CodigoFilial, LancamentoCaixa, Parcela and Terminal, matching the [Key] attributes
            // on the properties.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ContaCorrente", Target = "CONTA_CORRENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Cotacao", Target = "COTACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataHoraTef", Target = "DATA_HORA_TEF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Finalizacao", Target = "FINALIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdDocumentoEcfFk", Target = "ID_DOCUMENTO_ECF_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LancamentoCaixa", Target = "LANCAMENTO_CAIXA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxMetodoPgto", Target = "LX_METODO_PGTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Moeda", Target = "MOEDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NumeroAprovacaoCartao", Target = "NUMERO_APROVACAO_CARTAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NumeroLote", Target = "NUMERO_LOTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NumeroTitulo", Target = "NUMERO_TITULO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
            // Key entry for Parcela, the part that the child rows add to the parent's three.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Parcela", Target = "PARCELA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ParcelasCartao", Target = "PARCELAS_CARTAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RedeControladora", Target = "REDE_CONTROLADORA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Terminal", Target = "TERMINAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoPgtoFk", Target = "TIPO_PGTO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Troco", Target = "TROCO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
            // Only scalar data members get entries. The navigation properties LojaVendaPgto and
            // the two child lists have none.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Valor", Target = "VALOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorCancelado", Target = "VALOR_CANCELADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorMoeda", Target = "VALOR_MOEDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Vencimento", Target = "VENCIMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PARCELAS", RelationPropertyName = "LOJA_VENDA_PARCELAS" });
            // Returns the whole list, base entries first, with this set's map either appended at
            // the end or extended where the base placed it.
            return ret;
        }
        #endregion

        #region VisualStateRules

        /// <summary>
        /// Always returns null. It has no setter and no backing field, and both serializers skip
        /// it.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }

        /// <summary>
        /// Display rule for Agencia. Setting an instance equal under != raises nothing, and a
        /// different one raises PropertyChanged under the rule property's own name,
        /// "AgenciaStateRule", not the data field's name.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule AgenciaStateRule
        {
            get { return _AgenciaStateRule; }
            set
            {
                if (_AgenciaStateRule != value)
                {
                    _AgenciaStateRule = value;
                    RaisePropertyChanged("AgenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Baixa. It starts null, because no code in this class assigns any of these
        /// rules.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule BaixaStateRule
        {
            get { return _BaixaStateRule; }
            set
            {
                if (_BaixaStateRule != value)
                {
                    _BaixaStateRule = value;
                    RaisePropertyChanged("BaixaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Banco, following the same set-and-notify pattern as AgenciaStateRule.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule BancoStateRule
        {
            get { return _BancoStateRule; }
            set
            {
                if (_BancoStateRule != value)
                {
                    _BancoStateRule = value;
                    RaisePropertyChanged("BancoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for ChequeCartao. It is excluded from both serializers, so it never travels with
        /// the entity.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ChequeCartaoStateRule
        {
            get { return _ChequeCartaoStateRule; }
            set
            {
                if (_ChequeCartaoStateRule != value)
                {
                    _ChequeCartaoStateRule = value;
                    RaisePropertyChanged("ChequeCartaoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for CodigoAdministradoraFk, raised as "CodigoAdministradoraFkStateRule".
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoAdministradoraFkStateRule
        {
            get { return _CodigoAdministradoraFkStateRule; }
            set
            {
                if (_CodigoAdministradoraFkStateRule != value)
                {
                    _CodigoAdministradoraFkStateRule = value;
                    RaisePropertyChanged("CodigoAdministradoraFkStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the key field CodigoFilial. It is independent of the key value itself and of
        /// the getter's normalization.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoFilialStateRule
        {
            get { return _CodigoFilialStateRule; }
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
        /// Rule for ContaCorrente, following the same pattern.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ContaCorrenteStateRule
        {
            get { return _ContaCorrenteStateRule; }
            set
            {
                if (_ContaCorrenteStateRule != value)
                {
                    _ContaCorrenteStateRule = value;
                    RaisePropertyChanged("ContaCorrenteStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Cotacao, following the same pattern.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CotacaoStateRule
        {
            get { return _CotacaoStateRule; }
            set
            {
                if (_CotacaoStateRule != value)
                {
                    _CotacaoStateRule = value;
                    RaisePropertyChanged("CotacaoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for DataHoraTef, raised as "DataHoraTefStateRule" when it changes.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataHoraTefStateRule
        {
            get { return _DataHoraTefStateRule; }
            set
            {
                if (_DataHoraTefStateRule != value)
                {
                    _DataHoraTefStateRule = value;
                    RaisePropertyChanged("DataHoraTefStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for DataParaTransferencia. The card-data and MFE holders below keep separate rules
        /// with this same column name for their own rows.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get { return _DataParaTransferenciaStateRule; }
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
        /// Rule for Finalizacao, following the same pattern.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FinalizacaoStateRule
        {
            get { return _FinalizacaoStateRule; }
            set
            {
                if (_FinalizacaoStateRule != value)
                {
                    _FinalizacaoStateRule = value;
                    RaisePropertyChanged("FinalizacaoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for IdDocumentoEcfFk, following the same pattern.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdDocumentoEcfFkStateRule
        {
            get { return _IdDocumentoEcfFkStateRule; }
            set
            {
                if (_IdDocumentoEcfFkStateRule != value)
                {
                    _IdDocumentoEcfFkStateRule = value;
                    RaisePropertyChanged("IdDocumentoEcfFkStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the key field LancamentoCaixa, which the child holders also carry for their own
        /// rows.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule LancamentoCaixaStateRule
        {
            get { return _LancamentoCaixaStateRule; }
            set
            {
                if (_LancamentoCaixaStateRule != value)
                {
                    _LancamentoCaixaStateRule = value;
                    RaisePropertyChanged("LancamentoCaixaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for LxMetodoPgto, following the same pattern.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule LxMetodoPgtoStateRule
        {
            get { return _LxMetodoPgtoStateRule; }
            set
            {
                if (_LxMetodoPgtoStateRule != value)
                {
                    _LxMetodoPgtoStateRule = value;
                    RaisePropertyChanged("LxMetodoPgtoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Moeda. Assigning it never touches the Moeda value or its validation.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule MoedaStateRule
        {
            get { return _MoedaStateRule; }
            set
            {
                if (_MoedaStateRule != value)
                {
                    _MoedaStateRule = value;
                    RaisePropertyChanged("MoedaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for NumeroAprovacaoCartao, following the same pattern.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule NumeroAprovacaoCartaoStateRule
        {
            get { return _NumeroAprovacaoCartaoStateRule; }
            set
            {
                if (_NumeroAprovacaoCartaoStateRule != value)
                {
                    _NumeroAprovacaoCartaoStateRule = value;
                    RaisePropertyChanged("NumeroAprovacaoCartaoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for NumeroLote, following the same pattern.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule NumeroLoteStateRule
        {
            get { return _NumeroLoteStateRule; }
            set
            {
                if (_NumeroLoteStateRule != value)
                {
                    _NumeroLoteStateRule = value;
                    RaisePropertyChanged("NumeroLoteStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for NumeroTitulo, following the same pattern.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule NumeroTituloStateRule
        {
            get { return _NumeroTituloStateRule; }
            set
            {
                if (_NumeroTituloStateRule != value)
                {
                    _NumeroTituloStateRule = value;
                    RaisePropertyChanged("NumeroTituloStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the key field Parcela, separate from the Parcela rule in each child holder.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ParcelaStateRule
        {
            get { return _ParcelaStateRule; }
            set
            {
                if (_ParcelaStateRule != value)
                {
                    _ParcelaStateRule = value;
                    RaisePropertyChanged("ParcelaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for ParcelasCartao, following the same pattern.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ParcelasCartaoStateRule
        {
            get { return _ParcelasCartaoStateRule; }
            set
            {
                if (_ParcelasCartaoStateRule != value)
                {
                    _ParcelasCartaoStateRule = value;
                    RaisePropertyChanged("ParcelasCartaoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for RedeControladora, following the same pattern.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule RedeControladoraStateRule
        {
            get { return _RedeControladoraStateRule; }
            set
            {
                if (_RedeControladoraStateRule != value)
                {
                    _RedeControladoraStateRule = value;
                    RaisePropertyChanged("RedeControladoraStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for the key field Terminal.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TerminalStateRule
        {
            get { return _TerminalStateRule; }
            set
            {
                if (_TerminalStateRule != value)
                {
                    _TerminalStateRule = value;
                    RaisePropertyChanged("TerminalStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for TipoPgtoFk. It affects nothing in OnReplicationExported, which reads only the
        /// value.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TipoPgtoFkStateRule
        {
            get { return _TipoPgtoFkStateRule; }
            set
            {
                if (_TipoPgtoFkStateRule != value)
                {
                    _TipoPgtoFkStateRule = value;
                    RaisePropertyChanged("TipoPgtoFkStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Troco, following the same pattern.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TrocoStateRule
        {
            get { return _TrocoStateRule; }
            set
            {
                if (_TrocoStateRule != value)
                {
                    _TrocoStateRule = value;
                    RaisePropertyChanged("TrocoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Valor, independent of the export check on the amount.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ValorStateRule
        {
            get { return _ValorStateRule; }
            set
            {
                if (_ValorStateRule != value)
                {
                    _ValorStateRule = value;
                    RaisePropertyChanged("ValorStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for ValorCancelado, following the same pattern.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ValorCanceladoStateRule
        {
            get { return _ValorCanceladoStateRule; }
            set
            {
                if (_ValorCanceladoStateRule != value)
                {
                    _ValorCanceladoStateRule = value;
                    RaisePropertyChanged("ValorCanceladoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for ValorMoeda, following the same pattern.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ValorMoedaStateRule
        {
            get { return _ValorMoedaStateRule; }
            set
            {
                if (_ValorMoedaStateRule != value)
                {
                    _ValorMoedaStateRule = value;
                    RaisePropertyChanged("ValorMoedaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule for Vencimento, the last of the 28 per-field rules.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule VencimentoStateRule
        {
            get { return _VencimentoStateRule; }
            set
            {
                if (_VencimentoStateRule != value)
                {
                    _VencimentoStateRule = value;
                    RaisePropertyChanged("VencimentoStateRule");
                }
            }
        }

        /// <summary>
        /// Created on first read and kept for the entity's lifetime. With no setter, callers change
        /// the inner rules instead of replacing the holder, and creating it raises no
        /// PropertyChanged on the entity.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public LojaVendaDadosCartaoVisualStateRule LojaVendaDadosCartaoListStateRule
        {
            get
            {
                if (_LojaVendaDadosCartaoListStateRule == null)
                {
                    _LojaVendaDadosCartaoListStateRule = new LojaVendaDadosCartaoVisualStateRule();
                }
                return _LojaVendaDadosCartaoListStateRule;
            }
        }

        /// <summary>
        /// Same lazy, setter-less holder for the MFE child list's rules.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public LojaVendaParcelasMfeVisualStateRule LojaVendaParcelasMfeListStateRule
        {
            get
            {
                if (_LojaVendaParcelasMfeListStateRule == null)
                {
                    _LojaVendaParcelasMfeListStateRule = new LojaVendaParcelasMfeVisualStateRule();
                }
                return _LojaVendaParcelasMfeListStateRule;
            }
        }

        /// <summary>
        /// Holds one display rule per card-data child column plus All, and raises its own
        /// PropertyChanged, separate from the parent entity's notices.
        /// </summary>
        public class LojaVendaDadosCartaoVisualStateRule : INotifyPropertyChanged
        {
            /// <summary>
            /// Backing field for All. Nothing in this class combines it with the per-column rules;
            /// it is stored and raised like them.
            /// </summary>
            private VisualStateRule _All;
            private VisualStateRule _CodigoFilial;
            private VisualStateRule _DataExpiracaoCartao;
            private VisualStateRule _DataParaTransferencia;
            private VisualStateRule _LancamentoCaixa;
            private VisualStateRule _NumeroFinalCartao;
            private VisualStateRule _NumeroInicialCartao;
            private VisualStateRule _Parcela;
            private VisualStateRule _Terminal;
            private VisualStateRule _TitularCartao;

            /// <summary>
            /// Event for listeners of this holder alone. Nothing in this class subscribes to it.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Invokes subscribers only when PropertyChanged.IsNull() is false, passing this holder
            /// as the sender. It is virtual, so a subclass can intercept every notice.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if (!PropertyChanged.IsNull())
                {
                    PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Wraps the name in PropertyChangedEventArgs. Each setter below passes its own
            /// property name.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Setting a rule that differs under != raises "All". Assigning an equal value raises
            /// nothing.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule All
            {
                get { return _All; }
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
            /// Rule for the child's CodigoFilial column, raised as "CodigoFilial" on this holder,
            /// not on the entity.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule CodigoFilial
            {
                get { return _CodigoFilial; }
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
            /// Rule for DataExpiracaoCartao, a column that exists only on the card-data children.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule DataExpiracaoCartao
            {
                get { return _DataExpiracaoCartao; }
                set
                {
                    if (_DataExpiracaoCartao != value)
                    {
                        _DataExpiracaoCartao = value;
                        RaisePropertyChanged("DataExpiracaoCartao");
                    }
                }
            }

            /// <summary>
            /// Rule for the child's DataParaTransferencia column.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule DataParaTransferencia
            {
                get { return _DataParaTransferencia; }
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
            /// Rule for the child's LancamentoCaixa key column.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule LancamentoCaixa
            {
                get { return _LancamentoCaixa; }
                set
                {
                    if (_LancamentoCaixa != value)
                    {
                        _LancamentoCaixa = value;
                        RaisePropertyChanged("LancamentoCaixa");
                    }
                }
            }

            /// <summary>
            /// Rule for NumeroFinalCartao.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule NumeroFinalCartao
            {
                get { return _NumeroFinalCartao; }
                set
                {
                    if (_NumeroFinalCartao != value)
                    {
                        _NumeroFinalCartao = value;
                        RaisePropertyChanged("NumeroFinalCartao");
                    }
                }
            }

            /// <summary>
            /// Rule for NumeroInicialCartao.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule NumeroInicialCartao
            {
                get { return _NumeroInicialCartao; }
                set
                {
                    if (_NumeroInicialCartao != value)
                    {
                        _NumeroInicialCartao = value;
                        RaisePropertyChanged("NumeroInicialCartao");
                    }
                }
            }

            /// <summary>
            /// Rule for the child's Parcela column, one of the four join parts.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Parcela
            {
                get { return _Parcela; }
                set
                {
                    if (_Parcela != value)
                    {
                        _Parcela = value;
                        RaisePropertyChanged("Parcela");
                    }
                }
            }

            /// <summary>
            /// Rule for the child's Terminal column.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Terminal
            {
                get { return _Terminal; }
                set
                {
                    if (_Terminal != value)
                    {
                        _Terminal = value;
                        RaisePropertyChanged("Terminal");
                    }
                }
            }

            /// <summary>
            /// Rule for TitularCartao, the last of the ten fields in this holder.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule TitularCartao
            {
                get { return _TitularCartao; }
                set
                {
                    if (_TitularCartao != value)
                    {
                        _TitularCartao = value;
                        RaisePropertyChanged("TitularCartao");
                    }
                }
            }
        }

        /// <summary>
        /// Same shape as the card-data holder, with 15 rule fields for the MFE child columns plus
        /// All, and its own PropertyChanged event.
        /// </summary>
        public class LojaVendaParcelasMfeVisualStateRule : INotifyPropertyChanged
        {
            private VisualStateRule _All;
            private VisualStateRule _CodigoFilial;
            private VisualStateRule _Cstat;
            private VisualStateRule _DataParaTransferencia;
            private VisualStateRule _IdFila;
            private VisualStateRule _IdPagamento;
            private VisualStateRule _IdPagamentoFinal;
            private VisualStateRule _IdReferenciaClient;
            private VisualStateRule _IdReferenciaClientInicial;
            private VisualStateRule _IndicaCartaoConciliado;
            private VisualStateRule _LancamentoCaixa;
            private VisualStateRule _Parcela;
            private VisualStateRule _Pendente;
            private VisualStateRule _Retorno;
            private VisualStateRule _Terminal;

            /// <summary>
            /// Listeners here hear only changes to MFE rules, never card-data or entity notices.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Same IsNull() guard and sender as in the card-data holder; it is also virtual.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if (!PropertyChanged.IsNull())
                {
                    PropertyChanged(this, e);
                }
            }

            /// <summary>
            /// Builds the event arguments from the given name.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// All for the MFE rows. It is raised as "All" on this holder only.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule All
            {
                get { return _All; }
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
            /// Rule for the MFE child's CodigoFilial column.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule CodigoFilial
            {
                get { return _CodigoFilial; }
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
            /// Rule for Cstat.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Cstat
            {
                get { return _Cstat; }
                set
                {
                    if (_Cstat != value)
                    {
                        _Cstat = value;
                        RaisePropertyChanged("Cstat");
                    }
                }
            }

            /// <summary>
            /// Rule for the MFE child's DataParaTransferencia column.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule DataParaTransferencia
            {
                get { return _DataParaTransferencia; }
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
            /// Rule for IdFila.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule IdFila
            {
                get { return _IdFila; }
                set
                {
                    if (_IdFila != value)
                    {
                        _IdFila = value;
                        RaisePropertyChanged("IdFila");
                    }
                }
            }

            /// <summary>
            /// Rule for IdPagamento.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule IdPagamento
            {
                get { return _IdPagamento; }
                set
                {
                    if (_IdPagamento != value)
                    {
                        _IdPagamento = value;
                        RaisePropertyChanged("IdPagamento");
                    }
                }
            }

            /// <summary>
            /// Rule for IdPagamentoFinal, kept separate from IdPagamento.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule IdPagamentoFinal
            {
                get { return _IdPagamentoFinal; }
                set
                {
                    if (_IdPagamentoFinal != value)
                    {
                        _IdPagamentoFinal = value;
                        RaisePropertyChanged("IdPagamentoFinal");
                    }
                }
            }

            /// <summary>
            /// Rule for IdReferenciaClient.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule IdReferenciaClient
            {
                get { return _IdReferenciaClient; }
                set
                {
                    if (_IdReferenciaClient != value)
                    {
                        _IdReferenciaClient = value;
                        RaisePropertyChanged("IdReferenciaClient");
                    }
                }
            }

            /// <summary>
            /// Rule for IdReferenciaClientInicial, kept separate from IdReferenciaClient.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule IdReferenciaClientInicial
            {
                get { return _IdReferenciaClientInicial; }
                set
                {
                    if (_IdReferenciaClientInicial != value)
                    {
                        _IdReferenciaClientInicial = value;
                        RaisePropertyChanged("IdReferenciaClientInicial");
                    }
                }
            }

            /// <summary>
            /// Rule for IndicaCartaoConciliado.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule IndicaCartaoConciliado
            {
                get { return _IndicaCartaoConciliado; }
                set
                {
                    if (_IndicaCartaoConciliado != value)
                    {
                        _IndicaCartaoConciliado = value;
                        RaisePropertyChanged("IndicaCartaoConciliado");
                    }
                }
            }

            /// <summary>
            /// Rule for the MFE child's LancamentoCaixa key column.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule LancamentoCaixa
            {
                get { return _LancamentoCaixa; }
                set
                {
                    if (_LancamentoCaixa != value)
                    {
                        _LancamentoCaixa = value;
                        RaisePropertyChanged("LancamentoCaixa");
                    }
                }
            }

            /// <summary>
            /// Rule for the MFE child's Parcela column.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Parcela
            {
                get { return _Parcela; }
                set
                {
                    if (_Parcela != value)
                    {
                        _Parcela = value;
                        RaisePropertyChanged("Parcela");
                    }
                }
            }

            /// <summary>
            /// Rule for Pendente.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Pendente
            {
                get { return _Pendente; }
                set
                {
                    if (_Pendente != value)
                    {
                        _Pendente = value;
                        RaisePropertyChanged("Pendente");
                    }
                }
            }

            /// <summary>
            /// Rule for Retorno.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Retorno
            {
                get { return _Retorno; }
                set
                {
                    if (_Retorno != value)
                    {
                        _Retorno = value;
                        RaisePropertyChanged("Retorno");
                    }
                }
            }

            /// <summary>
            /// Rule for the MFE child's Terminal column, the last setter in this holder.
            /// </summary>
            [IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Terminal
            {
                get { return _Terminal; }
                set
                {
                    if (_Terminal != value)
                    {
                        _Terminal = value;
                        RaisePropertyChanged("Terminal");
                    }
                }
            }
        }
        #endregion

		#endregion
    }
	#endregion
}
