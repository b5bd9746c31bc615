/*
 * Closes a sale built from an external order in one of two ways. OmsRequestClose uses the order's
 * stored payment records. BeltaroPayRequestClose uses a payment-link response stored on the order
 * as JSON. In the first path, OmsRequestClose validates the sale and the order, checks the
 * handling fee with VerificaTaxa, and sets the shipment and interstate flags through
 * VerificaEntregaInterEstadual. It then rebuilds the payment list and makes sure carrier data is
 * stored locally through GetDataCarrier before calling CurrentSale.Finish. GetDataCarrier runs
 * ExecuteCarrier on another thread and polls the shared responseCarrier field until it is set. In
 * both paths, a Finish that returns false removes the payments added here.
 */
using Beltaro.OmniPOS.Invoice;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Model.OmniPlat;
using Beltaro.OmniPOS.ServiceClient.OmniPlat;
using BeltaroPay;
using BeltaroPay.Model;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using Beltaro.OmniPOS.ServiceClient.Customer;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using SQLite;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    public partial class SaleViewModel
    {
        /// <summary>
        /// Trata os dados do pedido OMS antes de concluir a venda
        /// </summary>
        /// <returns></returns>
        public bool OmsRequestClose()
        {
            // Rejects the close when there is neither a valid sale nor a valid exchange; each
            // early exit in this method shows a message and returns false.
            if (!IsValidSale && !IsValidExchange)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Message = "Não existem itens válidos na operação.\r\nVocê deve lançar novos itens ou cancelar a operação."
                });
                return false;
            }

            // The message tells a null list apart from an empty one.
            if (CurrentSale.LjvAtendimentoItemList == null || CurrentSale.LjvAtendimentoItemList.Count == 0)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Message = $"Este pedido OMS-Internet está com problemas.\n\nA lista de itens está {(CurrentSale.LjvAtendimentoItemList == null ? "nula." : "vazia.")}"
                });
                return false;
            }

            // Only the first item whose linked order came from OmsInternet is used, and its
            // IdPedido keys every later query, so orders linked to other items are not read.
            LjvAtendimentoItem ljvAtendimentoItem = CurrentSale.LjvAtendimentoItemList.FirstOrDefault(it => it.LjvPedidoRef != null && it.LjvPedidoRef.LxPedidoOrigem == LxPedidoOrigemEnum.OmsInternet);
            if (ljvAtendimentoItem == null)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Message = "Este pedido OMS-Internet está com problemas.\n\nNão será possível finaliza-lo."
                });
                return false;
            }


            // Payments and the order header come from the local database by that IdPedido;
            // ljvPedido is null when no header row exists, and VerificaTaxa then rejects the
            // close.
            List<LjvPedidoPgto> ljvPedidoPgto = ModelBase<LjvPedidoPgtoModel>.Query<LjvPedidoPgto>(it => it.IdPedido == ljvAtendimentoItem.IdPedido).ToList();
            LjvPedido ljvPedido = ModelBase<LjvPedidoModel>.Query<LjvPedido>(it => it.IdPedido == ljvAtendimentoItem.IdPedido).ToList().FirstOrDefault();

            // A handling fee that does not match the delivery fee stops the close before any
            // payment is touched.
            if (!VerificaTaxa(ljvPedido))
            {
                DisplayMessage(new DisplayMessageWindowEventArgs()
                {
                    Message = "Este pedido OMS-Internet está com problemas de taxa de manuseio.\n\nNão será possível finaliza-lo."
                });
                return false;
            }

            // Copies the customer id and document number onto the sale so the finished record
            // carries them.
            if (CurrentSale.CurrentCustomer != null)
            {
                CurrentSale.IdCrmPfj = CurrentSale.CurrentCustomer.IdCrmPfj;
                CurrentSale.CpfCnpj = CurrentSale.CurrentCustomer.CnpjCpf;
            }

            string idTransportadoraExterno = string.Empty;

            // Both flags are reset first so values from an earlier attempt do not remain when the
            // order has no store-type delivery.
            CurrentSale.IndicaPedidoShipment = false;
            CurrentSale.EntregaInterEstadual = false;
            // Busca se existe um endereço do tipo loja para o pedido, pois neste caso serão utilizados os dados da transportadora
            List<LjvPedidoEntrega> listaPedidoEntrega = ModelBase<LjvPedidoEntregaModel>.Query<LjvPedidoEntrega>(it => it.IdPedido == ljvAtendimentoItem.IdPedido && it.LxTipoEntrega == (byte)LxTipoEntregaEnum.Loja).ToList();
            // When a delivery of type Loja exists, the first one supplies the carrier id and marks
            // the sale as a shipment; the interstate flag comes from comparing its delivery
            // address state with the store's state.
            if (listaPedidoEntrega != null && listaPedidoEntrega.Count() > 0)
            {
                idTransportadoraExterno = listaPedidoEntrega.FirstOrDefault().IdTransportadoraExterno;
                CurrentSale.IndicaPedidoShipment = true;
                CurrentSale.EntregaInterEstadual = VerificaEntregaInterEstadual(listaPedidoEntrega.FirstOrDefault().IdEnderecoEntrega.Value);
            }

            // Limpa a lista de pagamento
            if (CurrentSale.LjvAtendimentoPgtoList.Count > 0)
            {
                // Clears both the in-memory list and the stored rows of this sale, so the rebuilt
                // list mirrors the order's payments without duplicates from a previous attempt.
                CurrentSale.LjvAtendimentoPgtoList.Clear();
                DatabaseModel.Connection.Execute(string.Format("Delete From Ljv_Atendimento_Pgto Where Id_Atendimento = '{0}'",
                        CurrentSale.IdAtendimento.ToString()));
            }

            // Checked before the loop because the loop reads Valor.Value; a single payment without
            // a value stops the close, and by this point the earlier payments are already cleared.
            if (ljvPedidoPgto.Count(it => !it.Valor.HasValue) > 0)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs
                {
                    Image = MessageWindowImage.Information,
                    Message = "Este pedido OMS-Internet está com dados de pagamento inconsistentes.\r\n\r\nCampo [Valor] não pode ser nulo.\r\n\r\nEntre em contato com o suporte.",
                    Buttons = MessageWindowButton.Ok
                });
                return false;
            }

            decimal valorPedidoPgto = 0;

            // Each order payment is copied into a new sale payment, then linked to this sale and
            // given a fresh id so it does not reuse the order payment's key.
            foreach (LjvPedidoPgto pedidoPgto in ljvPedidoPgto)
            {
                valorPedidoPgto += pedidoPgto.Valor.Value;
                LjvAtendimentoPgto LjvAtendimentoPgto = new LjvAtendimentoPgto();
                LjvAtendimentoPgto.CopyPropertiesFrom(pedidoPgto);
                LjvAtendimentoPgto.IdAtendimento = CurrentSale.IdAtendimento;
                LjvAtendimentoPgto.ValorPago = LjvAtendimentoPgto.Valor.GetValueOrDefault(); // Já que não retira troco, o ValorPago deverá ser igual ao Valor

                // With OMS_POPULA_CHEQUECARTAO on and at least one delivery, ChequeCartao joins
                // the order identification, the first delivery's fulfillment id and the channel;
                // identification 123, fulfillment F1 and channel 7 give "OMS-123-F1-7".
                if (Parameter.GetParameter("OMS_POPULA_CHEQUECARTAO", false) && ljvPedido.LjvPedidoEntregaList != null && ljvPedido.LjvPedidoEntregaList.Count() > 0)
                    LjvAtendimentoPgto.ChequeCartao = "OMS-" + ljvPedido.IdentificacaoPedido + "-" + ljvPedido.LjvPedidoEntregaList.FirstOrDefault().IdFulfillment + "-" + ljvPedido.ChannelId;

                LjvAtendimentoPgto.IdAtendimentoPgto = Guid.NewGuid();

                CurrentSale.LjvAtendimentoPgtoList.Add(LjvAtendimentoPgto);
            }

            // Asks for the invoice to be printed with the address and sent by email.
            CurrentSale.InvoiceOptionsRequest = new InvoiceOptions
            {
                PrintInvoice = true,
                PrintAddress = true,
                SendInvoiceMail = true
            };

            // Runs after the payments are built; if the carrier cannot be fetched or stored, the
            // method returns false with those payments still in the list.
            if (!GetDataCarrier(idTransportadoraExterno))
                return false;

            // Set just before the finish step; in the store-item branch it stays set because that
            // branch returns before the reset below.
            CurrentSale.IsExecutedFinishFromOMS = true;

            // When the service also holds store items and OMS_PERMITE_ITEM_LOJA_MESMA_OPERACAO
            // allows it, the sale is only saved and the payment list refreshed, so true here means
            // saved rather than finished.
            if (CurrentSale.AtendimentoOMSComItemLoja && Parameter.GetParameter("OMS_PERMITE_ITEM_LOJA_MESMA_OPERACAO", false, true))
            {
                CurrentSale.Save();
                RefreshPaymentList();

                return true;
            }

            bool retorno = CurrentSale.Finish(false, false, false);

            // Both flags are cleared after Finish, whatever it returned.
            CurrentSale.IsExecutedFinishFromOMS = false;
            CurrentSale.IndicaPedidoShipment = false;

            // On failure the payments added above are removed so a retry starts without them.
            if (!retorno)
                CurrentSale.RemovePayments(false, false);

            return retorno;
        }

        /// <summary>
        /// Returns true only when the current customer has an address with this id and its state
        /// differs from the store's state, compared trimmed and upper-case; no customer or no
        /// matching address gives false. For example, store "SP" against address " sp " gives
        /// false, and against "RJ" gives true.
        /// </summary>
        public bool VerificaEntregaInterEstadual(int idEnderecoEntrega)
        {
            bool interEstadual = false;
            CrmPfjEndereco endereco;

            CrmPfj cr = CurrentSale.CurrentCustomer;
            if (cr == null)
                endereco = null;
            else
                endereco = cr.CrmPfjEnderecoList.Where(it => it.IdEndereco == idEnderecoEntrega).FirstOrDefault();

            if (endereco != null)
            {
                // ID_LOJA falls back to 0 when unset, and GetUfLoja resolves that store's state.
                int idLoja = Parameter.GetParameter("ID_LOJA", 0);
                string ufLoja = this.GetUfLoja(idLoja);

                if (ufLoja.ToUpper().Trim() != endereco.DescUf.ToUpper().Trim())
                {
                    interEstadual = true;
                }
            }

            return interEstadual;

        }



        /// <summary>
        /// Returns true when there is no carrier id or the carrier is already stored locally;
        /// otherwise fetches it from the remote service, saves it, and returns false after a
        /// message on any failed step.
        /// </summary>
        private bool GetDataCarrier(string idTransportadoraExterno)
        {
            if (string.IsNullOrEmpty(idTransportadoraExterno))
            {
                return true;
            }

            if (ModelBase<LjvTransportadoraExternoModel>.Query<LjvTransportadoraExterno>(it => it.IdTransportadoraExterno == idTransportadoraExterno).Count() > 0)
            {
                return true;
            }

            // The request runs on its own thread while this thread checks responseCarrier every
            // 500 ms; the loop only ends once ExecuteCarrier assigns that shared field.
            Thread thread = new Thread(() => this.ExecuteCarrier(idTransportadoraExterno));
            thread.Start();

            // A status window stays up during the wait and is closed by passing null arguments.
            DisplayStatus(sender: null, e: new DisplayMessageWindowEventArgs()
            {
                Message = "Aguarde...",
                BottomMessage = "Buscando dados da transportadora."
            });

            while (this.responseCarrier == null)
            {
                Thread.Sleep(500);
            }

            DisplayStatus(sender: null, e: null);

            if (responseCarrier != null)
            {
                if (responseCarrier.Result)
                {
                    LjvTransportadoraExterno ljvTransportadoraExterno = new LjvTransportadoraExterno();

                    ljvTransportadoraExterno.IdTransportadoraExterno = responseCarrier.Id;
                    
                    // The CNPJ and the state registration are picked by document type; a missing
                    // document or an empty number for either one ends the close without saving.
                    var documentCnpj = responseCarrier.Documents.Where(it => it.Type == "cnpj").FirstOrDefault();
                    if (documentCnpj != null && !string.IsNullOrEmpty(documentCnpj.Number))
                    {
                        ljvTransportadoraExterno.Cnpj = documentCnpj.Number.Trim();
                    }
                    else
                    {
                        DisplayMessage(new DisplayMessageWindowEventArgs()
                        {
                            Message = "O CNPJ da transportadora está inválido - Não será possível finalizar o pedido."
                        });
                        return false;
                    }

                    var documentIE = responseCarrier.Documents.Where(it => it.Type == "stateInscription").FirstOrDefault();
                    if (documentIE != null && !string.IsNullOrEmpty(documentIE.Number))
                    {
                        ljvTransportadoraExterno.InscrEstadual = documentIE.Number.Trim();
                    }
                    else
                    {
                        DisplayMessage(new DisplayMessageWindowEventArgs()
                        {
                            Message = "A inscrição estadual da transportadora está inválido - Não será possível finalizar o pedido."
                        });
                        return false;
                    }

                    // The remaining name and address fields are copied from the response with
                    // surrounding spaces trimmed.
                    ljvTransportadoraExterno.RazaoSocial = responseCarrier.CompanyName.Trim();
                    ljvTransportadoraExterno.NomeFantasia = responseCarrier.TradingName.Trim();
                    ljvTransportadoraExterno.Logradouro = responseCarrier.Address.Address1.Trim();
                    ljvTransportadoraExterno.Numero = responseCarrier.Address.Number.Trim();
                    ljvTransportadoraExterno.Bairro = responseCarrier.Address.neighbourhood.Trim();
                    ljvTransportadoraExterno.Municipio = responseCarrier.Address.City.Trim();
                    ljvTransportadoraExterno.UF = responseCarrier.Address.State.Trim();
                    ljvTransportadoraExterno.Pais = responseCarrier.Address.Country.Trim();
                    ljvTransportadoraExterno.CEP = responseCarrier.Address.Zip.Trim();

                    // A failed save stops the close, since the sale needs the carrier row stored
                    // locally.
                    if (!ljvTransportadoraExterno.Save())
                    {
                        DisplayMessage(new DisplayMessageWindowEventArgs()
                        {
                            Message = "Erro ao salvar os dados da transportadora - Não será possível finalizar o pedido."
                        });
                        return false;
                    }
                }
                else
                {
                    // When the service reports failure, its own message is placed between the two
                    // lines of the error text.
                    DisplayMessage(new DisplayMessageWindowEventArgs()
                    {
                        Message = string.Format("Erro ao capturar os dados da transportadora.\r\n{0}\r\nNão será possível finalizar o pedido.", responseCarrier.Message)
                    });
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Builds the service client from OMS_URL_PEDIDO, OMS_CLIENT_ID and OMS_PASS, passes the
        /// client id again with the carrier id, and stores the awaited response in responseCarrier,
        /// which GetDataCarrier polls.
        /// </summary>
        public async void ExecuteCarrier(string idTransportadoraExterno)
        {
            responseCarrier = await new OmniPlatWebAPI(Base.Business.Parameter.GetParameter("OMS_URL_PEDIDO", string.Empty),
                                                       Base.Business.Parameter.GetParameter("OMS_CLIENT_ID", string.Empty),
                                                       Base.Business.Parameter.GetParameter("OMS_PASS", string.Empty)).RequestCarrier(Base.Business.Parameter.GetParameter("OMS_CLIENT_ID", string.Empty), idTransportadoraExterno);
        }

        /// <summary>
        /// Esta função verifica se a taxa do pedido esta correta, pois Complemento do preço no venda OMS resultará no pedido com a taxa de manuseio zerada no OMS
        /// </summary>        
        private bool VerificaTaxa(LjvPedido ljvPedido)
        {
            if (ljvPedido != null)
            {
                decimal taxaManuseioCalcuada = 0;
                // Sums handling fee times quantity over the items, with items lacking a fee adding
                // nothing. Items 2×1.50 and 1×2.00 give 5.00, so a delivery fee of 5.00 passes and
                // 0 fails.
                decimal? totalTaxaManuseio = ljvPedido.LjvPedidoItemList.Sum(it => it.TaxaManuseio * it.QtdeItem);
                // Only the first delivery's fee is compared, and a missing delivery or fee counts
                // as zero.
                var pgtoEntrega = ljvPedido.LjvPedidoEntregaList.FirstOrDefault();
                if (pgtoEntrega != null)
                {
                    if (pgtoEntrega.TaxaManuseio.HasValue)
                    {
                        taxaManuseioCalcuada = pgtoEntrega.TaxaManuseio.Value;
                    }
                }

                if (totalTaxaManuseio != taxaManuseioCalcuada)
                {
                    return false;
                }

                return true;
            }

            return false;

        }

        /// <summary>
        /// Uses the first sale item's order and parses its stored ResponseConsult JSON. A payment
        /// is added only when lastTransactionStatus is AUTHORIZED or CAPTURED; otherwise Finish
        /// runs with whatever payments the sale already holds.
        /// </summary>
        public bool BeltaroPayRequestClose()
        {
            LjvAtendimentoItem LjvAtendimentoItem = CurrentSale.LjvAtendimentoItemList.FirstOrDefault();
            LjvPedido LjvPedido = ModelBase<LjvPedidoModel>.Query<LjvPedido>(it => it.IdPedido == LjvAtendimentoItem.IdPedido).ToList().FirstOrDefault();
            ReturnPayOrder result = new ReturnPayOrder();

            result.LoadPropertiesFromJson(LjvPedido.ResponseConsult);

            if (result.lastTransactionStatus == "AUTHORIZED" || result.lastTransactionStatus == "CAPTURED")
            {
                LjvAtendimentoPgto LjvAtendimentoPgto = new LjvAtendimentoPgto();

                // The card-administrator lookup result is applied without checking Resultado, so
                // its ids stay at their default values when no match was found.
                AdmCartaoResult admCartaoResult = this.GetAdmCartao(result);
                LjvAtendimentoPgto.IdAtendimento = CurrentSale.IdAtendimento;
                LjvAtendimentoPgto.LxIdTipoPgto = this.ObtemLxIdTipoPgto(admCartaoResult.LxTipoCartao);
                LjvAtendimentoPgto.IdAdmCartao = admCartaoResult.IdAdmCartao;
                LjvAtendimentoPgto.LxCodTefRede = admCartaoResult.LxCodTefRede;
                LjvAtendimentoPgto.IdMoedaIndicador = Parameter.GetParameter("ID_MOEDA_PADRAO", (Int16)0);
                LjvAtendimentoPgto.Parcela = 1;
                // The amount arrives in cents, so 12345 becomes 123.45; ValorPago gets the same
                // value as Valor.
                LjvAtendimentoPgto.Valor = GetValor(result.amount);
                // The due date is today plus the administrator's first-installment days, or the
                // current time when none is configured.
                LjvAtendimentoPgto.Vencimento = admCartaoResult.DiasPrimeiraParcela.HasValue ? DateTime.Now.Date.AddDays((double)admCartaoResult.DiasPrimeiraParcela) : DateTime.Now;
                LjvAtendimentoPgto.NumeroTitulo = result.payment.authorizationCode.ToString();
                LjvAtendimentoPgto.IdRedeControladora = admCartaoResult.IdRedeControladora;
                LjvAtendimentoPgto.IdBandeiraTef = admCartaoResult.IdBandeiraTef;
                LjvAtendimentoPgto.NsuTef = result.payment.nsu;
                LjvAtendimentoPgto.DataHoraTef = this.GetDateTime(result.payment.createdAt);
                LjvAtendimentoPgto.ParcelasCartao = Convert.ToInt16(result.payment.installments);
                // Keeps the first six characters of the pan as the BIN and the last four as the
                // final digits; "411111******1234" gives "411111" and "1234".
                LjvAtendimentoPgto.BinCartao = result.pan.Substring(0, 6);
                LjvAtendimentoPgto.UltimosQuatroDigitosCartao = result.pan.Substring(result.pan.Length - 4, 4);
                LjvAtendimentoPgto.ValorPago = GetValor(result.amount);
                LjvAtendimentoPgto.IdAtendimentoPgto = Guid.NewGuid();
                CurrentSale.LjvAtendimentoPgtoList.Add(LjvAtendimentoPgto);
            }

            CurrentSale.InvoiceOptionsRequest = new InvoiceOptions
            {
                PrintInvoice = true,
                PrintAddress = true,
                SendInvoiceMail = true
            };

            bool retorno = CurrentSale.Finish(false, false, false);

            if (!retorno)
                CurrentSale.RemovePayments(false, false);

            return retorno;
        }

        /// <summary>
        /// Finds the acquirer whose CNPJ equals the sub-merchant CNPJ with dots, slashes, spaces
        /// and hyphens removed ("12.345/6-7" becomes "1234567"). It then picks the active
        /// administrator whose description is "supplierName | brand" and whose card type matches
        /// the payment mode. Resultado becomes true only on a match, and Mensagem is set only when
        /// no brand data was returned.
        /// </summary>
        private AdmCartaoResult GetAdmCartao(ReturnPayOrder returnPayOrder)
        {

            AdmCartaoResult admCartaoResult = new AdmCartaoResult();

            admCartaoResult.Resultado = false;
            admCartaoResult.Mensagem = string.Empty;

            string cnpjSubMerchant = returnPayOrder.cnpjSubmerchant.Replace(".", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty).Replace("-", string.Empty);

            LjvCredenciadoraCartao LjvCredenciadoraCartao = ModelBase<LjvCredenciadoraCartaoModel>.Query<LjvCredenciadoraCartao>(it => it.Cnpj == cnpjSubMerchant).FirstOrDefault();
            if (LjvCredenciadoraCartao != null)
            {
                List<LjvAdmCartao> ljvAdmCartaoList = ModelBase<LjvAdmCartaoModel>.Query<LjvAdmCartao>(it => it.IdCredenciadoraCartao == LjvCredenciadoraCartao.IdCredenciadoraCartao && it.Inativo == false).ToList();

                if (ljvAdmCartaoList.Count > 0)
                {
                    if (returnPayOrder.bin == null)
                    {
                        admCartaoResult.Mensagem = "O Link de Pagamentos não retornou a bandeira do cartão utilizada.";
                    }
                    else
                    {
                        string descAdmCartao = returnPayOrder.payment.supplierName + " | " + returnPayOrder.bin.brand;

                        LjvAdmCartao ljvAdmCartao = ljvAdmCartaoList.Where(it => it.DescAdmCartao == descAdmCartao && it.LxTipoCartao == GetLxTipoCartao(returnPayOrder.payment.mode)).FirstOrDefault();
                        if (ljvAdmCartao != null)
                        {
                            admCartaoResult.LxTipoCartao = GetLxTipoCartao(returnPayOrder.payment.mode);
                            admCartaoResult.IdAdmCartao = (Int16)ljvAdmCartao.IdAdmCartao;
                            admCartaoResult.LxCodTefRede = ljvAdmCartao.LxCodTefRede;
                            admCartaoResult.IdRedeControladora = ljvAdmCartao.LxCodTefRede;
                            admCartaoResult.IdBandeiraTef = ljvAdmCartao.IdCodTefBandeira;
                            admCartaoResult.DiasPrimeiraParcela = ljvAdmCartao.DiasPrimeiraParcela;
                            admCartaoResult.Resultado = true;
                        }
                    }
                }
            }

            return admCartaoResult;
        }

        /// <summary>
        /// Mode 0 maps to credit, and every other mode, not only 1, maps to debit.
        /// </summary>
        public byte GetLxTipoCartao(int mode)
        {
            //payment.mode
            //0 = Crédito
            //1 = Débito
            switch (mode)
            {
                case 0:
                    return ((byte)LxTipoCartaoEnum.Credito);
                default:
                    return ((byte)LxTipoCartaoEnum.Debito);
            }
        }

        /// <summary>
        /// A credit card type maps to the credit-card payment type, and any other value maps to
        /// debit card.
        /// </summary>
        public byte ObtemLxIdTipoPgto(byte lxTipoCartao)
        {
            switch (lxTipoCartao)
            {
                case ((byte)LxTipoCartaoEnum.Credito):
                    return ((byte)LxTipoPgtoEnum.CartaoCredito);
                default:
                    return ((byte)LxTipoPgtoEnum.CartaoDebito);
            }
        }

        /// <summary>
        /// Inserts a decimal point before the last two digits and parses with en-US so the point is
        /// read as the separator on any machine culture; 1990 becomes "19.90" and then 19.90.
        /// </summary>
        private decimal GetValor(int valor)
        {
            string strValor = valor.ToString();
            return Convert.ToDecimal(strValor.Insert(strValor.Length - 2, "."), new CultureInfo("en-US"));
        }

        /// <summary>
        /// Expects day-month-year joined by hyphens, a space, then hour:minute:second; the parts
        /// are read by position, so the day comes first and the year last.
        /// </summary>
        private DateTime GetDateTime(string datetime)
        {
            string[] arrayData = datetime.Split(' ');
            int ano = 0, mes = 0, dia = 0, hora = 0, minuto = 0, segundo = 0;

            if (arrayData.Length > 0)
            {
                string[] arrayDataCompleta = arrayData[0].Split('-');

                if (arrayDataCompleta.Length > 0)
                {
                    dia = int.Parse(arrayDataCompleta[0]);
                    mes = int.Parse(arrayDataCompleta[1]);
                    ano = int.Parse(arrayDataCompleta[2]);
                }

                string[] arrayHoraCompleta = arrayData[1].Split(':');

                if (arrayHoraCompleta.Length > 0)
                {
                    hora = int.Parse(arrayHoraCompleta[0]);
                    minuto = int.Parse(arrayHoraCompleta[1]);
                    segundo = int.Parse(arrayHoraCompleta[2]);
                }
            }
            return new DateTime(ano, mes, dia, hora, minuto, segundo);
        }
    }
}
