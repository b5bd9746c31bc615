/*
 * Serves customer and order endpoints for a point-of-sale terminal through ASP.NET Web API. Most
 * order endpoints branch on OmniConfiguration.MasterTerminal. The master checks that the
 * configured database file exists and is non-empty, calls OmniServiceBase.OpenConnection, and then
 * queries ModelBase models. Any other terminal forwards the same call through a RequestClient
 * built from the primary bus address and credentials. Customer endpoints and the order writer use
 * a PriviNiaEntities context and take the branch code from the most recent LOJA_VENDA row.
 * EnumAllPreSales sends a pre-sale query to every other active terminal over HTTP and merges the
 * lists with a per-terminal tally.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.FiscalRegister.Business;
using Beltaro.OmniPOS.Services.Base;
using SQLite;
using Beltaro.OmniPOS.Services.Base.Model;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Request;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Transactions;
using System.Web.Http;
using Beltaro.OmniPOS.Model;

namespace Beltaro.OmniPOS.Services.LocalBus
{
    /// <summary>
    /// The controller keeps no instance state of its own. Each call reads OmniConfiguration statics
    /// and opens its own entity context, model connection or RequestClient, so calls do not depend
    /// on each other's order.
    /// </summary>
    public class RequestWebApi : WebApiBase
    {
        #region Methods

        #region Private

        /// <summary>
        /// Translates a numeric payment type id into the one-character code that SubmitLjvPedido
        /// writes to LOJA_PEDIDO_PGTO.TIPO_PGTO. Ids 1 through 20 each have their own case. Every
        /// other byte value, including 0 and 21 to 255, takes the default branch. The HttpGet
        /// attribute sits on a method that is not public.
        /// </summary>
        [HttpGet]
        string GetPriviNiaPaymentType(byte paymentTypeId)
        {
            switch (paymentTypeId)
            {
                case 1: return "A";
                case 2: return "C";
                case 3: return "D";
                case 4: return "E";
                case 5: return "F";
                case 6: return "H";
                case 7: return "I";
                case 8: return "J";
                case 9: return "K";
                case 10: return "M";
                case 11: return "P";
                case 12: return "R";
                case 13: return "&";
                case 14: return "T";
                case 15: return "V";
                case 16: return "X";
                case 17: return "#";
                case 18: return "@";
                case 19: return "^";
                case 20: return "/";
                // The default branch returns the same code as case 3. Once the row is written, an
                // unmapped id such as 0 or 25 cannot be told apart from id 3, and no error is
                // raised.
                default: return "D";
            }
        }

        /// <summary>
        /// Inserts a retail customer keyed by its CPF_CGC document, which is also copied into
        /// CODIGO_CLIENTE. Resultado and MensagemErro carry the outcome. ClientesVarejo always
        /// holds the request object itself, whether or not the insert succeeds. A document that is
        /// already registered returns Resultado false and nothing is added.
        /// </summary>
        LjvClienteVarejoResult AddClienteVarejo(LjvClienteVarejo request)
        {
            LjvClienteVarejoResult result = new LjvClienteVarejoResult
            {
                Resultado = true,
                ClientesVarejo = new List<LjvClienteVarejo>(),
                MensagemErro = new List<string>()
            };

            // The request is echoed into the result before any check runs, so every return path
            // below hands the caller's own input back.
            result.ClientesVarejo.Add(request);

            using (var context = new PriviNiaEntities())
            {
                // The scope is opened before the branch lookup, so the LOJA_VENDA and FILIAIS
                // reads run inside it.
                using (var transactionScope = new TransactionScope())
                {
                    // The branch code comes from the LOJA_VENDA row with the latest
                    // DATA_DIGITACAO. First throws when the table has no rows. This lookup sits
                    // outside the try block, so such an exception leaves the method instead of
                    // becoming a MensagemErro entry.
                    var lojaVenda = context.LOJA_VENDA.OrderByDescending(it => it.DATA_DIGITACAO).First();
                    var codigoFilial = lojaVenda.CODIGO_FILIAL;
                    // The FILIAIS row whose COD_FILIAL equals that code supplies the FILIAL value
                    // stamped on the customer. First throws here too if no row matches.
                    var filial = context.FILIAIS.Where(it => it.COD_FILIAL == codigoFilial).First().FILIAL;
                    try
                    {
                        // Duplicates are detected by CPF_CGC only. A match returns early with
                        // Resultado false, before any entity is added to the context, so
                        // SaveChanges is never reached.
                        if (context.CLIENTES_VAREJO.Where(it => it.CPF_CGC == request.CPF_CGC).FirstOrDefault() != null)
                        {
                            result.Resultado = false;
                            result.MensagemErro.Add("Cliente já existe!");
                            return result;
                        }

                        var clienteVarejo = new CLIENTES_VAREJO();
                        // CODIGO_CLIENTE takes the document number. UpdateClienteVarejo depends on
                        // this, because it finds customers by comparing CODIGO_CLIENTE with
                        // request.CPF_CGC.
                        clienteVarejo.CODIGO_CLIENTE = request.CPF_CGC;
                        clienteVarejo.CPF_CGC = request.CPF_CGC;
                        clienteVarejo.RG_IE = request.RG_IE;
                        clienteVarejo.CLIENTE_VAREJO = request.ClienteVarejo;
                        clienteVarejo.FILIAL = filial;
                        clienteVarejo.PF_PJ = request.PfPj;
                        clienteVarejo.CADASTRAMENTO = DateTime.Now;
                        clienteVarejo.LX_STATUS_CLIENTE = request.LxStatusCliente;
                        clienteVarejo.CEP = request.Cep;
                        clienteVarejo.ENDERECO = request.Endereco;
                        clienteVarejo.NUMERO = request.Numero;
                        clienteVarejo.COMPLEMENTO = request.Complemento;
                        clienteVarejo.BAIRRO = request.Bairro;
                        clienteVarejo.CIDADE = request.Cidade;
                        clienteVarejo.UF = request.UF;
                        clienteVarejo.DDD = request.DDD;
                        clienteVarejo.TELEFONE = request.Telefone;
                        clienteVarejo.DDD_CELULAR = request.DDD_Celular;
                        clienteVarejo.CELULAR = request.Celular;
                        // The birthday is optional: null or whitespace-only text leaves
                        // ANIVERSARIO unset. Non-empty text must match dd/MM/yyyy exactly, with a
                        // two-digit day, two-digit month and four-digit year. Any other shape
                        // makes ParseExact throw, and the catch below reports it as an inclusion
                        // error.
                        if (request.Aniversario != null && request.Aniversario.ToString().Trim().Length > 0)
                        {
                            DateTime DataAniversario = default(DateTime);
                            DataAniversario = DateTime.ParseExact(request.Aniversario,
                            "dd/MM/yyyy",
                            CultureInfo.InvariantCulture);

                            clienteVarejo.ANIVERSARIO = DataAniversario;
                        }

                        clienteVarejo.SEXO = request.Sexo;
                        clienteVarejo.EMAIL = request.Email;

                        // These fields are not in the request, so fixed values are written:
                        // NAO_CONSULTA_CHEQUE 0, STATUS 1 and ESTADO_CIVIL 0.
                        // DATA_PARA_TRANSFERENCIA is stamped with the current local time.
                        clienteVarejo.NAO_CONSULTA_CHEQUE = 0;
                        clienteVarejo.STATUS = 1;
                        clienteVarejo.ESTADO_CIVIL = 0;
                        clienteVarejo.DATA_PARA_TRANSFERENCIA = DateTime.Now;
                        // Add only stages the row in the context. The database write happens at
                        // SaveChanges, and Complete marks the scope to commit when it is disposed.
                        context.CLIENTES_VAREJO.Add(clienteVarejo);
                        transactionScope.Complete();
                    }
                    catch (Exception exc)
                    {
                        // Any exception raised while mapping or parsing produces two messages: the
                        // fixed inclusion text followed by the exception message. It then returns
                        // before SaveChanges, so the staged customer is never written.
                        result.Resultado = false;
                        result.MensagemErro.Add("Erro na inclusão do cliente!");
                        result.MensagemErro.Add(exc.Message);
                        return result;
                    }

                    result.Resultado = true;
                }
                // This line is reached only when neither the duplicate check nor the catch
                // returned early. It persists the single staged customer row.
                context.SaveChanges();
            }
            return result;
        }

        /// <summary>
        /// Overwrites an existing customer's editable fields from the request. The row is found by
        /// CODIGO_CLIENTE equal to request.CPF_CGC, which matches how AddClienteVarejo keys new
        /// rows. CPF_CGC and CODIGO_CLIENTE are never reassigned. As with the insert, the request
        /// is echoed in ClientesVarejo, and failures come back as Resultado false with messages.
        /// </summary>
        LjvClienteVarejoResult UpdateClienteVarejo(LjvClienteVarejo request)
        {
            LjvClienteVarejoResult result = new LjvClienteVarejoResult
            {
                Resultado = true,
                ClientesVarejo = new List<LjvClienteVarejo>(),
                MensagemErro = new List<string>()
            };

            result.ClientesVarejo.Add(request);

            using (PriviNiaEntities context = new PriviNiaEntities())
            {
                using (TransactionScope transactionScope = new TransactionScope())
                {
                    // The branch is resolved the same way as in the insert: from the latest
                    // LOJA_VENDA row and its FILIAIS entry, outside the try block. An empty table
                    // therefore throws out of the method.
                    var lojaVenda = context.LOJA_VENDA.OrderByDescending(it => it.DATA_DIGITACAO).First();
                    var codigoFilial = lojaVenda.CODIGO_FILIAL;
                    var filial = context.FILIAIS.Where(it => it.COD_FILIAL == codigoFilial).First().FILIAL;
                    try
                    {
                        CLIENTES_VAREJO clienteVarejo = context.CLIENTES_VAREJO.Where(it => it.CODIGO_CLIENTE == request.CPF_CGC).FirstOrDefault();
                        // An unknown customer returns early with a not-found message. No property
                        // is touched and SaveChanges is not reached.
                        if (clienteVarejo == null)
                        {
                            result.Resultado = false;
                            result.MensagemErro.Add("Cliente não encontrado");
                            return result;
                        }
                        clienteVarejo.RG_IE = request.RG_IE;
                        clienteVarejo.CLIENTE_VAREJO = request.ClienteVarejo;
                        // FILIAL is reassigned to the branch of the latest sale, whichever branch
                        // originally registered the customer. CADASTRAMENTO is restamped with the
                        // current local time on every update.
                        clienteVarejo.FILIAL = filial;
                        clienteVarejo.PF_PJ = request.PfPj;
                        clienteVarejo.CADASTRAMENTO = DateTime.Now;
                        clienteVarejo.LX_STATUS_CLIENTE = request.LxStatusCliente;
                        clienteVarejo.CEP = request.Cep;
                        clienteVarejo.ENDERECO = request.Endereco;
                        clienteVarejo.NUMERO = request.Numero;
                        clienteVarejo.COMPLEMENTO = request.Complemento;
                        clienteVarejo.BAIRRO = request.Bairro;
                        clienteVarejo.CIDADE = request.Cidade;
                        clienteVarejo.UF = request.UF;
                        clienteVarejo.DDD = request.DDD;
                        clienteVarejo.TELEFONE = request.Telefone;
                        clienteVarejo.DDD_CELULAR = request.DDD_Celular;
                        clienteVarejo.CELULAR = request.Celular;
                        // The birthday follows the same dd/MM/yyyy rule as the insert. An empty
                        // value keeps the stored ANIVERSARIO rather than clearing it, so an update
                        // cannot remove a birthday.
                        if (request.Aniversario != null && request.Aniversario.ToString().Trim().Length > 0)
                        {
                            DateTime DataAniversario = default(DateTime);
                            DataAniversario = DateTime.ParseExact(request.Aniversario,
                            "dd/MM/yyyy",
                            CultureInfo.InvariantCulture);

                            clienteVarejo.ANIVERSARIO = DataAniversario;
                        }

                        clienteVarejo.SEXO = request.Sexo;
                        clienteVarejo.EMAIL = request.Email;

                        // STATUS, NAO_CONSULTA_CHEQUE and ESTADO_CIVIL keep their stored values.
                        // Of the bookkeeping fields, only DATA_PARA_TRANSFERENCIA is refreshed
                        // here.
                        clienteVarejo.DATA_PARA_TRANSFERENCIA = DateTime.Now;
                        transactionScope.Complete();
                    }
                    catch (Exception exc)
                    {
                        result.Resultado = false;
                        result.MensagemErro.Add("Erro alterando cliente!");
                        result.MensagemErro.Add(exc.Message);
                        return result;
                    }
                }
                // The entity was loaded through this context and is tracked by it, so SaveChanges
                // writes the property assignments made above without an explicit Add or Attach.
                context.SaveChanges();
                result.Resultado = true;
            }
            return result;
        }

        /// <summary>
        /// Looks up customers by exact CPF_CGC or, when CPF_CGC is null, by CLIENTE_VAREJO
        /// containing the given text. A document search yields at most one customer, the first
        /// match. A name search yields every match. Each hit is copied into a new LjvClienteVarejo,
        /// with both dates reduced to dd/MM/yyyy text. An empty result list is reported as
        /// Resultado false with a not-found message.
        /// </summary>
        LjvClienteVarejoResult BuscarClienteVarejo(string CPF_CGC, string ClienteVarejo)
        {
            LjvClienteVarejoResult result = new LjvClienteVarejoResult
            {
                Resultado = true,
                ClientesVarejo = new List<LjvClienteVarejo>(),
                MensagemErro = new List<string>()
            };

            // When both parameters are null, Resultado is set to false and the parameter message
            // is recorded.
            if (CPF_CGC == null && ClienteVarejo == null)
            {
                result.Resultado = false;
                result.MensagemErro.Add("Parâmetros incorretos, é necessário informar o CPF ou Nome do cliente");
            }

            using (var context = new PriviNiaEntities())
            {
                using (var transactionScope = new TransactionScope())
                {
                    try
                    {
                        // In this method the branch lookup sits inside the try block. An empty
                        // LOJA_VENDA therefore becomes an error result with the consult message
                        // instead of an exception thrown to the caller.
                        var lojaVenda = context.LOJA_VENDA.OrderByDescending(it => it.DATA_DIGITACAO).First();
                        var codigoFilial = lojaVenda.CODIGO_FILIAL;
                        var filial = context.FILIAIS.Where(it => it.COD_FILIAL == codigoFilial).First().FILIAL;
                        CLIENTES_VAREJO clienteVarejo;
                        LjvClienteVarejo ljvClienteVarejo = new LjvClienteVarejo();

                        // CPF_CGC takes precedence: whenever it is non-null, ClienteVarejo is
                        // ignored, even if it is also supplied.
                        if (CPF_CGC != null)
                        {
                            clienteVarejo = context.CLIENTES_VAREJO.Where(it => it.CPF_CGC == CPF_CGC).FirstOrDefault();
                            if (clienteVarejo != null)
                            {
                                ljvClienteVarejo.CodigoCliente = clienteVarejo.CODIGO_CLIENTE;
                                ljvClienteVarejo.CPF_CGC = clienteVarejo.CPF_CGC;
                                ljvClienteVarejo.PfPj = clienteVarejo.PF_PJ;
                                ljvClienteVarejo.RG_IE = clienteVarejo.RG_IE;
                                ljvClienteVarejo.ClienteVarejo = clienteVarejo.CLIENTE_VAREJO;
                                ljvClienteVarejo.Filial = clienteVarejo.FILIAL;
                                ljvClienteVarejo.PfPj = clienteVarejo.PF_PJ;
                                ljvClienteVarejo.Cadastramento = null;
                                // CADASTRAMENTO is turned into text with ToString, parsed back
                                // with the dd/MM/yyyy HH:mm:ss pattern, and then formatted as date
                                // only. This relies on ToString producing exactly that pattern
                                // under the current culture. Any other rendering makes ParseExact
                                // throw, and the catch turns the whole search into an error
                                // result.
                                if (clienteVarejo.CADASTRAMENTO != null)
                                {
                                    var cadastramento = (DateTime)clienteVarejo.CADASTRAMENTO;
                                    cadastramento = DateTime.ParseExact(cadastramento.ToString(), "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                                    ljvClienteVarejo.Cadastramento = cadastramento.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                                }
                                ljvClienteVarejo.Cep = clienteVarejo.CEP;
                                ljvClienteVarejo.Endereco = clienteVarejo.ENDERECO;
                                ljvClienteVarejo.Numero = clienteVarejo.NUMERO;
                                ljvClienteVarejo.Complemento = clienteVarejo.COMPLEMENTO;
                                ljvClienteVarejo.Bairro = clienteVarejo.BAIRRO;
                                ljvClienteVarejo.Cidade = clienteVarejo.CIDADE;
                                ljvClienteVarejo.UF = clienteVarejo.UF;
                                ljvClienteVarejo.DDD = clienteVarejo.DDD;
                                ljvClienteVarejo.Telefone = clienteVarejo.TELEFONE;
                                ljvClienteVarejo.DDD_Celular = clienteVarejo.DDD_CELULAR;
                                ljvClienteVarejo.Celular = clienteVarejo.CELULAR;
                                ljvClienteVarejo.Aniversario = null;
                                // Aniversario goes through the same text round trip as
                                // CADASTRAMENTO and stays null when the column is null.
                                if (clienteVarejo.ANIVERSARIO != null)
                                {
                                    var aniversario = (DateTime)clienteVarejo.ANIVERSARIO;
                                    aniversario = DateTime.ParseExact(clienteVarejo.ANIVERSARIO.ToString(), "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                                    ljvClienteVarejo.Aniversario = aniversario.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                                }
                                ljvClienteVarejo.Sexo = clienteVarejo.SEXO;
                                ljvClienteVarejo.Email = clienteVarejo.EMAIL;
                                ljvClienteVarejo.LxStatusCliente = clienteVarejo.LX_STATUS_CLIENTE;
                                // STATUS is returned as its string form, so callers receive digits
                                // as text rather than a number.
                                ljvClienteVarejo.Status = clienteVarejo.STATUS.ToString();
                                result.ClientesVarejo.Add(ljvClienteVarejo);
                            }
                        }
                        else
                        {
                            // The name branch filters on CLIENTE_VAREJO containing the supplied
                            // text. Each match gets its own LjvClienteVarejo instance, so list
                            // entries do not share state.
                            var clientesVarejo = context.CLIENTES_VAREJO.Where(it => it.CLIENTE_VAREJO.Contains(ClienteVarejo));
                            foreach (var cliente in clientesVarejo)
                            {
                                ljvClienteVarejo = new LjvClienteVarejo();
                                ljvClienteVarejo.CodigoCliente = cliente.CODIGO_CLIENTE;
                                ljvClienteVarejo.CPF_CGC = cliente.CPF_CGC;
                                ljvClienteVarejo.PfPj = cliente.PF_PJ;
                                ljvClienteVarejo.RG_IE = cliente.RG_IE;
                                ljvClienteVarejo.ClienteVarejo = cliente.CLIENTE_VAREJO;
                                ljvClienteVarejo.Filial = cliente.FILIAL;
                                ljvClienteVarejo.PfPj = cliente.PF_PJ;
                                ljvClienteVarejo.Cadastramento = null;
                                if (cliente.CADASTRAMENTO != null)
                                {
                                    var cadastramento = (DateTime)cliente.CADASTRAMENTO;
                                    cadastramento = DateTime.ParseExact(cadastramento.ToString(), "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                                    ljvClienteVarejo.Cadastramento = cadastramento.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                                }
                                ljvClienteVarejo.Cep = cliente.CEP;
                                ljvClienteVarejo.Endereco = cliente.ENDERECO;
                                ljvClienteVarejo.Numero = cliente.NUMERO;
                                ljvClienteVarejo.Complemento = cliente.COMPLEMENTO;
                                ljvClienteVarejo.Bairro = cliente.BAIRRO;
                                ljvClienteVarejo.Cidade = cliente.CIDADE;
                                ljvClienteVarejo.UF = cliente.UF;
                                ljvClienteVarejo.DDD = cliente.DDD;
                                ljvClienteVarejo.Telefone = cliente.TELEFONE;
                                ljvClienteVarejo.DDD_Celular = cliente.DDD_CELULAR;
                                ljvClienteVarejo.Celular = cliente.CELULAR;
                                ljvClienteVarejo.Aniversario = null;
                                if (cliente.ANIVERSARIO != null)
                                {
                                    var aniversario = (DateTime)cliente.ANIVERSARIO;
                                    aniversario = DateTime.ParseExact(cliente.ANIVERSARIO.ToString(), "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                                    ljvClienteVarejo.Aniversario = aniversario.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                                }
                                ljvClienteVarejo.Sexo = cliente.SEXO;
                                ljvClienteVarejo.Email = cliente.EMAIL;
                                ljvClienteVarejo.LxStatusCliente = cliente.LX_STATUS_CLIENTE;
                                ljvClienteVarejo.Status = cliente.STATUS.ToString();
                                result.ClientesVarejo.Add(ljvClienteVarejo);
                            }
                        }

                        // No customer from either branch counts as a failure. The early return
                        // skips Complete, so the scope, which wraps only reads, ends without
                        // committing.
                        if (result.ClientesVarejo.Count == 0)
                        {
                            result.Resultado = false;
                            result.MensagemErro.Add("Cliente não encontrado");
                            return result;
                        }
                    }
                    catch (Exception exc)
                    {
                        // Any exception, including a failed date round trip or a missing
                        // LOJA_VENDA row, yields the fixed consult message followed by the
                        // exception text. Any customers already collected stay in ClientesVarejo.
                        result.Resultado = false;
                        result.MensagemErro.Add("Erro consultando cliente!");
                        result.MensagemErro.Add(exc.Message);
                        return result;
                    }

                    // Complete is reached only after a successful search that found at least one
                    // customer.
                    transactionScope.Complete();
                }
                result.Resultado = true;
            }
            return result;
        }

        /// <summary>
        /// Records a batch of orders. When the PriviNia store tables are installed, they are
        /// written there in one transaction. Otherwise each order is saved through the business
        /// layer on the master terminal database.
        /// </summary>
        LjvPedidoResult SubmitLjvPedido(List<LjvPedido> requests)
        {
            // The master database path is read at the start, but it is only checked in the branch
            // that saves through the business layer.
            string fileMasterTerminal = OmniConfiguration.DatabaseFile;
            FileInfo fiDatabaseFile = new FileInfo(fileMasterTerminal);

            var result = new LjvPedidoResult
            {
                Resultado = true,
                LjvPedidoList = new List<LjvPedido>(),
                MensagemErro = new List<string>()
            };

            try
            {
                // When PriviNiaInstalled is set, the local database file plays no part. Every
                // order is written to the entity tables of the PriviNiaEntities context.
                if (OmniConfiguration.PriviNiaInstalled)
                {
                    using (var context = new PriviNiaEntities())
                    {
                        using (var transactionScope = new TransactionScope())
                        {
                            // Each request in the batch is numbered and staged in turn inside one
                            // scope. An early return inside the loop leaves the scope without
                            // Complete, so nothing done through it is committed.
                            foreach (var request in requests)
                            {
                                // A LOJA_PEDIDO_TIPO row with the pre-sale LX_TIPO_PEDIDO is
                                // required. Without one, the whole batch stops with a
                                // configuration message. TIPO_PEDIDO on the header is always taken
                                // from this row; the request's own LxTipoPedido is not consulted
                                // in this branch.
                                var lojaPedidoTipo = context.LOJA_PEDIDO_TIPO
                                    .Where(it => it.LX_TIPO_PEDIDO == (int)LxTipoPedidoEnum.PreVenda)
                                    .FirstOrDefault();

                                if (lojaPedidoTipo == null)
                                {
                                    result.Resultado = false;
                                    result.MensagemErro.Add("Não existe configuração de tipo de pedido no PriviNia.");
                                    return result;
                                }

                                var tipoPedido = lojaPedidoTipo.TIPO_PEDIDO;
                                // Operation, price table and GERENTE_LOJA come from the latest
                                // LOJA_VENDA row, which is read again for every request in the
                                // batch.
                                var lojaVenda = context.LOJA_VENDA.OrderByDescending(it => it.DATA_DIGITACAO).First();
                                var codigoFilial = lojaVenda.CODIGO_FILIAL;
                                var operacaoVenda = lojaVenda.OPERACAO_VENDA;
                                var codigoTabPreco = lojaVenda.CODIGO_TAB_PRECO;
                                var gerenteLoja = lojaVenda.GERENTE_LOJA;
                                // The seller is the CodVendedor of the first LjvPedidoVendedorList
                                // entry. A null or empty list falls back to GERENTE_LOJA from the
                                // same LOJA_VENDA row.
                                var codigoVendedor = (request.LjvPedidoVendedorList != null && request.LjvPedidoVendedorList.Count() > 0) ? request.LjvPedidoVendedorList.First().CodVendedor : gerenteLoja;
                                var lojaVarejo = context.LOJAS_VAREJO.Where(it => it.CODIGO_FILIAL == codigoFilial).First();

                                // The order number starts one past SEQUENCIA_PEDIDO, with null
                                // counted as 0, and steps up until no LOJA_PEDIDO row of this
                                // branch uses it. For example, SEQUENCIA_PEDIDO 41 with orders 42
                                // and 43 already present gives 44. Each collision waits 10 ms
                                // before the next query.
                                int requestId = lojaVarejo.SEQUENCIA_PEDIDO.GetValueOrDefault() + 1;
                                while (context
                                    .LOJA_PEDIDO
                                    .Where(it => it.CODIGO_FILIAL_ORIGEM == codigoFilial && it.PEDIDO == requestId).Count() > 0)
                                {
                                    requestId++;
                                    System.Threading.Thread.Sleep(10);
                                }

                                // The counter is saved back at once, so SEQUENCIA_PEDIDO advances
                                // before any header, item or payment row is staged.
                                lojaVarejo.SEQUENCIA_PEDIDO = requestId;
                                context.SaveChanges();

                                // The pre-sale sequence is a ten-character zero-padded string. A
                                // stored "0000000099" becomes "0000000100", and null is read as
                                // "0", giving "0000000001". Collisions with existing
                                // SEQUENCIAL_PRE_VENDA values of the branch step on the same way.
                                // int.Parse throws on non-numeric stored text, and the outer catch
                                // reports it.
                                var preSaleId = lojaVarejo.SEQUENCIA_PRE_VENDA ?? "0";
                                var preSaleid = (int.Parse(preSaleId) + 1).ToString().PadLeft(10, '0');
                                while (context
                                    .LOJA_PEDIDO
                                    .Where(it => it.CODIGO_FILIAL_ORIGEM == codigoFilial && it.SEQUENCIAL_PRE_VENDA == preSaleid).Count() > 0)
                                {
                                    preSaleid = (int.Parse(preSaleid) + 1).ToString().PadLeft(10, '0');
                                    System.Threading.Thread.Sleep(10);
                                }

                                lojaVarejo.SEQUENCIA_PRE_VENDA = preSaleid;
                                context.SaveChanges();

                                var clienteVarejo = context.CLIENTES_VAREJO.Where(it => it.CPF_CGC == request.IdentificacaoPedido).FirstOrDefault();

                                // The totals are computed from the items. QTDE_TOTAL is the sum of
                                // QtdeLiquidaItem truncated to int. VALOR_TOTAL sums quantity
                                // times (gross price minus item discount). For example, items 2 ×
                                // (50 − 5) and 1 × 30 give a quantity of 3 and a value of 120.
                                var qtdeTotal = (int)request.LjvPedidoItemList.Select(it => it.QtdeLiquidaItem).Sum();
                                var valorTotal = request.LjvPedidoItemList.Select(it => new { Venda = it.QtdeLiquidaItem * (it.PrecoBrutoItem - it.DescontoItem) }).Sum(it => it.Venda).Value;

                                // In the header, the origin and pickup branch are both this
                                // branch. DESCONTO is fixed at 0 while item discounts go on the
                                // product rows. DIGITACAO_ENCERRADA is true, CODIGO_CLIENTE takes
                                // request.CpfCnpj, and IDENTIFICACAO_CLIENTE takes
                                // IdentificacaoPedido.
                                context.LOJA_PEDIDO.Add(new LOJA_PEDIDO()
                                {
                                    CODIGO_FILIAL_ORIGEM = codigoFilial,
                                    PEDIDO = requestId,
                                    CODIGO_FILIAL_RETIRADA = codigoFilial,
                                    DATA = DateTime.Today,
                                    TIPO_PEDIDO = tipoPedido,
                                    LX_TIPO_PRE_VENDA = (byte)LxPreVendaEnum.MultiSelecao,
                                    SEQUENCIAL_PRE_VENDA = preSaleid,
                                    QTDE_TOTAL = qtdeTotal,
                                    VALOR_TOTAL = valorTotal,
                                    DESCONTO = 0,
                                    CODIGO_CLIENTE = request.CpfCnpj,
                                    DIGITACAO_ENCERRADA = true,
                                    OPERACAO_VENDA = operacaoVenda,
                                    CODIGO_TAB_PRECO = codigoTabPreco,
                                    VENDEDOR = codigoVendedor,
                                    IDENTIFICACAO_CLIENTE = request.IdentificacaoPedido,
                                    DATA_PARA_TRANSFERENCIA = DateTime.Now,
                                });
                                // A single seller row is staged with ID_VENDEDOR 1. Every product
                                // row below references that same id.
                                context.LOJA_PEDIDO_VENDEDOR.Add(new LOJA_PEDIDO_VENDEDOR
                                {
                                    CODIGO_FILIAL_ORIGEM = codigoFilial,
                                    PEDIDO = requestId,
                                    ID_VENDEDOR = 1,
                                    VENDEDOR = codigoVendedor,
                                    TIPO_VENDEDOR = 1,
                                    AUSENTE = false,
                                    DATA_PARA_TRANSFERENCIA = DateTime.Now
                                });

                                // ITEM numbers start at 1 and follow the order of
                                // LjvPedidoItemList, so the first request item is item 1.
                                int item = 1;
                                foreach (var requestItem in request.LjvPedidoItemList)
                                {
                                    // Each barcode must exist in PRODUTOS_BARRA. The first unknown
                                    // barcode ends the whole batch with its trimmed code in the
                                    // message, and the scope is left uncommitted.
                                    var produtoBarra = context.PRODUTOS_BARRA.Where(it => it.CODIGO_BARRA == requestItem.CodigoBarra).FirstOrDefault();
                                    if (produtoBarra == null)
                                    {
                                        result.Resultado = false;
                                        result.MensagemErro.Add(string.Format("O código de barras {0} não foi encontrado.", requestItem.CodigoBarra.Trim()));
                                        return result;
                                    }

                                    // PRODUTO, COR_PRODUTO and TAMANHO are taken from the barcode
                                    // row. QTDE truncates the quantity toward zero, so 2.7 becomes
                                    // 2. PRECO_LIQUIDO takes the gross price, and DESCONTO_ITEM
                                    // holds the discount separately.
                                    context.LOJA_PEDIDO_PRODUTO.Add(new LOJA_PEDIDO_PRODUTO()
                                    {
                                        CODIGO_FILIAL_ORIGEM = codigoFilial,
                                        PEDIDO = requestId,
                                        ITEM = item,
                                        CODIGO_BARRA = requestItem.CodigoBarra,
                                        PRODUTO = produtoBarra.PRODUTO,
                                        COR_PRODUTO = produtoBarra.COR_PRODUTO,
                                        TAMANHO = (short)produtoBarra.TAMANHO,
                                        QTDE = (int)requestItem.QtdeLiquidaItem,
                                        PRECO_LIQUIDO = requestItem.PrecoBrutoItem,
                                        DESCONTO_ITEM = requestItem.DescontoItem,
                                        CANCELADO = false,
                                        ID_VENDEDOR = 1,
                                        INDICA_ITEM_ECOMMERCE = requestItem.IndicaItemEcommerce,
                                        DATA_PARA_TRANSFERENCIA = DateTime.Now
                                    });

                                    item++;
                                }

                                // Payments are optional; a null list stages no payment rows.
                                // PARCELA is the instalment number padded to two digits, so 3
                                // becomes "03". TIPO_PGTO is mapped through
                                // GetPriviNiaPaymentType, and a null Valor is stored as 0.
                                if (request.LjvPedidoPgtoList != null)
                                {
                                    foreach (var requestPayment in request.LjvPedidoPgtoList)
                                    {
                                        context.LOJA_PEDIDO_PGTO.Add(new LOJA_PEDIDO_PGTO()
                                        {
                                            CODIGO_FILIAL_ORIGEM = codigoFilial,
                                            PEDIDO = requestId,
                                            PARCELA = requestPayment.Parcela.ToString().PadLeft(2, '0'),
                                            TIPO_PGTO = GetPriviNiaPaymentType(requestPayment.LxIdTipoPgto),
                                            VALOR = requestPayment.Valor.GetValueOrDefault(),
                                            VENCIMENTO = requestPayment.Vencimento,
                                            PARCELAS_CARTAO = requestPayment.ParcelasCartao,
                                            DATA_PARA_TRANSFERENCIA = DateTime.Now
                                        });
                                    }
                                }

                                // The caller's request object is updated and returned. IdPedido is
                                // cleared to Guid.Empty and NumeroPedido becomes the pre-sale
                                // sequence. Both quantity totals get the computed quantity, and
                                // both value totals get the same computed value, because the
                                // header carries no order-level discount.
                                request.IdPedido = Guid.Empty;
                                request.NumeroPedido = preSaleid;
                                request.QtdeEntregarTotal = qtdeTotal;
                                request.QtdeLiquidaTotal = qtdeTotal;
                                request.ValorTotalBruto = valorTotal;
                                request.ValorTotalLiquido = valorTotal;

                                result.LjvPedidoList.Add(request);
                            }

                            // A final SaveChanges writes every staged header, seller, item and
                            // payment row. Complete then lets the scope commit on dispose.
                            context.SaveChanges();

                            transactionScope.Complete();
                        }
                    }
                }
                else
                {
                    // The business-layer branch requires the master database file to exist and be
                    // non-empty before any order is touched.
                    if (!File.Exists(fileMasterTerminal) || fiDatabaseFile.Length == 0)
                    {
                        result.Resultado = false;
                        result.MensagemErro.Add("O banco de dados do terminal mestre não foi encontrado.");
                        return result;
                    }

                    OmniServiceBase.OpenConnection();
                    foreach (var request in requests)
                    {
                        // Each request gets a fresh business object. Start(true) runs before the
                        // request's properties are copied in, so the copy is applied to an
                        // initialised object.
                        var requestBusiness = new Beltaro.OmniPOS.Request.Business.LjvPedido();

                        requestBusiness.Start(true);
                        requestBusiness.CopyPropertiesFrom(request, true);

                        // On success, the business object's state is copied back so values set
                        // during the save reach the caller. A false return with SaveException set
                        // aborts the rest of the batch through the outer catch. A false return
                        // without an exception only leaves that request out of LjvPedidoList and
                        // moves on.
                        if (requestBusiness.SaveRequest(false, true, false, LxStatusPedidoEnum.WithoutCPF))
                        {
                            request.CopyPropertiesFrom(requestBusiness, true);
                            result.LjvPedidoList.Add(request);
                        }
                        else if (requestBusiness.SaveException != null)
                            throw requestBusiness.SaveException;
                    }
                }
            }
            catch (Exception exc)
            {
                result.Resultado = false;
                // When the exception's HResult equals this value, a question about sales in
                // LOJA_VENDA is added before the messages from GetExceptionMessages.
                if (exc.HResult == -2146233079)
                {
                    result.MensagemErro.Add("Existem vendas em LOJA_VENDA?");
                }
                result.MensagemErro.AddRange(exc.GetExceptionMessages());
            }

            return result;
        }

        #endregion

        #region Public

        #region Terminal Master

        /// <summary>
        /// Returns the orders whose IdPedido equals requestId from this terminal's database, each
        /// copied into a fresh LjvPedido. No match gives an empty list with Resultado still true.
        /// Unlike most endpoints here, it neither checks MasterTerminal nor forwards the call.
        /// </summary>
        [HttpGet]
        public LjvPedidoResult GetLjvPedido(Guid requestId)
        {
            var result = new LjvPedidoResult
            {
                Resultado = true,
                LjvPedidoList = new List<LjvPedido>(),
                MensagemErro = new List<string>()
            };

            string fileMasterTerminal = OmniConfiguration.DatabaseFile;
            FileInfo fiDatabaseFile = new FileInfo(fileMasterTerminal);

            // A zero-length file is treated the same as a missing one. The check runs before
            // OpenConnection, so no connection is attempted when the store is absent.
            if (!File.Exists(fileMasterTerminal) || fiDatabaseFile.Length == 0)
            {
                result.Resultado = false;
                result.MensagemErro.Add("O banco de dados do terminal mestre não foi encontrado.");
                return result;
            }

            // OpenConnection sits outside the try block, so a failure to open propagates to the
            // caller instead of becoming MensagemErro.
            OmniServiceBase.OpenConnection();
            try
            {
                foreach (var item in ModelBase<LjvPedidoModel>.Query<Beltaro.OmniPOS.Request.Business.LjvPedido>(request => request.IdPedido == requestId))
                {
                    var ljvPedido = new LjvPedido();

                    ljvPedido.CopyPropertiesFrom(item, true);
                    result.LjvPedidoList.Add(ljvPedido);
                }
            }
            catch (Exception exc)
            {
                result.Resultado = false;
                // On failure, MensagemErro is replaced by the exception messages rather than
                // appended to.
                result.MensagemErro = exc.GetExceptionMessages();
            }

            return result;
        }

        /// <summary>
        /// Public entry point that delegates straight to AddClienteVarejo; no terminal role or
        /// database file check happens here.
        /// </summary>
        [HttpPost]
        public LjvClienteVarejoResult IncluirClienteVarejo(LjvClienteVarejo cliente)
        {
            return AddClienteVarejo(cliente);
        }

        /// <summary>
        /// Public entry point that delegates straight to UpdateClienteVarejo, with the same result
        /// shape as the insert.
        /// </summary>
        [HttpPost]
        public LjvClienteVarejoResult AlterarClienteVarejo(LjvClienteVarejo cliente)
        {
            return UpdateClienteVarejo(cliente);
        }

        /// <summary>
        /// Both query parameters are optional. BuscarClienteVarejo decides their precedence, and
        /// CPF_CGC wins when both are given.
        /// </summary>
        [HttpGet]
        public LjvClienteVarejoResult GetClienteVarejo(string CPF_CGC = null, string ClienteVarejo = null)
        {
            return BuscarClienteVarejo(CPF_CGC, ClienteVarejo);
        }

        /// <summary>
        /// Sets LxStatusPedido on the order with the given id and saves it. Status 0 does nothing
        /// and still reports success. An unknown id is also reported as success with nothing
        /// changed. LjvPedidoList is never assigned in this result.
        /// </summary>
        [HttpGet]
        public LjvPedidoResult SetLjvPedidoStatus(Guid requestId, byte status)
        {
            var result = new LjvPedidoResult
            {
                Resultado = true,
                MensagemErro = new List<string>()
            };

            string fileMasterTerminal = OmniConfiguration.DatabaseFile;
            FileInfo fiDatabaseFile = new FileInfo(fileMasterTerminal);

            if (!File.Exists(fileMasterTerminal) || fiDatabaseFile.Length == 0)
            {
                result.Resultado = false;
                result.MensagemErro.Add("O banco de dados do terminal mestre não foi encontrado.");
                return result;
            }

            OmniServiceBase.OpenConnection();
            try
            {
                // Zero skips the lookup entirely, so it cannot be used to reset an order to status
                // 0.
                if (status > 0)
                {
                    var request = ModelBase<LjvPedidoModel>.Query<Beltaro.OmniPOS.Request.Business.LjvPedido>(it => it.IdPedido == requestId).FirstOrDefault();
                    if (request != null)
                    {
                        // The status byte is stored as given, without a range check. SaveSingle
                        // persists this one order.
                        request.LxStatusPedido = status;
                        request.SaveSingle();
                    }
                }
            }
            catch (Exception exc)
            {
                result.Resultado = false;
                result.MensagemErro = exc.GetExceptionMessages();
            }

            return result;
        }

        /// <summary>
        /// On the master terminal, the pre-sale is typed PreVenda and written through
        /// SubmitLjvPedido as a one-element batch. On other terminals, the object is sent unchanged
        /// through RequestClient.SubmitPreSale to the primary bus address. The file check and
        /// OpenConnection here run before SubmitLjvPedido, whichever storage branch it takes.
        /// </summary>
        [HttpPost]
        public LjvPedidoResult SubmitPreSale(LjvPedido preSale)
        {
            if (OmniConfiguration.MasterTerminal)
            {
                string fileMasterTerminal = OmniConfiguration.DatabaseFile;
                FileInfo fiDatabaseFile = new FileInfo(fileMasterTerminal);

                if (!File.Exists(fileMasterTerminal) || fiDatabaseFile.Length == 0)
                {
                    LjvPedidoResult result = new LjvPedidoResult();
                    result.Resultado = false;
                    result.MensagemErro = new List<string>();
                    result.MensagemErro.Add("O banco de dados do terminal mestre não foi encontrado.");
                    return result;
                }

                OmniServiceBase.OpenConnection();

                // The type is set on the caller's object before submission, so the business-layer
                // save and the returned object both carry PreVenda.
                preSale.LxTipoPedido = (byte)LxTipoPedidoEnum.PreVenda;

                return SubmitLjvPedido(new List<LjvPedido>() { preSale });
            }
            else
            {
                // The client is created per call from OmniConfiguration's bus address, user,
                // password and app id, and it is disposed when the call returns.
                using (var requestClient = new RequestClient(OmniConfiguration.UxPrimaryBus, OmniConfiguration.UxUserName,
                                                   OmniConfiguration.UxPassword, OmniConfiguration.UxAppId))
                {
                    return requestClient.SubmitPreSale(preSale);
                }
            }
        }

        /// <summary>
        /// Follows the same routing as SubmitPreSale, but types the order as ListaDesejos before
        /// the batch write.
        /// </summary>
        [HttpPost]
        public LjvPedidoResult SubmitWishList(LjvPedido wishList)
        {
            if (OmniConfiguration.MasterTerminal)
            {
                string fileMasterTerminal = OmniConfiguration.DatabaseFile;
                FileInfo fiDatabaseFile = new FileInfo(fileMasterTerminal);

                if (!File.Exists(fileMasterTerminal) || fiDatabaseFile.Length == 0)
                {
                    LjvPedidoResult result = new LjvPedidoResult();
                    result.Resultado = false;
                    result.MensagemErro = new List<string>();
                    result.MensagemErro.Add("O banco de dados do terminal mestre não foi encontrado.");
                    return result;
                }

                OmniServiceBase.OpenConnection();

                wishList.LxTipoPedido = (byte)LxTipoPedidoEnum.ListaDesejos;

                return SubmitLjvPedido(new List<LjvPedido>() { wishList });
            }
            else
            {
                using (var requestClient = new RequestClient(OmniConfiguration.UxPrimaryBus, OmniConfiguration.UxUserName,
                                                   OmniConfiguration.UxPassword, OmniConfiguration.UxAppId))
                {
                    return requestClient.SubmitWishList(wishList);
                }
            }
        }

        /// <summary>
        /// Follows the same routing as SubmitPreSale, but types the order as Ecommerce before the
        /// batch write.
        /// </summary>
        [HttpPost]
        public LjvPedidoResult SubmitEcommerce(LjvPedido request)
        {
            if (OmniConfiguration.MasterTerminal)
            {
                string fileMasterTerminal = OmniConfiguration.DatabaseFile;
                FileInfo fiDatabaseFile = new FileInfo(fileMasterTerminal);

                if (!File.Exists(fileMasterTerminal) || fiDatabaseFile.Length == 0)
                {
                    LjvPedidoResult result = new LjvPedidoResult();
                    result.Resultado = false;
                    result.MensagemErro = new List<string>();
                    result.MensagemErro.Add("O banco de dados do terminal mestre não foi encontrado.");
                    return result;
                }

                OmniServiceBase.OpenConnection();

                request.LxTipoPedido = (byte)LxTipoPedidoEnum.Ecommerce;

                return SubmitLjvPedido(new List<LjvPedido>() { request });
            }
            else
            {
                using (var requestClient = new RequestClient(OmniConfiguration.UxPrimaryBus, OmniConfiguration.UxUserName,
                                                   OmniConfiguration.UxPassword, OmniConfiguration.UxAppId))
                {
                    return requestClient.SubmitEcommerce(request);
                }
            }
        }

        /// <summary>
        /// Lists pre-sales from this terminal's own database without checking MasterTerminal,
        /// passing getOms and the status filter through to EnumLjvPedido. The file check is
        /// repeated inside EnumLjvPedido, so the second one only matters if the file disappears in
        /// between.
        /// </summary>
        [HttpGet]
        public LjvPedidoResult EnumPreSale(int storeId, DateTime startDate, DateTime finishDate, int customerId, string statusFilter = null, bool getOms = false)
        {
            string fileMasterTerminal = OmniConfiguration.DatabaseFile;
            FileInfo fiDatabaseFile = new FileInfo(fileMasterTerminal);

            if (!File.Exists(fileMasterTerminal) || fiDatabaseFile.Length == 0)
            {
                LjvPedidoResult result = new LjvPedidoResult();
                result.Resultado = false;
                result.MensagemErro = new List<string>();
                result.MensagemErro.Add("O banco de dados do terminal mestre não foi encontrado.");
                return result;
            }

            OmniServiceBase.OpenConnection();

            return EnumLjvPedido((byte)LxTipoPedidoEnum.PreVenda, storeId, startDate, finishDate, customerId, statusFilter, getOms);
        }

        /// <summary>
        /// Reads LjvListaPedido rows of one order type within an inclusive date range, optionally
        /// widened for OMS, then narrows them by status. Each row is expanded into an LjvPedido
        /// with its sellers attached. Errors are prefixed with this terminal's id so merged results
        /// stay traceable.
        /// </summary>
        LjvPedidoResult EnumLjvPedido(byte requestType, int storeId, DateTime startDate, DateTime finishDate, int customerId, string statusFilter = null, bool getOms = false)
        {
            var result = new LjvPedidoResult
            {
                Resultado = true,
                LjvPedidoList = new List<LjvPedido>(),
                MensagemErro = new List<string>()
            };

            string fileMasterTerminal = OmniConfiguration.DatabaseFile;
            FileInfo fiDatabaseFile = new FileInfo(fileMasterTerminal);

            if (!File.Exists(fileMasterTerminal) || fiDatabaseFile.Length == 0)
            {
                result.Resultado = false;
                result.MensagemErro.Add("O banco de dados do terminal mestre não foi encontrado.");
                return result;
            }

            OmniServiceBase.OpenConnection();
            try
            {
                ObservableCollection<Beltaro.OmniPOS.Request.Business.LjvListaPedido> ljvListaPedidoList = null;
                // With getOms, two queries are merged. The first takes the requested type or
                // Ecommerce, keeping Ecommerce-origin orders of any date and other origins only
                // inside the range. The second takes OMS or Ecommerce types, keeping
                // ListaDesejo-origin orders of any date and others only inside the range.
                if (getOms)
                {
                    var newList = new List<Beltaro.OmniPOS.Request.Business.LjvListaPedido>();
                    newList = ModelBase<LjvListaPedidoModel>.Query<Beltaro.OmniPOS.Request.Business.LjvListaPedido>(it =>
                            ((byte)it.LxTipoPedido == requestType || (byte)it.LxTipoPedido == (int)LxTipoPedidoEnum.Ecommerce) && ((int)it.LxPedidoOrigem == (int)OmniPOS.LxPedidoOrigemEnum.Ecommerce || 
                            (int)it.LxPedidoOrigem != (int)OmniPOS.LxPedidoOrigemEnum.Ecommerce && it.DataPedido >= startDate && it.DataPedido <= finishDate)).ToList();
                    newList.AddRange(ModelBase<LjvListaPedidoModel>.Query<Beltaro.OmniPOS.Request.Business.LjvListaPedido>(it =>
                            ((byte)it.LxTipoPedido == (int)LxTipoPedidoEnum.OMS || (byte)it.LxTipoPedido == (int)LxTipoPedidoEnum.Ecommerce) &&  
                            ((int)it.LxPedidoOrigem == (int)OmniPOS.LxPedidoOrigemEnum.ListaDesejo || it.DataPedido >= startDate && it.DataPedido <= finishDate)).ToList()); ;
                    // GroupBy keeps the first row per IdPedido in encounter order. An order
                    // returned by both queries therefore keeps its row from the first query.
                    ljvListaPedidoList = new ObservableCollection<Beltaro.OmniPOS.Request.Business.LjvListaPedido>(newList.GroupBy(it => it.IdPedido).Select(g => g.First()));
                } 
                else
                {
                    // Without getOms, only the exact type and the inclusive date range apply,
                    // compared against DataPedido including any time part.
                    ljvListaPedidoList = new ObservableCollection<Beltaro.OmniPOS.Request.Business.LjvListaPedido>(ModelBase<LjvListaPedidoModel>.Query<Beltaro.OmniPOS.Request.Business.LjvListaPedido>(it => (byte)it.LxTipoPedido == requestType && it.DataPedido >= startDate && it.DataPedido <= finishDate));
                }

                // The status test is a substring check on the filter text rather than a parsed
                // list. With "1,12", statuses 1, 2 and 12 all pass, because each one's digits
                // occur in the text. A null filter keeps every row.
                if (statusFilter != null)
                {
                    ljvListaPedidoList = new ObservableCollection<Beltaro.OmniPOS.Request.Business.LjvListaPedido>(ljvListaPedidoList.Where(it => statusFilter.Contains(it.LxStatusPedido.ToString())).ToList());
                }

                foreach (var request in ljvListaPedidoList)
                {
                    var ljvPedido = new LjvPedido();
                    var ljvPedidoVendedorList = new List<LjvPedidoVendedor>();

                    // Sellers are fetched by IdPedido with one query per order and copied into
                    // client-side LjvPedidoVendedor objects.
                    foreach(var it in ModelBase<LjvPedidoVendedorModel>.Query<Beltaro.OmniPOS.Request.Business.LjvPedidoVendedor>(it => it.IdPedido == request.IdPedido).ToList())
                    {
                        var ljvPedidoVendedor = new LjvPedidoVendedor();
                        ljvPedidoVendedor.CopyPropertiesFrom(it);
                        ljvPedidoVendedorList.Add(ljvPedidoVendedor);
                    }

                    ljvPedido.LjvPedidoVendedorList = ljvPedidoVendedorList;

                    // The list row's properties are copied onto the same LjvPedido that already
                    // holds the seller list.
                    ljvPedido.CopyPropertiesFrom(request, true);

                    result.LjvPedidoList.Add(ljvPedido);
                }
            }
            catch (Exception exc)
            {
                // Each message is prefixed with "T:" and this terminal's id. EnumAllPreSales joins
                // remote MensagemErro lists, and the prefix keeps each message tied to its
                // terminal.
                result.Resultado = false;
                foreach (var msg in exc.GetExceptionMessages())
                {
                    result.MensagemErro.Add("T:" + OmniConfiguration.TerminalId + " - " + msg);
                }
            }

            return result;
        }

        /// <summary>
        /// Collects pre-sales from every active terminal other than this one that has an IP
        /// address, calling each terminal over HTTP. Ids in the comma-separated
        /// terminalsIdUnchecked get a zero-count entry and are skipped. Unreachable terminals get a
        /// failure entry. Reachable ones add their orders plus a tally of count, messages and
        /// outcome. This terminal's own orders are not queried.
        /// </summary>
        [HttpGet]
        public LjvPedidoResult EnumAllPreSales(int storeId, DateTime startDate, DateTime finishDate, int customerId, string statusFilter = null, string terminalsIdUnchecked = null, bool getOms = false)
        {
            var result = new LjvPedidoResult
            {
                Resultado = true,
                LjvPedidoList = new List<LjvPedido>(),
                MensagemErro = new List<string>(),
                PedidoTotalizador = new List<PedidoTerminalTotal>()
            };

            OmniServiceBase.OpenConnection();

            try
            {
                // The filter keeps terminals that are not inactive, are not this terminal, and
                // have an IpTerminal that is neither empty nor null.
                var terminais = ModelBase<LjvTerminalModel>.Query<LjvTerminal>(it => it.Inativo == false 
                                                && it.IdTerminal != OmniConfiguration.TerminalId
                                                && it.IpTerminal != "" && it.IpTerminal != null);

                // Only a null query result produces the no-terminals message. An empty collection
                // skips the loop and returns success with empty lists.
                if (terminais == null)
                {
                    result = new LjvPedidoResult
                    {
                        Resultado = false,
                        LjvPedidoList = new List<LjvPedido>(),
                        MensagemErro = new List<string> { "Não há terminais disponíveis para consulta."},
                        PedidoTotalizador = new List<PedidoTerminalTotal>()
                    };

                    return result;
                }

                var hostBase = String.Empty;

                foreach (var terminal in terminais)
                {
                    // The exclusion string is split again for every terminal. Ids are compared as
                    // text, so "3" matches terminal 3 but " 3" with a leading space does not.
                    if (terminalsIdUnchecked != null)
                    {
                        string[] lstTerminais = terminalsIdUnchecked.Split(',');

                        if (lstTerminais.Contains(terminal.IdTerminal.ToString()))
                        {
                            result.PedidoTotalizador.Add(new PedidoTerminalTotal
                            {
                                IdTerminal = terminal.IdTerminal,
                                CodTerminal = terminal.CodTerminal,
                                DescTerminal = terminal.DescTerminal,
                                QtdPedidos = 0,
                                MensagemErro = "Terminal não selecionado",
                                Resultado = true
                            });

                            continue;
                        }
                    }
                    // The address is built from the terminal's IpTerminal and the
                    // LOCAL_CLIENT_PORTA parameter, which falls back to the value given in the
                    // call when unset.
                    hostBase = "http://" + terminal.IpTerminal + ":" + Beltaro.OmniPOS.Base.Business.Parameter.GetParameter<string>("LOCAL_CLIENT_PORTA", "1979", true);
                    using (var requestClient = new RequestClient(hostBase, OmniConfiguration.UxUserName, OmniConfiguration.UxPassword, OmniConfiguration.UxAppId))
                    {
                        // A CheckService result of DateTime.MinValue is treated as unreachable.
                        // The terminal is recorded with Resultado false and no remote listing is
                        // requested.
                        var ping = requestClient.CheckService(hostBase);
                        if (ping == DateTime.MinValue)
                        {
                            result.PedidoTotalizador.Add(new PedidoTerminalTotal
                            {
                                IdTerminal = terminal.IdTerminal,
                                CodTerminal = terminal.CodTerminal,
                                DescTerminal = terminal.DescTerminal,
                                QtdPedidos = 0,
                                MensagemErro = "Terminal indisponível",
                                Resultado = false
                            });

                            continue;
                        }
                        
                        // The status filter string is converted to integers for the remote call. A
                        // non-numeric entry makes int.Parse throw, which ends the loop through the
                        // outer catch. MensagemErro is then replaced, but the orders and tallies
                        // gathered so far are kept.
                        var statusFilterList = new List<int>();

                        if (!statusFilter.IsNullOrEmpty())
                        {
                            var lista = statusFilter.Split(',');
                            foreach (var item in lista)
                            {
                                statusFilterList.Add(int.Parse(item));
                            }
                        }

                        // Every terminal receives the same parameters. Its orders are appended to
                        // the merged list only when the returned list is non-empty.
                        var tResult = requestClient.EnumPreSale(storeId, startDate, finishDate, customerId, statusFilterList, getOms);
                        
                        if (tResult != null && tResult.LjvPedidoList != null && tResult.LjvPedidoList.Count > 0)
                        {
                            result.LjvPedidoList.AddRange(tResult.LjvPedidoList);
                        }

                        // Each reached terminal gets one tally entry. QtdPedidos is the returned
                        // count, or 0 without a list. The remote messages are joined with CRLF,
                        // and the remote Resultado is reported as is.
                        result.PedidoTotalizador.Add(new PedidoTerminalTotal
                        {
                            IdTerminal = terminal.IdTerminal,
                            CodTerminal = terminal.CodTerminal,
                            DescTerminal = terminal.DescTerminal,
                            QtdPedidos = tResult != null && tResult.LjvPedidoList != null ? tResult.LjvPedidoList.Count() : 0,
                            MensagemErro = string.Join("\r\n", tResult.MensagemErro),
                            Resultado = tResult.Resultado
                        });
                    }
                }

                terminais = null;
            }
            catch (Exception exc)
            {
                result.Resultado = false;
                result.MensagemErro = exc.GetExceptionMessages();
            }

            return result;
        }

        /// <summary>
        /// On the master, wish lists are listed from the local database through EnumLjvPedido
        /// without the OMS widening. On other terminals, they are fetched from the primary bus with
        /// the status filter converted to integers.
        /// </summary>
        [HttpGet]
        public LjvPedidoResult EnumWishList(int storeId, DateTime startDate, DateTime finishDate, int customerId, string statusFilter = null)
        {
            if (OmniConfiguration.MasterTerminal)
            {
                string fileMasterTerminal = OmniConfiguration.DatabaseFile;
                FileInfo fiDatabaseFile = new FileInfo(fileMasterTerminal);

                if (!File.Exists(fileMasterTerminal) || fiDatabaseFile.Length == 0)
                {
                    LjvPedidoResult result = new LjvPedidoResult();
                    result.Resultado = false;
                    result.MensagemErro = new List<string>();
                    result.MensagemErro.Add("O banco de dados do terminal mestre não foi encontrado.");
                    return result;
                }

                OmniServiceBase.OpenConnection();

                return EnumLjvPedido((byte)LxTipoPedidoEnum.ListaDesejos, storeId, startDate, finishDate, customerId, statusFilter);
            }
            else
            {
                using (var requestClient = new RequestClient(OmniConfiguration.UxPrimaryBus, OmniConfiguration.UxUserName,
                                                   OmniConfiguration.UxPassword, OmniConfiguration.UxAppId))
                {
                    // A null or whitespace filter sends an empty list. Each comma-separated part
                    // must parse as an int: "1, 2" works because int.Parse accepts surrounding
                    // spaces, while "1,,2" throws on the empty part.
                    var statusFilterList = new List<int>();
                    if (!string.IsNullOrWhiteSpace(statusFilter))
                    {
                        var lista = statusFilter.Split(',');
                        foreach (var item in lista)
                        {
                            statusFilterList.Add(int.Parse(item));
                        }
                    }

                    return requestClient.EnumWishList(storeId, startDate, finishDate, customerId, statusFilterList);
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as EnumWishList for the Ecommerce type: a local listing on the
        /// master and a bus call elsewhere.
        /// </summary>
        [HttpGet]
        public LjvPedidoResult EnumEcommerce(int storeId, DateTime startDate, DateTime finishDate, int customerId, string statusFilter = null)
        {
            if (OmniConfiguration.MasterTerminal)
            {
                string fileMasterTerminal = OmniConfiguration.DatabaseFile;
                FileInfo fiDatabaseFile = new FileInfo(fileMasterTerminal);

                if (!File.Exists(fileMasterTerminal) || fiDatabaseFile.Length == 0)
                {
                    LjvPedidoResult result = new LjvPedidoResult();
                    result.Resultado = false;
                    result.MensagemErro = new List<string>();
                    result.MensagemErro.Add("O banco de dados do terminal mestre não foi encontrado.");
                    return result;
                }

                OmniServiceBase.OpenConnection();

                return EnumLjvPedido((byte)LxTipoPedidoEnum.Ecommerce, storeId, startDate, finishDate, customerId, statusFilter);
            }
            else
            {
                using (var requestClient = new RequestClient(OmniConfiguration.UxPrimaryBus, OmniConfiguration.UxUserName,
                                                   OmniConfiguration.UxPassword, OmniConfiguration.UxAppId))
                {
                    var statusFilterList = new List<int>();
                    if (!string.IsNullOrWhiteSpace(statusFilter))
                    {
                        var lista = statusFilter.Split(',');
                        foreach (var item in lista)
                        {
                            statusFilterList.Add(int.Parse(item));
                        }
                    }

                    return requestClient.EnumEcommerce(storeId, startDate, finishDate, customerId, statusFilterList);
                }
            }
        }

        /// <summary>
        /// Counts orders of any type by building the full EnumLjvPedido listing and taking its
        /// size, seller queries included. Non-master terminals ask the primary bus for the count
        /// instead.
        /// </summary>
        [HttpGet]
        public CountResult GetLjvPedidoCount(byte requestType, int storeId, DateTime startDate, DateTime finishDate, int customerId, string statusFilter = null)
        {
            if (OmniConfiguration.MasterTerminal)
            {
                string fileMasterTerminal = OmniConfiguration.DatabaseFile;
                FileInfo fiDatabaseFile = new FileInfo(fileMasterTerminal);

                if (!File.Exists(fileMasterTerminal) || fiDatabaseFile.Length == 0)
                {
                    var result = new CountResult();
                    result.Resultado = false;
                    result.MensagemErro = new List<string>();
                    result.MensagemErro.Add("O banco de dados do terminal mestre não foi encontrado.");
                    return result;
                }

                OmniServiceBase.OpenConnection();

                var response = EnumLjvPedido(requestType, storeId, startDate, finishDate, customerId, statusFilter);

                var countResult = new CountResult
                {
                    Resultado = response.Resultado,
                    MensagemErro = response.MensagemErro,
                    Total = 0
                };

                // A failed listing returns Total 0 with the listing's messages, which carry the
                // terminal prefix.
                if (!response.Resultado)
                {
                    return countResult;
                }

                // For example, a listing with five surviving orders after status filtering gives
                // Total 5.
                countResult.Total = response.LjvPedidoList.Count;

                return countResult;
            }
            else
            {
                using (var requestClient = new RequestClient(OmniConfiguration.UxPrimaryBus, OmniConfiguration.UxUserName,
                                                   OmniConfiguration.UxPassword, OmniConfiguration.UxAppId))
                {
                    var statusFilterList = new List<int>();
                    if (!string.IsNullOrWhiteSpace(statusFilter))
                    {
                        var lista = statusFilter.Split(',');
                        foreach (var item in lista)
                        {
                            statusFilterList.Add(int.Parse(item));
                        }
                    }

                    return requestClient.GetLjvPedidoCount(requestType, storeId, startDate, finishDate, customerId, statusFilterList);
                }
            }
        }

        /// <summary>
        /// Master terminals delegate to GetLjvPedidoCount with the PreVenda type, which repeats the
        /// file check and OpenConnection. Other terminals call the bus-side pre-sale count
        /// directly.
        /// </summary>
        [HttpGet]
        public CountResult GetPreSaleCount(int storeId, DateTime startDate, DateTime finishDate, int customerId, string statusFilter = null)
        {
            if (OmniConfiguration.MasterTerminal)
            {
                string fileMasterTerminal = OmniConfiguration.DatabaseFile;
                FileInfo fiDatabaseFile = new FileInfo(fileMasterTerminal);

                if (!File.Exists(fileMasterTerminal) || fiDatabaseFile.Length == 0)
                {
                    var result = new CountResult();
                    result.Resultado = false;
                    result.MensagemErro = new List<string>();
                    result.MensagemErro.Add("O banco de dados do terminal mestre não foi encontrado.");
                    return result;
                }

                OmniServiceBase.OpenConnection();

                return GetLjvPedidoCount((byte)LxTipoPedidoEnum.PreVenda, storeId, startDate, finishDate, customerId, statusFilter);
            }
            else
            {
                using (var requestClient = new RequestClient(OmniConfiguration.UxPrimaryBus, OmniConfiguration.UxUserName,
                                                   OmniConfiguration.UxPassword, OmniConfiguration.UxAppId))
                {
                    var statusFilterList = new List<int>();
                    if (!string.IsNullOrWhiteSpace(statusFilter))
                    {
                        var lista = statusFilter.Split(',');
                        foreach (var item in lista)
                        {
                            statusFilterList.Add(int.Parse(item));
                        }
                    }

                    return requestClient.GetPreSaleCount(storeId, startDate, finishDate, customerId, statusFilterList);
                }
            }
        }

        /// <summary>
        /// Same structure as GetPreSaleCount, using the ListaDesejos type locally and the bus-side
        /// wish list count elsewhere.
        /// </summary>
        [HttpGet]
        public CountResult GetWishListCount(int storeId, DateTime startDate, DateTime finishDate, int customerId, string statusFilter = null)
        {
            if (OmniConfiguration.MasterTerminal)
            {
                string fileMasterTerminal = OmniConfiguration.DatabaseFile;
                FileInfo fiDatabaseFile = new FileInfo(fileMasterTerminal);

                if (!File.Exists(fileMasterTerminal) || fiDatabaseFile.Length == 0)
                {
                    var result = new CountResult();
                    result.Resultado = false;
                    result.MensagemErro = new List<string>();
                    result.MensagemErro.Add("O banco de dados do terminal mestre não foi encontrado.");
                    return result;
                }

                OmniServiceBase.OpenConnection();

                return GetLjvPedidoCount((byte)LxTipoPedidoEnum.ListaDesejos, storeId, startDate, finishDate, customerId, statusFilter);
            }
            else
            {
                using (var requestClient = new RequestClient(OmniConfiguration.UxPrimaryBus, OmniConfiguration.UxUserName,
                                                   OmniConfiguration.UxPassword, OmniConfiguration.UxAppId))
                {
                    var statusFilterList = new List<int>();
                    if (!string.IsNullOrWhiteSpace(statusFilter))
                    {
                        var lista = statusFilter.Split(',');
                        foreach (var item in lista)
                        {
                            statusFilterList.Add(int.Parse(item));
                        }
                    }

                    return requestClient.GetWishListCount(storeId, startDate, finishDate, customerId, statusFilterList);
                }
            }
        }

        /// <summary>
        /// Same structure as GetPreSaleCount, using the Ecommerce type locally and the bus-side
        /// e-commerce count elsewhere.
        /// </summary>
        [HttpGet]
        public CountResult GetEcommerceCount(int storeId, DateTime startDate, DateTime finishDate, int customerId, string statusFilter = null)
        {
            if (OmniConfiguration.MasterTerminal)
            {
                string fileMasterTerminal = OmniConfiguration.DatabaseFile;
                FileInfo fiDatabaseFile = new FileInfo(fileMasterTerminal);

                if (!File.Exists(fileMasterTerminal) || fiDatabaseFile.Length == 0)
                {
                    var result = new CountResult();
                    result.Resultado = false;
                    result.MensagemErro = new List<string>();
                    result.MensagemErro.Add("O banco de dados do terminal mestre não foi encontrado.");
                    return result;
                }

                OmniServiceBase.OpenConnection();

                return GetLjvPedidoCount((byte)LxTipoPedidoEnum.Ecommerce, storeId, startDate, finishDate, customerId, statusFilter);
            }
            else
            {
                using (var requestClient = new RequestClient(OmniConfiguration.UxPrimaryBus, OmniConfiguration.UxUserName,
                                                   OmniConfiguration.UxPassword, OmniConfiguration.UxAppId))
                {
                    var statusFilterList = new List<int>();
                    if (!string.IsNullOrWhiteSpace(statusFilter))
                    {
                        var lista = statusFilter.Split(',');
                        foreach (var item in lista)
                        {
                            statusFilterList.Add(int.Parse(item));
                        }
                    }

                    return requestClient.GetEcommerceCount(storeId, startDate, finishDate, customerId, statusFilterList);
                }
            }
        }

        /// <summary>
        /// Maps a list of order ids to their numbers and types. The join keeps only orders whose
        /// IdPedido is in requestIdList, so unknown ids are left out without an error. An id listed
        /// twice yields its order twice.
        /// </summary>
        [HttpPost]
        public EnumRequestNumbersResult EnumRequestNumbers(List<Guid> requestIdList)
        {
            if (OmniConfiguration.MasterTerminal)
            {
                var result = new EnumRequestNumbersResult
                {
                    Resultado = true,
                    MensagemErro = new List<string>()
                };

                string fileMasterTerminal = OmniConfiguration.DatabaseFile;
                FileInfo fiDatabaseFile = new FileInfo(fileMasterTerminal);

                if (!File.Exists(fileMasterTerminal) || fiDatabaseFile.Length == 0)
                {
                    result.Resultado = false;
                    result.MensagemErro.Add("O banco de dados do terminal mestre não foi encontrado.");
                    return result;
                }

                OmniServiceBase.OpenConnection();
                try
                {
                    result.RequestNumberList = ModelBase<LjvPedidoModel>.Query<Beltaro.OmniPOS.Request.Business.LjvPedido>()
                        .Join(requestIdList, request => request.IdPedido, requestId => requestId, (request, requestId) => request)
                        .Select(item => new RequestNumber
                        {
                            IdPedido = item.IdPedido,
                            NumeroPedido = item.NumeroPedido,
                            LxTipoPedido = item.LxTipoPedido
                        }).ToList();
                }
                catch (Exception exc)
                {
                    // On failure, RequestNumberList is not assigned and MensagemErro is replaced
                    // by the exception messages.
                    result.Resultado = false;
                    result.MensagemErro = exc.GetExceptionMessages();
                }

                return result;
            }
            else
            {
                using (var requestClient = new RequestClient(OmniConfiguration.UxPrimaryBus, OmniConfiguration.UxUserName,
                                                   OmniConfiguration.UxPassword, OmniConfiguration.UxAppId))
                {
                    return requestClient.EnumRequestNumbers(requestIdList);
                }
            }
        }

        /// <summary>
        /// Finds orders by NumeroPedido and IdLoja, optionally narrowed by type and exact date in
        /// the query, then by status in memory. Non-master terminals forward the call with the
        /// filter parsed into integers.
        /// </summary>
        [HttpGet]
        public LjvPedidoResult GetLjvPedidoByNumber(string requestNumber, int storeId, byte? requestType = null, DateTime? date = null, string statusFilter = null)
        {
            if (OmniConfiguration.MasterTerminal)
            {
                var result = new LjvPedidoResult
                {
                    Resultado = true,
                    MensagemErro = new List<string>(),
                    LjvPedidoList = new List<LjvPedido>()
                };

                string fileMasterTerminal = OmniConfiguration.DatabaseFile;
                FileInfo fiDatabaseFile = new FileInfo(fileMasterTerminal);

                if (!File.Exists(fileMasterTerminal) || fiDatabaseFile.Length == 0)
                {
                    result.Resultado = false;
                    result.MensagemErro.Add("O banco de dados do terminal mestre não foi encontrado.");
                    return result;
                }

                OmniServiceBase.OpenConnection();

                try
                {
                    result.Resultado = true;

                    // The predicate is grown with And. For example, requestType 1 without a date
                    // gives NumeroPedido == number && IdLoja == store && type == 1, and absent
                    // options add no condition.
                    Expression<Func<Beltaro.OmniPOS.Request.Business.LjvPedido, bool>> query = it => it.NumeroPedido == requestNumber && it.IdLoja == storeId;
                    if (requestType.HasValue)
                        query = query.And(it => (byte)it.LxTipoPedido == (int)requestType);
                    // DataPedido must equal the given date exactly, including any time part, so a
                    // date-only value matches only orders stored at midnight.
                    if (date.HasValue)
                        query = query.And(it => it.DataPedido == date);

                    var requestList = ModelBase<LjvPedidoModel>.Query<Beltaro.OmniPOS.Request.Business.LjvPedido>(query).ToList();
                    foreach (var request in requestList)
                    {
                        // This is the same substring test on the filter text as in EnumLjvPedido,
                        // applied after the query has returned its rows.
                        if (!string.IsNullOrWhiteSpace(statusFilter))
                        {
                            if (!statusFilter.Contains(request.LxStatusPedido.ToString()))
                                continue;
                        }

                        var ljvPedido = new LjvPedido();
                        ljvPedido.CopyPropertiesFrom(request, true);
                        result.LjvPedidoList.Add(ljvPedido);
                    }
                }
                catch (Exception exc)
                {
                    result.Resultado = false;
                    result.MensagemErro = exc.GetExceptionMessages();
                }

                return result;
            }
            else
            {
                using (var requestClient = new RequestClient(OmniConfiguration.UxPrimaryBus, OmniConfiguration.UxUserName,
                                                   OmniConfiguration.UxPassword, OmniConfiguration.UxAppId))
                {
                    var statusFilterList = new List<int>();
                    if (!string.IsNullOrWhiteSpace(statusFilter))
                    {
                        var lista = statusFilter.Split(',');
                        foreach (var item in lista)
                        {
                            statusFilterList.Add(int.Parse(item));
                        }
                    }

                    return requestClient.GetLjvPedidoByNumber(requestNumber, storeId, requestType, date, statusFilterList);
                }
            }
        }

        /// <summary>
        /// Reports whether another pre-sale, with a different IdPedido, has the same
        /// IdentificacaoPedido and DataPedido and is not already marked Duplicated. A missing
        /// database or any exception answers false, the same as finding no duplicate.
        /// </summary>
        [HttpGet]
        public bool VerifyDuplicate(Guid requestId, string requestNumber, DateTime requestDate)
        {
            var result = false;

            if (OmniConfiguration.MasterTerminal)
            {
                string fileMasterTerminal = OmniConfiguration.DatabaseFile;
                FileInfo fiDatabaseFile = new FileInfo(fileMasterTerminal);
                if (!File.Exists(fileMasterTerminal) || fiDatabaseFile.Length == 0)
                {
                    return false;
                }

                OmniServiceBase.OpenConnection();
                try
                {
                    var ljvPedido = ModelBase<LjvPedidoModel>.Query<Beltaro.OmniPOS.Request.Business.LjvPedido>(it => it.IdPedido != requestId && 
                                                                                    it.IdentificacaoPedido == requestNumber &&
                                                                                    it.DataPedido == requestDate &&
                                                                                    it.LxStatusPedido != (int)LxStatusPedidoEnum.Duplicated &&
                                                                                    (byte)it.LxTipoPedido == (int)LxTipoPedidoEnum.PreVenda)
                                                    .FirstOrDefault();
                    // A match counts only when both its IdentificacaoPedido and NumeroPedido are
                    // non-blank. For example, a match with a blank NumeroPedido gives false, while
                    // one with both fields filled gives true.
                    result = ljvPedido == null ? false : string.IsNullOrWhiteSpace(ljvPedido.IdentificacaoPedido) ? false : string.IsNullOrWhiteSpace(ljvPedido.NumeroPedido) ? false : true;
                }
                catch 
                {
                    return false;
                }

                return result;
            }
            else
            {
                using (var requestClient = new RequestClient(OmniConfiguration.UxPrimaryBus, OmniConfiguration.UxUserName,
                                                   OmniConfiguration.UxPassword, OmniConfiguration.UxAppId))
                {
                    return requestClient.VerifyDuplicate(requestId, requestNumber, requestDate);
                }
            }
        }

        /// <summary>
        /// Deletes the order with the given id and reports Total 1 on success and 0 otherwise. It
        /// runs on any terminal, without the database file check or forwarding. A missing order
        /// gives Resultado false with no message.
        /// </summary>
        [HttpGet]
        public CountResult ReleasePreSale(Guid requestId)
        {
            var result = new CountResult();

            try
            {
                // OpenConnection sits inside the try block here, so a failure to open is reported
                // through the catch instead of escaping.
                OmniServiceBase.OpenConnection();

                var ljvPedido = ModelBase<LjvPedidoModel>.Query<Beltaro.OmniPOS.Request.Business.LjvPedido>(it => it.IdPedido == requestId).FirstOrDefault();

                if (ljvPedido != null)
                {
                    result.Resultado = ljvPedido.Delete();
                }
                else
                {
                    result.Resultado = false;
                }

                // Total mirrors Resultado: 1 when Delete returned true, otherwise 0.
                result.Total = result.Resultado ? 1 : 0;
            }
            catch (Exception exc)
            {
                result.Total = 0;
                result.Resultado = false;
                foreach (var msg in exc.GetExceptionMessages())
                {
                    result.MensagemErro.Add("T:" + OmniConfiguration.TerminalId + " - " + msg);
                }
            }

            return result;
        }

        #endregion

        #region Terminal Client

        #endregion

        #region Common

        /// <summary>
        /// Returns this terminal's current local time without touching any database or
        /// configuration, so the call answers even when the store file is missing.
        /// </summary>
        [HttpGet]
        public DateTime Ping()
        {
            return DateTime.Now;
        }

        #endregion

        #endregion

        #endregion
    }
}
