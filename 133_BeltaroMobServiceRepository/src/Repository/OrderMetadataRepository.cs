/*
 * Stores one JSON-serialized OrderMetadataObject per store and order pair in the OrderMetadata
 * table. SaveMetadata looks up the pair's row and either replaces its JSON or inserts a new row,
 * and GetMetadataById reads the row back and deserializes it. Reading is lenient: errors are
 * logged as warnings and swallowed. Saving logs errors and rethrows them.
 */
using Beltaro.MobService.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using log4net;
using System;
using System.Linq;

namespace Beltaro.MobService.Repository.Repository
{
    public class OrderMetadataRepository : IOrderMetadataRepository
    {
        public static ILog Log = LogManager.GetLogger(typeof(OrderMetadataRepository));

        #region Methods
        public OrderMetadataObject GetMetadataById(string storeId, string orderId)
        {
            // Default result, returned unchanged when no row matches, when the stored text is null
            // or empty, or when the query or the deserialization throws.
            OrderMetadataObject metadata = new OrderMetadataObject();

            try
            {
                using (var context = new EFConfiguration.DatabaseContext())
                {
                    var queryLinq = from entity in context.OrderMetadata
                                    where entity.StoreId == storeId 
                                    && entity.OrderId == orderId
                                    select entity;

                    // Logs the query's text form before it runs.
                    Log.Debug(queryLinq.ToString());
                    var query = queryLinq.FirstOrDefault();

                    if (query != null && !string.IsNullOrEmpty(query.Metadata))
                    {
                        metadata = JsonConvert.DeserializeObject<OrderMetadataObject>(query.Metadata);
                    }
                }
            }
            catch (Exception ex)
            {
                // There is no rethrow here, so the caller receives the empty object from above
                // instead of an exception.
                Log.Warn("Não foram identificados metadados do pedido.", ex);
            }
            return metadata;
        }

        public void SaveMetadata(string storeId, string orderId, OrderMetadataObject metadata)
        {
            try
            {
                using (var context = new EFConfiguration.DatabaseContext())
                {
                    var queryLinq = from entity in context.OrderMetadata
                                    where entity.StoreId == storeId
                                    && entity.OrderId == orderId
                                    select entity;

                    Log.Debug(queryLinq.ToString());
                    var orderMetadata = queryLinq.FirstOrDefault();
                    // Update-or-insert on the store and order pair: an existing row keeps its
                    // identity and only its JSON changes; otherwise a new row is added. Both paths
                    // are written by the one SaveChanges below.
                    if (orderMetadata != null)
                    {
                        orderMetadata.Metadata = JsonConvert.SerializeObject(metadata);
                    }
                    else
                    {
                        orderMetadata = new OrderMetadata();
                        orderMetadata.StoreId = storeId;
                        orderMetadata.OrderId = orderId;
                        orderMetadata.Metadata = JsonConvert.SerializeObject(metadata);
                        context.OrderMetadata.Add(orderMetadata);
                    }
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao salvar metadados do pedido", ex);
                throw;
            }
        }
        #endregion
    }
}
