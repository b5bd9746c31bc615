/*
 * Calls a remote service at beltaroTotemUrl to fetch a product image, to fetch or print the DANFE
 * of an order, and builds save payloads for orders in the Breeze entity format. Each HTTP helper
 * gets a client from CriarHttp, issues a GET, and reads the body as text. It deserializes the body
 * only on 200 OK. On any other status, or when an exception is caught, it returns its response
 * object with the success flag false and an error message. The payload builders fill each entity's
 * entityAspect (type name, state, original values) so the receiving save endpoint updates the
 * order as Modified and inserts new items or payments as Added.
 */
using Breeze.ContextProvider;
using breeze = Breeze.WebApi2;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Web.Http.Description;
using Newtonsoft.Json;
using Beltaro.MobHelper;
using System.Net.Http;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System;
using Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using ZXing;
using Beltaro.AppPedido.BV.WebAPI.DS;
using Beltaro.AppPedido.BV;
using Beltaro.OmniPOS.Promocao;
using Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem.Requests;
using Beltaro.Entities.Enums;
using System.Dynamic;
using Newtonsoft.Json.Linq;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using Beltaro.Tools;
using System.IO.Compression;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Controllers
{
    public partial class TotemController : ApiController
    {

        #region Buscar Imagens
        /// <summary>
        /// Returns only the Principal field of the image response. Any non-OK status gives Retorno
        /// false with a fixed message, and the body read for that status is discarded.
        /// </summary>
        private async Task<BuscarImagemProdutoResponse> BuscarImagemProduto(string codigoProduto, string cor)
        {
            BuscarImagemProdutoResponse retorno = new BuscarImagemProdutoResponse();

            try
            {
                var http = this.CriarHttp();

                // The product code and colour are concatenated into the query exactly as received.
                var url = "/NorleBexConsultaStkPrecoArtigoStkPreco/GetImagem?idDocumento=" + codigoProduto + "&corProduto=" + cor;

                var resultt = await http.GetAsync(beltaroTotemUrl + url);

                // The body is read before the status is checked, so a failure while reading is
                // also caught below and reported through MensagemErro.
                var response = await resultt.Content.ReadAsStringAsync();

                if (resultt.StatusCode == HttpStatusCode.OK)
                {
                    // If the body deserializes to null, reading Principal throws and the catch
                    // turns it into the exception message.
                    ImagemProdutoResponse data = JsonConvert.DeserializeObject<ImagemProdutoResponse>(response);

                    retorno.Imagem = data.Principal;
                    retorno.Retorno = true;

                    return retorno;
                }

                retorno.Retorno = false;
                retorno.MensagemErro = "Erro ao enviar requisição para buscar a imagem do produto.";

                return retorno;
            }
            catch (Exception ex)
            {
                retorno.Retorno = false;
                retorno.MensagemErro = ex.Message;
                return retorno;
            }
        }

        #endregion

        #region DANFE
        /// <summary>
        /// On OK, the whole response object is replaced by the server's deserialized one, so
        /// Resultado and MensagemErro come from the server rather than being set here.
        /// </summary>
        private async Task<ConsultarDanfeResponse> ConsultarDanfePorPedido(string codigoPedido)
        {
            ConsultarDanfeResponse retorno = new ConsultarDanfeResponse();

            try
            {
                var http = this.CriarHttp();

                var url = $"/NorleBexPedidoPedido/GetDanfeImagePdf?id={codigoPedido}";

                var request = await http.GetAsync(beltaroTotemUrl + url);
                var response = await request.Content.ReadAsStringAsync();

                if (request.StatusCode == HttpStatusCode.OK)
                {
                    retorno = JsonConvert.DeserializeObject<ConsultarDanfeResponse>(response);
                    return retorno;
                }

                retorno.Resultado = false;
                retorno.MensagemErro = "Erro ao retornar imagem do danfe.";

                return retorno;
            }
            catch (Exception ex)
            {
                retorno.Resultado = false;
                retorno.MensagemErro = ex.Message;
                return retorno;
            }
        }

        /// <summary>
        /// Follows the same request, status and exception pattern as ConsultarDanfePorPedido
        /// against the PrintDanfe endpoint, reusing ConsultarDanfeResponse and the same failure
        /// message.
        /// </summary>
        private async Task<ConsultarDanfeResponse> ImprimirPedido(string codigoPedido)
        {
            ConsultarDanfeResponse retorno = new ConsultarDanfeResponse();

            try
            {
                var http = this.CriarHttp();

                // The query sends the order id and the print options, with the printer name and
                // smart type left empty.
                var url = $"/NorleBexPedidoPedido/PrintDanfe?id={codigoPedido}&nomeImpressora=&imprime56mm=false&tipoSmart=&isSmart=true";

                var request = await http.GetAsync(beltaroTotemUrl + url);
                var response = await request.Content.ReadAsStringAsync();

                if (request.StatusCode == HttpStatusCode.OK)
                {
                    // As with the DANFE query, a successful call returns the server's object
                    // unchanged.
                    retorno = JsonConvert.DeserializeObject<ConsultarDanfeResponse>(response);
                    return retorno;
                }

                retorno.Resultado = false;
                retorno.MensagemErro = "Erro ao retornar imagem do danfe.";

                return retorno;
            }
            catch (Exception ex)
            {
                retorno.Resultado = false;
                retorno.MensagemErro = ex.Message;
                return retorno;
            }
        }

        #endregion

        #region Atualizar Status do Pedido

        #region

        /// <summary>
        /// Fills the order header from the entities, then adds every item except the one whose Item
        /// number equals itemEntidade.Item. Items are appended to response.Itens, which must
        /// already be non-null. Example: items 1, 2, 3 with itemEntidade.Item 2 add items 1 and 3.
        /// </summary>
        private static void MapearRetornoEntidadePedidoExcluirItem(PedidoTotemResponse response, PedidoResponse dataResponse, List<EntityProduto> itens, EntityProduto itemEntidade)
        {
            // Each non-null entity overwrites the header fields, so the last non-null entity wins.
            // The status is always set to EmAtendimentoTotem when at least one entity is non-null.
            foreach (var item in dataResponse.Entities)
            {
                if (item != null)
                {
                    response.CodigoPedido = item.Pedido;
                    response.CpfCliente = item.CodigoPfj;
                    response.CpfNF = item.CpfCnpj;
                    response.StatusPedido = StatusPedidoTotem.EmAtendimentoTotem.ToString();
                }
            }

            if (itens != null && itens.Count > 0)
            {
                foreach (var i in itens)
                {
                    if (i.Item != itemEntidade.Item)
                    {
                        // The net unit price is the gross unit price minus the unit discount, for
                        // example 100 - 15 = 85.
                        PedidoTotemItemResponse itemE = new PedidoTotemItemResponse
                        {
                            CodigoProduto = i.Item,
                            Quantidade = i.Qtde,
                            PrecoUnitarioBruto = Convert.ToDecimal(i.PrecoBrutoItem),
                            PrecoUnitarioLiquido = Convert.ToDecimal(i.PrecoBrutoItem) - i.DescontoItem,
                            CodigoBarras = i.CodigoBarra,
                            Sku = i.CodSku.ToString().Trim(),
                            DescricaoProduto = i.DescSku,
                            Cor = i.Cor,
                            Tamanho = i.Tamanho.ToString().Trim(),
                            Presente = i.EmbrulhaPresente,
                            DescontoUnitario = i.DescontoItem
                        };

                        response.Itens.Add(itemE);
                    }

                }
            }

            // The list is replaced by a new one sorted by product code, so the caller sees items
            // in CodigoProduto order.
            response.Itens = response.Itens.OrderBy(x => x.CodigoProduto).ToList();
        }

        #endregion

        /// <summary>
        /// Builds a save request holding the existing order marked Modified and one new item marked
        /// Added for the product in precoTotem. itens must be non-null and non-empty.
        /// </summary>
        private SalvarPedidoRequest CriarEntidadeSalvarItemPedido(EntityPedido pedido, PrecoTotem precoTotem, List<EntityProduto> itens)
        {
            SalvarPedidoRequest request = new SalvarPedidoRequest();
            EntityProduto eProduto = new EntityProduto();

            // Net total of the existing items, rounded to 2 decimals. Example: (50 - 5) * 2 = 90
            // plus (30 - 0) * 1 = 30 gives 120.00.
            decimal valorEntidade = Math.Round(Convert.ToDecimal(itens.Sum(p => (p.PrecoBrutoItem - p.DescontoItem) * p.Qtde)), 2);

            pedido.__unmapped = new Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem.Requests.__Unmapped();
            pedido.__unmapped._pendingBackingStores = null;

            pedido.entityAspect.entityTypeName = "PosPedido:#Beltaro.AppPedido.BV.Pedido";
            pedido.entityAspect.entityState = "Modified";
            pedido.entityAspect.autoGeneratedKey = null;
            // The four totals are stored as original values before they change below. Moving this
            // after the updates would record the new values as the originals.
            pedido.entityAspect.originalValuesMap = new ExpandoObject();
            pedido.entityAspect.originalValuesMap.QtdeEntregarTotal = pedido.QtdeEntregarTotal;
            pedido.entityAspect.originalValuesMap.QtdeLiquidaTotal = pedido.QtdeLiquidaTotal;
            pedido.entityAspect.originalValuesMap.ValorTotalBruto = pedido.ValorTotalBruto;
            pedido.entityAspect.originalValuesMap.ValorTotalLiquido = pedido.ValorTotalLiquido;

            // Adds one unit: QtdeEntregarTotal becomes the old liquid quantity + 1, matching
            // QtdeLiquidaTotal after its increment.
            pedido.QtdeEntregarTotal = pedido.QtdeLiquidaTotal + 1;
            pedido.QtdeLiquidaTotal++;
            pedido.ValorTotalBruto += Convert.ToDecimal(precoTotem.PrecoOriginal);
            // The net total is recomputed from the items plus the new price, not incremented.
            // Example: 120.00 + Preco 40 = 160.00.
            pedido.ValorTotalLiquido = valorEntidade + Convert.ToDecimal(precoTotem.Preco);

            request.entities.Add(pedido);

            eProduto.Aliquota = precoTotem.Aliquota ?? 0;
            eProduto.Cancelado = false;
            eProduto.ChequeCartao = null;
            eProduto.CodArtigo = precoTotem.CodArtigo;
            eProduto.CodigoBarra = precoTotem.CodigoBarra;
            eProduto.CodLoja = pedido.CodLoja;
            eProduto.CodSku = precoTotem.CodSku;
            eProduto.Colecao = precoTotem.Colecao;
            // The cast of ControlaSerial (and IdSku.Value below) throws InvalidOperationException
            // when the value is null.
            eProduto.ControlaSerial = (bool)precoTotem.ControlaSerial;
            eProduto.CooOrigem = null;
            eProduto.Cor = precoTotem.CorProduto;
            eProduto.DadosAdicionais = null;
            eProduto.CorProduto = precoTotem.CorProduto;
            eProduto.DataEntrega = null;
            eProduto.DataHoraTef = null;
            eProduto.DescArtigo = precoTotem.DescArtigo;
            // The item discount is the difference between original and current price, for example
            // 50 - 40 = 10, so gross minus discount equals PrecoLiquido.
            eProduto.DescontoItem = Convert.ToDecimal(precoTotem.PrecoOriginal - precoTotem.Preco);
            eProduto.DescSku = precoTotem.DescSku;
            eProduto.DescTamanho = precoTotem.Tamanho.ToString();
            eProduto.DocumentoOrigem = null;
            eProduto.EmbrulhaPresente = false;
            eProduto.GrupoProduto = precoTotem.GrupoProduto;
            eProduto.IdArtigo = precoTotem.IdArtigo;
            eProduto.IdChavePedido = pedido.IdChavePedido;
            // The item key is the fixed text "-1", the same value the PIX payment uses for
            // IdChavePedidoPgto.
            eProduto.IdChavePedidoItem = "-1";
            eProduto.IdEstoqueSaldo = null;
            eProduto.IdMotivoCancelamento = null;
            eProduto.IdMotivoDesconto = null;
            eProduto.IdPedido = null;
            eProduto.IdPedidoItem = null;
            eProduto.IdPedidoItemRef = null;
            eProduto.IdSku = precoTotem.IdSku.Value;
            eProduto.IdSkuPreco = precoTotem.IdSkuPreco;
            eProduto.IdStkDeposito = null;
            eProduto.IdVendedor = 0;
            eProduto.IndicaEntregaFutura = false;
            eProduto.IndicaItemEcommerce = false;
            eProduto.IndicaItemFiscal = false;
            eProduto.IndicaItemPedido = false;
            eProduto.IndicaItemTroca = false;
            eProduto.IndicaItemVenda = false;
            // The new item number is the highest existing Item + 1, for example items 1, 2, 5 give
            // 6. With an empty list FirstOrDefault returns null and this line throws.
            eProduto.Item = itens.OrderByDescending(i => i.Item).FirstOrDefault().Item + 1;
            eProduto.LxTipoAtendimento = 1;
            eProduto.LxTipoItem = 102;
            eProduto.NsuTef = null;
            eProduto.NumeroSerie = null;
            eProduto.Pedido = pedido.Pedido;
            eProduto.Peso = 0;
            eProduto.PrecoBrutoItem = precoTotem.PrecoOriginal;
            eProduto.LimiteDesconto = 0;
            eProduto.PrecoLiquido = precoTotem.Preco;
            // The quantity of 1 matches the single unit added to the order totals above.
            eProduto.Qtde = 1;
            eProduto.QtdeDevolvida = 0;
            eProduto.QtdeEntregarItem = 1;
            eProduto.QtdeTerceiro = null;
            eProduto.QtdeVenda = null;
            eProduto.QtdTicketPresente = 0;
            eProduto.SeqEntrega = 0;
            eProduto.SubgrupoProduto = precoTotem.SubgrupoProduto;
            eProduto.Tamanho = precoTotem.Tamanho;
            eProduto.UidDocumento = "";
            eProduto.ValorItem = Convert.ToDecimal(precoTotem.PrecoOriginal);
            eProduto.LxHash = precoTotem.LxHash;
            eProduto.CodCategoria = precoTotem.CodCategoria;
            eProduto.CodSubcategoria = precoTotem.CodSubcategoria;
            eProduto.Fabricante = precoTotem.Fabricante;
            eProduto.Fulfillmentid = null;
            eProduto.Griffe = precoTotem.Griffe;
            eProduto.Linha = precoTotem.Linha;

            // The item gets a fresh entityAspect, while the order reuses its own and only has its
            // fields set.
            eProduto.entityAspect = new Entityaspect();
            eProduto.entityAspect.entityTypeName = "PosPedidoItem:#Beltaro.AppPedido.BV.Pedido";
            eProduto.entityAspect.entityState = "Added";
            eProduto.entityAspect.autoGeneratedKey = null;
            eProduto.__unmapped = new Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem.Requests.__Unmapped();
            eProduto.__unmapped._pendingBackingStores = null;

            request.entities.Add(eProduto);

            return request;
        }

        #region PIX

        /// <summary>
        /// Computes the items' net total, builds the order part through RetornaSalvarPedidoRequest,
        /// and, for status 9 only, appends a PIX payment entity. The result is serialized to UTF-8
        /// JSON content ready to send.
        /// </summary>
        private StringContent CriarEntidadeSalvarPagamentoPix(EntityPedido pedido, StatusPagamentoPixResponse retornoPagamento, int statusPedido, List<EntityProduto> itens)
        {
            // Uses the same rounded net-total formula as CriarEntidadeSalvarItemPedido.
            decimal valorEntidade = Math.Round(Convert.ToDecimal(itens.Sum(p => (p.PrecoBrutoItem - p.DescontoItem) * p.Qtde)), 2);

            SalvarPedidoRequest request = RetornaSalvarPedidoRequest(pedido, statusPedido, itens, valorEntidade);

            // For any other status the request holds only what RetornaSalvarPedidoRequest
            // returned.
            if (statusPedido == 9)
            {
                // Payment_id fills both IdPedidoDigital and NumeroTitulo, and Transaction_id fills
                // the approval number. Vencimento takes the server's local time.
                EntityPedidoPagto pagamento = new EntityPedidoPagto
                {
                    CodLoja = pedido.CodLoja,
                    DescontoPgto = 0,
                    IdChavePedido = pedido.IdChavePedido,
                    IdChavePedidoPgto = "-1",
                    IdPedidoDigital = retornoPagamento.Data.Data.Payment_id,
                    LxIdTipoPgto = 71,
                    Moeda = "R$",
                    NumeroAprovacaoCartao = retornoPagamento.Data.Data.Transaction_id,
                    NumeroTitulo = retornoPagamento.Data.Data.Payment_id,
                    Parcela = "01",
                    Pedido = pedido.Pedido,
                    TipoPgto = "+",
                    Troco = 0,
                    Valor = Convert.ToDecimal(valorEntidade) + (Convert.ToDecimal(pedido.ValorDesconto) * (-1)),
                    Vencimento = DateTime.Now,
                    DataHoraTef = null
                };

                pagamento.__unmapped = new Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem.Requests.__Unmapped();
                pagamento.__unmapped._pendingBackingStores = null;
                // An added payment has no prior values, so its original values map stays empty.
                pagamento.entityAspect.originalValuesMap = new ExpandoObject();
                pagamento.entityAspect.entityTypeName = "PosPedidoPgto:#Beltaro.AppPedido.BV.Pedido";
                pagamento.entityAspect.entityState = "Added";
                pagamento.entityAspect.autoGeneratedKey = null;

                request.entities.Add(pagamento);
            }

            // The whole request, including every entity added above, is serialized with Newtonsoft
            // into a JSON body.
            var content = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");

            return content;
        }

        #endregion
        #endregion
    }
}
