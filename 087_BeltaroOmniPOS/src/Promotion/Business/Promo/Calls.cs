/*
 * Builds requests for an external promotion engine (RequestEngine) from a sale (Atendimento) and
 * turns the engine's replies into PrmPromocao lists, voucher lists or yes/no validation results.
 * The public entry points (GetPromotion, GetPromoSuggest, ApplyPayment, FinishPromo, ValidaCupom,
 * ValidaCustomer) first fill a PromotionsInput with products, payments, coupons, customers and
 * key/value complements. Lower-level methods (GetPromoExt, AdicionarPagamentoPromoExt,
 * AdicionarCupomPromoExt, AdicionarCustomerPromoExt, FinishSession) then copy that input into a
 * RequestEngine, open, update or finish a session, and record the XML exchange through LogPromo.
 * Most entry points switch CultureInfo.DefaultThreadCurrentCulture to en-US while they work and
 * set it back before returning. The engine URL and company id are read from parameters on every
 * access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.OmniPOS.ServiceClient.Customer;
using Beltaro.OmniPOS.Promotion.Business.Model;
using Beltaro.OmniPOS.Base.Business;
using MotorSynthesis.Entity;
using MotorSynthesis;
using System.Collections.ObjectModel;
using Beltaro.OmniPOS.Sale.Business;
using System.Globalization;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.ClientTools;
#pragma warning disable 1591

namespace Beltaro.OmniPOS.Promotion.Business.Promo
{
    /// <summary>
    /// All members are static, and the class keeps no state between calls. The only shared settings
    /// are the two parameter-backed properties below, and the nested classes are plain input
    /// containers.
    /// </summary>
    public class Calls
    {
        /// <summary>
        /// Read from Parameter each time it is used, so a changed URL_PROMO takes effect on the
        /// next request. It is assigned to engine.Message.UrlMotor in the methods that also pass
        /// _CompanyID.
        /// </summary>
        public static string _UrlPromo { get { return Parameter.GetParameter<string>("URL_PROMO"); } }
        /// <summary>
        /// Passed to the RequestEngine constructor together with an empty access token in
        /// GetPromoExt, the coupon and customer methods, and FinishSession.
        /// </summary>
        public static string _CompanyID { get { return Parameter.GetParameter<string>("PROMO_COMPANY_ID"); } }

        /// <summary>
        /// Sends the sale's payments to the engine through AdicionarPagamentoPromoExt. For each
        /// optional promotion set in the reply, it recomputes per-unit discounts on fresh copies of
        /// the sale items and writes them into the promotion currently selected in
        /// source.PromocaoList. The same selected object is overwritten on every pass, so it ends
        /// up holding the last optional set. If the reply has no optional sets, the new empty
        /// PrmPromocao created below is returned.
        /// </summary>
        public static PrmPromocao ApplyPayment(List<LjvAtendimentoPgto> payment, Atendimento source)
        {
            ResponseEngine response = new ResponseEngine();
            PrmPromocao prmPromocao = new PrmPromocao();
            PromotionsInput Input = new PromotionsInput();
            Input.storeName = source.CodLojaRef;
            // The engine takes an int terminal, and GetPromoExt rejects a terminal of 0, so
            // CodTerminalRef must convert to a non-zero number.
            Input.terminal = Convert.ToInt32(source.CodTerminalRef);

            // Payments are numbered 1, 2, 3… in list order, and that number becomes the engine's
            // seqId for each payment.
            int seqItem = 1;
            int seqPromocao;
            ResponseEngine responsepayment;
            foreach (LjvAtendimentoPgto pgto in payment)
            {
                Input.paymentList.Add(new PaymentsInput()
                {
                    amount = pgto.Valor.GetValueOrDefault(),
                    seqId = seqItem,
                    id = pgto.LxIdTipoPgto.ToString(),
                    type = pgto.DescTipoPgto,
                });

                seqItem = seqItem + 1;
            }
            // AdicionarPagamentoPromoExt throws when the payment list is empty, and nothing here
            // catches it, so calling with no payments raises to the caller.
            responsepayment = AdicionarPagamentoPromoExt(Input);
            // Counts optional sets from 1, and the count is stored as IdPromocao on the selected
            // promotion.
            seqPromocao = 1;
            foreach (Optional optional in responsepayment.Message.optional)
            {
                // Copies each sale item with Desconto reset to 0. Discounts for this optional set
                // then build up on the copies only and never on source.ItemList.
                ObservableCollection<AtendimentoItem> open = new ObservableCollection<AtendimentoItem>();
                foreach (AtendimentoItem item in source.ItemList)
                {
                    open.Add(new AtendimentoItem()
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
                        Thumbnail = item.Thumbnail,
                        CodSku = item.CodSku,
                    });
                }

                // Every promo in the optional set adds its share. An item covered by two promos
                // ends with the sum of both per-unit discounts.
                foreach (MotorSynthesis.Entity.Promo promo in optional.promo)
                {
                    foreach (AtendimentoItem item in open)
                    {
                        // Only the first benefit of the promo is read. Among its apply items, the
                        // first one whose seq equals the item's SeqItem yields value / qty. For
                        // example, value 30 with qty 3 adds 10. If no apply item matches,
                        // FirstOrDefault gives 0 and nothing is added.
                        item.Desconto +=
                        promo.benefit
                        .FirstOrDefault().apply.item
                        .Where(f => f.seq == item.SeqItem)
                        .Select(j => j.value / j.qty)
                        .FirstOrDefault();
                        // Recomputed from the running total, so an item that never matched keeps
                        // DescontoAplicado false.
                        item.DescontoAplicado = item.Desconto > 0;
                    }
                }


                // Takes the first promotion flagged IndicaSelecionada. Each iteration of the outer
                // loop returns that same object, so later optional sets overwrite what earlier
                // ones wrote.
                prmPromocao = source.PromocaoList
                .Where(f => f.IndicaSelecionada)
                .FirstOrDefault();

                prmPromocao.IndicaHabilitada = true;
                // The description and both discount figures come from the first promo in the
                // optional set and that promo's first benefit only.
                prmPromocao.DescPromocao = optional.promo.FirstOrDefault().id;
                prmPromocao.DataAtivar = DateTime.Now;
                prmPromocao.DataCadastramento = DateTime.Now;
                prmPromocao.IdPromocao = seqPromocao;
                prmPromocao.PorcentagemDesconto = optional.promo.FirstOrDefault().benefit.FirstOrDefault().discountPercentage;
                prmPromocao.ValorDesconto = optional.promo.FirstOrDefault().benefit.FirstOrDefault().discountAmount;
                // The new collection holds the same item objects as open. Later edits to those
                // items therefore show up in ArtigoItemDescontoList too.
                prmPromocao.ArtigoItemDescontoList = new ObservableCollection<AtendimentoItem>(open);
                prmPromocao.IndicaExclusiva = true;

                seqPromocao = seqPromocao + 1;

            }
            // Either the selected promotion as last written, or the empty instance created at the
            // start when there were no optional sets.
            return prmPromocao;
        }
        /// <summary>
        /// Returns promotions for the sale. When a Promotion list is passed in and the sale has no
        /// payments yet, any entries with IdPromocao below 1000 are returned as they are. Otherwise
        /// the sale, its payments, voucher, customer data and sale operation are sent to
        /// GetPromoExt. Each optional set in the reply becomes one summary PrmPromocao, which holds
        /// the individual promos in PromoList. Returns null when the engine gives no optional sets.
        /// </summary>
        public static ObservableCollection<PrmPromocao> GetPromotion(Atendimento Atendimento, CrmPfj currentcustumer
        , string loja, int terminal, ObservableCollection<PrmPromocao> Promotion = null, bool IndicaSugestao = false)
        {
            // The culture in effect now is saved so it can be written back to
            // DefaultThreadCurrentCulture on each return path below.
            var objCulture = CultureInfo.CurrentCulture;
            if (objCulture.Name != "en-US")
                CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-US");
            ObservableCollection<PrmPromocao> promocoesDefault = new ObservableCollection<PrmPromocao>();
            // The short-cut applies only to a sale without payments. Once a payment exists, the
            // engine is always asked again.
            if (Promotion != null && Atendimento.PagamentoList.Count() == 0)
            {
                foreach (var promoDefault in Promotion)
                {
                    // Summaries built further down get IdPromocao 1, 2, 3…, while the individual
                    // promos inside them start at 1000. Passing back a list returned earlier
                    // therefore keeps the summaries and drops nothing else. For example, ids 1, 2
                    // and 1001 yield 1 and 2.
                    if (promoDefault.IdPromocao < 1000)
                    {
                        promocoesDefault.Add(promoDefault);
                    }
                }
                // promocoesDefault is never null here. When no entry is below 1000, execution
                // falls through, and the engine results are appended to this same still-empty
                // collection.
                if (promocoesDefault != null && promocoesDefault.Count() > 0)
                {
                    CultureInfo.DefaultThreadCurrentCulture = objCulture;
                    return promocoesDefault;
                }
            }
            PromotionsInput Input = new PromotionsInput();
            Input.storeName = Atendimento.CodLojaRef;
            Input.terminal = Convert.ToInt32(Atendimento.CodTerminalRef);

            foreach (AtendimentoItem item in Atendimento.ItemList)
            {
                // Reads the catalog row for the item from the local database connection, taking
                // the first row with a matching IdArtigo. Its code and descriptive attributes feed
                // the product sent to the engine.
                var produtocrm = DatabaseModel.Connection.Table<CatVwArtigoModel>().Where(f => f.IdArtigo == item.IdArtigo).AsQueryable().Select(master => master).FirstOrDefault();

                // Each null attribute becomes an empty string. The quantity cast truncates toward
                // zero, so a Qtde of 2.5 is sent as 2.
                Input.productList.Add(new ProdutosInput()
                {
                    seqId = item.SeqItem,
                    sku = Convert.ToString(item.CodSku),
                    codesmall = produtocrm.CodArtigo,
                    unitPrice = item.Preco,
                    quantity = (int)item.Qtde,
                    brand = produtocrm.DescAtributo01 != null ? produtocrm.DescAtributo01 : "",
                    supplier = produtocrm.DescAtributo02 != null ? produtocrm.DescAtributo02 : "",
                    department = produtocrm.DescAtributo03 != null ? produtocrm.DescAtributo03 : "",
                    family = produtocrm.DescAtributo04 != null ? produtocrm.DescAtributo04 : "",
                    category = produtocrm.DescAtributo05 != null ? produtocrm.DescAtributo05 : "",
                    subcategory = produtocrm.DescAtributo06 != null ? produtocrm.DescAtributo06 : "",
                    Line = produtocrm.DescAtributo07 != null ? produtocrm.DescAtributo07 : "",
                    Griffe = produtocrm.DescAtributo08 != null ? produtocrm.DescAtributo08 : "",
                });
            }
            // Payments are numbered from 1 in list order, separately from the item SeqItem values
            // used for products.
            int seqItem = 1;

            foreach (AtendimentoPagamento pgto in Atendimento.PagamentoList)
            {
                Input.paymentList.Add(new PaymentsInput()
                {
                    seqId = seqItem,
                    amount = pgto.Valor,
                    id = pgto.IdTipoPgto.ToString()
                });
                seqItem = seqItem + 1;
            }
            // A voucher code is sent as a single coupon with seqId 1 and qty 1, using the sale's
            // ValorTotal as its amount.
            if (!Atendimento.CodigoVoucher.IsNullOrEmpty())
            {
                Input.couponList.Add(new CouponsInput()
                {
                    type = Atendimento.DescVoucher,
                    id = Atendimento.CodigoVoucher,
                    seqId = 1,
                    amount = Atendimento.ValorTotal,
                    qty = 1,
                });
            }

            if (currentcustumer != null)
            {
                // Only a marital status that has a value and is non-zero is sent. GetLxEstadoCivil
                // turns it into the text the engine receives.
                if (currentcustumer.LxEstadoCivil != 0 &&
                    !currentcustumer.LxEstadoCivil.IsNullOrEmpty())
                {
                    Input.complementList.Add(new ComplementInput()
                    {
                        key = "ESTADOCIVIL",
                        values = GetLxEstadoCivil(currentcustumer.LxEstadoCivil.GetValueOrDefault())
                    });
                }
                // The birthday is sent as day/month with no zero padding. For example, day 5 of
                // month 3 becomes "5/3".
                if (currentcustumer.DataNascimento != null && currentcustumer.DataNascimento != DateTime.MinValue)
                {
                    Input.complementList.Add(new ComplementInput()
                    {
                        key = "ANIVERSARIO",
                        values = currentcustumer.DataNascimento.Value.Day + "/" + currentcustumer.DataNascimento.Value.Month
                    });
                }
                // Same rule as above: a gender byte that is present and non-zero is mapped through
                // GetLxSexo.
                if (currentcustumer.LxSexo != 0 && !currentcustumer.LxSexo.IsNullOrEmpty())
                {
                    Input.complementList.Add(new ComplementInput()
                    {
                        key = "GENERO",
                        values = GetLxSexo(currentcustumer.LxSexo.GetValueOrDefault()),
                    });
                }
                // Always added when a customer is present. PfPj true sends "FISICA", false sends
                // "JURIDICA".
                Input.complementList.Add(new ComplementInput()
                {
                    key = "TPCLIENTE",
                    values = currentcustumer.PfPj ? "FISICA" : "JURIDICA"
                });

                // CnpjCpf fills id, identifier and cardNumber alike. The type text comes from
                // GetTipoCliente, which returns "" for an id of 0 or an unknown id.
                Input.customerList.Add(new CustomerList()
                {
                    seqId = 1,
                    type = GetTipoCliente(currentcustumer.IdCrmTipoCliente.GetValueOrDefault()),
                    cardNumber = currentcustumer.CnpjCpf,
                    remainingAmount = 0,
                    email = currentcustumer.EnderecoEletronico,
                    name = currentcustumer.NomeCliente,
                    lastname = "",
                    id = currentcustumer.CnpjCpf,
                    identifier = currentcustumer.CnpjCpf,
                    points = 0,
                    segment = "",
                });
            }

            // Added even without a customer. complementList is therefore never empty on this path,
            // and the all-empty early return in GetPromoExt does not apply.
            Input.complementList.Add(new ComplementInput()
            {
                key = "OPVENDA",
                values = Atendimento.IdOperacaoVenda.ToString(),
            });
            // GetPromoExt returns null on any exception, including its own input checks, so all
            // failures arrive here as a null response.
            var response = GetPromoExt(Input);
            if (response == null || response.Message == null || response.Message.optional == null)
            {
                CultureInfo.DefaultThreadCurrentCulture = objCulture;
                return null;
            }

            // Numbers the summaries 1, 2, 3…. These low ids are what the short-cut at the top
            // recognises on a later call.
            int seqPromocao = 1;

            foreach (Optional optional in response.Message.optional)
            {
                // Fresh zero-discount copies of the sale items for this optional set. Every
                // PrmPromocao built for the set shares these item objects.
                ObservableCollection<AtendimentoItem> open = new ObservableCollection<AtendimentoItem>();
                decimal total = 0;
                string nome = "";
                foreach (AtendimentoItem item in Atendimento.ItemList)
                {
                    open.Add(new AtendimentoItem()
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
                        Thumbnail = item.Thumbnail,
                    });
                }
                // Starts again at 1000 for each optional set. Promos in different sets can
                // therefore carry the same IdPromocao.
                int idpromocao = 1000;// para nao conflitar com as promocoes padrao
                List<PrmPromocao> prmpromocao = new List<PrmPromocao>();
                decimal desconto = 0;
                foreach (MotorSynthesis.Entity.Promo promo in optional.promo)
                {
                    foreach (AtendimentoItem item in open)
                    {
                        // Every copied item receives the nro of every promo in turn. After the
                        // loop, each item holds the last promo's nro whether or not it was
                        // discounted.
                        item.IdPromo = promo.nro;
                        foreach (Benefit benefit in promo.benefit)
                        {
                            foreach (ItemApply itemApply in benefit.apply.item)
                            {
                                // Only an apply item whose seq equals the item's SeqItem adds
                                // anything. With Qtde 1 the whole value is added. For example,
                                // value 10.004 rounds to 10.00.
                                if (item.Qtde == 1)
                                    item.Desconto += Math.Round(itemApply.seq == item.SeqItem
                                    ? itemApply.value
                                    : 0, 2);
                                else if (item.Qtde != itemApply.qty)
                                {
                                    item.Desconto += Math.Round(itemApply.seq == item.SeqItem
                                        ? itemApply.value / item.Qtde
                                        : 0, 2);
                                }

                                else
                                {
                                    item.Desconto += Math.Round(itemApply.seq == item.SeqItem
                                    ? itemApply.value / itemApply.qty
                                    : 0, 2);
                                }

                                // Set for every item visited, including items whose seq did not
                                // match and received 0. Such items still add nothing to the total,
                                // because it multiplies Desconto.
                                item.DescontoAplicado = true;
                            }
                        }
                    }
                    // The promo ids are chained with " - " separators as the loop runs, for
                    // example "A - B - ".
                    nome = nome + promo.id + " - ";
                    // One entry per promo, marked selected and not exclusive. Its item list wraps
                    // the shared copies, so it also reflects discounts added by later promos in
                    // the same set.
                    prmpromocao.Add(new PrmPromocao()
                    {
                        IndicaHabilitada = true,
                        NomePromocao = promo.id,
                        DescPromocao = promo.id,
                        DataAtivar = DateTime.Now,
                        DataCadastramento = DateTime.Now,
                        IdPromocao = idpromocao,
                        PorcentagemDesconto = promo.benefit.FirstOrDefault().discountPercentage,
                        ValorDesconto = promo.benefit.FirstOrDefault().discountAmount,
                        ArtigoItemDescontoList = new ObservableCollection<AtendimentoItem>(open),
                        IndicaExclusiva = false,
                        IndicaSelecionada = true,
                        IdPromo = promo.nro,
                    });
                    idpromocao++;
                }
                // Only the first entry is read before the break. Its items are the shared copies,
                // so the sum covers the whole set. For example, an item with Qtde 2 and Desconto 5
                // plus one with Qtde 1 and Desconto 3 gives 13. With no promos, total stays 0.
                foreach (PrmPromocao promocao in prmpromocao)
                {
                    total = promocao.ArtigoItemDescontoList.Sum(f => f.DescontoAplicado ? f.Desconto * f.Qtde : (decimal)0);
                    desconto = 0;
                    break;
                }
                // The summary reads, for example, "(2 promoções.) - Desconto: R$ " followed by
                // total. A count of 0 or 1 uses the singular wording.
                promocoesDefault.Add(new PrmPromocao()
                {
                    IndicaHabilitada = true,
                    NomePromocao = "(" + prmpromocao.Count() + (prmpromocao.Count() <= 1 ? " promoção." : " promoções.") +
                    ") - Desconto: R$ " + total,
                    DescPromocao = "(" + prmpromocao.Count() + (prmpromocao.Count() <= 1 ? " promoção." : " promoções.") +
                    ") - Desconto: R$ " + total,
                    DataAtivar = DateTime.Now,
                    DataCadastramento = DateTime.Now,
                    IdPromocao = seqPromocao,
                    PorcentagemDesconto = optional.promo.FirstOrDefault().benefit.FirstOrDefault().discountPercentage,
                    ValorDesconto = optional.promo.FirstOrDefault().benefit.FirstOrDefault().discountAmount,
                    ArtigoItemDescontoList = new ObservableCollection<AtendimentoItem>(open),
                    IndicaExclusiva = true,
                    PromoList = new ObservableCollection<PrmPromocao>(prmpromocao)
                });

                seqPromocao = seqPromocao + 1;
                // Clears only the local collection. Each PrmPromocao built above keeps its own
                // collection of the same item objects.
                open.Clear();
            }
            CultureInfo.DefaultThreadCurrentCulture = objCulture;
            return promocoesDefault;
        }

        /// <summary>
        /// Returns the description of the CRM client type in upper case and passed through
        /// AlphaNumericsOnly. It returns "" when the id is 0 or no matching row is found, so
        /// callers always get a non-null string from these paths.
        /// </summary>
        public static string GetTipoCliente(int idTipoCliente)
        {
            if (idTipoCliente == 0)
            {
                return "";
            }
            // Queries by IdCrmTipoCliente and keeps the first match, which may be none.
            var tipoCliente = CrmTipoClienteModel.Query<CrmTipoCliente>(f => f.IdCrmTipoCliente == idTipoCliente).FirstOrDefault();
            if (tipoCliente.IsNullOrEmpty())
            {
                return "";
            }
            else
            {
                return ((CrmTipoClienteModel)tipoCliente).DescTipoCliente.ToUpper().AlphaNumericsOnly();
            }


        }

        /// <summary>
        /// Sends only the current customer, with no products or payments, to FinishSession and
        /// passes its vouchers and result back to the caller. Exceptions from FinishSession, such
        /// as those from its input checks, are not caught here.
        /// </summary>
        public static bool FinishPromo(Atendimento Atendimento, out List<PromoVoucher> vouchers)
        {
            var objCulture = CultureInfo.CurrentCulture;
            if (objCulture.Name != "en-US")
                CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-US");

            PromotionsInput Input = new PromotionsInput();
            Input.storeName = Atendimento.CodLojaRef;
            Input.terminal = Convert.ToInt32(Atendimento.CodTerminalRef);
            var currentcustumer = Atendimento.CurrentCustomer;
            // Without a customer, the request carries only store and terminal.
            if (!currentcustumer.IsNullOrEmpty())
                Input.customerList.Add(new CustomerList()
                {
                    seqId = 1,
                    type = GetTipoCliente(currentcustumer.IdCrmTipoCliente.GetValueOrDefault()),
                    cardNumber = currentcustumer.CnpjCpf,
                    remainingAmount = 0,
                    email = currentcustumer.EnderecoEletronico,
                    name = currentcustumer.NomeCliente,
                    lastname = "",
                    id = currentcustumer.CnpjCpf,
                    identifier = currentcustumer.CnpjCpf,
                    points = 0,
                });

            // The culture is restored before FinishSession runs, so the finishing exchange happens
            // under the restored culture rather than en-US.
            CultureInfo.DefaultThreadCurrentCulture = objCulture;

            var respose = FinishSession(Input, out vouchers);
            return respose;
        }

        /// <summary>
        /// Builds the same kind of request as GetPromotion, including products, payments, voucher,
        /// customer complements and sale operation. It reads the engine's suggestions instead of
        /// its optional sets. The result is a flat list with one entry per suggested promo, named
        /// by its descriptor. Returns null for a sale whose IdAtendimento is Guid.Empty, or when
        /// the reply carries no suggestions.
        /// </summary>
        public static ObservableCollection<PrmPromocao> GetPromoSuggest(Atendimento Atendimento
        , string loja, int terminal)
        {
            // This check happens before the culture is changed, so this early return has nothing
            // to restore.
            if (Atendimento.IdAtendimento == Guid.Empty)
                return null;

            var objCulture = CultureInfo.CurrentCulture;
            if (objCulture.Name != "en-US")
                CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-US");
            ObservableCollection<PrmPromocao> promocoesDefault = new ObservableCollection<PrmPromocao>();

            PromotionsInput Input = new PromotionsInput();
            Input.storeName = Atendimento.CodLojaRef;
            Input.terminal = Convert.ToInt32(Atendimento.CodTerminalRef);

            // Mirrors the product mapping in GetPromotion but fills only the catalog attributes 01
            // through 06.
            foreach (AtendimentoItem item in Atendimento.ItemList)
            {
                var produtocrm = DatabaseModel.Connection.Table<CatVwArtigoModel>().Where(f => f.IdArtigo == item.IdArtigo).AsQueryable().Select(master => master).FirstOrDefault();

                Input.productList.Add(new ProdutosInput()
                {
                    seqId = item.SeqItem,
                    sku = Convert.ToString(item.CodSku),
                    codesmall = produtocrm.CodArtigo,
                    unitPrice = item.Preco,
                    quantity = (int)item.Qtde,
                    brand = produtocrm.DescAtributo01 != null ? produtocrm.DescAtributo01 : "",
                    supplier = produtocrm.DescAtributo02 != null ? produtocrm.DescAtributo02 : "",
                    department = produtocrm.DescAtributo03 != null ? produtocrm.DescAtributo03 : "",
                    family = produtocrm.DescAtributo04 != null ? produtocrm.DescAtributo04 : "",
                    category = produtocrm.DescAtributo05 != null ? produtocrm.DescAtributo05 : "",
                    subcategory = produtocrm.DescAtributo06 != null ? produtocrm.DescAtributo06 : ""
                });
            }
            // Payments are numbered from 1 in list order.
            int seqItem = 1;
            foreach (AtendimentoPagamento pgto in Atendimento.PagamentoList)
            {
                Input.paymentList.Add(new PaymentsInput()
                {
                    seqId = seqItem,
                    amount = pgto.Valor,
                    id = pgto.IdTipoPgto.ToString()
                });
                seqItem = seqItem + 1;
            }

            // A voucher code is again sent as one coupon with seqId 1, qty 1 and the sale total as
            // its amount.
            if (!Atendimento.CodigoVoucher.IsNullOrEmpty())
            {
                Input.couponList.Add(new CouponsInput()
                {
                    type = Atendimento.DescVoucher,
                    id = Atendimento.CodigoVoucher,
                    seqId = 1,
                    amount = Atendimento.ValorTotal,
                    qty = 1,
                });
            }

            var currentcustumer = Atendimento.CurrentCustomer;
            // The customer comes from Atendimento.CurrentCustomer here, rather than from a
            // parameter as in GetPromotion. The complements follow the same rules.
            if (currentcustumer != null)
            {
                if (currentcustumer.LxEstadoCivil != 0 &&
                    !currentcustumer.LxEstadoCivil.IsNullOrEmpty())
                {
                    Input.complementList.Add(new ComplementInput()
                    {
                        key = "ESTADOCIVIL",
                        values = GetLxEstadoCivil(currentcustumer.LxEstadoCivil.GetValueOrDefault())
                    });
                }
                // Day/month without padding, for example "5/3".
                if (currentcustumer.DataNascimento != null && currentcustumer.DataNascimento != DateTime.MinValue)
                {
                    Input.complementList.Add(new ComplementInput()
                    {
                        key = "ANIVERSARIO",
                        values = currentcustumer.DataNascimento.Value.Day + "/" + currentcustumer.DataNascimento.Value.Month
                    });
                }
                if (currentcustumer.LxSexo != 0 && !currentcustumer.LxSexo.IsNullOrEmpty())
                {
                    Input.complementList.Add(new ComplementInput()
                    {
                        key = "GENERO",
                        values = GetLxSexo(currentcustumer.LxSexo.GetValueOrDefault()),
                    });
                }
                Input.complementList.Add(new ComplementInput()
                {
                    key = "TPCLIENTE",
                    values = currentcustumer.PfPj ? "FISICA" : "JURIDICA"
                });

                Input.customerList.Add(new CustomerList()
                {
                    seqId = 1,
                    type = GetTipoCliente(currentcustumer.IdCrmTipoCliente.GetValueOrDefault()),
                    cardNumber = currentcustumer.CnpjCpf,
                    remainingAmount = 0,
                    email = currentcustumer.EnderecoEletronico,
                    name = currentcustumer.NomeCliente,
                    lastname = "",
                    id = currentcustumer.CnpjCpf,
                    identifier = currentcustumer.CnpjCpf,
                    points = 0,
                    segment = "",
                });
            }

            // Always added, so the request is never empty from this method either.
            Input.complementList.Add(new ComplementInput()
            {
                key = "OPVENDA",
                values = Atendimento.IdOperacaoVenda.ToString(),
            });
            var response = GetPromoExt(Input);
            // Only a missing suggestions list leads to null. An empty list gives an empty
            // collection.
            if (response == null || response.Message == null || response.Message.suggestions == null)
            {
                CultureInfo.DefaultThreadCurrentCulture = objCulture;
                return null;
            }
            int seqPromocao = 1;

            // Numbering continues across suggestion groups. A group with two promos followed by a
            // group with one yields ids 1, 2 and 3.
            foreach (Suggestions suggestion in response.Message.suggestions)
            {
                foreach (PromoSuggestions promo in suggestion.promo)
                {
                    promocoesDefault.Add(new PrmPromocao()
                    {
                        IndicaHabilitada = true,
                        DescPromocao = promo.descriptor,
                        NomePromocao = promo.descriptor,
                        DataAtivar = DateTime.Now,
                        DataCadastramento = DateTime.Now,
                        IdPromocao = seqPromocao,
                        IndicaExclusiva = true,
                    });
                    seqPromocao = seqPromocao + 1;
                }
            }
            CultureInfo.DefaultThreadCurrentCulture = objCulture;
            return promocoesDefault;
        }

        /// <summary>
        /// Converts a PromotionsInput into a new engine session. It adds complements, then coupons,
        /// payments, products and customers, calls CreateSession and logs the XML exchange. Any
        /// exception is swallowed and turned into null, including the input checks just below, so
        /// callers cannot tell an invalid input from an engine failure.
        /// </summary>
        public static ResponseEngine GetPromoExt(PromotionsInput input)
        {
            try
            {
                if (input == null)
                {
                    throw new Exception("Erro na requisição. Não foram passadas informações nos parametro de codigo de loja , terminal e produtos");
                }
                // A missing store name or a terminal of 0 is rejected. This lands in the catch
                // below and becomes a null result.
                if (input.storeName == null || input.terminal == 0)
                {
                    throw new Exception("Loja e terminal não informados");
                }
                ResponseEngine response = null;
                var accessToken = "";

                // The store name is upper-cased and trimmed, so " loja1 " is sent as "LOJA1". The
                // company id and an empty token are passed along.
                var engine = new RequestEngine(input.storeName.ToUpper().Trim(), input.terminal, 1, _CompanyID, accessToken);
                engine.Message.UrlMotor = _UrlPromo;
                if (input.complementList.Count > 0)
                {
                    foreach (ComplementInput complement in input.complementList)
                    {
                        // A complement with a null value is skipped rather than sent with an empty
                        // value list.
                        if (complement.values == null)
                        {
                            continue;
                        }
                        // Each key is sent as its own CItem holding a single value, through a
                        // separate AddComplements call.
                        MotorSynthesis.Model.CItem[] c = new MotorSynthesis.Model.CItem[]
                        {
                            new MotorSynthesis.Model.CItem(complement.key, new string[] { complement.values }),
                        };
                        engine.AddComplements(c);
                    }
                }

                if (input.couponList.Count > 0)
                {
                    foreach (CouponsInput coupons in input.couponList)
                    {
                        engine.AddCoupon(coupons.seqId, coupons.amount, coupons.type, coupons.qty, coupons.id);
                    }
                }

                if (input.paymentList.Count > 0)
                {
                    foreach (PaymentsInput payment in input.paymentList)
                    {
                        engine.AddPayment(payment.seqId, payment.type, payment.id, payment.plan,
                                    payment.amount, payment.bank, payment.itemamount,
                                    payment.balance, payment.installments);
                    }
                }

                if (input.productList.Count > 0)
                {
                    foreach (ProdutosInput produto in input.productList)
                    {
                        // Only seqId, unitPrice, quantity, sku and the brand-to-subcategory
                        // attributes reach the engine. The remaining positions receive empty
                        // strings.
                        engine.AddProduct(produto.seqId, produto.unitPrice, produto.quantity, produto.sku,
                                                produto.brand, produto.supplier, produto.department, "", "",
                                                 produto.family, produto.category, produto.subcategory, "");
                    }
                }

                if (input.customerList.Count > 0)
                {
                    foreach (CustomerList customerlist in input.customerList)
                    {
                        engine.AddCustomer(customerlist.seqId, customerlist.type, customerlist.id, customerlist.remainingAmount, customerlist.points, customerlist.email,
                        customerlist.name, customerlist.lastname, customerlist.identifier, customerlist.cardNumber);
                    }
                }


                // Customers alone do not count as content. A request with only customers returns
                // null without opening a session.
                if (input.complementList.Count == 0 && input.productList.Count == 0 && input.paymentList.Count == 0 && input.couponList.Count == 0)
                    return null;

                response = engine.CreateSession();

                #region Log
                // The last request and response XML are written to the daily promotion log before
                // the response is returned.
                LogPromo("GetPromoExt", engine.GetLastXmlRequestString.ToString(), engine.GetLastXmlResponseString.ToString());
                #endregion

                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Sends the input's payments to the engine as an update to the session and returns the
        /// reply. Unlike GetPromoExt, it has no try/catch. A null input, missing store or terminal,
        /// or an empty payment list throws to the caller.
        /// </summary>
        public static ResponseEngine AdicionarPagamentoPromoExt(PromotionsInput input)
        {
            if (input == null)
            {
                throw new Exception("Erro na requisição. Não foram passadas informações nos parametro de codigo de loja , terminal");
            }
            if (input.storeName == null || input.terminal == 0)
            {
                throw new Exception("Loja e terminal não informados");
            }
            if (input.paymentList.Count == 0)
            {
                throw new Exception("Não existem pagamentos na requisição");
            }

            // Built without a company id or URL, using only the store name (upper-cased, trimmed),
            // the terminal and 1.
            var engine = new RequestEngine(input.storeName.ToUpper().Trim(), input.terminal, 1);
            ResponseEngine response = null;
            foreach (PaymentsInput payment in input.paymentList)
            {
                engine.AddPayment(payment.seqId, payment.type, payment.id, payment.plan,
                            payment.amount, payment.bank, payment.itemamount,
                            payment.balance, payment.installments);
            }

            // UpdateSession is used rather than CreateSession, so the payments are added to the
            // session the engine already holds for this store and terminal.
            response = engine.UpdateSession();
            #region Log
            LogPromo("AdicionarPagamentoPromoExt", engine.GetLastXmlRequestString, engine.GetLastXmlResponseString);
            #endregion
            return response;
        }

        /// <summary>
        /// Sends one sale item to the engine under the en-US culture, opening a new session for a
        /// new item and updating the existing one otherwise. Returns true when no exception occurs
        /// and false when one does. The engine's reply is not examined, and the culture is restored
        /// on both paths.
        /// </summary>
        public static bool AddItemPromo(AtendimentoItem item, string loja, int terminal, bool newItem)
        {

            var objCulture = CultureInfo.CurrentCulture;
            if (objCulture.Name != "en-US")
                CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-US");

            try
            {
                if (newItem)
                {
                    // Only SeqItem, price and truncated quantity are sent. All descriptive fields
                    // are empty and the last argument is 0.
                    var engine = new RequestEngine(loja, terminal, 1);
                    engine.AddProduct(item.SeqItem, item.Preco, (int)item.Qtde,
                                        "", "", "", "", "", "", "", "", "", "", "", 0);
                    var response = engine.CreateSession();
                }
                else
                {
                    // Builds the same product as the new-item branch. The only difference is that
                    // the session is updated instead of created.
                    var engine = new RequestEngine(loja, terminal, 1);
                    engine.AddProduct(item.SeqItem, item.Preco, (int)item.Qtde,
                                        "", "", "", "", "", "", "", "", "", "", "", 0);
                    var response = engine.UpdateSession();
                }

                CultureInfo.DefaultThreadCurrentCulture = objCulture;
                return true;
            }
            catch (Exception)
            {
                CultureInfo.DefaultThreadCurrentCulture = objCulture;
                return false;
            }
        }

        /// <summary>
        /// Asks the engine to drop the product with the item's SeqItem from the current session.
        /// Returns true when no exception occurs and false when one does, restoring the culture
        /// either way.
        /// </summary>
        public static bool RemoveItemPromo(AtendimentoItem item, string loja, int terminal)
        {
            var objCulture = CultureInfo.CurrentCulture;
            if (objCulture.Name != "en-US")
                CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-US");

            try
            {
                var engine = new RequestEngine(loja, terminal, 1);
                engine.RemoveProduct(item.SeqItem);
                var response = engine.UpdateSession();
                CultureInfo.DefaultThreadCurrentCulture = objCulture;
                return true;
            }
            catch (Exception)
            {
                CultureInfo.DefaultThreadCurrentCulture = objCulture;
                return false;
            }
        }

        /// <summary>
        /// Maps 1 to "MASCULINO" and 2 to "FEMININO". Every other value, 0 included, gives
        /// "INDEFINIDO".
        /// </summary>
        private static string GetLxSexo(byte Sexo)
        {
            switch (Sexo)
            {
                case 1:
                    return "MASCULINO";

                case 2:
                    return "FEMININO";
            }
            return "INDEFINIDO";
        }

        /// <summary>
        /// Maps the values 1 through 6 to the six texts below. Any other value gives "INDEFINIDO".
        /// Callers skip 0 and null before calling.
        /// </summary>
        private static string GetLxEstadoCivil(byte estado)
        {
            switch (estado)
            {
                case 1:
                    return "SOLTEIRO";

                case 2:
                    return "CASADO";

                case 3:
                    return "SEPARADO";

                case 4:
                    return "DIVORCIADO";

                case 5:
                    return "VIUVO";

                case 6:
                    return "OUTROS";
            }
            return "INDEFINIDO";
        }

        /// <summary>
        /// Opens a session with the input's coupons, validates them, and decides from the reply
        /// whether to keep the coupon in the engine session. On the paths that remove the coupon,
        /// it sends RemoveCoupon(1) with an update. Every exception, including its own "Coupon
        /// inválido!" throws and the input checks, is caught and turns into a null result.
        /// ValidaCupom relies on that null.
        /// </summary>
        public static ResponseMessage AdicionarCupomPromoExt(PromotionsInput input)
        {

            try
            {
                if (input == null)
                {
                    throw new Exception("Erro na requisição. Não foram passadas informações nos parametro de codigo de loja , terminal");
                }
                if (input.storeName == null || input.terminal == 0)
                {
                    throw new Exception("Loja e terminal não informados");
                }
                // An empty coupon list is rejected, so ValidaCupom gets null when the sale has no
                // voucher code.
                if (input.couponList.Count == 0)
                {
                    throw new Exception("Não foi passado o cupom como parametro");
                }

                var accessToken = "";

                RequestEngine engine = new RequestEngine(input.storeName.ToUpper(), input.terminal, 1, _CompanyID, accessToken);
                engine.Message.UrlMotor = _UrlPromo;
                foreach (CouponsInput coupons in input.couponList)
                {
                    engine.AddCoupon(coupons.seqId, coupons.amount, coupons.type, coupons.qty, coupons.id);
                }

                ResponseEngine response = null;
                // The session is created first so the coupons are known to the engine before
                // ValidateCoupon runs on the same engine.
                response = engine.CreateSession();

                response = engine.ValidateCoupon(true);
                // When the validation reply carries loyalty data, coupon 1 is removed from the
                // session and that reply is returned at once. ValidaCupom then reads
                // loyalty.coupons from it.
                if (response.Message.loyalty != null)
                {
                    var response2 = engine.RemoveCoupon(1).UpdateSession();
                    return response.Message;
                }

                // If optional is null, Any throws, which the catch turns into null.
                if (response.Message.optional.Any())
                {
                    var engineValidate = new RequestEngine(input.storeName.ToUpper(), input.terminal, 1, _CompanyID, accessToken);
                    engineValidate.Message.UrlMotor = _UrlPromo;
                    // A second engine instance is used for validation here, built with the same
                    // store, terminal, company and URL.
                    var responseValidate = engineValidate.ValidateCoupon(true);  //valida cupom
                    // For this ack value, coupon 1 is removed and control reaches the return of
                    // the first validation reply below, with no exception.
                    if (responseValidate.Message.ack == 8297) //possui regra de uso
                    {
                        var engineLoyaltyValidate = new RequestEngine(input.storeName.ToUpper(), input.terminal, 1, _CompanyID, accessToken);
                        engineLoyaltyValidate.Message.UrlMotor = _UrlPromo;
                        var resp = engineLoyaltyValidate.RemoveCoupon(1).UpdateSession();
                    }
                    else if (responseValidate.Message.loyalty != null && responseValidate.Message.loyalty.coupons != null
                        && responseValidate.Message.loyalty.coupons.coupon.Any() && responseValidate.Message.loyalty.coupons.coupon[0].ack != 0)
                    {
                        var engineLoyaltyValidate2 = new RequestEngine(input.storeName.ToUpper(), input.terminal, 1, _CompanyID, accessToken);
                        engineLoyaltyValidate2.Message.UrlMotor = _UrlPromo;
                        var responseLoyaltyValidate2 = engineLoyaltyValidate2.RemoveCoupon(1).UpdateSession();
                        throw new Exception("Coupon inválido!");
                    }
                    else if (responseValidate.Message.loyalty != null && responseValidate.Message.loyalty.errors != null
                        && responseValidate.Message.loyalty.errors.error.Any() && responseValidate.Message.loyalty.errors.error[0].ack != 0)
                    {
                        var engineLoyaltyValidate3 = new RequestEngine(input.storeName.ToUpper(), input.terminal, 1, _CompanyID, accessToken);
                        engineLoyaltyValidate3.Message.UrlMotor = _UrlPromo;
                        var responseLoyaltyValidate3 = engineLoyaltyValidate3.RemoveCoupon(1).UpdateSession();
                        throw new Exception("Coupon inválido!");
                    }
                    else
                    {
                        //verifica se alguma promocao aplicada e de cupom
                        var totalCoupons = 0;
                        // Counts, across all optional sets of the first reply, the promos whose
                        // code starts with "CP". None at all makes the coupon invalid.
                        foreach (var optional in response.Message.optional)
                        {
                            totalCoupons += optional.promo.Count(x => x.code.StartsWith("CP"));
                        }
                        if (totalCoupons == 0)
                        {
                            throw new Exception("Coupon inválido!");
                        }
                    }

                    return response.Message;
                }
                else
                {
                    // When the reply has no optional sets, coupon 1 is removed, and the message is
                    // still returned rather than null.
                    var engineLoyaltyValidate4 = new RequestEngine(input.storeName.ToUpper(), input.terminal, 1, _CompanyID, accessToken);
                    engineLoyaltyValidate4.Message.UrlMotor = _UrlPromo;
                    var responseLoyaltyValidate4 = engineLoyaltyValidate4.RemoveCoupon(1).UpdateSession();
                }
                return response.Message;
            }
            catch (Exception ex)
            {
                var messageArgs = new DisplayMessageWindowEventArgs() { Message = ex.Message, Buttons = MessageWindowButton.OK };
                // The caller sees only null; the exception text does not travel back.
                return null;
            }
        }
        /// <summary>
        /// Follows the same sequence as AdicionarCupomPromoExt but for customers. It creates a
        /// session with the customers, runs ValidateCustomer, and on some paths removes entry 1
        /// before returning the reply. The second check tests the seq of the first loyalty customer
        /// instead of an ack. Its failures throw "Cliente inválido!", which becomes null, so
        /// ValidaCustomer returns false.
        /// </summary>
        public static ResponseMessage AdicionarCustomerPromoExt(PromotionsInput input)
        {

            try
            {
                if (input == null)
                {
                    throw new Exception("Erro na requisição. Não foram passadas informações nos parametro de codigo de loja , terminal");
                }
                if (input.storeName == null || input.terminal == 0)
                {
                    throw new Exception("Loja e terminal não informados");
                }
                // An empty customer list is rejected here, so ValidaCustomer gets null when no
                // customer was given.
                if (input.customerList.Count == 0)
                {
                    throw new Exception("Não foi passado o cupom como parametro");
                }

                var accessToken = "";

                RequestEngine engine = new RequestEngine(input.storeName.ToUpper(), input.terminal, 1, _CompanyID, accessToken);
                engine.Message.UrlMotor = _UrlPromo;
                foreach (CustomerList customers in input.customerList)
                {
                    engine.AddCustomer(customers.seqId, customers.type, customers.id, customers.remainingAmount, customers.points, customers.email, customers.name
                    , customers.lastname, customers.identifier, customers.cardNumber);
                }

                ResponseEngine response = null;
                response = engine.CreateSession();

                response = engine.ValidateCustomer(true);
                // Loyalty data in the reply causes RemoveCustomer(1) and an immediate return of
                // that reply. ValidaCustomer reads loyalty.customers from it.
                if (response.Message.loyalty != null)
                {
                    var response2 = engine.RemoveCustomer(1).UpdateSession();
                    return response.Message;
                }

                if (response.Message.optional.Any())
                {
                    var engineValidate = new RequestEngine(input.storeName.ToUpper(), input.terminal, 1, _CompanyID, accessToken);
                    engineValidate.Message.UrlMotor = _UrlPromo;
                    var responseValidate = engineValidate.ValidateCustomer(true);  //valida cliente
                    if (responseValidate.Message.ack == 8297) //possui regra de uso
                    {
                        var engineLoyaltyValidate = new RequestEngine(input.storeName.ToUpper(), input.terminal, 1, _CompanyID, accessToken);
                        engineLoyaltyValidate.Message.UrlMotor = _UrlPromo;
                        var resp = engineLoyaltyValidate.RemoveCustomer(1).UpdateSession();
                    }
                    else if (responseValidate.Message.loyalty != null && responseValidate.Message.loyalty.customers != null
                        && responseValidate.Message.loyalty.customers.customer.Any() && responseValidate.Message.loyalty.customers.customer[0].seq != 0)
                    {
                        var engineLoyaltyValidate2 = new RequestEngine(input.storeName.ToUpper(), input.terminal, 1, _CompanyID, accessToken);
                        engineLoyaltyValidate2.Message.UrlMotor = _UrlPromo;
                        var responseLoyaltyValidate2 = engineLoyaltyValidate2.RemoveCustomer(1).UpdateSession();
                        throw new Exception("Cliente inválido!");
                    }
                    else if (responseValidate.Message.loyalty != null && responseValidate.Message.loyalty.errors != null
                        && responseValidate.Message.loyalty.errors.error.Any() && responseValidate.Message.loyalty.errors.error[0].ack != 0)
                    {
                        var engineLoyaltyValidate3 = new RequestEngine(input.storeName.ToUpper(), input.terminal, 1, _CompanyID, accessToken);
                        engineLoyaltyValidate3.Message.UrlMotor = _UrlPromo;
                        var responseLoyaltyValidate3 = engineLoyaltyValidate3.RemoveCoupon(1).UpdateSession();
                        throw new Exception("Cliente inválido!");
                    }
                    else
                    {
                        //verifica se alguma promocao aplicada e de cupom
                        var totalCoupons = 0;
                        // Uses the same "CP"-prefix count over the optional sets as the coupon
                        // method. A count of 0 throws.
                        foreach (var optional in response.Message.optional)
                        {
                            totalCoupons += optional.promo.Count(x => x.code.StartsWith("CP"));
                        }
                        if (totalCoupons == 0)
                        {
                            throw new Exception("Cliente inválido!");
                        }
                    }

                    return response.Message;
                }
                else
                {
                    var engineLoyaltyValidate4 = new RequestEngine(input.storeName.ToUpper(), input.terminal, 1, _CompanyID, accessToken);
                    engineLoyaltyValidate4.Message.UrlMotor = _UrlPromo;
                    var responseLoyaltyValidate4 = engineLoyaltyValidate4.RemoveCoupon(1).UpdateSession();
                }
                return response.Message;
            }
            catch (Exception ex)
            {
                var messageArgs = new DisplayMessageWindowEventArgs() { Message = ex.Message, Buttons = MessageWindowButton.OK };
                return null;
            }
        }

        /// <summary>
        /// Sends the customers, finishes and commits the engine session, then logs the exchange.
        /// Any coupons the engine issues on finishing are copied into PromoVoucher objects. Input
        /// problems throw to the caller. Otherwise the method returns true once Commit completes.
        /// </summary>
        public static bool FinishSession(PromotionsInput input, out List<PromoVoucher> vouchers)
        {
            if (input == null)
            {
                throw new Exception("Erro na requisição. Não foram passadas informações nos parametro de codigo de loja , terminal");
            }
            if (input.storeName == null || input.terminal == 0)
            {
                throw new Exception("Loja e terminal não informados");
            }

            var accessToken = "";
            var engine = new RequestEngine(input.storeName.ToUpper(), input.terminal, 1, _CompanyID, accessToken);
            engine.Message.UrlMotor = _UrlPromo;
            ResponseEngine response;
            if (input.customerList.Count() > 0)
            {
                foreach (CustomerList customer in input.customerList)
                {
                    engine.AddCustomer(customer.seqId, customer.type, customer.id, customer.remainingAmount, customer.points, customer.email,
                       customer.name, customer.lastname, customer.identifier, customer.cardNumber);
                }
            }

            // Set before Finish, so a successful call always hands back a list. It stays empty
            // when the reply has no loyalty coupons.
            vouchers = new List<PromoVoucher>();
            response = engine.Finish();
            // Loyalty, its coupons container and at least one coupon must all be present before
            // any voucher is built.
            if (response.Message.loyalty != null && response.Message.loyalty.coupons != null && response.Message.loyalty.coupons.coupon.Count() > 0)
            {
                List<PromoVoucher> promoVoucher = new List<PromoVoucher>();
                foreach (couponResponseValidationItem coupon in response.Message.loyalty.coupons.coupon)
                {
                    PromoVoucher pv = new PromoVoucher();

                    // Each voucher copies print image, barcode, encoding, promotion name and
                    // number, amount and ack from the engine's coupon entry.
                    pv.voucherPrint = coupon.voucherPrint;
                    pv.barcode = coupon.barcode;
                    pv.encoding = coupon.encoding;
                    pv.promotionName = coupon.promotionName;
                    pv.promotionNro = coupon.promotionNro;
                    pv.voucherPrint = coupon.voucherPrint;
                    pv.amount = coupon.amount;
                    pv.ack = coupon.ack;

                    promoVoucher.Add(pv);

                }
                vouchers = promoVoucher;
            }
            // Commit runs after the vouchers are read, so they are collected from the Finish
            // reply.
            engine.Commit();
            #region Log
            LogPromo("FinishSession", engine.GetLastXmlRequestString, engine.GetLastXmlResponseString);
            #endregion
            return true;
        }


        /// <summary>
        /// Checks the sale's voucher code with the engine through AdicionarCupomPromoExt. Returns
        /// true with the first loyalty coupon's couponId when the reply lists at least one loyalty
        /// coupon, and false with null otherwise. An empty voucher code leaves the coupon list
        /// empty; the inner method then returns null and this method returns false.
        /// </summary>
        public static bool ValidaCupom(Atendimento source, out string cuponID)
        {
            var objCulture = CultureInfo.CurrentCulture;
            if (objCulture.Name != "en-US")
                CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-US");

            PromotionsInput Input = new PromotionsInput();
            Input.storeName = source.CodLojaRef;
            Input.terminal = Convert.ToInt32(source.CodTerminalRef);

            if (!source.CodigoVoucher.IsNullOrEmpty())
            {
                // The coupon type is sent empty here, unlike GetPromotion, which sends
                // DescVoucher.
                Input.couponList.Add(new CouponsInput()
                {
                    type = "",
                    id = source.CodigoVoucher,
                    seqId = 1,
                    amount = source.ValorTotal,
                    qty = 1,
                });
            }
            var response = AdicionarCupomPromoExt(Input);

            if (response == null)
            {
                cuponID = null;
                CultureInfo.DefaultThreadCurrentCulture = objCulture;
                return false;
            }
            else if (response.loyalty != null && response.loyalty.coupons != null && response.loyalty.coupons.coupon.Count() > 0)
            {
                cuponID = response.loyalty.coupons.coupon.FirstOrDefault().couponId;
                CultureInfo.DefaultThreadCurrentCulture = objCulture;
                return true;
            }
            else
            {
                cuponID = null;
                CultureInfo.DefaultThreadCurrentCulture = objCulture;
                return false;
            }
        }
        /// <summary>
        /// Checks a customer object, which must be a CrmPfj or null, with the engine through
        /// AdicionarCustomerPromoExt. Returns true with the first loyalty customer entry from the
        /// reply, and false with null otherwise. A null or empty customer leaves the list empty, so
        /// the inner method returns null and this returns false.
        /// </summary>
        public static bool ValidaCustomer(Object currentcustumer1, string loja, int terminal, out Object customer)
        {
            var objCulture = CultureInfo.CurrentCulture;
            // The cast happens before the culture is changed, so an object of another type throws
            // with the culture untouched.
            var currentcustumer = (CrmPfj)currentcustumer1;
            if (objCulture.Name != "en-US")
                CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-US");

            PromotionsInput Input = new PromotionsInput();
            Input.storeName = loja;
            Input.terminal = terminal;

            if (!currentcustumer.IsNullOrEmpty())
            {
                // The customer type is sent empty here, rather than through GetTipoCliente.
                // CnpjCpf fills id, identifier and cardNumber.
                Input.customerList.Add(new CustomerList()
                {
                    seqId = 1,
                    type = "",
                    cardNumber = currentcustumer.CnpjCpf,
                    remainingAmount = 0,
                    email = currentcustumer.EnderecoEletronico,
                    name = currentcustumer.NomeCliente,
                    lastname = "",
                    id = currentcustumer.CnpjCpf,
                    identifier = currentcustumer.CnpjCpf,
                    points = 0,
                });
            }

            var response = AdicionarCustomerPromoExt(Input);

            if (response == null)
            {
                customer = null;
                CultureInfo.DefaultThreadCurrentCulture = objCulture;
                return false;
            }
            else if (response.loyalty != null && response.loyalty.customers != null && response.loyalty.customers.customer.Count() > 0)
            {
                customer = response.loyalty.customers.customer.FirstOrDefault();
                CultureInfo.DefaultThreadCurrentCulture = objCulture;
                return true;
            }
            else
            {
                customer = null;
                CultureInfo.DefaultThreadCurrentCulture = objCulture;
                return false;
            }
        }

        /// <summary>
        /// Appends the request and/or response text for a promotion call to a daily log file.
        /// Blocks with an empty or null text are left out, and nothing is written when both are
        /// empty. Returns false, after recording the error through Logging, when creating the
        /// folder or writing fails; otherwise it returns true.
        /// </summary>
        public static bool LogPromo(string Metodo, string Request = null, string Response = null)
        {
            // The folder path is plain concatenation, so CurrentDirectory needs a trailing
            // separator for "Promo" to become a subfolder.
            string pasta = EnvironmentBase.CurrentDirectory + "Promo\\";
            // One file per day, named "log_" plus the year and a two-digit month and day. Month 3
            // becomes "03".
            string arquivo = pasta + "log_" + DateTime.Now.Year.ToString()
                + DateTime.Now.Month.ToString().PadLeft(2, '0')
                + DateTime.Now.Day.ToString().PadLeft(2, '0') + ".txt";
            try
            {
                FileTools.CreateDiretctoryDefault(pasta);
                // Whether the file already exists is passed to WriteFile along with the text.
                bool acrescentar = FileTools.FileExists(arquivo);

                bool temRequest = !Request.IsNullOrEmpty();
                bool temResponse = !Response.IsNullOrEmpty();

                // Each block starts on a new line with the current timestamp and method name,
                // followed by a REQUEST or RESPONSE marker line and then the XML.
                string blocoRequest = "\r\n" + DateTime.Now.ToString() + "<<<<<<<" + Metodo
                    + ">>>>>>>>>>>>>>>>>>>>>>>>>>REQUEST>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>\r\n" + Request;
                string blocoResponse = "\r\n" + DateTime.Now.ToString() + "<<<<<<<" + Metodo
                    + ">><<<<<<<<<<<<<<<<RESPONSE<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<\r\n " + Response + "\r\n";

                if (temRequest && temResponse)
                {
                    FileTools.WriteFile(arquivo, blocoRequest + blocoResponse, acrescentar, false, false);
                }
                else if (temRequest)
                {
                    FileTools.WriteFile(arquivo, blocoRequest, acrescentar, false, false);
                }
                else if (temResponse)
                {
                    FileTools.WriteFile(arquivo, blocoResponse, acrescentar, false, false);
                }
            }
            catch (Exception ex)
            {
                Logging.Write(Logging.Event.Error, ex.Message, null, 0);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Carries everything for one engine request. The constructor creates all five lists empty,
        /// so callers can add to them without checks, and GetPromoExt's Count tests never meet
        /// null.
        /// </summary>
        public class PromotionsInput
        {
            public PromotionsInput()
            {
                productList = new List<ProdutosInput>();
                complementList = new List<ComplementInput>();
                couponList = new List<CouponsInput>();
                paymentList = new List<PaymentsInput>();
                customerList = new List<CustomerList>();
            }
            public string storeName { get; set; }
            public int terminal { get; set; }
            public List<ProdutosInput> productList { get; set; }
            public List<ComplementInput> complementList { get; set; }
            public List<CouponsInput> couponList { get; set; }
            public List<PaymentsInput> paymentList { get; set; }
            public List<CustomerList> customerList { get; set; }
            public bool Erro { get; set; }
            public string MessageErro { get; set; }
        }
        /// <summary>
        /// One product line. GetPromoExt passes seqId, unitPrice, quantity, sku and brand through
        /// subcategory to AddProduct.
        /// </summary>
        public class ProdutosInput
        {
            public int seqId { get; set; }
            public Decimal unitPrice { get; set; }
            public int quantity { get; set; }
            public string sku { get; set; }
            public string brand { get; set; }
            public string supplier { get; set; }
            public string Line { get; set; }
            public string Griffe { get; set; }
            public string department { get; set; }
            public string family { get; set; }
            public string category { get; set; }
            public string subcategory { get; set; }
            public string codesmall { get; set; }
        }
        /// <summary>
        /// One complement with a single value. GetPromoExt wraps the value in a one-element array
        /// and skips entries whose value is null.
        /// </summary>
        public class ComplementInput
        {
            public string key { get; set; }
            public string values { get; set; }
        }
        /// <summary>
        /// One coupon as passed to AddCoupon. The callers in this class always use seqId 1 and qty
        /// 1.
        /// </summary>
        public class CouponsInput
        {
            public int seqId { get; set; }
            public decimal amount { get; set; }
            public string type { get; set; }
            public int qty { get; set; }
            public string id { get; set; }
        }
        /// <summary>
        /// One customer as passed to AddCustomer. The callers here use seqId 1, and that matches
        /// the RemoveCustomer(1) call in AdicionarCustomerPromoExt.
        /// </summary>
        public class CustomerList
        {
            public int seqId { get; set; }
            public string type { get; set; }
            public string id { get; set; }
            public int remainingAmount { get; set; }
            public int points { get; set; }
            public string email { get; set; }
            public string name { get; set; }
            public string lastname { get; set; }
            public string identifier { get; set; }
            public string cardNumber { get; set; }
            public string segment { get; set; }
        }
        /// <summary>
        /// One payment as passed to AddPayment. The callers in this class set only seqId, id,
        /// amount and sometimes type. plan, bank, itemamount, balance and installments go out with
        /// their default values.
        /// </summary>
        public class PaymentsInput
        {
            public int seqId { get; set; }
            public string type { get; set; }
            public string id { get; set; }//ID tipo de pagamento
            public string plan { get; set; }
            public decimal amount { get; set; }
            public string bank { get; set; }
            public decimal itemamount { get; set; }
            public bool balance { get; set; }
            public int installments { get; set; }
        }
    }
}
