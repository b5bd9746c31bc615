/*
 * Works out which promotions apply to the current sale in Source and returns them as an
 * ObservableCollection of PrmPromocao, or null when there is no Source. Configuration parameters
 * decide the route: it either hands the lookup to one of three external promotion services and
 * returns their list, or it evaluates promotions from the local database itself. The local route
 * first drops promotions by coupon and tag flags, date window, per-customer piece limit, tag ids,
 * daily sale count, time window and sale operation. It then checks each offer's minimums, builds a
 * boolean text expression from the product filters and evaluates it with NCalc. Promotions that
 * pass get their discount fields filled in, are added to _PromotionReachedList and go through
 * CheckPromoBenefits before joining the result, which is finally narrowed to the top-priority
 * exclusive compulsory promotions when any exist.
 */
using Beltaro.OmniPOS.Catalog.Business;
using NCalc;
using System;
using System.Linq;
using System.Collections.Generic;
using Beltaro.OmniPOS.Promotion.Business.Contracts;
using Beltaro.OmniPOS.Promotion.Business.Integration.Contracts.Enumerator;
using Beltaro.OmniPOS.Promotion.Business.Model;
using System.Collections.ObjectModel;
using Beltaro.OmniPOS.Resources;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS.Promotion.Business
{
    public partial class PromotionEngine : BindableBase

    {



        /// <summary>
        /// Besides the returned collection, the method resets _PromotionReachedList. It also writes
        /// PromotionReachead and the discount and commission fields on each PrmPromocao it
        /// evaluates. On the external routes it assigns Source.PromocaoList. couponIsValid,
        /// couponTagMistaIsValid and tagIsValid decide whether coupon-offer, coupon-tag and
        /// plain-tag promotions stay in the local candidate list. selectedPromotions narrows the
        /// result to exclusive promotions with those ids. verifyPayments is passed on to
        /// CheckPromoBenefits.
        /// </summary>
        public ObservableCollection<PrmPromocao> GetCurrentPromos(bool couponIsValid = false,
            bool couponTagMistaIsValid = false,
            bool tagIsValid = false,
            bool verifyPayments = false,
            List<int> selectedPromotions = null,
            ObservableCollection<PrmPromocao> promoSelect = null)
        {
            // Divisor that turns a percentage into a fraction of the item price in the per-item
            // discount. For example, 10 percent on a price of 50 gives 10 / 100 * 50 = 5.
            int multiplior = 100;
            // Floor for the per-filter quantity written back in the multiple-offer branch, so a
            // passing filter never reports fewer than one piece.
            int minQtd = 1;

            // Returning before any status message is shown means no status window is opened that
            // would have to be closed.
            if (Source == null)
                return null;

            // The status window opened here is closed with a null argument on every later return
            // path: after each external call and before the final return.
            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs() { Message = "Consultando promoções." });

            // Starts a fresh list for each call, so reached entries from an earlier evaluation are
            // not carried over.
            _PromotionReachedList = new ObservableCollection<PromotionFilterRechead>();
            // Running total that compulsory promotions reduce as they are accepted (see the
            // compulsory step further down). Promotions evaluated later see the reduced value in
            // the multiple-offer cap, while Source.ValorTotal itself stays unchanged.
            decimal valorTotal = Source.ValorTotal;
            // Total pieces in the cart across all lines. It is compared against each offer's
            // QtdePecasMaximoCliente when offers are loaded.
            decimal qtdeTotal = Source.ItemList.Sum(it => it.Qtde);
            // Holds the NCalc expression built from product filters. It is reset for each cart
            // item and cleared again after each evaluation.
            string syntax = "";


            #region #| Checa se a promoção engine é Source, BOT ou Campanha Reshop |#

            // The three checks run in order and the first match returns. With HABILITA_PROMO on
            // and HABILITA_CAMPANHAS_RESHOP off, the first service is used. Otherwise
            // HABILITA_PROMO_BOT wins if on. Otherwise HABILITA_CAMPANHAS_RESHOP alone selects the
            // campaign service. When HABILITA_PROMO and HABILITA_CAMPANHAS_RESHOP are both on and
            // the bot is off, none match and the local database evaluation below runs.
            if (Parameter.GetParameter<bool>("HABILITA_PROMO") && !Parameter.GetParameter<bool>("HABILITA_CAMPANHAS_RESHOP"))
            {
                // The terminal reference is converted to int with Convert.ToInt32, which throws if
                // the text is not a valid integer.
                Source.PromocaoList = Promo.Calls.GetPromotion(Source, Source._CurrentCustomer, Source.CodLojaRef, Convert.ToInt32(Source.CodTerminalRef), promoSelect, externalCalc: false);
                OnDisplayStatusWindow(null);
                // With no explicit selection and exactly one promotion returned, that promotion's
                // id becomes the selection, so the exclusive filter below can apply to it.
                if (selectedPromotions == null && Source.PromocaoList.Count() == 1)
                {
                    selectedPromotions = Source.PromocaoList.Select(h => h.IdPromocao).ToList();
                }
                // The narrowing applies only when the first selected id is below 1000.
                if (selectedPromotions != null && selectedPromotions.Count > 0 &&
                    selectedPromotions.FirstOrDefault() < 1000)
                {
                    // The loop returns on its first pass, so only the first selected id is used.
                    // If that promotion is not flagged exclusive, or is absent, the returned
                    // collection is empty rather than the full list.
                    foreach (var promo in selectedPromotions)
                    {
                        var selected = new ObservableCollection<PrmPromocao>(Source.PromocaoList.Where(f => f.IdPromocao == promo && f.IndicaExclusiva == true));
                        return selected;
                    }
                }

                // Without a qualifying selection the whole list from the service is returned,
                // unfiltered.
                return Source.PromocaoList;
            }
            if (Parameter.GetParameter<bool>("HABILITA_PROMO_BOT"))
            {
                Source.PromocaoList = Promo.CallsZalvirel.GetPromotion(Source, Source._CurrentCustomer, Source.CodLojaRef, Convert.ToInt32(Source.CodTerminalRef), promoSelect);
                OnDisplayStatusWindow(null);
                if (selectedPromotions == null && Source.PromocaoList.Count() == 1)
                {
                    selectedPromotions = Source.PromocaoList.Select(h => h.IdPromocao).ToList();
                }

                return Source.PromocaoList;
            }
            if (Parameter.GetParameter<bool>("HABILITA_CAMPANHAS_RESHOP") && !Parameter.GetParameter<bool>("HABILITA_PROMO"))
            {
                Source.PromocaoList = CallsCampaign.GetPromotion(Source, Source._CurrentCustomer, Source.CodLojaRef, Convert.ToInt32(Source.CodTerminalRef), promoSelect, externalCalc: false);
                OnDisplayStatusWindow(null);
                if (selectedPromotions == null && Source.PromocaoList.Count() == 1)
                {
                    selectedPromotions = Source.PromocaoList.Select(h => h.IdPromocao).ToList();
                }

                return Source.PromocaoList;
            }
            #endregion #| Checa se a promoção engine é Source, BOT ou Campanha Reshop |#



            // Loads every local PrmPromocao row and keeps those where the negated IndicaInativo
            // equals true, that is the ones not marked inactive. The list is materialised so the
            // removals below can work on it.
            List<PrmPromocao> promocaoList = DatabaseModel.Connection.Table<PrmPromocao>().Where(promo => !promo.IndicaInativo == true).ToList();
            // Promotions are first collected here and removed afterwards, because removing from
            // promocaoList while a foreach walks it would throw.
            List<PrmPromocao> promoTalbeDelete = new List<PrmPromocao>();

            #region #| Retirar de promocao list, promoções que os filtros representados abaixo não forem verdadeiros |#
            // Without a valid coupon, any promotion that has an offer of type 3 is dropped.
            if (!couponIsValid)
            {
                foreach (var promo in promocaoList)
                {
                    if (promo.PrmPromocaoTipoOfertaList.Where(it => it.LxTipoOferta == 3).Count() > 0)
                    {
                        promoTalbeDelete.Add(promo);
                    }
                }
            }
            // Without a valid mixed coupon tag, promotions having any tag whose trimmed code
            // contains the coupon marker text are dropped. A promotion is added once per matching
            // tag.
            if (!couponTagMistaIsValid)
            {
                foreach (var promo in promocaoList)
                {
                    foreach (var tags in promo.PrmPromocaoTagList.Where(it => it.CodigoTag.Trim().Contains("@&Cupom|")))
                    {
                        promoTalbeDelete.Add(promo);
                    }
                }
            }
            // Without a valid plain tag, promotions having any tag without the coupon marker are
            // dropped. A promotion with both kinds of tags needs both flags set to survive.
            if (!tagIsValid)
            {
                foreach (var promo in promocaoList)
                {
                    foreach (var tags in promo.PrmPromocaoTagList.Where(it => !it.CodigoTag.Trim().Contains("@&Cupom|")))
                    {
                        promoTalbeDelete.Add(promo);
                    }
                }
            }
            #endregion

            // List.Remove deletes only the first occurrence and returns false when the item is
            // absent. A promotion queued several times is therefore removed once, and the extra
            // removals are ignored.
            foreach (var promo in promoTalbeDelete)
            {
                promocaoList.Remove(promo);
            }

            // Keeps promotions whose activation date is today or earlier and whose deactivation is
            // today or later, and that have at least one offer. The second OrderByDescending
            // replaces the first as the main key. Because LINQ sorting is stable, promotions with
            // equal DataCadastramento stay in DataAtivar descending order.
            var orderList = new ObservableCollection<PrmPromocao>(promocaoList
                .Where(it => it.DataAtivar.Date <= DateTime.Now.Date && it.DataDesativar >= DateTime.Now.Date && it.PrmPromocaoTipoOfertaList != null && it.PrmPromocaoTipoOfertaList.Count > 0)
                .OrderByDescending(it => it.DataAtivar).OrderByDescending(it=>it.DataCadastramento).ToList());
            // Each selected id that has an exclusive match replaces orderList with just that
            // match. Later ids then search only the narrowed list, so an id outside it finds
            // nothing and leaves the list unchanged.
            if(selectedPromotions != null)
            {
                foreach (var promo in selectedPromotions)
                {
                    var selected = new ObservableCollection<PrmPromocao>(orderList.Where(f => f.IdPromocao == promo && f.IndicaExclusiva == true));
                    if (selected.Count > 0)
                    {
                        orderList = selected;
                    }
                }
            }
            // Result collection. Promotions are added in the priority order of the loop below, and
            // only after all checks and CheckPromoBenefits accept them.
            var orderedList = new ObservableCollection<PrmPromocao>();


            #region #| Foreach para pegar offers da promoção atual do loop|#

            // Highest LxPrioridadePromocao first. Stable sorting keeps the registration-date order
            // among promotions with equal priority.
            foreach (var promocao in orderList.OrderByDescending(it => it.LxPrioridadePromocao))

            {

                // Offers are read again from the database rather than taken from
                // PrmPromocaoTipoOfertaList, so the piece limit can be applied. A null or zero
                // QtdePecasMaximoCliente means no limit. Otherwise the limit must be at least the
                // cart total: with a limit of 5, a cart of 3 pieces keeps the offer and a cart of
                // 7 drops it.
                var tipoOfertaList = DatabaseModel.Connection.Table<PrmPromocaoTipoOferta>().Where(tipo => tipo.IdPromocao == promocao.IdPromocao
                       && ((tipo.QtdePecasMaximoCliente ?? 0) == 0 ? true : (tipo.QtdePecasMaximoCliente ?? 0) >= qtdeTotal)).ToList();

                // A promotion left with no usable offer is skipped entirely and leaves no reached
                // entry.
                if (tipoOfertaList == null || tipoOfertaList.Count() == 0)
                {
                    continue;
                }


                #region #|Filtro de Tipo vendas por atendimento |#
                // When a mixed coupon tag was validated for this sale and the promotion carries a
                // coupon-marker tag, the stored id must equal this promotion's id. Every other
                // coupon-tagged promotion is skipped.
                if (!Source.idTagMistaValid.IsNullOrEmpty() && couponTagMistaIsValid && promocao.PrmPromocaoTagList.Where(it => it.CodigoTag.Trim().Contains("@&Cupom|")).Count() > 0)
                {
                    if (Source.idTagMistaValid.Trim() != promocao.IdPromocao.ToString())
                    {
                        continue;
                    }
                }

                // Same rule for plain tags: a validated tag id admits only the promotion whose id
                // matches it, among promotions carrying a non-coupon tag.
                if (!Source.IdTagIsValid.IsNullOrEmpty() && tagIsValid && promocao.PrmPromocaoTagList.Where(it => !it.CodigoTag.Trim().Contains("@&Cupom|")).Count() > 0)
                {
                    if (Source.IdTagIsValid.Trim() != promocao.IdPromocao.ToString())
                    {
                        continue;
                    }
                }

                // Starts as true. Inside the product-filter loop the same variable is reused to
                // hold whether the current filter matched the current item.
                bool attendermentFilterValid = true;

                DateTime dtNow = DateTime.Today;
                LxTipoAtendimentoEnum lxSale = LxTipoAtendimentoEnum.Venda;
                // The && parts bind before the trailing ||. The promotion passes when it has no
                // daily limit (null), or when the limit is above zero and today's non-cancelled
                // sale attendances number no more than the limit. With a limit of 10, ten sales
                // today pass and eleven skip. A limit of 0 always skips the promotion.
                if (!(promocao.QtdeLimiteAtendimento > 0 && promocao.QtdeLimiteAtendimento != null && LjvAtendimentoModel.Query<LjvAtendimentoModel>(it => it.DataAtendimento == dtNow
                    && it.AtendimentoCancelado == false && it.LxTipoAtendimento == lxSale).Count <= promocao.QtdeLimiteAtendimento || promocao.QtdeLimiteAtendimento == null))
                {
                    attendermentFilterValid = false;
                    continue;
                }
                #endregion

                if (attendermentFilterValid)
                {
                    // Deferred LINQ query that sums quantity per SKU. It is not materialised, so
                    // it is recomputed from Source.ItemList each time it is enumerated.
                    var itensAgrupados = Source.ItemList.GroupBy(prod => prod.IdSku)
                   .Select(grouped => new { IdSku = grouped.Key, Qtde = grouped.Sum(it => it.Qtde) });

                    // These four values are overwritten by each offer that gets past the minimum
                    // check. The promotion's final discount therefore comes from the last such
                    // offer.
                    decimal valorDesconto = 0;
                    decimal porcentagemDesconto = 0;
                    decimal ValorPontuacaoComissao = 0;
                    decimal FatorPontuacaoComissao = 0;


                    // Creates a fresh reached record for this promotion and attendance, replacing
                    // any from an earlier call. Every filter below appends its result to
                    // ItemReachedList.
                    promocao.PromotionReachead = new PromotionFilterRechead(promocao.IdPromocao, Source.IdAtendimento);
                    


                    #region #|Filtro para Forma de Pagamento das Promoções|#  

                    // When the promotion restricts payment type and has payment rows, a passing
                    // Payment entry is recorded and the promotion is provisionally marked reached
                    // with quantity 1. The offer checks below can overwrite both values.
                    if (promocao.LxFiltroTipoPgto != (byte)LxFilterTipoPgtoPromocaoEnum.QualquerFormaDePagamento)
                    {
                        if (promocao.PrmPromocaoFiltroTipoPgtoList.Count() > 0)
                        {
                            promocao.PromotionReachead.ItemReachedList.Add(new PromotionItemRechead(
                               LxFilterPromotion.Payment,
                               null,
                               null,
                               Source.IdAtendimento,
                               null,
                               null,
                               Source.ItemList.Sum(it => it.Qtde),
                               valorDesconto,
                               porcentagemDesconto,
                               null,
                               false,
                               IndicateThisPromotionPass: true));

                            promocao.PromotionReachead.QtdPromocaoAtingida = 1;
                            promocao.PromotionReachead.IndicaPromocaoAtingida = true;
                        }
                    } 
                    #endregion

                    #region #| Filtro para Horario das Promoções |#

                    if (promocao.PrmPromocaoHorarioList != null && promocao.PrmPromocaoHorarioList.Count() > 0)
                    {
                        bool timeFilter = false;

                        foreach (var horarioFiltro in promocao.PrmPromocaoHorarioList)
                        {
                            // DiaPromocao is a weekday bit mask indexed by DayOfWeek, with Sunday
                            // as bit 0 and Saturday as bit 6. A mask of 34 sets bits 1 and 5,
                            // Monday and Friday. On a Friday, 1 << 5 is 32, and 34 & 32 = 32 is
                            // non-zero.
                            int day = (int)horarioFiltro.DiaPromocao & (1 << (int)DateTime.Today.DayOfWeek);

                            // The hour check uses only the time of day and is inclusive at both
                            // ends. The first matching row is enough.
                            if (day != 0
                                && Convert.ToDateTime(horarioFiltro.HoraInicio).TimeOfDay <= Convert.ToDateTime(DateTime.Now).TimeOfDay
                                && Convert.ToDateTime(horarioFiltro.HoraFim).TimeOfDay >= Convert.ToDateTime(DateTime.Now).TimeOfDay)
                            {
                                timeFilter = true;
                                break;
                            }
                        }

                        // The Time entry is recorded whether or not the window matched. A failure
                        // therefore still leaves a trace in the reached record before the
                        // promotion is skipped.
                        promocao.PromotionReachead.ItemReachedList.Add(new PromotionItemRechead(
                              LxFilterPromotion.Time,
                              0,
                              0,
                              Source.IdAtendimento,
                              0,
                              0,
                              0,
                              valorDesconto,
                              porcentagemDesconto,
                              null,
                              false,
                              IndicateThisPromotionPass: timeFilter));

                        if (!timeFilter)
                        {
                            continue;
                        }
                    }
                    #endregion

                    #region #| Filtro Por Operacao de Venda |#

                    // The operation filter passes when the promotion has no operation rows.
                    // Otherwise it counts the rows whose IdOperacaoFiscal appears in Offers: with
                    // ExcludeFilteredSales the count must be 0, and with any other mode it must be
                    // exactly 1. All offer evaluation for the promotion sits inside this block, so
                    // a failing operation filter leaves the promotion unreached.
                    if (promocao.PrmPromocaoFiltroOperacaoVendaList.Count() == 0 ||
                    promocao.PrmPromocaoFiltroOperacaoVendaList.Count(it => this.Offers.Select(f => f.IdOperacaoFiscal).Contains(it.IdOperacaoFiscal)) ==
                    (promocao.LxFiltroTipoOperacao == (byte)LxFilterTypeSalePromotionEnum.ExcludeFilteredSales ? 0 : 1))
                    {
                        // An Operation entry is written only when the promotion actually has
                        // operation rows. A promotion with none passes silently.
                        if (promocao.PrmPromocaoFiltroOperacaoVendaList.Count() > 0)
                        {
                            promocao.PromotionReachead.ItemReachedList.Add(new PromotionItemRechead(
                              LxFilterPromotion.Operation,
                              null,
                              null,
                              Source.IdAtendimento,
                              null,
                              null,
                              Source.ItemList.Sum(it => it.Qtde),
                              valorDesconto,
                              porcentagemDesconto,
                              null,
                              false,
                              IndicateThisPromotionPass: true));
                        }


                    #endregion
                        #region #|Validação do valor da venda|#

                        // Each offer is evaluated independently against the same reached record.
                        // IndicaPromocaoAtingida is overwritten per offer, so the last offer
                        // processed decides whether the promotion counts as reached.
                        foreach (var tipoOferta in tipoOfertaList)
                        {
                            // The && pairs bind before the ||. An offer fails when a set minimum
                            // value exceeds the cart total, or a set minimum quantity exceeds the
                            // summed pieces. With ValorMinimo 100 and a total of 80, the offer
                            // fails and its discount values are not taken.
                            if (tipoOferta.ValorMinimo != null && tipoOferta.ValorMinimo > Source.ValorTotal
                                || tipoOferta.QtdeMinima != null && tipoOferta.QtdeMinima > itensAgrupados.Sum(it => it.Qtde))
                            {
                                promocao.PromotionReachead.IndicaPromocaoAtingida = false;
                                continue;
                            }

                            #region #|Valor minimo para de compra e quantidade minímia para promoção iniciar.|#

                            // Only offers with a non-zero minimum record an Offer entry and set a
                            // reached count here. Offers without minimums go straight to the
                            // discount assignment.
                            if (tipoOferta.ValorMinimo != null && tipoOferta.ValorMinimo != 0 || tipoOferta.QtdeMinima != null && tipoOferta.QtdeMinima != 0)
                            {
                                if (tipoOferta.IndicaMultipla)
                                {
                                    // For a repeatable offer the count is how many times the
                                    // minimum fits, truncated to int. A total of 250 with
                                    // ValorMinimo 100 gives 2. Without a positive ValorMinimo,
                                    // pieces are divided by QtdeMinima: 7 pieces with QtdeMinima 3
                                    // gives 2.
                                    promocao.PromotionReachead.QtdPromocaoAtingida =
                                        tipoOferta.ValorMinimo != null && tipoOferta.ValorMinimo > 0 ? (int)(Source.ValorTotal / tipoOferta.ValorMinimo) :
                                        (int)(Source.ItemList.Sum(it => it.Qtde) / tipoOferta.QtdeMinima.GetValueOrDefault());
                                }
                                else
                                {
                                    // For a one-time offer the count comes from the promotion's
                                    // first offer, not the current one. It is the number of gift
                                    // articles for BonificaArtigo, the number of third-party gifts
                                    // for BrindeTerceiro, and 1 for any other type.
                                    switch (tipoOferta.LxTipoOferta)
                                    {
                                        case (byte)LxTipoOfertaEnum.BonificaArtigo:
                                            promocao.PromotionReachead.QtdPromocaoAtingida = promocao.PrmPromocaoTipoOfertaList.FirstOrDefault().PrmPromocaoArtigoBrindeList.Count();
                                            break;
                                        case (byte)LxTipoOfertaEnum.BrindeTerceiro:
                                            promocao.PromotionReachead.QtdPromocaoAtingida = promocao.PrmPromocaoTipoOfertaList.FirstOrDefault().PrmPromocaoBrindeTerceiroList.Count();
                                            break;

                                        default:
                                            promocao.PromotionReachead.QtdPromocaoAtingida = 1;
                                            break;
                                    }

                                }

                                promocao.PromotionReachead.ItemReachedList.Add(new PromotionItemRechead(
                                    LxFilterPromotion.Offer,
                                    tipoOferta.IdPrmPromocaoTipoOferta,
                                    null,
                                    Source.IdAtendimento,
                                    null,
                                    null,
                                    Source.ItemList.Sum(it => it.Qtde),
                                    tipoOferta.ValorDesconto,
                                    tipoOferta.PorcentagemDesconto,
                                    null,
                                    false,
                                    IndicateThisPromotionPass: true));
                            }
                            #endregion

                            #region #|Seta o desconto em variaveis|#
                            valorDesconto = tipoOferta.ValorDesconto ?? 0;

                            porcentagemDesconto = tipoOferta.PorcentagemDesconto ?? 0;

                            ValorPontuacaoComissao = tipoOferta.ValorPontuacaoComissao ?? 0;

                            FatorPontuacaoComissao = tipoOferta.FatorPontuacaoComissao ?? 0;

                            #endregion


                            // Per filter term: Item1 is the quantity placeholder, Item2 the
                            // required pieces, Item3 the id placeholder, Item4 the filter id,
                            // Item5 the exclusion placeholder and Item6 the exclusion flag. The
                            // substitution step reads Item1, Item3, Item4 and Item5.
                            List<Tuple<string, int, string, int, string, bool>> itensProcessados = new List<Tuple<string, int, string, int, string, bool>>();

                            #region #|Itens já filtrados|#
                            if (promocao.PrmPromocaoFiltroProdutoList.Count() > 0)
                            {

                                #region #|Primeiro Filtro|#

                                // Declared outside the item loop, so placeholder numbering and the
                                // previous operator continue across cart items. syntax and
                                // itensProcessados are cleared per item, so after the loop they
                                // describe only the last item.
                                int colOrder = 0;
                                byte? lastFilter = null;

                                foreach (var item in Source.ItemList)
                                {
                                    syntax = "";
                                    itensProcessados.Clear();
                                    foreach (var prodFilter in promocao.PrmPromocaoFiltroProdutoList.OrderBy(ord => ord.OrdemFiltro))
                                    {
                                        if (!prodFilter.IdArtigo.IsNullOrEmpty()
                                        || !prodFilter.IdAtributo.IsNullOrEmpty()
                                        || !prodFilter.IdSku.IsNullOrEmpty())
                                        {
                                            // An operator is put before a term only when it is
                                            // AND, OR, EndsWith or StartsWith, a term already
                                            // exists, and the previous filter's operator was not
                                            // NOT, EndsWith or StartsWith.
                                            if (prodFilter.LxOperador.InList(new byte[] 
                                            {
                                                (byte)LxLogicalOperator.AND,
                                                (byte)LxLogicalOperator.OR,
                                                (byte)LxLogicalOperator.EndsWith,
                                                (byte)LxLogicalOperator.StartsWith
                                            })  && itensProcessados.Count > 0 && lastFilter != null)
                                            {
                                                if (lastFilter != (byte)LxLogicalOperator.NOT && lastFilter != (byte)LxLogicalOperator.EndsWith &&
                                                   lastFilter != (byte)LxLogicalOperator.StartsWith)
                                                    syntax += GetSyntaxOperator(prodFilter.LxOperador);
                                            }

                                            // Example with colOrder 0, QtdePecas 2, filter id 15
                                            // and IndicaExclusao false: the term is " qtd0>=2 &&
                                            // id0=15 && (False=exc15) ". The placeholders are
                                            // replaced with real values further down.
                                            syntax += " qtd" + colOrder + ">=" + prodFilter.QtdePecas + " && id" + colOrder + "=" + prodFilter.IdPromocaoFiltroProduto + " && ("+prodFilter.IndicaExclusao + "=exc" +
                                                prodFilter.IdPromocaoFiltroProduto + ") ";

                                            itensProcessados.Add(new Tuple<string, int, string,int,string,bool>("qtd" + colOrder, prodFilter.QtdePecas.GetValueOrDefault(), "id" + colOrder, prodFilter.IdPromocaoFiltroProduto, "exc" + prodFilter.IdPromocaoFiltroProduto, prodFilter.IndicaExclusao));
                                            colOrder++;
                                            lastFilter = prodFilter.LxOperador;
                                        }
                                        else
                                        {
                                            // A filter that names no article, attribute or SKU
                                            // adds only the text GetSyntaxOperator returns for its
                                            // operator, with no placeholders.
                                            syntax += GetSyntaxOperator(prodFilter.LxOperador);
                                            lastFilter = prodFilter.LxOperador;
                                        }

                                        // When a filter names more than one of article, attribute
                                        // and SKU, the checks run in that order and each
                                        // overwrites attendermentFilterValid. The last one present
                                        // decides the match.
                                        if (itensAgrupados != null && itensAgrupados.Count() > 0)
                                        {
                                            attendermentFilterValid = false;
                                            if (!prodFilter.IdArtigo.IsNullOrEmpty()
                                            || !prodFilter.IdAtributo.IsNullOrEmpty()
                                            || !prodFilter.IdSku.IsNullOrEmpty())
                                            {
                                                // Starts from the total quantity of this item's SKU
                                                // across all cart lines, so two lines of the same
                                                // SKU count together.
                                                var count = itensAgrupados.Where(it => it.IdSku == item.IdSku).FirstOrDefault().Qtde;
                                                if (prodFilter.IdArtigo != null)
                                                {
                                                    attendermentFilterValid = prodFilter.IdArtigo == item.IdArtigo &&
                                                        prodFilter.QtdePecas <= count;
                                                }

                                                if (prodFilter.IdAtributo != null)
                                                {
                                                    // For attributes the count is rebuilt over the whole
                                                    // cart: the quantity of every line whose article has
                                                    // the attribute. The current item's own article must
                                                    // also have the attribute.
                                                    count = 0;
                                                    var attributeId = prodFilter.IdAtributo;
                                                    var articleId = item.IdArtigo;
                                                    foreach (var group in Source.ItemList)
                                                    {

                                                        count = count + (CatArtigoAtributoModel.Query<CatArtigoAtributoModel>(it => it.IdAtributo == attributeId && it.IdArtigo == group.IdArtigo).Count > 0 ? group.Qtde : 0);
                                                    }

                                                    attendermentFilterValid = prodFilter.QtdePecas <= count
                                                        && CatArtigoAtributoModel.Query<CatArtigoAtributoModel>(it => it.IdAtributo == attributeId && it.IdArtigo == articleId).Count > 0;
                                                }

                                                if (prodFilter.IdSku != null)
                                                {
                                                    attendermentFilterValid = prodFilter.IdSku == item.IdSku &&
                                                        prodFilter.QtdePecas <= count;
                                                }

                                                // Only the last exclusion filter's result survives
                                                // the loop. It is true when that filter matches
                                                // neither the item's SKU, its article nor an
                                                // attribute of its article.
                                                var verifyExclusion = false;
                                                if (attendermentFilterValid)
                                                {
                                                    var excludeFiter = promocao.PrmPromocaoFiltroProdutoList.Where(it => it.IndicaExclusao == true);
                                                    if (excludeFiter != null && excludeFiter.Count() > 0)
                                                    {
                                                        foreach (var filtroExcludeOfProduction in excludeFiter)
                                                        {
                                                            var attributeId = filtroExcludeOfProduction.IdAtributo;
                                                            var articleId = item.IdArtigo;
                                                            verifyExclusion = !(filtroExcludeOfProduction.IdSku == item.IdSku ||
                                                                filtroExcludeOfProduction.IdArtigo == item.IdArtigo ||
                                                                CatArtigoAtributoModel.Query<CatArtigoAtributoModel>(it => it.IdAtributo == attributeId && it.IdArtigo == articleId).Count > 0);
                                                        }
                                                    }
                                                }
                                                // At most one Item entry is written per filter and
                                                // SKU, so repeated lines of one SKU do not add
                                                // duplicates. The per-item discount is the fixed
                                                // value when positive, otherwise percentage / 100 *
                                                // price.
                                                if (promocao.PromotionReachead.ItemReachedList.Where(it => it.IdPromocaoIdFiltro == prodFilter.IdPromocaoFiltroProduto && it.IdSku == item.IdSku).FirstOrDefault() == null)
                                                {
                                                    promocao.PromotionReachead.ItemReachedList.Add(new PromotionItemRechead(
                                                       LxFilterPromotion.Item,
                                                       tipoOferta.IdPrmPromocaoTipoOferta,
                                                       prodFilter.IdPromocaoFiltroProduto,
                                                       item.IdAtendimentoItem,
                                                       item.IdSku,
                                                       item.Preco,
                                                       count,
                                                       tipoOferta.ValorDesconto > 0 ? tipoOferta.ValorDesconto : ((tipoOferta.PorcentagemDesconto / multiplior) * item.Preco),
                                                       tipoOferta.PorcentagemDesconto,
                                                       prodFilter.LxOperador,
                                                       verifyExclusion,
                                                       attendermentFilterValid));
                                                }
                                            }
                                        }
                                    }
                                }

                                #endregion

                                #region #| Segundo filtro substitui o campo de add das verificações AND|#

                                // The placeholders are replaced with the entry for each filter,
                                // preferring one that passed. With Quantidade 3, IndicaFiltrado
                                // true and filter 15, the example term becomes " 3>=2 && (True) &&
                                // 15=15 && (False=False) ", which evaluates to true after
                                // lowercasing.
                                foreach (var cond in itensProcessados)
                                {
                                    var process = promocao.PromotionReachead.ItemReachedList.Where(it => it.IdPromocaoIdFiltro == cond.Item4)
                                        .OrderByDescending(it => it.IndicaFiltrado).FirstOrDefault();
                                    if (process != null)
                                    {
                                        syntax = syntax.Replace(cond.Item1, process?.Quantidade.ToString()).Replace(cond.Item3, process != null ? "(" + process?.IndicaFiltrado + ") && " + process?.IdPromocaoIdFiltro : "0").ToString();
                                        syntax = syntax.Replace(cond.Item5, process != null ? (process.IndicaExclusao ? !process.IndicaExclusao : process.IndicaExclusao).ToString() : "False").ToString();
                                    }
                                }

                                // If no item passed any product filter, this offer fails and
                                // evaluation moves to the next offer. A later offer can still mark
                                // the promotion reached.
                                var filters = promocao.PromotionReachead.ItemReachedList.Where(it => it.IndicaFiltrado && it.LxFiltro == LxFilterPromotion.Item);
                                if (filters == null || filters.Count() == 0)
                                {
                                    promocao.PromotionReachead.IndicaPromocaoAtingida = false;
                                    promocao.PromotionReachead.QtdPromocaoAtingida = 0;
                                    continue;
                                }

                                #endregion

                                #region #| Multipla |#
                                // For a repeatable offer, each passing filter's quantity is
                                // divided by that filter's required pieces. The reached count is
                                // the smallest result. Quantities of 6 and 4 against 2 pieces each
                                // give 3 and 2, so the promotion applies twice.
                                if (tipoOferta.IndicaMultipla && promocao.PromotionReachead.ItemReachedList != null && promocao.PromotionReachead.ItemReachedList.Count > 0)
                                {
                                    var promotionMultiple = new ObservableCollection<Beltaro.OmniPOS.Tuple<int, int>>();

                                    foreach (var multiple in filters)
                                    {
                                        var maxQtd = promocao.PrmPromocaoFiltroProdutoList.Where(it => it.IdPromocaoFiltroProduto == multiple.IdPromocaoIdFiltro.GetValueOrDefault()).FirstOrDefault().QtdePecas;
                                        decimal ? maxMobi = multiple.Quantidade / maxQtd;

                                        // A positive ValorMinimo replaces the ratio with the item
                                        // quantity, capped at how many times the minimum fits in
                                        // the running total. That total is already reduced by
                                        // earlier compulsory promotions.
                                        if (tipoOferta.ValorMinimo != null  && tipoOferta.ValorMinimo > 0)
                                        {
                                            var countMultiple = (int)(valorTotal / tipoOferta.ValorMinimo);

                                            if (multiple.Quantidade > countMultiple)
                                            {
                                                maxMobi = countMultiple;
                                            }
                                            else
                                            {
                                                maxMobi = multiple.Quantidade;
                                            }

                                        }
                         
                                        // The entry's stored quantity is raised to at least
                                        // minQtd, but the tuple keeps the unraised value. A ratio
                                        // of 0 still yields a reached count of 0.
                                        multiple.Quantidade = (int)(maxMobi < minQtd ? minQtd : maxMobi);
                                        promotionMultiple.Add(new Beltaro.OmniPOS.Tuple<int, int>(multiple.IdPromocaoIdFiltro.GetValueOrDefault(), (int)maxMobi));
                                    }
                                    promocao.PromotionReachead.QtdPromocaoAtingida = promotionMultiple == null || promotionMultiple.Count() == 0 ? 0 :
                                        promotionMultiple.Min(it => it.Second);
                                }
                                #endregion




                                #region #| Se não for multiplo funcionará da maneira Atual |#

                                else
                                {


                                    // For a one-time offer the count is taken as in the minimum
                                    // check: gift list sizes from the promotion's first offer, or
                                    // 1.
                                    switch (tipoOferta.LxTipoOferta)
                                    {
                                        case (byte)LxTipoOfertaEnum.BonificaArtigo:
                                            promocao.PromotionReachead.QtdPromocaoAtingida = promocao.PrmPromocaoTipoOfertaList.FirstOrDefault().PrmPromocaoArtigoBrindeList.Count();
                                            break;
                                        case (byte)LxTipoOfertaEnum.BrindeTerceiro:
                                            promocao.PromotionReachead.QtdPromocaoAtingida = promocao.PrmPromocaoTipoOfertaList.FirstOrDefault().PrmPromocaoBrindeTerceiroList.Count();
                                            break;

                                        default:
                                            promocao.PromotionReachead.QtdPromocaoAtingida = 1;
                                            break;
                                    }
                                }

                                #endregion
                            }
                            else
                            {
                                // Without product filters there is nothing to evaluate. The empty
                                // syntax makes the offer count as reached below.
                                syntax = string.Empty;
                            }
                            #endregion

                            if (string.IsNullOrEmpty(syntax))
                            {
                                promocao.PromotionReachead.IndicaPromocaoAtingida = true;
                            }
                            else
                            {
                                try
                                {
                                    // NCalc parses the lowercased text, so the True/False produced
                                    // by bool.ToString become true/false. Evaluate's result is
                                    // converted to bool.
                                    Expression filterExpression = new Expression(syntax.ToLower());

                                    promocao.PromotionReachead.IndicaPromocaoAtingida =
                                        (bool)Convert.ChangeType(filterExpression.Evaluate(), typeof(bool));


                                }
                                catch (Exception ex)
                                {
                                    // NCalc evaluation errors are matched by type name and shown
                                    // with the promotion's description. Any other exception shows
                                    // its full message. In both cases the error is logged and the
                                    // offer counts as not reached.
                                    if (ex.GetType().FullName.Contains("NCalc.EvaluationException"))
                                    {
                                        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                                        {
                                            Buttons = MessageWindowButton.OK,
                                            Image = MessageWindowImage.Error,
                                            Message = "Ocorreu um erro na montagem do filtro da promoção: " + promocao.DescPromocao + "."

                                        });
                                    }
                                    else
                                    {
                                        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                                        {
                                            Buttons = MessageWindowButton.OK,
                                            Image = MessageWindowImage.Error,
                                            Message = ex.GetCompleteExceptionMessage() + "."

                                        });

                                    }
                                    Logging.Write(Logging.Event.ShowError, ex);
                                    promocao.PromotionReachead.IndicaPromocaoAtingida = false;
                                    continue;
                                }

                                // Cleared after a successful evaluation so the next offer starts
                                // without leftover text.
                                syntax = "";
                                itensProcessados.Clear();
                            }
                        }

                        #endregion

                        if (promocao.PromotionReachead.IndicaPromocaoAtingida == true)
                        {
                            promocao.PorcentagemDesconto = porcentagemDesconto;
                            promocao.ValorDesconto = valorDesconto;
                            // A percentage-only discount is applied to the whole cart total: a
                            // total of 200 at 15 percent gives 200 / 100 * 15 = 30. Otherwise the
                            // fixed value is used, including 0 when neither is set.
                            promocao.ValorDescontoEfetivo = (valorDesconto == 0 && porcentagemDesconto > 0 ? Source.ValorTotal / 100 * porcentagemDesconto : valorDesconto);
                            promocao.ValorPontuacaoComissao = ValorPontuacaoComissao;
                            promocao.FatorPontuacaoComissao = FatorPontuacaoComissao;


                            // A compulsory promotion lowers the running total, which caps the
                            // multiple counts of promotions evaluated after it.
                            if (promocao.IndicaCompulsoria)
                            {
                                valorTotal -= promocao.ValorDescontoEfetivo;
                            }

                            // Recorded as reached even when the benefit checks below keep the
                            // promotion out of the result.
                            _PromotionReachedList.Add(promocao.PromotionReachead);

                            #region #| Pegando a promoção  e ordernando por prioridade e setando em ordered list |#
                            var itemDescontoList = new ObservableCollection<AtendimentoItem>();
                            if (promocao.PrmPromocaoTipoOfertaList.Count() > 0)
                            {
                                // Only promotions for which CheckPromoBenefits returns true go on.
                                // It also supplies the items that receive a discount.
                                if (CheckPromoBenefits(promocao, verifyPayments, out itemDescontoList))
                                {
                                    // Promotions granting a credit payment are accepted directly,
                                    // skipping the item and value checks.
                                    if (promocao.ValorPagamentoCredito > 0 && !promocao.PagamentoCredito.IsNullOrEmpty() && promocao.PagamentoCredito.Count() > 0)
                                    {
                                        orderedList.Add(promocao);
                                        continue;
                                    }
                                    

                                    // Items with no discount are removed one at a time until none
                                    // remain.
                                    while (itemDescontoList.Count > 0 && itemDescontoList.Where(f => f.Desconto == 0).Count() > 0)
                                    {
                                        itemDescontoList.Remove(itemDescontoList.Where(f => f.Desconto == 0).FirstOrDefault());
                                    }

                                    //Retira os itens cujo valor restante após o desconto é menor que um centavo
                                    if (promocao.ValorDescontoEfetivo == 0)
                                    {
                                        // Only when the promotion gives no cart-level discount,
                                        // items whose remaining value falls below one cent are
                                        // removed. A price of 10.00 with a discount of 9.995
                                        // leaves 0.005 and is removed. Items without an id are
                                        // collected as Guid.Empty.
                                        var itensSemValor = new List<Guid>();
                                        foreach (var itemDesconto in itemDescontoList)
                                        {
                                            if (itemDesconto.Preco - itemDesconto.Desconto < 0.01m)
                                            {
                                                itensSemValor.Add(itemDesconto.IdAtendimentoItem ?? Guid.Empty);
                                            }
                                        }

                                        foreach (var idItem in itensSemValor)
                                        {
                                            if (itemDescontoList.Where(f => f.IdAtendimentoItem == idItem).Count() > 0)
                                            {
                                                itemDescontoList.Remove(itemDescontoList.Where(f => f.IdAtendimentoItem == idItem).FirstOrDefault());
                                            }
                                        }

                                        if (itensSemValor.Count() > 0)
                                        {
                                            itensSemValor.Clear();
                                        }
                                    }

                                    // A promotion whose effective discount exceeds the cart total
                                    // is left out of the result without a message.
                                    if (Source.ValorTotal >= promocao.ValorDescontoEfetivo)
                                    {
                                        //Verifica se o valor dos itens com desconto que foram dados na promoção são iguais a zero e se o valor de desconto total da promoção também é igual a zero
                                        if (promocao.ValorDescontoEfetivo == 0)
                                        {
                                            //Se o valor de desconto dos itens for maior ou igual ao valor total ignorar aquela promoção
                                            if (itemDescontoList.Sum(f => f.Desconto) >= Source.ValorTotal)
                                            {
                                                continue;
                                            }
                                        }

                                        //Se for retornado nenhum item e o valor descontado for zero
                                        if (itemDescontoList.Count == 0 && promocao.ValorDescontoEfetivo == 0)
                                        {
                                            if (promocao.PrmPromocaoTipoOfertaList.Where(f => f.LxTipoOferta.InList(new byte[]
                                                {
                                                    (byte)LxTipoOfertaEnum.BonificaArtigo,
                                                    (byte)LxTipoOfertaEnum.BrindeTerceiro,
                                                    (byte)LxTipoOfertaEnum.BonificaQualquerItem,
                                                    (byte)LxTipoOfertaEnum.FreteFixo
                                                })).Count() == 0)
                                            {
                                                // Promotions with no discounted items and no value
                                                // are kept only when they include a gift, free-item
                                                // or fixed-freight offer, since their benefit is not
                                                // a discount.
                                                continue;
                                            }
                                        }


                                        // The surviving discounted items travel with the promotion
                                        // for later use by callers.
                                        promocao.ArtigoItemDescontoList = itemDescontoList;
                                        orderedList.Add(promocao);
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                }
            }

            #endregion
            // ToList never yields null, so the check below comes down to whether at least one
            // promotion is both compulsory and exclusive.
            var promoExlusivesCopulsives = orderedList.Where(it => it.IndicaCompulsoria == true && it.IndicaExclusiva == true).ToList();
            //Caso encontre uma promoção exclusiva e compulsiva, limpar tudo e adicionar apenas os itens que atingiram as promoções exclusivas compulsivas.
            if (promoExlusivesCopulsives == null || promoExlusivesCopulsives.Count() > 0)
            {
                if (orderedList != null)
                    orderedList.Clear();
                // Only the highest priority among those promotions is kept, together with ties.
                // Priorities 3, 5 and 5 leave the two promotions with priority 5.
                var Prioridade = promoExlusivesCopulsives.Max(j => j.LxPrioridadePromocao);
                foreach(var pmo in promoExlusivesCopulsives.Where(f=> f.LxPrioridadePromocao == Prioridade))
                {
                    orderedList.Add(pmo);
                }
            }

            // Closes the status window opened at the start before handing back the locally
            // evaluated result.
            OnDisplayStatusWindow(null);
            return orderedList;
        }




    }
}
