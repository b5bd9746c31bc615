/*
 * Holds promotion evaluation state for one sale attendance as bindable objects.
 * PromotionFilterRechead records, for a promotion and attendance, whether the promotion was
 * reached, a reached count and the item entries involved. PromotionItemRechead describes one such
 * entry with its SKU, price, quantity, discount values and filter link. Both classes derive from
 * BindableBase, so their property setters go through SetProperty to notify bound listeners. An
 * item entry can also fetch its product-filter record from the database when asked.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using SQLite;
using Beltaro.OmniPOS.Sale.Business;
using NCalc;
using Beltaro.OmniPOS.Catalog.Business;

namespace Beltaro.OmniPOS.Promotion.Business
{
    /// <summary>
    /// Outcome of one promotion within one attendance; the two-argument constructor sets only the
    /// keys, so the reached flag starts false and the count starts at zero.
    /// </summary>
    public class PromotionFilterRechead : BindableBase
    {
        private int _IdPromocao; // kd_promocao
        private Guid _IdAtendimento; // id_atendimento

        private bool _IndicaPromocaoAtingida = false; // ind_promocao_atingida
        private int _QtdPromocaoAtingida; // qtd_promocao_atingida
        private ObservableCollection<PromotionItemRechead> _ItemReachedList;

        public PromotionFilterRechead () { }
        public PromotionFilterRechead (int idPromocao, Guid idAtendimento)
        {
            _IdPromocao = idPromocao;
            _IdAtendimento = idAtendimento;
        }

        public int IdPromocao { get { return _IdPromocao; } set { SetProperty(ref _IdPromocao, value); } }
        public Guid IdAtendimento { get { return _IdAtendimento; } set { SetProperty(ref _IdAtendimento, value); } }
        public bool IndicaPromocaoAtingida { get { return _IndicaPromocaoAtingida; } set { SetProperty(ref _IndicaPromocaoAtingida, value); } }
        public int QtdPromocaoAtingida { get { return _QtdPromocaoAtingida; } set { SetProperty(ref _QtdPromocaoAtingida, value); } }
        /// <summary>
        /// Created lazily on first read, so the getter never returns null, even after null was
        /// assigned. Assigning a new collection replaces the instance and notifies listeners
        /// through SetProperty.
        /// </summary>
        public ObservableCollection<PromotionItemRechead> ItemReachedList { get { if (_ItemReachedList == null) _ItemReachedList = new ObservableCollection<PromotionItemRechead>(); return _ItemReachedList; } set { SetProperty(ref _ItemReachedList, value); } }
    }

    /// <summary>
    /// One item entry for a promotion filter; the constructor defaults both IndicaExclusao and
    /// IndicaFiltrado to false when they are not passed.
    /// </summary>
    public class PromotionItemRechead : BindableBase
    {
        private LxFilterPromotion _LxFiltro;
        private int? _IdPrmPromocaoTipoOferta; // id_prmpromocaotipooferta
        private int? _IdPromocaoIdFiltro; // idpromocaofiltro
        private Guid? _IdAtendimentoItem; // id_atendimentoitem
        private int? _IdSku; // id_sku
        private decimal? _Preco; // preco
        private decimal? _Quantidade; // quantidade
        private decimal? _ValorDesconto; // valordesconto
        private decimal? _PorcentagemDesconto; // porcentagemdesconto
        private bool _IndicaExclusao; // ind_excluido
        private byte? _LxOperadorFiltroProduto; //lx_operadorfiltroproduto
        private bool _IndicaFiltrado = false;

        public PromotionItemRechead () { }
        public PromotionItemRechead (LxFilterPromotion lxFiltro, int? idPrmPromocaoTipoOferta, int? idPromocaoIdFiltro, Guid? idAtendimentoItem, int? idSku, decimal? preco,
            decimal? quantidade, decimal? valorDesconto, decimal? porcentagemDesconto, byte? lxOperadorFiltroProduto, bool indicaExclusao = false, bool indicaFiltrado = false)
        {
            _LxFiltro = lxFiltro;
            _IdPrmPromocaoTipoOferta = idPrmPromocaoTipoOferta;
            _IdPromocaoIdFiltro = idPromocaoIdFiltro;
            _IdAtendimentoItem = idAtendimentoItem;
            _IdSku = idSku;
            _Preco = preco;
            _Quantidade = quantidade;
            _ValorDesconto = valorDesconto;
            _PorcentagemDesconto = porcentagemDesconto;
            // Assigned through the property rather than the field, so SetProperty runs for this
            // value during construction, unlike the other assignments.
            LxOperadorFiltroProduto = lxOperadorFiltroProduto;
            _IndicaExclusao = indicaExclusao;
            _IndicaFiltrado = indicaFiltrado;
        }

        public LxFilterPromotion LxFiltro { get { return _LxFiltro; } set { SetProperty(ref _LxFiltro, value); } }
        public int? IdPrmPromocaoTipoOferta { get { return _IdPrmPromocaoTipoOferta; } set { SetProperty(ref _IdPrmPromocaoTipoOferta, value); } }
        public int? IdPromocaoIdFiltro { get { return _IdPromocaoIdFiltro; } set { SetProperty(ref _IdPromocaoIdFiltro, value); } }
        /// <summary>
        /// Nothing is cached: each read runs a new query for the PrmPromocaoFiltroProduto row whose
        /// IdPromocaoFiltroProduto equals the stored filter id, returning the first match or null
        /// when none exists. An empty or zero id returns null without querying; for example, an id
        /// of 0 gives null, while an id of 5 queries for row 5.
        /// </summary>
        public PrmPromocaoFiltroProduto PrmPromocaoFiltroProdutoRef { get { if (_IdPromocaoIdFiltro.IsNullOrEmpty() || _IdPromocaoIdFiltro == 0) return null; return ModelBase<PrmPromocaoFiltroProdutoModel>.Query<PrmPromocaoFiltroProduto>(it => it.IdPromocaoFiltroProduto == _IdPromocaoIdFiltro).FirstOrDefault(); } }
        public Guid? IdAtendimentoItem { get { return _IdAtendimentoItem; } set { SetProperty(ref _IdAtendimentoItem, value); } }
        public int? IdSku { get { return _IdSku; } set { SetProperty(ref _IdSku, value); } }
        public decimal? Preco { get { return _Preco; } set { SetProperty(ref _Preco, value); } }
        public decimal? Quantidade { get { return _Quantidade; } set { SetProperty(ref _Quantidade, value); } }
        public decimal? ValorDesconto { get { return _ValorDesconto; } set { SetProperty(ref _ValorDesconto, value); } }
        public decimal? PorcentagemDesconto { get { return _PorcentagemDesconto; } set { SetProperty(ref _PorcentagemDesconto, value); } }
        public bool IndicaExclusao { get { return _IndicaExclusao; } set { SetProperty(ref _IndicaExclusao, value); } }
        public bool IndicaFiltrado { get { return _IndicaFiltrado; } set { SetProperty(ref _IndicaFiltrado, value); } }
        public byte? LxOperadorFiltroProduto { get { return _LxOperadorFiltroProduto; } set { SetProperty(ref _LxOperadorFiltroProduto, value); } }
    }
}
