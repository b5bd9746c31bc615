/*
 * Holds the catalog screen's state. The catalog, look and article caches are static, so every
 * instance shares them, and the public list properties load or rebuild their filtered copies on
 * first read or after a stale flag is set. The filter menu is built from the merchandise
 * hierarchy's attribute definitions. AddFilterMenu and RemoveFilterMenu keep the selected
 * attributes both in ListaAtributoFiltrados and in each menu level's ListaSelecionado, and
 * ApplyFilters turns those selections into a query that SelectArtigos intersects with the article
 * cache and spreads over the ListaArtigo columns. Most loading methods wrap their queries in try
 * blocks that report errors through OnDisplayMessageWindow, while OnDisplayStatusWindow shows a
 * wait message and is cleared by passing null. Other methods fetch an article's variants and
 * looks, query stock through the inventory service client, and keep the recently viewed looks and
 * articles by id.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Beltaro.OmniPOS.Base.Business;
using SQLite;
using Beltaro.OmniPOS.ServiceClient.Inventory;

namespace Beltaro.OmniPOS.Catalog.Business
{
    public partial class CatalogoBase:BindableBase
    {
        public CatalogoBase()
        {
            // Creates _Filtros and its four empty lists; AddFilter and GetFilter use them without
            // null checks, so they must exist before either runs.
            ClearFilter();
            // The parts are joined with no separator after CurrentDirectory, so that value must
            // end in a backslash: a directory ending in \App\ gives ...\App\Media\History\.
            HistoryFolder = $"{EnvironmentBase.CurrentDirectory}{"Media"}\\History\\";
        }

        /// <summary>
        ///     Get all catalogo registries
        /// </summary>
        private static ObservableCollection<CatCatalogo> _ListaCatalogoCompleta;

        /// <summary>
        ///     Get all look registries
        /// </summary>
        private static ObservableCollection<CatVwLook> _ListaLookCompleta;

        /// <summary>
        ///     Get all article registries
        /// </summary>
        public static ObservableCollection<CatArtigo> ListaArtigoCompleta { get; set; }

        /// <summary>
        ///     Directiory where the Media assets are stored
        /// </summary>
        protected string DirCurrent { get; set; }

        /// <summary>
        ///     Gets the current state of the filters
        /// </summary>
        public int NivelAtual { get; set; }

        /// <summary>
        ///     List of properties defined in the Filter Menu settings
        /// </summary>
        private List<MenuDefinicao> _ListaMenu;

        /// <summary>
        /// Built lazily. The first read runs LoadMenu, which assigns through the setter and so
        /// raises the ListaMenu change notification during that read.
        /// </summary>
        public List<MenuDefinicao> ListaMenu
        {
            get
            {
                if (_ListaMenu == null)
                    LoadMenu();
                return _ListaMenu;
            }
            set
            {
                _ListaMenu = value;
                OnPropertyChanged("ListaMenu");
            }
        }

        /// <summary>
        ///     One menu level per attribute definition the merchandise hierarchies give the article
        ///     attribute slots (slot nn is level nn, as ApplyFilters reads IdAtributoNN), under the
        ///     definition's parent definition.
        /// </summary>
        private void LoadMenu()
        {
            // Read once up front so each new menu level can look up its parent definition without
            // another query.
            var definicoes = ModelBase<CatAtributoDefinicaoModel>.Query<CatAtributoDefinicao>();
            var menu = new List<MenuDefinicao>();
            // Every hierarchy row is scanned over all ten slots. A definition found in several
            // rows or slots keeps the level and description from the first row and slot where it
            // appears.
            foreach (var mercadologico in ModelBase<CatVwMercadologicoModel>.Query<CatVwMercadologico>())
                for (int nivel = 1; nivel <= 10; nivel++)
                {
                    // For level 3 the property read is IdAtributoDefinicao03; an empty slot yields
                    // null and is skipped.
                    var id = (int?)mercadologico.GetPropertyValue($"IdAtributoDefinicao{nivel:00}");
                    if (id == null || menu.Any(it => it.IdAtributoDefinicao == id))
                        continue;
                    // IdAtributoSuperior is null when the definition is missing from the
                    // definitions table or has no parent, and FilterSuperior then leaves that
                    // level unrestricted. ListaSelecionado starts empty and is filled by
                    // AddFilterMenu.
                    menu.Add(new MenuDefinicao
                    {
                        Nivel = nivel,
                        IdAtributoDefinicao = id.Value,
                        Descricao = mercadologico.GetPropertyValueAsString($"DescAtributoDefinicao{nivel:00}"),
                        IdAtributoSuperior = definicoes.FirstOrDefault(it => it.IdAtributoDefinicao == id)?.IdAtributoDefinicaoSuperior,
                        ListaSelecionado = new ObservableCollection<MenuSelecionado>()
                    });
                }
            // Assigning the property rather than the field raises the change notification, so
            // bound menus refresh.
            ListaMenu = menu;
        }

        /// <summary>
        ///     Filtered Catalog Collection
        /// </summary>
        private ObservableCollection<CatCatalogo> _ListaCatalogo;

        /// <summary>
        /// Reloads on first read and on every read after AddFilter marks the catalog filter
        /// changed. SelectCatalogo clears the flag only on success, so a failed load is retried on
        /// the next read.
        /// </summary>
        public ObservableCollection<CatCatalogo> ListaCatalogo
        {
            get
            {
                if (_ListaCatalogo == null || _FiltroCatalogoAlterado)
                    SelectCatalogo();
                return _ListaCatalogo;
            }
            set { _ListaCatalogo = value; }
        }

        /// <summary>
        ///     Filtered Look Collection
        /// </summary>
        private ObservableCollection<CatVwLook> _ListaLook;

        /// <summary>
        /// Unlike the other lists, this getter never loads anything: it stays null until SelectLook
        /// runs or a value is assigned.
        /// </summary>
        public ObservableCollection<CatVwLook> ListaLook
        {
            get
            {
                return _ListaLook;
            }
            set { _ListaLook = value; }
        }

        /// <summary>
        ///     Filtered Article Collection
        /// </summary>
        private ObservableCollection<CatArtigo> _ListaArtigo;

        /// <summary>
        /// Each read while _FiltroArtigoAlterado is set reruns ApplyFilters. SelectArtigos writes
        /// the new collections through the setters and the fields, not through these getters, so
        /// the reload does not recurse.
        /// </summary>
        public ObservableCollection<CatArtigo> ListaArtigo
        {
            get
            {
                if (_ListaArtigo == null || _FiltroArtigoAlterado)
                    this.ApplyFilters();
                return _ListaArtigo;
            }
            set
            {
                _ListaArtigo = value;
                OnPropertyChanged("ListaArtigo");
            }
        }

        /// <summary>
        /// Column lists filled by SelectArtigos. ListaArtigo holds all filtered articles,
        /// ListaArtigo1 and ListaArtigo2 hold the split or parameter-based columns, and
        /// ListaArtigo3 is recreated empty on each load.
        /// </summary>
        private ObservableCollection<CatArtigo> _ListaArtigo1;

        /// <summary>
        /// Reading any one column list while the flag is set triggers a full ApplyFilters, which
        /// refills all four lists at once.
        /// </summary>
        public ObservableCollection<CatArtigo> ListaArtigo1
        {
            get
            {
                if (_ListaArtigo1 == null || _FiltroArtigoAlterado)
                    this.ApplyFilters();
                return _ListaArtigo1;
            }
            set
            {
                _ListaArtigo1 = value;
                OnPropertyChanged("ListaArtigo1");
            }
        }

        private ObservableCollection<CatArtigo> _ListaArtigo2;

        public ObservableCollection<CatArtigo> ListaArtigo2
        {
            get
            {
                if (_ListaArtigo2 == null || _FiltroArtigoAlterado)
                    this.ApplyFilters();
                return _ListaArtigo2;
            }
            set
            {
                _ListaArtigo2 = value;
                OnPropertyChanged("ListaArtigo2");
            }
        }

        private ObservableCollection<CatArtigo> _ListaArtigo3;

        public ObservableCollection<CatArtigo> ListaArtigo3
        {
            get
            {
                if (_ListaArtigo3 == null || _FiltroArtigoAlterado)
                    this.ApplyFilters();
                return _ListaArtigo3;
            }
            set
            {
                _ListaArtigo3 = value;
                OnPropertyChanged("ListaArtigo3");
            }
        }

        /// <summary>
        ///     List of itens selected in the menu
        /// </summary>
        private ObservableCollection<CatSkuLookComposicao> _ListaLookComposicao;

        /// <summary>
        /// Re-queried whenever the composition flag is set. SelectComposicao keeps no cache, so
        /// each reload reads the whole table.
        /// </summary>
        public ObservableCollection<CatSkuLookComposicao> ListaLookComposicao
        {
            get
            {
                if (_ListaLookComposicao == null || _FiltroComposicaoAlterado)
                    this.SelectComposicao();
                return _ListaLookComposicao;
            }
            set { _ListaLookComposicao = value; }
        }

        /// <summary>
        ///     List of filters selected in the menu
        /// </summary>
        private List<MenuSelecao> _ListaAtributoFiltrados;

        /// <summary>
        /// Selected attributes, one entry per attribute id. FilterSuperior, ApplyFilters and
        /// RemoveFilterMenu read it, and GetAtributos or AddFilterMenu create it when it is null.
        /// While it is null, ApplyFilters shows every article.
        /// </summary>
        public List<MenuSelecao> ListaAtributoFiltrados
        {
            get { return _ListaAtributoFiltrados; }
            set { _ListaAtributoFiltrados = value; }
        }

        /// <summary>
        ///     Get all attributes registries
        /// </summary>
        private ObservableCollection<CatAtributo> _ListaAtributosCompleta;

        /// <summary>
        /// Attributes named by the CAT_FILTRO_LINHA_1 and CAT_FILTRO_LINHA_2 parameters.
        /// SelectArtigos fills them and uses them to choose which articles go to ListaArtigo1 and
        /// ListaArtigo2.
        /// </summary>
        public ObservableCollection<CatAtributo> _AtributosParam1;
        public ObservableCollection<CatAtributo> _AtributosParam2;
        public ObservableCollection<CatAtributo> _AtributosParam3;

        /// <summary>
        /// Looks and articles the user has viewed. AddLooksVistos and AddArtigosVistos add to these
        /// collections without creating them, so they must be assigned before those methods run.
        /// </summary>
        public ObservableCollection<CatVwLook> LooksVistos { get; set; }

        public ObservableCollection<CatArtigo> ArtigosVistos { get; set; }

        /// <summary>
        /// Ids of the viewed looks and articles, kept in step with LooksVistos and ArtigosVistos;
        /// GetUltimosVistos uses them to rebuild both collections.
        /// </summary>
        public UltimosVistos UltimosVistos { get; set; }

        public string HistoryFolder { get; set; }

        /// <summary>
        ///     Get the filters that needs to present in the view
        /// </summary>
        private IEnumerable<CatAtributo> FilterSuperior(int idAtributoDefinicao, IEnumerable<CatAtributo> source)
        {
            // Reads the _ListaMenu field, so ListaMenu must have been read first. An id that is
            // not in the menu gives a null definicao, and the next line then throws.
            var definicao = _ListaMenu.Where(it => it.IdAtributoDefinicao == idAtributoDefinicao).FirstOrDefault();
            // Stops when the definition has no parent or nothing is selected at the parent level,
            // returning the items unchanged; for a top-level definition that means all of its
            // attributes.
            if (!definicao.IdAtributoSuperior.HasValue ||
                ListaAtributoFiltrados.Where(it => it.IdAtributoDefinicao == definicao.IdAtributoSuperior.Value).Count() ==
                0)
                return source;
            // Keeps the items whose parent attribute is one of the selected parent attributes, so
            // selecting parents 20 and 21 keeps the children of either. AddFilterMenu stores each
            // attribute once, so each item comes out at most once. The join is deferred and runs
            // only when GetAtributos copies the result.
            var fullQuery =
                source.Join(ListaAtributoFiltrados.Where(it => it.IdAtributoDefinicao == definicao.IdAtributoSuperior.Value),
                    item => item.IdAtributoSuperior,
                    filter => filter.IdAtributo,
                    (item, filter) => item);
            // Repeats the check one level up with the narrowed items, so the walk ends at the
            // first ancestor that has no parent or no selection at its parent level.
            return this.FilterSuperior(definicao.IdAtributoSuperior.Value, fullQuery);
        }

        /// <summary>
        ///     Populate the filters in view
        /// </summary>
        /// <param name="idAtributoDefinicao"></param>
        public ObservableCollection<CatAtributo> GetAtributos(int idAtributoDefinicao)
        {
            // The attribute cache is per instance and loaded once. AddFilterMenu looks ids up in
            // it, so this method or SelectArtigos must run before AddFilterMenu.
            if (_ListaAtributosCompleta == null)
                _ListaAtributosCompleta = ModelBase<CatAtributoModel>.Query<CatAtributo>();
            if (ListaAtributoFiltrados == null) ListaAtributoFiltrados = new List<MenuSelecao>();

            // Example: for definition 5 the source is every attribute of definition 5, which
            // FilterSuperior then narrows by the selections made at its parent levels.
            var source = _ListaAtributosCompleta.Where(it => it.IdAtributoDefinicao == idAtributoDefinicao);
            // Copying into a new collection runs the deferred query now, against the selections
            // current at this moment.
            return new ObservableCollection<CatAtributo>(this.FilterSuperior(idAtributoDefinicao, source));
        }

        /// <summary>
        ///     Add filter to Attribute Definition
        /// </summary>
        /// <param name="idAtributo"></param>
        public void AddFilterMenu(int idAtributo)
        {
            if (ListaAtributoFiltrados == null) ListaAtributoFiltrados = new List<MenuSelecao>();
            // Selecting an attribute that is already selected does nothing, so each attribute id
            // appears once in both lists.
            if (ListaAtributoFiltrados.Where(it => it.IdAtributo == idAtributo).Count() > 0) return;

            // First throws if the id is not in the attribute cache. The definition is then looked
            // up in _ListaMenu, which must already be loaded.
            var definicao =
                _ListaMenu.Where(
                        it =>
                            it.IdAtributoDefinicao ==
                            _ListaAtributosCompleta.Where(it1 => it1.IdAtributo == idAtributo).First()
                                .IdAtributoDefinicao)
                    .FirstOrDefault();

            // The level comes from the menu definition. ApplyFilters later compares this attribute
            // id with the article's IdAtributoNN for that level.
            _ListaAtributoFiltrados.Add(new MenuSelecao
            {
                Nivel = definicao.Nivel,
                Variante = definicao.Variante,
                IdAtributoDefinicao = definicao.IdAtributoDefinicao,
                IdAtributo = idAtributo
            });
            // Raises the change for FilterVisibility so bound views reread it. Adding a selection
            // does not mark the articles stale, so ApplyFilters must be called to refresh the
            // article lists.
            OnPropertyChanged("FilterVisibility");

            // The entry shown in the menu carries the description plus both ids, which
            // RemoveFilterMenu uses to find the matching selection.
            var selectedItem = new MenuSelecionado
            {
                ItemSelecionado = _ListaAtributosCompleta
                    .Where(it => it.IdAtributo == idAtributo)
                    .FirstOrDefault().DescAtributo,
                IdAtributoDefinicao = definicao.IdAtributoDefinicao,
                IdAtributo = idAtributo
            };

            // Appends to the visible list of the menu level that owns the attribute.
            ListaMenu.Where(it => it.IdAtributoDefinicao == definicao.IdAtributoDefinicao).FirstOrDefault()
                .ListaSelecionado.Add(selectedItem);
        }

        /// <summary>
        ///     Remove the filter from the Attribute Definition by its unit
        /// </summary>
        /// <param name="menuSelecionado"></param>
        public void RemoveFilterMenu(MenuSelecionado menuSelecionado)
        {
            // A null item is ignored.
            if (menuSelecionado == null) return;
            // Matches on both the definition id and the attribute id. If nothing matches, menu is
            // null and the List.Remove below removes nothing.
            var menu =
                ListaAtributoFiltrados.Where(
                        it => it.IdAtributoDefinicao == menuSelecionado.IdAtributoDefinicao &&
                              it.IdAtributo == menuSelecionado.IdAtributo)
                    .FirstOrDefault();

            ListaAtributoFiltrados.Remove(menu);
            OnPropertyChanged("FilterVisibility");
            // Removal from the menu level uses the collection's equality for MenuSelecionado, so
            // the caller should pass the item taken from that ListaSelecionado. As with adding,
            // the articles are not refreshed until ApplyFilters runs.
            ListaMenu.Where(it => it.IdAtributoDefinicao == menuSelecionado.IdAtributoDefinicao).FirstOrDefault()
                .ListaSelecionado.Remove(menuSelecionado);
        }

        /// <summary>
        ///     Apply the filters in the ListaArtigo
        /// </summary>
        public void ApplyFilters()
        {
            IEnumerable<CatArtigo> query = null;

            // With no selection list at all, the unfiltered article set is loaded.
            if (_ListaAtributoFiltrados == null)
            {
                this.SelectArtigos();
                return;
            }
            // Each distinct level that has a selection adds one Where. Within a level the
            // selections are alternatives; across levels they must all hold. Example: level 1
            // selections 5 and 6 plus level 2 selection 40 keep an article with IdAtributo01 = 6
            // and IdAtributo02 = 40, but drop one with IdAtributo02 = 41.
            var orders = _ListaAtributoFiltrados.Select(result => result.Nivel).Distinct();
            // The query starts from the shared article cache. When selections exist, the cache
            // must already be loaded because the Where calls below run on it. With an empty
            // selection list the cache passes through as is, and SelectArtigos treats a null value
            // as no filter.
            query = query != null && ListaAtributoFiltrados.Count != 0 ? query : ListaArtigoCompleta;
            foreach (var item in orders)
            {
                // Only levels 1 to 3 filter. Selections at deeper levels stay in the list but do
                // not narrow the articles.
                switch (item)
                {
                    case 1:
                        // The lambda reads ListaAtributoFiltrados when SelectArtigos enumerates
                        // the query, not at this point.
                        query = query.Where(it =>
                            ListaAtributoFiltrados.Any(filter => (filter.Nivel == 1 && filter.IdAtributo == it.IdAtributo01)))
                            .Select(result => result);
                        break;
                    case 2:
                        query = query.Where(it =>
                            ListaAtributoFiltrados.Any(filter => (filter.Nivel == 2 && filter.IdAtributo == it.IdAtributo02)))
                            .Select(result => result);
                        break;
                    case 3:
                        query = query.Where(it =>
                            ListaAtributoFiltrados.Any(filter => (filter.Nivel == 3 && filter.IdAtributo == it.IdAtributo03)))
                            .Select(result => result);
                        break;
                    default:
                        break;
                }
            }
            // The query is still deferred here. SelectArtigos intersects it with the cache and
            // fills the column lists.
            this.SelectArtigos(query);
        }

        /// <summary>
        ///     Adicionar um filtro ao artigo
        /// </summary>
        public bool AddFilter(object filter)
        {
            // Dispatches on the lower-cased runtime type name, so a null argument throws here and
            // an unmatched type is ignored. The method returns true in every case that does not
            // throw.
            switch (filter.GetType().Name.ToLower())
            {
                // Each case marks its own list stale, so the next read of the matching property
                // reloads that list.
                case "catcatalogo":
                    _Filtros.ListaCatalogo.Add(filter as CatCatalogo);
                    _FiltroCatalogoAlterado = true;
                    break;
                case "catlook":
                case "catvwlook":
                    _Filtros.ListaLook.Add(filter as CatVwLook);
                    _FiltroLookAlterado = true;
                    break;
                case "catartigo":
                    _Filtros.ListaArtigo.Add(filter as CatArtigo);
                    _FiltroArtigoAlterado = true;
                    break;
                case "catskulookcomposicao":
                    _Filtros.ListaComposicao.Add(filter as CatSkuLookComposicao);
                    _FiltroComposicaoAlterado = true;
                    break;
            }
            return true;
        }

        /// <summary>
        ///     Limpar filtros
        /// </summary>
        public void ClearFilters()
        {
            // Points ListaArtigo at the shared cache instance and raises its change, so later
            // changes to ListaArtigo also change ListaArtigoCompleta. _Filtros, the menu
            // selections and the column lists are left as they are.
            this.ListaArtigo = ListaArtigoCompleta;
        }

        /// <summary>
        ///     Remover um filtro específico
        /// </summary>
        /// <returns></returns>
        public bool RemoveFilter(object filter)
        {
            return false;
        }

        /// <summary>
        ///     Obter a string de definição do filtro
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public string GetFilter(object type)
        {
            // Clauses are joined with " || ". For example, articles 7 and 9 give "it.ID_ARTIGO ==
            // 7 || it.ID_ARTIGO == 9". With no filters of that type, the result is empty.
            var queryStr = "";

            // Only the argument's runtime type name is used, as in AddFilter. The clauses are
            // built from the matching _Filtros list.
            switch (type.GetType().Name.ToLower())
            {
                case "catcatalogo":
                    foreach (CatCatalogo item in _Filtros.ListaCatalogo)
                    {
                        queryStr += (String.IsNullOrEmpty(queryStr) ? "" : " || ") + "it.ID_CATLOGO == " +
                                    item.IdCatalogoAtributo.ToString();
                    }
                    break;
                case "catlook":
                case "catvwlook":
                    foreach (CatVwLook item in _Filtros.ListaLook)
                    {
                        queryStr += (String.IsNullOrEmpty(queryStr) ? "" : " || ") +
                                    "it.ID_CATALOGO_ATRIBUTO == " + item.IdCatalogoAtributo.ToString();
                    }
                    break;
                case "catartigo":
                    foreach (CatArtigo item in _Filtros.ListaArtigo)
                    {
                        queryStr += (String.IsNullOrEmpty(queryStr) ? "" : " || ") + "it.ID_ARTIGO == " +
                                    item.IdArtigo.ToString();
                    }
                    break;
                case "catskulookcomposicao":
                    foreach (CatSkuLookComposicao item in _Filtros.ListaComposicao)
                    {
                        queryStr += (String.IsNullOrEmpty(queryStr) ? "" : " || ") + "it.ID_LOOK == " +
                                    item.IdArtigoLook.ToString();
                    }
                    break;
            }

            return queryStr;
        }

        /// <summary>
        ///     Limpar todos os filtros de uma lista
        /// </summary>
        /// <returns></returns>
        public bool ClearFilter()
        {
            // The stale flags are not reset, so a list that AddFilter marked changed still reloads
            // on its next read.
            _Filtros = new Filters();
            _Filtros.ListaCatalogo = new List<CatCatalogo>();
            _Filtros.ListaLook = new List<CatVwLook>();
            _Filtros.ListaArtigo = new List<CatArtigo>();
            _Filtros.ListaComposicao = new List<CatSkuLookComposicao>();
            return true;
        }

        /// <summary>
        /// Stale flags, one per list. AddFilter sets them, the matching Select method clears them
        /// after a successful load, and the getters reload while they are set.
        /// </summary>
        private Filters _Filtros;
        private bool _FiltroCatalogoAlterado;
        private bool _FiltroLookAlterado;
        private bool _FiltroArtigoAlterado;
        private bool _FiltroComposicaoAlterado;

        /// <summary>
        ///     Get the catalog collection
        /// </summary>
        private void SelectCatalogo()
        {
            // Cleared first, so a failed query leaves the list null and the next ListaCatalogo
            // read tries again.
            this._ListaCatalogo = null;

            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs
            {
                Message = "Recuperando catálogos. Por favor, aguarde..."
            });

            try
            {
                // The full catalog is cached in a static field, so it is queried once for all
                // instances, and ListaCatalogo then refers to that same collection.
                if (_ListaCatalogoCompleta == null)
                    _ListaCatalogoCompleta = ModelBase<CatCatalogoModel>.Query<CatCatalogo>();
                _ListaCatalogo = _ListaCatalogoCompleta;
                _FiltroCatalogoAlterado = false;
            }
            catch (Exception ex)
            {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs
                {
                    Message = "Erro recuperando os catálogos.",
                    Exception = ex
                });
            }

            // Runs after both the success path and the error path, since the catch does not
            // return, and closes the wait message.
            OnDisplayStatusWindow(null);
        }

        /// <summary>
        ///     Get the looks collection
        /// </summary>
        public void SelectLook()
        {
            this._ListaLook = null;

            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs
            {
                Message = "Recuperando looks. Por favor, aguarde..."
            });

            try
            {
                // Unlike the catalog, the look cache is also reloaded whenever AddFilter has
                // marked looks changed. It is loaded with the default price table and null in the
                // position where GetUltimosVistos passes a filter expression.
                if (_ListaLookCompleta == null || _FiltroLookAlterado)
                    _ListaLookCompleta = CatVwLook.EnumLooks(DatabaseModel.IdTabPrecoPadrao, null);
                _ListaLook = _ListaLookCompleta;
                _FiltroLookAlterado = false;
            }
            catch (Exception ex)
            {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs
                {
                    Message = "Erro recuperando os looks.",
                    Exception = ex
                });
            }

            OnDisplayStatusWindow(null);
        }

        /// <summary>
        ///     Get the look composition collection
        /// </summary>
        private void SelectComposicao()
        {
            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs
            {
                Message = "Recuperando composição do look. Por favor, aguarde..."
            });

            try
            {
                // Queries the whole composition table on every call. On failure the old list and
                // the stale flag are both kept, so the next read retries.
                _ListaLookComposicao = ModelBase<CatSkuLookComposicaoModel>.Query<CatSkuLookComposicao>();
                _FiltroComposicaoAlterado = false;
            }
            catch (Exception ex)
            {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs
                {
                    Message = "Erro recuperando a composição do look.",
                    Exception = ex
                });
            }
            OnDisplayStatusWindow(null);
        }

        /// <summary>
        ///     Method to support the article loading in SelectArtigos
        /// </summary>
        /// <param name="source"></param>
        /// <param name="destination"></param>
        private void LoadArticleList(ObservableCollection<CatArtigo> source, ObservableCollection<CatArtigo> destination)
        {
            // Copies every item of source into destination in order, one Add at a time, so an
            // observable destination raises one change per item.
            var info = new CollectionPair { Source = source, Dest = destination };
            AddArtigos(info);
        }

        /// <summary>
        ///     Method to support the article loading in SelectArtigos
        /// </summary>
        /// <param name="source"></param>
        private void AddArtigos(Object source)
        {
            // The argument must be a CollectionPair; any other value casts to null and the loop
            // throws.
            var info = source as CollectionPair;
            foreach (var item in info.Source)
            {
                info.Dest.Add(item);
            }
        }

        /// <summary>
        ///     Start the cache of articles
        /// </summary>
        public static void LoadArticles()
        {
            // Does nothing once the cache exists. Otherwise it starts CatArtigo.QueryAsync on a
            // new task and returns without waiting for it.
            if (ListaArtigoCompleta != null)
                return;
            new Task(CatArtigo.QueryAsync).Start();
        }

        /// <summary>
        ///     Get the article collection
        /// </summary>
        private void SelectArtigos(IEnumerable<CatArtigo> filter = null)
        {
            // The attribute cache is needed to resolve the parameter ids below.
            if (_ListaAtributosCompleta == null) _ListaAtributosCompleta = ModelBase<CatAtributoModel>.Query<CatAtributo>();

            //CAT_FILTRO_DEFINICAO
            var definicaoParametro = Parameter.GetParameter<int>("CAT_FILTRO_DEFINICAO");

            // nivel is the article attribute slot that holds the configured definition. It stays 0
            // when the parameter is 0 or when no slot of the first hierarchy row matches.
            int nivel = 0;
            // Semicolon-separated attribute ids for the first and second column. For example,
            // "12;15;" gives ids 12 and 15, and the empty piece after the last separator is
            // skipped.
            var atributosPar1 = Parameter.GetParameter<string>("CAT_FILTRO_LINHA_1");
            var atributosPar2 = Parameter.GetParameter<string>("CAT_FILTRO_LINHA_2");
            Parameter.GetParameter<string>("CAT_FILTRO_LINHA_3");
            // A definition parameter of 0 skips the column setup, and the articles are split
            // evenly instead.
            if (definicaoParametro != 0)
            {
                // Only the first hierarchy row is checked, and the first slot whose definition
                // equals the parameter gives the level.
                using (var filtroTela = ModelBase<CatMercadologicoModel>.Query<CatMercadologico>().FirstOrDefault())
                {
                    if (filtroTela.IdAtributoDefinicao01 == definicaoParametro)
                        nivel = 1;
                    else if (filtroTela.IdAtributoDefinicao02 == definicaoParametro)
                        nivel = 2;
                    else if (filtroTela.IdAtributoDefinicao03 == definicaoParametro)
                        nivel = 3;
                    else if (filtroTela.IdAtributoDefinicao04 == definicaoParametro)
                        nivel = 4;
                    else if (filtroTela.IdAtributoDefinicao05 == definicaoParametro)
                        nivel = 5;
                    else if (filtroTela.IdAtributoDefinicao06 == definicaoParametro)
                        nivel = 6;
                    else if (filtroTela.IdAtributoDefinicao07 == definicaoParametro)
                        nivel = 7;
                    else if (filtroTela.IdAtributoDefinicao08 == definicaoParametro)
                        nivel = 8;
                    else if (filtroTela.IdAtributoDefinicao09 == definicaoParametro)
                        nivel = 9;
                    else if (filtroTela.IdAtributoDefinicao09 == definicaoParametro)
                        nivel = 10;
                }
                // When the parameter string is empty, the collection from the previous call is
                // kept unchanged.
                if (!String.IsNullOrEmpty(atributosPar1))
                {
                    // Cleared and refilled in place, so views bound to the same collection see the
                    // new items.
                    _AtributosParam1?.Clear();
                    var atribs = atributosPar1.Split(';');
                    foreach (var item in atribs)
                    {
                        if (String.IsNullOrEmpty(item)) continue;
                        if (_AtributosParam1 == null)
                            _AtributosParam1 = new ObservableCollection<CatAtributo>();
                        // int.Parse runs outside the try below, so a non-numeric piece throws to
                        // the caller. Ids that are not attributes of the configured definition are
                        // skipped.
                        CatAtributo catAtributo =
                            _ListaAtributosCompleta.Where(
                                    it =>
                                        it.IdAtributoDefinicao == definicaoParametro &&
                                        it.IdAtributo == int.Parse(item))
                                .FirstOrDefault();
                        if (catAtributo != null)
                            _AtributosParam1.Add(catAtributo);
                    }
                }
                if (!String.IsNullOrEmpty(atributosPar2))
                {
                    _AtributosParam2?.Clear();
                    var atribs = atributosPar2.Split(';');
                    foreach (var item in atribs)
                    {
                        if (String.IsNullOrEmpty(item)) continue;
                        if (_AtributosParam2 == null)
                            _AtributosParam2 = new ObservableCollection<CatAtributo>();
                        CatAtributo catAtributo =
                            _ListaAtributosCompleta.Where(
                                    it =>
                                        it.IdAtributoDefinicao == definicaoParametro &&
                                        it.IdAtributo == int.Parse(item))
                                .FirstOrDefault();
                        if (catAtributo != null)
                            _AtributosParam2.Add(catAtributo);
                    }
                }
            }

            try
            {
                // The article cache is filled synchronously here when it is still null, and the
                // wait message appears only in that case.
                if (ListaArtigoCompleta == null)
                {
                    OnDisplayStatusWindow(new DisplayMessageWindowEventArgs
                    {
                        Message = "Recuperando produtos. Por favor, aguarde..."
                    });
                    ListaArtigoCompleta = new ObservableCollection<CatArtigo>(ModelBase<CatArtigoModel>.Query<CatArtigo>().ToList());
                }

                // Intersect keeps the cache's order, taking each cached article that
                // ArticleComparer matches in the filter once; without a filter every cached
                // article is used. The sequence is deferred and is re-run by each Count, Take and
                // Skip below.
                var filteredArticles = (filter == null) ? ListaArtigoCompleta.AsEnumerable() : ListaArtigoCompleta.Intersect(filter, new ArticleComparer());

                //dividing the articles to add in two columns to improve the speed of the ui
                var part = (filteredArticles.Count() == 0 ? 0 : filteredArticles.Count() / 2) + 1;
                // The part above is half the count plus one: 5 articles give 5 / 2 + 1 = 3, so
                // column 1 takes 3 and column 2 takes the remaining 2, while 0 articles give 1 and
                // both columns stay empty. A fresh collection is set through the setter, which
                // raises its change, and is then filled item by item.
                ListaArtigo = new ObservableCollection<CatArtigo>();

                LoadArticleList(new ObservableCollection<CatArtigo>(filteredArticles), _ListaArtigo);

                // Columns come from the parameters only when a definition is configured and at
                // least one parameter list has attributes.
                var notUsingParams = definicaoParametro == 0 ||
                                     ((_AtributosParam1 == null || _AtributosParam1.Count == 0) &&
                                      (_AtributosParam2 == null || _AtributosParam2.Count == 0));

                // All three column lists are replaced, each raising its change; only the first two
                // are filled below.
                ListaArtigo1 = new ObservableCollection<CatArtigo>();
                ListaArtigo2 = new ObservableCollection<CatArtigo>();
                ListaArtigo3 = new ObservableCollection<CatArtigo>();

                if (notUsingParams)
                {
                    // Skip(part).Take(part) takes all the rest, because part is always more than
                    // half the count.
                    LoadArticleList(new ObservableCollection<CatArtigo>(filteredArticles.Take(part)), _ListaArtigo1);
                    LoadArticleList(new ObservableCollection<CatArtigo>(filteredArticles.Skip(part).Take(part)),
                        _ListaArtigo2);
                }
                else
                {
                    var itens = new List<CatAtributo>();
                    if (_AtributosParam1 != null && _AtributosParam1.Count > 0)
                    {
                        // Column 1 gets the articles whose attribute at level nivel is one of the
                        // first parameter's attributes, read by property name (IdAtributo03 for
                        // level 3). The keys are compared as objects, so the boxed property value
                        // must equal the boxed IdAtributo.
                        LoadArticleList(
                            new ObservableCollection<CatArtigo>(
                                filteredArticles.Join(
                                    _AtributosParam1,
                                    result => result.GetPropertyValue($"IdAtributo0{nivel}"),
                                    filterObj => filterObj.IdAtributo,
                                    (result, filterObj) => result).ToList()), _ListaArtigo1);
                        // itens collects the first column's attributes for the left join below.
                        itens.AddRange(_AtributosParam1);
                    }
                    if (_AtributosParam2 != null && _AtributosParam2.Count > 0)
                    {
                        // With a second parameter, column 2 is filled the same way from that
                        // parameter's attributes.
                        LoadArticleList(
                            new ObservableCollection<CatArtigo>(
                                filteredArticles.Join(
                                    _AtributosParam2,
                                    result => result.GetPropertyValue($"IdAtributo0{nivel}"),
                                    filterObj => filterObj.IdAtributo,
                                    (result, filterObj) => result).ToList()), _ListaArtigo2);
                    }
                    else
                    {
                        // Without a second parameter, column 2 gets a left join of the filtered
                        // articles on the first parameter's attributes. The result selector keeps
                        // only the article, so every filtered article appears: once per matching
                        // attribute, or once when none match. Example: articles A (attribute 12)
                        // and B (attribute 30) with parameter 1 = {12} give column 1 = [A] and
                        // column 2 = [A, B].
                        LoadArticleList(
                            new ObservableCollection<CatArtigo>(
                                filteredArticles.GroupJoin(
                                        itens,
                                        result => result.GetPropertyValue($"IdAtributo0{nivel}"),
                                        filterObj => filterObj.IdAtributo,
                                        (result, lefjoin) => new { result, lefjoin })
                                    .SelectMany(
                                        a => a.lefjoin.DefaultIfEmpty(),
                                        (a, filterObj) => a.result)
                                    .ToList()
                                ), _ListaArtigo2);
                    }
                }
                // Reached only when every load above succeeded. After an error the flag stays set,
                // and the next column read retries.
                _FiltroArtigoAlterado = false;
            }
            catch (Exception ex)
            {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs
                {
                    Message = "Erro recuperando os produtos.",
                    Exception = ex
                });
            }

            // Closes the wait message on both the success path and the error path.
            OnDisplayStatusWindow(null);
        }

        /// <summary>
        ///     Recuperar as variantes de um artigo
        /// </summary>
        /// <returns></returns>
        public bool SelectArtigoVariante(ref CatVwArtigoClasseVariante artigoClasseVariante,
            ref List<CatVwArtigoVariante> artigoVariante)
        {
            // Returns false after an error or when no variant rows exist, showing a message in
            // each case. On true, both ref arguments hold the loaded class row and the variant
            // list.
            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs
            {
                Message = "Recuperando variantes do artigo. Por favor, aguarde..."
            });

            try
            {
                // The incoming value's article is the query key, and the value is replaced by the
                // first matching row. If no row matches, the dereference below throws inside the
                // try and the method returns false.
                var idArtigo = artigoClasseVariante.IdArtigo;
                artigoClasseVariante = ModelBase<CatVwArtigoClasseVarianteModel>.Query<CatVwArtigoClasseVariante>(it => it.IdArtigo == idArtigo).FirstOrDefault();
                // ref parameters cannot be captured by lambdas, so the row is copied into a local
                // before the expressions below use it.
                var varianteQuery = artigoClasseVariante;
                Expression<Func<CatVwArtigoVariante, bool>> firstWhere = it => it.IdArtigo == varianteQuery.IdArtigo;
                // The OR chain starts from a predicate that matches nothing. The clauses added
                // through Or for each non-null variant definition, slots 01 to 05, are the only
                // way a row can pass.
                Expression<Func<CatVwArtigoVariante, bool>> secondWhere = it => false;

                if (artigoClasseVariante.IdVarianteDefinicao01 != null)
                {
                    secondWhere = secondWhere.Or(it => it.IdAtributoDefinicao == varianteQuery.IdVarianteDefinicao01);
                }
                if (artigoClasseVariante.IdVarianteDefinicao02 != null)
                {
                    secondWhere = secondWhere.Or(it => it.IdAtributoDefinicao == varianteQuery.IdVarianteDefinicao02);
                }
                if (artigoClasseVariante.IdVarianteDefinicao03 != null)
                {
                    secondWhere = secondWhere.Or(it => it.IdAtributoDefinicao == varianteQuery.IdVarianteDefinicao03);
                }
                if (artigoClasseVariante.IdVarianteDefinicao04 != null)
                {
                    secondWhere = secondWhere.Or(it => it.IdAtributoDefinicao == varianteQuery.IdVarianteDefinicao04);
                }
                if (artigoClasseVariante.IdVarianteDefinicao05 != null)
                {
                    secondWhere = secondWhere.Or(it => it.IdAtributoDefinicao == varianteQuery.IdVarianteDefinicao05);
                }
                // Rows must belong to the article and to one of the listed variant definitions.
                artigoVariante =
                    ModelBase<CatVwArtigoVarianteModel>.Query<CatVwArtigoVariante>(firstWhere.And(secondWhere))
                        .OrderBy(it => it.IdAtributoDefinicao)
                        .OrderBy(it => it.IdArtigo)
                        .OrderBy(it => it.IdAtributoDefinicao)
                        .OrderBy(it => it.OrdemVisualizacao).ToList();
            }
            catch (Exception ex)
            {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs
                {
                    Message = "Erro recuperando variantes do artigo.",
                    Exception = ex
                });
                OnDisplayStatusWindow(null);
                // The wait message is closed before the early return, because the lines after the
                // catch are skipped.
                return false;
            }

            OnDisplayStatusWindow(null);
            // An article with no variant rows is reported with its id, and the method returns
            // false.
            if (artigoVariante.Count == 0)
            {
                var args = new DisplayMessageWindowEventArgs();
                args.Message =
                    $"Não foram encontradas as variantes desse produto.\n\nEle não poderá ser vendido.\n\nArtigo: {artigoClasseVariante.IdArtigo}";
                OnDisplayMessageWindow(args);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Finds the looks that include any SKU of the article. Compositions give the look ids,
        /// which are joined with the look view to build the summaries. Returns null after an error,
        /// and an empty list when the article belongs to no look.
        /// </summary>
        public List<LooksByIdArtigo> SelectLooksByArtigo(int idArtigo)
        {
            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs {Message = "Recuperando looks do artigo. Por favor, aguarde..."});

            // Each look id appears once, even when several of the article's SKUs belong to the
            // same look.
            var lookIds = ModelBase<CatSkuLookComposicaoModel>.Query<CatSkuLookComposicao>(it => it.CatSkuRef.IdArtigo == idArtigo).Select(it => it.IdArtigoLook).Distinct();

            if (lookIds == null)
                return null;

            List<LooksByIdArtigo> listLooksByIdArtigo = new List<LooksByIdArtigo>();
            try
            {
                // The rows are materialized with ToList before the projection, so Picture, taken
                // through the BindableBase cast, comes from loaded objects. Distinct then uses the
                // equality of LooksByIdArtigo.
                listLooksByIdArtigo = DatabaseModel.Connection.Table<CatVwLook>().Join(
                    lookIds,
                    item => item.IdArtigoLook,
                    lookId => lookId,
                    (item, lookId) => item).ToList()
                    .Select(look => new LooksByIdArtigo
                    {
                        IdArtigoLook = look.IdArtigoLook,
                        DescLook = look.DescLook,
                        IdCatalogoAtributo = look.IdCatalogoAtributo,
                        Url = look.Url,
                        Picture = ((BindableBase)look).Picture
                    })
                    .Distinct().ToList();
            }
            catch (Exception ex)
            {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs
                {
                    Message = "Erro recuperando looks do artigo.",
                    Exception = ex
                });
                OnDisplayStatusWindow(null);
                return null;
            }

            OnDisplayStatusWindow(null);
            return listLooksByIdArtigo;
        }

        /// <summary>
        ///     Recuperar inventario de um artigo em outras lojas ou no e-Commerce
        /// </summary>
        /// <returns></returns>
        public List<StkSaldoEstoque> GetInventory(int? IdArtigo = null, int? IdSku = null, int? IdLoja = null, bool? eCommerce = null)
        {
            // A null eCommerce means other stores; the flag also picks the wording of the status
            // and error messages.
            eCommerce = eCommerce ?? false;
            StkSaldoEstoqueResult saldoEstoqueResult;

            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs
            {
                Message = $"Recuperando o estoque {(eCommerce.Value ? "no e-Commerce" : "em outras lojas")}."
            });

            saldoEstoqueResult = new StkSaldoEstoqueResult();
            // The client is disposed when the block ends, including on the error return.
            // Exceptions from QueryInventory are not caught here.
            using (var Client = new InventoryClient())
            {
                saldoEstoqueResult = Client.QueryInventory(IdArtigo, IdSku, IdLoja, eCommerce);
                if (!saldoEstoqueResult.Resultado)
                {
                    // Shows one message window per error text the service returned, then returns
                    // null. On success, the service's list is returned as is.
                    foreach (var item in saldoEstoqueResult.MensagemErro)
                    {
                        var args = new DisplayMessageWindowEventArgs();
                        args.Message =
                            $"Erro recuperando estoque {(eCommerce.Value ? "no e-Commerce" : "em outras lojas")}.\r\n\r\n{item}";
                        OnDisplayMessageWindow(args);
                    }
                    OnDisplayStatusWindow(null);
                    return null;
                }
            }

            OnDisplayStatusWindow(null);
            return saldoEstoqueResult.StkSaldoEstoqueList;
        }

        public bool CreateRestoreFilter()
        {
            return true;
        }

        public void AddLooksVistos(CatVwLook look)
        {
            // Creates both id lists on first use.
            if (UltimosVistos == null)
            {
                UltimosVistos = new UltimosVistos { IdLooksVistos = new List<int>(), IdArtigosVistos = new List<int>() };
            }
            // A look whose IdArtigoLook is already listed is ignored, so the object list and the
            // id list keep one entry per look, in the order viewed.
            if (LooksVistos.Where(it => it.IdArtigoLook == look.IdArtigoLook).Count() > 0) return;

            LooksVistos.Add(look);
            UltimosVistos.IdLooksVistos.Add(look.IdArtigoLook);
        }

        public void AddArtigosVistos(CatArtigo artigo)
        {
            if (UltimosVistos == null)
            {
                UltimosVistos = new UltimosVistos { IdLooksVistos = new List<int>(), IdArtigosVistos = new List<int>() };
            }
            // The same rule for articles, keyed by IdArtigo.
            if (ArtigosVistos.Where(it => it.IdArtigo == artigo.IdArtigo).Count() > 0) return;

            ArtigosVistos.Add(artigo);
            UltimosVistos.IdArtigosVistos.Add(artigo.IdArtigo);
        }

        public void ClearLooksVistos()
        {
            // The objects and the stored ids are cleared together, so GetUltimosVistos cannot
            // restore them. UltimosVistos must already exist.
            LooksVistos.Clear();
            UltimosVistos.IdLooksVistos.Clear();
        }

        public void ClearArtigosVistos()
        {
            // Clears the viewed articles and their stored ids together; UltimosVistos must already
            // exist.
            ArtigosVistos.Clear();
            UltimosVistos.IdArtigosVistos.Clear();
        }

        public void GetUltimosVistos()
        {
            // Rebuilds the viewed looks and articles from the stored ids. A kind with no stored
            // ids keeps its current collection.
            if (UltimosVistos == null)
            {
                UltimosVistos = new UltimosVistos { IdLooksVistos = new List<int>(), IdArtigosVistos = new List<int>() };
            }
            if (UltimosVistos.IdLooksVistos.Count > 0)
            {
                // Each stored id is added through Or onto a predicate that matches nothing, so ids
                // 3 and 8 give a filter that accepts looks 3 or 8. The foreach variable is fresh
                // on each pass, so every clause keeps its own id.
                Expression<Func<CatVwLook, bool>> secondWhere = it => false;

                foreach (var item in UltimosVistos.IdLooksVistos)
                {
                    secondWhere = secondWhere.Or(it => it.IdArtigoLook == item);
                }
                // Looks are loaded through EnumLooks with the default price table, as SelectLook
                // does, while articles are queried directly below.
                LooksVistos = CatVwLook.EnumLooks(DatabaseModel.IdTabPrecoPadrao, secondWhere);
            }
            if (UltimosVistos.IdArtigosVistos.Count > 0)
            {
                Expression<Func<CatArtigo, bool>> secondWhere = it => false;

                foreach (var item in UltimosVistos.IdArtigosVistos)
                {
                    secondWhere = secondWhere.Or(it => it.IdArtigo == item);
                }
                ArtigosVistos = ModelBase<CatArtigoModel>.Query<CatArtigo>(secondWhere);
            }
        }
    }
}
