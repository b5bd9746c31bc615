/*
 * Exposes two HTTP GET endpoints through which an external request either registers an existing
 * pre-sale or DAV order, giving it a counter and a number, or later changes the value recorded for
 * it. The outcome is returned as an MRERequestResult carrying a success flag, error messages and
 * the external request row. Both endpoints start with InitialVerifications to check the terminal
 * database, the master-terminal setting and the store id, then use GetRequest to load and validate
 * the order. The MreRequestResult property is shared state: each endpoint replaces it on entry,
 * and the private helpers write errors and denial messages into it, so they may only run after it
 * is set.
 */
using Beltaro.OmniPOS;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.Invoice;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.ServiceClient.MRE;
using Beltaro.OmniPOS.Services.Base;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Http;

namespace Beltaro.OmniPOS.Services.LocalBus
{
    /// <summary>
    /// Web API controller for external value requests; each call rebuilds MreRequestResult, so
    /// results from earlier calls are not kept on the instance.
    /// </summary>
    public class MREWebApi : WebApiBase
    {
        #region Pubic properties
        /// <summary>
        /// Class containing the request result and the external request.
        /// </summary>
        public MRERequestResult MreRequestResult { get; set; }
        #endregion
        #region Public methods
        /// <summary>
        /// Registers a pre-sale in the request control so that it can be altered by an "external request".
        /// </summary>
        /// <param name="idPedido">Request id.</param>
        /// <param name="origem">Origin (see enum "LxOrigemRequisicaoExternaEnum").</param>
        /// <param name="valor">Request value.</param>
        /// <returns>If the request was successful returns "true" otherwise it returns "false" along with any error messages.</returns>
        [HttpGet]
        public MRERequestResult MRECadastraPreVendaDav(Guid idPedido, int origem, decimal valor)
        {
            // The result starts as failed with an empty message list, and Resultado becomes true
            // only after every save and the commit succeed.
            var retornoMre = new MRERequestResult { Resultado = false, MensagemErro = new List<string>() };
            MreRequestResult = retornoMre;
            // A null store id means InitialVerifications has already added the reason to the error
            // list.
            var idLoja = InitialVerifications();
            if (idLoja == null)
                return MreRequestResult;
            long? contador = null;
            var errExc = "";
            // Waiting first keeps BeginTransaction from starting while the shared connection is
            // still inside another transaction.
            if (!WaitDatabaseTransaction())
                return MreRequestResult;
            DatabaseModel.Connection.BeginTransaction();
            try
            {
                // The external-request counter is read inside the transaction, and any exception
                // text is kept so it can be appended to the error message.
                contador = LjvCtrlNumeracao.GetLastNumber(idLoja.GetValueOrDefault(), LxTipoNumeracaoEnum.RequisicaoExterna, true);
            }
            catch (Exception ex)
            {
                contador = null;
                errExc = ex.GetCompleteExceptionMessage();
            }
            if (contador == null)
            {
                try
                {
                    // Ends the transaction opened above even though no request row was saved. If
                    // the commit itself throws, a rollback is attempted and its own failure is
                    // swallowed so that only the commit error is reported.
                    DatabaseModel.Connection.Commit();
                    MreRequestResult.MensagemErro.Add($"Erro recuperando o contador de requisição externa.{(string.IsNullOrWhiteSpace(errExc) ? "" : "\r\n\r\n" + errExc)}");
                    return MreRequestResult;
                }
                catch (Exception ex)
                {
                    try
                    {
                        DatabaseModel.Connection.Rollback();
                    }
                    catch
                    {
                        // ignored
                    }
                    MreRequestResult.MensagemErro.Add($"{ex.GetCompleteExceptionMessage()}");
                    return MreRequestResult;
                }
            }

            var now = DateTime.Now;
            // The request row is created in Grava status with LxTipoPedido set to -1, which
            // GetRequest replaces with the order's real type once the order is found.
            MreRequestResult.RequisicaoExterna = new LjvRequisicaoExterna()
            {
                ContadorRequisicaoExterna = (int)contador,
                IdPedido = idPedido,
                IdLoja = idLoja.GetValueOrDefault(),
                DataHora = now,
                LxOrigemRequisicaoExterna = origem,
                LxStatusRequisicaoExterna = (byte)LxStatusRequisicaoExternaEnum.Grava,
                Valor = valor,
                LxTipoPedido = -1
            };
            MreRequestResult.RequisicaoExterna.Save(beginTransactionAlreadyIsOn: true);

            // From here on, the in-memory status is ErroGravacaoDb, so any failure path that saves
            // the row records it as failed unless it reaches Finalizado later.
            MreRequestResult.RequisicaoExterna.LxStatusRequisicaoExterna = (byte)LxStatusRequisicaoExternaEnum.ErroGravacaoDb;
            var pedido = GetRequest(idPedido, origem, valor);
            // GetRequest has already written the denial message onto RequisicaoExterna and into
            // the error list. The failed row is saved and committed so the denial stays on record.
            if (pedido == null)
            {
                try
                {
                    MreRequestResult.RequisicaoExterna.LxStatusRequisicaoExterna = (byte)LxStatusRequisicaoExternaEnum.ErroGravacaoDb;
                    MreRequestResult.RequisicaoExterna.Save(beginTransactionAlreadyIsOn: true);
                    DatabaseModel.Connection.Commit();
                    return MreRequestResult;
                }
                catch (Exception ex)
                {
                    try
                    {
                        DatabaseModel.Connection.Rollback();
                    }
                    catch
                    {
                        // ignored
                    }
                    MreRequestResult.MensagemErro.Add($"Erro salvando a requisição externa no banco de dados.\r\n\r\n{ex.GetCompleteExceptionMessage()}");
                    return MreRequestResult;
                }
            }

            var numero = (long?)null;
            errExc = "";
            try
            {
                // The numbering series follows the order type: PreVenda uses NumPrevenda, and any
                // other type uses NumDav. GetRequest has already limited the type to PreVenda or
                // DAV.
                var contExt = pedido.LxTipoPedido == (byte)LxTipoPedidoEnum.PreVenda ? LxTipoNumeracaoEnum.NumPrevenda : LxTipoNumeracaoEnum.NumDav;
                numero = LjvCtrlNumeracao.GetLastNumber(idLoja.GetValueOrDefault(), contExt, true);
            }
            catch (Exception ex)
            {
                numero = null;
                errExc = ex.GetCompleteExceptionMessage();
            }
            if (numero == null)
            {
                try
                {
                    // The denial text is stored on the request row and also returned to the
                    // caller, and the row is committed with its ErroGravacaoDb status.
                    MreRequestResult.RequisicaoExterna.MensagemDenegada = $"Erro recuperando o contador de {(pedido.LxTipoPedido == (byte)LxTipoPedidoEnum.PreVenda ? "Pre-Venda" : "DAV")} externa."
                                                                          + $"{(string.IsNullOrWhiteSpace(errExc) ? "" : "\r\n\r\n" + errExc)}";
                    MreRequestResult.MensagemErro.Add(MreRequestResult.RequisicaoExterna.MensagemDenegada);
                    MreRequestResult.RequisicaoExterna.Save(beginTransactionAlreadyIsOn: true);
                    DatabaseModel.Connection.Commit();
                    return MreRequestResult;
                }
                catch (Exception ex)
                {
                    try
                    {
                        DatabaseModel.Connection.Rollback();
                    }
                    catch
                    {
                        // ignored
                    }
                    MreRequestResult.MensagemErro.Add($"Erro salvando a requisição externa no banco de dados.\r\n\r\n{ex.GetCompleteExceptionMessage()}");
                    return MreRequestResult;
                }
            }

            try
            {
                // The order receives the external counter and the new pre-sale or DAV number and
                // is moved to PreVenda status. Each item's tax situation is refreshed from its
                // product in the order's price table before saving.
                pedido.ContadorRequisicaoExterna = (int)contador;
                pedido.NumeroPrevendaDav = numero;
                pedido.LxStatusPedido = (byte)LxStatusPedidoEnum.PreVenda;
                pedido.LjvPedidoItemList.ToList().ForEach(item =>
                {
                    var produto = CatVwSku.GetProduct(item.IdSku, pedido.IdTabPreco, null, false);
                    item.DavSituacaoTribAliquota = LjvPedido.GetDavSituacaoTribAliquota(produto);
                });
                pedido.Save(beginTransactionAlreadyIsOn: true);
                if (pedido.LjvPedidoItemList != null)
                {
                    // Each item is flagged as modified and saved inside the same transaction, so
                    // the items are committed or rolled back together with the order.
                    pedido.LjvPedidoItemList.ToList().ForEach(item =>
                    {
                        item.ObjectModified = true;
                        item.Save(beginTransactionAlreadyIsOn: true);
                    });
                }

                // Setting the status to Finalizado is what lets MREAlteraPreVendaDav find this
                // request later, since that method only accepts rows in this status.
                MreRequestResult.RequisicaoExterna.LxTipoPedido = pedido.LxTipoPedido;
                MreRequestResult.RequisicaoExterna.NumeroPrevendaDav = numero;
                MreRequestResult.RequisicaoExterna.LxStatusRequisicaoExterna = (byte)LxStatusRequisicaoExternaEnum.Finalizado;
                MreRequestResult.RequisicaoExterna.Save(beginTransactionAlreadyIsOn: true);

                DatabaseModel.Connection.Commit();
            }
            catch (Exception ex)
            {
                try
                {
                    DatabaseModel.Connection.Rollback();
                }
                catch
                {
                    // ignored
                }
                MreRequestResult.MensagemErro.Add($"Erro salvando a requisição externa e os dados do pedido no banco de dados.\r\n\r\n{ex.GetCompleteExceptionMessage()}");
                return MreRequestResult;
            }

            // retornoMre and MreRequestResult refer to the same object, so setting the flag here
            // changes the returned result.
            retornoMre.Resultado = true;

            return MreRequestResult;
        }

