/*
 * Decides which promotions apply to the sale held in Source and prepares their discounts, gifts,
 * promotional payments and receipt text. GetCurrentPromos picks a remote promotion service or a
 * local rule engine from the HABILITA_PROMO, HABILITA_PROMO_BOT and HABILITA_CAMPANHAS_RESHOP
 * parameters. The local engine filters SQLite promotion rows by dates, tags, limits, time windows,
 * sale operation, minimums and product filters, the last turned into an NCalc boolean expression,
 * and then calls CheckPromoBenefits to work out each offer's benefit. _PromotionReachedList is
 * rebuilt on every GetCurrentPromos call with a sale and is what SetReceiptText searches, so
 * receipt text follows the latest local evaluation. Progress and errors go through
 * OnDisplayStatusWindow and OnDisplayMessageWindow, while finishing, cancelling, voucher checks
 * and pin codes go straight to the service clients.
 */
using MotorSynthesis;
using NCalc;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Beltaro.OmniPOS.Promotion.Business;
using Beltaro.OmniPOS.Promotion.Business.Model;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.Promotion.Business.Promo;
using Beltaro.OmniPOS.Sale.Business;
using SQLite;
using System.Windows;

namespace Beltaro.OmniPOS.Promotion.Business
{
    public class PromotionEngine : BindableBase
    {

        /// <summary>
        /// Backing field for the sale under evaluation. GetCurrentPromos returns null while it is
        /// null, but several other methods dereference it without a check, so it has to be assigned
        /// before they are called.
        /// </summary>
        private Atendimento _Source;
        public Atendimento Source
        {
            get { return _Source; }
            set { SetProperty(ref _Source, value); }
        }

        /// <summary>
        /// Holds one PromotionFilterRechead for each promotion that passed the local filters in the
        /// last GetCurrentPromos call. Entries are added before CheckPromoBenefits runs, so
        /// promotions later rejected for their benefits stay in it. SetReceiptText picks an entry
        /// by promotion id, sale id and the reached flag. A new empty collection replaces it on
        /// every call with a sale, so the service branches leave it empty.
        /// </summary>
        private ObservableCollection<PromotionFilterRechead> _PromotionReachedList;

        /// <summary>
        /// Source order: HABILITA_PROMO without campaigns uses Promo.Calls, then HABILITA_PROMO_BOT
        /// uses Promo.CallsZalvirel, then campaigns without HABILITA_PROMO use CallsCampaign, and
        /// anything else uses local rules. With both HABILITA_PROMO and campaigns on, the choice is
        /// BOT or local. The bool flags keep coupon and tag promotions, which are otherwise
        /// dropped. Returns null when Source is null.
        /// </summary>
        public ObservableCollection<PrmPromocao> GetCurrentPromos(bool couponIsValid = false, bool couponTagMistaIsValid = false, bool tagIsValid = false, bool verifyPayments = false, List<int> selectedPromotions = null, ObservableCollection<PrmPromocao> promoSelect = null)
        {

            // percFull turns a stored percentage into a fraction for the per-item discount of
            // product filter entries. MinValue is the floor applied to each product entry's
            // quantity in the multiple-offer calculation.
            int percFull = 100;
            int MinValue = 1;

            // Returns before any status window is opened, so a null sale leaves nothing on screen
            // to close.
            if (_Source == null)
                return null;

            // The status window opened here is closed with OnDisplayStatusWindow(null) on each
            // normal return path: right after the remote call in the service branches, or just
            // before the local branch returns.
            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs { Message = "Consultando promoções." });

            // Reset before the branch is chosen. Only the local branch adds to it, so after a
            // service branch SetReceiptText finds no reached entry.
            _PromotionReachedList = new ObservableCollection<PromotionFilterRechead>();

            // Running amount for the multiple-by-value cap in the product filter step. Each
            // compulsory promotion that is reached subtracts its effective discount, so promotions
            // evaluated after it are capped on what remains. Example: total 300, then a compulsory
            // promotion with an effective discount of 50; an offer with ValorMinimo 100 then gets
            // byValue = (int)(250 / 100) = 2 instead of 3.
            decimal _Sale = _Source.ValorTotal;
            // Total pieces in the sale, compared with each offer's per-customer piece cap when the
            // offers are loaded.
            decimal _qTotal = _Source.ItemList.Sum(it => it.Qtde);
            // Text of the NCalc expression built from product filter rows. It is cleared for each
            // sale item and after each successful evaluation.
            string SyntaxFilters = "";

