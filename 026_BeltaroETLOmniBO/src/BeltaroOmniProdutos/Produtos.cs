/*
 * Represents one product row as an entity with two child collections, color rows (ProdutoCores)
 * and barcode rows (ProdutosBarra). Both collections are tied to the parent by the pair
 * PrefixoErpOrigem and Produto. FillDetails loads the children through the domain service and
 * keeps only the rows matching that pair. AdjustHierarchyForSaving runs while a change set is
 * being saved: it finds child entries that arrived with no parent link and attaches them to this
 * product, both in memory and in the change set's index-based association maps. Property setters
 * validate the new value and raise changing and changed notifications, but only when the value
 * actually differs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.Collections;
using System.Data;
using Beltaro.Omni.Stage.ERP.EDM;
using System.Dynamic;
using Microsoft.CSharp;
using System.CodeDom.Compiler;

namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    /// <summary>
    /// Classe que representa o bloco funcional Produtos.
    /// </summary>
    [BeltaroPublicationViewAttribute( PrimaryKeys = "PRODUTOS.ID_BELTARO,PRODUTOS.PRODUTO"
                                 ,IsUpdatable = false
                                 ,EdmName = "Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP"
                                 )]
                                    
    [Serializable]
    [DataContract(IsReference = false, Name = "Produtos")]
    [InjectClientsideCodeAttribute("GetIdentity", @"
            if (_produto == null) _produto =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[BeltaroOmniProdutosDomainService:LxStatusOmni];CompositionHierarchy[Produtos,Produtos.ProdutoCores,Produtos.ProdutosBarra];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRODUTOS];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class Produtos : Entity
    {
        #region [Propriedades do Bloco]
        /// <summary>
        /// Backing fields for the data members. Non-nullable ones such as _AceitaEncomenda,
        /// _Inativo or _DiasGarantiaLoja start at 0 or false until assigned. The nullable ones can
        /// stay null.
        /// </summary>
        private byte _AceitaEncomenda;
        private decimal? _Altura;
        private string _Cartela;
        private string _ClassifFiscal;
        private string _ClienteDoProduto;
        private string _CodAliquotaPisCofinsDif;
        private string _CodCategoria;
        private string _CodFluxoProduto;
        private string _CodigoPreco;
        private int? _CodProdutoSegmento;
        private int? _CodProdutoSolucao;
        private string _CodSubcategoria;
        private string _Colecao;
        private string _Composicao;
        private decimal? _Comprimento;
        private string _ContaContabil;
        private string _ContaContabilCompra;
        private string _ContaContabilDevCompra;
        private string _ContaContabilDevVenda;
        private string _ContaContabilVenda;
        private byte? _Continuidade;
        private decimal? _CustoReposicao1;
        private decimal? _CustoReposicao2;
        private decimal? _CustoReposicao3;
        private decimal? _CustoReposicao4;
        private DateTime? _DataCadastramento;
        private DateTime? _DataInicioDesenvolvimento;
        private DateTime? _DataLimitePedido;
        private DateTime? _DataParaTransferencia;
        private DateTime? _DataReposicao;
        private string _DescProdNf;
        private string _DescProduto;
        private string _DiasCompra;
        private short _DiasGarantiaFabricante;
        private short _DiasGarantiaLoja;
        private byte? _FatorQ;
        private int? _GiroEntrega;
        private string _Grade;
        private string _Griffe;
        private string _GrupoProduto;
        private int? _IdArtigo;
        private int? _IdExcecaoGrupo;
        private int? _IdExcecaoImposto;
        /// <summary>
        /// Together with _Produto, this forms the pair that FillDetails and
        /// AdjustHierarchyForSaving compare against child rows to decide which children belong to
        /// this product.
        /// </summary>
        private int _PrefixoErpOrigem;
        private int? _IdPreco;
        private bool _Inativo;
        private byte? _IndicadorCfop;
        private decimal? _Largura;
        private string _Linha;
        private string _Material;
        private string _Modelagem;
        private string _Modelista;
        private decimal? _PrecoReposicao4;
        /// <summary>
        /// Second half of the matching pair with _PrefixoErpOrigem. It is compared with string ==,
        /// so the match is ordinal and case-sensitive when evaluated in memory.
        /// </summary>
        private string _Produto;
        private byte? _Qualidade;
        private string _RedeLojas;
        private string _ReferFabricante;
        private string _RestricaoLavagem;
        private bool _Revenda;
        private int? _SemiAcabado;
        private short? _SexoTipo;
        private bool _SortimentoCor;
        private bool _SortimentoTamanho;
        private string _StatusProduto;
        private string _SubgrupoProduto;
        private string _TabelaMedidas;
        private string _TabelaOperacoes;
        private int? _TamanhoBase;
        private decimal? _TaxaJurosDeflacionar;
        private decimal? _TaxasImpostosAplicar;
        private string _TipoItemSped;
        private string _TipoProduto;
        private int? _TipoStatusProduto;
        private string _TributIcms;
        private string _TributOrigem;
        private string _Unidade;
        private bool _VariaCustoCor;
        private bool _VariaCustoTam;
        private bool _VariaPrecoCor;
        private bool _VariaPrecoTam;
        private string _VersaoFicha;
        private string _FiltroRep;
        private string _TabelaRep;
        /// <summary>
        /// Child collections. FillDetails fills them with arrays, and AdjustHierarchyForSaving may
        /// replace them with lists. AdjustHierarchyForSaving calls Count() on both, so they must
        /// already be assigned (for example by FillDetails) before it runs.
        /// </summary>
        private IEnumerable<ProdutoCores> _ProdutoCoresList;
        private IEnumerable<ProdutosBarra> _ProdutosBarraList;
        #endregion

        #region Métodos
        /// <summary>
        /// FillDetails
        /// </summary>
        public virtual void FillDetails(
            BeltaroOmniProdutosDomainService context
            , string serializedEntitySearch = null)
        {
            // Runs the serialized search for color rows without loading their associations. The
            // same serializedEntitySearch is passed to both child queries.
            var query_ProdutoCoresList = context.GetProdutoCoresByEntitySearchNoAssociations(serializedEntitySearch);

            // Keeps only color rows whose PrefixoErpOrigem and Produto equal this product's, and
            // snapshots them with ToArray so later enumeration does not re-run the query. Example:
            // for a product with PrefixoErpOrigem 3 and Produto "A1", a row (3, "A1") is kept,
            // while (4, "A1") and (3, "A2") are dropped.
            this.ProdutoCoresList = query_ProdutoCoresList.Where(r => r.PrefixoErpOrigem == this.PrefixoErpOrigem && r.Produto == this.Produto).ToArray();
            // Same search for barcode rows, again without associations.
            var query_ProdutosBarraList = context.GetProdutosBarraByEntitySearchNoAssociations(serializedEntitySearch);

            // Filters barcode rows on the same key pair as the color rows and materializes them,
            // leaving an empty array when nothing matches.
            this.ProdutosBarraList = query_ProdutosBarraList.Where(r => r.PrefixoErpOrigem == this.PrefixoErpOrigem && r.Produto == this.Produto).ToArray();
        }

        /// <summary>
        /// AdjustHierarchyForSaving
        /// </summary>
        /// <returns>Se ocorreu algum ajuste no changeset</returns>
        public virtual bool AdjustHierarchyForSaving(
            ChangeSetEntry entity
            , ChangeSet changeSet)
        {
            // Becomes true if either the color block or the barcode block attaches children. Both
            // blocks run independently, so both may apply in one call.
            bool adjusted = false;
            // Selects orphaned color entries: the entity is a ProdutoCores, its Produtos
            // back-reference is null, the entry has neither current nor original associations, and
            // its key pair matches this product. The (object) cast makes the null test a plain
            // reference comparison.
            List<ChangeSetEntry> ProdutoCoresChangeSetEntries = changeSet.ChangeSetEntries
                .Where(e => e.Entity is ProdutoCores
                         && (object)(e.Entity as ProdutoCores).Produtos == null
                         && e.Associations == null
                         && e.OriginalAssociations == null
                         && (e.Entity as ProdutoCores).PrefixoErpOrigem == this.PrefixoErpOrigem
                         && (e.Entity as ProdutoCores).Produto == this.Produto)
                .ToList<ChangeSetEntry>();
            // Acts only when orphans exist and this product currently has no color children. If
            // ProdutoCoresList already holds any item, the orphans are left untouched.
            if (ProdutoCoresChangeSetEntries.Count > 0 && this.ProdutoCoresList.Count() == 0)
            {
                // Replaces the collection with the orphaned entities, in the order they appear in
                // the change set.
                this.ProdutoCoresList = ProdutoCoresChangeSetEntries.Select(e => e.Entity as ProdutoCores).ToList<ProdutoCores>();
                List<int> ProdutoCoresChangeSetEntryIndexes = new List<int>();
                // Associations refer to entries by their position in ChangeSetEntries, so the
                // parent's own position is what each child must point to.
                int adjustHierarchyEntryIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var changeSetEntry in ProdutoCoresChangeSetEntries)
                {
                    // Collects each child's position so the parent's association can list all of
                    // them.
                    ProdutoCoresChangeSetEntryIndexes.Add(changeSet.ChangeSetEntries.IndexOf(changeSetEntry));
                    (changeSetEntry.Entity as ProdutoCores).Produtos = this;
                    // The filter required Associations to be null, so a new map is created here
                    // rather than merged into an existing one.
                    changeSetEntry.Associations = new Dictionary<string, int[]>();
                    // Links the child back to the parent under "Produtos". Example: with the
                    // parent at position 0 and children at 2 and 5, each child gets Produtos → [0]
                    // and the parent gets ProdutoCoresList → [2, 5].
                    changeSetEntry.Associations.Add("Produtos", new int[] { adjustHierarchyEntryIndex });
                }
                adjusted = true;
                // The parent entry may already carry associations from elsewhere, so a map is
                // created only when none exists.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // Dictionary.Add throws if the key is already present. This step therefore
                // requires that the parent entry does not yet have a "ProdutoCoresList"
                // association.
                entity.Associations.Add("ProdutoCoresList", ProdutoCoresChangeSetEntryIndexes.ToArray());
            }

            // Same orphan selection as for colors, applied to ProdutosBarra entries: no
            // back-reference, no associations on either side, and a matching PrefixoErpOrigem and
            // Produto.
            List<ChangeSetEntry> ProdutosBarraChangeSetEntries = changeSet.ChangeSetEntries
                .Where(e => e.Entity is ProdutosBarra
                         && (object)(e.Entity as ProdutosBarra).Produtos == null
                         && e.Associations == null
                         && e.OriginalAssociations == null
                         && (e.Entity as ProdutosBarra).PrefixoErpOrigem == this.PrefixoErpOrigem
                         && (e.Entity as ProdutosBarra).Produto == this.Produto)
                .ToList<ChangeSetEntry>();
            // Attaches barcode orphans only when some exist and ProdutosBarraList is empty. This
            // is independent of whether the color block ran.
            if (ProdutosBarraChangeSetEntries.Count > 0 && this.ProdutosBarraList.Count() == 0)
            {
                // Sets the barcode collection to the orphaned entities in change-set order.
                this.ProdutosBarraList = ProdutosBarraChangeSetEntries.Select(e => e.Entity as ProdutosBarra).ToList<ProdutosBarra>();
                List<int> ProdutosBarraChangeSetEntryIndexes = new List<int>();
                // Looks up the parent's position again because this block does not share the
                // variable from the color block. Both lookups give the same value.
                int adjustHierarchyEntryIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var changeSetEntry in ProdutosBarraChangeSetEntries)
                {
                    // Records each barcode child's position in ChangeSetEntries for the parent's
                    // association.
                    ProdutosBarraChangeSetEntryIndexes.Add(changeSet.ChangeSetEntries.IndexOf(changeSetEntry));
                    (changeSetEntry.Entity as ProdutosBarra).Produtos = this;
                    // A fresh map is created because the filter guaranteed this entry had none.
                    changeSetEntry.Associations = new Dictionary<string, int[]>();
                    changeSetEntry.Associations.Add("Produtos", new int[] { adjustHierarchyEntryIndex });
                }
                adjusted = true;
                // If the color block already created the parent's map, it is reused here, so both
                // "ProdutoCoresList" and "ProdutosBarraList" end up in the same dictionary.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // As with the color key, Add requires that "ProdutosBarraList" is not already
                // present on the parent entry.
                entity.Associations.Add("ProdutosBarraList", ProdutosBarraChangeSetEntryIndexes.ToArray());
            }
            // Returns false only when neither block found orphans to attach, or when both
            // collections already had items.
            return adjusted;
        }
        #endregion
        #region Atributos

        /// <summary>
        /// One visual state rule field per property name, kept separately from the data fields. The
        /// entries from 246 to 313 name properties that have no matching data field in this class.
        /// </summary>
        private VisualStateRule _AceitaEncomendaStateRule;
        private VisualStateRule _AlturaStateRule;
        private VisualStateRule _CartelaStateRule;
        private VisualStateRule _ClassifFiscalStateRule;
        private VisualStateRule _ClienteDoProdutoStateRule;
        private VisualStateRule _CodAliquotaPisCofinsDifStateRule;
        private VisualStateRule _CodCategoriaStateRule;
        private VisualStateRule _CodFluxoProdutoStateRule;
        private VisualStateRule _CodigoPrecoStateRule;
        private VisualStateRule _CodProdutoSegmentoStateRule;
        private VisualStateRule _CodProdutoSolucaoStateRule;
        private VisualStateRule _CodSubcategoriaStateRule;
        private VisualStateRule _ColecaoStateRule;
        private VisualStateRule _ComposicaoStateRule;
        private VisualStateRule _ComprimentoStateRule;
        private VisualStateRule _ContaContabilStateRule;
        private VisualStateRule _ContaContabilCompraStateRule;
        private VisualStateRule _ContaContabilDevCompraStateRule;
        private VisualStateRule _ContaContabilDevVendaStateRule;
        private VisualStateRule _ContaContabilVendaStateRule;
        private VisualStateRule _ContinuidadeStateRule;
        private VisualStateRule _CustoReposicao1StateRule;
        private VisualStateRule _CustoReposicao2StateRule;
        private VisualStateRule _CustoReposicao3StateRule;
        private VisualStateRule _CustoReposicao4StateRule;
        private VisualStateRule _DataCadastramentoStateRule;
        private VisualStateRule _DataInicioDesenvolvimentoStateRule;
        private VisualStateRule _DataLimitePedidoStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DataReposicaoStateRule;
        private VisualStateRule _DescProdNfStateRule;
        private VisualStateRule _DescProdutoStateRule;
        private VisualStateRule _DiasCompraStateRule;
        private VisualStateRule _DiasGarantiaFabricanteStateRule;
        private VisualStateRule _DiasGarantiaLojaStateRule;
        private VisualStateRule _DropDeTamanhosStateRule;
        private VisualStateRule _EmpilhamentoMaximoStateRule;
        private VisualStateRule _EmpresaStateRule;
        private VisualStateRule _EnviaAtacadoInternetStateRule;
        private VisualStateRule _EnviaLojaAtacadoStateRule;
        private VisualStateRule _EnviaLojaVarejoStateRule;
        private VisualStateRule _EnviaRepresentanteStateRule;
        private VisualStateRule _EnviaVarejoInternetStateRule;
        private VisualStateRule _EspessuraStateRule;
        private VisualStateRule _EstilistaStateRule;
        private VisualStateRule _FabricanteStateRule;
        private VisualStateRule _FabricanteFreteStateRule;
        private VisualStateRule _FabricanteIcmsAbaterStateRule;
        private VisualStateRule _FabricantePrazoPgtoStateRule;
        private VisualStateRule _FatorFStateRule;
        private VisualStateRule _FatorOperacoesStateRule;
        private VisualStateRule _FatorPStateRule;
        private VisualStateRule _FatorQStateRule;
        private VisualStateRule _GiroEntregaStateRule;
        private VisualStateRule _GradeStateRule;
        private VisualStateRule _GriffeStateRule;
        private VisualStateRule _GrupoProdutoStateRule;
        private VisualStateRule _IdArtigoStateRule;
        private VisualStateRule _IdExcecaoGrupoStateRule;
        private VisualStateRule _IdExcecaoImpostoStateRule;
        private VisualStateRule _PrefixoErpOrigemStateRule;
        private VisualStateRule _IdPrecoStateRule;
        private VisualStateRule _InativoStateRule;
        private VisualStateRule _IndicadorCfopStateRule;
        private VisualStateRule _LarguraStateRule;
        private VisualStateRule _LinhaStateRule;
        private VisualStateRule _MaterialStateRule;
        private VisualStateRule _ModelagemStateRule;
        private VisualStateRule _ModelistaStateRule;
        private VisualStateRule _ModeloStateRule;
        private VisualStateRule _MontagemKitStateRule;
        private VisualStateRule _MrpAgruparNecessidadeDiasStateRule;
        private VisualStateRule _MrpAgruparNecessidadeTipoStateRule;
        private VisualStateRule _MrpDiasSegurancaStateRule;
        private VisualStateRule _MrpEmissaoLiberacaoDiasStateRule;
        private VisualStateRule _MrpEntregaGiroDiasStateRule;
        private VisualStateRule _MrpFpStateRule;
        private VisualStateRule _MrpMaiorGiroMpDiasStateRule;
        private VisualStateRule _MrpParticipanteStateRule;
        private VisualStateRule _MrpRrStateRule;
        private VisualStateRule _NaturezaReceitaStateRule;
        private VisualStateRule _ObsStateRule;
        private VisualStateRule _OpPorCorStateRule;
        private VisualStateRule _OpQtdeMaximaStateRule;
        private VisualStateRule _OpQtdeMinimaStateRule;
        private VisualStateRule _OrcamentoStateRule;
        private VisualStateRule _ParteTipoStateRule;
        private VisualStateRule _PercComissaoStateRule;
        private VisualStateRule _PeriodoPcpStateRule;
        private VisualStateRule _PermiteEntregaFuturaStateRule;
        private VisualStateRule _PertenceAConjuntoStateRule;
        private VisualStateRule _PesoStateRule;
        private VisualStateRule _PonteiroPrecoTamStateRule;
        private VisualStateRule _PossuiGtinStateRule;
        private VisualStateRule _PossuiMontagemStateRule;
        private VisualStateRule _PrecoAVistaReposicao1StateRule;
        private VisualStateRule _PrecoAVistaReposicao2StateRule;
        private VisualStateRule _PrecoAVistaReposicao3StateRule;
        private VisualStateRule _PrecoAVistaReposicao4StateRule;
        private VisualStateRule _PrecoReposicao1StateRule;
        private VisualStateRule _PrecoReposicao2StateRule;
        private VisualStateRule _PrecoReposicao3StateRule;
        private VisualStateRule _PrecoReposicao4StateRule;
        private VisualStateRule _ProdutoStateRule;
        private VisualStateRule _QualidadeStateRule;
        private VisualStateRule _RedeLojasStateRule;
        private VisualStateRule _ReferFabricanteStateRule;
        private VisualStateRule _RestricaoLavagemStateRule;
        private VisualStateRule _RevendaStateRule;
        private VisualStateRule _SemiAcabadoStateRule;
        private VisualStateRule _SexoTipoStateRule;
        private VisualStateRule _SortimentoCorStateRule;
        private VisualStateRule _SortimentoTamanhoStateRule;
        private VisualStateRule _StatusProdutoStateRule;
        private VisualStateRule _SubgrupoProdutoStateRule;
        private VisualStateRule _TabelaMedidasStateRule;
        private VisualStateRule _TabelaOperacoesStateRule;
        private VisualStateRule _TamanhoBaseStateRule;
        private VisualStateRule _TaxaJurosDeflacionarStateRule;
        private VisualStateRule _TaxasImpostosAplicarStateRule;
        private VisualStateRule _TipoItemSpedStateRule;
        private VisualStateRule _TipoProdutoStateRule;
        private VisualStateRule _TipoStatusProdutoStateRule;
        private VisualStateRule _TributIcmsStateRule;
        private VisualStateRule _TributOrigemStateRule;
        private VisualStateRule _UnidadeStateRule;
        private VisualStateRule _VariaCustoCorStateRule;
        private VisualStateRule _VariaCustoTamStateRule;
        private VisualStateRule _VariaPrecoCorStateRule;
        private VisualStateRule _VariaPrecoTamStateRule;
        private VisualStateRule _VersaoFichaStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;
		
        /// <summary>
        /// The child collections use rule types specific to their entity, unlike the scalar fields,
        /// which all use VisualStateRule.
        /// </summary>
        private ProdutoCoresVisualStateRule _ProdutoCoresListStateRule;
        private ProdutosBarraVisualStateRule _ProdutosBarraListStateRule;
        #endregion

        #region [ View States Rules Definition ]
        /// <summary>
        /// Metadata for a required byte column: precision 3 with no decimals, IsNull false, and
        /// BeltaroRequired plus DataMember IsRequired. Together these mark the value as always
        /// present when serialized and validated.
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.ACEITA_ENCOMENDA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.ACEITA_ENCOMENDA")]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "AceitaEncomenda", EmitDefaultValue = true)]
        [XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(
            Name = "Aceita Encomenda",
            Description = "",
            Order = 1,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        public byte AceitaEncomenda
        {
            // Returns the stored byte. Until it is assigned, the value is 0.
            get { return _AceitaEncomenda; }
            set
            {
                // Assigning the same value does nothing, so no validation runs and no
                // notifications are raised.
                if(_AceitaEncomenda != value)
                {
                    // The order is validate, raise changing, store, raise changed. Handlers of the
                    // changing notification still see the old value, and handlers of the changed
                    // notification see the new one.
                    this.ValidateProperty("AceitaEncomenda", value);
                    RaiseDataMemberChanging("AceitaEncomenda");
                    _AceitaEncomenda = value;
                    RaiseDataMemberChanged("AceitaEncomenda");
                }
            }
        }

        /// <summary>
        /// Optional numeric column. IsNull is true and there is no required attribute, so null is
        /// an accepted value. Precision is 14 with 2 decimals, displayed with the N2 format.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.ALTURA")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.ALTURA]")]
        [DataMember(Name = "Altura", EmitDefaultValue = true)]
        [XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.Editable(true)]
        [global::System.ComponentModel.DataAnnotations.Display(
            Name = "Altura",
            Description = "",
            Order = 2,
            AutoGenerateField = true,
            GroupName = "",
            ResourceType = null)]
        public decimal? Altura
        {
            // Returns null when no height has been set.
            get { return _Altura; }
            set
            {
                // Uses lifted decimal? comparison. Null versus 0 counts as a change, so events
                // fire. 1.50 versus 1.5 counts as equal, so nothing happens.
                if(_Altura != value)
                {
                    // Validation gets the nullable value itself, which may be null.
                    this.ValidateProperty("Altura", value);
                    RaiseDataMemberChanging("Altura");
                    _Altura = value;
                    RaiseDataMemberChanged("Altura");
                }
            }
        }
        #endregion
    }
}
