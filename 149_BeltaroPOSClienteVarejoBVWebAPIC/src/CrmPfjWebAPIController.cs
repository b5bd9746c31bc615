/*
 * Exposes HTTP endpoints for reading, searching and saving CrmPfj customer records through
 * POSClienteVarejoDomainService. Each action opens its own service in a using block, sets IsSecure
 * before any query, and never lets an exception escape: it catches it, sets Resultado to false and
 * fills MensagemErro through GetExceptionMessages. The search action builds an EntitySearch filter
 * of AND-joined clauses. The submit action checks for duplicate CnpjCpf values within a Filial,
 * inserts or updates the customer and its addresses, saves, and then reloads the record to return
 * it.
 */
using Beltaro.MobHelper;
using Beltaro.POSClienteVarejo.BV.POSClienteVarejo;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace Beltaro.POSClienteVarejo.BV.WebAPI.Controllers
{
    [RoutePrefix("CrmPfjWebAPI")]
    [CustomAuthorizeFilter]
    public class CrmPfjWebAPIController : ApiController
    {

        [Route("GetCrmPfj")]
        [HttpGet]
        public CrmPfjResult GetCrmPfj(string codigoCliente)
        {
            CrmPfjResult result = new CrmPfjResult();
            CrmPfj crmpfj;
            try
            {
                using (POSClienteVarejoDomainService service = new POSClienteVarejoDomainService())
                {
                    service.IsSecure = true;
                    // The single codigoCliente value is matched against either CodigoPfj or
                    // CnpjCpf, and only the first match is kept. When nothing matches, CrmPfjList
                    // stays empty but Resultado is still true, so callers must check the list as
                    // well as the flag.
                    crmpfj = service.GetCrmPfjNoAssociations().FirstOrDefault(p => p.CodigoPfj == codigoCliente || p.CnpjCpf == codigoCliente);
                    if (crmpfj != null)
                    {
                        result.CrmPfjList.Add(crmpfj);
                    }
                }
                result.Resultado = true;
            }
            catch(Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = GetExceptionMessages(ex, $"Erro recuperando o cliente \"{codigoCliente}\".");
            }

            return result;
        }

        [Route("EnumCrmPfj")]
        [HttpGet]
        public CrmPfjResult EnumCrmPfj(int? tipoNomePes = null, string cnpjCpf = null, string nomeCompleto = null, string telefone = null, string celular = null,
                                       string rgIe = null, string filial = null, string codigoPfj = null)
        {
            CrmPfjResult result = new CrmPfjResult();
            try
            {
                using (POSClienteVarejoDomainService service = new POSClienteVarejoDomainService())
                {
                    service.IsSecure = true;
                    EntitySearch expression = new EntitySearch(nameof(Cliente));
                   
                    // Null and empty string both count as "filter not given", and the same holds
                    // for every text parameter below.
                    if ((cnpjCpf ?? "") != string.Empty)
                    {
                        if (expression.Expressions.Count > 0) expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                        expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, nameof(Cliente.CnpjCpf)));
                        expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                        expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, cnpjCpf));
                    }
               
                    if ((codigoPfj ?? "") != string.Empty)
                    {
                        if (expression.Expressions.Count > 0) expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                        expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, nameof(Cliente.CodigoPfj)));
                        expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                        expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, codigoPfj));
                    }
                    
                    // The name filter applies only when tipoNomePes is also supplied. 0 means an
                    // exact match, 1 means LIKE "Ana%" (starts with) and 2 means LIKE "%Ana%"
                    // (contains), taking nomeCompleto="Ana" as the example.
                    if ((nomeCompleto ?? "") != string.Empty && tipoNomePes != null)
                    {
                        if (expression.Expressions.Count > 0) expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                        if (tipoNomePes == 0)
                        {
                            expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, nameof(Cliente.RazaoSocialNomeCompleto)));
                            expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                            expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, nomeCompleto));
                        }
                        if (tipoNomePes == 1)
                        {
                            expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, nameof(Cliente.RazaoSocialNomeCompleto)));
                            expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "LIKE"));
                            expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, nomeCompleto + "%"));
                        }
                        if (tipoNomePes == 2)
                        {
                            expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, nameof(Cliente.RazaoSocialNomeCompleto)));
                            expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "LIKE"));
                            expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, "%" + nomeCompleto + "%"));
                        }
                    }
                    if ((telefone ?? "") != string.Empty)
                    {
                        if (expression.Expressions.Count > 0) expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                        expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, nameof(Cliente.Telefone)));
                        expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                        expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, telefone));
                    }
                    if ((celular ?? "") != string.Empty)
                    {
                        if (expression.Expressions.Count > 0) expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                        expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, nameof(Cliente.Celular)));
                        expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                        expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, celular));
                    }
                    if ((rgIe ?? "") != string.Empty)
                    {
                        if (expression.Expressions.Count > 0) expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                        expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, nameof(Cliente.RgIe)));
                        expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                        expression.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, rgIe));
                    }


                    // The service receives the filter as a serialized string of a one-element
                    // EntitySearch list, not as the object itself. The second argument is passed
                    // as an empty string.
                    var pre_result_pfj = service.GetClienteByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch>() { expression }), "").ToList();
                    // Exactly one hit makes the response carry the full CrmPfj in CrmPfjList. Zero
                    // or several hits return the lighter Cliente rows in ClienteList instead, so
                    // the caller can pick one and query again.
                    if (pre_result_pfj.Count == 1)
                    {
                        var codCliente = pre_result_pfj.FirstOrDefault().CodigoPfj;
                        var crmpfj = service.GetCrmPfj().FirstOrDefault(e => e.CodigoPfj == codCliente);
                        crmpfj.FillDetails(service, null, null, null, 0);
                        // The Desc* fields are set to empty strings after FillDetails, so the
                        // response never carries those descriptions, whatever FillDetails left in
                        // them. SubmitCrmPfj does the same blanking.
                        crmpfj.DescBandeiraRede = "";
                        crmpfj.DescEscolaridade = "";
                        crmpfj.DescFaixaRenda = "";
                        crmpfj.DescSegmentoCliente = "";
                        crmpfj.DescTipoCliente = "";
                        crmpfj.DescSubtipoCliente = "";
                        crmpfj.DescProfissao = "";
                        crmpfj.DescClassificacaoCliente = "";
                        crmpfj.DescSegmentoCliente = "";
                        crmpfj.DescPaisNascimento = "";

                        result.CrmPfjList.Add(crmpfj);
                    }
                   else
                    {
                        foreach (var item in pre_result_pfj)
                        {
                            result.ClienteList.Add(item);
                        }
                    }

                }
                result.Resultado = true;
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                result.MensagemErro = GetExceptionMessages(ex, $"Erro na pesquisa do Cliente.");
            }
            return result;
        }

        [Route("SubmitCrmPfj")]
        [HttpPost]
        public CrmPfjResult SubmitCrmPfj(List<CrmPfj> customers)
        {
            var result = new CrmPfjResult();
            result.Resultado = true;
            result.CrmPfjList = new List<CrmPfj>();
            // currentCustomer tracks the customer being processed so the catch block can name it
            // in the error message. Its initial empty CrmPfj is what gets named if the loop never
            // starts, for example when customers is null.
            var currentCustomer = new CrmPfj();
            try
            {
                using (POSClienteVarejoDomainService service = new POSClienteVarejoDomainService())
                {
                    service.IsSecure = true;

                    foreach (var customer in customers)
                    {
                        currentCustomer = customer;
                        // An empty CodigoPfj marks a new customer. It is rejected when another
                        // record already has the same CnpjCpf in the same Filial.
                        if (customer.CodigoPfj.IsNullOrEmpty())
                        {
                            var getCustomerData = service.GetCrmPfjNoAssociations().Where(p => p.CnpjCpf == customer.CnpjCpf && p.Filial == customer.Filial).FirstOrDefault();
                            if (getCustomerData != null) throw new Exception("CPF já está cadastrado, verifique!");
                        }
                        else
                        {
                            // A non-empty CodigoPfj must match an existing record, otherwise the
                            // request fails with "Código do Cliente não encontrado".
                            var getCustomerData = service.GetCrmPfjNoAssociations().Where(p => p.CodigoPfj == customer.CodigoPfj).FirstOrDefault();
                            if (getCustomerData != null)
                            {
                                if (getCustomerData.CodigoPfj.Trim() == customer.CodigoPfj.Trim())
                                {
                                    // The trimmed values are equal at this point, so this step
                                    // copies the stored code, with its stored padding, onto the
                                    // incoming customer. Later lookups by CodigoPfj then use the
                                    // exact stored value.
                                    customer.CodigoPfj = getCustomerData.CodigoPfj;
                                }
                                // When the CPF/CNPJ has changed, the new value must not already
                                // belong to another record in the same Filial.
                                if (getCustomerData.CnpjCpf.Trim() != customer.CnpjCpf.Trim())
                                {
                                    getCustomerData = service.GetCrmPfjNoAssociations().Where(p => p.CnpjCpf == customer.CnpjCpf && p.Filial == customer.Filial).FirstOrDefault();
                                    if (getCustomerData != null) throw new Exception("CPF já está cadastrado, verifique!");
                                }
                            }
                            else throw new Exception("Código do Cliente não encontrado, verifique!");
                        }
                        // A new customer uses its CnpjCpf as CodigoPfj, gets DataCadastro set to
                        // now and status 1, and each address is stamped with that code and
                        // LxTipoEndereco 1 before insertion.
                        if (customer.CodigoPfj.IsNullOrEmpty())
                        {
                            customer.CodigoPfj = customer.CnpjCpf;
                            customer.DataCadastro = DateTime.Now;
                            customer.LxStatusCrmPfj = 1;
                            service.InsertCrmPfj(customer);
                            foreach (var item in customer.CrmPfjEnderecoList)
                            {
                                item.CodigoPfj = customer.CodigoPfj;
                                item.LxTipoEndereco = 1;
                                service.InsertCrmPfjEndereco(item);
                            }
                        }
                        else
                        {
                            customer.LxStatusCrmPfj = 1;
                            service.UpdateCrmPfj(customer);
                            foreach (var item in customer.CrmPfjEnderecoList)
                            {
                                item.CodigoPfj = customer.CodigoPfj;
                                item.LxTipoEndereco = 1;
                                // An address counts as existing when CodigoPfj and ItemEndereco
                                // both match. Matching addresses are updated and the rest are
                                // inserted; addresses not sent in the request are left untouched.
                                var enderecoCustomer = service.GetCrmPfjEndereco().Where(p => p.CodigoPfj == item.CodigoPfj && p.ItemEndereco == item.ItemEndereco).FirstOrDefault();
                                if (enderecoCustomer == null) service.InsertCrmPfjEndereco(item); else service.UpdateCrmPfjEndereco(item);
                            }
                        }
                        customer.DataAlteracao = DateTime.Now;
                        customer.DataParaTransferencia = DateTime.Now;
                        service.SaveCustomChanges();
                        //Enviando retorno para componente
                        var item2 = service.GetCrmPfj().FirstOrDefault(e => e.CodigoPfj == customer.CodigoPfj);
                        item2.DescBandeiraRede = string.Empty;
                        item2.DescEscolaridade = string.Empty;
                        item2.DescFaixaRenda = string.Empty;
                        item2.DescSegmentoCliente = string.Empty;
                        item2.DescTipoCliente = string.Empty;
                        item2.DescSubtipoCliente = string.Empty;
                        item2.DescProfissao = string.Empty;
                        item2.DescClassificacaoCliente = string.Empty;
                        item2.DescSegmentoCliente = string.Empty;
                        item2.DescPaisNascimento = string.Empty;
                        result.CrmPfjList.Add(item2);
                    }

                }
            }
            catch (Exception ex)
            {
                result.Resultado = false;
                // The {0} - {1} placeholders are appended only when currentCustomer is not null,
                // and then show its CnpjCpf and RazaoSocialNomeCompleto after "Erro salvando dados
                // do cliente".
                result.MensagemErro = GetExceptionMessages(ex, string.Format("Erro salvando dados do cliente" + (currentCustomer != null ? " \"{0} - {1}\"." : ""), currentCustomer?.CnpjCpf, currentCustomer?.RazaoSocialNomeCompleto));
            }
            return result;
        }

        /// <summary>
        /// Returns the optional leading message followed by one entry per exception level, walking
        /// InnerException recursively from the outermost one. The lambda is declared as null first
        /// so its body can call itself. Two stock phrases are removed from each text. For example,
        /// an outer message made only of those two phrases becomes "" after TrimEnd, so that level
        /// still adds an empty entry before the inner message.
        /// </summary>
        List<string> GetExceptionMessages(Exception source, string message = null)
        {
            List<string> messages = new List<string>();
            if (message != null) messages.Add(message);
            Action<Exception> concat = null;
            concat = (Exception e) =>
            {
                if (e != null)
                {
                    messages.Add(e.Message.Replace("An error occurred while executing the command definition.", "").Replace("See the inner exception for details.", "").TrimEnd());
                    concat(e.InnerException);
                }
            };
            concat(source);
            return messages;
        }
    }
}
