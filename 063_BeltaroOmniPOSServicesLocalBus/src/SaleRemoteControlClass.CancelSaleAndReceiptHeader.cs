/*
 * Cancels a sale through remote control and builds the NFC-e receipt header text.
 * CancelSaleRemoteControl opens the database, loads the sale, checks that it is not already
 * cancelled and that a cancellation reason is present when one is required, and attaches display
 * events. It then loads the fiscal file and calls Cancel inside a loop. ReceiptHeader reads the
 * current store and terminal and stores a centred 40-column header on the shared fiscal file.
 */
using Beltaro.OmniPOS.ServiceClient.RemoteControl;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.ClientTools;
using System.Text.RegularExpressions;

namespace Beltaro.OmniPOS.Services.LocalBus
{
    public partial class SaleRemoteControlClass : RemoteControlClass
    {
        /// <summary>
        /// Método responsável por montar o cancelamento de venda
        /// </summary>
        /// <param name="idAtendimento">Identificador da venda</param>
        /// <param name="idMotivoCancelamento">Motivo do cancelamento</param>
        /// <param name="desabilitaImpressora">Verificação para desativar impressora</param>
        /// <returns></returns>
        public CancelSaleRemoteControlResult CancelSaleRemoteControl(Guid idAtendimento, short? idMotivoCancelamento, bool desabilitaImpressora = false)
        {
            // The shared message list is reset here, so messages from an earlier call are not
            // carried into this result.
            RemoteControlWebApi.RemoteControlMessagesResultList = new List<RemoteControlMessagesControl>();

            var functionResult = new CancelSaleRemoteControlResult();

            // The result starts as a copy of the OpenDatabase outcome; when that fails, it is
            // returned without touching the sale.
            functionResult.CopyPropertiesFrom(OpenDatabase());
            if (!functionResult.Resultado)
                return functionResult;

            SaleRemoteControlWebApi webApi = new SaleRemoteControlWebApi()
            {
                Id = idAtendimento
            };

            LjvAtendimento atendimento = LjvAtendimento.LoadSale(idAtendimento, null, true);

            if (atendimento == null)
            {
                functionResult.Resultado = false;
                functionResult.MensagemErro.Add(string.Format("A venda a ser cancelada não foi encontrada.\n\nIdentificador da venda: {0}", idAtendimento));
                return functionResult;
            }

            if (atendimento.AtendimentoCancelado)
            {
                functionResult.Resultado = false;
                functionResult.MensagemErro.Add("Este atendimento já foi cancelado.");

                return functionResult;
            }

            // With no reason given and the parameter requiring one, the available reasons are
            // returned and no cancellation is made; Resultado stays as copied unless the list is
            // empty.
            if (!idMotivoCancelamento.HasValue && Parameter.GetParameter<bool>("OBRIGA_MOTIVO_CANCELAMENTO"))
            {
                functionResult.ListaMotivos = LjvMotivoCancelamento.GetCancelReasons(false).ToList();

                if (functionResult.ListaMotivos.Count == 0)
                {
                    functionResult.Resultado = false;
                    functionResult.MensagemErro.Add("A tabela de motivos de cancelamento está vazia.");
                }

                return functionResult;
            }

            atendimento.IsSaleRemoteControl = true;

            //Evento para mensagens no visor
            atendimento.DisplayMessageWindow += webApi.DisplayMessageWindow;
            //Evento para status no visor
            atendimento.DisplayStatusWindow += webApi.DisplayStatusWindow;

            //set EnvironmentBase.CurrentDirectory
            EnvironmentBase.CurrentDirectory = OmniConfiguration.DatabaseLocation.ToLower().Replace("database", "");

            //Cria os diretórios
            webApi.CreateDirectories(EnvironmentBase.CurrentDirectory);

            //Carrega o arquivo de configurações fiscais
            FiscalPrinter.FiscalFile.Default.LoadFiscalFile();
            // The fiscal type as loaded from the file is kept in FiscalTypeOriginal.
            FiscalPrinter.FiscalFile.Default.FiscalTypeOriginal = FiscalPrinter.FiscalFile.Default.FiscalType;

            // A failed Cancel loops again only while count is at most numberOfTries. With
            // numberOfTries at 0, the first failure makes count 1, so the method returns at once.
            int count = 0;
            int numberOfTries = 0;

            /*Laço para Tentativas*/
            while (true)
            {
                try
                {
                    if (!atendimento.Cancel(saveChanges: false, devolveMercadoria: false, idMotivoCancelamento: idMotivoCancelamento, preserveFiscalNumbers: false, fromRemoteControl: true, desabilitaImpressora: desabilitaImpressora))
                    {
                        count++;

                        if (count <= numberOfTries)
                        {
                            webApi.SetMessageTry();

                            continue;
                        }

                        // No retries remain, so the result is reported as a failure.
                        functionResult.Resultado = false;
                        return functionResult;
                    }
                }
                catch (Exception e)
                {
                    // Any exception ends the loop, and the messages from the exception chain
                    // become the error list.
                    functionResult.Resultado = false;
                    functionResult.MensagemErro.AddRange(e.GetExceptionMessages());
                    return functionResult;
                }

                // A successful Cancel leaves the loop, and the result keeps the Resultado value
                // copied from OpenDatabase.
                break;
            }

            return functionResult;
        }

