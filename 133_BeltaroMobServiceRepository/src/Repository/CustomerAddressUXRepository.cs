using Beltaro.MobService.Model;
using Beltaro.MobService.Repository.EFConfiguration;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MobService.Repository.Repository
{
    /// <summary>
    /// Deliveries of an order in the local database. Only the address id is known here; the
    /// caller fills the address fields from the customer's addresses.
    /// </summary>
    public class CustomerAddressUXRepository : ICustomerAddressUXRepository
    {
        public static ILog Log = LogManager.GetLogger(typeof(CustomerAddressUXRepository));

        public IList<AddressItem> ItemEnderecos(string orderId)
        {
            try
            {
                using (var db = new DatabaseContextUX())
                {
                    string sql = @"SELECT CAST(ID_ENDERECO_ENTREGA AS TEXT) AS ItemEndereco,
                                          CAST(ID_SEQ_ENTREGA AS TEXT) AS SeqEntrega,
                                          DADOS_RESERVA AS ShipmentData,
                                          NULL AS Cep, NULL AS Bairro, NULL AS Cidade, NULL AS Complemento, NULL AS Endereco, NULL AS UF
                                   FROM LJV_PEDIDO_ENTREGA
                                   WHERE ID_PEDIDO = {0}
                                   ORDER BY ID_SEQ_ENTREGA";

                    return db.Database.SqlQuery<AddressItem>(sql, orderId).ToList();
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao retornar os endereços de entrega do pedido!", ex);
                throw;
            }
        }
    }
}
