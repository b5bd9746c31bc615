/*
 * Maps one PRODUTOS_PRECOS stage row to a domain-service entity that carries its per-colour child
 * lines, and provides the hooks that move it between the database and the service.
 * OnSearchingReplacement builds the base query from a dynamic predicate and fills each entity,
 * including the computed FiltroRep and TabelaRep. When an Exporting search is present, OnSearching
 * narrows that query to rows whose FiltroRep and TabelaRep match grouped LJ_ETL_REPOSITORIO log
 * keys. On the save side, AdjustHierarchyForSaving ties unlinked ProdutosPrecoCor entries in a
 * change set to this parent by index, and CreateMetaDataMaps tells the persistence layer which
 * property feeds which column. Mapped setters validate and raise changing and changed notices,
 * while the VisualStateRule members hold UI rules kept out of serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Entity;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Threading;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Omni.Stage.ERP.EDM;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETLOmni.BO.BeltaroOmniTabPrecos
{
    /// <summary>
    /// Price-table entity for PRODUTOS_PRECOS, keyed by CodigoTabPreco, PrefixoErpOrigem (column
    /// ID_BELTARO) and Produto. It carries its per-colour lines in ProdutosPrecoCorList and two
    /// computed replication fields, FiltroRep and TabelaRep, which are used to match rows against
    /// the replication log during export.
    /// </summary>
    [Serializable]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[BeltaroOmniTabPrecosDomainService:LxStatusOmni];CompositionHierarchy[ProdutosPrecos,ProdutosPrecos.ProdutosPrecoCor];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRODUTOS_PRECOS];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "ProdutosPrecos")]
    [BeltaroPublicationView(PrimaryKeys = "PRODUTOS_PRECOS.CODIGO_TAB_PRECO,PRODUTOS_PRECOS.ID_BELTARO,PRODUTOS_PRECOS.PRODUTO", IsUpdatable = false, EdmName = "Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoTabPreco == null) _codigoTabPreco =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
    public class ProdutosPrecos : Entity
    {
        /// <summary>
        /// The key parts are CodigoTabPreco, PrefixoErpOrigem and Produto. The two string key
        /// fields start as null, but their getters turn null or empty into String.Empty, so reading
        /// them never yields null.
        /// </summary>
        private string _CodigoTabPreco;
        /// <summary>
        /// The nullable dates and decimals mirror nullable columns. An unset value stays null
        /// rather than becoming a minimum date or zero, and the setters' lifted comparisons treat
        /// two nulls as equal.
        /// </summary>
        private System.Nullable<DateTime> _DataParaTransferencia;
        private System.Nullable<DateTime> _FimPromocao;
        /// <summary>
        /// Unlike the string key parts, this key part is 0 on a new instance until OnAfterAdd, a
        /// query projection or a caller assigns it.
        /// </summary>
        private int _PrefixoErpOrigem;
        private System.Nullable<DateTime> _InicioPromocao;
        private System.Nullable<decimal> _LimiteDesconto;
        private System.Nullable<decimal> _MarkUpPrevisto;
        private System.Nullable<decimal> _Preco1;
        private System.Nullable<decimal> _Preco2;
        private System.Nullable<decimal> _Preco3;
        private System.Nullable<decimal> _Preco4;
        private System.Nullable<decimal> _PrecoLiquido1;
        private System.Nullable<decimal> _PrecoLiquido2;
        private System.Nullable<decimal> _PrecoLiquido3;
        private System.Nullable<decimal> _PrecoLiquido4;
        private string _Produto;
        private System.Nullable<decimal> _PromocaoAtacado;
        private System.Nullable<decimal> _PromocaoDesconto;
        private System.Nullable<DateTime> _UltAtualizacao;
        /// <summary>
        /// Nothing in this class computes these two values. OnSearchingReplacement fills them with
        /// the filter text and table literal, and OnSearching joins on exactly those values.
        /// </summary>
        private string _FiltroRep;
        private string _TabelaRep;
        /// <summary>
        /// This can hold an array from FillDetails or a List from AdjustHierarchyForSaving or the
        /// lazy getter, so code reading it should rely only on IEnumerable and not cast it to a
        /// concrete collection.
        /// </summary>
        private IEnumerable<ProdutosPrecoCor> _ProdutosPrecoCorList;

        // Return all associated entity sets as no-tracking
        public virtual void FillDetails(BeltaroOmniTabPrecosDomainService context, string serializedEntitySearch = null)
        {
            // The caller's serialized search is handed to the domain service, so that search can
            // narrow the child rows before the key filter below runs.
            IQueryable<ProdutosPrecoCor> role = context.GetProdutosPrecoCorByEntitySearchNoAssociations(serializedEntitySearch);
            // Only children whose three key parts equal this entity's are kept. ToArray runs the
            // query at once, so later database changes do not reach this list. No matches leaves
            // an empty array, not null.
            ProdutosPrecoCorList = role.Where(r => (r.PrefixoErpOrigem == this.PrefixoErpOrigem && r.CodigoTabPreco == this.CodigoTabPreco && r.Produto == this.Produto)).ToArray();
        }

        /// <summary>
        /// Run once per parent ChangeSetEntry. A child qualifies only if it has no parent
        /// reference, no Associations and no OriginalAssociations, and it shares all three key
        /// parts with this entity. The method returns true only when it attached such children.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // This stays false when no unlinked children match or when ProdutosPrecoCorList
            // already has items. In both cases no entry, association or list is touched.
            Boolean changed = false;

            // Define a lista com entidades "Auxiliares" (que possuem referências a esta entidade e estão sendo enviadas na mesma operação).
            var aux = changeSet.ChangeSetEntries.Where(e => e.Entity is ProdutosPrecoCor &&
                ((ProdutosPrecoCor) e.Entity).ProdutosPrecos == null &&
                e.Associations == null &&
                e.OriginalAssociations == null &&
                ((ProdutosPrecoCor) e.Entity).PrefixoErpOrigem == this.PrefixoErpOrigem &&
                ((ProdutosPrecoCor) e.Entity).CodigoTabPreco == this.CodigoTabPreco &&
                ((ProdutosPrecoCor) e.Entity).Produto == this.Produto).ToList();

            // Só irão ser atualizadas as relações do primeiro nível da composição.
            // Ex: num agregado Vendas->VendasItens->VendaItensPagamento, apenas as relações entre VendaItensPagamento com VendasItens (e não com Vendas - Pai do primeiro nível).
            if (aux.Count > 0 && ProdutosPrecoCorList.Count() == 0)
            {
                // Atualiza a entidade principal para ter a lista das auxiliares
                ProdutosPrecoCorList = aux.Select(e => (ProdutosPrecoCor) e.Entity).ToList();

                // Ajustar os índices das entidades filho na changeSet.ChangeSetEntries antes de assinalá-las à variável auxiliar
                var indices = new List<int>();
                // The association maps store positions in ChangeSetEntries, not object references.
                // If the parent entry were not in the list, IndexOf would return -1 and that value
                // would be stored for every child.
                var index = changeSet.ChangeSetEntries.IndexOf(entity);

                // Worked example: entries [parent at 0, child at 2, child at 3]. Each child gets
                // Associations {ProdutosPrecos: [0]}, and after the loop the parent gets
                // {ProdutosPrecoCorList: [2, 3]}.
                foreach (ChangeSetEntry e in aux)
                {
                    // Indices are collected in the order of aux, which follows ChangeSetEntries.
                    // They therefore line up with the order of the ProdutosPrecoCorList assigned
                    // just above.
                    indices.Add(changeSet.ChangeSetEntries.IndexOf(e));

                    // Atualiza a referência mestre para a entidade principal que está sendo enviada.
                    ((ProdutosPrecoCor) e.Entity).ProdutosPrecos = this;

                    // Adiciona ao mapa as associações da entidade auxiliar para a principal.
                    e.Associations = new Dictionary<string, int[]>();
                    // The key must equal the parent navigation name used for ProdutosPrecoCor. A
                    // fresh dictionary is safe here because the filter already required
                    // Associations to be null for every entry in aux.
                    e.Associations.Add("ProdutosPrecos", new int[] { index });
                }

                // Avisa que foram atualizadas as entidades para que o domain service reserialize os itens no entity set ao final da execução do método.
                changed = true;

                // Adiciona ao mapa as associações da entidade principal para as auxiliares.
                if (entity.Associations == null)
                {
                    // The parent may already carry associations for other members, so an existing
                    // map is kept and a new one is only created when there is none.
                    entity.Associations = new Dictionary<string, int[]>();
                }

                // A map created just above cannot hold this key yet. A map that arrived with the
                // entry must not hold it either, since a dictionary Add rejects a duplicate key.
                entity.Associations.Add("ProdutosPrecoCorList", indices.ToArray());
            }

            // Entries are changed in place, so a true result tells the caller that the same
            // ChangeSet instance now holds new associations for the parent and its children.
            return changed;
        }

        /// <summary>
        /// Valor da coluna CODIGO_TAB_PRECO
        /// </summary>
        /// <value>Mapeado para a coluna 'CODIGO_TAB_PRECO'. Chave da tabela</value>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="PRODUTOS_PRECOS.CODIGO_TAB_PRECO")]
        [Key]
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name="Codigo Tab Preco", Description = "", Order=(int) 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodigoTabPreco")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        
        
        [BeltaroStringLength(2)]
        [FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.CODIGO_TAB_PRECO]")]
        [XmlAttribute()]
        public string CodigoTabPreco
        {
            // A null backing value is replaced by String.Empty on read without raising any change
            // notice. An unset key then compares as empty in the key filters of FillDetails and
            // AdjustHierarchyForSaving instead of as null.
            get
            {
                if (_CodigoTabPreco.IsNullOrEmpty()) _CodigoTabPreco = String.Empty;
                return this._CodigoTabPreco;
            }

            // Every mapped column uses this setter pattern. An unchanged value does nothing.
            // Otherwise the new value is validated, the changing notice fires while the old value
            // is still stored, the field is set, then the changed notice fires.
            set
            {
                // String != compares contents, so assigning an equal string raises nothing.
                // Assigning null over String.Empty counts as a change and runs the whole sequence.
                if (this._CodigoTabPreco != value)
                {
                    // Validation receives the proposed value while the field still holds the old
                    // one, and it runs before either notice.
                    this.ValidateProperty("CodigoTabPreco", value);
                    this.RaiseDataMemberChanging("CodigoTabPreco");
                    this._CodigoTabPreco = value;
                    this.RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }
        
        /// <summary>
        /// Valor da coluna DATA_PARA_TRANSFERENCIA
        /// </summary>
        /// <value>Mapeado para a coluna 'DATA_PARA_TRANSFERENCIA'.</value>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="PRODUTOS_PRECOS.DATA_PARA_TRANSFERENCIA")]
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name="Data Para Transferencia", Description = "", Order=(int) 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia")]
        
        
        
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.DATA_PARA_TRANSFERENCIA]")]
        [XmlAttribute()]
        public System.Nullable<DateTime> DataParaTransferencia
        {
            // Returned as stored; no default replaces null here, unlike the getters of the two
            // string key parts.
            get
            {
                return this._DataParaTransferencia;
            }

            set
            {
                // Lifted != on Nullable<DateTime>: null against null is equal and skips the block,
                // while null against a date, or two different dates, runs it.
                if (this._DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// Valor da coluna FIM_PROMOCAO
        /// </summary>
        /// <value>Mapeado para a coluna 'FIM_PROMOCAO'.</value>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="PRODUTOS_PRECOS.FIM_PROMOCAO")]
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name="Fim Promocao", Description = "", Order=(int) 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "FimPromocao")]
        
        
        
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.FIM_PROMOCAO]")]
        [XmlAttribute()]
        public System.Nullable<DateTime> FimPromocao
        {
            // The metadata string requests a date-only display format, but the field keeps the
            // full DateTime including any time part it was given.
            get
            {
                return this._FimPromocao;
            }

            set
            {
                // A change from 2024-01-01 00:00 to 2024-01-01 12:00 counts as a change, because
                // the whole DateTime value is compared.
                if (this._FimPromocao != value)
                {
                    this.ValidateProperty("FimPromocao", value);
                    this.RaiseDataMemberChanging("FimPromocao");
                    this._FimPromocao = value;
                    this.RaiseDataMemberChanged("FimPromocao");
                }
            }
        }
        
        /// <summary>
        /// Valor da coluna ID_BELTARO
        /// </summary>
        /// <value>Mapeado para a coluna 'ID_BELTARO'. Chave da tabela</value>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="PRODUTOS_PRECOS.ID_BELTARO")]
        [Key]
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name="Id Beltaro", Description = "", Order=(int) 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "PrefixoErpOrigem")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.ID_BELTARO]")]
        [XmlAttribute()]
        public int PrefixoErpOrigem
        {
            // Filled from ID_BELTARO by OnSearchingReplacement, or generated by OnAfterAdd for a
            // new entity.
            get
            {
                return this._PrefixoErpOrigem;
            }

            set
            {
                // Integer comparison, so assigning the same number raises nothing. OnAfterAdd goes
                // through this setter, so a generated key is validated and announced like any
                // other assignment.
                if (this._PrefixoErpOrigem != value)
                {
                    this.ValidateProperty("PrefixoErpOrigem", value);
                    this.RaiseDataMemberChanging("PrefixoErpOrigem");
                    this._PrefixoErpOrigem = value;
                    this.RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }
        
        /// <summary>
        /// Valor da coluna INICIO_PROMOCAO
        /// </summary>
        /// <value>Mapeado para a coluna 'INICIO_PROMOCAO'.</value>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="PRODUTOS_PRECOS.INICIO_PROMOCAO")]
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name="Inicio Promocao", Description = "", Order=(int) 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "InicioPromocao")]
        
        
        
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.INICIO_PROMOCAO]")]
        [XmlAttribute()]
        public System.Nullable<DateTime> InicioPromocao
        {
            get
            {
                return this._InicioPromocao;
            }

            set
            {
                // Each promotion date is stored on its own; this setter does not compare
                // InicioPromocao with FimPromocao.
                if (this._InicioPromocao != value)
                {
                    this.ValidateProperty("InicioPromocao", value);
                    this.RaiseDataMemberChanging("InicioPromocao");
                    this._InicioPromocao = value;
                    this.RaiseDataMemberChanged("InicioPromocao");
                }
            }
        }
        
        /// <summary>
        /// Valor da coluna LIMITE_DESCONTO
        /// </summary>
        /// <value>Mapeado para a coluna 'LIMITE_DESCONTO'.</value>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="PRODUTOS_PRECOS.LIMITE_DESCONTO")]
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name="Limite Desconto", Description = "", Order=(int) 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "LimiteDesconto")]
        
        
        
        [FunctionalPoint(@"Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.LIMITE_DESCONTO]")]
        [XmlAttribute()]
        public System.Nullable<decimal> LimiteDesconto
        {
            get
            {
                return this._LimiteDesconto;
            }

            set
            {
                // Decimal equality ignores scale, so 1.0 and 1.00 are equal and assigning one over
                // the other raises no notice.
                if (this._LimiteDesconto != value)
                {
                    this.ValidateProperty("LimiteDesconto", value);
                    this.RaiseDataMemberChanging("LimiteDesconto");
                    this._LimiteDesconto = value;
                    this.RaiseDataMemberChanged("LimiteDesconto");
                }
            }
        }
        
        /// <summary>
        /// Valor da coluna MARK_UP_PREVISTO
        /// </summary>
        /// <value>Mapeado para a coluna 'MARK_UP_PREVISTO'.</value>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="PRODUTOS_PRECOS.MARK_UP_PREVISTO")]
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name="Mark Up Previsto", Description = "", Order=(int) 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "MarkUpPrevisto")]
        
        
        
        [FunctionalPoint(@"Precision[6:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.MARK_UP_PREVISTO]")]
        [XmlAttribute()]
        public System.Nullable<decimal> MarkUpPrevisto
        {
            get
            {
                return this._MarkUpPrevisto;
            }

            set
            {
                // The setter does no rounding; the value reaches ValidateProperty and the field
                // exactly as given.
                if (this._MarkUpPrevisto != value)
                {
                    this.ValidateProperty("MarkUpPrevisto", value);
                    this.RaiseDataMemberChanging("MarkUpPrevisto");
                    this._MarkUpPrevisto = value;
                    this.RaiseDataMemberChanged("MarkUpPrevisto");
                }
            }
        }
        
        /// <summary>
        /// Valor da coluna PRECO1
        /// </summary>
        /// <value>Mapeado para a coluna 'PRECO1'.</value>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="PRODUTOS_PRECOS.PRECO1")]
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name="Preco1", Description = "", Order=(int) 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "Preco1")]
        
        
        
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO1]")]
        [XmlAttribute()]
        public System.Nullable<decimal> Preco1
        {
            get
            {
                return this._Preco1;
            }

            set
            {
                // Preco1 to Preco4 and PrecoLiquido1 to PrecoLiquido4 all follow this pattern, and
                // each is mapped one-to-one to its column in CreateMetaDataMaps.
                if (this._Preco1 != value)
                {
                    this.ValidateProperty("Preco1", value);
                    this.RaiseDataMemberChanging("Preco1");
                    this._Preco1 = value;
                    this.RaiseDataMemberChanged("Preco1");
                }
            }
        }
        
        /// <summary>
        /// Valor da coluna PRECO2
        /// </summary>
        /// <value>Mapeado para a coluna 'PRECO2'.</value>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="PRODUTOS_PRECOS.PRECO2")]
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name="Preco2", Description = "", Order=(int) 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "Preco2")]
        
        
        
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO2]")]
        [XmlAttribute()]
        public System.Nullable<decimal> Preco2
        {
            get
            {
                return this._Preco2;
            }

            set
            {
                // Same lifted decimal comparison as Preco1: null against a number counts as a
                // change, and null against null does not.
                if (this._Preco2 != value)
                {
                    this.ValidateProperty("Preco2", value);
                    this.RaiseDataMemberChanging("Preco2");
                    this._Preco2 = value;
                    this.RaiseDataMemberChanged("Preco2");
                }
            }
        }
        
        /// <summary>
        /// Valor da coluna PRECO3
        /// </summary>
        /// <value>Mapeado para a coluna 'PRECO3'.</value>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="PRODUTOS_PRECOS.PRECO3")]
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name="Preco3", Description = "", Order=(int) 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "Preco3")]
        
        
        
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO3]")]
        [XmlAttribute()]
        public System.Nullable<decimal> Preco3
        {
            get
            {
                return this._Preco3;
            }

            set
            {
                // Stored unchanged; nothing here derives Preco3 from the other price columns.
                if (this._Preco3 != value)
                {
                    this.ValidateProperty("Preco3", value);
                    this.RaiseDataMemberChanging("Preco3");
                    this._Preco3 = value;
                    this.RaiseDataMemberChanged("Preco3");
                }
            }
        }
        
        /// <summary>
        /// Valor da coluna PRECO4
        /// </summary>
        /// <value>Mapeado para a coluna 'PRECO4'.</value>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="PRODUTOS_PRECOS.PRECO4")]
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name="Preco4", Description = "", Order=(int) 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "Preco4")]
        
        
        
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO4]")]
        [XmlAttribute()]
        public System.Nullable<decimal> Preco4
        {
            get
            {
                return this._Preco4;
            }

            set
            {
                // Independent of Preco1 to Preco3; changing one price raises notices only for that
                // property.
                if (this._Preco4 != value)
                {
                    this.ValidateProperty("Preco4", value);
                    this.RaiseDataMemberChanging("Preco4");
                    this._Preco4 = value;
                    this.RaiseDataMemberChanged("Preco4");
                }
            }
        }
        
        /// <summary>
        /// Valor da coluna PRECO_LIQUIDO1
        /// </summary>
        /// <value>Mapeado para a coluna 'PRECO_LIQUIDO1'.</value>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="PRODUTOS_PRECOS.PRECO_LIQUIDO1")]
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name="Preco Liquido1", Description = "", Order=(int) 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "PrecoLiquido1")]
        
        
        
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO_LIQUIDO1]")]
        [XmlAttribute()]
        public System.Nullable<decimal> PrecoLiquido1
        {
            get
            {
                return this._PrecoLiquido1;
            }

            set
            {
                // No relation to Preco1 is computed here; the net and list prices are each stored
                // as assigned.
                if (this._PrecoLiquido1 != value)
                {
                    this.ValidateProperty("PrecoLiquido1", value);
                    this.RaiseDataMemberChanging("PrecoLiquido1");
                    this._PrecoLiquido1 = value;
                    this.RaiseDataMemberChanged("PrecoLiquido1");
                }
            }
        }
        
        /// <summary>
        /// Valor da coluna PRECO_LIQUIDO2
        /// </summary>
        /// <value>Mapeado para a coluna 'PRECO_LIQUIDO2'.</value>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="PRODUTOS_PRECOS.PRECO_LIQUIDO2")]
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name="Preco Liquido2", Description = "", Order=(int) 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "PrecoLiquido2")]
        
        
        
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO_LIQUIDO2]")]
        [XmlAttribute()]
        public System.Nullable<decimal> PrecoLiquido2
        {
            get
            {
                return this._PrecoLiquido2;
            }

            set
            {
                // Like the other price setters, validation runs before the changing notice, so
                // listeners never see a value that did not reach validation.
                if (this._PrecoLiquido2 != value)
                {
                    this.ValidateProperty("PrecoLiquido2", value);
                    this.RaiseDataMemberChanging("PrecoLiquido2");
                    this._PrecoLiquido2 = value;
                    this.RaiseDataMemberChanged("PrecoLiquido2");
                }
            }
        }
        
        /// <summary>
        /// Valor da coluna PRECO_LIQUIDO3
        /// </summary>
        /// <value>Mapeado para a coluna 'PRECO_LIQUIDO3'.</value>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="PRODUTOS_PRECOS.PRECO_LIQUIDO3")]
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name="Preco Liquido3", Description = "", Order=(int) 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "PrecoLiquido3")]
        
        
        
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO_LIQUIDO3]")]
        [XmlAttribute()]
        public System.Nullable<decimal> PrecoLiquido3
        {
            get
            {
                return this._PrecoLiquido3;
            }

            set
            {
                // Follows the same unchanged-value shortcut as every mapped setter.
                if (this._PrecoLiquido3 != value)
                {
                    this.ValidateProperty("PrecoLiquido3", value);
                    this.RaiseDataMemberChanging("PrecoLiquido3");
                    this._PrecoLiquido3 = value;
                    this.RaiseDataMemberChanged("PrecoLiquido3");
                }
            }
        }
        
        /// <summary>
        /// Valor da coluna PRECO_LIQUIDO4
        /// </summary>
        /// <value>Mapeado para a coluna 'PRECO_LIQUIDO4'.</value>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="PRODUTOS_PRECOS.PRECO_LIQUIDO4")]
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name="Preco Liquido4", Description = "", Order=(int) 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "PrecoLiquido4")]
        
        
        
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO_LIQUIDO4]")]
        [XmlAttribute()]
        public System.Nullable<decimal> PrecoLiquido4
        {
            get
            {
                return this._PrecoLiquido4;
            }

            set
            {
                // Last of the net price columns; its column mapping appears with the others in
                // CreateMetaDataMaps.
                if (this._PrecoLiquido4 != value)
                {
                    this.ValidateProperty("PrecoLiquido4", value);
                    this.RaiseDataMemberChanging("PrecoLiquido4");
                    this._PrecoLiquido4 = value;
                    this.RaiseDataMemberChanged("PrecoLiquido4");
                }
            }
        }
        
        /// <summary>
        /// Valor da coluna PRODUTO
        /// </summary>
        /// <value>Mapeado para a coluna 'PRODUTO'. Chave da tabela</value>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="PRODUTOS_PRECOS.PRODUTO")]
        [Key]
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name="Produto", Description = "", Order=(int) 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "Produto")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        
        [BeltaroStringLength(12)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRODUTO]")]
        [XmlAttribute()]
        public string Produto
        {
            get
            {
                // Same null-to-empty substitution as CodigoTabPreco, so comparisons in FillDetails
                // and AdjustHierarchyForSaving never compare against null.
                if (_Produto.IsNullOrEmpty()) _Produto = String.Empty;
                return this._Produto;
            }

            set
            {
                // Changing Produto does not rebuild FiltroRep; a row keeps the filter text
                // computed when it was read.
                if (this._Produto != value)
                {
                    this.ValidateProperty("Produto", value);
                    this.RaiseDataMemberChanging("Produto");
                    this._Produto = value;
                    this.RaiseDataMemberChanged("Produto");
                }
            }
        }
        
        /// <summary>
        /// Valor da coluna PROMOCAO_ATACADO
        /// </summary>
        /// <value>Mapeado para a coluna 'PROMOCAO_ATACADO'.</value>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="PRODUTOS_PRECOS.PROMOCAO_ATACADO")]
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name="Promocao Atacado", Description = "", Order=(int) 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "PromocaoAtacado")]
        
        
        
        [FunctionalPoint(@"Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PROMOCAO_ATACADO]")]
        [XmlAttribute()]
        public System.Nullable<decimal> PromocaoAtacado
        {
            get
            {
                return this._PromocaoAtacado;
            }

            set
            {
                // Stored as given; the setter does not tie this value to PromocaoDesconto or the
                // promotion dates.
                if (this._PromocaoAtacado != value)
                {
                    this.ValidateProperty("PromocaoAtacado", value);
                    this.RaiseDataMemberChanging("PromocaoAtacado");
                    this._PromocaoAtacado = value;
                    this.RaiseDataMemberChanged("PromocaoAtacado");
                }
            }
        }
        
        /// <summary>
        /// Valor da coluna PROMOCAO_DESCONTO
        /// </summary>
        /// <value>Mapeado para a coluna 'PROMOCAO_DESCONTO'.</value>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="PRODUTOS_PRECOS.PROMOCAO_DESCONTO")]
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name="Promocao Desconto", Description = "", Order=(int) 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "PromocaoDesconto")]
        
        
        
        [FunctionalPoint(@"Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PROMOCAO_DESCONTO]")]
        [XmlAttribute()]
        public System.Nullable<decimal> PromocaoDesconto
        {
            get
            {
                return this._PromocaoDesconto;
            }

            set
            {
                // Like PromocaoAtacado, only the lifted decimal comparison decides whether notices
                // are raised.
                if (this._PromocaoDesconto != value)
                {
                    this.ValidateProperty("PromocaoDesconto", value);
                    this.RaiseDataMemberChanging("PromocaoDesconto");
                    this._PromocaoDesconto = value;
                    this.RaiseDataMemberChanged("PromocaoDesconto");
                }
            }
        }
        
        /// <summary>
        /// Valor da coluna ULT_ATUALIZACAO
        /// </summary>
        /// <value>Mapeado para a coluna 'ULT_ATUALIZACAO'.</value>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="PRODUTOS_PRECOS.ULT_ATUALIZACAO")]
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name="Ult Atualizacao", Description = "", Order=(int) 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(EmitDefaultValue = true, Name = "UltAtualizacao")]
        
        
        
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.ULT_ATUALIZACAO]")]
        [XmlAttribute()]
        public System.Nullable<DateTime> UltAtualizacao
        {
            get
            {
                return this._UltAtualizacao;
            }

            set
            {
                // Nothing in this class stamps this date automatically; it changes only when a
                // caller or the query projection assigns it.
                if (this._UltAtualizacao != value)
                {
                    this.ValidateProperty("UltAtualizacao", value);
                    this.RaiseDataMemberChanging("UltAtualizacao");
                    this._UltAtualizacao = value;
                    this.RaiseDataMemberChanged("UltAtualizacao");
                }
            }
        }
        
        /// <summary>
        /// Valor da coluna FiltroRep
        /// </summary>
        /// <value>Mapeado para a coluna 'FiltroRep'.</value>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="\"CODIGO_TAB_PRECO=\" + PRODUTOS_PRECOS.CODIGO_TAB_PRECO + \"{#}PRODUTO=\" + PRODUTOS_PRECOS.PRODUTO")]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "FiltroRep")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute()]
        
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name="", Description = "", Order=(int) 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        
        
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_TAB_PRECO=' + PRODUTOS_PRECOS.CODIGO_TAB_PRECO + '{#}PRODUTO=' + PRODUTOS_PRECOS.PRODUTO]")]
        public string FiltroRep
        {
            get
            {
                // Returns whatever was assigned, which is null on a new entity. Only entities
                // built by OnSearchingReplacement carry the computed text.
                return this._FiltroRep;
            }

            set
            {
                // Assigning FiltroRep leaves CodigoTabPreco and Produto untouched, and changing
                // those keys does not update FiltroRep; the two are linked only in the query
                // projection.
                if (this._FiltroRep != value)
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        
        /// <summary>
        /// Valor da coluna TabelaRep
        /// </summary>
        /// <value>Mapeado para a coluna 'TabelaRep'.</value>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="\"PRODUTOS_PRECOS\"")]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "TabelaRep")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute()]
        
        [RoundtripOriginal]
        [Editable(true)]
        [Display(Name="", Description = "", Order=(int) 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        
        
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PRODUTOS_PRECOS']")]
        public string TabelaRep
        {
            get
            {
                // Holds the table literal set by OnSearchingReplacement, which the join in
                // OnSearching compares with the log's TABELA.
                return this._TabelaRep;
            }

            set
            {
                // Same unchanged-value check and notice order as the other mapped members.
                if (this._TabelaRep != value)
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        
        // Modificada para aceitar lista
        [Include()]
        [Composition()]
        [Display(AutoGenerateField = false)]
        
        [SoapIgnore()]
        [Association("FK_ProdutosPrecos_ProdutosPrecoCor", "PrefixoErpOrigem,CodigoTabPreco,Produto", "PrefixoErpOrigem,CodigoTabPreco,Produto", IsForeignKey = false)]
        [DataMember(EmitDefaultValue = true, Name = "ProdutosPrecoCorList")]
        [XmlIgnore()]
        [XmlAttribute()]
        public IEnumerable<ProdutosPrecoCor> ProdutosPrecoCorList
        {
            get
            {
                // An empty List is created on first read and kept, so AdjustHierarchyForSaving can
                // call Count() without a null check and later reads return the same instance.
                if(_ProdutosPrecoCorList == null)
                {
                    _ProdutosPrecoCorList = new List<ProdutosPrecoCor>();
                }
                return this._ProdutosPrecoCorList;
            }

            set
            {
                // Reference comparison: reassigning the same collection raises nothing, while a
                // new collection with the same items raises the notice.
                if (this._ProdutosPrecoCorList != value)
                {
                    this._ProdutosPrecoCorList = value;
                    // This uses RaisePropertyChanged rather than the data-member pair, so no
                    // validation runs and the list is not announced as a changing data member.
                    this.RaisePropertyChanged("ProdutosPrecoCorList");
                }
            }
        }

        // Cria um mapeamento específico que permita mapear a própria entidade como uma entidade principal, porque a identidade de mapeamento da classe está apontando para uma entidade relacionada, neste caso. 
        // Outras ações específicas devem ser feitas também, como a definição do valor da relação de chave estrangeira. Procurar no artefato de artefato, por QualifiedEntitySetName para achar esses locais.
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base maps come first. This method looks for the PRODUTOS_PRECOS set among them
            // and extends that map in place.
            var list = base.CreateMetaDataMaps();
            // The qualified set name is the lookup key and must match, character for character,
            // the name repeated in every property map below.
            var metaDataMap = list.Where(e => e.QualifiedEntitySetName == "Omni_Stage_ERP.PRODUTOS_PRECOS").FirstOrDefault();
            // When the base supplies no map for this set, a new one is built for the
            // PRODUTOS_PRECOS EDM type with CheckExistence enabled and added to the list.
            if (metaDataMap == null)
            {
                metaDataMap = new EdmEntityMetaData
                {
                    CheckExistence = true,
                    EdmEntityType = typeof(Beltaro.Omni.Stage.ERP.EDM.PRODUTOS_PRECOS),
                    QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECOS",
                };
                
                list.Add(metaDataMap);
            }
            // Nineteen entries follow, one per mapped column. FiltroRep, TabelaRep and
            // ProdutosPrecoCorList get none, so they are not written to the table. The entries are
            // appended, so a map taken from the base keeps any entries it already had.
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco1", Target="PRECO1", IsKey = false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECOS", RelationPropertyName="PRODUTOS_PRECOS"});
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco2", Target="PRECO2", IsKey = false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECOS", RelationPropertyName="PRODUTOS_PRECOS"});
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco3", Target="PRECO3", IsKey = false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECOS", RelationPropertyName="PRODUTOS_PRECOS"});
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco4", Target="PRECO4", IsKey = false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECOS", RelationPropertyName="PRODUTOS_PRECOS"});
            // ID_BELTARO is fed from PrefixoErpOrigem. The three IsKey entries must stay in line
            // with the [Key] attributes on CodigoTabPreco, PrefixoErpOrigem and Produto.
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrefixoErpOrigem", Target="ID_BELTARO", TargetKeyName="", IsKey = true, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECOS", RelationPropertyName="PRODUTOS_PRECOS"});
            // Second key entry. Like the other key entries it sets TargetKeyName to an empty
            // string, which the non-key entries leave unset.
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Produto", Target="PRODUTO", TargetKeyName="", IsKey = true, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECOS", RelationPropertyName="PRODUTOS_PRECOS"});
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FimPromocao", Target="FIM_PROMOCAO", IsKey = false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECOS", RelationPropertyName="PRODUTOS_PRECOS"});
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido1", Target="PRECO_LIQUIDO1", IsKey = false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECOS", RelationPropertyName="PRODUTOS_PRECOS"});
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido2", Target="PRECO_LIQUIDO2", IsKey = false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECOS", RelationPropertyName="PRODUTOS_PRECOS"});
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido3", Target="PRECO_LIQUIDO3", IsKey = false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECOS", RelationPropertyName="PRODUTOS_PRECOS"});
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido4", Target="PRECO_LIQUIDO4", IsKey = false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECOS", RelationPropertyName="PRODUTOS_PRECOS"});
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "InicioPromocao", Target="INICIO_PROMOCAO", IsKey = false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECOS", RelationPropertyName="PRODUTOS_PRECOS"});
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LimiteDesconto", Target="LIMITE_DESCONTO", IsKey = false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECOS", RelationPropertyName="PRODUTOS_PRECOS"});
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UltAtualizacao", Target="ULT_ATUALIZACAO", IsKey = false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECOS", RelationPropertyName="PRODUTOS_PRECOS"});
            // CodigoTabPreco is the third key entry; together with the two above it gives the full
            // three-part key.
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoTabPreco", Target="CODIGO_TAB_PRECO", TargetKeyName="", IsKey = true, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECOS", RelationPropertyName="PRODUTOS_PRECOS"});
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "MarkUpPrevisto", Target="MARK_UP_PREVISTO", IsKey = false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECOS", RelationPropertyName="PRODUTOS_PRECOS"});
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PromocaoAtacado", Target="PROMOCAO_ATACADO", IsKey = false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECOS", RelationPropertyName="PRODUTOS_PRECOS"});
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PromocaoDesconto", Target="PROMOCAO_DESCONTO", IsKey = false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECOS", RelationPropertyName="PRODUTOS_PRECOS"});
            metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target="DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK=false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_PRECOS", RelationPropertyName="PRODUTOS_PRECOS"});
            // The same list the base produced is returned, with this set's map added or extended
            // in place.
            return list;
        }

        
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // Adds nothing beyond the base handling of property changes.
            base.OnPropertyChanged(e);
        }
        
        public static void OnSearching(ref IQueryable<ProdutosPrecos> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The query's Context is read by reflection. ctx has a value only when that context is
            // an ExtendedOmni_Stage_ERP, and the exporting branch below dereferences it.
            var ctx = Beltaro.Tools.ObjectExtension.GetPropertyValue(searchDefinition, "Context") as ExtendedOmni_Stage_ERP;
                        // Only the first search entry named Exporting supplies export parameters;
                        // other entries in searchList play no part here.
                        var exportingEntitySearch = searchList.FirstOrDefault(e => e.EntityName == "Exporting");

            // Stays zero until an Exporting search supplies a page size; it is used only inside
            // the exporting branch.
            var pagTake = 0;
            if (!exportingEntitySearch.IsNullOrEmpty())
            {
                // The value is unboxed as int, so PAGINACAO_TAKE must hold a boxed int. For
                // example, 500 limits one page to 500 distinct log keys, and 0 would produce an
                // empty page.
                pagTake = (int)exportingEntitySearch.GetExpressionValue("PAGINACAO_TAKE", 1);
            }
            // Same test on exportingEntitySearch as above. When it fails, searchDefinition remains
            // the query that was passed in.
            if (!exportingEntitySearch.IsNullOrEmpty())
            {
                // Because the filter is DATA_HORA_CRIACAO <= this time, log rows written after the
                // read time are left for a later export read.
                DateTime dtHrLeituraRepositorio = (DateTime)exportingEntitySearch.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                // Only log rows with exactly this version string are read; the cast requires the
                // expression value to be a string or null.
                String versao = (String)exportingEntitySearch.GetExpressionValue("VERSAO", 1);

                // Log rows are grouped by filter and table, so a record changed several
                // times appears once. Take then limits how many distinct log keys one
                // page exports. TABELA must stay "OMNI_PRODUTOS_PRECOS", the same literal that
                // OnSearchingReplacement writes into TabelaRep; otherwise the join finds nothing.
                var repositorio = ctx.LJ_ETL_REPOSITORIO.Where(entityA0 => (entityA0.TABELA == "OMNI_PRODUTOS_PRECOS" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao)).OrderBy(entityA0 => entityA0.ID).GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA }).Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(pagTake);
                // Entity rows are matched to log rows through the computed FiltroRep and TabelaRep
                // values. The groups use the same keys, so a row is returned at most once.
                var customQuery = searchDefinition.Join(repositorio, entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep }, entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }, (entity0, entity1) => new { entity0 = entity0, entity1 = entity1 }).Where(joined => joined.entity1.TABELA == joined.entity0.TabelaRep).Select(joined => joined.entity0);
                // Both join keys are anonymous types with the same member names in the same order,
                // which C# needs for them to be one type. Because the parameter is ref, the
                // caller's query is replaced, and entities without a matching log key drop out.
                searchDefinition = customQuery;
            }
        }
        
        public static IQueryable<ProdutosPrecos> OnSearchingReplacement(Omni_Stage_ERP context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // dynQuery is an Entity SQL predicate applied through ObjectQuery.Where, with the
            // ObjectParameter list passed as an array. ToArray means parameters must not be null.
            ObjectQuery<Beltaro.Omni.Stage.ERP.EDM.PRODUTOS_PRECOS> query = context.PRODUTOS_PRECOS.Where(dynQuery, parameters.ToArray());
            // Deferred: neither the predicate nor the projection runs until the caller enumerates
            // the result.
            IQueryable<ProdutosPrecos> results;
            // PrefixoErpOrigem is read from ID_BELTARO, so each row keeps its stored key part.
            // FiltroRep must match the FILTRO text
            // in the log exactly. For example, CODIGO_TAB_PRECO "01" and PRODUTO "ABC" give
            // "CODIGO_TAB_PRECO=01{#}PRODUTO=ABC".
            results = query.Select(entity0 => new ProdutosPrecos{CodigoTabPreco = entity0.CODIGO_TAB_PRECO, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, FimPromocao = entity0.FIM_PROMOCAO, PrefixoErpOrigem = entity0.ID_BELTARO, InicioPromocao = entity0.INICIO_PROMOCAO, LimiteDesconto = entity0.LIMITE_DESCONTO, MarkUpPrevisto = entity0.MARK_UP_PREVISTO, Preco1 = entity0.PRECO1, Preco2 = entity0.PRECO2, Preco3 = entity0.PRECO3, Preco4 = entity0.PRECO4, PrecoLiquido1 = entity0.PRECO_LIQUIDO1, PrecoLiquido2 = entity0.PRECO_LIQUIDO2, PrecoLiquido3 = entity0.PRECO_LIQUIDO3, PrecoLiquido4 = entity0.PRECO_LIQUIDO4, Produto = entity0.PRODUTO, PromocaoAtacado = entity0.PROMOCAO_ATACADO, PromocaoDesconto = entity0.PROMOCAO_DESCONTO, UltAtualizacao = entity0.ULT_ATUALIZACAO, FiltroRep = "CODIGO_TAB_PRECO=" + entity0.CODIGO_TAB_PRECO + "{#}PRODUTO=" + entity0.PRODUTO, TabelaRep = "OMNI_PRODUTOS_PRECOS"});
            // Returned as an IQueryable so that the Exporting join, filters and paging compose
            // into the same store query.
            return results;
        }
        
        ///<summary>
        ///Gera PrefixoErpOrigem randomicamente a partir da conversão de um Guid (Globally Unique Identifier) para Int32.
        ///</summary>
        public void OnAfterAdd()
        {
            // The first four bytes of a new Guid are read as an int and made non-negative. Two
            // entities can also receive the same value.
            this.PrefixoErpOrigem = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(),0) & int.MaxValue;
        }

        /// <summary>
        /// Empty body: deletion gets no extra step from this entity.
        /// </summary>
        public void OnBeforeDelete()
        {
            
        }
               
        
        #region State Rule Properties
        
        /// <summary>
        /// Regras de Transição para os atributos dessa classe
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl {
            // Always null; this entity supplies no business context control.
            get { return null; }
        }
        
        /// <summary>
        /// Each VisualStateRule field below backs a rule property named after a column. They are
        /// excluded from both data-contract and XML serialization, so they exist only in memory.
        /// </summary>
        private VisualStateRule _CodigoTabPrecoStateRule;
        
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
                // Reference comparison: a notice is raised only when a different rule object is
                // assigned. Rule properties skip ValidateProperty and the data-member notices.
                if (_CodigoTabPrecoStateRule != value)
                {
                    _CodigoTabPrecoStateRule = value;
                    this.RaisePropertyChanged("CodigoTabPrecoStateRule");
                }
            }
        }
        
        private VisualStateRule _DataParaTransferenciaStateRule;
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }

            set
            {
                // Same reference-based change check as the other rule properties.
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        
        private VisualStateRule _FimPromocaoStateRule;
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FimPromocaoStateRule
        {
            get
            {
                return _FimPromocaoStateRule;
            }

            set
            {
                if (_FimPromocaoStateRule != value)
                {
                    _FimPromocaoStateRule = value;
                    this.RaisePropertyChanged("FimPromocaoStateRule");
                }
            }
        }
        
        private VisualStateRule _PrefixoErpOrigemStateRule;
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PrefixoErpOrigemStateRule
        {
            get
            {
                return _PrefixoErpOrigemStateRule;
            }

            set
            {
                // A rule for the PrefixoErpOrigem key column; it is replaced like any other rule
                // and has no effect on the key value.
                if (_PrefixoErpOrigemStateRule != value)
                {
                    _PrefixoErpOrigemStateRule = value;
                    this.RaisePropertyChanged("PrefixoErpOrigemStateRule");
                }
            }
        }
        
        private VisualStateRule _InicioPromocaoStateRule;
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule InicioPromocaoStateRule
        {
            get
            {
                return _InicioPromocaoStateRule;
            }

            set
            {
                if (_InicioPromocaoStateRule != value)
                {
                    _InicioPromocaoStateRule = value;
                    this.RaisePropertyChanged("InicioPromocaoStateRule");
                }
            }
        }
        
        private VisualStateRule _LimiteDescontoStateRule;
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LimiteDescontoStateRule
        {
            get
            {
                return _LimiteDescontoStateRule;
            }

            set
            {
                if (_LimiteDescontoStateRule != value)
                {
                    _LimiteDescontoStateRule = value;
                    this.RaisePropertyChanged("LimiteDescontoStateRule");
                }
            }
        }
        
        private VisualStateRule _MarkUpPrevistoStateRule;
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule MarkUpPrevistoStateRule
        {
            get
            {
                return _MarkUpPrevistoStateRule;
            }

            set
            {
                if (_MarkUpPrevistoStateRule != value)
                {
                    _MarkUpPrevistoStateRule = value;
                    this.RaisePropertyChanged("MarkUpPrevistoStateRule");
                }
            }
        }
        
        private VisualStateRule _Preco1StateRule;
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Preco1StateRule
        {
            get
            {
                return _Preco1StateRule;
            }

            set
            {
                // Rules for the four list prices follow one identical pattern, each announced
                // under its own name plus the StateRule suffix.
                if (_Preco1StateRule != value)
                {
                    _Preco1StateRule = value;
                    this.RaisePropertyChanged("Preco1StateRule");
                }
            }
        }
        
        private VisualStateRule _Preco2StateRule;
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Preco2StateRule
        {
            get
            {
                return _Preco2StateRule;
            }

            set
            {
                if (_Preco2StateRule != value)
                {
                    _Preco2StateRule = value;
                    this.RaisePropertyChanged("Preco2StateRule");
                }
            }
        }
        
        private VisualStateRule _Preco3StateRule;
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Preco3StateRule
        {
            get
            {
                return _Preco3StateRule;
            }

            set
            {
                if (_Preco3StateRule != value)
                {
                    _Preco3StateRule = value;
                    this.RaisePropertyChanged("Preco3StateRule");
                }
            }
        }
        
        private VisualStateRule _Preco4StateRule;
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Preco4StateRule
        {
            get
            {
                return _Preco4StateRule;
            }

            set
            {
                if (_Preco4StateRule != value)
                {
                    _Preco4StateRule = value;
                    this.RaisePropertyChanged("Preco4StateRule");
                }
            }
        }
        
        private VisualStateRule _PrecoLiquido1StateRule;
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PrecoLiquido1StateRule
        {
            get
            {
                return _PrecoLiquido1StateRule;
            }

            set
            {
                if (_PrecoLiquido1StateRule != value)
                {
                    _PrecoLiquido1StateRule = value;
                    this.RaisePropertyChanged("PrecoLiquido1StateRule");
                }
            }
        }
        
        private VisualStateRule _PrecoLiquido2StateRule;
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PrecoLiquido2StateRule
        {
            get
            {
                return _PrecoLiquido2StateRule;
            }

            set
            {
                if (_PrecoLiquido2StateRule != value)
                {
                    _PrecoLiquido2StateRule = value;
                    this.RaisePropertyChanged("PrecoLiquido2StateRule");
                }
            }
        }
        
        private VisualStateRule _PrecoLiquido3StateRule;
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PrecoLiquido3StateRule
        {
            get
            {
                return _PrecoLiquido3StateRule;
            }

            set
            {
                if (_PrecoLiquido3StateRule != value)
                {
                    _PrecoLiquido3StateRule = value;
                    this.RaisePropertyChanged("PrecoLiquido3StateRule");
                }
            }
        }
        
        private VisualStateRule _PrecoLiquido4StateRule;
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PrecoLiquido4StateRule
        {
            get
            {
                return _PrecoLiquido4StateRule;
            }

            set
            {
                if (_PrecoLiquido4StateRule != value)
                {
                    _PrecoLiquido4StateRule = value;
                    this.RaisePropertyChanged("PrecoLiquido4StateRule");
                }
            }
        }
        
        private VisualStateRule _ProdutoStateRule;
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ProdutoStateRule
        {
            get
            {
                return _ProdutoStateRule;
            }

            set
            {
                if (_ProdutoStateRule != value)
                {
                    // Replacing the Produto rule raises a notice for ProdutoStateRule only, not
                    // for Produto itself.
                    _ProdutoStateRule = value;
                    this.RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        
        private VisualStateRule _PromocaoAtacadoStateRule;
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PromocaoAtacadoStateRule
        {
            get
            {
                return _PromocaoAtacadoStateRule;
            }

            set
            {
                if (_PromocaoAtacadoStateRule != value)
                {
                    _PromocaoAtacadoStateRule = value;
                    this.RaisePropertyChanged("PromocaoAtacadoStateRule");
                }
            }
        }
        
        private VisualStateRule _PromocaoDescontoStateRule;
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PromocaoDescontoStateRule
        {
            get
            {
                return _PromocaoDescontoStateRule;
            }

            set
            {
                if (_PromocaoDescontoStateRule != value)
                {
                    _PromocaoDescontoStateRule = value;
                    this.RaisePropertyChanged("PromocaoDescontoStateRule");
                }
            }
        }
        
        private VisualStateRule _UltAtualizacaoStateRule;
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UltAtualizacaoStateRule
        {
            get
            {
                return _UltAtualizacaoStateRule;
            }

            set
            {
                if (_UltAtualizacaoStateRule != value)
                {
                    _UltAtualizacaoStateRule = value;
                    this.RaisePropertyChanged("UltAtualizacaoStateRule");
                }
            }
        }
        
        private VisualStateRule _FiltroRepStateRule;
        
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
                    // FiltroRep and TabelaRep have rules here too, even though these values come
                    // from the query projection.
                    _FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        
        private VisualStateRule _TabelaRepStateRule;
        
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
                    // Last per-column rule on the parent; the child-line rules live in the nested
                    // object below.
                    _TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rules for the child lines are grouped in one nested object instead of one property per
        /// child column on this entity.
        /// </summary>
        private ProdutosPrecoCorVisualStateRule _ProdutosPrecoCorListStateRule;
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        
        
        public ProdutosPrecoCorVisualStateRule ProdutosPrecoCorListStateRule
        {
            get
            {
                // Created on first read and kept. Since the property has no setter, callers change
                // the rules inside this object rather than replacing it.
                if (_ProdutosPrecoCorListStateRule == null)
                {
                    _ProdutosPrecoCorListStateRule = new ProdutosPrecoCorVisualStateRule();
                }
                return _ProdutosPrecoCorListStateRule;
            }
        }
        
        
        /// <summary>
        /// Holds one VisualStateRule per child column plus All, and raises PropertyChanged when any
        /// of them is replaced. It has a CorProduto rule but none for LimiteDesconto,
        /// PromocaoAtacado, UltAtualizacao, FiltroRep or TabelaRep.
        /// </summary>
        public class ProdutosPrecoCorVisualStateRule : INotifyPropertyChanged
		{
            /// <summary>
            /// Backing delegate for PropertyChanged; it is null while no handler is subscribed.
            /// </summary>
            private PropertyChangedEventHandler propertyChanged;
            
            /// <summary>
            /// These explicit accessors update the delegate without a lock, using compare-and-swap.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged
            {
                add
                {
                    // Snapshot of the current delegate. If another thread changes the field before
                    // the swap, the loop retries from the value it found.
                    var initialValue = propertyChanged;
                    PropertyChangedEventHandler comparisonResult;
                    do
                    {
                        comparisonResult = initialValue;
                        var combinedValue = (PropertyChangedEventHandler)Delegate.Combine(comparisonResult, value);
                        // CompareExchange stores combinedValue only if the field still equals
                        // comparisonResult, and returns what it found. A different result means
                        // another add or remove got there first, so the handler is combined again.
                        initialValue = Interlocked.CompareExchange(ref propertyChanged, combinedValue, comparisonResult);
                    } while (initialValue != comparisonResult);
                }
                remove
                {
                    var initialValue = propertyChanged;
                    PropertyChangedEventHandler comparisonResult;
                    do
                    {
                        comparisonResult = initialValue;
                        // Removing a handler that is not subscribed leaves the delegate unchanged,
                        // and removing the last one yields null.
                        var combinedValue = (PropertyChangedEventHandler)Delegate.Remove(comparisonResult, value);
                        initialValue = Interlocked.CompareExchange(ref propertyChanged, combinedValue, comparisonResult);
                    } while (initialValue != comparisonResult);
                }
            }
            
            /// <summary>
            /// Magia para os RiseEvents, pode causar overhead se for mal utilizado
            /// </summary>
            /// <param name="e"></param>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // With no subscriber the method returns without raising anything.
                if (propertyChanged.IsNull()) return;
                propertyChanged(this, e);
            }
            
            /// <summary>
            /// Magia para os RiseEvents, pode causar overhead se for mal utilizado
            /// </summary>
            /// <param name="propertyName"></param>
            protected void RaisePropertyChanged(string propertyName)
            {
                // The property name given here is what listeners receive, so it must match the
                // property's name exactly, as every setter below does.
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
            
            private VisualStateRule _All;
            
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule All
            {
                get
                {
                    // All is stored and announced like the other rules; nothing in this class
                    // applies it to the other properties.
                    return _All;
                }

                set
                {
                    // Reference comparison, so assigning the same rule object again raises no
                    // notice.
                    if (_All != value)
                    {
                        _All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            private VisualStateRule _CodigoTabPreco;
            
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule CodigoTabPreco
            {
                get
                {
                    return _CodigoTabPreco;
                }

                set
                {
                    if (_CodigoTabPreco != value)
                    {
                        _CodigoTabPreco = value;
                        this.RaisePropertyChanged("CodigoTabPreco");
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
                    // CorProduto has a rule here although ProdutosPrecos has no such column; this
                    // rule belongs to the child lines only.
                    return _CorProduto;
                }

                set
                {
                    if (_CorProduto != value)
                    {
                        _CorProduto = value;
                        this.RaisePropertyChanged("CorProduto");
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
                    // Same replace-and-notify pattern as the parent's
                    // DataParaTransferenciaStateRule, but announced under the plain name
                    // DataParaTransferencia on this nested object.
                    if (_DataParaTransferencia != value)
                    {
                        _DataParaTransferencia = value;
                        this.RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }
            
            private VisualStateRule _FimPromocao;
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule FimPromocao
            {
                get
                {
                    return _FimPromocao;
                }

                set
                {
                    if (_FimPromocao != value)
                    {
                        _FimPromocao = value;
                        this.RaisePropertyChanged("FimPromocao");
                    }
                }
            }
            
            private VisualStateRule _PrefixoErpOrigem;
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule PrefixoErpOrigem
            {
                get
                {
                    return _PrefixoErpOrigem;
                }

                set
                {
                    // Notices here carry names without the StateRule suffix, so listeners on this
                    // object use column names as they stand.
                    if (_PrefixoErpOrigem != value)
                    {
                        _PrefixoErpOrigem = value;
                        this.RaisePropertyChanged("PrefixoErpOrigem");
                    }
                }
            }
            
            private VisualStateRule _InicioPromocao;
            
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule InicioPromocao
            {
                get
                {
                    return _InicioPromocao;
                }

                set
                {
                    if (_InicioPromocao != value)
                    {
                        _InicioPromocao = value;
                        this.RaisePropertyChanged("InicioPromocao");
                    }
                }
            }
            
            private VisualStateRule _MarkUpPrevisto;
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule MarkUpPrevisto
            {
                get
                {
                    return _MarkUpPrevisto;
                }

                set
                {
                    if (_MarkUpPrevisto != value)
                    {
                        _MarkUpPrevisto = value;
                        this.RaisePropertyChanged("MarkUpPrevisto");
                    }
                }
            }
            
            private VisualStateRule _Preco1;
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Preco1
            {
                get
                {
                    return _Preco1;
                }

                set
                {
                    // The four price rules and the four net price rules each raise a notice only
                    // for their own name.
                    if (_Preco1 != value)
                    {
                        _Preco1 = value;
                        this.RaisePropertyChanged("Preco1");
                    }
                }
            }
            
            private VisualStateRule _Preco2;
            
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule Preco2
            {
                get
                {
                    return _Preco2;
                }

                set
                {
                    if (_Preco2 != value)
                    {
                        _Preco2 = value;
                        this.RaisePropertyChanged("Preco2");
                    }
                }
            }
            
            private VisualStateRule _Preco3;
            
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule Preco3
            {
                get
                {
                    return _Preco3;
                }

                set
                {
                    if (_Preco3 != value)
                    {
                        _Preco3 = value;
                        this.RaisePropertyChanged("Preco3");
                    }
                }
            }
            
            private VisualStateRule _Preco4;
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Preco4
            {
                get
                {
                    return _Preco4;
                }

                set
                {
                    if (_Preco4 != value)
                    {
                        _Preco4 = value;
                        this.RaisePropertyChanged("Preco4");
                    }
                }
            }
            
            private VisualStateRule _PrecoLiquido1;
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule PrecoLiquido1
            {
                get
                {
                    return _PrecoLiquido1;
                }

                set
                {
                    if (_PrecoLiquido1 != value)
                    {
                        _PrecoLiquido1 = value;
                        this.RaisePropertyChanged("PrecoLiquido1");
                    }
                }
            }
            
            private VisualStateRule _PrecoLiquido2;
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule PrecoLiquido2
            {
                get
                {
                    return _PrecoLiquido2;
                }

                set
                {
                    if (_PrecoLiquido2 != value)
                    {
                        _PrecoLiquido2 = value;
                        this.RaisePropertyChanged("PrecoLiquido2");
                    }
                }
            }
            
            private VisualStateRule _PrecoLiquido3;
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule PrecoLiquido3
            {
                get
                {
                    return _PrecoLiquido3;
                }

                set
                {
                    if (_PrecoLiquido3 != value)
                    {
                        _PrecoLiquido3 = value;
                        this.RaisePropertyChanged("PrecoLiquido3");
                    }
                }
            }
            
            private VisualStateRule _PrecoLiquido4;
            
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule PrecoLiquido4
            {
                get
                {
                    return _PrecoLiquido4;
                }

                set
                {
                    if (_PrecoLiquido4 != value)
                    {
                        _PrecoLiquido4 = value;
                        this.RaisePropertyChanged("PrecoLiquido4");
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
                    // Replacing the Produto rule here leaves the parent's ProdutoStateRule
                    // untouched; the two are separate objects.
                    if (_Produto != value)
                    {
                        _Produto = value;
                        this.RaisePropertyChanged("Produto");
                    }
                }
            }
            
            private VisualStateRule _PromocaoDesconto;
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule PromocaoDesconto
            {
                get
                {
                    return _PromocaoDesconto;
                }

                set
                {
                    // PromocaoDesconto is the last rule in this object; there is no rule for
                    // PromocaoAtacado next to it.
                    if (_PromocaoDesconto != value)
                    {
                        _PromocaoDesconto = value;
                        this.RaisePropertyChanged("PromocaoDesconto");
                    }
                }
            }
		}
        #endregion State Rule 
    }
    
}