        /// <summary>
        /// Alters the value of a pre-sale previously registered in the request control.
        /// </summary>
        /// <param name="idPedido">Request id.</param>
        /// <param name="valor">New value.</param>
        /// <returns>If the request was successful returns "true" otherwise it returns "false" along with any error messages.</returns>
        [HttpGet]
        public MRERequestResult MREAlteraPreVendaDav(Guid idPedido, decimal valor)
        {
            var retornoMre = new MRERequestResult { Resultado = false, MensagemErro = new List<string>() };
            MreRequestResult = retornoMre;
            var idLoja = InitialVerifications();
            if (idLoja == null)
                return MreRequestResult;

            // All external requests for the order are loaded, and the first one in Finalizado
            // status is used as the row to update.
            var listReqExt = LjvRequisicaoExterna.Query<LjvRequisicaoExterna>(it => it.IdPedido == idPedido).ToList();
            LjvRequisicaoExterna reqExt = null;
            if (listReqExt != null)
                reqExt = listReqExt.FirstOrDefault(it => it.LxStatusRequisicaoExterna == (byte)LxStatusRequisicaoExternaEnum.Finalizado);

            // Without a finalized request, the value cannot be changed, and the method returns
            // with an error before touching the order.
            if (listReqExt == null || reqExt == null)
            {
                if (reqExt == null)
                    MreRequestResult.MensagemErro.Add($"Não existe requisição externa atendida para o pedido com o ID \"{idPedido}\".");
                else
                    MreRequestResult.MensagemErro.Add($"O pedido com o ID \"{idPedido}\" não foi encontrado no controle de requisição externa.\r\nO seu valor não poderá ser alterado.");
                return MreRequestResult;
            }

            MreRequestResult.RequisicaoExterna = reqExt;
            // Passing a null origin makes GetRequest skip the origin check and the
            // already-numbered check. The type, total, item-sum and DAV customer checks still
            // apply, so the new value must already equal the order's ValorTotalLiquido. For
            // example, calling with 150.00 for an order whose total is 140.00 is denied.
            var pedidoAlt = GetRequest(idPedido, null, valor);
            if (pedidoAlt == null)
                return MreRequestResult;

            try
            {
                // Unlike registration, these saves are made without waiting for or opening an
                // explicit transaction. Items are flagged as modified after their tax situation is
                // refreshed so that the order save includes them.
                pedidoAlt.ObjectModified = true;
                if (pedidoAlt.LjvPedidoItemList != null)
                {
                    pedidoAlt.LjvPedidoItemList.ToList().ForEach(item =>
                    {
                        var produto = CatVwSku.GetProduct(item.IdSku, pedidoAlt.IdTabPreco, null, false);
                        item.DavSituacaoTribAliquota = LjvPedido.GetDavSituacaoTribAliquota(produto);
                        item.ObjectModified = true;
                    });
                }
                pedidoAlt.Save();

                // Only the finalized request row changes here: its value and its last-change time.
                MreRequestResult.RequisicaoExterna.DataHoraUltimaAlteracao = DateTime.Now;
                MreRequestResult.RequisicaoExterna.Valor = valor;
                reqExt.Save();
            }
            catch (Exception ex)
            {
                MreRequestResult.MensagemErro.Add($"Erro salvando o valor do pedido com o Id \"{idPedido.ToString().ToUpper()}\" no controle de requisição externa.\r\n\r\n{ex.GetCompleteExceptionMessage()}");
                return MreRequestResult;
            }

            retornoMre.Resultado = true;

            return MreRequestResult;
        }
        #endregion
        #region Private methods
        /// <summary>
        /// Loads the order and validates it for both endpoints, returning null after recording the
        /// reason. A null origin marks a value change rather than a registration. The method writes
        /// MensagemDenegada on MreRequestResult.RequisicaoExterna, so that row must be set before
        /// the call.
        /// </summary>
        private LjvPedido GetRequest(Guid idPedido, int? origem, decimal valor)
        {
            var imediato = origem == null;

	        var pedido = LjvPedido.Query<LjvPedido>(it => it.IdPedido == idPedido).FirstOrDefault();
            if (pedido == null)
            {
                MreRequestResult.RequisicaoExterna.MensagemDenegada = $"O Id \"{idPedido.ToString().ToUpper()}\" não foi encontrado no banco de dados.";
                MreRequestResult.MensagemErro.Add(MreRequestResult.RequisicaoExterna.MensagemDenegada);
                return null;
            }
            // The order type and any existing number are copied to the request before validation,
            // so a saved denial row still shows which kind of order was refused.
            MreRequestResult.RequisicaoExterna.LxTipoPedido = pedido.LxTipoPedido;
            MreRequestResult.RequisicaoExterna.NumeroPrevendaDav = pedido.NumeroPrevendaDav;

            // Only an exact zero is rejected here; any other value must still match the order
            // total further down.
            if (valor == decimal.Zero)
            {
                MreRequestResult.MensagemErro.Add($"O valor passado deve ser maior que \"0,00\".");
                return null;
            }

            if (!imediato)
            {
                var origensValidas = "";
                // Builds the list of valid origins as text while searching for the given one. The
                // first entry has no separator, middle entries are joined with ", ", and the last
                // one with " e ". With three members the text reads "a para A, b para B e c para
                // C".
                var origens = Enum.GetValues(typeof(LxOrigemRequisicaoExternaEnum)).Cast<LxOrigemRequisicaoExternaEnum>().ToList();
                var origemEncontrada = false;
                var count = 0;
                origens.ForEach(orig =>
                {
                    count++;
                    origensValidas += $"{(string.IsNullOrWhiteSpace(origensValidas) ? "" : (count == origens.Count ? " e " : ", "))}{(int)orig} para {orig}";
                    if (!origemEncontrada && origem == (int)orig)
                        origemEncontrada = true;
                });
                if (!origemEncontrada)
                {
                    MreRequestResult.RequisicaoExterna.MensagemDenegada = $"A origem passada \"{origem}\" não é válida."
                                                                          + $"\r\n\r\nOs valores válidos são:\r\n{origensValidas}";
                    MreRequestResult.MensagemErro.Add(MreRequestResult.RequisicaoExterna.MensagemDenegada);
                    return null;
                }

                // An order that already has a positive number cannot be registered again; a null
                // number compares as false and passes.
                if (pedido.NumeroPrevendaDav > 0)
                {
                    MreRequestResult.RequisicaoExterna.MensagemDenegada = $"O pedido com o ID \"{idPedido.ToString().ToUpper()}\" já é um{(pedido.LxTipoPedido == (byte)LxTipoPedidoEnum.PreVenda ? "a \"Pré-Venda\"" : "\"DAV\"")} com o número \"{pedido.NumeroPrevendaDav}\".";
                    MreRequestResult.MensagemErro.Add(MreRequestResult.RequisicaoExterna.MensagemDenegada);
                    return null;
                }
            }


