using Beltaro.MobService.Model;
using Beltaro.MobService.Repository.EFConfiguration;
using Beltaro.POSConector.BM;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MobService.Repository.Repository
{
    /// <summary>
    /// Delivery addresses of an order of this store: each delivery (LOJA_PEDIDO_ENTREGA) with the
    /// customer address it names (CLIENTE_VAR_ENDERECOS).
    /// </summary>
    public class CustomerAddressRepository : ICustomerAddressRepository
    {
        public static ILog Log = LogManager.GetLogger(typeof(CustomerAddressRepository));

        public IList<AddressItem> ItemEnderecos(int orderId)
        {
            try
            {
                using (var db = new MSQLDatabaseContext())
                {
                    string sql = @"SELECT A.ITEM_ENDERECO AS ItemEndereco, C.CEP AS Cep, C.BAIRRO AS Bairro, C.CIDADE AS Cidade,
                                          C.COMPLEMENTO AS Complemento, C.ENDERECO AS Endereco, C.UF AS UF,
                                          CONVERT(VARCHAR(10), A.SEQ_ENTREGA) AS SeqEntrega, A.DADOS_RESERVA AS ShipmentData
                                   FROM LOJA_PEDIDO_ENTREGA A
                                   INNER JOIN LOJA_PEDIDO B ON A.CODIGO_FILIAL_ORIGEM = B.CODIGO_FILIAL_ORIGEM AND A.PEDIDO = B.PEDIDO
                                   LEFT JOIN CLIENTE_VAR_ENDERECOS C ON B.CODIGO_CLIENTE = C.CODIGO_CLIENTE AND A.ITEM_ENDERECO = C.ITEM_ENDERECO
                                   WHERE A.PEDIDO = {0} AND A.CODIGO_FILIAL_ORIGEM = {1}
                                   ORDER BY A.SEQ_ENTREGA";

                    return db.Database.SqlQuery<AddressItem>(sql, orderId, ContextStartEvents._CodLoja ?? string.Empty).ToList();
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
