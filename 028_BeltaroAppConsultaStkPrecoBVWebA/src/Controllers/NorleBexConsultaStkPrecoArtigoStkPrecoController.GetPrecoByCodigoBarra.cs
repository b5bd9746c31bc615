/*
 * Answers a GET request for one stock-and-price record found by barcode, price table and branch,
 * and returns 404 Not Found when no row matches. Before the lookup it records a tracking entry for
 * the attendance id. After the lookup it can add data from the showrooming service (name,
 * pictures, price and a stock-based enabled flag) and, in the POS environment, promotion
 * descriptions. Static settings on ContextStartEvents, read on each call, decide which of these
 * steps run and how the SKU is built. Any exception is logged and rethrown.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;

namespace Beltaro.AppConsultaStkPreco.BV.WebAPI.DS.Controllers
{
    using global::Beltaro.AppConsultaStkPreco.BV;
    using global::Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco;
    using global::Beltaro.AppConsultaStkPreco.BV.WebAPI.DS.Model;
    using global::Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Http;
    using Beltaro.MobHelper;
    using Beltaro.MobHelper.Extensions;
    using log4net;
    using Beltaro.MobService.Service;
    using Beltaro.MobService.Service.Service;
    using Beltaro.POSConector.BM;
    using StringExtension = Beltaro.MobHelper.Extensions.StringExtension;

    public partial class NorleBexConsultaStkPrecoArtigoStkPrecoController : ApiController
    {
        /// <summary>
        /// Obtém ART_STK_PRE por código de barra.
        /// </summary>
        /// <param name="CodigodeBarra">Código de barra.</param>
        /// <param name="TabelaDePreco">Tabela de preço.</param>
        /// <param name="nomeFilial">Nome da filial.</param>
        /// <returns>ART_STK_PRE do artigo.</returns>
        [Route("GetPrecoByCodigoBarra")]
        [HttpGet]
        public ArtigoStkPreco GetPrecoByCodigoBarra(string CodigodeBarra, string TabelaDePreco, string nomeFilial, int attendanceRegistrationId = 0, bool isDevolucao = false)
        {
            // Returned as is when the lookup finds no match only in the sense that it gets
            // replaced: the query result below overwrites this instance, so a missing barcode
            // leaves null here and the caller gets 404 Not Found.
            var artigo = new ArtigoStkPreco();

            try
            {
                Log.Info($"CodigodeBarra: {CodigodeBarra} --> TabelaDePreco: {TabelaDePreco} --> nomeFilial: {nomeFilial} --> attendanceRegistrationId: {attendanceRegistrationId}");

                Log.Info($"Executando o trackingService.AddTracking...");
                IAttendanceTrackingService mobTrackingService = new AttendanceTrackingService();
                // Tracking runs before the lookup, so a scan is recorded even when the barcode is
                // not found or the query fails; an omitted attendanceRegistrationId reaches it as
                // 0.
                mobTrackingService.AddTracking(attendanceRegistrationId, "CONSULTA PRODUTO", $"CodigoBarra:{CodigodeBarra}", "", "");

                // Builds semicolon-separated Field#==#S-value clauses, e.g. CodigodeBarra "789",
                // TabelaDePreco "01", nomeFilial "LOJA1" give
                // "CodigoBarra#==#S789;CodigoTabPreco#==#S01;Filial#==#SLOJA1"; the values are
                // concatenated without any escaping.
                var filterConsultaStkPreco = "CodigoBarra#==#S" + CodigodeBarra + ";" +
                         "CodigoTabPreco#==#S" + TabelaDePreco + ";" +
                         "Filial#==#S" + nomeFilial;

                // The same string is both parsed into an EntitySearch and passed raw as the second
                // argument.
                var entitySearch = "ArtigoStkPreco{" + filterConsultaStkPreco + "}";

                Log.Info($"Executando o Artigods.GetArtigoStkPrecoByEntitySearchNoAssociations...");

                // The domain service is disposed as soon as the first match is taken; any further
                // rows matching the filter are ignored by FirstOrDefault.
                using (var Artigods = new ArtigoStkPrecoDomainService())
                {
                    artigo = Artigods.GetArtigoStkPrecoByEntitySearchNoAssociations(
                                       EntitySearch.ParseFromJEntitySearch(typeof(ArtigoStkPreco), entitySearch, false, true, false),
                                       entitySearch).FirstOrDefault();
                }

                if (artigo == null)
                {
                    Log.Info($"...artigo não encontrado.");
                    // Thrown inside the try, so the catch below logs it as an error and rethrows
                    // it unchanged, and the client still gets 404.
                    throw new HttpResponseException(System.Net.HttpStatusCode.NotFound);
                }

                // Starts as false so the flag stays off whenever the showrooming step is skipped
                // (a return, or no image URL configured) or the product turns out not to be
                // enabled.
                artigo.OmsEnabled = false;
                if (!isDevolucao && !string.IsNullOrEmpty(ContextStartEvents._OmsShwUrlImg))
                {
                    Log.Info($"_OmsShwUrlImg: {ContextStartEvents._OmsShwUrlImg}");

                    IShowroomingService omsService = new ShowroomingService();
                    string productSKU = string.Empty;

                    // With the EAN setting on, the trimmed barcode is the SKU; otherwise the SKU
                    // is composed according to the environment.
                    if (ContextStartEvents._OmsShwUtilizaEAN)
                    {
                        productSKU = artigo.CodigoBarra.Trim();
                    }
                    else
                    {
                        // An environment other than UX, MV or POS leaves productSKU empty, and
                        // that empty SKU is still sent to GetProductDetails.
                        switch (ContextStartEvents._Ambiente)
                        {
                            case "UX":
                                productSKU = artigo.CodSku.Trim();
                                break;
                            case "MV":
                                // Placeholder {0} is the separator, so with separator "-", CodSku
                                // "ABC ", CorProduto "01" and Tamanho "M" the SKU is "ABC-01-M";
                                // Tamanho is not trimmed.
                                productSKU = StringExtension.FormatWith("{1}{0}{2}{0}{3}",
                                    ContextStartEvents._OmsShwSeparadorSku,
                                    artigo.CodSku.Trim(),
                                    artigo.CorProduto.Trim(),
                                    artigo.Tamanho);
                                break;
                            case "POS":
                                // In POS the composition code chooses the layout: "2" uses the
                                // short variant description instead of the size, "3" and "4" put
                                // the separator only after the code (e.g. "ABC-01M"), "5" uses no
                                // separator, and any other value falls back to the MV layout.
                                switch (ContextStartEvents._OmsComposicaoSku)
                                {
                                    case "2":
                                        productSKU = StringExtension.FormatWith("{1}{0}{2}{0}{3}",
                                            ContextStartEvents._OmsShwSeparadorSku,
                                            artigo.CodSku.Trim(),
                                            artigo.CorProduto.Trim(),
                                            artigo.DescVarianteResumido02);
                                        break;
                                    case "3":
                                        productSKU = StringExtension.FormatWith("{1}{0}{2}{3}",
                                            ContextStartEvents._OmsShwSeparadorSku,
                                            artigo.CodSku.Trim(),
                                            artigo.CorProduto.Trim(),
                                            artigo.Tamanho);
                                        break;
                                    case "4":
                                        productSKU = StringExtension.FormatWith("{1}{0}{2}{3}",
                                            ContextStartEvents._OmsShwSeparadorSku,
                                            artigo.CodSku.Trim(),
                                            artigo.CorProduto.Trim(),
                                            artigo.DescVarianteResumido02);
                                        break;
                                    case "5":
                                        productSKU = StringExtension.FormatWith("{0}{1}{2}",
                                            artigo.CodSku.Trim(),
                                            artigo.CorProduto.Trim(),
                                            artigo.DescVarianteResumido02);
                                        break;
                                    default:
                                        productSKU = StringExtension.FormatWith("{1}{0}{2}{0}{3}",
                                            ContextStartEvents._OmsShwSeparadorSku,
                                            artigo.CodSku.Trim(),
                                            artigo.CorProduto.Trim(),
                                            artigo.Tamanho);
                                        break;
                                }

                                break;
                        }
                    }

                    Log.Info($"productSKU: {productSKU}");

                    Log.Info($"Chamando o omsService.GetProductDetails...");
                    // The brand is lowercased before it is sent; the same productSKU is reused
                    // later for the stock query.
                    var omsProduct = omsService.GetProductDetails(productSKU, artigo.Griffe.ToLower());

                    // enabled is read through its string form, so it must be "true" or "false" in
                    // any letter case for bool.Parse to accept it; a null product leaves the flag
                    // off.
                    artigo.OmsEnabled = omsProduct != null && bool.Parse(omsProduct.enabled.ToString()) == true;
                    if (artigo.OmsEnabled)
                    {
                        artigo.OmsProductName = omsProduct.name.ToString();
                        artigo.OmsEan = omsProduct.gtin;
                        artigo.OmsUrl = omsProduct.url;
                        var omsPictures = new List<String>();
                        if (omsProduct.images != null)
                        {
                            foreach (var image in omsProduct.images)
                            {
                                omsPictures.Add(image.ToString());
                            }
                        }
                        // The single image field is used only when the images list is missing or
                        // empty, so the picture list holds at most that one fallback entry.
                        if (omsPictures.Count == 0)
                        {
                            if(omsProduct.image != null)
                            {
                                omsPictures.Add(omsProduct.image.ToString());
                            }
                        }

                        artigo.OmsProductPictures = omsPictures;

                        string price = omsProduct.price.ToString();
                        // decimal.Parse uses the server's current culture, so the decimal
                        // separator in the service price must match it.
                        artigo.OmsProductPrice = decimal.Parse(price);

                        Log.Info($"Chamando o omsService.GetStockProduct...");
                        var stockProduct = omsService.GetStockProduct(productSKU);

                        // Stock of zero or less turns the flag back off but leaves the Oms fields
                        // already filled; a null stock response keeps the product enabled.
                        if (stockProduct != null && int.Parse(stockProduct.totalAvailable.ToString()) <= 0)
                        {
                            artigo.OmsEnabled = false;
                        }
                    }
                }

                // Promotions do not depend on the showrooming step and also run for returns when
                // the environment is POS and promotion sync is on.
                if (ContextStartEvents._Ambiente == "POS" && ContextStartEvents._PromoSyn)
                {
                    Log.Info($"Chamando o GetProductPromotion...");
                    var productPromotion = GetProductPromotion(artigo);

                    // Only the descriptions are kept, and Promotions is assigned only when at
                    // least one promotion came back.
                    if (productPromotion.Count > 0)
                        artigo.Promotions =
                            productPromotion.Select(x => x.Description).ToArray(); // lista a ser trazida
                }

                Log.Info($"...fim do método.");
            }
            catch (Exception ex)
            {
                Log.Error(@"Erro ao processar GetPrecoByCodigoBarra", ex);
                // A bare throw keeps the original exception and stack trace, including the 404
                // HttpResponseException.
                throw;
            }

            // Reached only with a non-null record, because a missing match has already thrown.
            return artigo;
        }
    }
}