            // Only PreVenda and DAV orders are accepted; any other stored type is denied and the
            // valid codes are listed in the message.
            if (pedido.LxTipoPedido != (byte)LxTipoPedidoEnum.PreVenda && pedido.LxTipoPedido != (byte)LxTipoPedidoEnum.DAV)
            {
                MreRequestResult.RequisicaoExterna.MensagemDenegada = $"O tipo de pedido \"{pedido.LxTipoPedido}\" encontrado no banco de dados não é válido.\r\n\r\nOs valores válidos são:"
                                                                      + $"\r\n{(byte)LxTipoPedidoEnum.PreVenda} para pré-venda e {(byte)LxTipoPedidoEnum.DAV} para DAV";
                MreRequestResult.MensagemErro.Add(MreRequestResult.RequisicaoExterna.MensagemDenegada);
                return null;
            }

            // The value passed must match the stored net total exactly, using decimal equality.
            if (pedido.ValorTotalLiquido != valor)
            {
                MreRequestResult.RequisicaoExterna.MensagemDenegada = $"O valor passado é diferente do valor do pedido com o ID \"{idPedido.ToString().ToUpper()}\"."
                                                                      + $"\r\n\r\nValor passado: {valor}\r\nValor do pedido: {pedido.ValorTotalLiquido}";
                MreRequestResult.MensagemErro.Add(MreRequestResult.RequisicaoExterna.MensagemDenegada);
                return null;
            }

