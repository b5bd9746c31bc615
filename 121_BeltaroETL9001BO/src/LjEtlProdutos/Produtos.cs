#region Header

/**************************************************************************
 Project...: POS9522-Inclusão de Produtos
 File......: Produtos.cs
 Purpose...: Classe partial de contexto do Produtos
 Module ...: LjEtlProdutos
 Created on: 04/07/2016 09:48:52
 **************************************************************************/

#endregion

namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;

    /// <summary>
    /// Produtos do SQL
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "Produtos")]
    [BeltaroPublicationView(PrimaryKeys = "PRODUTOS.PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_produto == null) _produto =  String.Empty;")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlProdutosDomainService:LxStatusRegistro];CompositionHierarchy[Produtos,Produtos.Etl02ProdutoCores,Etl02ProdutoCores.ProdutosPrecoCor,ProdutosPrecoCor.ProdutosPrecoCorLog,Produtos.Etl01ProdutosPrecos,Etl01ProdutosPrecos.ProdutosPrecoLog,Produtos.Etl03ProdutosBarra];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRODUTOS];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class Produtos : Entity
    {
        /// <summary>
        /// Backing fields for the entity's column values. A nullable type lets a field hold null,
        /// while the plain bool fields start as false until they are set.
        /// </summary>
        private decimal? _Altura;
        private string _Cartela;
        private string _ClassifFiscal;
        private string _CodCategoria;
        private string _CodigoPreco;
        private string _CodSubcategoria;
        private string _Colecao;
        private decimal? _Comprimento;
        private string _ContaContabil;
        private string _ContaContabilCompra;
        private string _ContaContabilDevCompra;
        private string _ContaContabilDevVenda;
        private string _ContaContabilVenda;
        private decimal? _CustoReposicao1;
        private decimal? _CustoReposicao2;
        private decimal? _CustoReposicao3;
        private decimal? _CustoReposicao4;
        private DateTime? _DataCadastramento;
        private DateTime? _DataParaTransferencia;
        private DateTime? _DataReposicao;
        private string _DescProdNf;
        private string _DescProduto;
        private string _DescricaoB2c;
        private short? _DropDeTamanhos;
        private int? _Empresa;
        private bool _EnviaAtacadoInternet;
        private bool _EnviaLojaAtacado;
        private bool _EnviaLojaVarejo;
        private bool _EnviaRepresentante;
        private bool _EnviaVarejoInternet;
        private string _Estilista;
        private string _Fabricante;
        private decimal? _FabricanteFrete;
        private decimal? _FabricanteIcmsAbater;
        private int? _FabricantePrazoPgto;
        private decimal? _FatorOperacoes;
        private int? _GiroEntrega;
        private string _Grade;
        private string _Griffe;
        private string _GrupoProduto;
        private int? _IdArtigo;
        private int? _IdCestNcm;
        private int? _IdExcecaoGrupo;
        private bool _Inativo;
        private byte? _IndicadorCfop;
        private decimal? _Largura;
        private string _Linha;
        private byte[] _LxHash;
        private string _Material;
        private string _Modelagem;
        private string _Modelista;
        private string _Modelo;
        private byte? _MontagemKit;
        private string _Obs;
        private string _PeriodoPcp;
        private bool _PermiteEntregaFutura;
        private bool _PertenceAConjunto;
        private decimal? _Peso;
        private string _PonteiroPrecoTam;
        private bool? _PossuiGtin;
        private decimal? _PrecoAVistaReposicao1;
        private decimal? _PrecoAVistaReposicao2;
        private decimal? _PrecoAVistaReposicao3;
        private decimal? _PrecoAVistaReposicao4;
        private decimal? _PrecoReposicao1;
        private decimal? _PrecoReposicao2;
        private decimal? _PrecoReposicao3;
        private decimal? _PrecoReposicao4;
        private string _Produto;
        private string _RedeLojas;
        private string _ReferFabricante;
        private bool _Revenda;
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
        private string _TipoProduto;
        private int? _TipoStatusProduto;
        private string _TributIcms;
        private string _TributOrigem;
        private string _Unidade;
        private bool _VariaCustoCor;
        private bool _VariaCustoTam;
        private bool _VariaPrecoCor;
        private bool _VariaPrecoTam;
        private string _FiltroRep;
        private string _TabelaRep;
        /// <summary>
        /// One VisualStateRule per value field, paired with it by name (for example
        /// _AlturaStateRule goes with _Altura).
        /// </summary>
        private VisualStateRule _AlturaStateRule;
        private VisualStateRule _CartelaStateRule;
        private VisualStateRule _ClassifFiscalStateRule;
        private VisualStateRule _CodCategoriaStateRule;
        private VisualStateRule _CodigoPrecoStateRule;
        private VisualStateRule _CodSubcategoriaStateRule;
        private VisualStateRule _ColecaoStateRule;
        private VisualStateRule _ComprimentoStateRule;
        private VisualStateRule _ContaContabilStateRule;
        private VisualStateRule _ContaContabilCompraStateRule;
        private VisualStateRule _ContaContabilDevCompraStateRule;
        private VisualStateRule _ContaContabilDevVendaStateRule;
        private VisualStateRule _ContaContabilVendaStateRule;
        private VisualStateRule _CustoReposicao1StateRule;
        private VisualStateRule _CustoReposicao2StateRule;
        private VisualStateRule _CustoReposicao3StateRule;
        private VisualStateRule _CustoReposicao4StateRule;
        private VisualStateRule _DataCadastramentoStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DataReposicaoStateRule;
        private VisualStateRule _DescProdNfStateRule;
        private VisualStateRule _DescProdutoStateRule;
        private VisualStateRule _DescricaoB2cStateRule;
        private VisualStateRule _DropDeTamanhosStateRule;
        private VisualStateRule _EmpresaStateRule;
        private VisualStateRule _EnviaAtacadoInternetStateRule;
        private VisualStateRule _EnviaLojaAtacadoStateRule;
        private VisualStateRule _EnviaLojaVarejoStateRule;
        private VisualStateRule _EnviaRepresentanteStateRule;
        private VisualStateRule _EnviaVarejoInternetStateRule;
        private VisualStateRule _EstilistaStateRule;
        private VisualStateRule _FabricanteStateRule;
        private VisualStateRule _FabricanteFreteStateRule;
        private VisualStateRule _FabricanteIcmsAbaterStateRule;
        private VisualStateRule _FabricantePrazoPgtoStateRule;
        private VisualStateRule _FatorOperacoesStateRule;
        private VisualStateRule _GiroEntregaStateRule;
        private VisualStateRule _GradeStateRule;
        private VisualStateRule _GriffeStateRule;
        private VisualStateRule _GrupoProdutoStateRule;
        private VisualStateRule _IdArtigoStateRule;
        private VisualStateRule _IdCestNcmStateRule;
        private VisualStateRule _IdExcecaoGrupoStateRule;
        private VisualStateRule _InativoStateRule;
        private VisualStateRule _IndicadorCfopStateRule;
        private VisualStateRule _LarguraStateRule;
        private VisualStateRule _LinhaStateRule;
        private VisualStateRule _LxHashStateRule;
        private VisualStateRule _MaterialStateRule;
        private VisualStateRule _ModelagemStateRule;
        private VisualStateRule _ModelistaStateRule;
        private VisualStateRule _ModeloStateRule;
        private VisualStateRule _MontagemKitStateRule;
        private VisualStateRule _ObsStateRule;
        private VisualStateRule _PeriodoPcpStateRule;
        private VisualStateRule _PermiteEntregaFuturaStateRule;
        private VisualStateRule _PertenceAConjuntoStateRule;
        private VisualStateRule _PesoStateRule;
        private VisualStateRule _PonteiroPrecoTamStateRule;
        private VisualStateRule _PossuiGtinStateRule;
        private VisualStateRule _PrecoAVistaReposicao1StateRule;
        private VisualStateRule _PrecoAVistaReposicao2StateRule;
        private VisualStateRule _PrecoAVistaReposicao3StateRule;
        private VisualStateRule _PrecoAVistaReposicao4StateRule;
        private VisualStateRule _PrecoReposicao1StateRule;
        private VisualStateRule _PrecoReposicao2StateRule;
        private VisualStateRule _PrecoReposicao3StateRule;
        private VisualStateRule _PrecoReposicao4StateRule;
        private VisualStateRule _ProdutoStateRule;
        private VisualStateRule _RedeLojasStateRule;
        private VisualStateRule _ReferFabricanteStateRule;
        private VisualStateRule _RevendaStateRule;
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
        private VisualStateRule _TipoProdutoStateRule;
        private VisualStateRule _TipoStatusProdutoStateRule;
        private VisualStateRule _TributIcmsStateRule;
        private VisualStateRule _TributOrigemStateRule;
        private VisualStateRule _UnidadeStateRule;
        private VisualStateRule _VariaCustoCorStateRule;
        private VisualStateRule _VariaCustoTamStateRule;
        private VisualStateRule _VariaPrecoCorStateRule;
        private VisualStateRule _VariaPrecoTamStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;

        /// <summary>
        /// Child collections of the composition, each paired with its own state rule. FillDetails
        /// and AdjustHierarchyForSaving assign them. AdjustHierarchyForSaving calls Count() on each
        /// list property, so those properties must return a non-null sequence before it runs.
        /// </summary>
        private Etl02ProdutoCoresVisualStateRule _Etl02ProdutoCoresListStateRule;
        private IEnumerable<Etl02ProdutoCores> _Etl02ProdutoCoresList;
        private Etl01ProdutosPrecosVisualStateRule _Etl01ProdutosPrecosListStateRule;
        private IEnumerable<Etl01ProdutosPrecos> _Etl01ProdutosPrecosList;
        private Etl03ProdutosBarraVisualStateRule _Etl03ProdutosBarraListStateRule;
        private IEnumerable<Etl03ProdutosBarra> _Etl03ProdutosBarraList;

#region Composition Hierarchy

        /// <summary>
        /// Loads the three child sets for this product from the domain service and keeps only the
        /// rows whose Produto equals this entity's Produto. Each service call runs with the same
        /// serializedEntitySearch (null by default), and the product filter is applied to its
        /// result. For example, if the search yields 10 color rows and 3 of them carry Produto "A",
        /// an entity with Produto "A" keeps those 3. Color and price children fill their own
        /// details in turn; barcode children do not, so barcodes are the deepest level loaded here.
        /// </summary>
        public virtual void FillDetails(LjEtlProdutosDomainService context, string serializedEntitySearch = null)
        {
            // The "NoAssociations" query is filtered by key below, so each child set is linked to
            // this entity only through the Produto value.
            var qryEtl02ProdutoCores = context.GetEtl02ProdutoCoresByEntitySearchNoAssociations(serializedEntitySearch);

            // ToArray materializes the filtered rows once, so the loop below and any later reads
            // of the list do not re-run the query.
            Etl02ProdutoCoresList = qryEtl02ProdutoCores.Where(r => (r.Produto == Produto)).ToArray();
            foreach (var Etl02ProdutoCores in Etl02ProdutoCoresList)
            {
                // Passes the same context and search down so the grandchild levels named in the
                // class's CompositionHierarchy attribute are loaded with the same criteria.
                Etl02ProdutoCores.FillDetails(context, serializedEntitySearch);
            }
            // Same pattern as the color rows: query, filter by Produto, materialize, then recurse
            // into each price row.
            var qryEtl01ProdutosPrecos = context.GetEtl01ProdutosPrecosByEntitySearchNoAssociations(serializedEntitySearch);

            Etl01ProdutosPrecosList = qryEtl01ProdutosPrecos.Where(r => (r.Produto == Produto)).ToArray();
            foreach (var Etl01ProdutosPrecos in Etl01ProdutosPrecosList)
            {
                // Each price row fills its own details, as the color rows do above.
                Etl01ProdutosPrecos.FillDetails(context, serializedEntitySearch);
            }
            // Barcode rows are filtered and stored, but no FillDetails call follows for them.
            var qryEtl03ProdutosBarra = context.GetEtl03ProdutosBarraByEntitySearchNoAssociations(serializedEntitySearch);

            Etl03ProdutosBarraList = qryEtl03ProdutosBarra.Where(r => (r.Produto == Produto)).ToArray();
        }

        /// <summary>
        /// Ajusta as associações e a propriedade de composição.
        /// </summary>
        /// <param name="entity">A entidade.</param>
        /// <param name="changeSet">Conjunto de alterações da requisição atual.</param>
        /// <returns>Retorna true caso tenha sido detectada falta de associações e o método tenha se auto-corrigido. Caso contrário, retorna false.</returns>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Becomes true if any of the three child sections below rebuilds its links. The caller
            // can use the flag to tell that the request was corrected.
            var requestAdjusted = false;

            #region Etl02ProdutoCoresList

            // Picks color entries that look orphaned. Each is an Etl02ProdutoCores with no
            // Produtos reference, no current or original association map, and the same Produto key
            // as this entity. Requiring null Associations means an entry linked on an earlier pass
            // is not picked again.
            var etl02ProdutoCores = changeSet.ChangeSetEntries.Where(e => e.Entity is Etl02ProdutoCores && ((Etl02ProdutoCores)e.Entity).Produtos == null &&
                e.Associations == null && e.OriginalAssociations == null &&
                ((Etl02ProdutoCores)e.Entity).Produto == Produto).ToList();

            // Links are rebuilt only when orphans exist and this entity holds no color children
            // yet. If the list already has items, the orphan entries are left unchanged.
            if ((etl02ProdutoCores.Count > 0) && (Etl02ProdutoCoresList.Count() == 0))
            {
                // Replaces the empty list with the orphaned entities themselves, so the parent now
                // refers to the same objects that are being linked below.
                Etl02ProdutoCoresList = etl02ProdutoCores.Select(e => (Etl02ProdutoCores)e.Entity).ToList();

                // Collects the change-set position of each child, and those positions become this
                // entity's association entry.
                List<int> originalIndexes = new List<int>();
                // Position of this parent in the change set. IndexOf returns -1 if the entry is
                // not in the collection, and that value would then be stored in every child's
                // "Produtos" link. Example: with entries [0: Produtos P1, 1: cores P1, 2: cores
                // P1], index is 0.
                var index = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var etl02ProdutoCoresEntry in etl02ProdutoCores)
                {
                    // In the example, this adds 1 and then 2, so originalIndexes ends as [1, 2].
                    originalIndexes.Add(changeSet.ChangeSetEntries.IndexOf(etl02ProdutoCoresEntry));
                    ((Etl02ProdutoCores)etl02ProdutoCoresEntry.Entity).Produtos = this;
                    // A fresh map gives the child a single "Produtos" link pointing at the
                    // parent's index. In the example, both children get {"Produtos": [0]}.
                    etl02ProdutoCoresEntry.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)etl02ProdutoCoresEntry.Associations).Add("Produtos", new int[] { index });

                    ((Etl02ProdutoCores)etl02ProdutoCoresEntry.Entity).AdjustHierarchyForSaving(etl02ProdutoCoresEntry, changeSet);
                }

                // Set after the loop, so the flag is raised once the color section has linked its
                // children.
                requestAdjusted = true;

                // The parent may have arrived with no association map. One is created here, and
                // the price and barcode sections reuse it.
                if (entity.Associations == null)
                {
                    // The cast in the next statement expects a Dictionary<string, int[]>. Add also
                    // expects that the "Etl02ProdutoCoresList" key is not already present.
                    entity.Associations = new Dictionary<string, int[]>();
                }

                ((Dictionary<string, int[]>)entity.Associations).Add("Etl02ProdutoCoresList", originalIndexes.ToArray());
            }
            #endregion Etl02ProdutoCoresList
            #region Etl01ProdutosPrecosList

            // Same orphan test for price rows: right type, no Produtos reference, no association
            // maps, and a matching Produto key.
            var etl01ProdutosPrecos = changeSet.ChangeSetEntries.Where(e => e.Entity is Etl01ProdutosPrecos && ((Etl01ProdutosPrecos)e.Entity).Produtos == null &&
                e.Associations == null && e.OriginalAssociations == null &&
                ((Etl01ProdutosPrecos)e.Entity).Produto == Produto).ToList();

            // Price links are rebuilt only when orphans exist and no price children are held yet.
            // This is judged independently of the color section above.
            if ((etl01ProdutosPrecos.Count > 0) && (Etl01ProdutosPrecosList.Count() == 0))
            {
                // The orphaned price entities become this entity's price list.
                Etl01ProdutosPrecosList = etl01ProdutosPrecos.Select(e => (Etl01ProdutosPrecos)e.Entity).ToList();

                // Change-set positions of the price children, recorded for this entity's
                // "Etl01ProdutosPrecosList" association.
                List<int> originalIndexes = new List<int>();
                // Recomputed here because this section can run without the color section having
                // run.
                var index = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var etl01ProdutosPrecosEntry in etl01ProdutosPrecos)
                {
                    // Each price child is pointed back at this entity by reference and by index,
                    // and then adjusts its own children.
                    originalIndexes.Add(changeSet.ChangeSetEntries.IndexOf(etl01ProdutosPrecosEntry));
                    ((Etl01ProdutosPrecos)etl01ProdutosPrecosEntry.Entity).Produtos = this;
                    // A new map replaces the null one that the filter required, holding only the
                    // parent link.
                    etl01ProdutosPrecosEntry.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)etl01ProdutosPrecosEntry.Associations).Add("Produtos", new int[] { index });

                    ((Etl01ProdutosPrecos)etl01ProdutosPrecosEntry.Entity).AdjustHierarchyForSaving(etl01ProdutosPrecosEntry, changeSet);
                }

                // Raised once the price section has linked its children.
                requestAdjusted = true;

                // The map may already exist from the color section, in which case it is reused
                // rather than replaced.
                if (entity.Associations == null)
                {
                    // The parent's association map is created here only if neither earlier section
                    // made one.
                    entity.Associations = new Dictionary<string, int[]>();
                }

                ((Dictionary<string, int[]>)entity.Associations).Add("Etl01ProdutosPrecosList", originalIndexes.ToArray());
            }
            #endregion Etl01ProdutosPrecosList
            #region Etl03ProdutosBarraList

            // Same orphan test for barcode rows, using their Produtos reference, association maps
            // and Produto key.
            var etl03ProdutosBarra = changeSet.ChangeSetEntries.Where(e => e.Entity is Etl03ProdutosBarra && ((Etl03ProdutosBarra)e.Entity).Produtos == null &&
                e.Associations == null && e.OriginalAssociations == null &&
                ((Etl03ProdutosBarra)e.Entity).Produto == Produto).ToList();

            // Barcode links are rebuilt only when orphans exist and no barcode children are held
            // yet.
            if ((etl03ProdutosBarra.Count > 0) && (Etl03ProdutosBarraList.Count() == 0))
            {
                // The orphaned barcode entities become this entity's barcode list.
                Etl03ProdutosBarraList = etl03ProdutosBarra.Select(e => (Etl03ProdutosBarra)e.Entity).ToList();

                // Change-set positions of the barcode children, for the "Etl03ProdutosBarraList"
                // association.
                List<int> originalIndexes = new List<int>();
                // Parent position again, used as each barcode child's single "Produtos" link.
                var index = changeSet.ChangeSetEntries.IndexOf(entity);
                // Unlike the other two sections, this loop makes no AdjustHierarchyForSaving call
                // on the children, matching how FillDetails stops at barcodes.
                foreach (var etl03ProdutosBarraEntry in etl03ProdutosBarra)
                {
                    // Records the child's position, then links the child to this entity.
                    originalIndexes.Add(changeSet.ChangeSetEntries.IndexOf(etl03ProdutosBarraEntry));
                    ((Etl03ProdutosBarra)etl03ProdutosBarraEntry.Entity).Produtos = this;
                    // Replaces the child's null association map with one holding the parent link.
                    etl03ProdutosBarraEntry.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)etl03ProdutosBarraEntry.Associations).Add("Produtos", new int[] { index });
                }

                // Raised once the barcode section has linked its children.
                requestAdjusted = true;

                // The parent's association map may already exist from an earlier section.
                if (entity.Associations == null)
                {
                    // The parent's association map is created only if no earlier section made one.
                    entity.Associations = new Dictionary<string, int[]>();
                }

                ((Dictionary<string, int[]>)entity.Associations).Add("Etl03ProdutosBarraList", originalIndexes.ToArray());
            }
            #endregion Etl03ProdutosBarraList
            // Returns true if at least one of the three sections linked orphaned children, and
            // false when every section was skipped.
            return requestAdjusted;
        }
