/*
 * Entity mapped to the LOJA_VENDA table of the POS9508 model, keyed by CodigoFilial, DataVenda and
 * Ticket, with 43 persisted scalar properties, a LojaVendaPgto parent reference and four child
 * collections. FillDetails fills the LojaVendaTroca, LojaVendaProduto, LojaVendaVendedores and
 * LojaVendaPromocao lists from the domain service context, keeps only rows that share this
 * entity's three key values, and recurses into Troca and Promocao rows. AdjustHierarchyForSaving
 * applies the same key match to an incoming change set and links unlinked child entries to this
 * parent through back-references and position maps. CreateMetaDataMaps pairs each property with
 * its column, and the VisualStateRule members carry UI state that neither serializer writes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    #region LojaVenda

    /// <summary>
    /// The SubQueryInfo template joins a LOJA_VENDA row to its LOJA_VENDA_PGTO parent on
    /// CODIGO_FILIAL, TERMINAL and LANCAMENTO_CAIXA, the same three columns the LojaVendaPgto
    /// association uses. The publication view below instead lists CODIGO_FILIAL, DATA_VENDA and
    /// TICKET as primary keys, which are the columns behind the three [Key] properties. Changing
    /// either column set means changing the matching properties, association attributes and
    /// metadata entries together.
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_VENDA as #Alias#  where #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.TERMINAL == #ParentAlias#.TERMINAL && #Alias#.LANCAMENTO_CAIXA == #ParentAlias#.LANCAMENTO_CAIXA];EdmEntityName[LOJA_VENDA];EdmParentEntityName[LOJA_VENDA_PGTO];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_VENDA.CODIGO_FILIAL,LOJA_VENDA.DATA_VENDA,LOJA_VENDA.TICKET", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_ticket == null) _ticket =  String.Empty;")]
    [DataContract(IsReference = false, Name = "LojaVenda")]
    [Serializable()]
    
    public class LojaVenda : Entity
    {
        /// <summary>
        /// Backing fields for the 43 persisted properties, one for each entry CreateMetaDataMaps
        /// adds. The nullable value types (int?, short?, decimal?, DateTime?, bool?) allow null,
        /// while _DataVenda and _TicketImpresso always hold a value. Each field is written only by
        /// its setter, except _CodigoFilial and _Ticket, which their getters may also overwrite
        /// with String.Empty.
        /// </summary>
        private int? _CodFidelidadePrograma;
        private int? _CodFidelidadeResgate;
        private string _CodigoCliente;
        private string _CodigoDesconto;
        private string _CodigoFilial;
        private string _CodigoFilialPgto;
        private string _CodigoTabPreco;
        private decimal? _Comissao;
        private string _CpfCgcEcf;
        private DateTime? _DataDigitacao;
        private DateTime? _DataHoraCancelamento;
        private DateTime? _DataParaTransferencia;
        /// <summary>
        /// A new instance holds DateTime.MinValue here until the setter assigns a value. Because
        /// the field is part of the key, FillDetails and AdjustHierarchyForSaving compare it with
        /// ==, and that comparison includes the time of day. A child whose DataVenda differs from
        /// the parent's by a single second therefore does not match.
        /// </summary>
        private DateTime _DataVenda;
        private decimal? _Desconto;
        private decimal? _Fator;
        private string _GerenteLoja;
        private string _GerentePeriodo;
        private int? _IdIntermediador;
        private short? _IdMotivoDevolucao;
        /// <summary>
        /// _LancamentoCaixa, _CodigoFilial and _Terminal are the three values that the
        /// LojaVendaPgto association and the SubQueryInfo template compare with the parent row. All
        /// three must carry the parent's values for that link to hold.
        /// </summary>
        private string _LancamentoCaixa;
        private short? _MotivoCancelamento;
        private string _OperacaoVenda;
        private string _Periodo;
        private string _PeriodoFechamento;
        private bool? _PgtoIntermediador;
        private decimal? _QtdeIxranoAcumulados;
        private decimal? _QtdeIxranoResgatados;
        private decimal? _QtdeTotal;
        private decimal? _QtdeTrocaTotal;
        private string _SugestaoCodFormaPgto;
        private string _Terminal;
        private string _TerminalPgto;
        private string _Ticket;
        /// <summary>
        /// A plain bool, so a new instance reads false. _PgtoIntermediador is bool? and can also
        /// hold null.
        /// </summary>
        private bool _TicketImpresso;
        private decimal? _TotalQtdeCancelada;
        private decimal? _ValorCancelado;
        private decimal? _ValorFrete;
        private decimal? _ValorIpi;
        private decimal? _ValorPago;
        private decimal? _ValorTiket;
        private decimal? _ValorTroca;
        private decimal? _ValorVendaBruta;
        private string _Vendedor;

#region Public Functions

        /// <summary>
        /// Inicializa entidades relacionadas no processo de Fill
        /// </summary>
        /// <param name="context">Contexto de fill para aceder as propriedades de paginação, filtro e ordenação da consulta</param>
        public virtual void FillDetails(LorveRexLojaVendaPgtoDomainService context, string serializedEntitySearch = null)
        {
            // Each child list is filled the same way. The context call returns rows for the
            // serialized search, the Where keeps only rows whose CodigoFilial, Ticket and
            // DataVenda all equal this entity's, and ToArray takes a snapshot. String comparison
            // is ordinal, so Ticket "00000042" does not match "42". A new array never equals the
            // stored reference, so the list setter raises PropertyChanged on every call.
            LojaVendaTrocaList = context.GetLojaVendaTrocaByEntitySearchNoAssociations(serializedEntitySearch)
                    .Where(r => r.CodigoFilial == CodigoFilial && r.Ticket == Ticket && r.DataVenda == DataVenda)
                    .ToArray();
            // Each kept LojaVendaTroca row fills its own details with the same context and search
            // string, so one serialized search drives every level of the recursion. A null search
            // is passed down unchanged.
            foreach (var associatedEntity in LojaVendaTrocaList)
            {
                associatedEntity.FillDetails(context, serializedEntitySearch);
            }

            // LojaVendaProduto rows use the same three-value filter but get no FillDetails call.
            // Only LojaVendaTroca and LojaVendaPromocao rows load further detail from here.
            LojaVendaProdutoList = context.GetLojaVendaProdutoByEntitySearchNoAssociations(serializedEntitySearch)
                    .Where(r => r.CodigoFilial == CodigoFilial && r.Ticket == Ticket && r.DataVenda == DataVenda)
                    .ToArray();

            // LojaVendaVendedores rows are filtered the same way and, like LojaVendaProduto rows,
            // are not asked to fill further details.
            LojaVendaVendedoresList = context.GetLojaVendaVendedoresByEntitySearchNoAssociations(serializedEntitySearch)
                    .Where(r => r.CodigoFilial == CodigoFilial && r.Ticket == Ticket && r.DataVenda == DataVenda)
                    .ToArray();

            // LojaVendaPromocao rows are loaded last. The LojaVendaTroca, LojaVendaProduto and
            // LojaVendaVendedores lists are already assigned when the FillDetails calls on these
            // rows run.
            LojaVendaPromocaoList = context.GetLojaVendaPromocaoByEntitySearchNoAssociations(serializedEntitySearch)
                    .Where(r => r.CodigoFilial == CodigoFilial && r.Ticket == Ticket && r.DataVenda == DataVenda)
                    .ToArray();
            // This loop mirrors the LojaVendaTroca loop. With no matching rows the array is empty
            // and the loop does nothing, which leaves an empty list rather than null.
            foreach (var associatedEntity in LojaVendaPromocaoList)
            {
                associatedEntity.FillDetails(context, serializedEntitySearch);
            }
        }

        /// <summary>
        /// Links child entries of a save change set to this parent when they arrive without
        /// association data. For each of the four child types it selects entries of that type whose
        /// LojaVenda back-reference, Associations and OriginalAssociations are all null and whose
        /// CodigoFilial, Ticket and DataVenda equal this entity's. If any exist and this entity's
        /// list for that type is empty, it fills the list, sets the back-references and records
        /// index-based maps in both directions. It returns true if at least one type was linked; an
        /// empty change set returns false.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            
            // changes stays false unless a block links entries. The results of the recursive calls
            // on LojaVendaTroca and LojaVendaPromocao children do not affect it.
            bool changes = false;

            // The && chain short-circuits, so the LojaVendaTroca casts run only after the is test
            // passes, and entries of other types are skipped without an exception. Requiring both
            // Associations and OriginalAssociations to be null limits linking to entries that
            // carry no association data of their own. ToList fixes the matched set, so the count
            // test, the list assignment and the loop all work on the same entries.
            var childEntitiesLojaVendaTroca = changeSet.ChangeSetEntries
                    .Where(e => e.Entity is LojaVendaTroca && ((LojaVendaTroca)e.Entity).LojaVenda == null && e.Associations == null && e.OriginalAssociations == null && ((LojaVendaTroca)e.Entity).CodigoFilial == CodigoFilial && ((LojaVendaTroca)e.Entity).Ticket == Ticket && ((LojaVendaTroca)e.Entity).DataVenda == DataVenda).ToList();
            // A non-empty LojaVendaTrocaList skips this block entirely: if the list already holds
            // a row, matching unlinked entries stay unlinked. The getter never returns null, so
            // Count() cannot fail here.
            if ((childEntitiesLojaVendaTroca.Count > 0) && (LojaVendaTrocaList.Count() == 0))
            {
                // The new list holds the matched entities in ChangeSetEntries order and replaces
                // the empty list; the setter raises PropertyChanged for it.
                LojaVendaTrocaList = childEntitiesLojaVendaTroca.Select(e =>(LojaVendaTroca)e.Entity).ToList();
                // The association maps store positions, not object references. This list collects
                // each child's index in ChangeSetEntries for the parent's map.
                List<int> associatedEntitiesPosition = new List<int>();
                // parentPosition is this entry's index in ChangeSetEntries. IndexOf returns -1 for
                // an entry that is not in that collection, and that -1 would then go into every
                // child's map. Example: a parent at index 0 with matching LojaVendaTroca entries
                // at 3 and 5 gives the parent map LojaVendaTrocaList -> [3, 5] and each child map
                // LojaVenda -> [0].
                int parentPosition = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var associated in childEntitiesLojaVendaTroca)
                {
                    // After its position is recorded, the child's back-reference is set to this
                    // entity. From then on it fails the LojaVenda == null filter, so calling this
                    // method again on the same change set does not link it a second time.
                    associatedEntitiesPosition.Add(changeSet.ChangeSetEntries.IndexOf(associated));
                    ((LojaVendaTroca)associated.Entity).LojaVenda = this;
                    // The child's null Associations is replaced by a one-entry map whose LojaVenda
                    // key points at the parent's position. The child then runs its own
                    // AdjustHierarchyForSaving on the same change set so it can link its own
                    // entries; its return value is discarded.
                    associated.Associations = new Dictionary<string, int[]>();
                    associated.Associations.Add("LojaVenda", new[] { parentPosition });
                    ((LojaVendaTroca)associated.Entity).AdjustHierarchyForSaving(associated, changeSet);
                }
                // changes is set once per linked type, however many children were linked.
                changes = true;
                // The parent's Associations may already exist, either from the client or from an
                // earlier block in this call. A new dictionary is created only when it is null;
                // otherwise the existing one is extended.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // Dictionary.Add throws when the key already exists, so each list key can be added
                // only once per parent. After this block runs the list is no longer empty, and
                // that guard keeps a second run from reaching this line for the same parent.
                entity.Associations.Add("LojaVendaTrocaList", associatedEntitiesPosition.ToArray());
            }

            // LojaVendaProduto entries are matched with the same filter as LojaVendaTroca entries.
            // The loop below does not call AdjustHierarchyForSaving on them, which matches
            // FillDetails not recursing into this type.
            var childEntitiesLojaVendaProduto = changeSet.ChangeSetEntries
                    .Where(e => e.Entity is LojaVendaProduto && ((LojaVendaProduto)e.Entity).LojaVenda == null && e.Associations == null && e.OriginalAssociations == null && ((LojaVendaProduto)e.Entity).CodigoFilial == CodigoFilial && ((LojaVendaProduto)e.Entity).Ticket == Ticket && ((LojaVendaProduto)e.Entity).DataVenda == DataVenda).ToList();
            // Linking happens only if at least one entry matched and LojaVendaProdutoList is still
            // empty; otherwise the entries are left as they are.
            if ((childEntitiesLojaVendaProduto.Count > 0) && (LojaVendaProdutoList.Count() == 0))
            {
                LojaVendaProdutoList = childEntitiesLojaVendaProduto.Select(e =>(LojaVendaProduto)e.Entity).ToList();
                List<int> associatedEntitiesPosition = new List<int>();
                // parentPosition is recomputed in every block. It is the same index each time
                // because this method only reads the order of ChangeSetEntries and never changes
                // it.
                int parentPosition = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var associated in childEntitiesLojaVendaProduto)
                {
                    // Each LojaVendaProduto child gets its position recorded, its back-reference
                    // set and the same one-entry LojaVenda map as the LojaVendaTroca children.
                    // There is no recursive step.
                    associatedEntitiesPosition.Add(changeSet.ChangeSetEntries.IndexOf(associated));
                    ((LojaVendaProduto)associated.Entity).LojaVenda = this;
                    associated.Associations = new Dictionary<string, int[]>();
                    associated.Associations.Add("LojaVenda", new[] { parentPosition });
                }
                // Reaching this line returns true even when the LojaVendaTroca block did not run.
                changes = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // The positions go under LojaVendaProdutoList in ChangeSetEntries order; matching
                // entries at indices 2 and 4 produce [2, 4].
                entity.Associations.Add("LojaVendaProdutoList", associatedEntitiesPosition.ToArray());
            }

            // LojaVendaVendedores entries use the same three-value filter and, like
            // LojaVendaProduto entries, are linked without recursion.
            var childEntitiesLojaVendaVendedores = changeSet.ChangeSetEntries
                    .Where(e => e.Entity is LojaVendaVendedores && ((LojaVendaVendedores)e.Entity).LojaVenda == null && e.Associations == null && e.OriginalAssociations == null && ((LojaVendaVendedores)e.Entity).CodigoFilial == CodigoFilial && ((LojaVendaVendedores)e.Entity).Ticket == Ticket && ((LojaVendaVendedores)e.Entity).DataVenda == DataVenda).ToList();
            // Same guard as the other blocks: there must be matches, and LojaVendaVendedoresList
            // must still be empty.
            if ((childEntitiesLojaVendaVendedores.Count > 0) && (LojaVendaVendedoresList.Count() == 0))
            {
                LojaVendaVendedoresList = childEntitiesLojaVendaVendedores.Select(e =>(LojaVendaVendedores)e.Entity).ToList();
                List<int> associatedEntitiesPosition = new List<int>();
                int parentPosition = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var associated in childEntitiesLojaVendaVendedores)
                {
                    // For each LojaVendaVendedores child the position, the back-reference and the
                    // one-entry LojaVenda map are set, in that order.
                    associatedEntitiesPosition.Add(changeSet.ChangeSetEntries.IndexOf(associated));
                    ((LojaVendaVendedores)associated.Entity).LojaVenda = this;
                    associated.Associations = new Dictionary<string, int[]>();
                    associated.Associations.Add("LojaVenda", new[] { parentPosition });
                }
                changes = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // As in the other three blocks, the key string is the name of the collection
                // property it describes.
                entity.Associations.Add("LojaVendaVendedoresList", associatedEntitiesPosition.ToArray());
            }

            // LojaVendaPromocao entries are linked last. Like LojaVendaTroca entries, each one is
            // then passed to its own AdjustHierarchyForSaving.
            var childEntitiesLojaVendaPromocao = changeSet.ChangeSetEntries
                    .Where(e => e.Entity is LojaVendaPromocao && ((LojaVendaPromocao)e.Entity).LojaVenda == null && e.Associations == null && e.OriginalAssociations == null && ((LojaVendaPromocao)e.Entity).CodigoFilial == CodigoFilial && ((LojaVendaPromocao)e.Entity).Ticket == Ticket && ((LojaVendaPromocao)e.Entity).DataVenda == DataVenda).ToList();
            // A non-empty LojaVendaPromocaoList skips linking for this type, even when unlinked
            // matching entries exist.
            if ((childEntitiesLojaVendaPromocao.Count > 0) && (LojaVendaPromocaoList.Count() == 0))
            {
                LojaVendaPromocaoList = childEntitiesLojaVendaPromocao.Select(e =>(LojaVendaPromocao)e.Entity).ToList();
                List<int> associatedEntitiesPosition = new List<int>();
                int parentPosition = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var associated in childEntitiesLojaVendaPromocao)
                {
                    associatedEntitiesPosition.Add(changeSet.ChangeSetEntries.IndexOf(associated));
                    ((LojaVendaPromocao)associated.Entity).LojaVenda = this;
                    // The child's back-reference and map are set before its recursive call, so
                    // that call already sees the child linked to this parent.
                    associated.Associations = new Dictionary<string, int[]>();
                    associated.Associations.Add("LojaVenda", new[] { parentPosition });
                    ((LojaVendaPromocao)associated.Entity).AdjustHierarchyForSaving(associated, changeSet);
                }
                changes = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // The parent map gains LojaVendaPromocaoList next to any list keys the earlier
                // blocks added.
                entity.Associations.Add("LojaVendaPromocaoList", associatedEntitiesPosition.ToArray());
            }
            // The four blocks run independently, so linking one child type never depends on
            // whether another was linked. The result is true if any block ran.
            return changes;
        }

#endregion

#region Public Properties

        /// <summary>
        /// Nullable int mapped to COD_FIDELIDADE_PROGRAMA, with no length or required attribute.
        /// Null and 0 are different values here: the setter's lifted != treats them as unequal, so
        /// switching between them runs validation and both change events.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.COD_FIDELIDADE_PROGRAMA")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.COD_FIDELIDADE_PROGRAMA]")]
        [DataMember(Name = "CodFidelidadePrograma", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Cod Fidelidade Programa", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public int? CodFidelidadePrograma
        {
            get
            {
                return _CodFidelidadePrograma;
            }

            set
            {
                // Every scalar setter below follows this pattern. An equal value returns at once
                // with no validation and no events. Otherwise ValidateProperty receives the
                // property name and the new value, RaiseDataMemberChanging fires while the old
                // value is still stored, the field is written, and RaiseDataMemberChanged fires
                // after. If ValidateProperty throws, the field keeps its old value and neither
                // event is raised.
                if (_CodFidelidadePrograma != value)
                {
                    ValidateProperty("CodFidelidadePrograma", value);
                    RaiseDataMemberChanging("CodFidelidadePrograma");
                    // The write sits between the two events, so a handler that reads
                    // CodFidelidadePrograma during the changing event sees the old value, and
                    // during the changed event sees the new one.
                    _CodFidelidadePrograma = value;
                    RaiseDataMemberChanged("CodFidelidadePrograma");
                 }
            }
        }

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.COD_FIDELIDADE_RESGATE")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.COD_FIDELIDADE_RESGATE]")]
        [DataMember(Name = "CodFidelidadeResgate", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Cod Fidelidade Resgate", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public int? CodFidelidadeResgate
        {
            get
            {
                return _CodFidelidadeResgate;
            }

            set
            {
                if (_CodFidelidadeResgate != value)
                {
                    ValidateProperty("CodFidelidadeResgate", value);
                    RaiseDataMemberChanging("CodFidelidadeResgate");
                    _CodFidelidadeResgate = value;
                    RaiseDataMemberChanged("CodFidelidadeResgate");
                 }
            }
        }

        /// <summary>
        /// Optional string of at most 14 characters (BeltaroStringLength 14, IsNull[true], no
        /// BeltaroRequired). Its getter returns the field as stored, null included, unlike the
        /// getters of CodigoFilial and Ticket.
        /// </summary>
        [BeltaroStringLength(14)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.CODIGO_CLIENTE")]
        [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.CODIGO_CLIENTE]")]
        [DataMember(Name = "CodigoCliente", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Codigo Cliente", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public string CodigoCliente
        {
            get
            {
                return _CodigoCliente;
            }

            set
            {
                // C# string != is ordinal and case-sensitive, so a change in letter case alone
                // counts as a change and runs validation and both events. Null and String.Empty
                // are also different values here.
                if (_CodigoCliente != value)
                {
                    ValidateProperty("CodigoCliente", value);
                    RaiseDataMemberChanging("CodigoCliente");
                    _CodigoCliente = value;
                    RaiseDataMemberChanged("CodigoCliente");
                 }
            }
        }

        /// <summary>
        /// Optional string of at most 2 characters, mapped to CODIGO_DESCONTO. It is not part of
        /// any key or association.
        /// </summary>
        [BeltaroStringLength(2)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.CODIGO_DESCONTO")]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.CODIGO_DESCONTO]")]
        [DataMember(Name = "CodigoDesconto", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Codigo Desconto", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public string CodigoDesconto
        {
            get
            {
                return _CodigoDesconto;
            }

            set
            {
                if (_CodigoDesconto != value)
                {
                    ValidateProperty("CodigoDesconto", value);
                    RaiseDataMemberChanging("CodigoDesconto");
                    _CodigoDesconto = value;
                    RaiseDataMemberChanged("CodigoDesconto");
                 }
            }
        }

        /// <summary>
        /// First of the three [Key] properties. It is also required, at most 6 characters long, and
        /// sent with IsRequired = true in the data contract. CodigoFilial belongs to both
        /// comparison sets: the child key with Ticket and DataVenda, and the LojaVendaPgto
        /// association with Terminal and LancamentoCaixa.
        /// </summary>
        [Key()]
        [BeltaroStringLength(6)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.CODIGO_FILIAL")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.CODIGO_FILIAL]")]
        [DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Codigo Filial", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public string CodigoFilial
        {
            get
            {
                // When the IsNullOrEmpty check on the field holds, the getter stores String.Empty
                // directly and bypasses the setter, so this write runs no ValidateProperty and
                // raises no events. Every key comparison in FillDetails and
                // AdjustHierarchyForSaving reads the value through this getter.
                if (_CodigoFilial.IsNullOrEmpty()) _CodigoFilial = String.Empty;
                return _CodigoFilial;
            }

            set
            {
                if (_CodigoFilial != value)
                {
                    // The key is changed in place on this entity only. Children already attached
                    // by FillDetails or AdjustHierarchyForSaving keep their old CodigoFilial,
                    // because nothing here updates them.
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                 }
            }
        }

        /// <summary>
        /// Optional and 6 characters long like CodigoFilial, but no key, filter or association in
        /// this class uses it. CreateMetaDataMaps maps it to CODIGO_FILIAL_PGTO as an ordinary
        /// column.
        /// </summary>
        [BeltaroStringLength(6)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.CODIGO_FILIAL_PGTO")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.CODIGO_FILIAL_PGTO]")]
        [DataMember(Name = "CodigoFilialPgto", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Codigo Filial Pgto", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public string CodigoFilialPgto
        {
            get
            {
                return _CodigoFilialPgto;
            }

            set
            {
                if (_CodigoFilialPgto != value)
                {
                    ValidateProperty("CodigoFilialPgto", value);
                    RaiseDataMemberChanging("CodigoFilialPgto");
                    _CodigoFilialPgto = value;
                    RaiseDataMemberChanged("CodigoFilialPgto");
                 }
            }
        }

        /// <summary>
        /// Required string of at most 2 characters, with IsRequired = true in the contract, yet
        /// mapped with IsKey = false. Being required does not make it part of the identity used for
        /// child matching.
        /// </summary>
        [BeltaroStringLength(2)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.CODIGO_TAB_PRECO")]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.CODIGO_TAB_PRECO]")]
        [DataMember(IsRequired = true, Name = "CodigoTabPreco", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Codigo Tab Preco", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public string CodigoTabPreco
        {
            get
            {
                return _CodigoTabPreco;
            }

            set
            {
                if (_CodigoTabPreco != value)
                {
                    ValidateProperty("CodigoTabPreco", value);
                    RaiseDataMemberChanging("CodigoTabPreco");
                    _CodigoTabPreco = value;
                    RaiseDataMemberChanged("CodigoTabPreco");
                 }
            }
        }

        /// <summary>
        /// Nullable decimal with Precision[7:2] and DataFormatString N2. A value of 12.5 is
        /// formatted with two decimals as 12.50, and larger values get the culture's group
        /// separators.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.COMISSAO")]
        [FunctionalPoint("Precision[7:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.COMISSAO]")]
        [DataMember(Name = "Comissao", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Comissao", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public decimal? Comissao
        {
            get
            {
                return _Comissao;
            }

            set
            {
                if (_Comissao != value)
                {
                    ValidateProperty("Comissao", value);
                    RaiseDataMemberChanging("Comissao");
                    _Comissao = value;
                    RaiseDataMemberChanged("Comissao");
                 }
            }
        }

        /// <summary>
        /// Optional string of up to 19 characters, mapped to CPF_CGC_ECF. No code here checks its
        /// content beyond what ValidateProperty does with the length attribute.
        /// </summary>
        [BeltaroStringLength(19)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.CPF_CGC_ECF")]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.CPF_CGC_ECF]")]
        [DataMember(Name = "CpfCgcEcf", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Cpf Cgc Ecf", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public string CpfCgcEcf
        {
            get
            {
                return _CpfCgcEcf;
            }

            set
            {
                if (_CpfCgcEcf != value)
                {
                    ValidateProperty("CpfCgcEcf", value);
                    RaiseDataMemberChanging("CpfCgcEcf");
                    _CpfCgcEcf = value;
                    RaiseDataMemberChanged("CpfCgcEcf");
                 }
            }
        }

        /// <summary>
        /// Nullable DateTime shown with the "d" short-date format. The stored value keeps any time
        /// component even though the format hides it.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.DATA_DIGITACAO")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.DATA_DIGITACAO]")]
        [DataMember(Name = "DataDigitacao", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Data Digitacao", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public DateTime? DataDigitacao
        {
            get
            {
                return _DataDigitacao;
            }

            set
            {
                if (_DataDigitacao != value)
                {
                    ValidateProperty("DataDigitacao", value);
                    RaiseDataMemberChanging("DataDigitacao");
                    _DataDigitacao = value;
                    RaiseDataMemberChanged("DataDigitacao");
                 }
            }
        }

        /// <summary>
        /// Also formatted with "d", so the time part of DataHoraCancelamento is not displayed. The
        /// field and the setter's comparison still keep it.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.DATA_HORA_CANCELAMENTO")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.DATA_HORA_CANCELAMENTO]")]
        [DataMember(Name = "DataHoraCancelamento", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Data Hora Cancelamento", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public DateTime? DataHoraCancelamento
        {
            get
            {
                return _DataHoraCancelamento;
            }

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

        /// <summary>
        /// Nullable DateTime for DATA_PARA_TRANSFERENCIA with the same "d" format. Under the
        /// setter's lifted comparison, null and any date are different values.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.DATA_PARA_TRANSFERENCIA")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.DATA_PARA_TRANSFERENCIA]")]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public DateTime? DataParaTransferencia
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
        /// Second [Key] property, and one of two (with Ticket) whose FunctionalPoint sets
        /// IsAutomaticSequency[true]. As a non-nullable DateTime it can never be null; an unset
        /// instance holds DateTime.MinValue.
        /// </summary>
        [Key()]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.DATA_VENDA")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.DATA_VENDA]")]
        [DataMember(IsRequired = true, Name = "DataVenda", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Data Venda", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public DateTime DataVenda
        {
            get
            {
                return _DataVenda;
            }

            set
            {
                // DateTime == compares ticks and ignores Kind. Assigning the same instant with a
                // different DateTimeKind is therefore treated as unchanged and raises no events.
                if (_DataVenda != value)
                {
                    ValidateProperty("DataVenda", value);
                    RaiseDataMemberChanging("DataVenda");
                    // The children's DataVenda is left untouched, so after this write the children
                    // loaded by FillDetails no longer match this entity's key triple until they
                    // are reloaded or updated separately.
                    _DataVenda = value;
                    RaiseDataMemberChanged("DataVenda");
                 }
            }
        }

        /// <summary>
        /// Nullable decimal with Precision[14:2], format N2 and Display Order 15.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.DESCONTO")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.DESCONTO]")]
        [DataMember(Name = "Desconto", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Desconto", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public decimal? Desconto
        {
            get
            {
                return _Desconto;
            }

            set
            {
                if (_Desconto != value)
                {
                    ValidateProperty("Desconto", value);
                    RaiseDataMemberChanging("Desconto");
                    _Desconto = value;
                    RaiseDataMemberChanged("Desconto");
                 }
            }
        }

        /// <summary>
        /// Precision[3:2] with format N2; a value of 1.5 displays as 1.50.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.FATOR")]
        [FunctionalPoint("Precision[3:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.FATOR]")]
        [DataMember(Name = "Fator", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Fator", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public decimal? Fator
        {
            get
            {
                return _Fator;
            }

            set
            {
                if (_Fator != value)
                {
                    ValidateProperty("Fator", value);
                    RaiseDataMemberChanging("Fator");
                    _Fator = value;
                    RaiseDataMemberChanged("Fator");
                 }
            }
        }

        /// <summary>
        /// Required, at most 4 characters, and IsRequired in the contract. It is mapped to
        /// GERENTE_LOJA as an ordinary column.
        /// </summary>
        [BeltaroStringLength(4)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.GERENTE_LOJA")]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.GERENTE_LOJA]")]
        [DataMember(IsRequired = true, Name = "GerenteLoja", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Gerente Loja", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public string GerenteLoja
        {
            get
            {
                return _GerenteLoja;
            }

            set
            {
                if (_GerenteLoja != value)
                {
                    ValidateProperty("GerenteLoja", value);
                    RaiseDataMemberChanging("GerenteLoja");
                    _GerenteLoja = value;
                    RaiseDataMemberChanged("GerenteLoja");
                 }
            }
        }

        /// <summary>
        /// Required like GerenteLoja, with the same 4-character limit; mapped to GERENTE_PERIODO.
        /// </summary>
        [BeltaroStringLength(4)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.GERENTE_PERIODO")]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.GERENTE_PERIODO]")]
        [DataMember(IsRequired = true, Name = "GerentePeriodo", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Gerente Periodo", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public string GerentePeriodo
        {
            get
            {
                return _GerentePeriodo;
            }

            set
            {
                if (_GerentePeriodo != value)
                {
                    ValidateProperty("GerentePeriodo", value);
                    RaiseDataMemberChanging("GerentePeriodo");
                    _GerentePeriodo = value;
                    RaiseDataMemberChanged("GerentePeriodo");
                 }
            }
        }

        /// <summary>
        /// Nullable int for ID_INTERMEDIADOR. Nothing in this class keeps it in step with
        /// PgtoIntermediador.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.ID_INTERMEDIADOR")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.ID_INTERMEDIADOR]")]
        [DataMember(Name = "IdIntermediador", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Id Intermediador", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public int? IdIntermediador
        {
            get
            {
                return _IdIntermediador;
            }

            set
            {
                if (_IdIntermediador != value)
                {
                    ValidateProperty("IdIntermediador", value);
                    RaiseDataMemberChanging("IdIntermediador");
                    _IdIntermediador = value;
                    RaiseDataMemberChanged("IdIntermediador");
                 }
            }
        }

        /// <summary>
        /// short? limits values to -32768 through 32767, so wider integers need an explicit cast
        /// before they can be assigned.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.ID_MOTIVO_DEVOLUCAO")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.ID_MOTIVO_DEVOLUCAO]")]
        [DataMember(Name = "IdMotivoDevolucao", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Id Motivo Devolucao", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public short? IdMotivoDevolucao
        {
            get
            {
                return _IdMotivoDevolucao;
            }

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

        /// <summary>
        /// Optional and at most 7 characters, yet one of the three columns in the LojaVendaPgto
        /// association and the SubQueryInfo template. CreateMetaDataMaps still maps it with IsFK =
        /// false.
        /// </summary>
        [BeltaroStringLength(7)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.LANCAMENTO_CAIXA")]
        [FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.LANCAMENTO_CAIXA]")]
        [DataMember(Name = "LancamentoCaixa", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Lancamento Caixa", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public string LancamentoCaixa
        {
            get
            {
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
        /// short? like IdMotivoDevolucao, mapped to MOTIVO_CANCELAMENTO. Null and 0 are distinct
        /// values for the setter.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.MOTIVO_CANCELAMENTO")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.MOTIVO_CANCELAMENTO]")]
        [DataMember(Name = "MotivoCancelamento", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Motivo Cancelamento", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public short? MotivoCancelamento
        {
            get
            {
                return _MotivoCancelamento;
            }

            set
            {
                if (_MotivoCancelamento != value)
                {
                    ValidateProperty("MotivoCancelamento", value);
                    RaiseDataMemberChanging("MotivoCancelamento");
                    _MotivoCancelamento = value;
                    RaiseDataMemberChanged("MotivoCancelamento");
                 }
            }
        }

        /// <summary>
        /// Optional, at most 3 characters, mapped to OPERACAO_VENDA.
        /// </summary>
        [BeltaroStringLength(3)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.OPERACAO_VENDA")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.OPERACAO_VENDA]")]
        [DataMember(Name = "OperacaoVenda", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Operacao Venda", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public string OperacaoVenda
        {
            get
            {
                return _OperacaoVenda;
            }

            set
            {
                if (_OperacaoVenda != value)
                {
                    ValidateProperty("OperacaoVenda", value);
                    RaiseDataMemberChanging("OperacaoVenda");
                    _OperacaoVenda = value;
                    RaiseDataMemberChanged("OperacaoVenda");
                 }
            }
        }

        /// <summary>
        /// Single-character optional string (BeltaroStringLength 1), mapped to PERIODO.
        /// </summary>
        [BeltaroStringLength(1)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.PERIODO")]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.PERIODO]")]
        [DataMember(Name = "Periodo", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Periodo", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public string Periodo
        {
            get
            {
                return _Periodo;
            }

            set
            {
                if (_Periodo != value)
                {
                    ValidateProperty("Periodo", value);
                    RaiseDataMemberChanging("Periodo");
                    _Periodo = value;
                    RaiseDataMemberChanged("Periodo");
                 }
            }
        }

        /// <summary>
        /// Optional, 2 characters, mapped to PERIODO_FECHAMENTO. No code in this class relates it
        /// to Periodo.
        /// </summary>
        [BeltaroStringLength(2)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.PERIODO_FECHAMENTO")]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.PERIODO_FECHAMENTO]")]
        [DataMember(Name = "PeriodoFechamento", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Periodo Fechamento", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public string PeriodoFechamento
        {
            get
            {
                return _PeriodoFechamento;
            }

            set
            {
                if (_PeriodoFechamento != value)
                {
                    ValidateProperty("PeriodoFechamento", value);
                    RaiseDataMemberChanging("PeriodoFechamento");
                    _PeriodoFechamento = value;
                    RaiseDataMemberChanged("PeriodoFechamento");
                 }
            }
        }

        /// <summary>
        /// Three-state flag shown as a CheckBox: null, false and true are all distinct values.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.PGTO_INTERMEDIADOR")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.PGTO_INTERMEDIADOR]")]
        [DataMember(Name = "PgtoIntermediador", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Pgto Intermediador", Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public bool? PgtoIntermediador
        {
            get
            {
                return _PgtoIntermediador;
            }

            set
            {
                // Lifted != on bool? treats null and false as different, so moving from null to
                // false runs validation and both events.
                if (_PgtoIntermediador != value)
                {
                    ValidateProperty("PgtoIntermediador", value);
                    RaiseDataMemberChanging("PgtoIntermediador");
                    _PgtoIntermediador = value;
                    RaiseDataMemberChanged("PgtoIntermediador");
                 }
            }
        }

        /// <summary>
        /// Precision[7:2] with format N2, the same as Comissao, mapped to QTDE_IXRANO_ACUMULADOS.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.QTDE_IXRANO_ACUMULADOS")]
        [FunctionalPoint("Precision[7:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.QTDE_IXRANO_ACUMULADOS]")]
        [DataMember(Name = "QtdeIxranoAcumulados", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Qtde Ixrano Acumulados", Description = "", Order = 36, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public decimal? QtdeIxranoAcumulados
        {
            get
            {
                return _QtdeIxranoAcumulados;
            }

            set
            {
                if (_QtdeIxranoAcumulados != value)
                {
                    ValidateProperty("QtdeIxranoAcumulados", value);
                    RaiseDataMemberChanging("QtdeIxranoAcumulados");
                    _QtdeIxranoAcumulados = value;
                    RaiseDataMemberChanged("QtdeIxranoAcumulados");
                 }
            }
        }

        /// <summary>
        /// Same type, precision and format as QtdeIxranoAcumulados, mapped to
        /// QTDE_IXRANO_RESGATADOS. Neither setter reads the other property.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.QTDE_IXRANO_RESGATADOS")]
        [FunctionalPoint("Precision[7:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.QTDE_IXRANO_RESGATADOS]")]
        [DataMember(Name = "QtdeIxranoResgatados", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Qtde Ixrano Resgatados", Description = "", Order = 37, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public decimal? QtdeIxranoResgatados
        {
            get
            {
                return _QtdeIxranoResgatados;
            }

            set
            {
                if (_QtdeIxranoResgatados != value)
                {
                    ValidateProperty("QtdeIxranoResgatados", value);
                    RaiseDataMemberChanging("QtdeIxranoResgatados");
                    _QtdeIxranoResgatados = value;
                    RaiseDataMemberChanged("QtdeIxranoResgatados");
                 }
            }
        }

        /// <summary>
        /// Precision[10:3] with N3, so a value of 2.5 displays as 2.500. QtdeTrocaTotal and
        /// TotalQtdeCancelada use the same three-decimal format.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.QTDE_TOTAL")]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.QTDE_TOTAL]")]
        [DataMember(Name = "QtdeTotal", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Qtde Total", Description = "", Order = 38, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public decimal? QtdeTotal
        {
            get
            {
                return _QtdeTotal;
            }

            set
            {
                if (_QtdeTotal != value)
                {
                    ValidateProperty("QtdeTotal", value);
                    RaiseDataMemberChanging("QtdeTotal");
                    _QtdeTotal = value;
                    RaiseDataMemberChanged("QtdeTotal");
                 }
            }
        }

        /// <summary>
        /// Same precision and format as QtdeTotal. Nothing in this class derives either value from
        /// the child collections.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.QTDE_TROCA_TOTAL")]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.QTDE_TROCA_TOTAL]")]
        [DataMember(Name = "QtdeTrocaTotal", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Qtde Troca Total", Description = "", Order = 39, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public decimal? QtdeTrocaTotal
        {
            get
            {
                return _QtdeTrocaTotal;
            }

            set
            {
                if (_QtdeTrocaTotal != value)
                {
                    ValidateProperty("QtdeTrocaTotal", value);
                    RaiseDataMemberChanging("QtdeTrocaTotal");
                    _QtdeTrocaTotal = value;
                    RaiseDataMemberChanged("QtdeTrocaTotal");
                 }
            }
        }

        /// <summary>
        /// Optional, 2 characters, mapped to SUGESTAO_COD_FORMA_PGTO.
        /// </summary>
        [BeltaroStringLength(2)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.SUGESTAO_COD_FORMA_PGTO")]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.SUGESTAO_COD_FORMA_PGTO]")]
        [DataMember(Name = "SugestaoCodFormaPgto", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Sugestao Cod Forma Pgto", Description = "", Order = 40, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public string SugestaoCodFormaPgto
        {
            get
            {
                return _SugestaoCodFormaPgto;
            }

            set
            {
                if (_SugestaoCodFormaPgto != value)
                {
                    ValidateProperty("SugestaoCodFormaPgto", value);
                    RaiseDataMemberChanging("SugestaoCodFormaPgto");
                    _SugestaoCodFormaPgto = value;
                    RaiseDataMemberChanged("SugestaoCodFormaPgto");
                 }
            }
        }

        /// <summary>
        /// Required, at most 3 characters, and IsRequired in the contract. It is not a [Key] and is
        /// mapped with IsKey = false; it takes part in identity only through the LojaVendaPgto
        /// association.
        /// </summary>
        [BeltaroStringLength(3)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.TERMINAL")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.TERMINAL]")]
        [DataMember(IsRequired = true, Name = "Terminal", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Terminal", Description = "", Order = 41, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public string Terminal
        {
            get
            {
                return _Terminal;
            }

            set
            {
                // Terminal is one of the values the LojaVendaPgto association compares, yet
                // changing it leaves the LojaVendaPgto reference as it is.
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
        /// Optional and 3 characters like Terminal, mapped to TERMINAL_PGTO. The association does
        /// not use it.
        /// </summary>
        [BeltaroStringLength(3)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.TERMINAL_PGTO")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.TERMINAL_PGTO]")]
        [DataMember(Name = "TerminalPgto", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Terminal Pgto", Description = "", Order = 42, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public string TerminalPgto
        {
            get
            {
                return _TerminalPgto;
            }

            set
            {
                if (_TerminalPgto != value)
                {
                    ValidateProperty("TerminalPgto", value);
                    RaiseDataMemberChanging("TerminalPgto");
                    _TerminalPgto = value;
                    RaiseDataMemberChanged("TerminalPgto");
                 }
            }
        }

        /// <summary>
        /// Third [Key] property: required, at most 8 characters, with IsAutomaticSequency[true].
        /// Its getter normalizes the field the same way CodigoFilial's does.
        /// </summary>
        [Key()]
        [BeltaroStringLength(8)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.TICKET")]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.TICKET]")]
        [DataMember(IsRequired = true, Name = "Ticket", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Ticket", Description = "", Order = 45, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public string Ticket
        {
            get
            {
                // As with CodigoFilial, this write bypasses the setter, so it triggers no
                // validation or events. The InjectClientsideCode attribute on the class carries a
                // matching null-to-empty assignment for the client-side identity.
                if (_Ticket.IsNullOrEmpty()) _Ticket = String.Empty;
                return _Ticket;
            }

            set
            {
                if (_Ticket != value)
                {
                    ValidateProperty("Ticket", value);
                    RaiseDataMemberChanging("Ticket");
                    _Ticket = value;
                    RaiseDataMemberChanged("Ticket");
                 }
            }
        }

        /// <summary>
        /// Required, non-nullable bool, and IsRequired in the contract. Because a bool always holds
        /// true or false, a new instance carries false until it is set.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.TICKET_IMPRESSO")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.TICKET_IMPRESSO]")]
        [DataMember(IsRequired = true, Name = "TicketImpresso", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Ticket Impresso", Description = "", Order = 46, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [RoundtripOriginal()]
        public bool TicketImpresso
        {
            get
            {
                return _TicketImpresso;
            }

            set
            {
                if (_TicketImpresso != value)
                {
                    ValidateProperty("TicketImpresso", value);
                    RaiseDataMemberChanging("TicketImpresso");
                    _TicketImpresso = value;
                    RaiseDataMemberChanged("TicketImpresso");
                 }
            }
        }

        /// <summary>
        /// Precision[10:3] with N3, mapped to TOTAL_QTDE_CANCELADA.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.TOTAL_QTDE_CANCELADA")]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.TOTAL_QTDE_CANCELADA]")]
        [DataMember(Name = "TotalQtdeCancelada", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Total Qtde Cancelada", Description = "", Order = 48, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public decimal? TotalQtdeCancelada
        {
            get
            {
                return _TotalQtdeCancelada;
            }

            set
            {
                if (_TotalQtdeCancelada != value)
                {
                    ValidateProperty("TotalQtdeCancelada", value);
                    RaiseDataMemberChanging("TotalQtdeCancelada");
                    _TotalQtdeCancelada = value;
                    RaiseDataMemberChanged("TotalQtdeCancelada");
                 }
            }
        }

        /// <summary>
        /// Precision[14:2] with N2, like every Valor* property that follows. Each of these is set
        /// independently.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.VALOR_CANCELADO")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.VALOR_CANCELADO]")]
        [DataMember(Name = "ValorCancelado", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Cancelado", Description = "", Order = 49, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public decimal? ValorCancelado
        {
            get
            {
                return _ValorCancelado;
            }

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
        /// Same type and format as ValorCancelado, mapped to VALOR_FRETE with Display Order 50.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.VALOR_FRETE")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.VALOR_FRETE]")]
        [DataMember(Name = "ValorFrete", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Frete", Description = "", Order = 50, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public decimal? ValorFrete
        {
            get
            {
                return _ValorFrete;
            }

            set
            {
                if (_ValorFrete != value)
                {
                    ValidateProperty("ValorFrete", value);
                    RaiseDataMemberChanging("ValorFrete");
                    _ValorFrete = value;
                    RaiseDataMemberChanged("ValorFrete");
                 }
            }
        }

        /// <summary>
        /// Mapped to VALOR_IPI. The entity stores this value as given and never computes it from
        /// LojaVendaProduto rows.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.VALOR_IPI")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.VALOR_IPI]")]
        [DataMember(Name = "ValorIpi", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Ipi", Description = "", Order = 51, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public decimal? ValorIpi
        {
            get
            {
                return _ValorIpi;
            }

            set
            {
                if (_ValorIpi != value)
                {
                    ValidateProperty("ValorIpi", value);
                    RaiseDataMemberChanging("ValorIpi");
                    _ValorIpi = value;
                    RaiseDataMemberChanged("ValorIpi");
                 }
            }
        }

        /// <summary>
        /// No code here compares ValorPago with ValorVendaBruta or any other total.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.VALOR_PAGO")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.VALOR_PAGO]")]
        [DataMember(Name = "ValorPago", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Pago", Description = "", Order = 52, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public decimal? ValorPago
        {
            get
            {
                return _ValorPago;
            }

            set
            {
                if (_ValorPago != value)
                {
                    ValidateProperty("ValorPago", value);
                    RaiseDataMemberChanging("ValorPago");
                    _ValorPago = value;
                    RaiseDataMemberChanged("ValorPago");
                 }
            }
        }

        /// <summary>
        /// The property and column use the spelling ValorTiket and VALOR_TIKET. The entry in
        /// CreateMetaDataMaps uses the same spelling, so renaming one side breaks the pairing.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.VALOR_TIKET")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.VALOR_TIKET]")]
        [DataMember(Name = "ValorTiket", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Tiket", Description = "", Order = 53, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public decimal? ValorTiket
        {
            get
            {
                return _ValorTiket;
            }

            set
            {
                if (_ValorTiket != value)
                {
                    ValidateProperty("ValorTiket", value);
                    RaiseDataMemberChanging("ValorTiket");
                    _ValorTiket = value;
                    RaiseDataMemberChanged("ValorTiket");
                 }
            }
        }

        /// <summary>
        /// Stored independently of LojaVendaTrocaList; no code here sums the LojaVendaTroca rows
        /// into it.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.VALOR_TROCA")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.VALOR_TROCA]")]
        [DataMember(Name = "ValorTroca", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Troca", Description = "", Order = 54, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public decimal? ValorTroca
        {
            get
            {
                return _ValorTroca;
            }

            set
            {
                if (_ValorTroca != value)
                {
                    ValidateProperty("ValorTroca", value);
                    RaiseDataMemberChanging("ValorTroca");
                    _ValorTroca = value;
                    RaiseDataMemberChanged("ValorTroca");
                 }
            }
        }

        /// <summary>
        /// Last of the Valor* columns, with Display Order 55, mapped to VALOR_VENDA_BRUTA.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.VALOR_VENDA_BRUTA")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.VALOR_VENDA_BRUTA]")]
        [DataMember(Name = "ValorVendaBruta", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Venda Bruta", Description = "", Order = 55, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public decimal? ValorVendaBruta
        {
            get
            {
                return _ValorVendaBruta;
            }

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

        /// <summary>
        /// Optional string of at most 4 characters, the same limit as GerenteLoja and
        /// GerentePeriodo. It is separate from the LojaVendaVendedoresList collection.
        /// </summary>
        [BeltaroStringLength(4)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA.VENDEDOR")]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA.VENDEDOR]")]
        [DataMember(Name = "Vendedor", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Vendedor", Description = "", Order = 56, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        public string Vendedor
        {
            get
            {
                return _Vendedor;
            }

            set
            {
                if (_Vendedor != value)
                {
                    ValidateProperty("Vendedor", value);
                    RaiseDataMemberChanging("Vendedor");
                    _Vendedor = value;
                    RaiseDataMemberChanged("Vendedor");
                 }
            }
        }

        /// <summary>
        /// Holds the LojaVendaPgto parent. Neither FillDetails nor AdjustHierarchyForSaving assigns
        /// it, so only callers or the framework set it.
        /// </summary>
        private LojaVendaPgto _LojaVendaPgto;
        /// <summary>
        /// IsForeignKey = true puts the key on this side: CodigoFilial, Terminal and
        /// LancamentoCaixa here are matched with the same-named members of LojaVendaPgto. [Include]
        /// has RIA Services send the associated entity with query results, while [XmlIgnore] and
        /// [SoapIgnore] keep it out of XML and SOAP output.
        /// </summary>
        [AssociationAttribute("FK_LojaVendaPgto_LojaVenda", "CodigoFilial,Terminal,LancamentoCaixa", "CodigoFilial,Terminal,LancamentoCaixa", IsForeignKey=true)]
        [DataMember(Name = "LojaVendaPgto", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [Display(AutoGenerateField=false)]
        [Include]
        [SoapIgnore]
        [XmlIgnore()]
        public LojaVendaPgto LojaVendaPgto
        {
            get
            {
                return _LojaVendaPgto;
            }

            set
            {
                // The setter compares references and raises PropertyChanged rather than the
                // data-member events, and it calls no ValidateProperty, so assigning the parent is
                // not validated.
                if(_LojaVendaPgto != value)
                {
                    _LojaVendaPgto = value;
                    this.RaisePropertyChanged("LojaVendaPgto");
                 }
            }
        }

        /// <summary>
        /// Backing store for the LojaVendaProduto children; it stays null until the first read or
        /// assignment.
        /// </summary>
        private IEnumerable<LojaVendaProduto> _LojaVendaProdutoList;
        /// <summary>
        /// [Composition] makes LojaVendaProduto rows part of this entity in RIA Services, so they
        /// are submitted within this entity's change set. The association keys CodigoFilial, Ticket
        /// and DataVenda are the same triple that FillDetails and AdjustHierarchyForSaving compare.
        /// </summary>
        [AssociationAttribute("FK_LojaVenda_LojaVendaProduto", "CodigoFilial,Ticket,DataVenda", "CodigoFilial,Ticket,DataVenda", IsForeignKey=false)]
        [Display(AutoGenerateField=false)]
        [Composition()]
        [Include]
        [DataMember(Name = "LojaVendaProdutoList", EmitDefaultValue = true)]
        [SoapIgnore]
        [XmlAttributeAttribute()]
        [XmlIgnore()]
        public IEnumerable<LojaVendaProduto> LojaVendaProdutoList
        {
            get
            {
                // The getter creates and stores an empty List on first read, so callers and
                // Count() never see null. Repeated reads return the same instance until the setter
                // replaces it.
                if (_LojaVendaProdutoList == null)
                {
                    _LojaVendaProdutoList = new List<LojaVendaProduto>();
                }
                return _LojaVendaProdutoList;
            }

            set
            {
                // Reference comparison: a new array with the same rows still counts as a change
                // and raises PropertyChanged, while the same instance does nothing. Null is stored
                // but becomes an empty list on the next read.
                if(_LojaVendaProdutoList != value)
                {
                    _LojaVendaProdutoList = value;
                    this.RaisePropertyChanged("LojaVendaProdutoList");
                 }
            }
        }

        /// <summary>
        /// Backing store for the LojaVendaPromocao children; null until first read or assignment.
        /// </summary>
        private IEnumerable<LojaVendaPromocao> _LojaVendaPromocaoList;
        /// <summary>
        /// Same key triple and composition as LojaVendaProdutoList. LojaVendaPromocao and
        /// LojaVendaTroca rows are the two child types that FillDetails and
        /// AdjustHierarchyForSaving recurse into.
        /// </summary>
        [AssociationAttribute("FK_LojaVenda_LojaVendaPromocao", "CodigoFilial,Ticket,DataVenda", "CodigoFilial,Ticket,DataVenda", IsForeignKey=false)]
        [Display(AutoGenerateField=false)]
        [Composition()]
        [Include]
        [DataMember(Name = "LojaVendaPromocaoList", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [SoapIgnore]
        [XmlIgnore()]
        public IEnumerable<LojaVendaPromocao> LojaVendaPromocaoList
        {
            get
            {
                // Lazily creating an empty list means the Count() == 0 guard in
                // AdjustHierarchyForSaving holds for a fresh instance, so its first save can link
                // LojaVendaPromocao entries.
                if (_LojaVendaPromocaoList == null)
                {
                    _LojaVendaPromocaoList = new List<LojaVendaPromocao>();
                }
                return _LojaVendaPromocaoList;
            }

            set
            {
                // Same reference test as the other list setters. FillDetails always passes a new
                // array, so each fill raises PropertyChanged here.
                if(_LojaVendaPromocaoList != value)
                {
                    _LojaVendaPromocaoList = value;
                    this.RaisePropertyChanged("LojaVendaPromocaoList");
                 }
            }
        }

        /// <summary>
        /// Backing store for the LojaVendaTroca children.
        /// </summary>
        private IEnumerable<LojaVendaTroca> _LojaVendaTrocaList;
        /// <summary>
        /// Keyed on CodigoFilial, Ticket and DataVenda like the other three collections. This is
        /// the first collection FillDetails loads and AdjustHierarchyForSaving links.
        /// </summary>
        [AssociationAttribute("FK_LojaVenda_LojaVendaTroca", "CodigoFilial,Ticket,DataVenda", "CodigoFilial,Ticket,DataVenda", IsForeignKey=false)]
        [Display(AutoGenerateField=false)]
        [Composition()]
        [Include]
        [DataMember(Name = "LojaVendaTrocaList", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [SoapIgnore]
        [XmlIgnore()]
        public IEnumerable<LojaVendaTroca> LojaVendaTrocaList
        {
            get
            {
                // Returns a stored empty List when the field is null, so AdjustHierarchyForSaving
                // can call Count() on it without a null check.
                if (_LojaVendaTrocaList == null)
                {
                    _LojaVendaTrocaList = new List<LojaVendaTroca>();
                }
                return _LojaVendaTrocaList;
            }

            set
            {
                // Assigning null is accepted and raises PropertyChanged; the next read then
                // replaces it with a new empty list without a second notification.
                if(_LojaVendaTrocaList != value)
                {
                    _LojaVendaTrocaList = value;
                    this.RaisePropertyChanged("LojaVendaTrocaList");
                 }
            }
        }

        /// <summary>
        /// Backing store for the LojaVendaVendedores children.
        /// </summary>
        private IEnumerable<LojaVendaVendedores> _LojaVendaVendedoresList;
        /// <summary>
        /// Composition on the same key triple; its rows are filled and linked but never asked to
        /// recurse.
        /// </summary>
        [AssociationAttribute("FK_LojaVenda_LojaVendaVendedores", "CodigoFilial,Ticket,DataVenda", "CodigoFilial,Ticket,DataVenda", IsForeignKey=false)]
        [Display(AutoGenerateField=false)]
        [Composition()]
        [Include]
        [DataMember(Name = "LojaVendaVendedoresList", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [SoapIgnore]
        [XmlIgnore()]
        public IEnumerable<LojaVendaVendedores> LojaVendaVendedoresList
        {
            get
            {
                // The empty list created here is stored, so a later read returns that same
                // instance.
                if (_LojaVendaVendedoresList == null)
                {
                    _LojaVendaVendedoresList = new List<LojaVendaVendedores>();
                }
                return _LojaVendaVendedoresList;
            }

            set
            {
                // Reference test as in the other collections; an equal but distinct sequence still
                // counts as a change.
                if(_LojaVendaVendedoresList != value)
                {
                    _LojaVendaVendedoresList = value;
                    this.RaisePropertyChanged("LojaVendaVendedoresList");
                 }
            }
        }

#endregion

        /// <summary>
        /// Metodo utilizado no processo do codeGEN para ajustar os dados do objeto atual para persistencia dos mesmos utilizando o framework EDM (Entity Data Model).
        /// </summary>
        /// <returns>Objeto DataObjectMetaData que implementa o DataObjectMetaData que contém os metadados de mapeamento entre o BO e os objetos utilizados no EDM((Entity Data Model)).</returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's maps and looks for the one whose QualifiedEntitySetName
            // is "POS9508.LOJA_VENDA". FirstOrDefault yields null when there is none.
            var metaDataMaps = base.CreateMetaDataMaps();
            var metaDataMap = metaDataMaps.Where(e =>
                                     e.QualifiedEntitySetName == "POS9508.LOJA_VENDA").FirstOrDefault();
            if (metaDataMap == null)
            {
                // A missing map is created with CheckExistence = false and the EDM type
                // LOJA_VENDA, then appended to the same list. The lines below can fill it whether
                // it came from the base call or from here.
                metaDataMap = new EdmEntityMetaData()
                {
                    CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9508.EDM.LOJA_VENDA),
                    QualifiedEntitySetName = "POS9508.LOJA_VENDA"
                };
                metaDataMaps.Add(metaDataMap);
            }
    // Each entry pairs a property (Source) with the column named in its EdmKey attribute (Target).
    // The 43 entries cover all 43 backing fields; only Ticket, DataVenda and CodigoFilial have
    // IsKey = true, matching the [Key] properties, and none sets IsFK. Entries are appended
    // without checking what PropertiesMap already holds.
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Fator", Target = "FATOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    // Key entries also set TargetKeyName to an empty string; the non-key entries leave it at its
    // default.
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ticket", Target = "TICKET", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Periodo", Target = "PERIODO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Comissao", Target = "COMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Desconto", Target = "DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    // Terminal is mapped as an ordinary column, with IsKey and IsFK both false, even though it
    // takes part in the LojaVendaPgto association.
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Terminal", Target = "TERMINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Vendedor", Target = "VENDEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorIpi", Target = "VALOR_IPI", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    // The second key entry. All three key entries must stay in line with the [Key] attributes and
    // the child filters.
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataVenda", Target = "DATA_VENDA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeTotal", Target = "QTDE_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorPago", Target = "VALOR_PAGO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CpfCgcEcf", Target = "CPF_CGC_ECF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorFrete", Target = "VALOR_FRETE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorTiket", Target = "VALOR_TIKET", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorTroca", Target = "VALOR_TROCA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "GerenteLoja", Target = "GERENTE_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    // The third key entry, for the property whose getter normalizes an empty field.
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TerminalPgto", Target = "TERMINAL_PGTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoCliente", Target = "CODIGO_CLIENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataDigitacao", Target = "DATA_DIGITACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "OperacaoVenda", Target = "OPERACAO_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoDesconto", Target = "CODIGO_DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "GerentePeriodo", Target = "GERENTE_PERIODO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TicketImpresso", Target = "TICKET_IMPRESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorCancelado", Target = "VALOR_CANCELADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdIntermediador", Target = "ID_INTERMEDIADOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    // Like Terminal, LancamentoCaixa is mapped with IsFK = false despite its role in the parent
    // association.
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LancamentoCaixa", Target = "LANCAMENTO_CAIXA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeTrocaTotal", Target = "QTDE_TROCA_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorVendaBruta", Target = "VALOR_VENDA_BRUTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilialPgto", Target = "CODIGO_FILIAL_PGTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PeriodoFechamento", Target = "PERIODO_FECHAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PgtoIntermediador", Target = "PGTO_INTERMEDIADOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdMotivoDevolucao", Target = "ID_MOTIVO_DEVOLUCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "MotivoCancelamento", Target = "MOTIVO_CANCELAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TotalQtdeCancelada", Target = "TOTAL_QTDE_CANCELADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodFidelidadeResgate", Target = "COD_FIDELIDADE_RESGATE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataHoraCancelamento", Target = "DATA_HORA_CANCELAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeIxranoAcumulados", Target = "QTDE_IXRANO_ACUMULADOS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeIxranoResgatados", Target = "QTDE_IXRANO_RESGATADOS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodFidelidadePrograma", Target = "COD_FIDELIDADE_PROGRAMA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
    metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SugestaoCodFormaPgto", Target = "SUGESTAO_COD_FORMA_PGTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_VENDA", RelationPropertyName = "LOJA_VENDA" });
            // Returns the whole list, including any maps for other entity sets that the base call
            // produced; only the LOJA_VENDA entry was changed.
            return metaDataMaps;
        }

        /// <summary>
        /// Both hooks have empty bodies, so calling them changes nothing.
        /// </summary>
        public void OnAfterAdd(){}
        public void OnBeforeDelete(){}

        ///<Summary>
        ///Controle de contexto de negócio - ClientSide
        ///</Summary>
        [IgnoreDataMember]
        [XmlIgnoreAttribute]
        public IBusinessContextControl BusinessControl
        {
            // Always returns null, so code reading BusinessControl must handle a null result.
            get { return null; }
        }

		#region VisualStateRule

        /// <summary>
        /// One rule per persisted property, each backing the StateRule property with the same stem.
        /// Nothing in this class assigns them, so each stays null until set from outside.
        /// </summary>
        private VisualStateRule _CodFidelidadeProgramaStateRule;
        private VisualStateRule _CodFidelidadeResgateStateRule;
        private VisualStateRule _CodigoClienteStateRule;
        private VisualStateRule _CodigoDescontoStateRule;
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _CodigoFilialPgtoStateRule;
        private VisualStateRule _CodigoTabPrecoStateRule;
        private VisualStateRule _ComissaoStateRule;
        private VisualStateRule _CpfCgcEcfStateRule;
        private VisualStateRule _DataDigitacaoStateRule;
        private VisualStateRule _DataHoraCancelamentoStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DataVendaStateRule;
        private VisualStateRule _DescontoStateRule;
        private VisualStateRule _FatorStateRule;
        private VisualStateRule _GerenteLojaStateRule;
        private VisualStateRule _GerentePeriodoStateRule;
        private VisualStateRule _IdIntermediadorStateRule;
        private VisualStateRule _IdMotivoDevolucaoStateRule;
        private VisualStateRule _LancamentoCaixaStateRule;
        private VisualStateRule _MotivoCancelamentoStateRule;
        private VisualStateRule _OperacaoVendaStateRule;
        private VisualStateRule _PeriodoStateRule;
        private VisualStateRule _PeriodoFechamentoStateRule;
        private VisualStateRule _PgtoIntermediadorStateRule;
        private VisualStateRule _QtdeIxranoAcumuladosStateRule;
        private VisualStateRule _QtdeIxranoResgatadosStateRule;
        private VisualStateRule _QtdeTotalStateRule;
        private VisualStateRule _QtdeTrocaTotalStateRule;
        private VisualStateRule _SugestaoCodFormaPgtoStateRule;
        private VisualStateRule _TerminalStateRule;
        private VisualStateRule _TerminalPgtoStateRule;
        private VisualStateRule _TicketStateRule;
        private VisualStateRule _TicketImpressoStateRule;
        private VisualStateRule _TotalQtdeCanceladaStateRule;
        private VisualStateRule _ValorCanceladoStateRule;
        private VisualStateRule _ValorFreteStateRule;
        private VisualStateRule _ValorIpiStateRule;
        private VisualStateRule _ValorPagoStateRule;
        private VisualStateRule _ValorTiketStateRule;
        private VisualStateRule _ValorTrocaStateRule;
        private VisualStateRule _ValorVendaBrutaStateRule;
        private VisualStateRule _VendedorStateRule;

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CodFidelidadeProgramaStateRule
        {
            get
            {
                return _CodFidelidadeProgramaStateRule;
            }

            set
            {
                // Every per-field StateRule property follows this shape. The getter returns the
                // stored rule, and the setter raises PropertyChanged with the property's own name
                // only when != reports a difference; there is no validation and no data-member
                // event. [XmlIgnore] and [IgnoreDataMember] keep the rules out of both XML and
                // data-contract output.
                if(this._CodFidelidadeProgramaStateRule != value)
                {
                    this._CodFidelidadeProgramaStateRule = value;
                    // The name string must equal the property name for listeners bound by name to
                    // be notified. Because it is a literal, renaming the property does not update
                    // it.
                    this.RaisePropertyChanged("CodFidelidadeProgramaStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CodFidelidadeResgateStateRule
        {
            get
            {
                return _CodFidelidadeResgateStateRule;
            }

            set
            {
                if(this._CodFidelidadeResgateStateRule != value)
                {
                    this._CodFidelidadeResgateStateRule = value;
                    // Assigning null after a rule was set counts as a change and raises
                    // PropertyChanged. The getter then returns null, since nothing here supplies a
                    // default rule.
                    this.RaisePropertyChanged("CodFidelidadeResgateStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CodigoClienteStateRule
        {
            get
            {
                return _CodigoClienteStateRule;
            }

            set
            {
                if(this._CodigoClienteStateRule != value)
                {
                    this._CodigoClienteStateRule = value;
                    // Unlike the collection rules further down, the per-field rules are not
                    // created on first read, so readers must expect null.
                    this.RaisePropertyChanged("CodigoClienteStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CodigoDescontoStateRule
        {
            get
            {
                return _CodigoDescontoStateRule;
            }

            set
            {
                if(this._CodigoDescontoStateRule != value)
                {
                    this._CodigoDescontoStateRule = value;
                    this.RaisePropertyChanged("CodigoDescontoStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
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
                if(this._CodigoFilialStateRule != value)
                {
                    this._CodigoFilialStateRule = value;
                    // This rule is paired with the key property CodigoFilial only by name. Setting
                    // it has no effect on the key value, its normalization or its validation.
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CodigoFilialPgtoStateRule
        {
            get
            {
                return _CodigoFilialPgtoStateRule;
            }

            set
            {
                if(this._CodigoFilialPgtoStateRule != value)
                {
                    this._CodigoFilialPgtoStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialPgtoStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CodigoTabPrecoStateRule
        {
            get
            {
                return _CodigoTabPrecoStateRule;
            }

            set
            {
                if(this._CodigoTabPrecoStateRule != value)
                {
                    this._CodigoTabPrecoStateRule = value;
                    // The rule is stored per LojaVenda instance, so two instances with the same
                    // key values hold independent rules.
                    this.RaisePropertyChanged("CodigoTabPrecoStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ComissaoStateRule
        {
            get
            {
                return _ComissaoStateRule;
            }

            set
            {
                if(this._ComissaoStateRule != value)
                {
                    this._ComissaoStateRule = value;
                    this.RaisePropertyChanged("ComissaoStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CpfCgcEcfStateRule
        {
            get
            {
                return _CpfCgcEcfStateRule;
            }

            set
            {
                if(this._CpfCgcEcfStateRule != value)
                {
                    this._CpfCgcEcfStateRule = value;
                    this.RaisePropertyChanged("CpfCgcEcfStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataDigitacaoStateRule
        {
            get
            {
                return _DataDigitacaoStateRule;
            }

            set
            {
                if(this._DataDigitacaoStateRule != value)
                {
                    this._DataDigitacaoStateRule = value;
                    // One rule object may be assigned to several properties. Each setter stores
                    // the reference, so changes made inside a shared rule show through all of
                    // them.
                    this.RaisePropertyChanged("DataDigitacaoStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataHoraCancelamentoStateRule
        {
            get
            {
                return _DataHoraCancelamentoStateRule;
            }

            set
            {
                if(this._DataHoraCancelamentoStateRule != value)
                {
                    this._DataHoraCancelamentoStateRule = value;
                    this.RaisePropertyChanged("DataHoraCancelamentoStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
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
                if(this._DataParaTransferenciaStateRule != value)
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataVendaStateRule
        {
            get
            {
                return _DataVendaStateRule;
            }

            set
            {
                if(this._DataVendaStateRule != value)
                {
                    this._DataVendaStateRule = value;
                    // DataVenda's setter raises the data-member events, while this setter only
                    // calls RaisePropertyChanged, so a value change and a rule change go through
                    // different calls.
                    this.RaisePropertyChanged("DataVendaStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DescontoStateRule
        {
            get
            {
                return _DescontoStateRule;
            }

            set
            {
                if(this._DescontoStateRule != value)
                {
                    this._DescontoStateRule = value;
                    this.RaisePropertyChanged("DescontoStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule FatorStateRule
        {
            get
            {
                return _FatorStateRule;
            }

            set
            {
                if(this._FatorStateRule != value)
                {
                    this._FatorStateRule = value;
                    this.RaisePropertyChanged("FatorStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule GerenteLojaStateRule
        {
            get
            {
                return _GerenteLojaStateRule;
            }

            set
            {
                if(this._GerenteLojaStateRule != value)
                {
                    this._GerenteLojaStateRule = value;
                    this.RaisePropertyChanged("GerenteLojaStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule GerentePeriodoStateRule
        {
            get
            {
                return _GerentePeriodoStateRule;
            }

            set
            {
                if(this._GerentePeriodoStateRule != value)
                {
                    this._GerentePeriodoStateRule = value;
                    this.RaisePropertyChanged("GerentePeriodoStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdIntermediadorStateRule
        {
            get
            {
                return _IdIntermediadorStateRule;
            }

            set
            {
                if(this._IdIntermediadorStateRule != value)
                {
                    this._IdIntermediadorStateRule = value;
                    // Setting the same rule instance twice raises the event only the first time,
                    // because the second call finds no difference.
                    this.RaisePropertyChanged("IdIntermediadorStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdMotivoDevolucaoStateRule
        {
            get
            {
                return _IdMotivoDevolucaoStateRule;
            }

            set
            {
                if(this._IdMotivoDevolucaoStateRule != value)
                {
                    this._IdMotivoDevolucaoStateRule = value;
                    this.RaisePropertyChanged("IdMotivoDevolucaoStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule LancamentoCaixaStateRule
        {
            get
            {
                return _LancamentoCaixaStateRule;
            }

            set
            {
                if(this._LancamentoCaixaStateRule != value)
                {
                    this._LancamentoCaixaStateRule = value;
                    // The setter never reads LancamentoCaixa, so a rule can be assigned before the
                    // value exists or after it is cleared.
                    this.RaisePropertyChanged("LancamentoCaixaStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule MotivoCancelamentoStateRule
        {
            get
            {
                return _MotivoCancelamentoStateRule;
            }

            set
            {
                if(this._MotivoCancelamentoStateRule != value)
                {
                    this._MotivoCancelamentoStateRule = value;
                    this.RaisePropertyChanged("MotivoCancelamentoStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule OperacaoVendaStateRule
        {
            get
            {
                return _OperacaoVendaStateRule;
            }

            set
            {
                if(this._OperacaoVendaStateRule != value)
                {
                    this._OperacaoVendaStateRule = value;
                    this.RaisePropertyChanged("OperacaoVendaStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule PeriodoStateRule
        {
            get
            {
                return _PeriodoStateRule;
            }

            set
            {
                if(this._PeriodoStateRule != value)
                {
                    this._PeriodoStateRule = value;
                    // Rules are not serialized, so an instance produced by deserialization, such
                    // as one arriving in a change set, has this and every other per-field rule set
                    // to null.
                    this.RaisePropertyChanged("PeriodoStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule PeriodoFechamentoStateRule
        {
            get
            {
                return _PeriodoFechamentoStateRule;
            }

            set
            {
                if(this._PeriodoFechamentoStateRule != value)
                {
                    this._PeriodoFechamentoStateRule = value;
                    this.RaisePropertyChanged("PeriodoFechamentoStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule PgtoIntermediadorStateRule
        {
            get
            {
                return _PgtoIntermediadorStateRule;
            }

            set
            {
                if(this._PgtoIntermediadorStateRule != value)
                {
                    this._PgtoIntermediadorStateRule = value;
                    this.RaisePropertyChanged("PgtoIntermediadorStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule QtdeIxranoAcumuladosStateRule
        {
            get
            {
                return _QtdeIxranoAcumuladosStateRule;
            }

            set
            {
                if(this._QtdeIxranoAcumuladosStateRule != value)
                {
                    this._QtdeIxranoAcumuladosStateRule = value;
                    this.RaisePropertyChanged("QtdeIxranoAcumuladosStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule QtdeIxranoResgatadosStateRule
        {
            get
            {
                return _QtdeIxranoResgatadosStateRule;
            }

            set
            {
                if(this._QtdeIxranoResgatadosStateRule != value)
                {
                    this._QtdeIxranoResgatadosStateRule = value;
                    this.RaisePropertyChanged("QtdeIxranoResgatadosStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule QtdeTotalStateRule
        {
            get
            {
                return _QtdeTotalStateRule;
            }

            set
            {
                if(this._QtdeTotalStateRule != value)
                {
                    this._QtdeTotalStateRule = value;
                    this.RaisePropertyChanged("QtdeTotalStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule QtdeTrocaTotalStateRule
        {
            get
            {
                return _QtdeTrocaTotalStateRule;
            }

            set
            {
                if(this._QtdeTrocaTotalStateRule != value)
                {
                    this._QtdeTrocaTotalStateRule = value;
                    this.RaisePropertyChanged("QtdeTrocaTotalStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule SugestaoCodFormaPgtoStateRule
        {
            get
            {
                return _SugestaoCodFormaPgtoStateRule;
            }

            set
            {
                if(this._SugestaoCodFormaPgtoStateRule != value)
                {
                    this._SugestaoCodFormaPgtoStateRule = value;
                    this.RaisePropertyChanged("SugestaoCodFormaPgtoStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule TerminalStateRule
        {
            get
            {
                return _TerminalStateRule;
            }

            set
            {
                if(this._TerminalStateRule != value)
                {
                    this._TerminalStateRule = value;
                    // No code in this class reads any StateRule property; their values matter only
                    // to code that binds to them.
                    this.RaisePropertyChanged("TerminalStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule TerminalPgtoStateRule
        {
            get
            {
                return _TerminalPgtoStateRule;
            }

            set
            {
                if(this._TerminalPgtoStateRule != value)
                {
                    this._TerminalPgtoStateRule = value;
                    this.RaisePropertyChanged("TerminalPgtoStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule TicketStateRule
        {
            get
            {
                return _TicketStateRule;
            }

            set
            {
                if(this._TicketStateRule != value)
                {
                    this._TicketStateRule = value;
                    // Ticket is a key property, but its rule takes no part in key comparison,
                    // FillDetails or AdjustHierarchyForSaving.
                    this.RaisePropertyChanged("TicketStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule TicketImpressoStateRule
        {
            get
            {
                return _TicketImpressoStateRule;
            }

            set
            {
                if(this._TicketImpressoStateRule != value)
                {
                    this._TicketImpressoStateRule = value;
                    this.RaisePropertyChanged("TicketImpressoStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule TotalQtdeCanceladaStateRule
        {
            get
            {
                return _TotalQtdeCanceladaStateRule;
            }

            set
            {
                if(this._TotalQtdeCanceladaStateRule != value)
                {
                    this._TotalQtdeCanceladaStateRule = value;
                    this.RaisePropertyChanged("TotalQtdeCanceladaStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ValorCanceladoStateRule
        {
            get
            {
                return _ValorCanceladoStateRule;
            }

            set
            {
                if(this._ValorCanceladoStateRule != value)
                {
                    this._ValorCanceladoStateRule = value;
                    this.RaisePropertyChanged("ValorCanceladoStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ValorFreteStateRule
        {
            get
            {
                return _ValorFreteStateRule;
            }

            set
            {
                if(this._ValorFreteStateRule != value)
                {
                    this._ValorFreteStateRule = value;
                    this.RaisePropertyChanged("ValorFreteStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ValorIpiStateRule
        {
            get
            {
                return _ValorIpiStateRule;
            }

            set
            {
                if(this._ValorIpiStateRule != value)
                {
                    this._ValorIpiStateRule = value;
                    this.RaisePropertyChanged("ValorIpiStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ValorPagoStateRule
        {
            get
            {
                return _ValorPagoStateRule;
            }

            set
            {
                if(this._ValorPagoStateRule != value)
                {
                    this._ValorPagoStateRule = value;
                    this.RaisePropertyChanged("ValorPagoStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ValorTiketStateRule
        {
            get
            {
                return _ValorTiketStateRule;
            }

            set
            {
                if(this._ValorTiketStateRule != value)
                {
                    this._ValorTiketStateRule = value;
                    this.RaisePropertyChanged("ValorTiketStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ValorTrocaStateRule
        {
            get
            {
                return _ValorTrocaStateRule;
            }

            set
            {
                if(this._ValorTrocaStateRule != value)
                {
                    this._ValorTrocaStateRule = value;
                    this.RaisePropertyChanged("ValorTrocaStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ValorVendaBrutaStateRule
        {
            get
            {
                return _ValorVendaBrutaStateRule;
            }

            set
            {
                if(this._ValorVendaBrutaStateRule != value)
                {
                    this._ValorVendaBrutaStateRule = value;
                    // Every per-field rule in this region has a persisted property of the same
                    // stem. There is no rule for the LojaVendaPgto reference; the four child lists
                    // use the holder classes below.
                    this.RaisePropertyChanged("ValorVendaBrutaStateRule");
                 }
            }
        }

        /// <summary>
        /// StateRule para associacao de referencia
        /// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule VendedorStateRule
        {
            get
            {
                return _VendedorStateRule;
            }

            set
            {
                if(this._VendedorStateRule != value)
                {
                    this._VendedorStateRule = value;
                    // Last per-field rule. The collection rules that follow use a different
                    // pattern: they are created on first read and have no public setter.
                    this.RaisePropertyChanged("VendedorStateRule");
                 }
            }
        }
        #region Collections States Rules

           
		#region LojaVendaTrocaList
        /// <summary>
        /// Created on first read of LojaVendaTrocaListStateRule and kept for the life of this
        /// entity, so one rule object serves all LojaVendaTroca rows of this entity rather than one
        /// object per row.
        /// </summary>
        LojaVendaTrocaVisualStateRule _LojaVendaTrocaListStateRule = null;  
		
        /// <summary>
        /// Get-only, so callers cannot swap the holder, only set rules on it. Creating the holder
        /// raises no PropertyChanged on the entity.
        /// </summary>
        [XmlIgnore()]
		[IgnoreDataMember()]
        public LojaVendaTrocaVisualStateRule LojaVendaTrocaListStateRule
        {
            get
            {
                // The holder is built with its parameterless constructor, so every rule in it, All
                // included, starts null.
                if(_LojaVendaTrocaListStateRule == null) _LojaVendaTrocaListStateRule = new LojaVendaTrocaVisualStateRule();
                return _LojaVendaTrocaListStateRule;
            }
        }

        /// <summary>
        /// Holds one rule per LojaVendaTroca column, plus All, and notifies through its own
        /// PropertyChanged event. Listeners must subscribe to this holder, not to the entity, to
        /// see changes to these rules.
        /// </summary>
        public class LojaVendaTrocaVisualStateRule : INotifyPropertyChanged
		{
            public event PropertyChangedEventHandler PropertyChanged;
	        /// <summary>
	        /// Protected virtual, so a derived holder can intercept every notification. The handler
	        /// is invoked only when ObjectExtension.IsNull does not report the event as null.
	        /// </summary>
	        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if (!ObjectExtension.IsNull(PropertyChanged))
                    PropertyChanged(this, e);
            }

            /// <summary>
            /// Wraps the name in a new PropertyChangedEventArgs on each call; the string must match
            /// the property name for listeners bound by name.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
			/// <summary>
			/// All is stored and notified like the column rules; nothing in this class combines it
			/// with them.
			/// </summary>
			private VisualStateRule _All;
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
					if (_All != value)
					{
						_All = value;
                        RaisePropertyChanged("All");
					}
				}
			}
			
			private VisualStateRule _CodigoBarra;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule CodigoBarra
			{
				get
				{
					return _CodigoBarra;
				}

				set
				{
					if (_CodigoBarra != value)
					{
						_CodigoBarra = value;
                        RaisePropertyChanged("CodigoBarra");
					}
				}
			}
			
			/// <summary>
			/// CodigoFilial, DataVenda and Ticket appear as rules in all four holders, matching the
			/// key columns the child rows share with this entity. Each holder keeps its own copy.
			/// </summary>
			private VisualStateRule _CodigoFilial;
			[IgnoreDataMember()]
			[XmlIgnore()]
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
			
			private VisualStateRule _CorProduto;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule CorProduto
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
			
			private VisualStateRule _Custo;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule Custo
			{
				get
				{
					return _Custo;
				}

				set
				{
					if (_Custo != value)
					{
						_Custo = value;
                        RaisePropertyChanged("Custo");
					}
				}
			}
			
			/// <summary>
			/// DataParaTransferencia also appears in all four holders as well as on the entity; a
			/// rule set in one place does not reach the others.
			/// </summary>
			private VisualStateRule _DataParaTransferencia;
			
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
			
			private VisualStateRule _DataVenda;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule DataVenda
			{
				get
				{
					return _DataVenda;
				}

				set
				{
					if (_DataVenda != value)
					{
						_DataVenda = value;
                        RaisePropertyChanged("DataVenda");
					}
				}
			}
			
			private VisualStateRule _DescontoItem;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule DescontoItem
			{
				get
				{
					return _DescontoItem;
				}

				set
				{
					if (_DescontoItem != value)
					{
						_DescontoItem = value;
                        RaisePropertyChanged("DescontoItem");
					}
				}
			}
			
			private VisualStateRule _FatorDescontoVenda;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule FatorDescontoVenda
			{
				get
				{
					return _FatorDescontoVenda;
				}

				set
				{
					if (_FatorDescontoVenda != value)
					{
						_FatorDescontoVenda = value;
                        RaisePropertyChanged("FatorDescontoVenda");
					}
				}
			}
			
			/// <summary>
			/// IdVendedor appears in the LojaVendaTroca, LojaVendaProduto and LojaVendaVendedores
			/// holders, and each keeps its own rule.
			/// </summary>
			private VisualStateRule _IdVendedor;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule IdVendedor
			{
				get
				{
					return _IdVendedor;
				}

				set
				{
					if (_IdVendedor != value)
					{
						_IdVendedor = value;
                        RaisePropertyChanged("IdVendedor");
					}
				}
			}
			
			private VisualStateRule _IndicaEntregaFutura;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule IndicaEntregaFutura
			{
				get
				{
					return _IndicaEntregaFutura;
				}

				set
				{
					if (_IndicaEntregaFutura != value)
					{
						_IndicaEntregaFutura = value;
                        RaisePropertyChanged("IndicaEntregaFutura");
					}
				}
			}
			
			private VisualStateRule _Ipi;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Ipi
			{
				get
				{
					return _Ipi;
				}

				set
				{
					if (_Ipi != value)
					{
						_Ipi = value;
                        RaisePropertyChanged("Ipi");
					}
				}
			}
			
			private VisualStateRule _Item;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Item
			{
				get
				{
					return _Item;
				}

				set
				{
					if (_Item != value)
					{
						_Item = value;
                        RaisePropertyChanged("Item");
					}
				}
			}
			
			private VisualStateRule _ItemExcluido;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule ItemExcluido
			{
				get
				{
					return _ItemExcluido;
				}

				set
				{
					if (_ItemExcluido != value)
					{
						_ItemExcluido = value;
                        RaisePropertyChanged("ItemExcluido");
					}
				}
			}
			
			private VisualStateRule _NaoMovimentaEstoque;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule NaoMovimentaEstoque
			{
				get
				{
					return _NaoMovimentaEstoque;
				}

				set
				{
					if (_NaoMovimentaEstoque != value)
					{
						_NaoMovimentaEstoque = value;
                        RaisePropertyChanged("NaoMovimentaEstoque");
					}
				}
			}
			
			/// <summary>
			/// OrigemOms is the only rule in this holder with no counterpart in
			/// LojaVendaProdutoVisualStateRule.
			/// </summary>
			private VisualStateRule _OrigemOms;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule OrigemOms
			{
				get
				{
					return _OrigemOms;
				}

				set
				{
					if (_OrigemOms != value)
					{
						_OrigemOms = value;
                        RaisePropertyChanged("OrigemOms");
					}
				}
			}
			
			private VisualStateRule _PrecoLiquido;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule PrecoLiquido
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
			
			private VisualStateRule _Produto;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule Produto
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
			
			private VisualStateRule _Qtde;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Qtde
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
			
			private VisualStateRule _QtdeCancelada;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule QtdeCancelada
			{
				get
				{
					return _QtdeCancelada;
				}

				set
				{
					if (_QtdeCancelada != value)
					{
						_QtdeCancelada = value;
                        RaisePropertyChanged("QtdeCancelada");
					}
				}
			}
			
			private VisualStateRule _Tamanho;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule Tamanho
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
			
			private VisualStateRule _Ticket;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Ticket
			{
				get
				{
					return _Ticket;
				}

				set
				{
					if (_Ticket != value)
					{
						_Ticket = value;
                        // Last rule of the LojaVendaTroca holder. Its notification goes only to
                        // this holder's subscribers, not to the entity's TicketStateRule
                        // listeners.
                        RaisePropertyChanged("Ticket");
					}
				}
			}
		}
		#endregion
		

		#region LojaVendaProdutoList
        /// <summary>
        /// Built on first read and then reused, like the LojaVendaTroca holder; one instance serves
        /// every LojaVendaProduto row of this entity.
        /// </summary>
        LojaVendaProdutoVisualStateRule _LojaVendaProdutoListStateRule = null;  
		
        [XmlIgnore()]
		[IgnoreDataMember()]
        public LojaVendaProdutoVisualStateRule LojaVendaProdutoListStateRule
        {
            get
            {
                // The null test means the holder is built at most once per entity, except when
                // concurrent first reads race, which this code does not guard against.
                if(_LojaVendaProdutoListStateRule == null) _LojaVendaProdutoListStateRule = new LojaVendaProdutoVisualStateRule();
                return _LojaVendaProdutoListStateRule;
            }
        }

        /// <summary>
        /// Compared with the LojaVendaTroca holder, this one adds Aliquota, DataEntrega,
        /// FatorVendaLiq and ValorTotal and has no OrigemOms. Otherwise it has the same rule names
        /// and notification plumbing.
        /// </summary>
        public class LojaVendaProdutoVisualStateRule : INotifyPropertyChanged
		{
            public event PropertyChangedEventHandler PropertyChanged;
	        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // Each holder class has its own event and helpers, so subscribing to one holder
                // never delivers notifications from another.
                if (!ObjectExtension.IsNull(PropertyChanged))
                    PropertyChanged(this, e);
            }

            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
			private VisualStateRule _All;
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
					if (_All != value)
					{
						_All = value;
                        RaisePropertyChanged("All");
					}
				}
			}
			
			/// <summary>
			/// Aliquota has no counterpart in the other three holders.
			/// </summary>
			private VisualStateRule _Aliquota;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Aliquota
			{
				get
				{
					return _Aliquota;
				}

				set
				{
					if (_Aliquota != value)
					{
						_Aliquota = value;
                        RaisePropertyChanged("Aliquota");
					}
				}
			}
			
			private VisualStateRule _CodigoBarra;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule CodigoBarra
			{
				get
				{
					return _CodigoBarra;
				}

				set
				{
					if (_CodigoBarra != value)
					{
						_CodigoBarra = value;
                        RaisePropertyChanged("CodigoBarra");
					}
				}
			}
			
			private VisualStateRule _CodigoFilial;
			[IgnoreDataMember()]
			[XmlIgnore()]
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
			
			private VisualStateRule _CorProduto;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule CorProduto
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
			
			private VisualStateRule _Custo;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Custo
			{
				get
				{
					return _Custo;
				}

				set
				{
					if (_Custo != value)
					{
						_Custo = value;
                        RaisePropertyChanged("Custo");
					}
				}
			}
			
			/// <summary>
			/// DataEntrega exists only in this holder.
			/// </summary>
			private VisualStateRule _DataEntrega;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule DataEntrega
			{
				get
				{
					return _DataEntrega;
				}

				set
				{
					if (_DataEntrega != value)
					{
						_DataEntrega = value;
                        RaisePropertyChanged("DataEntrega");
					}
				}
			}
			
			private VisualStateRule _DataParaTransferencia;
			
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
			
			private VisualStateRule _DataVenda;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule DataVenda
			{
				get
				{
					return _DataVenda;
				}

				set
				{
					if (_DataVenda != value)
					{
						_DataVenda = value;
                        RaisePropertyChanged("DataVenda");
					}
				}
			}
			
			private VisualStateRule _DescontoItem;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule DescontoItem
			{
				get
				{
					return _DescontoItem;
				}

				set
				{
					if (_DescontoItem != value)
					{
						_DescontoItem = value;
                        RaisePropertyChanged("DescontoItem");
					}
				}
			}
			
			private VisualStateRule _FatorDescontoVenda;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule FatorDescontoVenda
			{
				get
				{
					return _FatorDescontoVenda;
				}

				set
				{
					if (_FatorDescontoVenda != value)
					{
						_FatorDescontoVenda = value;
                        RaisePropertyChanged("FatorDescontoVenda");
					}
				}
			}
			
			/// <summary>
			/// FatorVendaLiq sits next to FatorDescontoVenda, which the LojaVendaTroca holder also
			/// has; the two rules are independent.
			/// </summary>
			private VisualStateRule _FatorVendaLiq;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule FatorVendaLiq
			{
				get
				{
					return _FatorVendaLiq;
				}

				set
				{
					if (_FatorVendaLiq != value)
					{
						_FatorVendaLiq = value;
                        RaisePropertyChanged("FatorVendaLiq");
					}
				}
			}
			
			private VisualStateRule _IdVendedor;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule IdVendedor
			{
				get
				{
					return _IdVendedor;
				}

				set
				{
					if (_IdVendedor != value)
					{
						_IdVendedor = value;
                        RaisePropertyChanged("IdVendedor");
					}
				}
			}
			
			private VisualStateRule _IndicaEntregaFutura;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule IndicaEntregaFutura
			{
				get
				{
					return _IndicaEntregaFutura;
				}

				set
				{
					if (_IndicaEntregaFutura != value)
					{
						_IndicaEntregaFutura = value;
                        RaisePropertyChanged("IndicaEntregaFutura");
					}
				}
			}
			
			private VisualStateRule _Ipi;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Ipi
			{
				get
				{
					return _Ipi;
				}

				set
				{
					if (_Ipi != value)
					{
						_Ipi = value;
                        RaisePropertyChanged("Ipi");
					}
				}
			}
			
			private VisualStateRule _Item;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Item
			{
				get
				{
					return _Item;
				}

				set
				{
					if (_Item != value)
					{
						_Item = value;
                        RaisePropertyChanged("Item");
					}
				}
			}
			
			private VisualStateRule _ItemExcluido;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule ItemExcluido
			{
				get
				{
					return _ItemExcluido;
				}

				set
				{
					if (_ItemExcluido != value)
					{
						_ItemExcluido = value;
                        RaisePropertyChanged("ItemExcluido");
					}
				}
			}
			
			private VisualStateRule _NaoMovimentaEstoque;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule NaoMovimentaEstoque
			{
				get
				{
					return _NaoMovimentaEstoque;
				}

				set
				{
					if (_NaoMovimentaEstoque != value)
					{
						_NaoMovimentaEstoque = value;
                        RaisePropertyChanged("NaoMovimentaEstoque");
					}
				}
			}
			
			private VisualStateRule _PrecoLiquido;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule PrecoLiquido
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
			
			private VisualStateRule _Produto;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule Produto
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
			
			private VisualStateRule _Qtde;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Qtde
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
			
			private VisualStateRule _QtdeCancelada;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule QtdeCancelada
			{
				get
				{
					return _QtdeCancelada;
				}

				set
				{
					if (_QtdeCancelada != value)
					{
						_QtdeCancelada = value;
                        RaisePropertyChanged("QtdeCancelada");
					}
				}
			}
			
			private VisualStateRule _Tamanho;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Tamanho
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
			
			private VisualStateRule _Ticket;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule Ticket
			{
				get
				{
					return _Ticket;
				}

				set
				{
					if (_Ticket != value)
					{
						_Ticket = value;
                        RaisePropertyChanged("Ticket");
					}
				}
			}
			
			/// <summary>
			/// ValorTotal exists only in this holder and is unrelated to the entity's Valor* rules.
			/// </summary>
			private VisualStateRule _ValorTotal;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule ValorTotal
			{
				get
				{
					return _ValorTotal;
				}

				set
				{
					if (_ValorTotal != value)
					{
						_ValorTotal = value;
                        RaisePropertyChanged("ValorTotal");
					}
				}
			}
		}
		#endregion
		

		#region LojaVendaVendedoresList
        /// <summary>
        /// Built on first read and reused for every LojaVendaVendedores row of this entity.
        /// </summary>
        LojaVendaVendedoresVisualStateRule _LojaVendaVendedoresListStateRule = null;  
		
        [XmlIgnore()]
		[IgnoreDataMember()]
        public LojaVendaVendedoresVisualStateRule LojaVendaVendedoresListStateRule
        {
            get
            {
                if(_LojaVendaVendedoresListStateRule == null) _LojaVendaVendedoresListStateRule = new LojaVendaVendedoresVisualStateRule();
                return _LojaVendaVendedoresListStateRule;
            }
        }

        /// <summary>
        /// Rules for LojaVendaVendedores columns: besides the key rules and IdVendedor it holds
        /// Ausente, CodigoCliente, Comissao, TipoVendedor and Vendedor. Notification works as in
        /// the other holders.
        /// </summary>
        public class LojaVendaVendedoresVisualStateRule : INotifyPropertyChanged
		{
            public event PropertyChangedEventHandler PropertyChanged;
	        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if (!ObjectExtension.IsNull(PropertyChanged))
                    PropertyChanged(this, e);
            }

            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
			private VisualStateRule _All;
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
					if (_All != value)
					{
						_All = value;
                        RaisePropertyChanged("All");
					}
				}
			}
			
			private VisualStateRule _Ausente;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Ausente
			{
				get
				{
					return _Ausente;
				}

				set
				{
					if (_Ausente != value)
					{
						_Ausente = value;
                        RaisePropertyChanged("Ausente");
					}
				}
			}
			
			/// <summary>
			/// This CodigoCliente rule belongs to the holder and is separate from the entity's
			/// CodigoClienteStateRule.
			/// </summary>
			private VisualStateRule _CodigoCliente;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule CodigoCliente
			{
				get
				{
					return _CodigoCliente;
				}

				set
				{
					if (_CodigoCliente != value)
					{
						_CodigoCliente = value;
                        RaisePropertyChanged("CodigoCliente");
					}
				}
			}
			
			private VisualStateRule _CodigoFilial;
			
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
			/// This Comissao rule is unrelated to the entity's own ComissaoStateRule; setting one
			/// leaves the other as it was.
			/// </summary>
			private VisualStateRule _Comissao;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule Comissao
			{
				get
				{
					return _Comissao;
				}

				set
				{
					if (_Comissao != value)
					{
						_Comissao = value;
                        RaisePropertyChanged("Comissao");
					}
				}
			}
			
			private VisualStateRule _DataParaTransferencia;
			[IgnoreDataMember()]
			[XmlIgnore()]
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
			
			private VisualStateRule _DataVenda;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule DataVenda
			{
				get
				{
					return _DataVenda;
				}

				set
				{
					if (_DataVenda != value)
					{
						_DataVenda = value;
                        RaisePropertyChanged("DataVenda");
					}
				}
			}
			
			private VisualStateRule _IdVendedor;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule IdVendedor
			{
				get
				{
					return _IdVendedor;
				}

				set
				{
					if (_IdVendedor != value)
					{
						_IdVendedor = value;
                        RaisePropertyChanged("IdVendedor");
					}
				}
			}
			
			private VisualStateRule _Ticket;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Ticket
			{
				get
				{
					return _Ticket;
				}

				set
				{
					if (_Ticket != value)
					{
						_Ticket = value;
                        RaisePropertyChanged("Ticket");
					}
				}
			}
			
			private VisualStateRule _TipoVendedor;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule TipoVendedor
			{
				get
				{
					return _TipoVendedor;
				}

				set
				{
					if (_TipoVendedor != value)
					{
						_TipoVendedor = value;
                        RaisePropertyChanged("TipoVendedor");
					}
				}
			}
			
			/// <summary>
			/// This Vendedor rule is independent of VendedorStateRule on the entity, even though
			/// both carry the same name stem.
			/// </summary>
			private VisualStateRule _Vendedor;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Vendedor
			{
				get
				{
					return _Vendedor;
				}

				set
				{
					if (_Vendedor != value)
					{
						_Vendedor = value;
                        RaisePropertyChanged("Vendedor");
					}
				}
			}
		}
		#endregion
		

		#region LojaVendaPromocaoList
        /// <summary>
        /// Built on first read and reused for every LojaVendaPromocao row of this entity.
        /// </summary>
        LojaVendaPromocaoVisualStateRule _LojaVendaPromocaoListStateRule = null;  
		
        [XmlIgnore()]
		[IgnoreDataMember()]
        public LojaVendaPromocaoVisualStateRule LojaVendaPromocaoListStateRule
        {
            get
            {
                if(_LojaVendaPromocaoListStateRule == null) _LojaVendaPromocaoListStateRule = new LojaVendaPromocaoVisualStateRule();
                return _LojaVendaPromocaoListStateRule;
            }
        }

        /// <summary>
        /// Rules for LojaVendaPromocao columns, including BaseCalculo, Campanha, DescPromocao,
        /// IdBeneficio, IdPromocao, PrecoUnitario, ValorDesconto and VersaoMapa next to the shared
        /// key rules.
        /// </summary>
        public class LojaVendaPromocaoVisualStateRule : INotifyPropertyChanged
		{
            public event PropertyChangedEventHandler PropertyChanged;
	        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // Same guarded invoke as in the other holders; with no subscribers a rule change
                // is stored silently.
                if (!ObjectExtension.IsNull(PropertyChanged))
                    PropertyChanged(this, e);
            }

            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
			private VisualStateRule _All;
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
					if (_All != value)
					{
						_All = value;
                        RaisePropertyChanged("All");
					}
				}
			}
			
			private VisualStateRule _BaseCalculo;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule BaseCalculo
			{
				get
				{
					return _BaseCalculo;
				}

				set
				{
					if (_BaseCalculo != value)
					{
						_BaseCalculo = value;
                        RaisePropertyChanged("BaseCalculo");
					}
				}
			}
			
			private VisualStateRule _Campanha;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Campanha
			{
				get
				{
					return _Campanha;
				}

				set
				{
					if (_Campanha != value)
					{
						_Campanha = value;
                        RaisePropertyChanged("Campanha");
					}
				}
			}
			
			private VisualStateRule _CodigoFilial;
			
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
			
			private VisualStateRule _DataParaTransferencia;
			[IgnoreDataMember()]
			[XmlIgnore()]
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
			
			private VisualStateRule _DataVenda;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule DataVenda
			{
				get
				{
					return _DataVenda;
				}

				set
				{
					if (_DataVenda != value)
					{
						_DataVenda = value;
                        RaisePropertyChanged("DataVenda");
					}
				}
			}
			
			private VisualStateRule _DescPromocao;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule DescPromocao
			{
				get
				{
					return _DescPromocao;
				}

				set
				{
					if (_DescPromocao != value)
					{
						_DescPromocao = value;
                        RaisePropertyChanged("DescPromocao");
					}
				}
			}
			
			private VisualStateRule _IdBeneficio;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule IdBeneficio
			{
				get
				{
					return _IdBeneficio;
				}

				set
				{
					if (_IdBeneficio != value)
					{
						_IdBeneficio = value;
                        RaisePropertyChanged("IdBeneficio");
					}
				}
			}
			
			private VisualStateRule _IdPromocao;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule IdPromocao
			{
				get
				{
					return _IdPromocao;
				}

				set
				{
					if (_IdPromocao != value)
					{
						_IdPromocao = value;
                        RaisePropertyChanged("IdPromocao");
					}
				}
			}
			
			/// <summary>
			/// Item also appears in the LojaVendaTroca and LojaVendaProduto holders, and each copy
			/// is set separately.
			/// </summary>
			private VisualStateRule _Item;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Item
			{
				get
				{
					return _Item;
				}

				set
				{
					if (_Item != value)
					{
						_Item = value;
                        RaisePropertyChanged("Item");
					}
				}
			}
			
			private VisualStateRule _PrecoUnitario;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule PrecoUnitario
			{
				get
				{
					return _PrecoUnitario;
				}

				set
				{
					if (_PrecoUnitario != value)
					{
						_PrecoUnitario = value;
                        RaisePropertyChanged("PrecoUnitario");
					}
				}
			}
			
			private VisualStateRule _Qtde;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule Qtde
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
			
			private VisualStateRule _Ticket;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule Ticket
			{
				get
				{
					return _Ticket;
				}

				set
				{
					if (_Ticket != value)
					{
						_Ticket = value;
                        RaisePropertyChanged("Ticket");
					}
				}
			}
			
			private VisualStateRule _ValorDesconto;
			
			[XmlIgnore()]
			[IgnoreDataMember()]
			public VisualStateRule ValorDesconto
			{
				get
				{
					return _ValorDesconto;
				}

				set
				{
					if (_ValorDesconto != value)
					{
						_ValorDesconto = value;
                        RaisePropertyChanged("ValorDesconto");
					}
				}
			}
			
			/// <summary>
			/// Last rule of the last holder, with the same reference test before notifying as every
			/// other rule.
			/// </summary>
			private VisualStateRule _VersaoMapa;
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule VersaoMapa
			{
				get
				{
					return _VersaoMapa;
				}

				set
				{
					if (_VersaoMapa != value)
					{
						_VersaoMapa = value;
                        RaisePropertyChanged("VersaoMapa");
					}
				}
			}
		}
		#endregion
		#endregion
		#endregion
    }
    #endregion
}
