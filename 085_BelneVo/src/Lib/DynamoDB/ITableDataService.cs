/*
 * Declares typed table operations: store one or many items, read all items, or read one item by
 * string key.
 */
using Amazon.DynamoDBv2;
using System.Collections.Generic;

namespace BelneVo.Lib.DynamoDB
{
    public interface ITableDataService
    {
        void Store<T>(T item) where T : new();

        void BatchStore<T>(IEnumerable<T> items) where T : class;

        IEnumerable<T> GetAll<T>() where T : class;

        T GetItem<T>(string key) where T : class;

    }
}