#endregion

        #region Properties

        #region Altura

        /// <summary>
        /// Campo Altura
        /// </summary>
        /// <value>Campo Altura</value>
        /// <remarks>
        ///   PRODUTOS.Altura
        /// <br />
        /// Precision: 14:2
        /// </remarks>
        [DataMember(Name = "Altura", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Altura", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.ALTURA")]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.ALTURA]")]
        public decimal? Altura
        {
            // Returns the stored value without validation or side effects.
            get
            {
                // This value is null when the column has no value, since the field is a decimal?.
                return _Altura;
            }
            // The setter acts only on a real change. Setting the same value raises no events,
            // while null to 0 counts as a change because null != 0 for decimal?.
            set
            {
                // The comparison skips validation and notifications when a value is reassigned
                // unchanged, for example 10.50 over 10.50.
                if(_Altura != value)
                {
                    // Validation runs before anything changes. If it throws, the field keeps its
                    // old value and no change events are raised.
                    ValidateProperty("Altura", value);
                    // The changing notification is raised while the old value is still in place,
                    // before the assignment.
                    RaiseDataMemberChanging("Altura");
                    // The field is updated only after validation and the changing notification.
                    _Altura = value;
                    // The changed notification comes last, once the new value is readable through
                    // the getter.
                    RaiseDataMemberChanged("Altura");
                }
            }
        }

        #endregion Altura

        #endregion Properties
    }
}
