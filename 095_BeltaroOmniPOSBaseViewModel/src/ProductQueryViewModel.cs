/*
 * Drives a product search screen where the user picks attribute values across up to ten article
 * levels and variant values across up to five SKU levels, then sees the matching catalog articles.
 * Selecting a level through FiltrosAtributosSelectItem or FiltrosVariantesSelectItem calls
 * GetAtributos. That call narrows the level's selectable values by the selections held at every
 * other level, and the setter then fills DataFilters and the title text. FilterArticles reads the
 * selections in FiltrosAtributos and FiltrosVariantes, queries both attribute views and intersects
 * the two resulting article id sets with the catalog to fill ArtigosFiltrados. FilterType decides
 * whether GetAtributos works on the article-attribute view or the SKU-attribute view. The command
 * objects created in the constructor each receive this instance.
 */
namespace Beltaro.OmniPOS.Base.ViewModel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Windows;
    using System.Collections.ObjectModel;
    using System.Windows.Input;
    using Beltaro.OmniPOS.Catalog.Business;
    using Beltaro.OmniPOS.Base.ViewModel.Events;
    using Beltaro.OmniPOS.Base.ViewModel.Command.ProductQueryModelCommands;
    using System.Runtime.CompilerServices;
    /// <summary>
    /// View model whose state is held in properties written through SetProperty from ViewModelBase.
    /// Its ICommand properties are built once in the constructor, and only outside design mode.
    /// </summary>
    public class ProductQueryViewModel : ViewModelBase
    {
        #region [ Propriedades ]
        /// <summary>
        /// Result of the last FilterArticles run. Each run replaces it with a new collection
        /// ordered by DescArtigo rather than editing it in place.
        /// </summary>
        private ObservableCollection<CatVwArtigo> _ArtigosFiltrados;
        public ObservableCollection<CatVwArtigo> ArtigosFiltrados { get { return this._ArtigosFiltrados; } set { SetProperty(ref _ArtigosFiltrados, value); } }
        private List<FiltroArtigosVariantes> _FiltroArtigoIds;
        public List<FiltroArtigosVariantes> FiltroArtigoIds { get { return this._FiltroArtigoIds; } set { SetProperty(ref _FiltroArtigoIds, value); } }
        private string _FiltroArtigoTexto;
        public string FiltroArtigoTexto { get { return this._FiltroArtigoTexto; } set { SetProperty(ref _FiltroArtigoTexto, value); } }
        /// <summary>
        /// The constructor sets FiltroVisivel to Visible and ListaArtigosVisivel to Collapsed
        /// before the design-mode check, so a designer preview also starts in the filter state.
        /// </summary>
        private Visibility _FiltroVisivel;
        public Visibility FiltroVisivel { get { return this._FiltroVisivel; } set { SetProperty(ref _FiltroVisivel, value); } }
        private Visibility _ListaArtigosVisivel;
        public Visibility ListaArtigosVisivel { get { return this._ListaArtigosVisivel; } set { SetProperty(ref _ListaArtigosVisivel, value); } }
        /// <summary>
        /// A value of 0 makes GetAtributos read the article-attribute view with levels 1 to 10. Any
        /// other value, negative ones included, makes it read the SKU-attribute view with levels 1
        /// to 5.
        /// </summary>
        private int _FilterType;
        public int FilterType { get { return this._FilterType; } set { SetProperty(ref _FilterType, value); } }
        /// <summary>
        /// Heading text for DataFilters. It is "Filtrar" after runtime construction, and the two
        /// selection setters rebuild it from the trimmed Descricao of the chosen level.
        /// </summary>
        private string _LstDataFilterTitle;
        public string LstDataFilterTitle { get { return this._LstDataFilterTitle; } set { SetProperty(ref _LstDataFilterTitle, value); } }
        /// <summary>
        /// Article attribute levels. Each entry's Nivel (1 to 10) picks which IdAtributoNN column
        /// its FiltrosSelecionados are matched against. It must be set before GetAtributos runs
        /// with FilterType 0 and before FilterArticles runs, because both enumerate it without a
        /// null check.
        /// </summary>
        private List<FiltroAtributoVariante> _FiltrosAtributos;
        public List<FiltroAtributoVariante> FiltrosAtributos { get { return this._FiltrosAtributos; } set { SetProperty(ref _FiltrosAtributos, value); } }
        private FiltroAtributoVariante _FiltrosAtributosSelectItem;
        public FiltroAtributoVariante FiltrosAtributosSelectItem { get { return _FiltrosAtributosSelectItem; } 
            // A null value is ignored, leaving the previous selection, DataFilters and title
            // untouched. DataFilters is computed before the backing field changes, and
            // GetAtributos picks its branch from FilterType, not from which setter was used.
            set
            {
               
                if (value == null)
                    return;
                // The second OrderBy replaces the first as the primary key. Because LINQ to
                // Objects sorting is stable, the list ends up sorted by DescAtributo, with
                // OrdemVisualizacao only breaking ties: (B,1),(A,2),(A,1) becomes
                // (B,1),(A,1),(A,2) after the first sort and (A,1),(A,2),(B,1) after the second.
                DataFilters = new ObservableCollection<CatAtributoExtended>(GetAtributos(value).OrderBy(it=> it.OrdemVisualizacao).OrderBy(it=> it.DescAtributo).ToList());
                SetProperty(ref _FiltrosAtributosSelectItem, value);
                // TrimStart().TrimEnd() strips both ends, so a Descricao of "  Size " gives the
                // title Filtrar atributo: "Size". Descricao must not be null here, and by this
                // point DataFilters and the selection have already been replaced.
                LstDataFilterTitle = "Filtrar atributo: \"" + value.Descricao.TrimStart().TrimEnd() + "\"";
            }
        }
        /// <summary>
        /// Variant levels for SKUs, where Nivel 1 to 5 maps to the IdAtributo01..05 columns of the
        /// SKU-attribute view. FilterArticles enumerates it without a null check, and so does
        /// GetAtributos whenever FilterType is not 0.
        /// </summary>
        private List<FiltroAtributoVariante> _FiltrosVariantes;
        public List<FiltroAtributoVariante> FiltrosVariantes { get { return this._FiltrosVariantes; } set { SetProperty(ref _FiltrosVariantes, value); } }
        private FiltroAtributoVariante _FiltrosVariantesSelectItem;
        public FiltroAtributoVariante FiltrosVariantesSelectItem {
            get { return _FiltrosVariantesSelectItem; }
            // Same flow as FiltrosAtributosSelectItem but with a variant title. GetAtributos still
            // chooses its branch by FilterType, so FilterType must already match the kind of level
            // being selected.
            set
            {
                if (value == null)
                    return;

                DataFilters = new ObservableCollection<CatAtributoExtended>(GetAtributos(value).OrderBy(it => it.OrdemVisualizacao).OrderBy(it => it.DescAtributo).ToList());
                SetProperty(ref _FiltrosVariantesSelectItem, value);
                LstDataFilterTitle = "Filtrar variante: \"" + value.Descricao.TrimStart().TrimEnd() + "\"";
            }
        }
        private bool _FiltrosVariantesVisible;
        public bool FiltrosVariantesVisible { get { return this._FiltrosVariantesVisible; } set { SetProperty(ref _FiltrosVariantesVisible, value); } }
        private CatVwArtigo _Artigo;
        public CatVwArtigo Artigo { get { return this._Artigo; } set { SetProperty(ref _Artigo, value); } }
        private ObservableCollection<CatVwArtigo> _Artigos;
        public ObservableCollection<CatVwArtigo> Artigos { get { return this._Artigos; } set { SetProperty(ref _Artigos, value); } }
        /// <summary>
        /// Replaced, never edited, each time a level is selected. It holds the attribute records of
        /// that level that are still reachable under the other levels' selections.
        /// </summary>
        private ObservableCollection<CatAtributoExtended> _DataFilters;
        public ObservableCollection<CatAtributoExtended> DataFilters { get { return this._DataFilters; } set { SetProperty(ref _DataFilters, value); } }
        private CatAtributoExtended _DataFiltersSelectedItem;
        public CatAtributoExtended DataFiltersSelectedItem { get { return this._DataFiltersSelectedItem; } set { SetProperty(ref _DataFiltersSelectedItem, value); } }
        private ObservableCollection<CatAtributoExtended> _ListaAtributoFiltrados;
        public ObservableCollection<CatAtributoExtended> ListaAtributoFiltrados { get { return this._ListaAtributoFiltrados; } set { SetProperty(ref _ListaAtributoFiltrados, value); } }
        #endregion

        #region [ construtores ]
        /// <summary>
        /// Visibility defaults are set before the design-mode check, so the designer gets them
        /// while the title and command setup are skipped.
        /// </summary>
        public ProductQueryViewModel()
        {
            FiltroVisivel = Visibility.Visible;
            ListaArtigosVisivel = Visibility.Collapsed;
            // GetIsInDesignMode needs a DependencyObject, and a fresh one is enough because only
            // the design-mode flag is read. In design mode every command property stays null.
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject())) { return; }

            LstDataFilterTitle = "Filtrar";

            // Each command and the text-changed handler object is constructed with a reference to
            // this view model, and they are created only at runtime.
            SelectFilter = new SelectFilterCommand(this);
            UnselectFilter = new UnselectFilterCommand(this);
            ConfirmFilter = new ConfirmFilterCommand(this);
            BackToFilter = new BackToFilterCommand(this);
            ClearFilter = new ProductQueryClearFilter(this);

            TxtPesquisaTextChanged = new TxtPesquisaTextChangedEvent(this);
        }
        #endregion

        #region [ Propriedades comandos ]
        private ICommand _ConfirmQuery;
        public ICommand ConfirmQuery { get { return this._ConfirmQuery; } set { SetProperty(ref _ConfirmQuery, value); } }

        private ICommand _SelectFilter;
        public ICommand SelectFilter { get { return _SelectFilter; } set { SetProperty(ref _SelectFilter, value); } }

        private ICommand _UnselectFilter;
        public ICommand UnselectFilter { get { return _UnselectFilter; } set { SetProperty(ref _UnselectFilter, value); } }

        private ICommand _ConfirmFilter;
        public ICommand ConfirmFilter { get { return _ConfirmFilter; } set { SetProperty(ref _ConfirmFilter, value); } }

        private ICommand _BackToFilter;
        public ICommand BackToFilter { get { return _BackToFilter; } set { SetProperty(ref _BackToFilter, value); } }

        private ICommand _ClearFilter;
        public ICommand ClearFilter { get { return _ClearFilter; } set { SetProperty(ref _ClearFilter, value); } }

        private ICommand _TxtPesquisaTextChanged;
        public ICommand TxtPesquisaTextChanged { get { return _TxtPesquisaTextChanged; } set { SetProperty(ref _TxtPesquisaTextChanged, value); } }
        #endregion

        #region [ metodos ]
        /// <summary>
        /// Returns the attribute records that can still be chosen at atributoVariante.Nivel, given
        /// the selections at every other level. It builds one predicate per level from the selected
        /// ids and queries the matching view. It then takes the distinct ids found in the requested
        /// level's column and loads those attributes through CatAtributoModel.
        /// </summary>
        public ObservableCollection<CatAtributoExtended> GetAtributos(FiltroAtributoVariante atributoVariante)
        {

            // Stays null unless a case below matches atributoVariante.Nivel. A level outside 1 to
            // 10, or outside 1 to 5 in the variant branch, leaves it null, and the foreach near
            // the end then throws.
            IEnumerable<int> idsAtributos = null;
            // Seed for the final Or chain. Starting from false means that with no ids collected
            // the predicate matches nothing, while each id added widens the match by one value.
            Expression<Func<CatAtributoExtended, bool>> lamdaExpression = c => false;
            if (FilterType == 0)
            {

                // One predicate slot per article level, where null means no selection has been
                // seen for that level yet.
                Expression<Func<CatVwArtigoAtributo, bool>> queryLambdaNivel01 = null;
                Expression<Func<CatVwArtigoAtributo, bool>> queryLambdaNivel02 = null;
                Expression<Func<CatVwArtigoAtributo, bool>> queryLambdaNivel03 = null;
                Expression<Func<CatVwArtigoAtributo, bool>> queryLambdaNivel04 = null;
                Expression<Func<CatVwArtigoAtributo, bool>> queryLambdaNivel05 = null;
                Expression<Func<CatVwArtigoAtributo, bool>> queryLambdaNivel06 = null;
                Expression<Func<CatVwArtigoAtributo, bool>> queryLambdaNivel07 = null;
                Expression<Func<CatVwArtigoAtributo, bool>> queryLambdaNivel08 = null;
                Expression<Func<CatVwArtigoAtributo, bool>> queryLambdaNivel09 = null;
                Expression<Func<CatVwArtigoAtributo, bool>> queryLambdaNivel10 = null;

                // The level being opened is left out, so its own current picks do not narrow its
                // list. With level 1 picks {3,7} and a level 2 pick {12}, opening level 2 filters
                // only by level 1 and lists every level-2 id found on rows whose IdAtributo01 is 3
                // or 7.
                var filtros = FiltrosAtributos.Where(it => it.FiltrosSelecionados.Count() > 0 && it.Nivel != atributoVariante.Nivel);
                foreach (var filtro in filtros)
                {
                    foreach (var atributo in filtro.FiltrosSelecionados)
                    {
                        // The first selected id at a level starts that level's predicate, and each
                        // further id is appended with Or, so picks within one level are
                        // alternatives. Each lambda captures its own atributo because a foreach
                        // variable is fresh on every iteration.
                        switch (filtro.Nivel)
                        {
                            case 1:
                                queryLambdaNivel01 = queryLambdaNivel01 == null ? c => c.IdAtributo01 == atributo.IdAtributo : queryLambdaNivel01.Or(c => c.IdAtributo01 == atributo.IdAtributo);
                                break;
                            case 2:
                                queryLambdaNivel02 = queryLambdaNivel02 == null ? c => c.IdAtributo02 == atributo.IdAtributo : queryLambdaNivel02.Or(c => c.IdAtributo02 == atributo.IdAtributo);
                                break;
                            case 3:
                                queryLambdaNivel03 = queryLambdaNivel03 == null ? c => c.IdAtributo03 == atributo.IdAtributo : queryLambdaNivel03.Or(c => c.IdAtributo03 == atributo.IdAtributo);
                                break;
                            case 4:
                                queryLambdaNivel04 = queryLambdaNivel04 == null ? c => c.IdAtributo04 == atributo.IdAtributo : queryLambdaNivel04.Or(c => c.IdAtributo04 == atributo.IdAtributo);
                                break;
                            case 5:
                                queryLambdaNivel05 = queryLambdaNivel05 == null ? c => c.IdAtributo05 == atributo.IdAtributo : queryLambdaNivel05.Or(c => c.IdAtributo05 == atributo.IdAtributo);
                                break;
                            case 6:
                                queryLambdaNivel06 = queryLambdaNivel06 == null ? c => c.IdAtributo06 == atributo.IdAtributo : queryLambdaNivel06.Or(c => c.IdAtributo06 == atributo.IdAtributo);
                                break;
                            case 7:
                                queryLambdaNivel07 = queryLambdaNivel07 == null ? c => c.IdAtributo07 == atributo.IdAtributo : queryLambdaNivel07.Or(c => c.IdAtributo07 == atributo.IdAtributo);
                                break;
                            case 8:
                                queryLambdaNivel08 = queryLambdaNivel08 == null ? c => c.IdAtributo08 == atributo.IdAtributo : queryLambdaNivel08.Or(c => c.IdAtributo08 == atributo.IdAtributo);
                                break;
                            case 9:
                                queryLambdaNivel09 = queryLambdaNivel09 == null ? c => c.IdAtributo09 == atributo.IdAtributo : queryLambdaNivel09.Or(c => c.IdAtributo09 == atributo.IdAtributo);
                                break;
                            case 10:
                                queryLambdaNivel10 = queryLambdaNivel10 == null ? c => c.IdAtributo10 == atributo.IdAtributo : queryLambdaNivel10.Or(c => c.IdAtributo10 == atributo.IdAtributo);                                break;
                        }
                    }
                }
                // Levels with no selection become c => true, so the And chain below can include
                // all ten slots without null checks. With no selections anywhere, the whole filter
                // passes every row.
                queryLambdaNivel01 = queryLambdaNivel01 ?? (c => true);
                queryLambdaNivel02 = queryLambdaNivel02 ?? (c => true);
                queryLambdaNivel03 = queryLambdaNivel03 ?? (c => true);
                queryLambdaNivel04 = queryLambdaNivel04 ?? (c => true);
                queryLambdaNivel05 = queryLambdaNivel05 ?? (c => true);
                queryLambdaNivel06 = queryLambdaNivel06 ?? (c => true);
                queryLambdaNivel07 = queryLambdaNivel07 ?? (c => true);
                queryLambdaNivel08 = queryLambdaNivel08 ?? (c => true);
                queryLambdaNivel09 = queryLambdaNivel09 ?? (c => true);
                queryLambdaNivel10 = queryLambdaNivel10 ?? (c => true);

                // Levels are chained with And. Picks {3,7} at level 1 and {12} at level 2 give
                // (IdAtributo01 == 3 Or IdAtributo01 == 7) And IdAtributo02 == 12 And true for
                // each remaining level. ExpandExpr is applied to the combined expression before it
                // reaches Query.
                var artigoAtributos = CatVwArtigoAtributoModel.Query(queryLambdaNivel01.And(queryLambdaNivel02)
                                                                                        .And(queryLambdaNivel03)
                                                                                        .And(queryLambdaNivel04)
                                                                                        .And(queryLambdaNivel05)
                                                                                        .And(queryLambdaNivel06)
                                                                                        .And(queryLambdaNivel07)
                                                                                        .And(queryLambdaNivel08)
                                                                                        .And(queryLambdaNivel09)
                                                                                        .And(queryLambdaNivel10)
                                                                                        .ExpandExpr());




                // Reads back the column of the level being opened. GetValueOrDefault turns a null
                // id into 0, so 0 can appear among the ids, and Distinct keeps each id only once.
                switch (atributoVariante.Nivel)
                {
                    case 1:
                        idsAtributos = artigoAtributos.Select(it => it.IdAtributo01.GetValueOrDefault()).Distinct();
                        break;
                    case 2:
                        idsAtributos = artigoAtributos.Select(it => it.IdAtributo02.GetValueOrDefault()).Distinct();
                        break;
                    case 3:
                        idsAtributos = artigoAtributos.Select(it => it.IdAtributo03.GetValueOrDefault()).Distinct();
                        break;
                    case 4:
                        idsAtributos = artigoAtributos.Select(it => it.IdAtributo04.GetValueOrDefault()).Distinct();
                        break;
                    case 5:
                        idsAtributos = artigoAtributos.Select(it => it.IdAtributo05.GetValueOrDefault()).Distinct();
                        break;
                    case 6:
                        idsAtributos = artigoAtributos.Select(it => it.IdAtributo06.GetValueOrDefault()).Distinct();
                        break;
                    case 7:
                        idsAtributos = artigoAtributos.Select(it => it.IdAtributo07.GetValueOrDefault()).Distinct();
                        break;
                    case 8:
                        idsAtributos = artigoAtributos.Select(it => it.IdAtributo08.GetValueOrDefault()).Distinct();
                        break;
                    case 9:
                        idsAtributos = artigoAtributos.Select(it => it.IdAtributo09.GetValueOrDefault()).Distinct();
                        break;
                    case 10:
                        idsAtributos = artigoAtributos.Select(it => it.IdAtributo10.GetValueOrDefault()).Distinct();
                        break;
                }
            }

            else
            {
                // Variant branch, which runs the same steps over the SKU-attribute view with only
                // five levels.
                Expression<Func<CatVwSkuAtributo, bool>> queryLambdaNivel01 = null;
                Expression<Func<CatVwSkuAtributo, bool>> queryLambdaNivel02 = null;
                Expression<Func<CatVwSkuAtributo, bool>> queryLambdaNivel03 = null;
                Expression<Func<CatVwSkuAtributo, bool>> queryLambdaNivel04 = null;
                Expression<Func<CatVwSkuAtributo, bool>> queryLambdaNivel05 = null;

                // As in the article branch, the level being opened is excluded from its own
                // filter.
                var filtros = FiltrosVariantes.Where(it => it.FiltrosSelecionados.Count() > 0 && it.Nivel != atributoVariante.Nivel);
                foreach (var filtro in filtros)
                {
                    foreach (var atributo in filtro.FiltrosSelecionados)
                    {
                        switch (filtro.Nivel)
                        {
                            case 1:
                                queryLambdaNivel01 = queryLambdaNivel01 == null ? c => c.IdAtributo01 == atributo.IdAtributo : queryLambdaNivel01.Or(c => c.IdAtributo01 == atributo.IdAtributo);
                                break;
                            case 2:
                                queryLambdaNivel02 = queryLambdaNivel02 == null ? c => c.IdAtributo02 == atributo.IdAtributo : queryLambdaNivel02.Or(c => c.IdAtributo02 == atributo.IdAtributo);
                                break;
                            case 3:
                                queryLambdaNivel03 = queryLambdaNivel03 == null ? c => c.IdAtributo03 == atributo.IdAtributo : queryLambdaNivel03.Or(c => c.IdAtributo03 == atributo.IdAtributo);
                                break;
                            case 4:
                                queryLambdaNivel04 = queryLambdaNivel04 == null ? c => c.IdAtributo04 == atributo.IdAtributo : queryLambdaNivel04.Or(c => c.IdAtributo04 == atributo.IdAtributo);
                                break;
                            case 5:
                                queryLambdaNivel05 = queryLambdaNivel05 == null ? c => c.IdAtributo05 == atributo.IdAtributo : queryLambdaNivel05.Or(c => c.IdAtributo05 == atributo.IdAtributo);
                                break;
                        }
                    }
                }
                // Variant levels with no selection fall back to c => true, matching the article
                // branch.
                queryLambdaNivel01 = queryLambdaNivel01 ?? (c => true);
                queryLambdaNivel02 = queryLambdaNivel02 ?? (c => true);
                queryLambdaNivel03 = queryLambdaNivel03 ?? (c => true);
                queryLambdaNivel04 = queryLambdaNivel04 ?? (c => true);
                queryLambdaNivel05 = queryLambdaNivel05 ?? (c => true);

                var artigoAtributos = CatVwSkuAtributoModel.Query(queryLambdaNivel01.And(queryLambdaNivel02)
                                                                                        .And(queryLambdaNivel03)
                                                                                        .And(queryLambdaNivel04)
                                                                                        .And(queryLambdaNivel05)
                                                                                        .ExpandExpr());

                // Nivel values 6 to 10 match no case here, so they leave idsAtributos null.
                switch (atributoVariante.Nivel)
                {
                    case 1:
                        idsAtributos = artigoAtributos.Select(it => it.IdAtributo01.GetValueOrDefault()).Distinct();
                        break;
                    case 2:
                        idsAtributos = artigoAtributos.Select(it => it.IdAtributo02.GetValueOrDefault()).Distinct();
                        break;
                    case 3:
                        idsAtributos = artigoAtributos.Select(it => it.IdAtributo03.GetValueOrDefault()).Distinct();
                        break;
                    case 4:
                        idsAtributos = artigoAtributos.Select(it => it.IdAtributo04.GetValueOrDefault()).Distinct();
                        break;
                    case 5:
                        idsAtributos = artigoAtributos.Select(it => it.IdAtributo05.GetValueOrDefault()).Distinct();
                        break;
                }
            }



            // Adds one equality per distinct id, so ids {3,7} give false Or IdAtributo == 3 Or
            // IdAtributo == 7. The Select and Distinct above are deferred, and enumerating
            // idsAtributos here is what runs them.
            foreach (var item in idsAtributos)
            {
                lamdaExpression = lamdaExpression.Or(c => c.IdAtributo == item);
            }

            // The predicate is expanded and handed to CatAtributoModel.Query, whose result is
            // returned directly as the method's collection.
            return CatAtributoModel.Query(lamdaExpression.ExpandExpr());
        }
        /// <summary>
        /// Builds the article result list from every level's selections at once. Article and
        /// variant selections each become a predicate as in GetAtributos, except that no level is
        /// excluded. Each view's matching rows are mapped to article ids, and an article is kept
        /// only when its id comes out of both mappings. The single return at the end yields true.
        /// </summary>
        public bool FilterArticles()
        {
            // DisplayStatus gets a progress message before the queries and an empty
            // DisplayMessageWindowEventArgs after ArtigosFiltrados has been assigned.
            DisplayStatus(null, new DisplayMessageWindowEventArgs { Message = "Pesquisando artigos." });

            Expression<Func<CatVwArtigoAtributo, bool>> queryLambdaNivel01 = null;
            Expression<Func<CatVwArtigoAtributo, bool>> queryLambdaNivel02 = null;
            Expression<Func<CatVwArtigoAtributo, bool>> queryLambdaNivel03 = null;
            Expression<Func<CatVwArtigoAtributo, bool>> queryLambdaNivel04 = null;
            Expression<Func<CatVwArtigoAtributo, bool>> queryLambdaNivel05 = null;
            Expression<Func<CatVwArtigoAtributo, bool>> queryLambdaNivel06 = null;
            Expression<Func<CatVwArtigoAtributo, bool>> queryLambdaNivel07 = null;
            Expression<Func<CatVwArtigoAtributo, bool>> queryLambdaNivel08 = null;
            Expression<Func<CatVwArtigoAtributo, bool>> queryLambdaNivel09 = null;
            Expression<Func<CatVwArtigoAtributo, bool>> queryLambdaNivel10 = null;

            // Unlike GetAtributos, no level is skipped here, so every current selection constrains
            // the search.
            var filtros = FiltrosAtributos.Where(it => it.FiltrosSelecionados.Count() > 0);
            foreach (var filtro in filtros)
            {
                foreach (var atributo in filtro.FiltrosSelecionados)
                {
                    switch (filtro.Nivel)
                    {
                        case 1:
                            queryLambdaNivel01 = queryLambdaNivel01 == null ? c => c.IdAtributo01 == atributo.IdAtributo : queryLambdaNivel01.Or(c => c.IdAtributo01 == atributo.IdAtributo);
                            break;
                        case 2:
                            queryLambdaNivel02 = queryLambdaNivel02 == null ? c => c.IdAtributo02 == atributo.IdAtributo : queryLambdaNivel02.Or(c => c.IdAtributo02 == atributo.IdAtributo);
                            break;
                        case 3:
                            queryLambdaNivel03 = queryLambdaNivel03 == null ? c => c.IdAtributo03 == atributo.IdAtributo : queryLambdaNivel03.Or(c => c.IdAtributo03 == atributo.IdAtributo);
                            break;
                        case 4:
                            queryLambdaNivel04 = queryLambdaNivel04 == null ? c => c.IdAtributo04 == atributo.IdAtributo : queryLambdaNivel04.Or(c => c.IdAtributo04 == atributo.IdAtributo);
                            break;
                        case 5:
                            queryLambdaNivel05 = queryLambdaNivel05 == null ? c => c.IdAtributo05 == atributo.IdAtributo : queryLambdaNivel05.Or(c => c.IdAtributo05 == atributo.IdAtributo);
                            break;
                        case 6:
                            queryLambdaNivel06 = queryLambdaNivel06 == null ? c => c.IdAtributo06 == atributo.IdAtributo : queryLambdaNivel06.Or(c => c.IdAtributo06 == atributo.IdAtributo);
                            break;
                        case 7:
                            queryLambdaNivel07 = queryLambdaNivel07 == null ? c => c.IdAtributo07 == atributo.IdAtributo : queryLambdaNivel07.Or(c => c.IdAtributo07 == atributo.IdAtributo);
                            break;
                        case 8:
                            queryLambdaNivel08 = queryLambdaNivel08 == null ? c => c.IdAtributo08 == atributo.IdAtributo : queryLambdaNivel08.Or(c => c.IdAtributo08 == atributo.IdAtributo);
                            break;
                        case 9:
                            queryLambdaNivel09 = queryLambdaNivel09 == null ? c => c.IdAtributo09 == atributo.IdAtributo : queryLambdaNivel09.Or(c => c.IdAtributo09 == atributo.IdAtributo);
                            break;
                        case 10:
                            queryLambdaNivel10 = queryLambdaNivel10 == null ? c => c.IdAtributo10 == atributo.IdAtributo : queryLambdaNivel10.Or(c => c.IdAtributo10 == atributo.IdAtributo);
                            break;
                    }
                }
            }
            // Unselected article levels become c => true, so with no article selections every row
            // of the article-attribute view passes.
            queryLambdaNivel01 = queryLambdaNivel01 ?? (c => true);
            queryLambdaNivel02 = queryLambdaNivel02 ?? (c => true);
            queryLambdaNivel03 = queryLambdaNivel03 ?? (c => true);
            queryLambdaNivel04 = queryLambdaNivel04 ?? (c => true);
            queryLambdaNivel05 = queryLambdaNivel05 ?? (c => true);
            queryLambdaNivel06 = queryLambdaNivel06 ?? (c => true);
            queryLambdaNivel07 = queryLambdaNivel07 ?? (c => true);
            queryLambdaNivel08 = queryLambdaNivel08 ?? (c => true);
            queryLambdaNivel09 = queryLambdaNivel09 ?? (c => true);
            queryLambdaNivel10 = queryLambdaNivel10 ?? (c => true);

            // artigos holds the article-attribute rows that satisfy all article-level selections
            // together.
            var artigos = CatVwArtigoAtributoModel.Query(queryLambdaNivel01.And(queryLambdaNivel02)
                                                                                        .And(queryLambdaNivel03)
                                                                                        .And(queryLambdaNivel04)
                                                                                        .And(queryLambdaNivel05)
                                                                                        .And(queryLambdaNivel06)
                                                                                        .And(queryLambdaNivel07)
                                                                                        .And(queryLambdaNivel08)
                                                                                        .And(queryLambdaNivel09)
                                                                                        .And(queryLambdaNivel10)                                                                            
                                                                                                                    .ExpandExpr());

            // Separate predicate set for the five variant levels, applied to the SKU-attribute
            // view.
            Expression<Func<CatVwSkuAtributo, bool>> queryLambdaNivel01Sku = null;
            Expression<Func<CatVwSkuAtributo, bool>> queryLambdaNivel02Sku = null;
            Expression<Func<CatVwSkuAtributo, bool>> queryLambdaNivel03Sku = null;
            Expression<Func<CatVwSkuAtributo, bool>> queryLambdaNivel04Sku = null;
            Expression<Func<CatVwSkuAtributo, bool>> queryLambdaNivel05Sku = null;

            var filtrosVariantes = FiltrosVariantes.Where(it => it.FiltrosSelecionados.Count() > 0);
            foreach (var filtro in filtrosVariantes)
            {
                foreach (var atributo in filtro.FiltrosSelecionados)
                {
                    switch (filtro.Nivel)
                    {
                        case 1:
                            queryLambdaNivel01Sku = queryLambdaNivel01Sku == null ? c => c.IdAtributo01 == atributo.IdAtributo : queryLambdaNivel01Sku.Or(c => c.IdAtributo01 == atributo.IdAtributo);
                            break;
                        case 2:
                            queryLambdaNivel02Sku = queryLambdaNivel02Sku == null ? c => c.IdAtributo02 == atributo.IdAtributo : queryLambdaNivel02Sku.Or(c => c.IdAtributo02 == atributo.IdAtributo);
                            break;
                        case 3:
                            queryLambdaNivel03Sku = queryLambdaNivel03Sku == null ? c => c.IdAtributo03 == atributo.IdAtributo : queryLambdaNivel03Sku.Or(c => c.IdAtributo03 == atributo.IdAtributo);
                            break;
                        case 4:
                            queryLambdaNivel04Sku = queryLambdaNivel04Sku == null ? c => c.IdAtributo04 == atributo.IdAtributo : queryLambdaNivel04Sku.Or(c => c.IdAtributo04 == atributo.IdAtributo);
                            break;
                        case 5:
                            queryLambdaNivel05Sku = queryLambdaNivel05Sku == null ? c => c.IdAtributo05 == atributo.IdAtributo : queryLambdaNivel05Sku.Or(c => c.IdAtributo05 == atributo.IdAtributo);
                            break;
                    }
                }
            }
            queryLambdaNivel01Sku = queryLambdaNivel01Sku ?? (c => true);
            queryLambdaNivel02Sku = queryLambdaNivel02Sku ?? (c => true);
            queryLambdaNivel03Sku = queryLambdaNivel03Sku ?? (c => true);
            queryLambdaNivel04Sku = queryLambdaNivel04Sku ?? (c => true);
            queryLambdaNivel05Sku = queryLambdaNivel05Sku ?? (c => true);
           

            // artigosSku holds the SKU-attribute rows that satisfy all variant-level selections
            // together.
            var artigosSku = CatVwSkuAtributoModel.Query(queryLambdaNivel01Sku.And(queryLambdaNivel02Sku)
                                                                                        .And(queryLambdaNivel03Sku)
                                                                                        .And(queryLambdaNivel04Sku)
                                                                                        .And(queryLambdaNivel05Sku)
                                                                                                                    .ExpandExpr());

            // The full catalog is fetched into one variable and used twice: to map attribute
            // combinations to article ids and as the source of the final list.
            var artigosCatalogo = CatVwArtigoModel.Query<CatVwArtigo>();

            // An attribute row matches a catalog article only when all ten IdAtributo values are
            // equal. Both key selectors project properties with the same names, and their types
            // must also match for the join to compile. Every matching pair yields the catalog
            // article's IdArtigo, so one article can appear several times.
            var idsArtigos = artigos.Join(artigosCatalogo,
                     article => new
                     {
                         article.IdAtributo01,
                         article.IdAtributo02,
                         article.IdAtributo03,
                         article.IdAtributo04,
                         article.IdAtributo05,
                         article.IdAtributo06,
                         article.IdAtributo07,
                         article.IdAtributo08,
                         article.IdAtributo09,
                         article.IdAtributo10
                     },
                     articleId => new
                     {
                         articleId.IdAtributo01,
                         articleId.IdAtributo02,
                         articleId.IdAtributo03,
                         articleId.IdAtributo04,
                         articleId.IdAtributo05,
                         articleId.IdAtributo06,
                         articleId.IdAtributo07,
                         articleId.IdAtributo08,
                         articleId.IdAtributo09,
                         articleId.IdAtributo10
                     },
                     (article, articleId) => articleId.IdArtigo);

            // SKU-attribute rows are matched to CatVwSkuModel records on the five variant ids. The
            // members are renamed Atributo01..05 because the two sides' source properties have
            // different names, and a join needs one anonymous key type on both sides.
            var idsArtigosSku = artigosSku.Join(CatVwSkuModel.Query(),
                                    article => new
                                    {
                                        Atributo01 = article.IdAtributo01,
                                        Atributo02 = article.IdAtributo02,
                                        Atributo03 = article.IdAtributo03,
                                        Atributo04 = article.IdAtributo04,
                                        Atributo05 = article.IdAtributo05
                                    },
                                    articleId => new
                                    {
                                        Atributo01 = articleId.IdAtributoVariante01,
                                        Atributo02 = articleId.IdAtributoVariante02,
                                        Atributo03 = articleId.IdAtributoVariante03,
                                        Atributo04 = articleId.IdAtributoVariante04,
                                        Atributo05 = articleId.IdAtributoVariante05
                                    },
                                    (article, articleId) => articleId.IdArtigo);

            // Catalog articles are joined first with the article-attribute ids and then with the
            // SKU ids, which keeps only articles present in both sets: ids {1,2,5} and {2,5,9}
            // keep articles 2 and 5. Distinct on each id list stops a repeated id from repeating
            // the article. If id 42 came from three attribute rows, it would otherwise be listed
            // three times.
            var artigosFiltrados = new ObservableCollection<CatVwArtigo>(artigosCatalogo.Join(idsArtigos.Distinct(),
                              item => item.IdArtigo,
                              item1 => item1,
                              (item, item1) => new { item, item1 })
                        .Join(idsArtigosSku.Distinct(),
                            c => c.item.IdArtigo,
                            item2 => item2,
                            (c, item2) => c.item));
            // The published list is a new collection sorted by DescArtigo, and the unsorted
            // artigosFiltrados is only an intermediate.
            ArtigosFiltrados = new ObservableCollection<CatVwArtigo>(artigosFiltrados.OrderBy(it => it.DescArtigo));
            DisplayStatus(null, new DisplayMessageWindowEventArgs());

            return true;
        }
        #endregion
    }
}
