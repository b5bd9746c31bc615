using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using SQLite;
using Beltaro.OmniPOS.Promotion.Business;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.FiscalRegister.Business;
using System.Linq.Expressions;
using Beltaro.OmniPOS.ServiceClient.Customer;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ClientTools;

namespace Beltaro.OmniPOS.Request.Business
{
    /// <summary>
    /// Negócio do pedido.
    /// </summary>
    public partial class LjvPedido : LjvPedidoModel, IDiscount
    {
        #region Request Management

        /// <summary>
        /// Salva a requisição em atendimento e em seguida a cancela.
        /// </summary>
        /// <param name="idCaixaCtrl">Identificador do caixa em atividade (CONTROLE DE CAIXA).</param>
        /// <param name="requestLocal">Requisição local ou remota.</param>
        /// <param name="justClear">Apenas limpar a requisição.</param>
        /// <returns>True se certo, false se erro ao salvar.</returns>
        private bool DeleteRequestNew(Guid idCaixaCtrl, bool requestLocal, bool justClear)
        {
            Logging.LogEnter();

            // Saving before cancelling lets the method return true even when the cancel fails. The
            // order is already stored as EmAtendimento, so a failed CancelRequest only shows a
            // message.
            if (SaveRequest(justClear, false, false, LxStatusPedidoEnum.EmAtendimento, false) == false)
            {
                Logging.LogExit("Não foi possível salvar a requisição.", true);
                return false;
            }

            // Any failure here only informs the user, since the order is already saved.
            if (CancelRequest(idCaixaCtrl) == false)
            {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                {
                    Message = string.Format("Problema no cancelamento do pedido {0}. Ele foi salvo no banco de dados.", this.NumeroPedido),
                    Image = MessageWindowImage.Error,
                });
            }

            Logging.LogExit();

            return true;
        }

