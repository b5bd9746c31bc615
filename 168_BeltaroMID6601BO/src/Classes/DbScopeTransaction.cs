namespace Beltaro.MID6601.BO.Classes
{
    using System;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Linq;

    /// <summary>
    /// One transaction over the contexts of several models (MID6601, TCS0101_AUTORIZACAO, ...): a DBScope
    /// per model type given, each with its transaction open. ContextFrom gives a model's context; Commit
    /// saves and commits them in the order given; Dispose without Commit undoes what was not committed.
    /// </summary>
    public sealed class DbScopeTransaction : IDisposable
    {
        private readonly List<KeyValuePair<Type, IDBScope>> _scopes = new List<KeyValuePair<Type, IDBScope>>();

        public DbScopeTransaction(params Type[] contextTypes)
        {
            try
            {
                foreach (var contextType in contextTypes)
                {
                    var begin = typeof(DBScope).GetMethod("Begin").MakeGenericMethod(contextType);
                    var scope = (IDBScope)begin.Invoke(null, new object[] { System.Data.IsolationLevel.ReadCommitted, true });
                    _scopes.Add(new KeyValuePair<Type, IDBScope>(contextType, scope));
                }
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        public TContext ContextFrom<TContext>() where TContext : ObjectContext
        {
            var scope = _scopes.FirstOrDefault(s => s.Key == typeof(TContext)).Value;
            if (scope == null)
            {
                throw new InvalidOperationException(string.Format("A transacção não inclui o contexto {0}.", typeof(TContext).Name));
            }

            return scope.ObjectContextAs<TContext>();
        }

        public void Commit()
        {
            foreach (var scope in _scopes)
            {
                scope.Value.Commit();
            }
        }

        public void Dispose()
        {
            foreach (var scope in _scopes)
            {
                scope.Value.Dispose();
            }

            _scopes.Clear();
        }
    }
}
