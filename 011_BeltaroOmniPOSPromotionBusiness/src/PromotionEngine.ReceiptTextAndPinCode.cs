/*
 * Builds the printable receipt text for a reached promotion, asks the promotion service for pin
 * codes for the current sale, and maps numeric operator codes to expression tokens. SetReceiptText
 * reads the shared _Source sale and _PromotionReachedList to find this promotion's reached entry.
 * It then assembles tag-marked text, keeps the header in TextoComprovanteEfetivo and replaces
 * Mensagem with the full receipt. GetPinCode checks the service before calling ImprimirCupom,
 * shows a wait status around each call and reports failures in message windows, returning null on
 * every failure path.
 */
using Beltaro.OmniPOS;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.Promotion.Business.Model;
using Beltaro.OmniPOS.ServiceClient;
using NCalc;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using PrmPromocaoModel = Beltaro.OmniPOS.PrmPromocaoModel;

namespace Beltaro.OmniPOS.Promotion.Business
{
    public partial class PromotionEngine : BindableBase
    {
        /// <summary>
        /// Current sale; its store code, document number, terminal, customer and promotional code
        /// feed both the receipt and the pin code request.
        /// </summary>
        private Atendimento _Source;
        /// <summary>
        /// Reached-promotion entries, matched by promotion id, sale id and the reached flag when
        /// building the receipt.
        /// </summary>
        private ObservableCollection<PromotionFilterRechead> _PromotionReachedList;

        private bool SetReceiptText(PrmPromocao promotion)
        {
            // Takes the first entry for this promotion and this sale that is flagged as reached;
            // null means the participating-products section is skipped.
            var promoAtingida =
                _PromotionReachedList.Where(it => it.IdPromocao == promotion.IdPromocao
                                                  && it.IdAtendimento == _Source.IdAtendimento
                                                  && it.IndicaPromocaoAtingida).FirstOrDefault();

            string receiptText = "                   <b>PROMOÇÃO</b>                            \n\n<t><n>";
            receiptText += "<b>Código da loja:</b> " + _Source.CodLojaRef + "\n<n>";
            receiptText += "<b>Doc fiscal ...:</b> " + _Source.Coo + " - <b>PDV:</b> " + _Source.CodTerminalRef + "\n<n>";
            receiptText += "<b>Data emissão .:</b> " + DateTime.Now.ToString("d") + "\n\n<n>";

            receiptText += "****************************************\n<n>";

            receiptText += "<b>" + promotion.DescPromocao + "</b>\n<n>";

            receiptText += "****************************************\n\n<n>";



            // Snapshot taken here, so TextoComprovanteEfetivo holds only the header and
            // description, before products, benefits and discounts are appended.
            promotion.TextoComprovanteEfetivo = receiptText;

            // Only items that passed filtering and belong to the mandatory filter are listed as
            // participating products.
            var obrigatorias = promoAtingida == null
                ? Enumerable.Empty<PromotionItemRechead>()
                : promoAtingida.ItemReachedList.Where(it => it.IndicaFiltrado && it.LxFiltro == LxFilterPromotion.PromotionObrigatoria);
            if (promoAtingida != null && obrigatorias.Count() > 0)
            {
                receiptText += "<b>Produtos participantes:</b>\n<n>";
                foreach (var item in obrigatorias.Distinct())
                {
                    var skuId = item.IdSku;
                    // Each SKU id is looked up in the catalog view to print its code and
                    // description.
                    var sku = CatVwSkuModel.Query(it => it.IdSku == skuId)
                              .FirstOrDefault();

                    receiptText += "   " + sku.CodSku + " - " + sku.DescSku + "\n<n>";
                }
                receiptText += "\n<n>";
            }



            // The benefits section appears only when the promotion has a message; the gift marker
            // is added only inside it, when any offer type has at least one gift article.
            if (!promotion.Mensagem.IsNullOrEmpty())
            {
                receiptText += "<b>Benefício(s):</b>\n<n>";
                receiptText += promotion.Mensagem;
                receiptText += "\n<n>";
                if (promotion.PrmPromocaoTipoOfertaList.Where(it => it.PrmPromocaoArtigoBrindeList != null && it.PrmPromocaoArtigoBrindeList.Count > 0).Count() > 0)
                {
                    // Doubled braces in an interpolated string produce the literal text {BRINDE}.
                    receiptText += $"{{BRINDE}}";
                }
            }


            //Cupom
            if (promotion.IndicaCupomValido)
            {
                // Printed only when the promotion marks the coupon as valid, quoting the sale's
                // promotional code.
                receiptText += $"\nCupom de desconto utilizado: \"<b>{_Source.CodigoPromocional}\".</b>\n<n>";
            }


            if (promotion.ArtigoItemDescontoList != null && promotion.ArtigoItemDescontoList.Count > 0)
            {
                receiptText += $"\n<b>Desconto no item: </b>\n";

                foreach (var item in promotion.ArtigoItemDescontoList)
                {
                    var skuId = item.IdSku;
                    var sku = CatVwSkuModel.Query(it => it.IdSku == skuId)
                              .FirstOrDefault();

                    receiptText += "   " + sku.CodSku + " - " + sku.DescSku + "\n<n>";
                    // Second line per item: quantity, description and discount formatted with the
                    // current culture's currency format "c".
                    receiptText += item.Qtde + " - " + sku.DescSku  + " --> " +item.Desconto.ToString("c") + "\n<n>";
                }
            }







            // The total discount line is written only for a positive value; zero or negative
            // leaves it out.
            if (promotion.ValorDescontoEfetivo > 0)
            {
                receiptText += $"\n<b>Desconto total: </b>" + promotion.ValorDescontoEfetivo.ToString("c") + "\n<n>";
            }

            // Mensagem is replaced by the assembled text, the promotion's TextoComprovante and a
            // paper-cut tag; its earlier value survives only inside the benefits section. The
            // method always returns true.
            promotion.Mensagem = receiptText + promotion.TextoComprovante + "<cutpaper/>";


            return true;
        }