            if (_Source != null)
            {
                if (Parameter.GetParameter<bool>("HABILITA_PROMO", false, true) && !Parameter.GetParameter<bool>("HABILITA_CAMPANHAS_RESHOP", false, true))
                {
                    // The service result replaces the sale's PromocaoList; promoSelect is passed
                    // on to the service unchanged.
                    _Source.PromocaoList = Promo.Calls.GetPromotion(_Source, _Source._CurrentCustomer, _Source.CodLojaRef, Convert.ToInt32(_Source.CodTerminalRef), promoSelect);


                    OnDisplayStatusWindow(null);

                    // With no selection from the caller and exactly one promotion returned, that
                    // promotion's id becomes the selection, so a lone exclusive promotion is
                    // returned by itself below.
                    if (selectedPromotions == null && _Source.PromocaoList.Count() == 1)
                        selectedPromotions = _Source.PromocaoList.Select(h => h.IdPromocao).ToList();

                    // When a selection exists and its first id is below 1000, the answer holds
                    // only the exclusive promotions carrying the first selected id. If that
                    // promotion is not exclusive, an empty collection is returned instead of the
                    // full list.
                    if (selectedPromotions != null && selectedPromotions.Count() > 0 && selectedPromotions.FirstOrDefault() < 1000)
                    {
                        foreach (int promo in selectedPromotions)
                        {
                            return new ObservableCollection<PrmPromocao>(_Source.PromocaoList.Where(f => f.IdPromocao == promo && f.IndicaExclusiva == true));
                        }
                    }


                    // In every other case the service list is returned as received, exclusive or
                    // not.
                    return _Source.PromocaoList;
                }
                else if (Parameter.GetParameter<bool>("HABILITA_PROMO_BOT", false, true))
                {
                    // Same call shape as the Promo.Calls branch, but the result is returned
                    // without any exclusive narrowing, whatever the selection.
                    _Source.PromocaoList = Promo.CallsZalvirel.GetPromotion(_Source, _Source._CurrentCustomer, _Source.CodLojaRef, Convert.ToInt32(_Source.CodTerminalRef), promoSelect);

                    OnDisplayStatusWindow(null);

                    if (selectedPromotions == null && _Source.PromocaoList.Count() == 1)
                        selectedPromotions = _Source.PromocaoList.Select(h => h.IdPromocao).ToList();

                    return _Source.PromocaoList;
                }
                else if (Parameter.GetParameter<bool>("HABILITA_CAMPANHAS_RESHOP", false, true) && !Parameter.GetParameter<bool>("HABILITA_PROMO", false, true))
                {
                    // Reached only with campaigns on and HABILITA_PROMO off. The campaign service
                    // list is returned as received, with no coupon, tag or exclusive filtering
                    // here.
                    _Source.PromocaoList = CallsCampaign.GetPromotion(_Source, _Source._CurrentCustomer, _Source.CodLojaRef, Convert.ToInt32(_Source.CodTerminalRef), promoSelect);

                    OnDisplayStatusWindow(null);

                    if (selectedPromotions == null && _Source.PromocaoList.Count() == 1)
                        selectedPromotions = _Source.PromocaoList.Select(h => h.IdPromocao).ToList();

                    return _Source.PromocaoList;

                }
                else
                {
                    // Local rule engine: reads every promotion not marked inactive from the local
                    // SQLite connection. Dates, offers and all other rules are applied in memory
                    // below.
                    List<PrmPromocao> promoList = DatabaseModel.Connection.Table<PrmPromocao>().
                                   Where(promo => promo.IndicaInativo == false).ToList();

                    // Promotions to drop. One promotion can be added several times, once per
                    // matching tag. List.Remove returns false once the single copy in promoList is
                    // gone, so repeats remove nothing more.
                    List<PrmPromocao> ignore = new List<PrmPromocao>();

                    if (!couponIsValid)
                    {
                        foreach (PrmPromocao promo in promoList)
                        {
                            // Without a valid coupon, any promotion with an offer whose
                            // LxTipoOferta is 3 is dropped.
                            if (promo.PrmPromocaoTipoOfertaList.Where(it => it.LxTipoOferta == 3).Count() > 0)
                                ignore.Add(promo);
                        }
                    }
                    if (!couponTagMistaIsValid)
                    {
                        foreach (PrmPromocao promo in promoList)
                        {
                            // Tags whose trimmed code contains the "@&Cupom|" marker count as
                            // coupon tags. Without couponTagMistaIsValid, every promotion that has
                            // such a tag is dropped.
                            foreach (PrmPromocaoTag tag in promo.PrmPromocaoTagList.Where(it => it.CodigoTag.Trim().Contains("@&Cupom|")))
                                ignore.Add(promo);
                        }
                    }
                    if (!tagIsValid)
                    {
                        foreach (PrmPromocao promo in promoList)
                        {
                            // Without tagIsValid, every promotion with a tag lacking the marker is
                            // dropped. A promotion carrying both kinds of tag therefore survives
                            // only when both flags are true.
                            foreach (PrmPromocaoTag tag in promo.PrmPromocaoTagList.Where(it => !it.CodigoTag.Trim().Contains("@&Cupom|")))
                                ignore.Add(promo);
                        }
                    }

                    foreach (PrmPromocao ign in ignore)
                        promoList.Remove(ign);

                    // Keeps promotions whose activation date is today or earlier, whose
                    // deactivation is not before today's midnight, and which have at least one
                    // offer. A deactivation stamped today at 00:00 still passes. Evaluation order
                    // is set by priority in the loop below, not by this ordering.
                    ObservableCollection<PrmPromocao> promotions = new ObservableCollection<PrmPromocao>(promoList.Where(it => it.DataAtivar.Date <= DateTime.Now.Date && it.DataDesativar >= DateTime.Now.Date && it.PrmPromocaoTipoOfertaList != null && it.PrmPromocaoTipoOfertaList.Count() > 0).
                                   OrderByDescending(it => it.DataAtivar).
                                   OrderByDescending(it => it.DataCadastramento).
                                   ToList());

                    // Collects promotions that pass every filter and benefit check. It is the
                    // local branch's result, unless compulsory exclusive promotions replace it at
                    // the end.
                    ObservableCollection<PrmPromocao> filtersemCheckHorario = new ObservableCollection<PrmPromocao>();

                    // Each selected id that names an exclusive promotion narrows the working set
                    // to that promotion. Later ids are searched in the already narrowed set, so
                    // only the first hit counts. Example: selection [5, 9] with both promotions
                    // exclusive gives {5}, because 9 is not in {5}.
                    if(selectedPromotions != null)
                    {
                        foreach (int promo in selectedPromotions)
                        {
                            ObservableCollection<PrmPromocao> promoSelected = new ObservableCollection<PrmPromocao>(promotions.Where(f => f.IdPromocao == promo && f.IndicaExclusiva == true));

                            if (promoSelected.Count() > 0)
                                promotions = promoSelected;
                        }
                    }

                    // Highest LxPrioridadePromocao first. The order matters because each
                    // compulsory promotion that is reached lowers _Sale for those after it.
                    foreach (PrmPromocao promocao in promotions.OrderByDescending(it => it.LxPrioridadePromocao))
                    {
                        #region QuantidadeReles
                        // Offers are read again from the table rather than taken from
                        // PrmPromocaoTipoOfertaList. The query keeps offers with no per-customer
                        // piece cap (null or 0) or a cap of at least the sale's total pieces.
                        // Example: a cap of 5 with 6 pieces in the sale drops the offer; with
                        // every offer dropped the promotion is skipped.
                        List<PrmPromocaoTipoOferta> offer = DatabaseModel.Connection.Table<PrmPromocaoTipoOferta>().Where(tipo => tipo.IdPromocao == promocao.IdPromocao && ((tipo.QtdePecasMaximoCliente ?? 0) == 0 || (tipo.QtdePecasMaximoCliente ?? 0) >= _qTotal)).
                                            ToList();
                        if (offer == null || offer.Count() == 0)
                            continue;
                        #endregion

                        #region Filtro de Cupom
                        // With a mixed tag id on the sale and couponTagMistaIsValid set, a
                        // promotion carrying coupon tags continues only when its id equals the
                        // trimmed text. Example: idTagMistaValid " 42 " keeps promotion 42 and
                        // skips every other coupon-tagged promotion. Promotions without coupon
                        // tags are unaffected.
                        if (!_Source.idTagMistaValid.IsNullOrEmpty() && couponTagMistaIsValid && promocao.PrmPromocaoTagList.Where(it => it.CodigoTag.Trim().Contains("@&Cupom|")).Count() > 0)
                        {
                            if (_Source.idTagMistaValid.Trim() != promocao.IdPromocao.ToString())
                            {
                                continue;
                            }
                        }

                        // Same rule for the sale's IdTagIsValid, applied to promotions that have
                        // tags without the coupon marker.
                        if (!_Source.IdTagIsValid.IsNullOrEmpty() && tagIsValid && promocao.PrmPromocaoTagList.Where(it => !it.CodigoTag.Trim().Contains("@&Cupom|")).Count() > 0)
                        {
                            if (_Source.IdTagIsValid.Trim() != promocao.IdPromocao.ToString())
                            {
                                continue;
                            }   
                        }
                        #endregion

                        // Flags start true and only the checks below set them false.
                        // checkConsidereQtyProduct is used first for the sale operation filter and
                        // then again for each item-filter match.
                        bool checkConsidereQtyProduct = true;
                        bool checkConsidereStore = true;
                        bool checkConsidereTime = true;

                        DateTime dtNow = DateTime.Today;
                        LxTipoAtendimentoEnum lxSale = LxTipoAtendimentoEnum.Venda;

                        if (promocao.QtdeLimiteAtendimento.HasValue)
                        {
                            // Daily limit: counts today's non-cancelled attendances of type Venda
                            // and keeps the promotion only when the limit is positive and the
                            // count does not exceed it. Example: a limit of 10 passes with 10
                            // sales and fails with 11. A limit of 0 always fails, and a null limit
                            // skips the check.
                            checkConsidereStore = promocao.QtdeLimiteAtendimento.Value > 0 && ModelBase<LjvAtendimentoModel>.Query<LjvAtendimentoModel>(it => it.DataAtendimento == dtNow && it.AtendimentoCancelado == false && (int)it.LxTipoAtendimento == (int)lxSale).Count <= promocao.QtdeLimiteAtendimento.Value;
                        }

                        if (!checkConsidereStore)
                        {
                            continue;
                        }

                        // Pieces per SKU summed over all sale lines. This is a deferred LINQ
                        // query, recomputed each time it is enumerated.
                        var qtdSKU = _Source.ItemList
                            .GroupBy(prod => prod.IdSku)
                            .Select(grouped => new { IdSku = grouped.Key, Qtde = grouped.Sum(it => it.Qtde) });

                        // Hold the discount and commission values of the offer loop and are copied
                        // onto the promotion only after the loop, when it is reached.
                        decimal vDiscount = 0;
                        decimal pDiscount = 0;
                        decimal vValuePointCommision = 0;
                        decimal vFactorPointCommission = 0;

                        // A fresh reach record for this promotion and sale replaces any from an
                        // earlier call. Every filter below appends its entry to ItemReachedList.
                        promocao.PromotionReachead = new PromotionFilterRechead(promocao.IdPromocao, _Source.IdAtendimento);

                        // Filtro Tipo de Pagamento - Caso se não seja qualquer pagamento!
                        if (promocao.LxFiltroTipoPgto != (byte)LxFilter.Qualquer && promocao.PrmPromocaoFiltroTipoPgtoList.Count() > 0)
                        {
                            // When the payment filter is not Qualquer and payment types are
                            // listed, a FormaPgto entry is recorded and the promotion is marked
                            // reached once. The sale's payment is not compared with the list here,
                            // and later steps can still clear the flag.
                            promocao.PromotionReachead.ItemReachedList.Add(new PromotionItemRechead(LxFilterPromotion.FormaPgto, null, null, _Source.IdAtendimento, null, null, _Source.ItemList.Sum(it => it.Qtde), vDiscount, pDiscount, null, false, true));
                            promocao.PromotionReachead.QtdPromocaoAtingida = 1;
                            promocao.PromotionReachead.IndicaPromocaoAtingida = true;
                        }

                        #region Filtro de Validade do Horário
                        if (promocao.PrmPromocaoHorarioList != null && promocao.PrmPromocaoHorarioList.Count() > 0)
                        {
                            checkConsidereTime = false;
                            foreach (PrmPromocaoHorario time in promocao.PrmPromocaoHorarioList)
                            {
                                // DiaPromocao is a bit mask indexed by DayOfWeek, with Sunday as
                                // bit 0. Example: on a Monday 1 << 1 = 2, so masks 2, 3 or 127
                                // match. Hours are compared as times of day, inclusive at both
                                // ends, so a window whose start is later than its end matches no
                                // time.
                                if ((time.DiaPromocao & (1 << (int)DateTime.Today.DayOfWeek)) != 0 && Convert.ToDateTime(time.HoraInicio).TimeOfDay <= Convert.ToDateTime(DateTime.Now).TimeOfDay && Convert.ToDateTime(time.HoraFim).TimeOfDay >= Convert.ToDateTime(DateTime.Now).TimeOfDay)
                                    checkConsidereTime = true;

                                if (checkConsidereTime)
                                    break;
                            }

                            // The Horario entry records the outcome, pass or fail, before a failed
                            // time check skips the promotion.
                            promocao.PromotionReachead.ItemReachedList.Add(new PromotionItemRechead(LxFilterPromotion.Horario, 0, 0, _Source.IdAtendimento, 0, 0, 0, 0, 0, null, false, checkConsidereTime));
                            if (!checkConsidereTime)
                                continue;
                        }
                        #endregion

                        // No operation filter rows means a pass. Otherwise the number of rows
                        // matching the sale's IdOperacaoVenda must be 1 in Incluir mode and 0 in
                        // the other mode. Example: rows [3, 4] and sale operation 4 give a count
                        // of 1, which passes Incluir and fails exclusion. A repeated row for 4
                        // would give 2 and fail both.
                        checkConsidereQtyProduct = promocao.PrmPromocaoFiltroOperacaoVendaList.Count == 0 || promocao.PrmPromocaoFiltroOperacaoVendaList.Where(it => it.IdOperacaoVenda == Source.IdOperacaoVenda).Count() == (promocao.LxFiltroTipoOperacao == (byte)LxFilterOperation.Incluir ? 1 : 0);
                        if (!checkConsidereQtyProduct)
                            continue;

                        // An Operacao entry is recorded only when there was a filter to pass.
                        if (promocao.PrmPromocaoFiltroOperacaoVendaList.Count > 0)
                            promocao.PromotionReachead.ItemReachedList.Add(new PromotionItemRechead(LxFilterPromotion.Operacao, null, null, _Source.IdAtendimento, null, null, _Source.ItemList.Sum(it => it.Qtde), 0, 0, null, false, true));

                        // Each offer sets or clears the reached flag, so after this loop it
                        // reflects the last offer processed. An offer fails when its minimum value
                        // exceeds the sale total or its minimum quantity exceeds the total pieces.
                        // In that case the flag is cleared and the next offer is tried.
                        foreach (PrmPromocaoTipoOferta tipodesconto in offer)
                        {
                            // Filtro de Valor Minimo
                            if ((tipodesconto.ValorMinimo != null && tipodesconto.ValorMinimo > _Source.ValorTotal) ||
                                (tipodesconto.QtdeMinima != null && tipodesconto.QtdeMinima > qtdSKU.Sum(it => it.Qtde)))
                            {
                                promocao.PromotionReachead.IndicaPromocaoAtingida = false;
                                continue;
                            }
                            else if ((tipodesconto.ValorMinimo != null && tipodesconto.ValorMinimo != 0) ||
                                     (tipodesconto.QtdeMinima != null && tipodesconto.QtdeMinima != 0))
                            {
                                // Multiple offer: the count reached is the whole number of minimum
                                // quantities in the pieces when no minimum value is set, otherwise
                                // the whole number of minimum values in the total. Example:
                                // ValorMinimo 100 with a total of 350 gives 3; QtdeMinima 2 with 5
                                // pieces gives 2.
                                if (tipodesconto.IndicaMultipla)
                                {
                                    promocao.PromotionReachead.QtdPromocaoAtingida = (tipodesconto.ValorMinimo == 0 || tipodesconto.ValorMinimo is null
                                        ? (int)((decimal)_Source.ItemList.Sum(it => it.Qtde) / (decimal)tipodesconto.QtdeMinima)
                                        : (int)(_Source.ValorTotal / tipodesconto.ValorMinimo));
                                }
                                else 
                                {
                                    // Single offer: offer type 7 counts the gift articles and type
                                    // 8 the third-party gifts of the promotion's first offer, not
                                    // of the offer in hand. Any other type counts once.
                                    switch (tipodesconto.LxTipoOferta)
                                    {
                                        case 7:
                                            promocao.PromotionReachead.QtdPromocaoAtingida = promocao.PrmPromocaoTipoOfertaList.FirstOrDefault().PrmPromocaoArtigoBrindeList.Count();
                                            break;
                                        case 8:
                                            promocao.PromotionReachead.QtdPromocaoAtingida = promocao.PrmPromocaoTipoOfertaList.FirstOrDefault().PrmPromocaoBrindeTerceiroList.Count();
                                            break;
                                        default:
                                            promocao.PromotionReachead.QtdPromocaoAtingida = 1;
                                            break;
                                    }
                                }
                                    
                                // A MultiploMinimo entry is recorded only when a non-zero minimum
                                // exists.
                                promocao.PromotionReachead.ItemReachedList.Add(new PromotionItemRechead(LxFilterPromotion.MultiploMinimo, tipodesconto.IdPrmPromocaoTipoOferta, null, _Source.IdAtendimento, null, null, _Source.ItemList.Sum(it => it.Qtde), tipodesconto.ValorDesconto, tipodesconto.PorcentagemDesconto, null, false, true));
                            }

                            // Each offer that passes its minimums overwrites these. With several
                            // offers, the last of them supplies the promotion's discount and
                            // commission values.
                            vDiscount = tipodesconto.ValorDesconto ?? 0;
                            pDiscount = tipodesconto.PorcentagemDesconto ?? 0;
                            vValuePointCommision = tipodesconto.ValorPontuacaoComissao ?? 0;
                            vFactorPointCommission = tipodesconto.FatorPontuacaoComissao ?? 0;

                            // Each tuple describes one product filter row for the current item:
                            // the quantity placeholder, the required pieces, the id placeholder,
                            // the filter id, the exclusion placeholder and the exclusion flag. The
                            // list is cleared per item, so after the item loop it describes the
                            // last item only.
                            List<Tuple<string, int, string, int, string, bool>> conditions = new List<Tuple<string, int, string, int, string, bool>>();

                            if (promocao.PrmPromocaoFiltroProdutoList.Count() > 0)
                            {
                                // cond numbers the placeholders and is not reset per item, so the
                                // second item's clauses use higher numbers. Example: two filter
                                // rows and two items produce qtd0 and qtd1 for the first item and
                                // qtd2 and qtd3 for the second. Only the second pair stays in the
                                // final expression.
                                int cond = 0;

                                // Previous operator code. It is used to avoid placing a joining
                                // operator right after an opening parenthesis, and it carries over
                                // between items.
                                byte? LxOperadorAnt = null;

                                foreach (AtendimentoItem item in _Source.ItemList)
                                {
                                    SyntaxFilters = "";
                                    conditions.Clear();
                                    foreach (PrmPromocaoFiltroProduto prodFilter in promocao.PrmPromocaoFiltroProdutoList.OrderBy(ord => ord.OrdemFiltro))
                                    {
                                        if (!prodFilter.IdArtigo.IsNullOrEmpty() || !prodFilter.IdAtributo.IsNullOrEmpty() || !prodFilter.IdSku.IsNullOrEmpty())
                                        {
                                            // A joining operator is written before a clause only
                                            // when the row's operator is And, Or,
                                            // NotAbreParentesis or OrAbreParentesis, an earlier
                                            // clause exists for this item, and the previous row
                                            // did not open a parenthesis. Example: rows "(", A
                                            // with And, B with Or, ")" give ( A || B ). A gets no
                                            // operator because it is the first clause and follows
                                            // the parenthesis.
                                            if (NumberExtension.InList(prodFilter.LxOperador, new byte[] { (byte)LxFilterOperator.And, (byte)LxFilterOperator.Or, (byte)LxFilterOperator.NotAbreParentesis, (byte)LxFilterOperator.OrAbreParentesis }) && conditions.Count > 0 && 
                                                (LxOperadorAnt != (byte)LxFilterOperator.AbreParentesis && LxOperadorAnt != (byte)LxFilterOperator.NotAbreParentesis && LxOperadorAnt != (byte)LxFilterOperator.OrAbreParentesis))
                                                    SyntaxFilters += GetSyntaxOperator(prodFilter.LxOperador);

                                            // The clause carries placeholders that are filled
                                            // after the item loop. qtdN becomes the matched
                                            // quantity, idN becomes the match result joined to the
                                            // filter id, and exc followed by the filter id becomes
                                            // the exclusion text. IndicaExclusao prints as True or
                                            // False.
                                            SyntaxFilters += $" qtd{cond}>={prodFilter.QtdePecas} && id{cond}={prodFilter.IdPromocaoFiltroProduto} && ({prodFilter.IndicaExclusao}=exc{prodFilter.IdPromocaoFiltroProduto}) ";

                                            conditions.Add(new Tuple<string, int, string, int, string, bool> ($"qtd{cond}", prodFilter.QtdePecas ?? 0, $"id{cond}", prodFilter.IdPromocaoFiltroProduto, $"exc{prodFilter.IdPromocaoFiltroProduto}", prodFilter.IndicaExclusao));

                                            cond++;

                                            LxOperadorAnt = prodFilter.LxOperador;
                                        }
                                        else
                                        {
                                            // A row with no article, attribute or SKU contributes
                                            // only operator text, such as a parenthesis.
                                            SyntaxFilters += GetSyntaxOperator(prodFilter.LxOperador);
                                            LxOperadorAnt = prodFilter.LxOperador;
                                        }

                                        if (qtdSKU == null || qtdSKU.Count() == 0)
                                            continue;

                                        checkConsidereQtyProduct = false;

                                        if (prodFilter.IdArtigo.IsNullOrEmpty() && prodFilter.IdAtributo.IsNullOrEmpty() && prodFilter.IdSku.IsNullOrEmpty())
                                            continue;
                                        else
                                        {
                                            // Quantity of the item's SKU summed over all sale
                                            // lines. Example: two lines of the same SKU with 1 and
                                            // 2 pieces give 3 for both lines.
                                            decimal quantidade = qtdSKU.Where(it => it.IdSku == item.IdSku).FirstOrDefault().Qtde;

                                            // An article row matches when the item is that article
                                            // and the SKU quantity covers the required pieces. A
                                            // SKU row is checked last and overrides any earlier
                                            // result for the same row.
                                            if (prodFilter.IdArtigo.HasValue)
                                                checkConsidereQtyProduct = (bool)(prodFilter.IdArtigo == item.IdArtigo && prodFilter.QtdePecas <= quantidade);

                                            if (prodFilter.IdAtributo.HasValue)
                                            {
                                                // For an attribute row, the quantity is recomputed
                                                // as the pieces on all lines whose article carries
                                                // the attribute, with one catalogue query per line.
                                                // The item matches when that total covers the
                                                // required pieces and its own article has the
                                                // attribute. Example: attribute on articles A and B,
                                                // lines A×2, B×1 and C×4, with 3 pieces required:
                                                // the total is 3, so A and B match and C does not.
                                                quantidade = decimal.Zero;

                                                int attributeId = prodFilter.IdAtributo ?? 0;
                                                int articleId = item.IdArtigo;

                                                foreach (AtendimentoItem group in _Source.ItemList)
                                                    quantidade += ModelBase<CatArtigoAtributoModel>.Query<CatArtigoAtributoModel>(it => it.IdAtributo == attributeId && it.IdArtigo == group.IdArtigo).Count() > 0
                                                        ? group.Qtde
                                                        : decimal.Zero;

                                                checkConsidereQtyProduct = prodFilter.QtdePecas <= quantidade && ModelBase<CatArtigoAtributoModel>.Query<CatArtigoAtributoModel>(it => it.IdAtributo == attributeId && it.IdArtigo == articleId).Count() > 0;
                                            }

                                            if (prodFilter.IdSku.HasValue)
                                                checkConsidereQtyProduct = (bool)(prodFilter.IdSku == item.IdSku && prodFilter.QtdePecas <= quantidade);

                                            bool exclude = false;

                                            // Exclusion rows are looked at only for matched items.
                                            if (checkConsidereQtyProduct)
                                            {
                                                IEnumerable<PrmPromocaoFiltroProduto> excludeList = promocao.PrmPromocaoFiltroProdutoList.Where(it => it.IndicaExclusao);

                                                if (excludeList != null && excludeList.Count() > 0)
                                                {
                                                    foreach (PrmPromocaoFiltroProduto exc in excludeList)
                                                    {
                                                        int attributeId = exc.IdAtributo ?? 0;
                                                        int articleId = item.IdArtigo;

                                                        // For an exclusion row, the item is not excluded
                                                        // when its SKU or article equals the row's.
                                                        // Otherwise it is excluded when its article lacks
                                                        // the row's attribute.
                                                        exclude = exc.IdSku == item.IdSku || exc.IdArtigo == item.IdArtigo ? false : ModelBase<CatArtigoAtributoModel>.Query<CatArtigoAtributoModel>(it => it.IdAtributo == attributeId && it.IdArtigo == articleId).Count() <= 0;
                                                    }
                                                }
                                            }

                                            // One Produto entry per filter row and SKU: a later
                                            // line of a SKU already recorded adds nothing. Failed
                                            // matches are recorded too, with IndicaFiltrado false.
                                            // The item discount is ValorDesconto when positive,
                                            // otherwise the percentage over percFull times the
                                            // price. Example: 10% on a price of 50 gives 5.
                                            PromotionItemRechead prodReach = promocao.PromotionReachead.ItemReachedList.Where(it => it.IdPromocaoIdFiltro == prodFilter.IdPromocaoFiltroProduto && it.IdSku == item.IdSku).FirstOrDefault();

                                            if (prodReach == null)
                                                promocao.PromotionReachead.ItemReachedList.Add(new PromotionItemRechead(LxFilterPromotion.Produto, tipodesconto.IdPrmPromocaoTipoOferta, prodFilter.IdPromocaoFiltroProduto, item.IdAtendimentoItem, item.IdSku, item.Preco, quantidade, tipodesconto.ValorDesconto > 0 ? tipodesconto.ValorDesconto : (tipodesconto.PorcentagemDesconto / percFull) * item.Preco, tipodesconto.PorcentagemDesconto, prodFilter.LxOperador, exclude, checkConsidereQtyProduct));
                                        }
                                    }
                                }

                                foreach (var condition in conditions)
                                {
                                    // For each condition of the last item, the entry for that
                                    // filter id is taken, preferring a matched one because true
                                    // sorts ahead of false in the descending order.
                                    PromotionItemRechead condReplace = promocao.PromotionReachead.ItemReachedList.Where(it => it.IdPromocaoIdFiltro == condition.Item4).OrderByDescending(it => it.IndicaFiltrado).FirstOrDefault();

                                    if (condReplace == null)
                                        continue;
                                    else
                                    {
                                        // Substitution example: filter 7 needing 2 pieces, matched
                                        // with quantity text 3, turns qtd0>=2 && id0=7 &&
                                        // (False=exc7) into 3>=2 && (True) && 7=7 &&
                                        // (False=False), which evaluates true. The exclusion
                                        // placeholder becomes False whether or not the entry is
                                        // excluded. A clause built for an exclusion row therefore
                                        // compares True with False and is false.
                                        SyntaxFilters = SyntaxFilters.Replace(condition.Item1, condReplace.Quantidade.ToString());
                                        SyntaxFilters = SyntaxFilters.Replace(condition.Item3, $"({condReplace?.IndicaFiltrado.ToString()}) && {condReplace?.IdPromocaoIdFiltro}");
                                        SyntaxFilters = SyntaxFilters.Replace(condition.Item5, $"{((condReplace?.IndicaExclusao == true) ? (!condReplace?.IndicaExclusao).ToString() : condReplace?.IndicaExclusao.ToString())}");
                                    }
                                }

                                // Matched product entries across all filter rows and items of this
                                // promotion. If there are none, this offer fails with a count of
                                // zero.
                                IEnumerable<PromotionItemRechead> products = promocao.PromotionReachead.ItemReachedList.Where(it => it.IndicaFiltrado && it.LxFiltro == LxFilterPromotion.Produto);
                                // Casso os produtos não atendam ao filtro, sai do loop e passa para a próxima promoção.

                                if (products == null || products.Count() == 0)
                                {
                                    promocao.PromotionReachead.IndicaPromocaoAtingida = false;
                                    promocao.PromotionReachead.QtdPromocaoAtingida = 0;
                                    continue;
                                }


                                // Pega os valores minimos do produto com a multiplicidade
                                if (tipodesconto.IndicaMultipla && promocao.PromotionReachead.ItemReachedList != null && promocao.PromotionReachead.ItemReachedList.Count > 0)
                                {
                                    // Multiple offer: each matched entry yields its quantity
                                    // divided by the row's required pieces, capped by the whole
                                    // number of ValorMinimo in _Sale. The entry keeps that figure
                                    // truncated and raised to at least MinValue, while the
                                    // promotion count is the smallest truncated figure without the
                                    // floor. Example: rows needing 2 and 1 pieces with quantities
                                    // 5 and 3 give 2.5 and 3; ValorMinimo 100 and _Sale 250 cap
                                    // both at 2, so the count is 2. A figure of 0.5 stores 1 on
                                    // the entry but counts 0.
                                    ObservableCollection<Tuple<int, int>> promoTmp = new ObservableCollection<Tuple<int, int>>();

                                    foreach (PromotionItemRechead multi in products)
                                    {
                                        decimal? minimun = multi.Quantidade / promocao.PrmPromocaoFiltroProdutoList.Where(it => it.IdPromocaoFiltroProduto == multi.IdPromocaoIdFiltro).FirstOrDefault().QtdePecas;

                                        if (tipodesconto.ValorMinimo > 0)
                                        {
                                            int byValue = (int)(_Sale / tipodesconto.ValorMinimo);

                                            minimun = minimun > byValue ? byValue : minimun;
                                        }

                                        multi.Quantidade = (int)(minimun < MinValue ? MinValue : minimun);

                                        promoTmp.Add(new Tuple<int, int>(multi.IdPromocaoIdFiltro.GetValueOrDefault(), (int)minimun));
                                    }
                                    promocao.PromotionReachead.QtdPromocaoAtingida = promoTmp == null || promoTmp.Count() == 0 ? 0 : promoTmp.Min(it => it.Item2);
                                }
                                else
                                {
                                    // Otherwise the count follows the same offer-type rule as the
                                    // single-offer branch above.
                                    switch (tipodesconto.LxTipoOferta)
                                    {
                                        case 7:
                                            promocao.PromotionReachead.QtdPromocaoAtingida = promocao.PrmPromocaoTipoOfertaList.FirstOrDefault().PrmPromocaoArtigoBrindeList.Count();
                                            break;
                                        case 8:
                                            promocao.PromotionReachead.QtdPromocaoAtingida = promocao.PrmPromocaoTipoOfertaList.FirstOrDefault().PrmPromocaoBrindeTerceiroList.Count();
                                            break;
                                        default:
                                            promocao.PromotionReachead.QtdPromocaoAtingida = 1;
                                            break;
                                    }
                                }
                            }
                            else
                                SyntaxFilters = string.Empty;

                            // Without a product filter the expression is empty, and the offer is
                            // marked reached without any evaluation.
                            if (!SyntaxFilters.IsNullOrEmpty())
                            {
                                // Avalia a logica que o modulo de filtro tem que retornar true ou false.
                                try
                                {
                                    // Lowercasing turns the True and False text from C# bool
                                    // formatting into lowercase true and false before NCalc parses
                                    // the expression. In NCalc, = is an equality test.
                                    NCalc.Expression indRegra = new NCalc.Expression(SyntaxFilters.ToLower());
                                    promocao.PromotionReachead.IndicaPromocaoAtingida = (bool)Convert.ChangeType(indRegra.Evaluate(), typeof(bool));
                                }
                                catch (Exception e)
                                {
                                    // An NCalc evaluation error, recognised by its type name, is
                                    // reported with the promotion description; any other exception
                                    // shows its complete message. Either way the exception is
                                    // logged, the offer counts as not reached, and the reset of
                                    // the expression below is skipped.
                                    if (e.GetType().FullName.Contains("NCalc.EvaluationException"))
                                        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Buttons = MessageWindowButton.Ok, Image = MessageWindowImage.Error, Message = "Ocorreu um erro na montagem do filtro da promoção: " + promocao.DescPromocao + "." });
                                    else
                                        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Buttons = MessageWindowButton.Ok, Image = MessageWindowImage.Error, Message = e.GetCompleteExceptionMessage() + "." });
                                    
                                    Logging.Write(Logging.Event.Exception, e);
                                    promocao.PromotionReachead.IndicaPromocaoAtingida = false;
                                    continue;
                                }
                                SyntaxFilters = "";
                                conditions.Clear();

                            }
                            else
                            {
                                promocao.PromotionReachead.IndicaPromocaoAtingida = true;
                            }
                        }