        /// <summary>
        /// Always returns true; when the store is not found, the header is set to an empty string.
        /// </summary>
        public bool ReceiptHeader()
        {
            int maxLength = 40;
            var cabecalho = string.Empty;
            var storeId = Parameter.GetParameter<int>("ID_LOJA");
            // The store comes from the ID_LOJA parameter, and the terminal must match both
            // ID_TERMINAL and that store.
            var loja = LjvLoja.Query<LjvLoja>(it => it.IdLoja == storeId).FirstOrDefault();

            if (loja != null)
            {
                var idTerminal = Parameter.GetParameter<int>("ID_TERMINAL");
                var terminal = LjvTerminal.Query<LjvTerminal>(it => it.IdTerminal == idTerminal &&
                                                                    it.IdLoja == loja.IdLoja).FirstOrDefault();

                // The lookbehind on \G splits the text into 40-character pieces; a 95-character
                // name gives pieces of 40, 40 and 15, and each is centred on its own line.
                foreach (var item in Regex.Split($"{loja.CodLoja} - {loja.NomeFantasiaApelido}", @"(?<=\G.{40})"))
                {
                    cabecalho += $"{item.PadCenter(maxLength, ' ')}\n";
                }
                foreach (var item in Regex.Split($"{loja.Logradouro} {loja.Numero}", @"(?<=\G.{40})"))
                {
                    cabecalho += $"{item.PadCenter(maxLength, ' ')}\n";
                }


                cabecalho += $"{loja.Cidade} - {loja.DescUf}".PadCenter(maxLength, ' ') + "\n";
                // The document number must be all digits for Convert.ToUInt64 to succeed; the mask
                // restores leading zeros and prints 14 digits grouped 2.3.3/4-2.
                cabecalho += "CNPJ: " + Convert.ToUInt64(loja.CnpjCpf).ToString(@"00\.000\.000\/0000\-00") + "\n";
                cabecalho += "IE: " + loja.InscrEstadual + "\n";

                if (terminal != null)
                {
                    cabecalho += $"Cód. Terminal: {terminal.CodTerminal}" + "\n";
                }
                // The separator is 40 dashes, matching maxLength.
                cabecalho += "----------------------------------------" + "\n";



            }

            // The header is written to the shared fiscal file object, so later receipts read it
            // from there.
            FiscalPrinter.FiscalFile.Default.ReceiptHeaderNFCe = cabecalho;

            return true;
        }

    }
}
