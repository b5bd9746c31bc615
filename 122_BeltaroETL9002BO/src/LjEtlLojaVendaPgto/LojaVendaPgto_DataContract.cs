/*
 * A payment record is keyed by branch code, cash entry and terminal, and it links to two child
 * collections: installments and sales. FillDetails builds the read graph top-down. It queries each
 * child type through the domain service, keeps the rows whose keys match this record, and recurses
 * into every child kept. AdjustHierarchyForSaving works on an incoming change set instead. It
 * attaches child entries that have no parent yet to this record, writing back-references and
 * change-set index maps in both directions. Every scalar property shown uses the same setter
 * sequence: compare, validate, raise changing, assign, raise changed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.ETL9002.BO;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    [BeltaroPublicationViewAttribute(EdmName="Beltaro.POS9502.EDM.POS9502", IsUpdatable=false, PrimaryKeys="LOJA_VENDA_PGTO.CODIGO_FILIAL,LOJA_VENDA_PGTO.LANCAMENTO_CAIXA,LOJA_VENDA_PGTO.TERMINAL"), Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaVendaPgtoDomainService:LxStatusVenda];CompositionHierarchy[LojaVendaPgto,LojaVendaPgto.LojaVendaParcelas,LojaVendaParcelas.LojaVendaDadosCartao,LojaVendaParcelas.LojaVendaParcelasMfe,LojaVendaPgto.LojaVenda,LojaVenda.LojaVendaVendedores,LojaVenda.LojaVendaTroca,LojaVendaTroca.LojaVendaTrocaOrigem,LojaVendaTroca.LojaVendaTrocaOms,LojaVenda.LojaVendaProduto,LojaVenda.LojaVendaPromocao,LojaVendaPromocao.LojaVendaPromocaoCupom];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_VENDA_PGTO];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;\r\n            if (_lancamentoCaixa == null) _lancamentoCaixa =  String.Empty;\r\n            if (_terminal == null) _terminal =  String.Empty;")]
    [DataContract(IsReference=false, Name="LojaVendaPgto")]
    public partial class LojaVendaPgto : Entity
    {
        /// <summary>
        /// Both child queries get the same serialized search, so one filter string limits every
        /// level of the hierarchy. Installments load first, then sales. Each child's own
        /// FillDetails then loads its own children, so one call on this record fills the whole
        /// composition tree beneath it.
        /// </summary>
        public virtual void FillDetails(LjEtlLojaVendaPgtoDomainService context, string serializedEntitySearch = null)
        {
            // A child matches only when all three key parts match this record. CodigoFilial never
            // reads as null, so a record with no branch code matches children whose branch code is
            // an empty string. ToArray runs the query once and stores a fixed list, so iterating
            // it again does not query again.
            this.LojaVendaParcelasList = context.GetLojaVendaParcelasByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.CodigoFilial == this.CodigoFilial && r.LancamentoCaixa == this.LancamentoCaixa && r.Terminal == this.Terminal).ToArray();
            foreach (LojaVendaParcelas item in this.LojaVendaParcelasList)
            {
                (item).FillDetails(context, serializedEntitySearch);
            }
            // Sales link through their foreign-key fields TerminalFk and LancamentoCaixaFk, not
            // through fields named like this record's own key. The Terminal-to-TerminalFk pairing
            // must be kept if either side is renamed.
            this.LojaVendaList = context.GetLojaVendaByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.CodigoFilial == this.CodigoFilial && r.TerminalFk == this.Terminal && r.LancamentoCaixaFk == this.LancamentoCaixa).ToArray();
            foreach (LojaVenda item in this.LojaVendaList)
            {
                (item).FillDetails(context, serializedEntitySearch);
            }
        }

        /// <summary>
        /// Changes arrive as a flat change set with no parent/child links filled in. This method
        /// finds matching child entries, sets their parent reference to this record and records the
        /// links as index arrays into ChangeSetEntries. It returns true only if at least one child
        /// was attached.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Stays false unless one of the two blocks below attaches children, so the caller can
            // tell whether the change-set graph was modified.
            bool changedGraph = false;
            // An entry qualifies only if it is an installment with no parent reference, null
            // Associations and null OriginalAssociations, and all three keys equal this record's.
            // Entries already wired by the client or by an earlier pass are skipped.
            List<ChangeSetEntry> LojaVendaParcelasEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaVendaParcelas && ((LojaVendaParcelas)e.Entity).LojaVendaPgto == null && e.Associations == null && e.OriginalAssociations == null && ((LojaVendaParcelas)e.Entity).CodigoFilial == this.CodigoFilial && ((LojaVendaParcelas)e.Entity).LancamentoCaixa == this.LancamentoCaixa && ((LojaVendaParcelas)e.Entity).Terminal == this.Terminal).ToList();
            // Children are adopted only when this record's installment list is empty. A list that
            // already holds items is left untouched, even if more matching entries exist in the
            // change set.
            if (LojaVendaParcelasEntities.Count > 0 && this.LojaVendaParcelasList.Count() == 0)
            {
                // ToList copies the matched entities into a new list that replaces the empty one.
                this.LojaVendaParcelasList = LojaVendaParcelasEntities.Select(e => (LojaVendaParcelas)e.Entity).ToList();
                List<int> indexes = new List<int>();
                // This is the parent's position in ChangeSetEntries, stored in each child's
                // association. Example: parent at index 0, installments at 3 and 5. Each child
                // gets "LojaVendaPgto" → {0}, and the parent gets "LojaVendaParcelasList" → {3,
                // 5}.
                int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry e in LojaVendaParcelasEntities)
                {
                    // Indexes are collected in the order the Where returned the entries, which is
                    // their order in the change set.
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(e));
                    ((LojaVendaParcelas)e.Entity).LojaVendaPgto = this;
                    // The filter guaranteed this child's Associations was null, so a new
                    // dictionary is created rather than merged into.
                    e.Associations = new Dictionary<String, Int32[]>();
                    e.Associations.Add("LojaVendaPgto", new Int32[] { entityIndex });
                    ((LojaVendaParcelas)e.Entity).AdjustHierarchyForSaving(e, changeSet);
                }
                // Set once per block, after all children in the block have been wired.
                changedGraph = true;
                // The parent may already have an Associations dictionary, from the client or from
                // the earlier installment block, so it is created only when missing.
                // Dictionary.Add throws if the key is already present.
                if (entity.Associations == null) { entity.Associations = new Dictionary<String, Int32[]>(); }
                entity.Associations.Add("LojaVendaParcelasList", indexes.ToArray());
            }

            // Same matching as for installments, but sales compare their TerminalFk and
            // LancamentoCaixaFk fields against this record's Terminal and LancamentoCaixa.
            List<ChangeSetEntry> LojaVendaEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaVenda && ((LojaVenda)e.Entity).LojaVendaPgto == null && e.Associations == null && e.OriginalAssociations == null && ((LojaVenda)e.Entity).CodigoFilial == this.CodigoFilial && ((LojaVenda)e.Entity).TerminalFk == this.Terminal && ((LojaVenda)e.Entity).LancamentoCaixaFk == this.LancamentoCaixa).ToList();
            // As with installments, sales are adopted only into an empty list.
            if (LojaVendaEntities.Count > 0 && this.LojaVendaList.Count() == 0)
            {
                this.LojaVendaList = LojaVendaEntities.Select(e => (LojaVenda)e.Entity).ToList();
                List<int> indexes = new List<int>();
                // Computed again here because the installment block may not have run.
                int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry e in LojaVendaEntities)
                {
                    // Each index points to a sale entry in ChangeSetEntries and ends up in the
                    // parent's "LojaVendaList" association.
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(e));
                    ((LojaVenda)e.Entity).LojaVendaPgto = this;
                    e.Associations = new Dictionary<String, Int32[]>();
                    e.Associations.Add("LojaVendaPgto", new Int32[] { entityIndex });
                    ((LojaVenda)e.Entity).AdjustHierarchyForSaving(e, changeSet);
                }
                // Also set true when only sales were attached, so either block alone makes the
                // method return true.
                changedGraph = true;
                if (entity.Associations == null) { entity.Associations = new Dictionary<String, Int32[]>(); }
                // If installments were attached first, this adds a second key to the same
                // dictionary.
                entity.Associations.Add("LojaVendaList", indexes.ToArray());
            }
            // True if either child type was attached, false if the change set held nothing to
            // adopt.
            return changedGraph;
        }

        #region Atributos

        /// <summary>
        /// Backing fields for the data members. They are read and written only through the matching
        /// properties, which raise the change notifications.
        /// </summary>
        private string _CaixaVendedorFk;

        private Nullable<short> _CanceladoFiscal;

        private string _CodFormaPgto;

        private string _CodigoFilial;

        private Nullable<System.DateTime> _Data;

        private Nullable<System.DateTime> _DataParaTransferencia;

        private Nullable<System.Decimal> _DescontoPgto;

        /// <summary>
        /// Unlike most numeric fields here, this one is a plain decimal and cannot hold null.
        /// </summary>
        private System.Decimal _DescontoPgtoCanc;

        private Nullable<System.DateTime> _Digitacao;

        private Nullable<System.Decimal> _Fator;

        private Nullable<System.Guid> _GuidVendaSat;

        private Nullable<int> _IdDocumentoEcfTrocaFk;

        private Nullable<int> _IdDocumentoEcfValeFk;

        private string _IdEquipamento;

        private string _LancamentoCaixa;

        private Nullable<int> _NumeroCcf;

        private string _NumeroCupomFiscal;

        private string _NumeroFiscalCancelamento;

        private string _NumeroFiscalIpi;

        private string _NumeroFiscalTroca;

        private string _NumeroFiscalVenda;

        private string _NumeroFiscalVinculada;

        private string _NumeroNfOrdem;

        private string _PeriodoFechamento;

        private string _SerieNfCancelamento;

        private string _SerieNfEntrada;

        private string _SerieNfIpi;

        private string _SerieNfOrdem;

        private string _SerieNfSaida;

        private string _SerieNfVinculada;

        private string _Terminal;

        private Nullable<System.Decimal> _TotalVenda;

        private Nullable<System.Decimal> _ValorCancelado;

        private bool _VendaFinalizada;

        private string _FiltroRep;

        private string _TabelaRep;

        /// <summary>
        /// Filled either by FillDetails from queries or by AdjustHierarchyForSaving from change-set
        /// entries. Both methods assign the whole collection rather than adding to it.
        /// </summary>
        private IEnumerable<LojaVenda> _LojaVendaList;

        private IEnumerable<LojaVendaParcelas> _LojaVendaParcelasList;

        /// <summary>
        /// Visual state rules, one per property name, held alongside the data fields.
        /// </summary>
        private VisualStateRule _CaixaVendedorFkStateRule;

        private VisualStateRule _CanceladoFiscalStateRule;

        private VisualStateRule _CodFormaPgtoStateRule;

        private VisualStateRule _CodigoFilialStateRule;

        private VisualStateRule _DataStateRule;

        private VisualStateRule _DataParaTransferenciaStateRule;

        private VisualStateRule _DescontoPgtoStateRule;

        private VisualStateRule _DescontoPgtoCancStateRule;

        private VisualStateRule _DigitacaoStateRule;

        private VisualStateRule _FatorStateRule;

        private VisualStateRule _GuidVendaSatStateRule;

        private VisualStateRule _IdDocumentoEcfTrocaFkStateRule;

        private VisualStateRule _IdDocumentoEcfValeFkStateRule;

        private VisualStateRule _IdEquipamentoStateRule;

        private VisualStateRule _LancamentoCaixaStateRule;

        private VisualStateRule _NumeroCcfStateRule;

        private VisualStateRule _NumeroCupomFiscalStateRule;

        private VisualStateRule _NumeroFiscalCancelamentoStateRule;

        private VisualStateRule _NumeroFiscalIpiStateRule;

        private VisualStateRule _NumeroFiscalTrocaStateRule;

        private VisualStateRule _NumeroFiscalVendaStateRule;

        private VisualStateRule _NumeroFiscalVinculadaStateRule;

        private VisualStateRule _NumeroNfOrdemStateRule;

        private VisualStateRule _PeriodoFechamentoStateRule;

        private VisualStateRule _SerieNfCancelamentoStateRule;

        private VisualStateRule _SerieNfEntradaStateRule;

        private VisualStateRule _SerieNfIpiStateRule;

        private VisualStateRule _SerieNfOrdemStateRule;

        private VisualStateRule _SerieNfSaidaStateRule;

        private VisualStateRule _SerieNfVinculadaStateRule;

        private VisualStateRule _TerminalStateRule;

        private VisualStateRule _TotalVendaStateRule;

        private VisualStateRule _ValorCanceladoStateRule;

        private VisualStateRule _VendaFinalizadaStateRule;

        private VisualStateRule _FiltroRepStateRule;

        private VisualStateRule _TabelaRepStateRule;

        /// <summary>
        /// The rules for the two child collections use types specific to the child entity, unlike
        /// the scalar rules above.
        /// </summary>
        private LojaVendaParcelasVisualStateRule _LojaVendaParcelasListStateRule;

        private LojaVendaVisualStateRule _LojaVendaListStateRule;
        
        #endregion
    
        #region Propriedades
        
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.CAIXA_VENDEDOR_FK]")]
        [DataMember(Name="CaixaVendedorFk")]
        [Editable(true), Display(Name="Caixa Vendedor Fk", GroupName="", Description="", Order=11, AutoGenerateField=true, ResourceType=null), RoundtripOriginalAttribute(), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_PGTO.CAIXA_VENDEDOR_FK"), XmlAttribute()]
        public string CaixaVendedorFk
        {
            get
            {
                return this._CaixaVendedorFk;
            }
            // Assigning an equal value does nothing, so no validation or notifications run for it.
            // Otherwise validation runs before the changing notification and before the field is
            // written.
            set
            {
                if ((_CaixaVendedorFk != value))
                {
                    this.ValidateProperty("CaixaVendedorFk", value);
                    this.RaiseDataMemberChanging("CaixaVendedorFk");
                    this._CaixaVendedorFk = value;
                    this.RaiseDataMemberChanged("CaixaVendedorFk");
                }
            }
        }
        
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.CANCELADO_FISCAL]")]
        [DataMember(Name="CanceladoFiscal")]
        [Editable(true), Display(Name="Cancelado Fiscal", GroupName="", Description="", Order=18, AutoGenerateField=true, ResourceType=null), RoundtripOriginalAttribute(), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_PGTO.CANCELADO_FISCAL"), XmlAttribute()]
        public Nullable<short> CanceladoFiscal
        {
            get
            {
                return this._CanceladoFiscal;
            }
            set
            {
                // Nullable comparison: null versus a number counts as a change, while null versus
                // null does not.
                if ((_CanceladoFiscal != value))
                {
                    this.ValidateProperty("CanceladoFiscal", value);
                    this.RaiseDataMemberChanging("CanceladoFiscal");
                    this._CanceladoFiscal = value;
                    this.RaiseDataMemberChanged("CanceladoFiscal");
                }
            }
        }
        
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.COD_FORMA_PGTO]")]
        [BeltaroStringLength(2)]
        [DataMember(Name="CodFormaPgto")]
        [Editable(true), Display(Name="Cod Forma Pgto", GroupName="", Description="", Order=6, AutoGenerateField=true, ResourceType=null), RoundtripOriginalAttribute(), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_PGTO.COD_FORMA_PGTO"), XmlAttribute()]
        public string CodFormaPgto
        {
            get
            {
                return this._CodFormaPgto;
            }
            set
            {
                // String comparison is by value, so assigning an equal string with different
                // identity is ignored.
                if ((_CodFormaPgto != value))
                {
                    this.ValidateProperty("CodFormaPgto", value);
                    this.RaiseDataMemberChanging("CodFormaPgto");
                    this._CodFormaPgto = value;
                    this.RaiseDataMemberChanged("CodFormaPgto");
                }
            }
        }
        
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.CODIGO_FILIAL]")]
        [Key()]
        [BeltaroStringLength(6)]
        [DataMember(IsRequired=true, Name="CodigoFilial")]
        [Editable(true), Display(Name="Codigo Filial", GroupName="", Description="", Order=9, AutoGenerateField=true, ResourceType=null), BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false), RoundtripOriginalAttribute(), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_PGTO.CODIGO_FILIAL"), XmlAttribute()]
        public string CodigoFilial
        {
            // A null or empty code is turned into an empty string here, so readers such as the key
            // filters in FillDetails never see null. Reading the property writes the field but
            // raises no change notification.
            get
            {
                if (this._CodigoFilial.IsNullOrEmpty())
                { 
                    _CodigoFilial = String.Empty; 
                }
                return this._CodigoFilial;
            }
            set
            {
                // The field may hold null until first read. Assigning null when the getter has
                // already stored an empty string counts as a change and raises notifications.
                if ((_CodigoFilial != value))
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PGTO.DATA]")]
        [DataMember(Name="Data")]
        [Editable(true), Display(Name="Data", GroupName="", Description="", Order=10, AutoGenerateField=true, ResourceType=null), RoundtripOriginalAttribute(), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_VENDA_PGTO.DATA"), XmlAttribute()]
        public Nullable<System.DateTime> Data
        {
            get
            {
                return this._Data;
            }
            set
            {
                // Comparison of nullable dates includes the time part, so the same day at a
                // different time counts as a change.
                if ((_Data != value))
                {
                    this.ValidateProperty("Data", value);
                    this.RaiseDataMemberChanging("Data");
                    this._Data = value;
                    this.RaiseDataMemberChanged("Data");
                }
            }
        }
        #endregion
    }
}