        /// <summary>
        /// Get a request from database, if requestLocal is true, get the request from local database,
        /// otherwise the request is in the server.
        /// </summary>
        /// <param name="requestLocal">Requisição local ou remota.</param>
        /// <param name="ipTerminal">IP terminal.</param>
        public bool GetRequest(bool requestLocal, string ipTerminal)
        {
            Logging.LogEnter();

            //save the current printer
            var currentFiscalPrinter = this.FiscalPrinter;
            // The printer captured above is written back only on paths that reach the end of the
            // method; the early returns skip that step.
            if (requestLocal)
            {
                #region Montando a partir dos dados locais.

                //find the request
                var ljvPedido = ModelBase<LjvPedidoModel>.Query<LjvPedido>(it => it.IdPedido == this.IdPedido).FirstOrDefault();

                //if the request is null or if the request belongs to this station and is already closed (aprovado)
                if (ljvPedido == null || (ljvPedido.LxStatusPedido == (byte)LxStatusPedidoEnum.Finalizado && ljvPedido.LxTipoPedido == (byte)LxTipoPedidoEnum.Orcamento && ljvPedido.IndicaImpressoECF))
                {
                    // A local order is refused when it no longer exists, or when it is a finalized
                    // budget already printed on the fiscal printer. The wording of the message
                    // follows this instance's LxTipoPedido, not the fetched row's.
                    base.OnDisplayMessageWindow(
                        new DisplayMessageWindowEventArgs()
                        {
                            Message = string.Format("O status do {0} foi alterado e ele não poderá mais ser recuperado.", (LxTipoPedidoEnum)this.LxTipoPedido == LxTipoPedidoEnum.Orcamento ? "orçamento" : "pré-atendimento"),
                            Image = MessageWindowImage.Error,
                        });

                    return false;
                }
                else
                {
                    this.CopyPropertiesFrom(ljvPedido, true);
                }

                #endregion Montando a partir dos dados locais.
            }
            else
            {
                #region Montando a partir dos dados do server.

                if (ipTerminal.IsNullOrEmpty())
                {
                    OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                    {
                        Message = "Endereço do terminal de origem do pré-atendimento não foi encontrado. Verifique.",
                        Image = MessageWindowImage.Error,
                    });

                    return false;
                }

                using (var requestClient = new RequestClient(ipTerminal))
                {
                    //recupera da loja de origem
                    var ljvPedidoResult = requestClient.GetLjvPedido(this.IdPedido);

                    if (ljvPedidoResult.Resultado == false)
                    {
                        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                        {
                            Message = string.Format("Erro recuperando o pedido.\r\n{0}", string.Join("\r\n", ljvPedidoResult.MensagemErro)),
                            Image = MessageWindowImage.Error,
                        });

                        return false;
                    }
                    else
                    {
                        //não retornou pedido, não montou, não deu erro, retorto true
                        if (ljvPedidoResult.LjvPedidoList.Count == 0)
                        {
                            // An empty list is not treated as an error. The method returns true
                            // with nothing copied, and it skips the printer restore, the item sort
                            // and the promotion engine below.
                            Logging.LogExit("Pedido não encontrado.");
                            return true;
                        }

                        var ljvPedido = ljvPedidoResult.LjvPedidoList.First();

                        // Orders already Finalizado or Recuperado on the origin terminal are not
                        // brought over.
                        if (ljvPedido.LxStatusPedido.InList(new byte[] { (byte)LxStatusPedidoEnum.Finalizado, (byte)LxStatusPedidoEnum.Recuperado }))
                        {
                            OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                            {
                                Message = "O status de pré-atendimento foi alterado e não poderá mais ser recuperado.",
                                Image = MessageWindowImage.Error,
                            });

                            return false;
                        }
                        else
                        {
                            this.CopyPropertiesFrom(ljvPedido, true);
                            // Promotion actions are cleared right after the copy, so none from the
                            // source order carry into Start(true).
                            this.LjvPedidoAcaoPromocaoList.Clear();

                            //monta os itens
                            Start(true);
                            // The fetched order is saved here with its original status before
                            // ReleasePreSale is called, so a local copy exists before the origin
                            // terminal is asked to drop it. If the release fails, the method
                            // returns false but the local save has already happened.
                            if (SaveRequest(false, false, true, (LxStatusPedidoEnum)ljvPedido.LxStatusPedido, false) == false)
                            {
                                Logging.LogExit("Não foi possível salvar a requisição.", true);
                                return false;
                            }

                            //solicita a remoção do pré-atendimento da estação de origem
                            if (requestClient.ReleasePreSale(this.IdPedido).Resultado == false)
                            {
                                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                                {
                                    Message = string.Format("Erro ao remover o pedido do terminal de origem.\r\n{0}", string.Join("\r\n", ljvPedidoResult.MensagemErro)),
                                    Image = MessageWindowImage.Error,
                                });

                                return false;
                            }
                        }
                    }
                }                

                #endregion Montando a partir dos dados do server.
            }

            //restore the current printer
            this.FiscalPrinter = currentFiscalPrinter;

            //montando
            this.LjvPedidoItemList = new ObservableCollection<LjvPedidoItem>(LjvPedidoItemList.OrderBy(it => it.SeqItem));
            // The count covers the whole item list, cancelled items included.
            this.QttyValidItems = LjvPedidoItemList.Count;

            //Criando a promoção engine para calcular o desconto por item em caso de pedido com itens fora do mix da campanha de Desconto no Total
            this.PromotionEngine = new PromotionEngine();

            Logging.LogExit();

            return true;
        }

        /// <summary>
        /// Muda a apresentação da requisição.
        /// </summary>
        public bool SetPedidoStatus(string message = null, string titulo = null)
        {
            // Returns the result of SetPedidoStatusNew unchanged.
            if (SetPedidoStatusNew(message, titulo))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Muda a apresentação da requisição.
        /// </summary>
        public bool SetPedidoStatusNew(string message = null, string titulo = null)
        {
            Logging.LogEnter();

            message = message ?? string.Format("Alterando o status do pedido \"{0}\".", this.NumeroPedido);

            //Aguarde...
            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs() { Message = message });

            // Local orders persist the whole object through Save(false).
            if (RequestLocal)
            {
                //save
                if (this.Save(false) == false)
                {
                    OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                    {
                        Message = string.Format("Erro alterando o status do pré atendimento.", this.NumeroPedido),
                        Image = MessageWindowImage.Error,
                    });

                    Logging.LogExit();

                    return false;
                }
            }
            else //is a server request?
            {
                //server request
                using (var requestClient = new RequestClient(this.IpTerminal))
                {
                    // Only IdPedido and the status are sent to the origin terminal; other
                    // in-memory changes are not. The status window is closed before the result is
                    // checked.
                    var ljvPedidoResult = requestClient.SetLjvPedidoStatus(this.IdPedido, this.LxStatusPedido);

                    OnDisplayStatusWindow(new DisplayMessageWindowEventArgs());

                    if (ljvPedidoResult.Resultado == false)
                    {
                        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                        {
                            Message = string.Format("Erro alterando o status do pedido. {0}", string.Join("\r\n", ljvPedidoResult.MensagemErro)),
                            Image = MessageWindowImage.Error,
                        });

                        Logging.LogExit();

                        return false;
                    }
                }
            }

            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs());

            Logging.LogExit();

            return true;

        }

        /// <summary>
        /// Imprime o resumo da requisição.
        /// </summary>
        /// <returns>True se tudo ok, false se houve erro de impressão.</returns>
        public virtual bool PrintDavReport()
        {
            Logging.LogEnter();

            string printDav = DavReport();

            // The default is 2 copies. Zero or a negative value prints nothing, and the method
            // still returns true.
            int qttCopies = Parameter.GetParameter<int>("QTDE_VIAS_DAVREPORT", 2, true);

            DisplayMessageWindowEventArgs displayMessage;
            bool retry;

            for (int i = 0; i < qttCopies; i++)
            {
                // A fresh YesNo prompt is built for each copy.
                displayMessage = new DisplayMessageWindowEventArgs()
                {
                    Message = "Deseja tentar novamente?",
                    Buttons = MessageWindowButton.YesNo,
                };

                do
                {
                    OnDisplayStatusWindow(new DisplayMessageWindowEventArgs() { BottomMessage = "Imprimindo orçamento." });

                    retry = false;
                    if (FiscalPrinter != null && FiscalFile.Default.FiscalType == FiscalTypeEnum.ImpressoraFiscal)
                    {
                        if (FiscalPrinter.OpenManagementReport("DAV") == false)
                        {
                            if (OnDisplayMessageWindow(displayMessage).Result == MessageWindowReturn.No)
                            {
                                return false;
                            }
                            else
                            {
                                retry = true;
                                continue;
                            }

                        }

                        // The operation id is taken after the report opens and before the text is
                        // printed.
                        this.IdEcfOperacao = FiscalPrinter.LastOperationId;
                        if (FiscalPrinter.PrintManagementReport(printDav) == false)
                        {
                            if (OnDisplayMessageWindow(displayMessage).Result == MessageWindowReturn.No)
                            {
                                return false;
                            }
                            else
                            {
                                retry = true;
                                continue;
                            }
                        }

                        if (FiscalPrinter.CloseManagementReport() == false)
                        {
                            if (OnDisplayMessageWindow(displayMessage).Result == MessageWindowReturn.No)
                            {
                                return false;
                            }
                            else
                            {
                                retry = true;
                                continue;
                            }
                        }
        
                        // IndicaImpressoECF is set only after open, print and close all succeed,
                        // and it is saved once per copy. GetRequest refuses to reload a finalized
                        // budget that has this flag set.
                        this.IndicaImpressoECF = true;
                        Save(false);
                    }
                    else
                    {
                        // Only the three non-fiscal printer types print here. Any other type
                        // without a fiscal printer prints nothing for that copy.
                        if (FiscalFile.Default.FiscalType.InList(FiscalTypeEnum.ImpressoraNaoFiscalCaixa, FiscalTypeEnum.ImpressoraNaoFiscalGenerica, FiscalTypeEnum.ImpressoraNaoFiscalCaixaDLL))
                        {
                            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs() { Message = "Imprimindo o orçamento. Aguarde." });

                            var barCode = PrintTools.GeraBarCode(this.NumeroPedido);

                            // Convert.ToInt32 requires NumeroPedido to convert to a 32-bit
                            // integer; otherwise it throws.
                            NFCe.PrintNoFiscalPrinter(printDav, null, LxTipoDocumentoImpressaoEnum.PreAtendimento, Guid.Empty, Convert.ToInt32(this.NumeroPedido), null, false, barCode, null, false);

                            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs() { });
                        }
                    }
                } while (retry);
            }

            Logging.LogExit();
            
            return true;
        }

        /// <summary>
        /// Monta o DavReport.
        /// </summary>
        public string DavReport()
        {
            var tmp = "";

            //quantidade de horizontal da máquina
            int colunas;

            // The printer's own column count is used only when a fiscal printer is in use and the
            // type is not one of the two listed. Otherwise the layout assumes 40 columns.
            if (!FiscalFile.Default.FiscalType.InList(FiscalTypeEnum.ImpressoraNaoFiscalCaixa, FiscalTypeEnum.ImpressoraNaoFiscalGenerica) && UseFiscalPrinter)
            {
                colunas = FiscalPrinter.Columns;
            }
            else
            {
                colunas = 40;
            }
           
            // The working width is one less than the printer's, so 40 columns give 39-character
            // lines.
            var columns = colunas;

            //tem que ser macaretagem sim
            columns--;

            decimal descDifTotal;
            List<string> auxText = new List<string>();
            descDifTotal = 0;
            string razaosocial = null;
            string documento = null;
            string itens;
            string valor;
            string valorUnitario = "";
            // CurrentCustomer must be set. Its name and document are centred by PadCenter, which
            // throws on null text.
            razaosocial = CurrentCustomer.NomeCliente;
            documento = CurrentCustomer.CnpjCpf;

            int idLoja = Parameter.GetParameter<int>("ID_LOJA");
            // A LjvLoja row for the ID_LOJA parameter must exist, because its fields are read
            // right after with no null check.
            var ljvLoja = ModelBase<LjvLojaModel>.Query<LjvLoja>(it => it.IdLoja == idLoja).FirstOrDefault();
            var razaosocialdavreporte = ljvLoja.RazaoSocialNomeCompleto;
            var cnpjdavreporte = ljvLoja.CnpjCpf;
            // A NumeroPrevendaDav of 123 prints as 0000000000123; without a value the document
            // number is "0".
            var codDavReport = this.NumeroPrevendaDav.HasValue ? this.NumeroPrevendaDav.ToString().PadLeft(13, '0') : "0";
            var estado = ljvLoja.DescUf;
            var ImprimirCodigo = false;

            auxText.Add(PadCenter("DOCUMENTO AUXILIAR DE VENDA", columns));
            auxText.Add(PadCenter("ORCAMENTO", columns));
            auxText.Add(PadCenter("", columns));
            auxText.Add(PadCenter("NAO E DOCUMENTO FISCAL", columns));
            auxText.Add(PadCenter("NÃO E VALIDO COMO RECIBO E ", columns));
            auxText.Add(PadCenter("COMO GARANTIA DE MERCADORIA - ", columns));
            auxText.Add(PadCenter("NÃO COMPROVA PAGAMENTO", columns));
            auxText.Add(PadCenter("", columns));
            auxText.Add(PadCenter("Identificação do Estabelecimento", columns));
            auxText.Add(PadCenter("Emitente", columns));
            auxText.Add(PadCenter("Denominação", columns));
            auxText.Add(PadCenter(razaosocialdavreporte, columns));
            auxText.Add(PadCenter("CNPJ:", columns));
            auxText.Add(PadCenter(cnpjdavreporte, columns));
            auxText.Add(PadCenter("", columns));
            auxText.Add(PadCenter("Identificação do Destinatário", columns));
            auxText.Add(PadCenter("Nome:", columns));
            auxText.Add(PadCenter(razaosocial, columns));
            auxText.Add(PadCenter("CNPJ/CPF:", columns));
            auxText.Add(PadCenter(documento, columns));
            auxText.Add(PadCenter("", columns));
            auxText.Add(PadCenter("NUMERO DO DOCUMENTO:" + codDavReport, columns));
            auxText.Add(PadCenter("", columns));
            auxText.Add(PadCenter("", columns));
            auxText.Add(PadCenter("PRODUTOS", columns));

            foreach (LjvPedidoItem it in LjvPedidoItemList.Where(f => f.ItemCancelado == false))
            {
                var discont = it.DescontoItem ?? 0;
                decimal tmpQtde;

                decimal tmpUnit;
                tmpUnit = it.PrecoBrutoItem ?? 0;

                // For the AL state, the reference takes the first line in place of the
                // description.
                if (estado == "AL")
                    itens = "Ref.: " + (ImprimirCodigo == true ? it.CodBarra : it.CodSku.Trim());
                else
                {
                    tmp = "Ref.: " + (ImprimirCodigo == true ? it.CodBarra : it.CodSku.Trim());
                    itens = it.DescricaoItem;
                }

                if (it.ItemCancelado == true)
                {
                    tmp = tmp + " (cancelado)";
                }

                // The quantity is printed and multiplied as it is, so a QtdeItem of 2.5 prints
                // and multiplies as 2.5, as in the payable total below.
                tmpQtde = (decimal)it.QtdeItem;

                var tot = (it.PrecoLiquidoItem) * tmpQtde; 

                // A positive DescontoItem is a per-unit discount and a negative one a per-unit
                // surcharge, each scaled by quantity. For example, -1.50 with quantity 2 prints a
                // surcharge of 3.00 in the current culture's currency.
                if (it.DescontoItem != null && it.DescontoItem > 0)
                {
                    decimal totalDesconto = discont * tmpQtde;
                    valorUnitario = string.Format("Desconto: {0} ", totalDesconto.ToString("C"));
                }
                else
                {
                    if (it.DescontoItem != null && it.DescontoItem < 0)
                    {
                        //acréscimos no pedido.
                        decimal totalAcrescimo = discont * -1 * tmpQtde;
                        valorUnitario = string.Format("Acréscimo: {0} ", totalAcrescimo.ToString("C"));
                    }
                }

                // The quantity is padded to 4, "x" to 4 and the unit price to 10, then the line
                // total is right-aligned in the rest. With 39 columns and a unit price of "R$
                // 10,00", the left part is 18 characters and the total is padded to 21. If the
                // left part is wider than columns, PadLeft gets a negative width and throws.
                var aux = tmpQtde.ToString().PadRight(4, ' ') + "x".PadRight(4, ' ') + tmpUnit.ToString("C").PadRight(10, ' ');
                aux += tot.ToString("C").PadLeft(columns - aux.Length); //colunas
                auxText.Add(itens);
                auxText.Add(tmp);
                auxText.Add(aux);
                if (it.DescontoItem != null && it.DescontoItem != 0)
                {
                    auxText.Add(valorUnitario);
                }
                auxText.Add(PadCenter("", columns));
            }

            auxText.Add(PadCenter("", columns));
            auxText.Add("");

            // The payable total uses QtdeItem untruncated times PrecoLiquidoItem over
            // non-cancelled items; descDifTotal stays 0 here.
            var calc = (from x in LjvPedidoItemList where x.ItemCancelado == false select x.QtdeItem * x.PrecoLiquidoItem).Sum() - descDifTotal;

            valor = calc.ToString();

            auxText.Add(PadCenter("VALOR A PAGAR .: " + Convert.ToDouble(valor).ToString("C"), columns)); //colunas
            auxText.Add(PadCenter("", columns));
            auxText.Add(PadCenter("É vedada a autenticação desse documento", columns));


            string message = "";
            // Lines are joined with "\n", and the text ends with one.
            foreach (string line in auxText)
                message = message + line + "\n";


            return message;
        }

        private static string PadCenter(string text, int newWidth)
        {
            int l = text.Length; //length of the text
            var m = newWidth - l; //margin
            if (m < 0) { m = 0; } //margin cannot be negative
            // The odd extra space goes on the left: text of 5 in width 10 gets 3 spaces left and 2
            // right. Text longer than the width is returned whole, not cut.
            var left = m / 2 + m % 2;
            var right = m / 2;

            StringBuilder blanks = new StringBuilder(newWidth); //for speed - not necessary
            for (int i = 0; i < left; i++) { blanks.Insert(i, ' '); } //left margin
            for (int i = 0; i < l; i++) { blanks.Insert(i + left, text[i]); } //original text
            for (int i = newWidth - right; i < newWidth; i++) { blanks.Insert(i, ' '); } //right margin
            return blanks.ToString(); //final result
        }

        /// <summary>
        /// Cancela uma requisição fechando o pedido localmente ou remotamente, se este terminal é o terminal responsável pelo pedido.
        /// </summary>
        /// <param name="idCaixaCtrl">Identificador do caixa em atividade (CONTROLE DE CAIXA).</param>
        /// <param name="message">Mensagem.</param>
        /// <param name="titulo">Título da mensagem.</param>
        /// <returns>True se certo, false se erro.</returns>
        public bool CancelRequest(Guid idCaixaCtrl, string message = null, string titulo = null)
        {
            /**            
            Solução temporária para o pedido originado do OMS.
            Para evitar que este pedido seja cancelado.
            When the request is deleted, the OrderId of OMS request (the IdPedidoOmsCliente property in LjvPedidoModel) 
            will not match with the ExternalCode of the SON request. The OrderId of OMS tracks the customer's order,
            but SON recreates the order. SON cannot delete the original order
            **/
            Logging.LogEnter();

            if (AtendimentoPedidoOms)
            {
                var displayMessage = new DisplayMessageWindowEventArgs()
                {
                    Message = "Este pré-atendimento originou-se de um pedido OMS.\r\nNão poderá ser cancelado.",
                    Buttons = MessageWindowButton.Ok,
                    Image = MessageWindowImage.Information
                };

                this.OnDisplayMessageWindow(displayMessage);
                return false;
            }

            message = message ?? string.Format("Cancelando o pedido \"{0}\".", this.NumeroPedido);
            titulo = titulo ?? "Pedidos";

            // The fiscal coupon is cancelled first; if that fails, the status is left unchanged.
            if (UseFiscalPrinter == true && CreateCancelSale(idCaixaCtrl) == false) //tenta cancelar o cupom na impressora fiscal vinculada.
            {
                return false;
            }

            /// atenção: se esta instrução não for chamada, o AutoSave salvará o pedido como vigente.
            LxStatusPedido = (byte)LxStatusPedidoEnum.Cancelado;

            // If storing the status fails, LxStatusPedido stays Cancelado in memory while the
            // method returns false.
            if (SetPedidoStatus(message, titulo) == false) //atualiza do status do pedido.
            {
                Logging.LogExit("Erro durante o cancelamento da requisição.", true);
                return false;
            }

            // CancelLinkPgto runs only after the cancelled status has been stored.
            CancelLinkPgto();

            Logging.LogExit();

            return true;
        }

        /// <summary>
        /// Cancela os pedidos em atendimento do dia de ontem.
        /// </summary>
        public bool CancelPendingPreSales(Guid idCaixaCtrl, bool isLeituraX = false)
        {
            Logging.LogEnter();

            // finishDay is a midnight value: the start of today, or the start of yesterday with
            // isLeituraX. If DataPedido carries a time of day, orders later than that midnight are
            // left out.
            var finishDay = isLeituraX ? DateTime.Today.AddDays(-1) : DateTime.Today;
            var ljvPedidoList2 = new ObservableCollection<LjvPedido>(
                ModelBase<LjvPedidoModel>.Query<LjvPedido>(

                //o pedido possui as seguintes caracterísitcas de um prevenda esquecida:
                //1 - Não é pedido
                //2 - Não é orçamento
                //3 - Está em atendimento
                //4 - Não da estação de preIR
                //5 - Não da estação de WEBPDV
                //6 - Não da estação de AUTO_CANCELAR
                //7 - Tem a data até o dia limite

                      it =>
                      it.LxTipoPedido != (byte)LxTipoPedidoEnum.Pedido //não é pedido
                      && it.LxTipoPedido != (byte)LxTipoPedidoEnum.Orcamento //não é orçamento
                      && it.LxPedidoOrigem != LxPedidoOrigemEnum.EstacaoPreIR //não é d estação do preIR
                      && it.LxPedidoOrigem != LxPedidoOrigemEnum.EstacaoWebPDV //não é d estação do WEBPDV
                      && it.LxPedidoOrigem != LxPedidoOrigemEnum.EstacaoAutoCancelar //não é d estação do auto-cancelar
                      && it.LxStatusPedido == (byte)LxStatusPedidoEnum.EmAtendimento //está em atendimento
                      && it.DataPedido >= DateTime.MinValue && it.DataPedido <= finishDay //até o dia limite
                      )
                      )
                      .OrderBy(ljvPedido => ljvPedido.NumeroPedido);

            // Orders are processed in NumeroPedido order.
            foreach (var ljvPedido in ljvPedidoList2)
            {
                // Each pending order is loaded into this same instance, so after the loop this
                // object holds the last order processed. A failed load or cancel moves on to the
                // next order, and the method returns true regardless.
                IdPedido = ljvPedido.IdPedido;
                if (GetRequest(true, string.Empty))
                {
                    CancelRequest(idCaixaCtrl);
                }
            }

            Logging.LogExit();

            return true;
        }

        /// <summary>
        /// Retorna a quantidade de pedidos em atendimento até a data informada.
        /// </summary>
        /// <param name="finishDate">Data limite.</param>
        public int PendingPreSalesCount(DateTime finishDate)
        {
            Logging.LogEnter();

            int ret = 0;

            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs()
            {
                Message = "Pesquisando as pré-vendas.",
            });

            // The master terminal counts from its own database. Other terminals ask the server for
            // the EmAtendimento pre-sales of ID_LOJA up to finishDate and drop the excluded
            // origins on the client side.
            if (DatabaseModel.IsMasterTerminal)
            {
                ret = ModelBase<LjvPedidoModel>.Query<LjvPedido>(
                      it =>
                      it.LxTipoPedido != (byte)LxTipoPedidoEnum.Pedido //não é pedido
                      && it.LxTipoPedido != (byte)LxTipoPedidoEnum.Orcamento //não é orçamento
                      && it.LxStatusPedido == (byte)LxStatusPedidoEnum.EmAtendimento //está em atendimento
                      && it.LxPedidoOrigem != LxPedidoOrigemEnum.EstacaoPreIR //não é d estação do preIR
                      && it.LxPedidoOrigem != LxPedidoOrigemEnum.EstacaoWebPDV //não é d estação do WEBPDV
                      && it.LxPedidoOrigem != LxPedidoOrigemEnum.EstacaoAutoCancelar //não é d estação do auto-cancelar
                      && it.DataPedido >= DateTime.MinValue && it.DataPedido <= finishDate //até a data limite

                    ).Count;
            }
            else
            {
                using (var requestClient = new RequestClient())
                {
                    var ljvPedidoList =
                        requestClient.EnumPreSale(Parameter.GetParameter<int>("ID_LOJA"), DateTime.MinValue, finishDate, 0, new List<int>() { (byte)LxStatusPedidoEnum.EmAtendimento }, false).LjvPedidoList;

                    ret = ljvPedidoList.Where(it =>
                        it.LxPedidoOrigem != LxPedidoOrigemEnum.EstacaoPreIR //não é d estação do preIR
                        &&
                        it.LxPedidoOrigem != LxPedidoOrigemEnum.EstacaoWebPDV //não é d estação do WEBPDV
                        &&
                        it.LxPedidoOrigem != LxPedidoOrigemEnum.EstacaoAutoCancelar //não é d estação do auto-cancelar
                    ).Count();
                }
            }

            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs());

            Logging.LogExit();

            return ret;
        }

        /// <summary>
        /// Remove os orçamentos e pré-atendimento local.
        /// Todos os demais orçamentos e pré-atendimentos feitos localmente serão apagados.
        /// Preserva o pedido em edição corrente.
        /// </summary>
        public bool ClearLocalRequests()
        {
            Logging.LogEnter();

            ObservableCollection<LjvPedido> list = new ObservableCollection<LjvPedido>(
                ModelBase<LjvPedidoModel>.Query<LjvPedido>().OrderBy(it => it.LxStatusPedido).ThenBy(it => it.DataPedido)
            );

            // Every row whose type is not Pedido is deleted, and a Pedido row survives only when
            // it is list[0]. An empty table deletes nothing.
            foreach (var ljvPedido in list)
            {
                //se não é o pedido que está em edição ou se não é local
                if (ljvPedido.LxTipoPedido != (byte)LxTipoPedidoEnum.Pedido || list[0] != ljvPedido) //list está ordenada de forma a deixar o em atendimento na posição zero.
                {
                    ljvPedido.Delete();
                }
            }

            Logging.LogExit();

            return true;
        }
        #endregion

        #region GetCustomer

        /// <summary>
        /// Recupera o objeto pessoa fisica ou juridica do cliente atual no pedido online.
        /// </summary>
        /// <param name="crmPfj">Pessoa física ou jurídica de saída,</param>
        /// <returns>True se se ocorrer sem falhas, false em caso de erro.</returns>
        public bool GetCustomer(ref CrmPfj crmPfj)
        {
            return GetCustomer(ref crmPfj, false);
        }

        /// <summary>
        /// Recupera o objeto pessoa fisica ou juridica do cliente atual no pedido online.
        /// </summary>
        /// <param name="crmPfj">Pessoa física ou jurídica de saída.</param>
        /// <param name="noShowMessages">Não exibir mensagens ao ocorrer erros.</param>
        /// <returns>True se se ocorrer sem falhas, false em caso de erro.</returns>
        public bool GetCustomer(ref CrmPfj crmPfj, bool noShowMessages)
        {
            // With no customer on the order, the method returns true and leaves crmPfj as the
            // caller passed it.
            if (IdCrmPfj == null)
                return true;

            if (noShowMessages == false)
                OnDisplayStatusWindow(new DisplayMessageWindowEventArgs() { Message = string.Format("Recuperando o cliente {0}.", this.IdCrmPfj) });

            CrmPfjResult crmPfjResultado = new CrmPfjResult();
            using (CustomerClient crmPfjInstance = BeltaroActivator.CreateInstance<CustomerClient>())
            {
                bool repete;
                do
                {
                    // _LjvLojaRef and _CurrentSalesman must be set, since their fields are read on
                    // every attempt.
                    crmPfjResultado = crmPfjInstance.GetCustomer(this.IdCrmPfj.Value, _LjvLojaRef.CodBandeiraRede, _LjvLojaRef.CodLoja, _CurrentSalesman.Cpf);
                    repete = false;

                    // A failed result counts as an error only when MensagemErro is not null. A
                    // failure with no messages falls through to the empty-list check below.
                    if (crmPfjResultado.Resultado == false && crmPfjResultado.MensagemErro != null)
                    {
                        if (noShowMessages == true)
                        {
                            crmPfj = null;
                            return false;
                        }

                        OnDisplayStatusWindow(new DisplayMessageWindowEventArgs());

                        // Only the first message offers a retry. Yes repeats the lookup, with no
                        // limit on attempts. No goes on to show each remaining message on its own,
                        // then returns false with crmPfj null.
                        int cnt = 0;
                        foreach (string erro in crmPfjResultado.MensagemErro)
                        {
                            cnt++;
                            if (cnt == 1)
                            {
                                var displayMessageWindow = new DisplayMessageWindowEventArgs()
                                {
                                    Message = "Houve um erro buscando o cliente.\r\n\r\nDeseja tentar buscar o cliente novamente?\r\n\r\n" + erro,
                                    Buttons = MessageWindowButton.YesNo,
                                    Image = MessageWindowImage.Question,
                                };

                                OnDisplayMessageWindow(displayMessageWindow);

                                if (displayMessageWindow.Return != MessageWindowReturn.Yes)
                                {
                                    continue;
                                }
                                else
                                {
                                    repete = true;
                                    break;
                                }
                            }
                            else
                            {
                                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { Message = erro });
                            }
                        }

                        if (repete == false)
                        {
                            crmPfj = null;
                            return false;
                        }
                    }
                } while (repete);

                if (crmPfjResultado.CrmPfjList.Count() == 0)
                {
                    OnDisplayStatusWindow(new DisplayMessageWindowEventArgs());
                    crmPfj = null;

                    if (noShowMessages == false)
                        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                        {
                            Message = string.Format("O cliente não foi encontrado.\r\n\r\nId do cliente: {0}.", this.IdCrmPfj),
                            Buttons = MessageWindowButton.Ok,
                            Image = MessageWindowImage.Information,
                        });

                    return false;
                }

                crmPfj = crmPfjResultado.CrmPfjList.First();
            }

            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs());

            return true;
        }

        #endregion GetCustomer

        #region RemoveItem

        /// <summary>
        /// Remove o item do pedido.
        /// </summary>
        /// <param name="ljvPedidoItem">Item do pedido a ser removido.</param>
        /// <param name="montandoLocal">O pedido está sendo montado neste terminal.</param>
        /// <param name="force">Evitar a pergunta da remoção de itens de um kit</param>
        /// <returns>True se sem erro, false se com erro.</returns>
        public bool RemoveItem(LjvPedidoItem ljvPedidoItem, bool montandoLocal, bool force = false)
        {
            Logging.LogEnter();

            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs() { Message = "Removendo item do pedido." });

            DisplayPOS.ShowMessage("Removendo Item", ljvPedidoItem.DescSku, 400);

            try
            {
                // Antes de eliminarmos o item do pedido, devemos saber se este pertence à um kit
                // para poder eliminar todos os itens envolvidos no mesmo.
                if (force == false && ljvPedidoItem.IdSkuSolicitado != null)
                {
                    // Exibimos a mensagem para o usuário confirmar o cancelamento dos itens do kit.
                    if ((OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                        {
                            Message = @"Este item pertence a um kit de produtos e todos os itens deste kit serão cancelados." + "\r\n" + "Deseja continuar?",
                            Image = MessageWindowImage.Question,
                            Buttons = MessageWindowButton.YesNo
                        })).Result == MessageWindowReturn.Yes)
                    {
                        // The kit set includes the chosen item itself. It is flagged cancelled
                        // again after the loop, which leaves it unchanged. Each recursive call
                        // also renumbers, recalculates and saves.
                        ObservableCollection<LjvPedidoItem> itensKit = new ObservableCollection<LjvPedidoItem>(
                          from it in LjvPedidoItemList
                          where it.IdSkuSolicitado == ljvPedidoItem.IdSkuSolicitado
                            || it == ljvPedidoItem
                          select it
                        );

                        foreach (var itemKit in itensKit)
                        {
                            RemoveItem(itemKit, true, true);
                        }
                    }
                    else
                    {
                        DisplayPOS.Clear();
                        return false;
                    }
                }

                // Items are flagged, not taken out, so they stay in LjvPedidoItemList and
                // RefreshPedidoSeqItem numbers them too.
                ljvPedidoItem.ItemCancelado = true;
                RefreshPedidoSeqItem();
                CalculateTotals();

                if (!montandoLocal && LjvPedidoItemList.Count == 0)
                {
                    this.Delete(false);
                }
                else
                {
                    Save(false);
                    // The DAV change log is written only for budget orders whose DataHoraFimPedido
                    // holds a date other than MinValue.
                    if (ljvPedidoItem.LjvPedidoRef != null && ljvPedidoItem.LjvPedidoRef.LxTipoPedido == (int)LxTipoPedidoEnum.Orcamento &&
                        DataHoraFimPedido != null && DataHoraFimPedido != DateTime.MinValue)
                        SaveRequestLogDav(ljvPedidoItem, LxTipoAlteracaoEnum.ItemCancelado);
                }
            }
            catch (Exception ex)
            {
                // Closes the status window first, then shows the error with the exception
                // attached.
                OnDisplayStatusWindow(new DisplayMessageWindowEventArgs());

                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                {
                    Message = string.Format("Erro removendo o item do pedido.\nID do Pedido: {0}\nID do item: {1}", ljvPedidoItem.IdPedido, ljvPedidoItem.IdPedidoItem),
                    Exception = ex,
                    Image = MessageWindowImage.Error,
                });

                Logging.LogExit();

                DisplayPOS.Clear();
                return false;
            }

            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs());

            if (ValorTotalLiquido != 0 || QttyValidItems > 0)
            {
                DisplayPOS.ShowMessage("VALOR TOTAL:", string.Format("R$ {0:N2}", ValorTotalLiquido), 0);
            }
            else
            {
                DisplayPOS.ShowMessage("Proximo Cliente", "", 0);
            }

            Logging.LogExit();

            return true;
        }

        /// <summary>
        /// Refresh de ordenação de itens 
        /// do carrinho após exclusão
        /// de itens do pedido.
        /// </summary>
        private void RefreshPedidoSeqItem()
        {
            // Numbering starts at 1 and follows list order over every item, cancelled ones
            // included. The short counter wraps to negative values past 32767 items.
            short i = 1;
            foreach (var ljvPedidoItem in this.LjvPedidoItemList)
            {
                ljvPedidoItem.SeqItem = i++;
            }
        }
        #endregion
    }
}
