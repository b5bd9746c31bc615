/*
 * Invoices eligible orders automatically on each service cycle. DoWork sets the cycle interval
 * from a parameter and calls FaturaAutomatico. FaturaAutomatico selects orders by invoicing type
 * and skips any that reached the attempt limit. For each remaining order it checks non-type-9
 * orders with the order service, asks the remote client to invoice, prints the fiscal document,
 * and sends a status of 5 back. A low-priority background thread fetches remote messages for each
 * non-type-9 order into the shared messagesResult field, which the failure branch reads.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Services.Base;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.RemoteControl;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using FileIo = System.IO;
using static Beltaro.OmniPOS.Logging;

namespace Beltaro.OmniPOS.Services.Processes
{
    public class AutomaticInvoicingOrders : OmniServiceBase
    {
        /// <summary>
        /// Written by the background messages thread and read in FaturaAutomatico when invoicing
        /// fails; it keeps the most recent result until a later thread replaces it.
        /// </summary>
        RemoteControlMessagesResult messagesResult = new RemoteControlMessagesResult();
        /// <summary>
        /// Holds only the most recently started messages thread, so the Abort after each order
        /// reaches that one.
        /// </summary>
        private Thread ThreadMensagens;
        public override bool DoWork()
        {
            // Without the local database file there is nothing to query, so the cycle ends as
            // successful and waits for the next one.
            if (!FileIo.File.Exists(OmniConfiguration.DatabaseFile))
                return true;

            OpenConnection();

            // The parameter is in minutes and is turned into seconds; with the default of 30 the
            // timeout becomes 1800.
            base.Timeout = Parameter.GetParameter<int>("INTERVALO_FATURAMENTO_AUTOMATICO", 30, true) * 60;
            FaturaAutomatico();
            return true;
        }
        /// <summary>
        /// Runs ThreadMessagesPedido on a background, lowest-priority STA thread; as a background
        /// thread it does not keep the process alive.
        /// </summary>
        public void StartThreadMessagesPedido(Guid idPedido)
        {
            ThreadMensagens = new Thread(() => {
                ThreadMessagesPedido(idPedido);
            });
            ThreadMensagens.SetApartmentState(ApartmentState.STA);
            ThreadMensagens.IsBackground = true;
            ThreadMensagens.Priority = ThreadPriority.Lowest;
            ThreadMensagens.Start();
        }

        /// <summary>
        /// Fetches the remote messages for one order into the shared messagesResult and logs any
        /// error text, then pauses two seconds before the thread ends.
        /// </summary>
        private void ThreadMessagesPedido(Guid idPedido)
        {

            using (var service = BeltaroActivator.CreateInstance<OmniClient>())
            {
                messagesResult = service.SaleRemoteControLMensagens(idPedido);

                if (!messagesResult.MensagemErro.IsNullOrEmpty())
                {
                    Logging.Write(Event.FiscalDocument, string.Format("Ocorreu um erro no pedido: {0},\r\n Erro: {1}", idPedido, messagesResult.MensagemErro));
                }
            }
            Thread.Sleep(TimeSpan.FromSeconds(2));
        }


        private bool FaturaAutomatico()
        {
            // The default 3 selects orders with delivery type 1 or 2, values 1 and 2 narrow this
            // to one delivery type, and 99 switches to order type 9 in status 2 or 7. Any other
            // value matches no case, so the list stays empty and nothing is invoiced.
            int tipoFaturamento = Parameter.GetParameter<int>("TIPO_FATURAMENTO_AUTOMATICO", 3, true);
            List<LjvPedidoModel> pedidos = new List<LjvPedidoModel>();
            switch (tipoFaturamento)
            {
                case 1:
                    pedidos = LjvPedidoModel.Query<LjvPedidoModel>(f => f.LxTipoPedido == 2 && f.LxStatusPedido == 2 && (int)f.LxPedidoOrigem == 4 && f.LxTipoEntrega == 1).ToList();
                    break;
                case 2:
                    pedidos = LjvPedidoModel.Query<LjvPedidoModel>(f => f.LxTipoPedido == 2 && f.LxStatusPedido == 2 && (int)f.LxPedidoOrigem == 4 && f.LxTipoEntrega == 2).ToList();
                    break;
                case 3:
                    pedidos = LjvPedidoModel.Query<LjvPedidoModel>(f => f.LxTipoPedido == 2 && f.LxStatusPedido == 2 && (int)f.LxPedidoOrigem == 4 && (f.LxTipoEntrega == 2 || f.LxTipoEntrega == 1)).ToList();
                    break;
                case 99:
                    pedidos = LjvPedidoModel.Query<LjvPedidoModel>(f => f.LxTipoPedido == 9 && (f.LxStatusPedido == 2 || f.LxStatusPedido == 7) && (int)f.LxPedidoOrigem == 4).ToList();
                    break;
            }
            // An order whose TentativasFaturamentoAutomatico is at or above this limit is skipped;
            // with the default 3, an order is tried at most three times unless the closed-terminal
            // rule holds the count back.
            int limiteTentativas = Parameter.GetParameter<int>("LIMITE_TENTATIVAS_FATURAMENTO_AUTOMATICO", 3, true);
            foreach (LjvPedidoModel item in pedidos)
            {
                SaleRemoteControlResult remoteResult = new SaleRemoteControlResult();
                // Order type 9 gets no messages thread and no billing check; it goes straight to
                // the remote invoicing call.
                if (item.LxTipoPedido != 9)
                {
                    StartThreadMessagesPedido(item.IdPedido);
                }
                using (var service = BeltaroActivator.CreateInstance<OmniClient>())
                {
                    // Checked after the messages thread has been started, so a skipped order still
                    // has a thread, which the Abort at the end of the loop stops.
                    if (limiteTentativas <= item.TentativasFaturamentoAutomatico)
                        continue;

                    PedidoOmsClient serviceOms = new PedidoOmsClient();
                    if (item.LxTipoPedido != 9)
                    {
                        var result = serviceOms.VerifyOrderHasBilled(new PedidoOmsParameters()
                        {
                            IdPedido = item.IdPedido
                        });
                        // A failed status query counts as an attempt: with limit 3, three failed
                        // queries leave the order skipped from then on.
                        if (!result.Resultado)
                        {
                            Logging.Write(Event.SystemError, "Não foi possível consultar o status do pedido: " + item.IdentificacaoPedido + ",\r\nOcorreu um erro:" + result.MensagemErro.AsJson());
                            item.MensagemFaturamentoAutomatico = string.Format("Não foi possível consultar o status do pedido{0}", DateTime.Now);
                            item.TentativasFaturamentoAutomatico = item.TentativasFaturamentoAutomatico + 1;
                            item.SaveSingle();
                            continue;
                        }

                        // An empty message list, or a first message equal to the release text,
                        // lets invoicing go ahead; any other first message stops this order for
                        // this cycle.
                        if (!result.MensagemErro.IsNullOrEmpty() && result.MensagemErro[0].ToString() != "Pedido Liberado para Faturamento.")
                        {
                            // An order already closed or billed is given the full attempt count,
                            // so it is never selected again, and it is logged as a business event
                            // rather than an error.
                            if (result.MensagemErro[0].ToString() == "Pedido Encerrado/Faturado no UX.")
                            {
                                item.TentativasFaturamentoAutomatico = limiteTentativas;
                                item.SaveSingle();
                                Logging.Write(Event.Business, "Não foi possível faturar o pedido: " + item.IdentificacaoPedido + "\r\n" + result.MensagemErro.AsJson());
                                continue;
                            }

                            item.TentativasFaturamentoAutomatico = item.TentativasFaturamentoAutomatico + 1;
                            item.MensagemFaturamentoAutomatico = result.MensagemErro.AsJson();
                            item.SaveSingle();
                            Logging.Write(Event.SystemError, string.Format("Não foi possível faturar o pedido: {0}\r\nTentativa de faturamento:{1},\r\n Ocorreu um erro:{2}",
                                                            item.IdentificacaoPedido, item.TentativasFaturamentoAutomatico, result.MensagemErro.AsJson()));
                            continue;
                        }


                    }

                    // The record is read again after the remote call, which may have changed its
                    // status or counters; later updates go to this copy, not to item.
                    remoteResult = service.SaleRemoteControlFaturamentoAutomatico(item.IdPedido);

                    var pedidoAtual = LjvPedidoModel.Query<LjvPedidoModel>(f => f.IdPedido == item.IdPedido).FirstOrDefault();

                    if (remoteResult.Resultado)
                    {
                        try
                        {
                            XmlDanfeInfosToPrint danfeInfos = new XmlDanfeInfosToPrint();
                            // Only the first fiscal document is printed. If DocFiscalList is
                            // empty, FirstOrDefault gives null and the dereference throws; the
                            // catch below saves the record and logs the error.
                            danfeInfos.XmlDanfe = remoteResult.DocFiscalList.FirstOrDefault().xml;
                            danfeInfos.UrlDanfe = remoteResult.DocFiscalList.FirstOrDefault().UrlAutorizacao;
                            if (!remoteResult.DocFiscalList.FirstOrDefault().ChaveNfe.IsNullOrEmpty())
                            {
                                danfeInfos.ChaveNfeList = new List<string>();
                                danfeInfos.ChaveNfeList.Add(remoteResult.DocFiscalList.FirstOrDefault().ChaveNfe);
                            }
                            PrintDanfeResult documentoFiscalResult = new PrintDanfeResult();
                            documentoFiscalResult = service.SaleRemoteControlPrintDanfe(danfeInfos);
                            if (documentoFiscalResult.Resultado)
                            {

                                // The cleared message is persisted by the SaveSingle after the
                                // attempt increment below.
                                pedidoAtual.MensagemFaturamentoAutomatico = null;
                            }
                            else
                            {
                                pedidoAtual.MensagemFaturamentoAutomatico = "Erro ao Imprimir o documento fiscal:- " + documentoFiscalResult.MensagemErro.AsJson();
                                pedidoAtual.SaveSingle();
                                Logging.Write(Event.SystemError, "Não foi possível imprimir o documento fiscal do pedido: " + item.IdentificacaoPedido + ",\r\nOcorreu um erro:" + documentoFiscalResult.MensagemErro.AsJson());
                            }
                        }
                        catch (Exception erro)
                        {
                            pedidoAtual.SaveSingle();
                            Logging.Write(Event.SystemError, string.Format("Não foi possível imprimir o documento fiscal do pedido: {0},\r\nOcorreu um erro:{1}", item.IdentificacaoPedido, erro));
                        }
                    }
                    else
                    {
                        // Uses the background thread's error text when its call succeeded and
                        // reported errors; otherwise stores the invoicing call's own error list as
                        // JSON.
                        pedidoAtual.MensagemFaturamentoAutomatico = messagesResult.Resultado && !messagesResult.MensagemErro.IsNullOrEmpty()? messagesResult.MensagemErro.AsJson() : remoteResult.MensagemErro.AsJson();
                        if (pedidoAtual.MensagemFaturamentoAutomatico.Contains("Terminal fechado"))
                        {
                            // A closed terminal should not use up an attempt. The decrement is
                            // made on the re-read record, so the shared increment below cancels it.
                            pedidoAtual.TentativasFaturamentoAutomatico -= 1;
                        }
                        pedidoAtual.SaveSingle();
                        Logging.Write(Event.SystemError, string.Format("Não foi possível faturar o pedido {0},\r\nOcorreu um erro:{1}", item.IdentificacaoPedido, remoteResult.MensagemErro));
                    }

                    // Every order that reaches the invoicing call gains one attempt here, a
                    // successful one included; combined with the closed-terminal decrement above,
                    // the net change is zero.
                    pedidoAtual.TentativasFaturamentoAutomatico = pedidoAtual.TentativasFaturamentoAutomatico + 1;
                    pedidoAtual.SaveSingle();
                    // A status of 5 on the re-read record is sent to the order service.
                    if (pedidoAtual.LxStatusPedido == 5)
                    {
                        Logging.Write(Event.FiscalDocument, "Alterado o Status do Pedido " + item.IdentificacaoPedido + ".", null);
                        var PedidoBilling = serviceOms.SetLjvPedidoStatus(new PedidoOmsParameters()
                        {
                            IdPedido = item.IdPedido,
                            LxStatusPedido = pedidoAtual.LxStatusPedido
                        });
                        if (PedidoBilling.Resultado)
                        {
                            Logging.Write(Event.FiscalDocument, "Status do Pedido " + item.IdentificacaoPedido + " alterado.\r\n", null);
                        }
                        else
                        {
                            Logging.Write(Event.SystemError, string.Format("Não foi possível alterar o status do pedido {0},\r\nOcorreu um erro:{1}", item.IdentificacaoPedido, remoteResult.MensagemErro));
                        }
                    }
                }

                // Aborts the most recently started messages thread once the order is done; for a
                // type 9 order this is an earlier order's thread, if any.
                ThreadMensagens?.Abort();

            }
            return true;
        }
    }
}
