using System;
using System.Collections.Generic;
using System.Linq;

using Amazon.DynamoDBv2;
using Amazon.DynamoDBv2.DataModel;

namespace BelneVo.Lib.DynamoDB
{
    /// <summary>
    /// Storage operations for the mapped record types through one DynamoDB client; each type's table
    /// comes from its DynamoDBTable attribute.
    /// </summary>
    public class DynamoService : ITableDataService
    {
        public readonly DynamoDBContext DbContext;
        public AmazonDynamoDBClient DynamoClient;

        public String _AccessKey { get; set; }
        public String _SecretKey { get; set; }

        public DynamoService(String sAccessKey, String sSecretKey, AmazonDynamoDBClient dynamoClient)
        {
            _AccessKey = sAccessKey;
            _SecretKey = sSecretKey;
            DynamoClient = dynamoClient;
            DbContext = new DynamoDBContext(DynamoClient);
        }

        /// <summary>
        /// Writes the whole item, replacing any item stored under the same key.
        /// </summary>
        public void Store<T>(T item) where T : new()
        {
            DbContext.GetTargetTable<T>().PutItem(DbContext.ToDocument(item));
        }

        public void BatchStore<T>(IEnumerable<T> items) where T : class
        {
            var batch = DbContext.CreateBatchWrite<T>();
            batch.AddPutItems(items);
            batch.Execute();
        }

        /// <summary>
        /// Reads the whole table.
        /// </summary>
        public IEnumerable<T> GetAll<T>() where T : class
        {
            return DbContext.Scan<T>().ToList();
        }

        public T GetItem<T>(string key) where T : class
        {
            return DbContext.Load<T>(key);
        }

        /// <summary>
        /// Writes the item's attributes over the stored item with the same key (made when there is none);
        /// attributes the item does not carry are kept.
        /// </summary>
        public void UpdateItem<T>(T item)
        {
            DbContext.GetTargetTable<T>().UpdateItem(DbContext.ToDocument(item));
        }

        public void DeleteItem<T>(T item)
        {
            DbContext.Delete(item);
        }
    }
}