        /// <summary>
        /// Requests qtd pin codes for the promotion; offline is true when the service check fails,
        /// and null is returned for offline, error or no-code results.
        /// </summary>
        public List<string> GetPinCode(int qtd, PrmPromocao promotion, out bool offline)
        {
            var promocaoClient = new PromotionClient();
            var result = new ServiceClient.Promotion.PromocaoCupomResult();

            // The terminal id is resolved from the sale's terminal code before the command is
            // built.
            var idTerminal = LjvTerminalModel.Query(it => it.CodTerminal == _Source.CodTerminalRef).FirstOrDefault().IdTerminal;
            // Convert.ToInt64 turns the sale's document number into the long COO field of the
            // command.
            var cmd =
                       new ServiceClient.Promotion.PromotionImprimePinCode()
                       {
                           IdPromocao = promotion.IdPromocao,
                           Quantidade = qtd,
                           COO = Convert.ToInt64(_Source.Coo),
                           IdLoja = _Source.IdLoja,
                           IdCrmPfj = _Source.IdCrmPfj
                       };

            cmd.IdTerminal = idTerminal;

            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs()
            {
                Image = MessageWindowImage.Wait,
                Message = "Verificando o serviço, aguarde..."
            });
            // The availability check runs while a wait status is shown; offline is set before any
            // early return, so the caller always gets it.
            offline = !promocaoClient.CheckService();
            OnDisplayStatusWindow(null);
            if (offline)
            {
                OnDisplayStatusWindow(new DisplayMessageWindowEventArgs()
                {
                    Image = MessageWindowImage.OK,
                    Message = "O serviço está offline, tente novamente.",
                    Buttons = MessageWindowButton.OK
                });

                return null;
            }

            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs()
            {
                Image = MessageWindowImage.Wait,
                Message = "Consultando PinCode, aguarde..."
            });
            result = promocaoClient.ImprimirCupom(cmd);
            OnDisplayStatusWindow(null);

            // Checks run in order: success returns the codes; otherwise the error list, then the
            // return message, then a generic no-pin-code notice is shown.
            if (result.Resultado)
            {
                return result.PinCodes;
            }
            else if (result.MensagemErro != null && result.MensagemErro.Count() > 0)
            {
                // Error lines are joined with CRLF, so errors "A" and "B" give "A\r\nB\r\n".
                string msg = "";

                foreach (var item in result.MensagemErro)
                {
                    msg += item + "\r\n";
                }

                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                {
                    Image = MessageWindowImage.Error,
                    Buttons = MessageWindowButton.OK,
                    Message = msg
                });

                return null;
            }
            else if (result.MensagemRetorno != null)
            {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                {
                    Image = MessageWindowImage.Error,
                    Buttons = MessageWindowButton.OK,
                    Message = result.MensagemRetorno
                });
            }
            else
            {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                {
                    Image = MessageWindowImage.OK,
                    Buttons = MessageWindowButton.OK,
                    Message = "Não há PinCode disponível."
                });
            }


            return null;
        }
        /// <summary>
        /// Codes 1 to 8 map to AND, OR and parenthesis tokens, for example 4 gives "&amp;&amp; ("
        /// to open a group joined by AND; any other value gives an empty string.
        /// </summary>
        private string GetSyntaxOperator(byte LxOperador)
        {
            switch (LxOperador)
            {
                case 1:
                    return "&&";
                case 2:
                    return "||";
                case 3:
                    return "(";
                case 4:
                    return "&& (";
                case 5:
                    return "|| (";
                case 6:
                    return ")";
                case 7:
                    return ") &&";
                case 8:
                    return ") ||";
                default:
                    return "";
            }
        }


    }
}