                        // Caso a promoção não seja atingida.
                        if (!promocao.PromotionReachead.IndicaPromocaoAtingida)
                            continue;

                        // The effective discount is the fixed value or, when only a percentage is
                        // set, that share of the sale total. Example: 10% on a total of 250 gives
                        // 25. CheckPromoBenefits resets and recomputes ValorDescontoEfetivo, so
                        // this figure only feeds the compulsory deduction just below.
                        promocao.PorcentagemDesconto = pDiscount;
                        promocao.ValorDesconto = vDiscount;
                        promocao.ValorDescontoEfetivo = (vDiscount == 0 && pDiscount > 0) ? (_Source.ValorTotal / 100) * pDiscount : vDiscount;
                        promocao.ValorPontuacaoComissao = vValuePointCommision;
                        promocao.FatorPontuacaoComissao = vFactorPointCommission;

                        if (promocao.IndicaCompulsoria) _Sale -= promocao.ValorDescontoEfetivo;

                        // Added before the benefit check, so promotions rejected afterwards stay
                        // in the reached list and SetReceiptText can still find them.
                        _PromotionReachedList.Add(promocao.PromotionReachead);

                        ObservableCollection<AtendimentoItem> artigosDesconto = new ObservableCollection<AtendimentoItem>();
                        // CheckPromoBenefits fills artigosDesconto with the items that carry a
                        // discount. It may also set payments, gift counts and texts on the
                        // promotion. A false result drops the promotion.
                        if (promocao.PrmPromocaoTipoOfertaList.Count() > 0 && CheckPromoBenefits(promocao, verifyPayments, out artigosDesconto))
                        {
                            // A promotion that yields a promotional credit payment is accepted at
                            // once, without the item and total checks that follow.
                            if (promocao.ValorPagamentoCredito > 0 && !promocao.PagamentoCredito.IsNullOrEmpty() && promocao.PagamentoCredito.Count() > 0)
                            {
                                filtersemCheckHorario.Add(promocao);
                                continue;
                            }

                            // Items whose discount came out as zero are removed one at a time
                            // until none is left.
                            while (artigosDesconto.Count > 0 && artigosDesconto.Where(f => f.Desconto == 0).Count() > 0)
                            {
                                artigosDesconto.Remove(artigosDesconto.Where(f => f.Desconto == 0).FirstOrDefault());
                            }

                            // With no overall discount, items that would cost under one cent after
                            // their discount are dropped. Example: price 10 with a discount of 10
                            // is removed, while price 10 with a discount of 9.99 stays. Items
                            // without an id are keyed as Guid.Empty.
                            if (promocao.ValorDescontoEfetivo == 0)
                            {
                                List<Guid> removeDuplicado = new List<Guid>();

                                foreach (AtendimentoItem item in artigosDesconto)
                                {
                                    if ((item.Preco - item.Desconto) < (decimal)0.01)
                                        removeDuplicado.Add(item.IdAtendimentoItem ?? Guid.Empty);
                                }

                                foreach (Guid item in removeDuplicado)
                                {
                                    if (artigosDesconto.Where(f => f.IdAtendimentoItem == item).Count() > 0)
                                        artigosDesconto.Remove(artigosDesconto.Where(f => f.IdAtendimentoItem == item).FirstOrDefault());
                                }

                                if (removeDuplicado.Count() > 0)
                                    removeDuplicado.Clear();
                            }

                            // A discount larger than the sale total rejects the promotion.
                            if (_Source.ValorTotal < promocao.ValorDescontoEfetivo)
                                continue;

                            // Item discounts that add up to the whole total or more also reject
                            // it.
                            if (promocao.ValorDescontoEfetivo == 0 && artigosDesconto.Sum(f => f.Desconto) >= _Source.ValorTotal)
                                continue;

                            // A promotion with no discounted items and no discount is kept only
                            // when one of its offers has type 7, 8, 12 or 17.
                            if (artigosDesconto.Count == 0 && promocao.ValorDescontoEfetivo == 0 && promocao.PrmPromocaoTipoOfertaList.Where(f => NumberExtension.InList(f.LxTipoOferta, new byte[] { 7, 8, 12, 17 })).Count() == 0)
                                continue;


                            // Stored for the item discount section of the receipt text.
                            promocao.ArtigoItemDescontoList = artigosDesconto;

                            filtersemCheckHorario.Add(promocao);
                        }
                    }
                    List<PrmPromocao> compulsorias = filtersemCheckHorario.Where(it => it.IndicaCompulsoria && it.IndicaExclusiva).ToList();

                    // Caso sejam encontrado promoções com o campo "IndicaCompulsoria" como TRUE.
                    // Apenas a promoção com o valor de LxPrioridadePromocao mais alto será retornado.
                    if (compulsorias == null || compulsorias.Count() > 0)
                    {

                        // Obtendo todas as promoções que possuem as mesmas condições para retornar.
                        if (filtersemCheckHorario != null)
                            filtersemCheckHorario.Clear();

                        // All compulsory exclusive promotions at the top priority are kept.
                        // Example: priorities 3, 5 and 5 keep both promotions at 5 and drop
                        // everything else, including the non-compulsory ones.
                        byte Prioridade = compulsorias.Max(j => j.LxPrioridadePromocao);

                        foreach (PrmPromocao itemCo in compulsorias.Where(f => f.LxPrioridadePromocao == Prioridade))
                            filtersemCheckHorario.Add(itemCo);
                    }

                    OnDisplayStatusWindow(null);
                    return filtersemCheckHorario;
                }
            }
            return null;
        }

        /// <summary>
        /// Forwards the simulation request to Promo.CallsZalvirel and returns its response, without
        /// reading Source or any parameter.
        /// </summary>
        public ServiceClient.Promo.PromoResponse GetSimulatePromo(ServiceClient.Promo.PromoSimulate promo)
        {
            ServiceClient.Promo.PromoResponse resp = new ServiceClient.Promo.PromoResponse();
            resp = Promo.CallsZalvirel.GetPromoWebApiSimulate(promo);

            return resp;
        }
        /// <summary>
        /// Método responsável por marcar como finalizado a promoção
        /// </summary>
        /// <param name="vouchers"> Vouchers resultantes da promoção </param>
        public bool FinishPromo(out List<PromoVoucher> vouchers)
        {
            // vouchers stays null unless HABILITA_PROMO is on. With both HABILITA_PROMO and
            // HABILITA_PROMO_BOT on, both services are called. Exceptions from either are logged
            // and not rethrown, and the method returns true in every case.
            vouchers = null;

            if (Parameter.GetParameter<bool>("HABILITA_PROMO", false, true))
            {
                try
                {
                    bool resultado = Promo.Calls.FinishPromo(_Source, out vouchers);
                }
                catch (Exception ex)
                {
                    Logging.Write(Logging.Event.Exception, ex);
                }
            }

            if (Parameter.GetParameter<bool>("HABILITA_PROMO_BOT", false, true))
            {
                try
                {
                    Promo.CallsZalvirel.FinishPromo(_Source);
                }
                catch (Exception ex)
                {
                    Logging.Write(Logging.Event.Exception, ex);
                }
            }

            return true;
        }
        /// <summary>
        /// Always goes to Promo.CallsZalvirel, whatever the flags. Exceptions reach the caller.
        /// </summary>
        public bool CancelPromo(Atendimento atendimento)
        {
            Promo.CallsZalvirel.Cancel(atendimento);
            return true;
        }

        public bool VoucherValidate(string Voucher, out string DescVoucherMessage)
        {
            // The voucher code is written onto the sale before validation, so it stays on Source
            // even when the voucher is rejected. HABILITA_PROMO_BOT selects EnvioVoucher;
            // otherwise Promo.Calls validates the code as a coupon.
            Source.CodigoVoucher = Voucher;

            if (Parameter.GetParameter<bool>("HABILITA_PROMO_BOT"))
                return Promo.CallsZalvirel.EnvioVoucher(Source, out DescVoucherMessage);
            else
                return Promo.Calls.ValidaCupom(Source, out DescVoucherMessage);
        }

        public bool CustomerValidate(object currenteCustomer, string loja, int terminal, out object Cliente)
        {
            // Passes the customer, store and terminal straight to Calls.ValidaCustomer and returns
            // its result and output.
            return Calls.ValidaCustomer(currenteCustomer, loja, terminal, out Cliente);
        }

        public void ApplyPromoPayment(LxTipoPgtoEnum TipoPgto, LjvAtendimentoPgto payment)
        {
            PrmPromocao prm = new PrmPromocao();
        }

        /// <summary>
        /// Realiza a consulta da promoção e retorna a listagem de promoção
        /// </summary>
        public ObservableCollection<PrmPromocao> GetPromoSuggest()
        {
            // Chooses one source by flags: campaigns alone use CallsCampaign, and HABILITA_PROMO
            // alone uses Calls. With both of those off, HABILITA_PROMO_BOT uses CallsZalvirel.
            // With campaigns and HABILITA_PROMO both on, or nothing enabled, an empty collection
            // is returned. The branches dereference _Source, so a sale must be set.
            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs { Message = "Consultando promoções." });

            ObservableCollection<PrmPromocao> promocoes = new ObservableCollection<PrmPromocao>();

            if (Parameter.GetParameter<bool>("HABILITA_CAMPANHAS_RESHOP", false, true) && !Parameter.GetParameter<bool>("HABILITA_PROMO", false, true))
            {
                promocoes = CallsCampaign.GetPromotion(_Source, _Source._CurrentCustomer, _Source.CodLojaRef, Convert.ToInt32(_Source.CodTerminalRef), null);
            }
            else if (!Parameter.GetParameter<bool>("HABILITA_CAMPANHAS_RESHOP", false, true) && Parameter.GetParameter<bool>("HABILITA_PROMO", false, true))
                promocoes = Calls.GetPromoSuggest(_Source, _Source.CodLojaRef, Convert.ToInt32(_Source.CodTerminalRef));

            else if (!Parameter.GetParameter<bool>("HABILITA_CAMPANHAS_RESHOP", false, true) && !Parameter.GetParameter<bool>("HABILITA_PROMO", false, true) && Parameter.GetParameter<bool>("HABILITA_PROMO_BOT", false, true))
                promocoes = CallsZalvirel.GetPromoSuggest(_Source, _Source.CodLojaRef, Convert.ToInt32(_Source.CodTerminalRef));


            OnDisplayStatusWindow(null);

            return promocoes;
        }

        public ObservableCollection<PrmPromocao> GetSuggestedPromos()
        {
            // Builds a summary of active local promotions valid today. CheckPromoBenefits uses it
            // to tell the coupon service which promotion ids are active. The final order is newest
            // activation first, then oldest registration. Because LINQ ordering is stable, the
            // priority ordering survives only as the last tie-breaker.
            List<PrmPromocao> promoList = DatabaseModel.Connection.Table<PrmPromocao>().
                Where(promo => promo.IndicaInativo == false).OrderByDescending(promo => promo.LxPrioridadePromocao).ToList();

            ObservableCollection<PrmPromocao> promocoesFiltered = new ObservableCollection<PrmPromocao>(promoList.Where(it => it.DataAtivar.Date <= DateTime.Now.Date && it.DataDesativar >= DateTime.Now.Date)
                    .OrderByDescending(it => it.DataAtivar)
                    .ThenBy(it => it.DataCadastramento).ToList());

            ObservableCollection<PrmPromocao> promocoes = new ObservableCollection<PrmPromocao>();

            foreach (var promocao in promocoesFiltered)
            {
                // Only the first offer row of each promotion supplies the discount, commission,
                // minimum and receipt values. Promotions without offers are left out.
                var tipoOferta = DatabaseModel.Connection.Table<PrmPromocaoTipoOferta>().Where(tipo => tipo.IdPromocao == promocao.IdPromocao).FirstOrDefault();

                if (tipoOferta == null)
                    continue;

                decimal vDiscount = tipoOferta.ValorDesconto ?? 0;
                decimal pDiscount = tipoOferta.PorcentagemDesconto ?? 0;
                decimal vValuePointCommision = tipoOferta.ValorPontuacaoComissao ?? 0;
                decimal vFactorPointCommission = tipoOferta.FatorPontuacaoComissao ?? 0;

                string descricao = "";

                // A new PrmPromocao is built instead of returning the table row. Open-ended usage
                // dates become DateTime.MinValue and DateTime.MaxValue, a missing name falls back
                // to the description, and Mensagem starts empty.
                PrmPromocao promo = new PrmPromocao()
                {
                    DataAtivar = promocao.DataAtivar,
                    DataCadastramento = promocao.DataCadastramento,
                    DataDesativar = promocao.DataDesativar,
                    DescPromocao = promocao.DescPromocao,
                    NomePromocao = promocao.NomePromocao.IsNullOrEmpty() ? promocao.DescPromocao : promocao.NomePromocao,
                    FatorPontuacaoComissao = vFactorPointCommission,
                    FimUtilizacao = promocao.FimUtilizacao ?? DateTime.MaxValue,
                    IdPromocao = promocao.IdPromocao,
                    IndicaPromocaoPorCliente = promocao.IndicaPromocaoPorCliente,
                    IndicaExclusiva = promocao.IndicaExclusiva,
                    IndicaCompulsoria = promocao.IndicaCompulsoria,
                    InicioUtilizacao = promocao.InicioUtilizacao ?? DateTime.MinValue,
                    LxFiltroTipoLoja = promocao.LxFiltroTipoLoja,
                    LxFiltroTipoOperacao = promocao.LxFiltroTipoOperacao,
                    LxFiltroTipoPgto = promocao.LxFiltroTipoPgto,
                    LxPrioridadePromocao = promocao.LxPrioridadePromocao,
                    LxStatus = promocao.LxStatus,
                    PorcentagemDesconto = pDiscount,
                    TextoComprovante = tipoOferta.TextoComprovante,
                    ValorDesconto = vDiscount,
                    ValorMinimo = tipoOferta.ValorMinimo ?? 0,
                    ValorPontuacaoComissao = vValuePointCommision,
                    IdPromocaoGrupo = promocao.IdPromocaoGrupo,
                    Mensagem = descricao
                };

                if (promo != null)
                    promocoes.Add(promo);
            }

            return promocoes;
        }

        /// <summary>
        /// Computes the benefit of each offer of a reached promotion. Returns false when the
        /// promotion is not reached, when a multiple PercentualCrescente scale step exceeds the
        /// base, or when an Estoque offer finds no gift SKU. Otherwise it returns true, in some
        /// cases before later offers are processed.
        /// </summary>
        private bool CheckPromoBenefits(PrmPromocao promotion, bool verifyPayments, out ObservableCollection<AtendimentoItem> artigosDesconto)
        {

            // Reads the reach record left by GetCurrentPromos, so this must run after the
            // promotion's filters were evaluated in the same pass.
            PromotionFilterRechead promoReached = promotion.PromotionReachead;

            // artigosDesconto always leaves as this new collection, empty when no item qualifies.
            artigosDesconto = new ObservableCollection<AtendimentoItem>();

            if (!promoReached.IndicaPromocaoAtingida) return false;

            var qtdSKU = _Source.ItemList.GroupBy(prod => prod.IdArtigo).Select(grouped => new { Key = grouped.Key, Value = grouped.Sum(it => it.Qtde) });

            // _PurchaseValue accumulates the discounts of earlier single PercentualCrescente
            // offers without a scale, so each later percentage applies to what remains. Example: a
            // base of 200 and two offers of 10% give 20 and then 18.
            decimal _Discount = 0;
            decimal _PurchaseValue = 0;
            int _Quantity = 0;
            int _CountPromotionBrinde = 1;
            string _TextCoupom = "";

            Beltaro.OmniPOS.ServiceClient.PromotionClient svcPromotion = new ServiceClient.PromotionClient();
            ServiceClient.Promotion.PromocaoCupomResult resultReceipt = new ServiceClient.Promotion.PromocaoCupomResult();

            // Discards the figure computed by GetCurrentPromos. Each offer case below sets its
            // own, and types whose case never sets it leave 0.
            promotion.ValorDescontoEfetivo = 0;

            foreach (PrmPromocaoTipoOferta typeOffer in promotion.PrmPromocaoTipoOfertaList)
            {
                // Mensagem is rebuilt from this offer's receipt text and a numbered benefit line.
                // The number counts offers from 1, and "(Múltiplo)" appears when any offer of the
                // promotion is multiple. The benefit text is DescBeneficioPromocao, or
                // DescTipoOferta when that is empty.
                promotion.Mensagem = typeOffer.TextoComprovante + "\n\n<n>";
                promotion.Mensagem += $"   {_CountPromotionBrinde++}{(promotion.PrmPromocaoTipoOfertaList.Where(it => it.IndicaMultipla).Count() > 0 ? " (Múltiplo)" : "")} - {(typeOffer.DescBeneficioPromocao.IsNullOrEmpty() ? typeOffer.DescTipoOferta : typeOffer.DescBeneficioPromocao)}" + "\n";

                switch (typeOffer.LxTipoOferta)
                {
                    // The base for scale steps is ValorPagamento when positive, otherwise
                    // ValorTotal. In the multiple scale path, steps run from the smallest minimum
                    // up, and any step above the base rejects the promotion outright, so every
                    // step must be reached. Example: steps of 100 and 200 with a base of 150
                    // return false at the second step.
                    case (byte)LxPromotionType.PercentualCrescente:
                        if (typeOffer.IndicaMultipla)
                        {
                            if (typeOffer.PrmPromocaoEscalaValoresList != null && typeOffer.PrmPromocaoEscalaValoresList.Count() > 0)
                            {
                                foreach (PrmPromocaoEscalaValores escalaValue in typeOffer.PrmPromocaoEscalaValoresList.OrderBy(it => it.ValorMinimo))
                                {
                                    if ((_Source.ValorPagamento > 0 ? _Source.ValorPagamento : _Source.ValorTotal) < escalaValue.ValorMinimo) { return false; }

                                    // This comparison is strict, so a base equal to a step's
                                    // minimum passes the check above but earns nothing from that
                                    // step.
                                    if (((_Source.ValorPagamento > 0 ? _Source.ValorPagamento : _Source.ValorTotal) - _PurchaseValue) > escalaValue.ValorMinimo)
                                    {
                                        // The count is the whole number of step minimums in the
                                        // base. The discount is the step's fixed value, or its
                                        // percentage of the base less _PurchaseValue rounded to
                                        // cents, times that count; a higher step overwrites a
                                        // lower one. Example: base 250 and a step of 100 at 5%
                                        // give a count of 2 and a discount of 12.50 × 2 = 25.
                                        _Quantity = (int)((_Source.ValorPagamento > 0 ? _Source.ValorPagamento : _Source.ValorTotal) / escalaValue.ValorMinimo);

                                        // Aplica no valor de cada produto o percentual do desconto.
                                        _Discount = ((escalaValue.ValorDesconto ?? 0) > 0 ? escalaValue.ValorDesconto ?? 0 : Math.Round(((_Source.ValorPagamento > 0 ? _Source.ValorPagamento : _Source.ValorTotal) - _PurchaseValue) * ((escalaValue.PorcentagemDesconto ?? 0) / 100), 2)) * _Quantity;
                                        promotion.ValorDescontoEfetivo = _Discount;
                                    }
                                }
                                break;
                            }
                            else
                            {
                                // Without a scale, a multiple offer counts whole minimums in
                                // ValorTotal and falls back to ValorPagamento only when the total
                                // is zero, the opposite preference to the scale path. Example:
                                // total 350, minimum 100 and 10% give a count of 3 and a discount
                                // of 35 × 3 = 105.
                                if (typeOffer.ValorMinimo != null && typeOffer.ValorMinimo > 0)
                                {
                                    _Quantity = (int)((_Source.ValorTotal > 0 ? _Source.ValorTotal : _Source.ValorPagamento) / typeOffer.ValorMinimo);

                                    // Aplica no valor de cada produto o percentual do desconto.
                                    _Discount = ((typeOffer.ValorDesconto ?? 0) > 0 ? typeOffer.ValorDesconto ?? 0 : Math.Round((_Source.ValorTotal > 0 ? _Source.ValorTotal : _Source.ValorPagamento) * ((typeOffer.PorcentagemDesconto ?? 0) / 100), 2)) * _Quantity;
                                    promotion.ValorDescontoEfetivo = _Discount;
                                }
                                else
                                {
                                    // With no minimum, the percentage is multiplied by the count
                                    // reached in GetCurrentPromos, and any fixed value is added
                                    // once per count. Example: total 200, 5% and a fixed 3 with a
                                    // count of 2 give 20 + 6 = 26.
                                    promotion.ValorDescontoEfetivo = 0;

                                    if (typeOffer.PorcentagemDesconto != null)
                                        promotion.ValorDescontoEfetivo = _Source.ValorTotal * ((typeOffer.PorcentagemDesconto ?? 0) * promoReached.QtdPromocaoAtingida / 100);

                                    if (typeOffer.ValorDesconto != null)
                                        promotion.ValorDescontoEfetivo = promotion.ValorDescontoEfetivo + (promoReached.QtdPromocaoAtingida * (typeOffer.ValorDesconto ?? 0));
                                }
                            }
                        }
                        else
                        {
                            if (typeOffer.PrmPromocaoEscalaValoresList != null && typeOffer.PrmPromocaoEscalaValoresList.Count() > 0)
                            {
                                // Single offer with a scale: steps are tried from the largest
                                // minimum down, using the value minimum or, when absent, the
                                // quantity minimum. The first step met sets the discount. Example:
                                // steps of 100 at 5% and 300 at 10% with a base of 250 skip 300
                                // and give 12.50.
                                foreach (PrmPromocaoEscalaValores escalaValue in typeOffer.PrmPromocaoEscalaValoresList.OrderByDescending(it => it.ValorMinimo ?? it.QtdeMinima ?? 0))
                                {
                                    // There are three kinds of step. Value-only steps compare with
                                    // the base less _PurchaseValue, quantity-only steps compare
                                    // with the sale's pieces, and steps with both need both.
                                    if (escalaValue.ValorMinimo != null && escalaValue.QtdeMinima.IsNullOrEmpty())
                                    {
                                        if (((_Source.ValorPagamento > 0 ? _Source.ValorPagamento : _Source.ValorTotal) - _PurchaseValue) >= escalaValue.ValorMinimo)
                                        {
                                            _Discount = (escalaValue.ValorDesconto ?? 0) > 0 ? escalaValue.ValorDesconto ?? 0 : Math.Round(((_Source.ValorPagamento > 0 ? _Source.ValorPagamento : _Source.ValorTotal) - _PurchaseValue) * ((escalaValue.PorcentagemDesconto ?? 0) / 100), 2);

                                            promotion.ValorDescontoEfetivo = _Discount;
                                            break;
                                        }
                                    }
                                    else if ((escalaValue.QtdeMinima ?? 0) > 0 && escalaValue.ValorMinimo.IsNullOrEmpty())
                                    {
                                        if (_Source.ItemList.Sum(f => f.Qtde) >= escalaValue.QtdeMinima)
                                        {
                                            _Discount = (escalaValue.ValorDesconto ?? 0) > 0 ? escalaValue.ValorDesconto ?? 0 : Math.Round(((_Source.ValorPagamento > 0 ? _Source.ValorPagamento : _Source.ValorTotal) - _PurchaseValue) * ((escalaValue.PorcentagemDesconto ?? 0) / 100), 2);

                                            promotion.ValorDescontoEfetivo = _Discount;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        if (escalaValue.ValorMinimo != null && escalaValue.QtdeMinima != null)
                                        {
                                            if (_Source.ItemList.Sum(f => f.Qtde) >= escalaValue.QtdeMinima && ((_Source.ValorPagamento > 0 ? _Source.ValorPagamento : _Source.ValorTotal) - _PurchaseValue) >= escalaValue.ValorMinimo)
                                            {
                                                _Discount = (escalaValue.ValorDesconto ?? 0) > 0 ? escalaValue.ValorDesconto ?? 0 : Math.Round(((_Source.ValorPagamento > 0 ? _Source.ValorPagamento : _Source.ValorTotal) - _PurchaseValue) * ((escalaValue.PorcentagemDesconto ?? 0) / 100), 2);

                                                promotion.ValorDescontoEfetivo = _Discount;
                                                break;
                                            }
                                        }
                                    }
                                }
                                // Leaving here skips the plain percentage path below, so
                                // _PurchaseValue is not increased for scaled offers.
                                break;
                            }
                            // Without a scale, the discount is the promotion's own ValorDesconto,
                            // set from the last offer in GetCurrentPromos. When that is 0, it is
                            // the offer's percentage of the base less _PurchaseValue, rounded to
                            // cents.
                            promotion.ValorDescontoEfetivo = Math.Round(promotion.ValorDesconto == 0 ? ((_Source.ValorPagamento > 0 ? _Source.ValorPagamento : _Source.ValorTotal) - _PurchaseValue) * ((typeOffer.PorcentagemDesconto ?? 0) / 100) : promotion.ValorDesconto, 2);
                            _PurchaseValue += promotion.ValorDescontoEfetivo;
                        }
                        break;
                    case (byte)LxPromotionType.BrindeCompraMinimaCliente:
                        if (promoReached == null)
                            return true;

                        int _Quantity1Typeoffer = 0;

                        // Caso seja um artigo com valor do total da venda total da promoção.
                        //Promo_Brinde | Produto Único
                        foreach (PrmPromocaoArtigoBrinde artigoItem in typeOffer.PrmPromocaoArtigoBrindeList)
                        {
                            // Apenas pra produto
                            if (artigoItem.IdSku != null && artigoItem.IdSku != 0)
                            {
                                // Gift by SKU uses the sale lines of that SKU, cheapest first.
                                // With a scale, a copy of the cheapest line carries the SKU's
                                // total pieces. A single offer without a scale takes the cheapest
                                // line itself, and a multiple offer without a scale takes every
                                // line. Where a line itself is taken, discounts set later land on
                                // the sale's own item; discounts set on a copy stay on the copy.
                                IOrderedEnumerable<AtendimentoItem> skuItems = _Source.ItemList.Where(it => it.IdSku == artigoItem.IdSku).OrderBy(it => it.Preco);

                                if (skuItems != null && skuItems.Count() > 0)
                                {
                                    if (!typeOffer.IndicaMultipla || (typeOffer.PrmPromocaoEscalaValoresList != null && typeOffer.PrmPromocaoEscalaValoresList.Count() > 0))
                                    {
                                        if (typeOffer.PrmPromocaoEscalaValoresList != null && typeOffer.PrmPromocaoEscalaValoresList.Count() > 0)
                                        {
                                            AtendimentoItem atendItem = new AtendimentoItem();
                                            atendItem.CopyPropertiesFrom(skuItems.FirstOrDefault());

                                            atendItem.Qtde = skuItems.Sum(f => f.Qtde);

                                            artigosDesconto.Add(atendItem);
                                        }
                                        else
                                            artigosDesconto.Add(skuItems.FirstOrDefault());

                                        _Quantity1Typeoffer = (int)skuItems.FirstOrDefault().Qtde;
                                    }
                                    else
                                    {
                                        foreach (AtendimentoItem item in skuItems)
                                        {
                                            artigosDesconto.Add(item);
                                            _Quantity1Typeoffer = (int)item.Qtde;
                                        }
                                    }
                                }
                            }
                            // Apenas por Artigo
                            else if (artigoItem.IdArtigo != null && artigoItem.IdArtigo != 0)
                            {
                                // Gift by article follows the same pattern without the summed
                                // copy: the cheapest line, or every line for a multiple offer
                                // without a scale.
                                IOrderedEnumerable<AtendimentoItem> articleItems = _Source.ItemList.Where(it => it.IdArtigo == artigoItem.IdArtigo).OrderBy(it => it.Preco);

                                if (articleItems != null && articleItems.Count() > 0)
                                {
                                    if (!typeOffer.IndicaMultipla || (typeOffer.PrmPromocaoEscalaValoresList != null && typeOffer.PrmPromocaoEscalaValoresList.Count() > 0))
                                    {
                                        artigosDesconto.Add(articleItems.FirstOrDefault());
                                        _Quantity1Typeoffer = (int)articleItems.FirstOrDefault().Qtde;
                                    }
                                    else
                                    {
                                        foreach (AtendimentoItem item in articleItems)
                                        {
                                            artigosDesconto.Add(item);
                                            _Quantity1Typeoffer = (int)item.Qtde;
                                        }
                                    }
                                }
                            }
                            else if (artigoItem.IdAtributo != null && artigoItem.IdAtributo != 0)
                            {
                                int attributeId = 0;
                                int articleId = 0;

                                // Gift by attribute: with a multiple offer or a scale, every line
                                // whose article has the attribute is copied, cheapest first. The
                                // running piece total replaces the promotion's reached count, and
                                // IndicaMenorValor stops after the first match. Otherwise the
                                // cheapest line of each distinct SKU is copied when its article
                                // has the attribute, counting one per SKU.
                                if (typeOffer.IndicaMultipla || (typeOffer.PrmPromocaoEscalaValoresList != null && typeOffer.PrmPromocaoEscalaValoresList.Count() > 0))
                                {
                                    foreach (AtendimentoItem item in _Source.ItemList.OrderBy(it => it.Preco))
                                    {
                                        attributeId = artigoItem.IdAtributo ?? 0;
                                        articleId = item.IdArtigo;

                                        AtendimentoItem atendItem = new AtendimentoItem();
                                        atendItem.CopyPropertiesFrom(item);

                                        CatArtigoAtributoModel attribute = (CatArtigoAtributoModel)ModelBase<CatArtigoAtributoModel>.Query<CatArtigoAtributoModel>(att => att.IdAtributo == attributeId && att.IdArtigo == articleId).FirstOrDefault();

                                        if (attribute != null)
                                        {
                                            artigosDesconto.Add(atendItem);

                                            _Quantity1Typeoffer += (int)atendItem.Qtde;
                                            promoReached.QtdPromocaoAtingida = _Quantity1Typeoffer;
                                            if (promotion.IndicaMenorValor) break;
                                        }
                                        else
                                            continue;
                                    }
                                }
                                else
                                {
                                    IEnumerable<int> distinct = _Source.ItemList.Select(f => f.IdSku).Distinct();

                                    foreach (int item in distinct)
                                    {
                                        AtendimentoItem atendItem = new AtendimentoItem();
                                        AtendimentoItem cheapest = _Source.ItemList.Where(f => f.IdSku == item).OrderBy(it => it.Preco).FirstOrDefault();
                                        atendItem.CopyPropertiesFrom(cheapest);

                                        attributeId = artigoItem.IdAtributo ?? 0;
                                        articleId = atendItem.IdArtigo;

                                        CatArtigoAtributoModel attribute = (CatArtigoAtributoModel)ModelBase<CatArtigoAtributoModel>.Query<CatArtigoAtributoModel>(att => att.IdAtributo == attributeId && att.IdArtigo == articleId).FirstOrDefault();

                                        if (attribute != null)
                                        {
                                            artigosDesconto.Add(atendItem);

                                            _Quantity1Typeoffer += 1;
                                        }
                                        else
                                            continue;
                                    }
                                }
                            }
                        }

                        // Verificação de quantidades de descontos que serão atribuídas.
                        decimal _Quantity2Typeoffer = 0;
                        // i is the number of units still to be discounted, starting from the
                        // reached count; only multiple offers use it up. Items are visited
                        // cheapest first, with larger quantities first among equal prices, so the
                        // units go to the cheapest goods.
                        int i = promoReached.QtdPromocaoAtingida;

                        // Ordenando por preço para obter o mais barato (que não tenha sido participado de outra promo de desconto).
                        foreach (AtendimentoItem artigo in artigosDesconto.OrderBy(it => it.Preco).ThenByDescending(it => it.Qtde))
                        {
                            if (i > 0)
                            {
                                _Quantity2Typeoffer = artigo.Qtde;

                                if (!typeOffer.IndicaMultipla)
                                    _Quantity2Typeoffer = 1;

                                // _n is the number of units of this line that get the discount, at
                                // most i. When fewer units remain than the line holds, the reached
                                // count is above 1 and the offer type is not 2, the fraction i
                                // divided by the line quantity is used instead.
                                decimal _n = (int)(((decimal)i >= _Quantity2Typeoffer) ? _Quantity2Typeoffer : i);

                                //Caso a quantidade eleita com direito a desconto for maior que a quantidade atigida no item mais barato.
                                if (((decimal)i < _Quantity2Typeoffer && promoReached.QtdPromocaoAtingida > 1) && typeOffer.LxTipoOferta != 2)
                                    _n = (decimal)i / _Quantity2Typeoffer;

                                artigo.DescontoAplicado = true;


                                // The fixed or percentage discount is scaled by _n over the line
                                // quantity and kept only when it is below the price; otherwise it
                                // is set to 0. DescontoAplicado is set either way. Example: a
                                // multiple offer at 50% with a count of 3 gives a line of 2 at 40
                                // a discount of 40 × 0.5 × 2 / 2 = 20, leaving 1 unit; a line of 1
                                // at 60 then gets 30.
                                if (typeOffer.ValorDesconto > 0)
                                {
                                    decimal DescontoAplicado = (typeOffer.ValorDesconto ?? 0) * _n / _Quantity2Typeoffer;

                                    if (DescontoAplicado < artigo.Preco)
                                        artigo.Desconto = DescontoAplicado;
                                    else
                                        artigo.Desconto = 0;
                                }
                                else if (typeOffer.PorcentagemDesconto > 0)
                                {
                                    decimal DescontoAplicado = (artigo.Preco * (typeOffer.PorcentagemDesconto ?? 0)) / 100 * _n / _Quantity2Typeoffer;

                                    if (DescontoAplicado < artigo.Preco)
                                        artigo.Desconto = DescontoAplicado;
                                    else
                                        artigo.Desconto = 0;
                                }


                                // Caso a promoção seja do tipo lote
                                if (!typeOffer.IndicaMultipla)
                                {
                                    // For a single offer the line quantity was forced to 1, so
                                    // every eligible line gets the full discount, which is then
                                    // spread per unit while i never decreases. Example: a fixed 10
                                    // on a line of 2 pieces gives 10, then 5 per unit.
                                    artigo.Desconto = artigo.Desconto / artigo.Qtde;
                                    continue;
                                }
                                else
                                    i = i - (int)_Quantity2Typeoffer;
                            }
                        }

                        // A scale, when present, overrides the discounts above. Steps run from the
                        // largest minimum down, and the first step met gives every eligible item
                        // its fixed value or a rounded percentage of the price of the sale's first
                        // line of that SKU. With IndicaMenorValor only the cheapest item is
                        // discounted, and the value is divided by its quantity.
                        if (typeOffer.PrmPromocaoEscalaValoresList != null && typeOffer.PrmPromocaoEscalaValoresList.Count() > 0)
                        {
                            foreach (PrmPromocaoEscalaValores escalaValue in typeOffer.PrmPromocaoEscalaValoresList.OrderByDescending(it => it.ValorMinimo ?? it.QtdeMinima ?? 0))
                            {
                                // Value-only steps compare the eligible items' price times
                                // quantity. Quantity-only steps compare their pieces. Steps with
                                // both compare the pieces and the base less _PurchaseValue.
                                if (escalaValue.ValorMinimo != null && escalaValue.QtdeMinima.IsNullOrEmpty())
                                {
                                    if (artigosDesconto.Sum(v => (v.Preco * v.Qtde)) >= escalaValue.ValorMinimo)
                                    {
                                        foreach (AtendimentoItem item in artigosDesconto.OrderBy(it => it.Preco).ThenByDescending(it => it.Qtde))
                                        {
                                            item.Desconto = (escalaValue.ValorDesconto ?? 0) > 0 ? escalaValue.ValorDesconto ?? 0 : Math.Round((_Source.ItemList.Where(f => f.IdSku == item.IdSku).FirstOrDefault().Preco * ((escalaValue.PorcentagemDesconto ?? 0) / 100)), 2);

                                            item.DescontoAplicado = true;

                                            if (promotion.IndicaMenorValor)
                                            {
                                                item.Desconto = item.Desconto / item.Qtde;
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                                else if ((escalaValue.QtdeMinima ?? 0) > 0 && escalaValue.ValorMinimo.IsNullOrEmpty())
                                {
                                    if (artigosDesconto.Sum(f => f.Qtde) >= escalaValue.QtdeMinima)
                                    {
                                        foreach (AtendimentoItem item in artigosDesconto.OrderBy(it => it.Preco).ThenByDescending(it => it.Qtde))
                                        {
                                            item.Desconto = (escalaValue.ValorDesconto ?? 0) > 0 ? escalaValue.ValorDesconto ?? 0 : Math.Round((_Source.ItemList.Where(f => f.IdSku == item.IdSku).FirstOrDefault().Preco * ((escalaValue.PorcentagemDesconto ?? 0) / 100)), 2);

                                            item.DescontoAplicado = true;

                                            if (promotion.IndicaMenorValor)
                                            {
                                                item.Desconto = item.Desconto / item.Qtde;
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                                else
                                {
                                    if (escalaValue.ValorMinimo != null && escalaValue.QtdeMinima != null)
                                    {
                                        if (artigosDesconto.Sum(f => f.Qtde) >= escalaValue.QtdeMinima && ((_Source.ValorPagamento > 0 ? _Source.ValorPagamento : _Source.ValorTotal) - _PurchaseValue) >= escalaValue.ValorMinimo)
                                        {
                                            foreach (AtendimentoItem item in artigosDesconto.OrderBy(it => it.Preco).ThenByDescending(it => it.Qtde))
                                            {
                                                item.Desconto = (escalaValue.ValorDesconto ?? 0) > 0 ? escalaValue.ValorDesconto ?? 0 : Math.Round((_Source.ItemList.Where(f => f.IdSku == item.IdSku).FirstOrDefault().Preco * ((escalaValue.PorcentagemDesconto ?? 0) / 100)), 2);

                                                item.DescontoAplicado = true;
                                                if (promotion.IndicaMenorValor)
                                                {
                                                    item.Desconto = item.Desconto / item.Qtde;
                                                    break;
                                                }
                                            }
                                            break;
                                        }

                                    }
                                }
                            }
                        }
                        break;
                    case (byte)LxPromotionType.Desconto:
                        // Without a promotional code on the sale the method returns true at once,
                        // so any later offers of this promotion are not processed.
                        if (_Source.CodigoPromocional.IsNullOrEmpty())
                            return true;

                        // Asks the coupon service about the code, passing the ids of the active
                        // local promotions from GetSuggestedPromos.
                        ServiceClient.Promotion.PromocaoCupomResult retorno = svcPromotion.ConsultaCupom(new ServiceClient.Promotion.PromotionConsultaCupom
                        {
                            CodigoCupom = _Source.CodigoPromocional,
                            IdPromocoesAtivas = GetSuggestedPromos().Select(it => it.IdPromocao).ToList()
                        });

                        if (retorno.Resultado)
                        {
                            // The coupon counts for this promotion only when the service lists its
                            // id. The discount is then the offer's fixed value or, when that is
                            // zero, its percentage of the total. Example: 8% on 250 gives 20.
                            promotion.IndicaCupomValido = retorno.IdPromocoesDisponiveis.Contains(promotion.IdPromocao);

                            if (promotion.IndicaCupomValido)
                                promotion.ValorDescontoEfetivo = (typeOffer.ValorDesconto ?? 0) == 0 && typeOffer.PorcentagemDesconto > 0 ? _Source.ValorTotal / 100 * (typeOffer.PorcentagemDesconto ?? 0) : typeOffer.ValorDesconto ?? 0;
                        }
                        else
                        {
                            // On failure the service's error lines are joined, and MensagemRetorno
                            // is shown instead when present. The code is then cleared from the
                            // sale, so promotions checked later in the same pass take the no-code
                            // path.
                            string errorMessage = "";
                            if (!retorno.MensagemErro.IsNullOrEmpty())
                            {
                                foreach (string mess in retorno.MensagemErro)
                                    errorMessage += $"{mess}" + "\n";
                            }

                            OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Error, Buttons = MessageWindowButton.Ok, Message = retorno.MensagemRetorno.IsNullOrEmpty() ? errorMessage : retorno.MensagemRetorno });
                            _Source.CodigoPromocional = "";
                        }
                        break;
                    case (byte)LxPromotionType.Bonus:
                        //Cupom ixrano
                        break;
                    case (byte)LxPromotionType.Indiferente:
                        //Cupom Acúmulo (Estando presa a regras)
                        break;
                    case (byte)LxPromotionType.PagamentoFidelidade:
                        // Turns the offer's fixed value into one promotional payment line: a
                        // single paid installment due now, with no change, titled PRM plus the
                        // promotion id. Example: promotion 15 gives PRM15. GetCurrentPromos
                        // accepts the promotion as soon as this credit value is positive.
                        promotion.ValorPagamentoCredito = typeOffer.ValorDesconto ?? 0;
                        ObservableCollection<LjvAtendimentoPgto> PagamentoCredito = new ObservableCollection<LjvAtendimentoPgto>() {
                                new LjvAtendimentoPgto
                                {
                                    IdAtendimentoPgto = Guid.NewGuid(),
                                    Vencimento = DateTime.Now,
                                    Valor = promotion.ValorPagamentoCredito,
                                    Parcela = 1,
                                    ValorPago = promotion.ValorPagamentoCredito,
                                    LxIdTipoPgto = (byte)LxTipoPgtoEnum.PROMOCIONAL,
                                    NumeroTitulo = "PRM" + promotion.IdPromocao,
                                    IdPromocao = promotion.IdPromocao,
                                    Troco = 0,
                                    PgtoPromocional = true
                                }
                            };

                        promotion.PagamentoCredito = PagamentoCredito;
                        break;
                    case (byte)LxPromotionType.VoucherTroca:
                        //Troca
                        break;
                    case (byte)LxPromotionType.BonusEspecialVendedor:
                        break;
                    case (byte)LxPromotionType.Estoque:
                        ObservableCollection<PrmPromocaoOfferingSku> offeringList = new ObservableCollection<PrmPromocaoOfferingSku>();
                        // TIPO_ESTOQUE_NEGATIVO selects the stock rule. For 2 or 3, a SKU is
                        // offered when its stock minus the required pieces is not negative.
                        // Otherwise it needs a positive price and either positive stock or the
                        // ConsideraSempre setting on a non-compulsory promotion.
                        int typeCheckStock = Parameter.GetParameter<int>("TIPO_ESTOQUE_NEGATIVO");
                        foreach (PrmPromocaoArtigoBrinde item in typeOffer.PrmPromocaoArtigoBrindeList)
                        {
                            if (item.IdSku != null && item.IdSku != 0)
                            {
                                int skuId = item.IdSku.Value;

                                CatVwSku product = CatVwSku.GetProduct(skuId, DatabaseModel.IdTabPrecoPadrao, null, false) as CatVwSku;

                                if (product == null)
                                    continue;

                                if (NumberExtension.InList(typeCheckStock, new int[2] { 2, 3 }))
                                {
                                    decimal result;
                                    // The ?? applies to the whole difference, so with no required
                                    // pieces the result becomes 0 and the SKU is offered.
                                    result = ((decimal)product.StkSaldoQtde) - item.QtdePecas ?? 0;

                                    if (result >= 0)
                                        offeringList.Add(new PrmPromocaoOfferingSku() { IdPromocao = promotion.IdPromocao, QtdOffering = item.QtdePecas ?? 1, Sku = product });

                                }
                                else if (product.Preco > 0 && (product.StkSaldoQtde > 0 || typeCheckStock == (int)LxCheckStock.ConsideraSempre && !typeOffer.PrmPromocaoRef.IndicaCompulsoria))
                                {
                                    offeringList.Add(new PrmPromocaoOfferingSku() { IdPromocao = promotion.IdPromocao, QtdOffering = item.QtdePecas ?? 1, Sku = product });
                                }
                            }
                            else if (item.IdArtigo != null && item.IdArtigo != 0)
                            {
                                // Gift by article offers every SKU of the article that passes the
                                // stock rule.
                                foreach (CatSku catSku in ModelBase<CatSkuModel>.Query<CatSku>(it => it.IdArtigo == item.IdArtigo))
                                {
                                    int skuId = catSku.IdSku;

                                    CatVwSku product = CatVwSku.GetProduct(skuId, DatabaseModel.IdTabPrecoPadrao, null, false) as CatVwSku;

                                    if (product == null)
                                        continue;

                                    if (NumberExtension.InList(typeCheckStock, new int[2] { 2, 3 }))
                                    {
                                        decimal result;
                                        result = ((decimal)product.StkSaldoQtde) - item.QtdePecas ?? 0;

                                        if (result >= 0)
                                            offeringList.Add(new PrmPromocaoOfferingSku() { IdPromocao = promotion.IdPromocao, QtdOffering = item.QtdePecas ?? 1, Sku = product });

                                    }
                                    else if (product.Preco > 0 && (product.StkSaldoQtde > 0 || typeCheckStock == (int)LxCheckStock.ConsideraSempre && !typeOffer.PrmPromocaoRef.IndicaCompulsoria))
                                    {
                                        offeringList.Add(new PrmPromocaoOfferingSku() { IdPromocao = promotion.IdPromocao, QtdOffering = item.QtdePecas ?? 1, Sku = product });
                                    }
                                }
                            }
                            else if (item.IdAtributo != null && item.IdAtributo != 0)
                            {
                                // Gift by attribute goes through every article that has the
                                // attribute and each of that article's SKUs.
                                ObservableCollection<CatArtigoAtributo> attrs = ModelBase<CatArtigoAtributoModel>.Query<CatArtigoAtributo>(att => att.IdAtributo == item.IdAtributo);

                                foreach (CatArtigoAtributo art in attrs)
                                {

                                    foreach (CatSku catSku in ModelBase<CatSkuModel>.Query<CatSku>(it => it.IdArtigo == art.IdArtigo))
                                    {
                                        int skuId = catSku.IdSku;

                                        CatVwSku product = CatVwSku.GetProduct(skuId, DatabaseModel.IdTabPrecoPadrao, null, false) as CatVwSku;

                                        if (product == null)
                                            continue;

                                        if (NumberExtension.InList(typeCheckStock, new int[2] { 2, 3 }))
                                        {
                                            decimal result;
                                            result = ((decimal)product.StkSaldoQtde) - item.QtdePecas ?? 0;

                                            if (result >= 0)
                                                offeringList.Add(new PrmPromocaoOfferingSku() { IdPromocao = promotion.IdPromocao, QtdOffering = item.QtdePecas ?? 1, Sku = product });

                                        }
                                        else if (product.Preco > 0 && (product.StkSaldoQtde > 0 || typeCheckStock == (int)LxCheckStock.ConsideraSempre && !typeOffer.PrmPromocaoRef.IndicaCompulsoria))
                                        {
                                            offeringList.Add(new PrmPromocaoOfferingSku() { IdPromocao = promotion.IdPromocao, QtdOffering = item.QtdePecas ?? 1, Sku = product });
                                        }
                                    }
                                }
                            }

                            // The gift row is flagged when the list gathered for this offer so
                            // far, across all gift rows processed, is not empty.
                            if (offeringList == null || offeringList.Count == 0)
                                continue;
                            else
                                item.IndicaOfertaSku = true;

                        }

                        // The offer keeps the offered SKUs. Its gift count is the sum of offered
                        // pieces under stock rules 2 and 3, otherwise the reached count. The
                        // method returns right after, so later offers are not processed, and the
                        // result is true only when some gift row was flagged.
                        typeOffer.OfferingList = offeringList;

                        if (NumberExtension.InList(typeCheckStock, new int[2] { 2, 3 }))
                            typeOffer.QtdeBrindeCupom = offeringList.Sum(it => it.QtdOffering);
                        else
                            typeOffer.QtdeBrindeCupom = promoReached.QtdPromocaoAtingida;

                        return typeOffer.PrmPromocaoArtigoBrindeList.Where(it => it.IndicaOfertaSku).Count() > 0;
                    case (byte)LxPromotionType.BrindeCompraMultiplaTerceiro:
                        // Sets the gift count to the reached count and replaces the promotion's
                        // receipt text with a heading and the {BRINDETERCEIRO} token. Without
                        // third-party gifts nothing changes.
                        if (typeOffer.PrmPromocaoBrindeTerceiroList.Count() > 0)
                        {
                            typeOffer.QtdeBrindeCupom = promoReached.QtdPromocaoAtingida;

                            _TextCoupom = "<b>Brinde terceiro:</b>\n<n>";

                            _TextCoupom += "{BRINDETERCEIRO}";

                            promotion.TextoComprovante = _TextCoupom;
                        }
                        break;
                    case (byte)LxPromotionType.ParticipacaoSorteio:
                        break;
                    case (byte)LxPromotionType.BonusMinimoCliente:
                        break;
                    case (byte)LxPromotionType.PromotionalCoupon:
                        break;
                    case (byte)LxPromotionType.PontuacaoHistortica:
                        // Copies the commission point factor and value to the effective fields. No
                        // discount is set, so the effective discount stays 0.
                        promotion.FatorPontuacaoEfetivo = promotion.FatorPontuacaoComissao;
                        promotion.ValorPontuacaoEfetivo = promotion.ValorPontuacaoComissao;
                        //Cupom desconto fator de recompra
                        break;
                    case (byte)LxPromotionType.DividirFidelidadeVougualcliente:
                        //Dividir fidelidade - Vou junto com o cliente
                        break;
                    case (byte)LxPromotionType.DividirFidelidadeEuPremiadaVouJunto:
                        //Dividir fidelidade - Sou premiada e vou no lugar do cliente
                        break;
                    case (byte)LxPromotionType.DividirFidelidadeVouNoLugarDoCliente:
                        //Dividir fidelidade - Vou no lugar do cliente
                        break;
                    case (byte)LxPromotionType.VoucherPerda:
                        // Cupom de perda
                        break;
                    case (byte)LxPromotionType.Brinde:
                        // Gift coupons with a scale: a multiple offer counts whole first-step
                        // minimums in the total. A single offer takes the count of the last step,
                        // in list order, whose minimum the total reaches. Example: steps [100 → 1,
                        // 300 → 2] with a total of 350 give 2, but listed as [300 → 2, 100 → 1]
                        // they give 1.
                        if (typeOffer.PrmPromocaoEscalaValoresList != null && typeOffer.PrmPromocaoEscalaValoresList.Count() > 0)
                        {
                            if (typeOffer.IndicaMultipla)
                            {
                                typeOffer.QtdeBrindeCupom = (int)(_Source.ValorTotal / (typeOffer.PrmPromocaoEscalaValoresList[0].ValorMinimo ?? 0));
                            }
                            else
                            {
                                foreach (PrmPromocaoEscalaValores rules in typeOffer.PrmPromocaoEscalaValoresList)
                                {
                                    if (_Source.ValorTotal >= rules.ValorMinimo)
                                        typeOffer.QtdeBrindeCupom = rules.QtdeBrindeCupom ?? 0;
                                }
                            }
                        }
                        else
                        {
                            // Without a scale, the stored count is multiplied by the reached count
                            // for a multiple offer when reach entries exist. Lacking entries, it
                            // is multiplied by the whole number of minimums in the total. A count
                            // of 0 then becomes 1.
                            if (promoReached != null && promoReached.ItemReachedList != null && promoReached.ItemReachedList.Count > 0)
                                typeOffer.QtdeBrindeCupom = typeOffer.QtdeBrindeCupom * (typeOffer.IndicaMultipla ? promoReached.QtdPromocaoAtingida : 1);
                            else if (typeOffer.ValorMinimo > 0 && typeOffer.IndicaMultipla)
                                typeOffer.QtdeBrindeCupom = typeOffer.QtdeBrindeCupom * (int)((_Source.ValorTotal > 0 ? _Source.ValorTotal : _Source.ValorPagamento) / typeOffer.ValorMinimo);
                        }

                        if (typeOffer.QtdeBrindeCupom == 0)
                            typeOffer.QtdeBrindeCupom = 1;

                        // The offer's own text is edited in place: a leading newline is added, the
                        // validity date tokens become bold short dates, and each replacement
                        // appends a newline. {PINCODE} becomes a token numbered by offer id, for
                        // example {PINCODE12} for offer 12. Calling again adds another leading
                        // newline.
                        typeOffer.TextoComprovante = "\n" + typeOffer.TextoComprovante;
                        typeOffer.TextoComprovante = typeOffer.TextoComprovante.Replace("{DATA_VALIDADE_INICIO}", $"<b>{promotion.DataAtivar.ToString("d")}</b>") + "\n";
                        typeOffer.TextoComprovante = typeOffer.TextoComprovante.Replace("{DATA_VALIDADE_FIM}", $"<b>{promotion.DataDesativar.ToString("d")}</b>") + "\n";
                        _TextCoupom = typeOffer.TextoComprovante.Replace("{PINCODE}", "{PINCODE" + typeOffer.IdPrmPromocaoTipoOferta + "}");

                        if (typeOffer.QtdeBrindeCupom > 0)
                            _TextCoupom = _TextCoupom + $"<b>Quantidade PinCode:</b> " + typeOffer.QtdeBrindeCupom + "\n";

                        // The offer text plus the pin count line is appended to the promotion's
                        // receipt text.
                        promotion.TextoComprovante += _TextCoupom;
                        break;
                }
            }

            // Reached after all offers unless a case returned earlier.
            return true;
        }

        private bool SetReceiptText(PrmPromocao promotion)
        {
            // Builds the receipt text for one promotion. The reach record comes from the last
            // GetCurrentPromos call and must match the promotion and the sale and be marked
            // reached. When none is found, the product section is left out.
            PromotionFilterRechead promoReached = _PromotionReachedList.Where(it => it.IdPromocao == promotion.IdPromocao && it.IdAtendimento == _Source.IdAtendimento && it.IndicaPromocaoAtingida).FirstOrDefault();

            string receipt = "                   <b>PROMOÇÃO</b>                            \n\n<t><n>";
            receipt = receipt + "<b>Código da loja:</b> " + _Source.CodLojaRef + "\n<n>";
            receipt = receipt + "<b>Doc fiscal ...:</b> " + _Source.Coo.ToString() + " - <b>PDV:</b> " + _Source.CodTerminalRef + "\n<n>";
            receipt = receipt + "<b>Data emissão .:</b> " + DateTime.Now.ToString("d") + "\n\n<n>";
            receipt += "****************************************\n<n>";
            receipt = receipt + "<b>" + promotion.DescPromocao + "</b>\n<n>";
            receipt += "****************************************\n\n<n>";

            // TextoComprovanteEfetivo keeps only this header; everything after it is added only to
            // the local text.
            promotion.TextoComprovanteEfetivo = receipt;

            IEnumerable<PromotionItemRechead> products = promoReached == null
                ? Enumerable.Empty<PromotionItemRechead>()
                : promoReached.ItemReachedList.Where(it => it.IndicaFiltrado && it.LxFiltro == LxFilterPromotion.Produto);

            if (promoReached != null && products.Count() > 0)
            {
                receipt += "<b>Produtos participantes:</b>\n<n>";

                // Each participating product entry does a catalogue lookup by SKU to get its code
                // and description.
                foreach (PromotionItemRechead product in products.Distinct())
                {
                    int? skuId = product.IdSku;
                    CatVwSkuModel sku = ModelBase<CatVwSkuModel>.Query<CatVwSkuModel>(it => it.IdSku == skuId).FirstOrDefault();

                    receipt = receipt + "   " + sku.CodSku + " - " + sku.DescSku + "\n<n>";
                }

                receipt += "\n<n>";
            }

            // The benefit section reuses the Mensagem set by CheckPromoBenefits, and {BRINDE} is
            // added when any offer has gift articles. Mensagem is overwritten at the end, so this
            // should run once, after the benefits were computed.
            if (!promotion.Mensagem.IsNullOrEmpty())
            {
                receipt += "<b>Benefício(s):</b>\n<n>";
                receipt = receipt + promotion.Mensagem + "\n<n>";

                if (promotion.PrmPromocaoTipoOfertaList.Where(it => it.PrmPromocaoArtigoBrindeList != null && it.PrmPromocaoArtigoBrindeList.Count() > 0).Count() > 0)
                    receipt += "{BRINDE}";
            }

            if (promotion.IndicaCupomValido)
                receipt += string.Format("\nCupom de desconto utilizado: \"<b>{0}\".</b>\n<n>", _Source.CodigoPromocional);

            // Item discounts list each discounted item's code, quantity and discount, formatted as
            // currency in the current culture.
            if (promotion.ArtigoItemDescontoList != null && promotion.ArtigoItemDescontoList.Count() > 0)
            {
                receipt += "\n<b>Desconto no item: </b>\n";

                foreach (AtendimentoItem item in promotion.ArtigoItemDescontoList)
                {
                    int skuId = item.IdSku;
                    CatVwSkuModel sku = ModelBase<CatVwSkuModel>.Query<CatVwSkuModel>(it => it.IdSku == skuId).FirstOrDefault();

                    receipt = receipt + "   " + sku.CodSku + " - " + sku.DescSku + "\n<n>";
                    receipt = receipt + item.Qtde.ToString() + " - " + sku.DescSku + " --> " + item.Desconto.ToString("c") + "\n<n>";
                }
            }

            if (promotion.ValorDescontoEfetivo > 0)
                receipt = receipt + "\n<b>Desconto total: </b>" + promotion.ValorDescontoEfetivo.ToString("c") + "\n<n>";

            // The full receipt, followed by the promotion's receipt text and the <cutpaper/> tag,
            // replaces Mensagem.
            promotion.Mensagem = receipt + promotion.TextoComprovante + "<cutpaper/>";

            return true;
        }

        /// <summary>
        /// Requests pin codes from the promotion service after a reachability check, showing
        /// progress and errors along the way. It returns null whenever no codes come back.
        /// </summary>
        public List<string> GetPinCode(int qtd, PrmPromocao promotion, out bool offline)
        {
            Beltaro.OmniPOS.ServiceClient.PromotionClient svcPromotion = new ServiceClient.PromotionClient();
            ServiceClient.Promotion.PromocaoCupomResult resultReceipt = new ServiceClient.Promotion.PromocaoCupomResult();

            // The terminal id is looked up locally from the sale's terminal code, and the first
            // match is used.
            int terminal = LjvTerminal.Query<LjvTerminal>(it => it.CodTerminal == _Source.CodTerminalRef).FirstOrDefault().IdTerminal;

            // Requests qtd pin codes for the promotion, tied to the sale's Coo, store, customer id
            // and terminal id.
            Beltaro.OmniPOS.ServiceClient.Promotion.PromotionImprimePinCode printPinCode = new ServiceClient.Promotion.PromotionImprimePinCode()
            {
                IdPromocao = promotion.IdPromocao,
                Quantidade = qtd,
                COO = Convert.ToInt64(_Source.Coo),
                IdLoja = _Source.IdLoja,
                IdCrmPfj = _Source.IdCrmPfj,
                IdTerminal = terminal
            };

            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Clock, Message = "Verificando o serviço, aguarde..." });
            // offline is true only when the service check fails. Every later return leaves it
            // false, so a null result with offline false means the service answered without codes.
            offline = !svcPromotion.CheckService();
            OnDisplayStatusWindow(null);

            if (offline)
            {
                OnDisplayStatusWindow(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Warning, Message = "O serviço está offline, tente novamente.", Buttons = MessageWindowButton.Ok });
                return null;
            }

            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Clock, Message = "Consultando PinCode, aguarde..." });
            resultReceipt = svcPromotion.ImprimirCupom(printPinCode);
            OnDisplayStatusWindow(null);

            // Success returns the service's PinCodes. Otherwise the error lines joined by CRLF are
            // shown first, then MensagemRetorno, then a generic no-pin warning, and null is
            // returned.
            if (resultReceipt.Resultado)
                return resultReceipt.PinCodes;
            else
            {
                if (resultReceipt.MensagemErro != null && resultReceipt.MensagemErro.Count() > 0)
                {
                    string errorMessage = "";
                    foreach (string message in resultReceipt.MensagemErro)
                        errorMessage = errorMessage + message + "\r\n";

                    OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Error, Buttons = MessageWindowButton.Ok, Message = errorMessage });
                    return null;
                }
                else if (resultReceipt.MensagemRetorno != null)
                    OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Error, Buttons = MessageWindowButton.Ok, Message = resultReceipt.MensagemRetorno });
                else
                    OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Image = MessageWindowImage.Warning, Buttons = MessageWindowButton.Ok, Message = "Não há PinCode disponível." });

                return null;
            }
        }

        private string GetSyntaxOperator(byte LxOperador)
        {
            // Maps a filter operator code to NCalc text; unknown codes give an empty string.
            // NotAbreParentesis yields && ( and NotFechaParentesis yields ) &&, with no negation
            // in either.
            switch (LxOperador)
            {
                case (byte)LxFilterOperator.And:
                    return "&&";
                case (byte)LxFilterOperator.Or:
                    return "||";
                case (byte)LxFilterOperator.AbreParentesis:
                    return "(";
                case (byte)LxFilterOperator.NotAbreParentesis:
                    return "&& (";
                case (byte)LxFilterOperator.OrAbreParentesis:
                    return "|| (";
                case (byte)LxFilterOperator.FechaParentesis:
                    return ")";
                case (byte)LxFilterOperator.NotFechaParentesis:
                    return ") &&";
                case (byte)LxFilterOperator.OrnFechaParentesis:
                    return ") ||";
                default:
                    return "";
            }
        }
    }
}
