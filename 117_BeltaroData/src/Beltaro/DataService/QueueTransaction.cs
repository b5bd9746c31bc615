using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.Http.Controllers;
using Newtonsoft.Json;

namespace Beltaro.DataService
{
    /// <summary>
    /// The saves that views of one screen leave in the cache (SaveTransaction) until the screen submits them all
    /// (SubmitTansaction, in the order they came: a child view's save gets its parent's saved entities through
    /// the controller's Save...__ForMEF method) or cancels them (DeleteCache).
    /// </summary>
    public class QueueTransaction
    {
        private static readonly ConcurrentDictionary<Guid, QueueTransaction> _Cache = new ConcurrentDictionary<Guid, QueueTransaction>();

        private class QueuedSave
        {
            public string ComponentName, AssemblyName, ControllerType, MethodName, JsonString, ViewMapInfo;
        }

        private readonly List<QueuedSave> _Saves = new List<QueuedSave>();

        public Guid TransactionID { get; private set; }

        public static void SaveTransaction<T>(SaveInformation<T> saveInfo, string assemblyName, HttpControllerContext controllerContext, string methodName)
        {
            var transaction = _Cache.GetOrAdd(saveInfo.TransactionID, id => new QueueTransaction { TransactionID = id });
            lock (transaction._Saves)
            {
                transaction._Saves.RemoveAll(s => s.ComponentName == saveInfo.ComponentName);
                transaction._Saves.Add(new QueuedSave
                {
                    ComponentName = saveInfo.ComponentName,
                    AssemblyName = assemblyName,
                    ControllerType = controllerContext.ControllerDescriptor.ControllerType.FullName,
                    MethodName = methodName,
                    JsonString = JsonConvert.SerializeObject(saveInfo.DataList),
                    ViewMapInfo = saveInfo.ViewMapInfo
                });
            }
        }

        public static QueueTransaction GetTransaction(Guid transactionID)
        {
            QueueTransaction transaction;
            return _Cache.TryGetValue(transactionID, out transaction) ? transaction : null;
        }

        public List<ChangeTracker> SubmitTansaction()
        {
            var changes = new List<ChangeTracker>();
            QueuedSave[] saves;
            lock (_Saves)
                saves = _Saves.ToArray();
            foreach (var save in saves)
            {
                var type = Assembly.Load(save.AssemblyName).GetType(save.ControllerType, true);
                var method = type.GetMethod(save.MethodName + "__ForMEF", new[] { typeof(string), typeof(string), typeof(List<ChangeTracker>) });
                object returned;
                try
                {
                    returned = method.Invoke(Activator.CreateInstance(type), new object[] { save.JsonString, save.ViewMapInfo, changes });
                }
                catch (TargetInvocationException e) when (e.InnerException != null)
                {
                    throw e.InnerException;
                }
                changes.Add(new ChangeTracker { ComponentName = save.ComponentName, ListReturnedObjects = ((System.Collections.IEnumerable)returned).Cast<object>().ToList() });
            }
            DeleteCache();
            return changes;
        }

        public void DeleteCache()
        {
            QueueTransaction removed;
            _Cache.TryRemove(this.TransactionID, out removed);
        }
    }
}
