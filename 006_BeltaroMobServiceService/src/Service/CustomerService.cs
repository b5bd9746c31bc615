/*
 * Fetches a customer by CPF or CNPJ number, either from a repository or, in the UX environment,
 * from a remote web API whose JSON reply is mapped into a Customer with its active addresses. The
 * environment string given to the constructor decides both whether the repository exists and which
 * branch GetByDocumentId takes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MobHelper;
using Beltaro.MobHelper.Extensions;
using Beltaro.MobService.Model;
using Beltaro.MobService.Model.UX;
using Beltaro.MobService.Repository;
using Beltaro.MobService.Repository.Repository;
using log4net;
using Newtonsoft.Json;

namespace Beltaro.MobService.Service.Service
{
    public class CustomerService : ICustomerService
    {
        public static ILog Log = LogManager.GetLogger(typeof(CustomerService));

        public ICustomerRepository CustomerRepository { get; set; }
        private string Env { get; set; }

        public CustomerService(string env = "")
        {
            Env = env;

            // Only POS gets a repository; the UX branch of GetByDocumentId works without one.
            if (Env.Equals("POS"))
                CustomerRepository = new CustomerRepository();
        }

        /// <summary>
        /// Obtém o cliente a partir do número do documento informado.
        /// </summary>
        /// <param name="documentId">Número do documento CPF/CNPJ</param>
        /// <returns>Cliente</returns>
        public Customer GetByDocumentId(string documentId, string uxAbsoluteUri = null)
        {
            Customer customer = null;

            if (Env.Equals("UX"))
            {
                var domain = uxAbsoluteUri.ToString().Split('/');
                string url = "{0}//{1}".FormatWith(domain[0], domain[2].Replace("1710", "1979"));
                // The name parameter is filled with an empty string and cashOperatorId is sent
                // with no value.
                string uri = "{0}/api/SaleRemoteControlWebApi/GetCustomer?cpf={1}&name={2}&cashOperatorId&validaCpf=true".FormatWith(url, documentId, string.Empty);

                var result = new JsonRestApi().Get(uri);

                UXServiceCustomer root = JsonConvert.DeserializeObject<UXServiceCustomer>(result);

                // A Customer is built only when the reply reports success, and only from the first
                // entry of its list; otherwise null is returned.
                if (root.Customer.Resultado)
                {
                    UXCustomerProps item = root.Customer.CrmPfjList.FirstOrDefault();

                    customer = new Customer();
                    customer.DocumentId = item.CnpjCpf;
                    customer.Name = item.NomeCliente;
                    customer.PhoneNumber = item.Celular;
                    customer.PhoneNumberCode = item.DddCelular;

                    if (item.CrmPfjEnderecoList != null && item.CrmPfjEnderecoList.Count > 0)
                    {
                        customer.AddressList = new List<CustomerAddress>();

                        foreach (var addressSource in item.CrmPfjEnderecoList)
                        {
                            // Inactive addresses are skipped, so AddressList stays null when there
                            // are no source addresses but is an empty list when all of them are
                            // inactive.
                            if (!addressSource.Inativo)
                            {
                                var address = new CustomerAddress();
                                Helper.CopyProperties(addressSource, address);
                                customer.AddressList.Add(address);
                            }
                        }
                    }
                }
            }
            else
            {
                customer = CustomerRepository.GetByDocumentId(documentId);
            }

            return customer;
        }
    }
}
