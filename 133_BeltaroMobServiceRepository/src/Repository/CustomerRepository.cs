using Beltaro.MobService.Model;
using Beltaro.MobService.Model.UX;
using Beltaro.MobService.Repository.EFConfiguration;
using log4net;
using System;
using System.Linq;

namespace Beltaro.MobService.Repository.Repository
{
    /// <summary>
    /// Retail customers (CLIENTES_VAREJO) and their addresses (CLIENTE_VAR_ENDERECOS) in the
    /// central database.
    /// </summary>
    public class CustomerRepository : ICustomerRepository
    {
        public static ILog Log = LogManager.GetLogger(typeof(CustomerRepository));

        /// <summary>
        /// Null when no customer has the document; the first match is used otherwise.
        /// </summary>
        public Customer GetByDocumentId(string documentId)
        {
            try
            {
                using (var db = new MSQLDatabaseContext())
                {
                    var cliente = db.Database.SqlQuery<ClienteDocumento>(
                        @"SELECT TOP 1 CODIGO_CLIENTE AS CodigoCliente, CPF_CGC AS DocumentId, CLIENTE_VAREJO AS Name,
                                 DDD_CELULAR AS PhoneNumberCode, CELULAR AS PhoneNumber
                          FROM CLIENTES_VAREJO WHERE CPF_CGC = {0}", documentId).FirstOrDefault();

                    if (cliente == null)
                        return null;

                    cliente.AddressList = db.Database.SqlQuery<CustomerAddress>(
                        @"SELECT ITEM_ENDERECO AS IdEndereco, ENDERECO AS Logradouro, COMPLEMENTO AS Complemento, BAIRRO AS Bairro,
                                 CIDADE AS Cidade, UF AS DescUf, CEP AS Cep, PAIS AS DescPais, CAST(NULL AS VARCHAR(10)) AS Numero
                          FROM CLIENTE_VAR_ENDERECOS WHERE CODIGO_CLIENTE = {0}", cliente.CodigoCliente).ToList();

                    return cliente;
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao retornar o cliente!", ex);
                throw;
            }
        }

        private class ClienteDocumento : Customer
        {
            public string CodigoCliente { get; set; }
        }
    }
}
