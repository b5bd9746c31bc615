/*
 * Extends the promotion model with eight child collections and one group reference that SQLite
 * relation attributes declare and that each getter fetches on first read, then caches in a private
 * field. Around those links sit further properties without relation attributes for discount,
 * points and credit amounts, status flags, messages, receipt text and nested lists of promotions,
 * gifts and vouchers, most of them routing writes through SetProperty from the base model. The
 * relation getters and HasPaymentInformation share backing fields, so whether a collection has
 * already been read changes what HasPaymentInformation reports.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.IO.Compression;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.ServiceClient;
using System.Xml.Serialization;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Promotion.Business.Model;
using Beltaro.OmniPOS.Catalog.Business;


namespace Beltaro.OmniPOS.Promotion.Business
{
    public class PrmPromocao : PrmPromocaoModel
    {
        /// <summary>
        /// Each collection below follows one pattern: the getter calls GetOne2Many with a ref to
        /// its backing field only while that field is null. The first read fetches the rows and
        /// later reads return the same instance, but if the call leaves the field null, every read
        /// repeats it. Assigning a non-null collection through the setter replaces the cached one,
        /// and the getter then never fetches it.
        /// </summary>
        [SQLite.One2Many(typeof(PrmPromocaoTipoOferta))]
        public ObservableCollection<PrmPromocaoTipoOferta> PrmPromocaoTipoOfertaList { get { if (_PrmPromocaoTipoOfertaList == null) GetOne2Many<PrmPromocaoTipoOferta>(ref _PrmPromocaoTipoOfertaList); return _PrmPromocaoTipoOfertaList; } set { SetProperty(ref _PrmPromocaoTipoOfertaList, value); } }
        [SQLite.One2Many(typeof(PrmPromocaoFiltroCep))]
        public ObservableCollection<PrmPromocaoFiltroCep> PrmPromocaoFiltroCepList { get { if (_PrmPromocaoFiltroCepList == null) GetOne2Many<PrmPromocaoFiltroCep>(ref _PrmPromocaoFiltroCepList); return _PrmPromocaoFiltroCepList; } set { SetProperty(ref _PrmPromocaoFiltroCepList, value); } }
        [SQLite.One2Many(typeof(PrmPromocaoHierarquia))]
        public ObservableCollection<PrmPromocaoHierarquia> PrmPromocaoHierarquiaList { get { if (_PrmPromocaoHierarquiaList == null) GetOne2Many<PrmPromocaoHierarquia>(ref _PrmPromocaoHierarquiaList); return _PrmPromocaoHierarquiaList; } set { SetProperty(ref _PrmPromocaoHierarquiaList, value); } }
        [SQLite.One2Many(typeof(PrmPromocaoHorario))]
        public ObservableCollection<PrmPromocaoHorario> PrmPromocaoHorarioList { get { if (_PrmPromocaoHorarioList == null) GetOne2Many<PrmPromocaoHorario>(ref _PrmPromocaoHorarioList); return _PrmPromocaoHorarioList; } set { SetProperty(ref _PrmPromocaoHorarioList, value); } }
        [SQLite.One2Many(typeof(PrmPromocaoTag))]
        public ObservableCollection<PrmPromocaoTag> PrmPromocaoTagList { get { if (_PrmPromocaoTagList == null) GetOne2Many<PrmPromocaoTag>(ref _PrmPromocaoTagList); return _PrmPromocaoTagList; } set { SetProperty(ref _PrmPromocaoTagList, value); } }

        [SQLite.One2Many(typeof(PrmPromocaoFiltroOperacaoVenda))]
        public ObservableCollection<PrmPromocaoFiltroOperacaoVenda> PrmPromocaoFiltroOperacaoVendaList { get { if (_PrmPromocaoFiltroOperacaoVendaList == null) GetOne2Many<PrmPromocaoFiltroOperacaoVenda>(ref _PrmPromocaoFiltroOperacaoVendaList); return _PrmPromocaoFiltroOperacaoVendaList; } set { SetProperty(ref _PrmPromocaoFiltroOperacaoVendaList, value); } }
        [SQLite.One2Many(typeof(PrmPromocaoFiltroProduto))]
        public ObservableCollection<PrmPromocaoFiltroProduto> PrmPromocaoFiltroProdutoList { get { if (_PrmPromocaoFiltroProdutoList == null) GetOne2Many<PrmPromocaoFiltroProduto>(ref _PrmPromocaoFiltroProdutoList); return _PrmPromocaoFiltroProdutoList; } set { SetProperty(ref _PrmPromocaoFiltroProdutoList, value); } }
        [SQLite.One2Many(typeof(PrmPromocaoFiltroTipoPgto))]
        public ObservableCollection<PrmPromocaoFiltroTipoPgto> PrmPromocaoFiltroTipoPgtoList { get { if (_PrmPromocaoFiltroTipoPgtoList == null) GetOne2Many<PrmPromocaoFiltroTipoPgto>(ref _PrmPromocaoFiltroTipoPgtoList); return _PrmPromocaoFiltroTipoPgtoList; } set { SetProperty(ref _PrmPromocaoFiltroTipoPgtoList, value); } }

        /// <summary>
        /// Resolves the group through the ID_PROMOCAO_GRUPO column, with the same null-guarded lazy
        /// fetch as the collections, here via GetOne2One.
        /// </summary>
        [SQLite.One2One(typeof(PrmPromocaoGrupo), "ID_PROMOCAO_GRUPO", "", false)]
        public PrmPromocaoGrupo PrmPromocaoGrupoRef { get { if (_PrmPromocaoGrupoRef == null) GetOne2One(ref _PrmPromocaoGrupoRef); return _PrmPromocaoGrupoRef; } set { SetProperty(ref _PrmPromocaoGrupoRef, value); } }
        /// <summary>
        /// Returning false through the ShouldSerialize naming convention leaves the group reference
        /// out of serialized output, so serializing a promotion does not read this getter and
        /// trigger its fetch.
        /// </summary>
        public bool ShouldSerializePrmPromocaoGrupoRef() { return false; }


        /// <summary>
        /// Reading this triggers the lazy group fetch, and it yields an empty string, not null,
        /// when no group is resolved.
        /// </summary>
        public string DescPromocaoGrupo { get { return PrmPromocaoGrupoRef == null ? "" : PrmPromocaoGrupoRef.DescPromocaoGrupo; } }

        /// <summary>
        /// The amounts from here to ValorPontuacaoComissao are plain values with no relation
        /// attribute and nothing in this class computes them, so they stay at zero until assigned.
        /// </summary>
        public decimal ValorDescontoEfetivo { get { return _ValorDescontoEfetivo; } set { SetProperty(ref _ValorDescontoEfetivo, value); } }
        public string IdPromo { get { return _IdPromo; } set { SetProperty(ref _IdPromo, value); } }
        public string TextoComprovanteEfetivo { get { return _TextoComprovanteEfetivo; } set { SetProperty(ref _TextoComprovanteEfetivo, value); } }
        public decimal FatorPontuacaoEfetivo { get { return _FatorPontuacaoEfetivo; } set { SetProperty(ref _FatorPontuacaoEfetivo, value); } }
        public decimal ValorPontuacaoEfetivo { get { return _ValorPontuacaoEfetivo; } set { SetProperty(ref _ValorPontuacaoEfetivo, value); } }
        public decimal ValorPagamentoCredito { get { return _ValorPagamentoCredito; } set { SetProperty(ref _ValorPagamentoCredito, value); } }
        public decimal FatorPontuacaoComissao { get { return _FatorPontuacaoComissao; } set { SetProperty(ref _FatorPontuacaoComissao, value); } }
        public decimal ValorPontuacaoComissao { get { return _ValorPontuacaoComissao; } set { SetProperty(ref _ValorPontuacaoComissao, value); } }

        public bool IndicaCupomValido { get { return _IndicaCupomValido; } set { SetProperty(ref _IndicaCupomValido, value); } }

        public bool IndicaSugestao { get { return _IndicaSugestao; } set { SetProperty(ref _IndicaSugestao, value); } }
        public bool IndicaSelecionada { get { return _IndicaSelecionada; } set { SetProperty(ref _IndicaSelecionada, value); } }
        /// <summary>
        /// Unlike the other flags, which start false, this one starts true through its field
        /// initializer, so it reads true until cleared.
        /// </summary>
        public bool IndicaHabilitada { get { return _IndicaHabilitada; } set { SetProperty(ref _IndicaHabilitada, value); } }
        public string Mensagem { get { return _Mensagem; } set { SetProperty(ref _Mensagem, value); } }
        public string TextoComprovante { get { return _TextoComprovante; } set { SetProperty(ref _TextoComprovante, value); } }

        public decimal PorcentagemDesconto { get { return _PorcentagemDesconto; } set { SetProperty(ref _PorcentagemDesconto, value); } }
        public decimal ValorDesconto { get { return _ValorDesconto; } set { SetProperty(ref _ValorDesconto, value); } }
        public decimal ValorMinimo { get { return _ValorMinimo; } set { SetProperty(ref _ValorMinimo, value); } }
        /// <summary>
        /// This list, like PromoList, BrindesPromo and Suggest below, is not fetched on read and
        /// stays null until assigned.
        /// </summary>
        public ObservableCollection<Model.AtendimentoItem> ArtigoItemDescontoList { get { return _ArtigoItemDescontoList; } set { SetProperty(ref _ArtigoItemDescontoList, value); } }
        /// <summary>
        /// The setter writes the field directly instead of calling SetProperty as the other
        /// properties do, so assigning it skips whatever SetProperty performs.
        /// </summary>
        public ObservableCollection<Beltaro.OmniPOS.Sale.Business.LjvAtendimentoPgto> PagamentoCredito { get { return _PagamentoCredito; } set { _PagamentoCredito = value; } }

        /// <summary>
        /// Reads the backing field rather than PrmPromocaoFiltroTipoPgtoList, so it never triggers
        /// a fetch. It returns false until that list has been read or assigned, and true only when
        /// the list then holds at least one entry. Example: before any read it is false even if
        /// stored filters exist, and after a read that loads two filters it is true.
        /// </summary>
        public bool HasPaymentInformation { get { return _PrmPromocaoFiltroTipoPgtoList != null && _PrmPromocaoFiltroTipoPgtoList.Count() > 0; } }

        /// <summary>
        /// These three flags are auto-properties, so unlike their neighbours they bypass
        /// SetProperty.
        /// </summary>
        public bool HasDetailPromo { get; set; }

        public bool CheckPromotion { get; set; }

        public bool CheckCampainsCRMBonus { get; set; }

        public PromotionFilterRechead PromotionReachead { get { return _PromotionReachead; } set { SetProperty(ref _PromotionReachead, value); } }

        /// <summary>
        /// Holds other PrmPromocao instances, so a promotion can nest promotions of its own type;
        /// nothing in this class fills it.
        /// </summary>
        public ObservableCollection<PrmPromocao> PromoList { get { return _PromoList; } set { SetProperty(ref _PromoList, value); } }

        public ObservableCollection<GiftBrindePromo> BrindesPromo{ get { return _BrindesPromo; } set { SetProperty(ref _BrindesPromo, value); } }

        public ObservableCollection<PrmPromocao> Suggest { get { return _Suggest; } set { SetProperty(ref _Suggest, value); } }

        /// <summary>
        /// Never returns null, because a null field is replaced by a new empty collection on the
        /// next read. This holds whether the field is null initially or was set to null through the
        /// setter, so callers can add vouchers without a check.
        /// </summary>
        public ObservableCollection<PromoVoucher> PromoVoucher { get { if (_PromoVoucher == null) _PromoVoucher = new ObservableCollection<PromoVoucher>(); return _PromoVoucher; } set { SetProperty(ref _PromoVoucher, value); } }

        public string NomePromocao { get { return _NomePromocao; } set { SetProperty(ref _NomePromocao, value); } }

        public string DescPromocaoComercial { get { return _DescPromocaoComercial; } set { SetProperty(ref _DescPromocaoComercial, value); } }

		public bool AllowSingleUseCouponReservation { get { return _AllowSingleUseCouponReservation; } set { SetProperty(ref _AllowSingleUseCouponReservation, value); } }

        public bool IndicaOpcional { get { return _IndicaOpcional; } set { SetProperty(ref _IndicaOpcional, value); } }
        #region Atributos
        /// <summary>
        /// Backing fields for the relation collections. The getters above test these for null to
        /// decide whether to fetch, and HasPaymentInformation reads the payment-type one directly.
        /// </summary>
        private ObservableCollection<PrmPromocaoTipoOferta> _PrmPromocaoTipoOfertaList;
        private ObservableCollection<PrmPromocaoFiltroCep> _PrmPromocaoFiltroCepList;
        private ObservableCollection<PrmPromocaoHierarquia> _PrmPromocaoHierarquiaList;
        private ObservableCollection<PrmPromocaoHorario> _PrmPromocaoHorarioList;
        private ObservableCollection<PrmPromocaoTag> _PrmPromocaoTagList;

        private ObservableCollection<PrmPromocaoFiltroOperacaoVenda> _PrmPromocaoFiltroOperacaoVendaList;
        private ObservableCollection<PrmPromocaoFiltroProduto> _PrmPromocaoFiltroProdutoList;
        private ObservableCollection<PrmPromocaoFiltroTipoPgto> _PrmPromocaoFiltroTipoPgtoList;

        /// <summary>
        /// Cache for the lazily fetched group reference; null means not yet resolved, or resolved
        /// to nothing.
        /// </summary>
        private PrmPromocaoGrupo _PrmPromocaoGrupoRef;
        private decimal _ValorDescontoEfetivo;
        private string _IdPromo;
        private string _TextoComprovanteEfetivo;
        private decimal _FatorPontuacaoEfetivo;
        private decimal _ValorPontuacaoEfetivo;
        private decimal _ValorPagamentoCredito;
        private decimal _FatorPontuacaoComissao;
        private decimal _ValorPontuacaoComissao;
        private bool _IndicaCupomValido = false;
        private bool _IndicaSugestao = false;
        private Boolean _IndicaSelecionada = false;
        private Boolean _IndicaHabilitada = true;
        private string _Mensagem;
        private string _TextoComprovante;
        private decimal _PorcentagemDesconto;
        private decimal _ValorDesconto;
        private decimal _ValorMinimo;
        private ObservableCollection<Model.AtendimentoItem> _ArtigoItemDescontoList;
        private ObservableCollection<Beltaro.OmniPOS.Sale.Business.LjvAtendimentoPgto> _PagamentoCredito;
        private PromotionFilterRechead _PromotionReachead;
        private ObservableCollection<PrmPromocao> _PromoList;
        private ObservableCollection<GiftBrindePromo> _BrindesPromo;
        private ObservableCollection<PrmPromocao> _Suggest;
        private ObservableCollection<PromoVoucher> _PromoVoucher;
        private string _NomePromocao;
        private string _DescPromocaoComercial;
		private bool _AllowSingleUseCouponReservation = false;
        private bool _IndicaOpcional = false;
        #endregion
    }
}
