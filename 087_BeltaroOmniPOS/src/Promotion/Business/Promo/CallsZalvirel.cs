/*
 * Builds requests for the remote promotion web API from a sale (Atendimento) and turns the replies
 * into PrmPromocao lists for the point of sale. GetPromotion and GetPromoSuggest fill a
 * PromoRequest with items, payments, coupons and customer details, send it through GetPromoWebApi,
 * and map the returned suggestions and optional promotion groups into display objects.
 * FinishPromo, EnvioVoucher and Cancel send the matching closing, coupon and cancellation
 * messages. Every outgoing payload is tagged with the business unit from UnidadeNegocio, a static
 * value read from the store table on first use and then cached. Requests and responses go through
 * Calls.LogPromo, and most calls switch the default thread culture to en-US while they run.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Promotion.Business.Model;
using Beltaro.OmniPOS.ServiceClient.Promo;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using Beltaro.OmniPOS.ServiceClient.WebAPI;
using Beltaro.OmniPOS.ServiceClient.Customer;

namespace Beltaro.OmniPOS.Promotion.Business.Promo
{
    public class CallsZalvirel
    {
        /// <summary>
        /// Read from the parameter store on every access; nothing here caches it.
        /// </summary>
        public static string UrlPromo => Parameter.GetParameter<string>("URL_PROMO");
        public int MyProperty { get; set; }

        /// <summary>
        /// Process-wide cache behind UnidadeNegocio, shared by every request builder in the class.
        /// </summary>
        private static string _UnidadeNegocio;
        public static string UnidadeNegocio
        {
            get
            {
                // A null or empty cache triggers a lookup, so an empty store description is
                // fetched again on every read instead of being kept.
                if (_UnidadeNegocio.IsNullOrEmpty<string>())
                {                  
                    _UnidadeNegocio = BuscaUnidadeNegocio();
                    
                    return _UnidadeNegocio;
                }
                else
                    return _UnidadeNegocio;
            }
            // Assigning a value bypasses the lookup; assigning null or empty makes the next read
            // query the store again.
            set
            {
                _UnidadeNegocio = value;
            }
        }

        /// <summary>
        /// Resolves the business unit by finding the row for the configured ID_LOJA and returning
        /// its DescBandeiraRede. If no store row matches, FirstOrDefault yields null and the
        /// property access throws NullReferenceException.
        /// </summary>
        public static string BuscaUnidadeNegocio()
        {
            var idLoja = Parameter.GetParameter<int>("ID_LOJA");
            var store = (LjvLojaModel)LjvLojaModel.Query<LjvLoja>(f => f.IdLoja == idLoja).FirstOrDefault();

            return store.DescBandeiraRede;
        }

        /// <summary>
        /// Sends the current sale to the promotion service and returns the offers to show. The
        /// result holds one entry per suggested promotion, followed by one summary entry per
        /// optional group with its child promotions in PromoList. It returns null when the sale has
        /// no items or the service returns no payload. The currentcustumer argument supplies the
        /// customer data, and the loja and terminal parameters are not read; store and terminal
        /// come from Atendimento.
        /// </summary>
        public static ObservableCollection<PrmPromocao> GetPromotion(Atendimento Atendimento, Beltaro.OmniPOS.ServiceClient.Customer.CrmPfj currentcustumer, string loja, int terminal, ObservableCollection<PrmPromocao> Promotion = null)
        {
            // The caller's culture is saved so every exit path can restore it. The en-US switch
            // gives the JSON and decimal formatting one fixed convention regardless of the till's
            // regional settings.
            var culture = CultureInfo.CurrentCulture;
            if (culture.Name != "en-US")
                CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-US");

            var ListaPromocao = new ObservableCollection<PrmPromocao>();
            var ListaPromosSelecionadas = new ObservableCollection<PrmPromocao>();
            var card = new ServiceClient.Promo.PromoRequest();

            try
            {
                var idLoja = Parameter.GetParameter<int>("ID_LOJA");
                // Used only as a fallback store name when the sale carries no CodLojaRef. A
                // missing store row makes this null and the fallback throws.
                var topStoreForEach = ((LjvLojaModel)LjvLojaModel.Query<LjvLoja>(f => f.IdLoja == idLoja).FirstOrDefault());

                card.storeName = Atendimento.CodLojaRef ?? topStoreForEach.DescLoja;
                // Convert.ToInt32 throws FormatException if the terminal reference is not numeric,
                // and the catch below then rethrows it.
                card.terminal = Convert.ToInt32(Atendimento.CodTerminalRef);
                card.businessUnit = UnidadeNegocio;
                card.messageId = Atendimento.IdAtendimento.ToString();
                // An empty basket has nothing to price, so no request is sent.
                if (Atendimento.ItemList.Count() == 0)
                {
                    CultureInfo.DefaultThreadCurrentCulture = culture;
                    return null;
                }

                // Sequence numbers are handed out only to items whose SeqItem is 0. For SeqItem
                // values 0, 0 and 5, the seqIds become 1, 2 and 5.
                var SeqProduto = 1;
                foreach (var item in Atendimento.ItemList)
                {
                    // Looks up the catalogue row for brand, category and subcategory. A missing
                    // row makes artMaster null, and building the product entry then throws.
                    var artMaster = DatabaseModel.Connection.Table<CatVwArtigoModel>().Where(f => f.IdArtigo == item.IdArtigo).AsQueryable().Select(master => master).FirstOrDefault();
                    // A zero original price is sent as 0.01, so the service never receives a zero
                    // unit price. Quantity is truncated to an int, so 1.5 units are sent as 1.
                    card.productList.Add(new ProductList
                    {
                        seqId = item.SeqItem == 0 ? SeqProduto++ : item.SeqItem,
                        sku = item.CodSku.ToString(),
                        unitPrice = item.PrecoOriginal == 0 ? 0.01M : item.PrecoOriginal,
                        quantity = (int)item.Qtde,
                        codesmall = item.CodSku.ToString(),
                        line = "",
                        griffe = "",
                        discountable = false,
                        stock = 0,
                        brand = artMaster.DescAtributo04 != null ? artMaster.DescAtributo04 : "",
                        supplier = "",
                        department = "",
                        family = "",
                        category = artMaster.DescAtributo01 != null ? artMaster.DescAtributo01 : "",
                        subcategory = artMaster.DescAtributo02 != null ? artMaster.DescAtributo02 : "",
                    });
                }

                // Payments are numbered from 1 in list order. Their ids are the payment type ids,
                // so two payments of the same type get distinct seqIds but the same id.
                var SeqPaymentList = 1;
                foreach (var item in Atendimento.PagamentoList)
                {
                    card.paymentList.Add(new PaymentsInput
                    {
                        amount = item.Valor,
                        seqId = SeqPaymentList,
                        id = item.IdTipoPgto.ToString()
                    });
                    SeqPaymentList++;
                }

                var SeqVoucher = 1;
                // Each voucher code becomes its own coupon line. Every line carries the full sale
                // total as its amount.
                if (!Atendimento.ListVouchers.IsNullOrEmpty() && Atendimento.ListVouchers.Count() > 0)
                {
                    foreach (var item in Atendimento.ListVouchers)
                    {
                        card.couponList.Add(new CouponsInput
                        {
                            type = "",
                            id = item,
                            seqId = SeqVoucher,
                            amount = Atendimento.ValorTotal,
                            qty = 1
                        });
                        SeqVoucher++;
                    }
                }

                // Customer attributes go into the key/value complement list. Each optional
                // attribute is added only when it holds a meaningful value.
                if (currentcustumer != null)
                {
                    // Casting a null byte? to int? gives null, which is not 0, so the
                    // IsNullOrEmpty check is what keeps null out. A value of 0 is also skipped,
                    // and 1 becomes SOLTEIRO.
                    if ((int?)currentcustumer.LxEstadoCivil != 0 && !currentcustumer.LxEstadoCivil.IsNullOrEmpty<byte?>())
                        card.complementList.Add(new ComplementInput { key = "ESTADOCIVIL", value = GetLxEstadoCivil(currentcustumer.LxEstadoCivil ?? 0) });


                    // The birthday is sent as day/month without padding or year, so 5 March
                    // becomes "5/3". DateTime.MinValue is treated as no date.
                    if (currentcustumer.DataNascimento.HasValue && currentcustumer.DataNascimento != DateTime.MinValue)
                        card.complementList.Add(new ComplementInput { key = "ANIVERSARIO", value = currentcustumer.DataNascimento.Value.Day + "/" + currentcustumer.DataNascimento.Value.Month });

                    if ((int?)currentcustumer.LxSexo != 0 && !currentcustumer.LxSexo.IsNullOrEmpty<byte?>())
                        card.complementList.Add(new ComplementInput { key = "GENERO", value = GetLxSexo(currentcustumer.LxSexo ?? 0) });

                    // This entry is always added for a known customer. PfPj true maps to FISICA
                    // and false to JURIDICA.
                    card.complementList.Add(new ComplementInput { key = "TPCLIENTE", value = currentcustumer.PfPj ? "FISICA" : "JURIDICA" });

                    if (!currentcustumer.CnpjCpf.IsNullOrEmpty<string>())
                        card.complementList.Add(new ComplementInput { key = "CPF", value = currentcustumer.CnpjCpf });
                }

                // The sale operation id is sent even without a customer, so the complement list is
                // never empty.
                card.complementList.Add(new ComplementInput { key = "OPVENDA", value = Atendimento.IdOperacaoVenda.ToString() });

                var response = GetPromoWebApi(card, "GetPromotion");

                // A missing payload ends the call with null instead of an empty list, and callers
                // must handle null.
                if (response == null || response.payLoad == null)
                {
                    CultureInfo.DefaultThreadCurrentCulture = culture;
                    return null;
                }

                // The suggestions list is read without a null check, so the service is expected to
                // always send it, possibly empty.
                if (response != null && response.payLoad != null && response.payLoad.message.suggestions.Count() > 0)
                {
                    // Suggestion entries are numbered 1, 2, 3 in one sequence across all
                    // suggestion groups. The optional-group summaries below restart their own
                    // numbering at 1.
                    int contSeq = 1;
                    foreach (var item in response.payLoad.message.suggestions)
                    {
                        foreach (var promotion in item.promo)
                        {
                            var prmPromocaoTipoOferta = new PrmPromocaoTipoOferta();
                            // Only the promo list of the first optional group is consulted. A
                            // suggestion is flagged CheckPromotion when its id also appears there.
                            // That flag later moves it to the end of the returned list.
                            var pmTipoOfertaList = response.payLoad.message.optional.Select(f => f.promo).FirstOrDefault();
                            var Checkpromo = pmTipoOfertaList != null ? pmTipoOfertaList.Where(f => f.id == promotion.id).Count() > 0 : false;
                            var prmPromocaoTipoOfertaList = new ObservableCollection<PrmPromocaoTipoOferta>();
                            prmPromocaoTipoOferta.DescTipoOferta = promotion.descriptor;
                            prmPromocaoTipoOfertaList.Add(prmPromocaoTipoOferta);
                            var ListaGiftsBrindes = new ObservableCollection<GiftBrindePromo>();
                            // Gift warnings are matched to the promotion by promotionId. Each
                            // match becomes a GiftBrindePromo carrying sku, promotion id and
                            // quantity.
                            if (!item.giftWarnings.IsNullOrEmpty() && item.giftWarnings.Count() > 0 && item.giftWarnings.Where(f => f.promotionId == promotion.id).Count() > 0)
                            {
                                var ListaGiftsOffers = item.giftWarnings.Where(f => f.promotionId == promotion.id);
                                foreach (var itemGift in ListaGiftsOffers)
                                {
                                    ListaGiftsBrindes.Add(new GiftBrindePromo { CodSku = itemGift.sku, IdPromo = itemGift.promotionId, Qtde = itemGift.qty });
                                }
                            }

                            ListaPromocao.Add(new PrmPromocao
                            {
                                IndicaHabilitada = true,
                                NomePromocao = promotion.descriptor,
                                DescPromocao = promotion.descriptor,
                                DataAtivar = DateTime.Now,
                                DataCadastramento = DateTime.Now,
                                IdPromocao = contSeq,
                                IndicaExclusiva = true,
                                PrmPromocaoTipoOfertaList = prmPromocaoTipoOfertaList,
                                IndicaSugestao = true,
                                IdPromo = promotion.id,
                                CheckPromotion = Checkpromo,
                                BrindesPromo = ListaGiftsBrindes
                            });
                            contSeq++;
                        }
                    }
                }

                // Each optional group yields one summary PrmPromocao, numbered from 1, holding its
                // promotions as children.
                var promoId = 1;
                foreach (var itemPromoCondition in response.payLoad.message.optional)
                {
                    // An empty group stops the whole loop, not just that group, so any groups
                    // after it are ignored.
                    if (itemPromoCondition.promo.Count() == 0)
                        break;

                    decimal ValorDesconto = 0;
                    // Child promotions are numbered from 1000 within each group, and the numbering
                    // restarts at 1000 for the next group.
                    var promotionId = 1000;
                    List<PrmPromocao> prmPromocaoItemsList = new List<PrmPromocao>();
                    decimal ValorTotalDesconto = 0;
                    foreach (var promotion in itemPromoCondition.promo)
                    {
                        // Each promotion gets its own fresh copy of the sale items with Desconto
                        // reset to 0. Discounts from one promotion therefore never add into
                        // another's items, and the original ItemList is left untouched.
                        var listaItensDesconto = new ObservableCollection<AtendimentoItem>();
                        var mensagem = "";
                        foreach (var item in Atendimento.ItemList)
                        {
                            listaItensDesconto.Add(new AtendimentoItem
                            {
                                Desconto = 0,
                                DescontoAplicado = false,
                                IdArtigo = item.IdArtigo,
                                IdAtendimentoItem = item.IdAtendimentoItem,
                                IdAtributo = item.IdAtributo,
                                IdSku = item.IdSku,
                                IgnoreAssociations = item.IgnoreAssociations,
                                LargePicture = item.LargePicture,
                                MediumPicture = item.MediumPicture,
                                ObjectModified = item.ObjectModified,
                                Picture = item.Picture,
                                Preco = item.Preco,
                                PrecoOriginal = item.PrecoOriginal,
                                Qtde = item.Qtde,
                                QtdeDisponivel = item.QtdeDisponivel,
                                SaveException = item.SaveException,
                                SeqItem = item.SeqItem,
                                SmallPicture = item.SmallPicture,
                                Thumbnail = item.Thumbnail
                            });
                        }
                        // Every copied item is tagged with the promotion id, but only items whose
                        // SeqItem equals a benefit line's seq actually receive a discount amount.
                        foreach (var item in listaItensDesconto)
                        {
                            item.IdPromo = promotion.id;
                            foreach (var benefit in promotion.benefit)
                            {
                                foreach (var itemDesconto in benefit.apply.item)
                                {
                                    // The per-unit discount depends on quantity. A single unit
                                    // takes the whole value, rounded half-to-even. Otherwise the
                                    // value is divided by the item quantity when it differs from
                                    // the benefit quantity, or by the benefit quantity when they
                                    // match, rounded half away from zero. Example: value 10 on 3
                                    // units gives 3.33 per unit.
                                    decimal Desconto = 0;
                                    if (item.Qtde == 1)
                                    {
                                        item.Desconto += Math.Round(itemDesconto.seq == item.SeqItem ? itemDesconto.value : 0, 2, MidpointRounding.ToEven);
                                        Desconto = Math.Round(itemDesconto.seq == item.SeqItem ? itemDesconto.value : 0, 2, MidpointRounding.ToEven);
                                    }
                                    else if (item.Qtde != itemDesconto.qty)
                                    {
                                        item.Desconto += Math.Round(itemDesconto.seq == item.SeqItem ? itemDesconto.value / item.Qtde : 0, 2, MidpointRounding.AwayFromZero);
                                        Desconto = Math.Round(itemDesconto.seq == item.SeqItem ? itemDesconto.value / item.Qtde : 0, 2, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        item.Desconto += Math.Round(itemDesconto.seq == item.SeqItem ? itemDesconto.value / itemDesconto.qty : 0, 2, MidpointRounding.AwayFromZero);
                                        Desconto = Math.Round(itemDesconto.seq == item.SeqItem ? itemDesconto.value / itemDesconto.qty : 0, 2, MidpointRounding.AwayFromZero);
                                    }
                                    // The rounding remainder is kept in ResiduoDesconto. In the 10
                                    // over 3 units example, the unrounded unit value of 3.3333…
                                    // minus 3.33, times 3, leaves about 0.01.
                                    if (itemDesconto.seq == item.SeqItem)
                                    {
                                        decimal ValorUnidadeDesconto = itemDesconto.value / item.Qtde;
                                        // No residue is recorded while the item's accumulated
                                        // discount is still zero.
                                        item.ResiduoDesconto += item.Desconto > 0 ? (ValorUnidadeDesconto - Desconto) * item.Qtde : 0;
                                    }
                                    // Every item, matched or not, is marked applied once a benefit
                                    // line is processed, and also when a benefit has no item
                                    // lines. Only the Desconto value tells which items are really
                                    // discounted.
                                    item.DescontoAplicado = true;
                                }

                                if (benefit.apply.item.Count() == 0)
                                    item.DescontoAplicado = true;
                            }
                        }
                        mensagem = mensagem + promotion.descriptor + " - ";

                        // Percentage, amount and printer message come from the first benefit only.
                        // A promotion with no benefits would throw here.
                        prmPromocaoItemsList.Add(new PrmPromocao
                        {
                            IndicaHabilitada = true,
                            DescPromocao = promotion.descriptor,
                            DataAtivar = DateTime.Now,
                            DataCadastramento = DateTime.Now,
                            IdPromocao = promotionId,
                            PorcentagemDesconto = (decimal)promotion.benefit.FirstOrDefault().discountPercentage,
                            ValorDesconto = (decimal)promotion.benefit.FirstOrDefault().discountAmount,
                            ArtigoItemDescontoList = new ObservableCollection<AtendimentoItem>(listaItensDesconto),
                            IndicaExclusiva = false,
                            IndicaSelecionada = true,
                            IdPromo = promotion.id,
                            Mensagem = promotion.benefit.FirstOrDefault().printerMessage
                        });
                        promotionId++;
                    }

                    // The loop stops after its first pass. The group's displayed total is
                    // therefore the first child's item discounts times quantity, e.g. 3.33 × 3 =
                    // 9.99, and later children do not add to it.
                    foreach (var item in prmPromocaoItemsList)
                    {
                        ValorDesconto = item.ArtigoItemDescontoList.Sum(f => f.DescontoAplicado ? f.Desconto * f.Qtde : 0);
                        ValorTotalDesconto = 0;
                        break;
                    }
                    // The label reads "(N promoção.)" for zero or one child and "(N promoções.)"
                    // otherwise, followed by the discount total. Percentage and amount come from
                    // the group's first promotion and its first benefit.
                    ListaPromocao.Add(new PrmPromocao
                    {
                        IndicaHabilitada = true,
                        DescPromocao = "(" + prmPromocaoItemsList.Count() + (prmPromocaoItemsList.Count() <= 1 ? " promoção.) - Desconto: R$ " : " promoções.) - Desconto: R$ ") + ValorDesconto.ToString(),
                        DataAtivar = DateTime.Now,
                        DataCadastramento = DateTime.Now,
                        IdPromocao = promoId,
                        PorcentagemDesconto = (decimal)itemPromoCondition.promo.FirstOrDefault().benefit.FirstOrDefault().discountPercentage,
                        ValorDesconto = (decimal)itemPromoCondition.promo.FirstOrDefault().benefit.FirstOrDefault().discountAmount,
                        IndicaExclusiva = true,
                        PromoList = new ObservableCollection<PrmPromocao>(prmPromocaoItemsList),
                        IndicaSelecionada = true,
                        IndicaSugestao = false,
                        Mensagem = prmPromocaoItemsList.FirstOrDefault().Mensagem
                    });
                    promoId++;
                }
            }
            catch (Exception ex)
            {

                // The culture is put back before the exception is rethrown to the caller.
                CultureInfo.DefaultThreadCurrentCulture = culture;
                throw ex;
            }
            finally
            {
                // The finally block restores the culture on every exit of the try block, including
                // the early null returns.
                CultureInfo.DefaultThreadCurrentCulture = culture;
            }
            // OrderBy is stable, so entries with CheckPromotion false keep their order and come
            // first, and flagged entries follow in their own order. Group summaries never set the
            // flag, so they stay ahead of flagged suggestions.
            return new ObservableCollection<PrmPromocao>(ListaPromocao.OrderBy(f => f.CheckPromotion ? 1 : 0));
        }

        /// <summary>
        /// Lighter variant of GetPromotion that returns only the suggested promotions, labelled by
        /// id. It sends item seqIds and prices exactly as stored, strips accents from catalogue
        /// text, and takes the customer from the sale itself. The loja and terminal parameters are
        /// not read.
        /// </summary>
        public static ObservableCollection<PrmPromocao> GetPromoSuggest(Atendimento Atendimento, string loja, int terminal)
        {
            var culture = CultureInfo.CurrentCulture;
            // There is no try/finally here, so an exception from the web call leaves the en-US
            // default in place.
            if (culture.Name != "en-US")
                CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-US");

            var ListaPromocao = new ObservableCollection<PrmPromocao>();
            var card = new ServiceClient.Promo.PromoRequest();
            card.storeName = Atendimento.CodLojaRef;
            card.terminal = Convert.ToInt32(Atendimento.CodTerminalRef);
            card.businessUnit = UnidadeNegocio;
            card.messageId = Atendimento.IdAtendimento.ToString();
            foreach (var item in Atendimento.ItemList)
            {
                // As in GetPromotion, a missing catalogue row makes artMaster null and the
                // attribute reads below throw.
                var artMaster = DatabaseModel.Connection.Table<CatVwArtigoModel>().Where(f => f.IdArtigo == item.IdArtigo).AsQueryable().Select(master => master).FirstOrDefault();

                // Unlike GetPromotion, seqId and unitPrice are passed through unchanged, so a zero
                // SeqItem or zero price reaches the service as 0.
                card.productList.Add(new ProductList
                {
                    seqId = item.SeqItem,
                    sku = item.CodSku.ToString(),
                    unitPrice = item.PrecoOriginal,
                    quantity = (int)item.Qtde,
                    codesmall = item.CodSku.ToString(),
                    line = "",
                    griffe = "",
                    discountable = false,
                    stock = 0,
                    brand = artMaster.DescAtributo04 != null ? artMaster.DescAtributo04.RemoveAccents() : "",
                    supplier = "",
                    department = "",
                    family = "",
                    category = artMaster.DescAtributo01 != null ? artMaster.DescAtributo01.RemoveAccents() : "",
                    subcategory = artMaster.DescAtributo02 != null ? artMaster.DescAtributo02.RemoveAccents() : "",
                });
            }

            var Seq = 1;
            foreach (var item in Atendimento.PagamentoList)
            {
                card.paymentList.Add(new PaymentsInput
                {
                    amount = item.Valor,
                    seqId = Seq,
                    id = item.IdTipoPgto.ToString()
                });
                Seq++;
            }

            // Only the single CodigoVoucher is sent, with DescVoucher as its coupon type and the
            // sale total as amount. ListVouchers is not read here.
            if (!Atendimento.CodigoVoucher.IsNullOrEmpty())
                card.couponList.Add(new CouponsInput
                {
                    type = Atendimento.DescVoucher,
                    id = Atendimento.CodigoVoucher,
                    seqId = 1,
                    amount = Atendimento.ValorTotal,
                    qty = 1
                });

            var currentcustumer = Atendimento.CurrentCustomer;
            if (currentcustumer != null)
            {
                // The customer checks match GetPromotion: null or 0 codes are skipped, and the
                // birthday is sent as unpadded day/month.
                if ((int?)currentcustumer.LxEstadoCivil != 0 && !currentcustumer.LxEstadoCivil.IsNullOrEmpty<byte?>())
                    card.complementList.Add(new ComplementInput { key = "ESTADOCIVIL", value = GetLxEstadoCivil(currentcustumer.LxEstadoCivil ?? 0) });

                if (currentcustumer.DataNascimento.HasValue && currentcustumer.DataNascimento != DateTime.MinValue)
                    card.complementList.Add(new ComplementInput { key = "ANIVERSARIO", value = currentcustumer.DataNascimento.Value.Day + "/" + currentcustumer.DataNascimento.Value.Month });

                if ((int?)currentcustumer.LxSexo != 0 && !currentcustumer.LxSexo.IsNullOrEmpty<byte?>())
                    card.complementList.Add(new ComplementInput { key = "GENERO", value = GetLxSexo(currentcustumer.LxSexo ?? 0) });

                card.complementList.Add(new ComplementInput { key = "TPCLIENTE", value = currentcustumer.PfPj ? "FISICA" : "JURIDICA" });

                if (!currentcustumer.CnpjCpf.IsNullOrEmpty<string>())
                    card.complementList.Add(new ComplementInput { key = "CPF", value = currentcustumer.CnpjCpf });
            }

            card.complementList.Add(new ComplementInput { key = "OPVENDA", value = Atendimento.IdOperacaoVenda.ToString() });

            var response = GetPromoWebApi(card, "GetPromoSuggest");

            // Both branches return null. A missing response, a missing payload and an empty
            // suggestion list all look the same to the caller.
            if (response == null)
            {
                CultureInfo.DefaultThreadCurrentCulture = culture;
                return null;
            }
            else if (response == null || response.payLoad == null || response.payLoad.message.suggestions.Count() == 0)
            {
                CultureInfo.DefaultThreadCurrentCulture = culture;
                return null;
            }

            // Only suggestion ids are kept. DescPromocao holds the promotion id, and each entry
            // gets an empty PrmPromocaoTipoOferta as a placeholder offer type.
            var contSeq = 1;
            foreach (var item in response.payLoad.message.suggestions)
            {
                foreach (var promotion in item.promo)
                {
                    var prmPromocaoTipoOferta = new PrmPromocaoTipoOferta();
                    var prmPromocaoTipoOfertaList = new ObservableCollection<PrmPromocaoTipoOferta>();
                    prmPromocaoTipoOfertaList.Add(prmPromocaoTipoOferta);
                    ListaPromocao.Add(new PrmPromocao
                    {
                        IndicaHabilitada = true,
                        DescPromocao = promotion.id,
                        DataAtivar = DateTime.Now,
                        DataCadastramento = DateTime.Now,
                        IdPromocao = contSeq,
                        IndicaExclusiva = true,
                        PrmPromocaoTipoOfertaList = prmPromocaoTipoOfertaList

                    });
                    contSeq++;
                }
            }
            CultureInfo.DefaultThreadCurrentCulture = culture;
            return ListaPromocao;
        }

        /// <summary>
        /// Runs a simulation request after stamping it with the cached business unit. The request
        /// is logged before the call and the response after it. A failure is logged with Resultado
        /// false and the exception message, then rethrown, so the caller sees both the log and the
        /// exception.
        /// </summary>
        public static ServiceClient.Promo.PromoResponse GetPromoWebApiSimulate(ServiceClient.Promo.PromoSimulate simulate)
        {
            var webApiPromo = new PromoWebApi();
            ServiceClient.Promo.PromoResponse response = new ServiceClient.Promo.PromoResponse();
            try
            {
                simulate.businessUnit = UnidadeNegocio;

                Calls.LogPromo("Simulate", simulate.AsJson(), null);

                // If this throws, response remains the empty object created above. The failure log
                // therefore holds only the result flag and error text.
                response = webApiPromo.GetPromoRequestSimulate(simulate);
                response.Resultado = true;
                response.MensagemErro = "";
            }
            catch (Exception ex)
            {
                response.Resultado = false;
                response.MensagemErro = ex.Message;

                Calls.LogPromo("Simulate", null, response.AsJson());
                throw;
            }

            Calls.LogPromo("Simulate", null, response.AsJson());
            return response;
        }

        /// <summary>
        /// Shared transport for GetPromotion and GetPromoSuggest. Metodo is only the log label; the
        /// request always goes through GetPromoRequest. Logging and error handling match
        /// GetPromoWebApiSimulate, and exceptions are rethrown after the failure is logged.
        /// </summary>
        private static ServiceClient.Promo.PromoResponse GetPromoWebApi(ServiceClient.Promo.PromoRequest input, string Metodo)
        {
            var webApiPromo = new PromoWebApi();
            ServiceClient.Promo.PromoResponse response = new ServiceClient.Promo.PromoResponse();
            try
            {
                Calls.LogPromo(Metodo, input.AsJson(), null);

                response = webApiPromo.GetPromoRequest(input);
                response.Resultado = true;
                response.MensagemErro = "";
            }
            catch (Exception ex)
            {
                response.Resultado = false;
                response.MensagemErro = ex.Message;

                Calls.LogPromo(Metodo, null, response.AsJson());
                throw;
            }

            Calls.LogPromo(Metodo, null, response.AsJson());
            return response;
        }

        /// <summary>
        /// Maps the customer's sex code for the GENERO complement. Callers skip 0, so only 1, 2 and
        /// unknown codes such as 3 reach here, and unknown codes give INDEFINIDO.
        /// </summary>
        private static string GetLxSexo(byte Sexo)
        {
            switch (Sexo)
            {
                case 1: return "MASCULINO";
                case 2: return "FEMININO";
                default: return "INDEFINIDO";
            }
        }

        /// <summary>
        /// Maps the marital-status code 1 to 6 for the ESTADOCIVIL complement. Any other code gives
        /// INDEFINIDO.
        /// </summary>
        private static string GetLxEstadoCivil(byte estado)
        {
            switch (estado)
            {
                case 1: return "SOLTEIRO";
                case 2: return "CASADO";
                case 3: return "SEPARADO";
                case 4: return "DIVORCIADO";
                case 5: return "VIUVO";
                case 6: return "OUTROS";
                default: return "INDEFINIDO";
            }
        }

        /// <summary>
        /// Tells the promotion service the sale is closed, sending net total, fiscal receipt number
        /// and the current time. Web API exceptions are caught and recorded only in the logged
        /// response, so the method returns true whenever it reaches its end. Errors thrown before
        /// the try, such as a non-numeric terminal, still propagate.
        /// </summary>
        public static bool FinishPromo(Atendimento Atendimento)
        {
            var culture = CultureInfo.CurrentCulture;
            if (culture.Name != "en-US")
                CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-US");

            var finish = new ServiceClient.Promo.Finish();
            var webApiPromo = new PromoWebApi();

            ServiceClient.Promo.PromoResponse response = new ServiceClient.Promo.PromoResponse();

            finish.store = Atendimento.CodLojaRef;
            finish.terminal = Convert.ToInt32(Atendimento.CodTerminalRef);
            finish.businessUnit = UnidadeNegocio;
            finish.messageId = Atendimento.IdAtendimento.ToString();
            finish.date_time = DateTime.Now;
            // The message version is sent as an empty string.
            finish.msg_version = "";
            finish.netValue = Atendimento.ValorTotal;
            finish.ReceiptNumber = Atendimento.numeroDocumentoFiscal;

            try
            {
                Calls.LogPromo("FinishPromo", finish.AsJson(), null);
                response = webApiPromo.FinishPromo(finish);

                // MensagemErro is not reset on success, so the logged value is whatever the
                // service returned.
                response.Resultado = true;
            }
            catch (Exception ex)
            {
                response.Resultado = false;
                response.MensagemErro = ex.Message;
            }
            Calls.LogPromo("FinishPromo", null, response.AsJson());
            CultureInfo.DefaultThreadCurrentCulture = culture;

            return true;
        }

        /// <summary>
        /// Validates the sale's coupons with the service and returns whether they were accepted.
        /// Rejection messages come back through MessageError, one per line. A sale with no list but
        /// a CodigoVoucher has its ListVouchers replaced by a one-entry list. That change stays on
        /// the Atendimento after the call.
        /// </summary>
        public static bool EnvioVoucher(Atendimento Atendimento, out string MessageError)
        {
            var culture = CultureInfo.CurrentCulture;
            if (culture.Name != "en-US")
                CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-US");

            var card = new ServiceClient.Promo.PromoRequest();
            var webApiPromo = new PromoWebApi();

            ServiceClient.Promo.PromoResponse response = new ServiceClient.Promo.PromoResponse();

            card.storeName = Atendimento.CodLojaRef;
            card.terminal = Convert.ToInt32(Atendimento.CodTerminalRef);
            card.businessUnit = UnidadeNegocio;                        
            card.messageId = Atendimento.IdAtendimento.ToString();

            var lista = new List<CouponsInput>();
            var contSeq = 1;

            if ((Atendimento.ListVouchers == null || Atendimento.ListVouchers.Count == 0) && !Atendimento.CodigoVoucher.IsNullOrEmpty<string>())
            {
                Atendimento.ListVouchers = new ObservableCollection<string>();
                Atendimento.ListVouchers.Add(Atendimento.CodigoVoucher);
            }

            // Each coupon is numbered from 1. A sale total of zero or less is sent as 100, so the
            // service always receives a positive amount.
            if (Atendimento.ListVouchers != null && Atendimento.ListVouchers.Count > 0)
            {
                foreach (var item in Atendimento.ListVouchers)
                {
                    lista.Add(new CouponsInput
                    {
                        amount = Atendimento.ValorTotal > 0 ? Atendimento.ValorTotal : 100,
                        id = item,
                        qty = 1,
                        seqId = contSeq,
                        type = ""
                    });
                    contSeq++;
                }
            }

            // With no vouchers at all, an empty coupon list is still sent.
            card.couponList = lista;

            try
            {
                MessageError = "";                
                
                Calls.LogPromo("EnvioVoucher", card.AsJson(), null);
                response = webApiPromo.EnvioVoucher(card);

                // The call counts as accepted only when response, payload and message are all
                // present and message.error is false. Any missing level counts as a failure.
                response.Resultado = !(response.IsNullOrEmpty<PromoResponse>() || response.payLoad.IsNullOrEmpty<Payload>() || response.payLoad.message.IsNullOrEmpty<Message>()) ? !response.payLoad.message.error : false;

                // Partial rejection, where some but not all coupons have critics, is treated as
                // success with the critic texts returned. Example: 3 coupons and 1 critic gives
                // true plus that message. Because Resultado is now true, the block below does not
                // add the messages a second time.
                if (response.critics != null && response.critics.Count() > 0 && response.critics.Count() < card.couponList.Count())
                {
                    response.Resultado = true;
                    if (response.critics != null && response.critics.Count() > 0)
                    {
                        foreach (var item in response.critics)
                        {
                            MessageError = MessageError + item.message + "\r\n";
                        }
                    }

                }

                // On failure the critic texts are returned when present. Otherwise a generic
                // message saying that invalid coupons exist is used.
                if (!response.Resultado)
                {
                    if (response.critics != null && response.critics.Count() > 0)
                    {
                        foreach (var item in response.critics)
                        {
                            MessageError = MessageError + item.message + "\r\n";
                        }
                    }
                    else
                    {
                        MessageError = "Existem cupons inválidos.";
                    }
                }
            }
            catch (Exception ex)
            {
                // Transport errors become a false result, with the exception text in both the
                // response and MessageError.
                response.Resultado = false;
                response.MensagemErro = ex.Message;
                MessageError = ex.Message;
            }
            Calls.LogPromo("EnvioVoucher", null, response.AsJson());
            CultureInfo.DefaultThreadCurrentCulture = culture;
            return response.Resultado;
        }

        /// <summary>
        /// Sends a receipt cancellation to the promotion service with store, terminal, business
        /// unit, sale id, fiscal number and the current time. As in FinishPromo, web API exceptions
        /// are only logged, and the method returns true once it reaches its end.
        /// </summary>
        public static bool Cancel(Atendimento Atendimento)
        {
            var culture = CultureInfo.CurrentCulture;
            if (culture.Name != "en-US")
                CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-US");

            var webApiPromo = new PromoWebApi();
            var cancel = new ServiceClient.Promo.CancelReceipt();
            ServiceClient.Promo.PromoResponse response = new ServiceClient.Promo.PromoResponse();

            cancel.store = Atendimento.CodLojaRef;
            cancel.terminal = Convert.ToInt32(Atendimento.CodTerminalRef);
            cancel.businessUnit = UnidadeNegocio;
            cancel.messageId = Atendimento.IdAtendimento.ToString();
            cancel.dateTimeOperation = DateTime.Now;
            cancel.ReceiptNumber = Atendimento.numeroDocumentoFiscal;
            try
            {
                Calls.LogPromo("Cancel", cancel.AsJson(), null);
                response = webApiPromo.PromoCancel(cancel);
                response.MensagemErro = "";
                response.Resultado = true;

            }
            catch (Exception ex)
            {
                response.MensagemErro = ex.Message;
                response.Resultado = false;
            }
            Calls.LogPromo("Cancel", null, response.AsJson());
            CultureInfo.DefaultThreadCurrentCulture = culture;
            return true;
        }
    }
}
