/*
 * Pulls pending orders from the OMS hub for the configured store and terminal, writes them into
 * the local database and then tells the hub which of them were saved. DoWork reads the store and
 * terminal rows, asks the hub for orders, and for each one either passes it to CreatePedido or
 * records a refusal based on the local order's status. Every outcome becomes a PedidoOmsResult in
 * one list. The successful entries drive the SetLjvPedidoFlag call and the failed ones are joined
 * into a single log message. CreatePedido copies one hub order into a local LjvPedido, compacts
 * its customer data, sets status 2, saves it, then upserts the carrier and calls
 * SetRequisicaoExterna.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.OmniPOS;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.Services.Base;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.PedidoOms;
using Newtonsoft.Json;

namespace Beltaro.OmniPOS.Services.Database
{
    /// <summary>
    /// Processo que recupera os pedidos do HUB OMS e coloca no Banco do Omni marcando como pedido do HUB.
    /// </summary>
    public class PedidoOmsManagement : OmniServiceBase
    {
        /// <summary>
        /// The timeout comes from the OMS-specific database setting and is assigned once, when the
        /// service starts.
        /// </summary>
        public override void ServiceStarted()
        {
            Timeout = OmniConfiguration.DatabaseTimeoutPedidoOms;
        }

        public override bool DoWork()
        {
            // With no store or terminal configured there is nothing to query. The cycle is skipped
            // and returns true, the same value as a finished run, so no error is recorded.
            if (OmniConfiguration.StoreId == 0 || OmniConfiguration.TerminalId == 0)
            {
                return true;
            }
            
            var lstResult = new List<PedidoOmsResult>();
            string serviceAddress = OmniConfiguration.UxPrimaryBus;

            if (serviceAddress.Contains(":1979"))
                serviceAddress = OmniConfiguration.UxSecondBus;

            serviceAddress += serviceAddress.EndsWith("/") ? string.Empty : "/";

            try
            {
                OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Início da Importação dos Pedidos OMS.");
                Logging.Write(Logging.Event.InitMethod, "Início da Importação dos Pedidos OMS.",
                    new ParameterHashLog(null, null));

                #region Recuperar Dados da Loja e Terminal

                // If the store or terminal row is missing, the thrown exception is caught by the
                // outer catch and logged with the service address, and nothing is requested from
                // the hub.
                var loja = LjvLoja.Query<LjvLoja>(qr => qr.IdLoja == OmniConfiguration.StoreId).FirstOrDefault();
                if (loja.IsNullOrEmpty())
                {
                    throw new Exception($"Loja ID {OmniConfiguration.StoreId} não encontrada.");
                }

                var terminal = LjvTerminal.Query<LjvTerminal>(qr => qr.IdTerminal == OmniConfiguration.TerminalId)
                    .FirstOrDefault();

                if (terminal.IsNullOrEmpty())
                {
                    throw new Exception($"Terminal ID {OmniConfiguration.TerminalId} não encontrada.");
                }

                #endregion

                // These identifiers from the store and terminal rows are sent again in the second
                // parameters object built for the flag call.
                var parameters = new PedidoOmsParameters
                {
                    IdGpecon = loja.IdGpecon,
                    IdLoja = OmniConfiguration.StoreId,
                    CodLoja = loja.CodLoja,
                    IdTerminal = OmniConfiguration.TerminalId,
                    CodTerminal = terminal.CodTerminal,
                    IsOnDemand = false,
                    NumeroPedido = "",
                    CpfCnpj = ""
                };
                
                // Both hub calls, the order fetch and the flag update, go through this one client,
                // which is disposed when the block ends.
                using (var client = new PedidoOmsClient(serviceAddress, OmniConfiguration.UxUserName,
                    OmniConfiguration.UxPassword, OmniConfiguration.UxAppId))
                {
                    Logging.Write(Logging.Event.DebugLog,
                        $"Inicio do Request client.GetLjvPedido com o parâmetro: {parameters.AsJson()}",
                        new ParameterHashLog(null, null));
                    
                    var retorno = client.GetLjvPedido(parameters);
                    
                    Logging.Write(Logging.Event.DebugLog,
                        $"Fim do Request client.GetLjvPedido com o parâmetro: {parameters.AsJson()}",
                        new ParameterHashLog(null, null));
                    
                    Logging.Write(Logging.Event.DebugLog, $"Response client.GetLjvPedido\r\n {retorno.AsJson()}",
                        new ParameterHashLog(null, null));
                    
                    // If the hub reports failure, a single result is added with an empty order
                    // list and the hub's messages. No result is then successful, so the flag call
                    // further down is skipped.
                    if (retorno.Resultado)
                    {
                        // Each hub order is matched to a local row by IdPedido. No row means it is
                        // created. Local status 4 is refused as cancelled, and 5 or 3 as closed.
                        // Any other status is rewritten through CreatePedido. Refusals carry
                        // Resultado false, so those orders are not flagged back to the hub.
                        foreach (var reg in retorno.LjvPedidoList)
                        {
                            var ljvPedido = LjvPedido.Query<LjvPedido>(qr => qr.IdPedido == reg.IdPedido)
                                .FirstOrDefault();
                            if (ljvPedido.IsNullOrEmpty())
                            {
                                Logging.Write(Logging.Event.DebugLog,
                                    $"Inicio criando o pedido de Id: {reg.IdPedido}",
                                    new ParameterHashLog(null, null));
                                lstResult.Add(CreatePedido(reg));
                                Logging.Write(Logging.Event.DebugLog,
                                    $"Fim criando o pedido de Id: {reg.IdPedido}",
                                    new ParameterHashLog(null, null));
                            }
                            else if (ljvPedido.LxStatusPedido == 4)
                            {
                                // The refusal keeps the hub order in LjvPedidoList so the error
                                // summary can print its id and number.
                                lstResult.Add(new PedidoOmsResult
                                {
                                    LjvPedidoList = new List<Beltaro.OmniPOS.ServiceClient.Request.LjvPedido> { reg },
                                    MensagemErro = new List<string> { "Pedido Cancelado no PDV." },
                                    Resultado = false,
                                });
                            }
                            else if (ljvPedido.LxStatusPedido == 5 || ljvPedido.LxStatusPedido == 3)
                            {
                                lstResult.Add(new PedidoOmsResult
                                {
                                    LjvPedidoList = new List<Beltaro.OmniPOS.ServiceClient.Request.LjvPedido> { reg },
                                    MensagemErro = new List<string> { "Pedido Encerrado no PDV." },
                                    Resultado = false,
                                });
                            }
                            else
                            {
                                Logging.Write(Logging.Event.DebugLog,
                                    $"Inicio alterando o pedido de Id: {reg.IdPedido}",
                                    new ParameterHashLog(null, null));
                                // For an existing order this overwrites the local row with the
                                // hub's data, and CreatePedido also resets its status to 2.
                                lstResult.Add(CreatePedido(reg));
                                Logging.Write(Logging.Event.DebugLog,
                                    $"Fim alterando o pedido de Id: {reg.IdPedido}",
                                    new ParameterHashLog(null, null));
                            }
                        }
                    }
                    else
                    {
                        lstResult.Add(new PedidoOmsResult
                        {
                            LjvPedidoList = new List<Beltaro.OmniPOS.ServiceClient.Request.LjvPedido>(),
                            MensagemErro = retorno.MensagemErro,
                            Resultado = false
                        });
                    }

                    var request = new PedidoOmsRequestFlag
                    {
                        Pedidos = new List<Guid>()
                    };

                    // Only ids from results with Resultado true are sent. Each CreatePedido result
                    // holds exactly one order. For example, three orders where one saves, one is
                    // cancelled locally and one fails to save send one id.
                    request.Pedidos.AddRange(lstResult.Where(qr => qr.Resultado)
                        .SelectMany(sl => sl.LjvPedidoList).Select(sl => sl.IdPedido).ToList());


                    // A fresh parameters object carries the flag request. NumeroPedido and CpfCnpj
                    // are not set on it.
                    parameters = new PedidoOmsParameters
                    {
                        IdGpecon = loja.IdGpecon,
                        IdLoja = OmniConfiguration.StoreId,
                        CodLoja = loja.CodLoja,
                        IdTerminal = OmniConfiguration.TerminalId,
                        CodTerminal = terminal.CodTerminal,
                        IsOnDemand = false,
                        PedidoOmsRequestFlag = request,
                    };

                    Logging.Write(Logging.Event.DebugLog,
                        $"Inicio do Request client.SetLjvPedidoFlag com o parâmetro: {parameters.AsJson()}",
                        new ParameterHashLog(null, null));
                    
                    // The flag call is made only when at least one order was saved successfully.
                    // The list is created in the initializer above, so it is not null here.
                    if (parameters.PedidoOmsRequestFlag.Pedidos != null &&
                        parameters.PedidoOmsRequestFlag.Pedidos.Count() > 0)
                    {
                        var retSetPedidoFlag = client.SetLjvPedidoFlag(parameters);
                        
                        Logging.Write(Logging.Event.DebugLog,
                            $"Fim do Request client.SetLjvPedidoFlag com o parâmetro: {parameters.AsJson()}",
                            new ParameterHashLog(null, null));
                        
                        Logging.Write(Logging.Event.DebugLog,
                            $"Response client.SetLjvPedidoFlag\r\n {retSetPedidoFlag.AsJson()}",
                            new ParameterHashLog(null, null));
                        
                        // A failed flag response is added to the results so that its messages
                        // appear in the error summary below.
                        if (!retSetPedidoFlag.Resultado)
                        {
                            lstResult.Add(retSetPedidoFlag);
                        }
                    }
                    
                    // The summary lists every failed result. When the result has orders, it prints
                    // the first order's id and number, then the error messages joined by newlines.
                    // Hub-level failures have an empty order list, so only their error lines
                    // appear.
                    if (lstResult.Where(qr => qr.Resultado == false).Any())
                    {
                        var builder = new System.Text.StringBuilder();
                        builder.AppendLine("Lista de Pedidos OMS com erros:");

                        foreach (var reg in lstResult.Where(qr => qr.Resultado == false))
                        {
                            if (reg.LjvPedidoList != null && reg.LjvPedidoList.Count() > 0)
                            {
                                var ped = reg.LjvPedidoList.FirstOrDefault();
                                builder.AppendLine($"ID Pedido: {ped.IdPedido.ToString()}");
                                builder.AppendLine($"Número Pedido: {ped.NumeroPedido.ToString()}");
                            }

                            builder.AppendLine($"Erro: {string.Join(Environment.NewLine, reg.MensagemErro.Select(sl => sl))}");
                            builder.AppendLine("");
                        }

                        OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - {builder.ToString()}");
                        Logging.Write(Logging.Event.DebugLog, "Log dos erros ocorridos " + builder.ToString(),
                            new ParameterHashLog(null, null));
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookups or hub calls ends this cycle. It is stored as a
                // service error and logged with the address used. DoWork still returns true
                // afterwards.
                SaveServiceError(GetType().Name, "DoWork",
                    $"Erro na Importação dos Pedidos OMS. \"{serviceAddress}\".\n\n{ex.GetCompleteExceptionMessage()}",
                    true, false, true);

                Logging.Write(Logging.Event.UnexpectedException, "Erro na Importação dos Pedidos OMS. \"" + serviceAddress + "\".\n\n" + ex.GetCompleteExceptionMessage(),
                    new ParameterHashLog(null, null));
            }
            finally
            {
                // The end-of-import messages are written whether the run finished normally or
                // through the catch.
                OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Fim da Importação dos Pedidos OMS.");
                Logging.Write(Logging.Event.DebugLog, "Fim da Importação dos Pedidos OMS.",
                    new ParameterHashLog(null, null));
            }

            return true;
        }
       
        /// <summary>
        /// Builds a result that starts as a success holding the single order. Each failure path
        /// sets Resultado to false and replaces MensagemErro with one message. DoWork uses it both
        /// for new orders and for rewriting existing ones.
        /// </summary>
        internal PedidoOmsResult CreatePedido(Beltaro.OmniPOS.ServiceClient.Request.LjvPedido entity)
        {
            var ret = new PedidoOmsResult
            {
                LjvPedidoList = new List<Beltaro.OmniPOS.ServiceClient.Request.LjvPedido> { entity },
                MensagemErro = new List<string>(),
                Resultado = true
            };

            try
            {
                var ljvPedidoToSave = new LjvPedido();
                ljvPedidoToSave.CopyPropertiesFrom(entity, true);

                // A Shipment order (LxTipoEntrega 2) with null CrmPfjData is rejected before
                // anything is saved. Other delivery types with null CrmPfjData continue.
                if (ljvPedidoToSave.CrmPfjData == null)
                {
                    if (ljvPedidoToSave.LxTipoEntrega == 2)
                    {
                        string msgErro =
                            "O pedido tipo Shipment está inconsistente, campo CrmPfjData está nulo ou vazio. Não será salvo !";
                        Logging.Write(Logging.Event.ErrorLog, msgErro, new ParameterHashLog(null, null));
                        ret.Resultado = false;
                        ret.MensagemErro = new List<string> { msgErro };
                        return ret;
                    }
                }

                // The customer data arrives as JSON. It is deserialized to CrmPfj and stored back
                // in the compacted Base64 form produced by Tools, so the saved field no longer
                // holds the hub's JSON text.
                if (!ljvPedidoToSave.CrmPfjData.IsNullOrEmpty())
                {
                    var crmPfj = JsonConvert
                        .DeserializeObject<Beltaro.OmniPOS.ServiceClient.Customer.CrmPfj>(ljvPedidoToSave.CrmPfjData);
                    ljvPedidoToSave.CrmPfjData = Tools.ObjToBase64StringCompacted(crmPfj);
                }

                // Status 2 is set before saving regardless of the incoming value. For an existing
                // order this replaces whatever status the local row had.
                ljvPedidoToSave.LxStatusPedido = 2;

                // When Save returns false, its LastError becomes the only message. The carrier
                // step and SetRequisicaoExterna are skipped.
                if (!ljvPedidoToSave.Save())
                {
                    ret.MensagemErro = new List<string> { ljvPedidoToSave.LastError };
                    ret.Resultado = false;
                    var msg = ljvPedidoToSave.LastError ?? string.Empty;
                    Logging.Write(Logging.Event.DebugLog, $"Erro ao salvar o Pedidos OMS: {msg}",
                        new ParameterHashLog(null, null));
                }
                else
                {
                    // The order is already saved at this point. An exception here marks the result
                    // failed, so the order is not flagged to the hub, but the saved row stays.
                    try
                    {
                        if (ljvPedidoToSave.TbcTransportadora != null)
                        {
                            Logging.Write(Logging.Event.Trace,
                                string.Format("Inicio da gravação dos dados da transportadora\r\n{0}",
                                    ljvPedidoToSave.TbcTransportadora.AsJson()), null);

                            // The carrier is looked up by IdTransportadoraExterno. An existing row
                            // has its fields overwritten with the incoming data, and otherwise a
                            // new row is created with the same fields.
                            var ljvTransportadora = LjvTransportadoraExterno.Query<LjvTransportadoraExterno>(it =>
                                    it.IdTransportadoraExterno ==
                                    ljvPedidoToSave.TbcTransportadora.IdTransportadoraExterno).FirstOrDefault();

                            if (ljvTransportadora != null)
                            {
                                ljvTransportadora.Cnpj = ljvPedidoToSave.TbcTransportadora.Cnpj;
                                ljvTransportadora.InscrEstadual = ljvPedidoToSave.TbcTransportadora.InscrEstadual;
                                ljvTransportadora.RazaoSocial = ljvPedidoToSave.TbcTransportadora.RazaoSocial;
                                ljvTransportadora.NomeFantasia = ljvPedidoToSave.TbcTransportadora.NomeFantasia;
                                ljvTransportadora.Logradouro = ljvPedidoToSave.TbcTransportadora.Logradouro;
                                ljvTransportadora.Numero = ljvPedidoToSave.TbcTransportadora.Numero;
                                ljvTransportadora.Complemento = ljvPedidoToSave.TbcTransportadora.Complemento;
                                ljvTransportadora.Bairro = ljvPedidoToSave.TbcTransportadora.Bairro;
                                ljvTransportadora.Municipio = ljvPedidoToSave.TbcTransportadora.Municipio;
                                ljvTransportadora.UF = ljvPedidoToSave.TbcTransportadora.Uf;
                                ljvTransportadora.Pais = ljvPedidoToSave.TbcTransportadora.Pais;
                                ljvTransportadora.CEP = ljvPedidoToSave.TbcTransportadora.Cep;
                                ljvTransportadora.Telefone = ljvPedidoToSave.TbcTransportadora.Telefone;
                                ljvTransportadora.Email = ljvPedidoToSave.TbcTransportadora.Email;

                                ljvTransportadora.Save();
                            }
                            else
                            {
                                var item = new LjvTransportadoraExterno
                                {
                                    IdTransportadoraExterno =
                                        ljvPedidoToSave.TbcTransportadora.IdTransportadoraExterno,
                                    Cnpj = ljvPedidoToSave.TbcTransportadora.Cnpj,
                                    InscrEstadual = ljvPedidoToSave.TbcTransportadora.InscrEstadual,
                                    RazaoSocial = ljvPedidoToSave.TbcTransportadora.RazaoSocial,
                                    NomeFantasia = ljvPedidoToSave.TbcTransportadora.NomeFantasia,
                                    Logradouro = ljvPedidoToSave.TbcTransportadora.Logradouro,
                                    Numero = ljvPedidoToSave.TbcTransportadora.Numero,
                                    Complemento = ljvPedidoToSave.TbcTransportadora.Complemento,
                                    Bairro = ljvPedidoToSave.TbcTransportadora.Bairro,
                                    Municipio = ljvPedidoToSave.TbcTransportadora.Municipio,
                                    UF = ljvPedidoToSave.TbcTransportadora.Uf,
                                    Pais = ljvPedidoToSave.TbcTransportadora.Pais,
                                    CEP = ljvPedidoToSave.TbcTransportadora.Cep,
                                    Telefone = ljvPedidoToSave.TbcTransportadora.Telefone,
                                    Email = ljvPedidoToSave.TbcTransportadora.Email
                                };

                                item.Save();
                            }

                            Logging.Write(Logging.Event.Trace, "Fim da gravação dos dados da transportadora", null);
                        }

                        // This runs only after a successful order save and after the carrier step
                        // finished without throwing.
                        LjvPedido.SetRequisicaoExterna(ljvPedidoToSave.IdPedido);
                    }
                    catch (Exception ex2)
                    {
                        ret.MensagemErro = new List<string> { ex2.Message };
                        ret.Resultado = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures from copying, deserializing the customer data or saving. The
                // result then carries only the exception message.
                ret.Resultado = false;
                ret.MensagemErro = new List<string> { ex.Message };
                Logging.Write(Logging.Event.InitMethod, "Ocorreu erro no método na criação do pedido no PDV: " + ex.Message,
                    new ParameterHashLog(null, null));
            }

            return ret;
        }
    }
}