            // Non-cancelled items must add up to the value plus the order discount. For example,
            // items of 100 and 50 with a discount of 10 pass when the value is 140, because 150
            // equals 140 plus 10.
            var valorLiquidoItens = pedido.LjvPedidoItemList.Where(f => f.LxTipoAtendimento != LxTipoAtendimentoEnum.Cancelado).Sum(it => it.ValorItem) ?? 0;
            if (valorLiquidoItens != valor + (pedido.ValorDesconto ?? 0))
            {
                MreRequestResult.RequisicaoExterna.MensagemDenegada = $"O valor passado é diferente do valor da soma dos itens do pedido com o ID \"{idPedido.ToString().ToUpper()}\"."
                                                                      + $"\r\n\r\nValor passado: {valor}\r\nValor da soma dos itens do pedido: {valorLiquidoItens}";
                MreRequestResult.MensagemErro.Add(MreRequestResult.RequisicaoExterna.MensagemDenegada);
                return null;
            }

            // A DAV needs both a customer name and a CPF/CNPJ. The message reports a missing
            // customer when the name is blank, and otherwise a missing CPF.
            if (pedido.LxTipoPedido == (byte)LxTipoPedidoEnum.DAV)
            {
                if (string.IsNullOrWhiteSpace(pedido.CpfCnpj) || string.IsNullOrWhiteSpace(pedido.NomeClienteVarejo))
                {
                    if (string.IsNullOrWhiteSpace(pedido.NomeClienteVarejo))
                        MreRequestResult.RequisicaoExterna.MensagemDenegada = $"Para \"DAV\" o cliente deve ser identificado.\r\nO pedido com o ID \"{idPedido.ToString().ToUpper()}\" está sem cliente.";
                    else
                        MreRequestResult.RequisicaoExterna.MensagemDenegada = $"Para \"DAV\" o cliente deve ser identificado.\r\nO cliente \"{pedido.NomeClienteVarejo}\" do pedido com o ID \"{idPedido.ToString().ToUpper()}\" está sem o \"CPF\".";
                    MreRequestResult.MensagemErro.Add(MreRequestResult.RequisicaoExterna.MensagemDenegada);
                    return null;
                }
            }
            return pedido;
        }

        /// <summary>
        /// Returns the store id, or null after adding the reason to the error list. The checks run
        /// in order: database file exists, connection opens, terminal is the master, ID_LOJA can be
        /// read, and the store row exists.
        /// </summary>
        private int? InitialVerifications()
        {
            if (!File.Exists(OmniConfiguration.DatabaseFile))
            {
                MreRequestResult.MensagemErro.Add($"O banco de dados do terminal acessado não foi encontrado.\r\n\r\nId do Terminal: {OmniConfiguration.TerminalId}\r\nArquivo do banco de dados: {OmniConfiguration.DatabaseFile}");
                return null;
            }

            try
            {
                // The connection is opened before the master-terminal check, so a non-master
                // terminal still opens it before being rejected.
                OmniServiceBase.OpenConnection();
            }
            catch (Exception ex)
            {
                MreRequestResult.MensagemErro.Add($"Erro conectando ao banco de dados.\r\n\r\n{ex.GetCompleteExceptionMessage()}");
                return null;
            }

            if (!OmniConfiguration.MasterTerminal)
            {
                MreRequestResult.MensagemErro.Add("O terminal para requisições de MRE deve ser um terminal mestre.");
                return null;
            }

            int? idLoja = null;
            string errExc = "";
            try
            {
                // GetParameter<int> yields a non-null int, so idLoja stays null only when this
                // call throws.
                idLoja = Parameter.GetParameter<int>("ID_LOJA");
            }
            catch (Exception ex)
            {
                idLoja = null;
                errExc = ex.GetCompleteExceptionMessage();
            }
            if (idLoja == null)
            {
                MreRequestResult.MensagemErro.Add($"Não foi possível recuperar o parâmentro \"ID_LOJA\"." + $"{(string.IsNullOrWhiteSpace(errExc) ? "" : "\r\n\r\n" + errExc)}");
                return null;
            }
            // The parameter value must match an existing store row; a value that cannot be found
            // stops both endpoints.
            if (LjvLoja.Query<LjvLoja>(it => it.IdLoja == idLoja).FirstOrDefault() == null)
            {
                MreRequestResult.MensagemErro.Add($"O parâmetro \"ID_LOJA\" está com o valor {idLoja}, este \"ID_LOJA\" não foi encontrado no banco de dados.");
                return null;
            }

            return idLoja;
        }

        /// <summary>
        /// Polls the shared connection every 500 ms while it is in a transaction and gives up after
        /// more than 15 seconds, about 30 polls. On timeout it returns false with an error message.
        /// </summary>
        private bool WaitDatabaseTransaction()
        {
            var now = DateTime.Now;
            while (DatabaseModel.Connection.IsInTransaction)
            {
                if ((DateTime.Now - now).TotalSeconds > 15)
                {
                    MreRequestResult.MensagemErro.Add("Tempo excedido esperando fim de transação do banco de dados do Beltaro OmniPOS.");
                    return false;
                }
                // Blocks the request thread during the wait instead of awaiting it.
                Task.Delay(500).Wait();
            }
            return true;
        }
        #endregion
    }
}
