namespace Beltaro.MID6601.BO.Classes
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.Objects;

    /// <summary>
    /// Transacção aberta com o DAO: um ObjectContext do modelo pedido (MID6601, TCS0101_AUTORIZACAO, ...),
    /// aberto por Begin (com transacção no nível de isolamento dado) ou BeginNoTransaction (sem ela).
    /// Commit grava as alterações do contexto (SaveChanges) e confirma a transacção; RollBack a desfaz;
    /// Dispose sem Commit desfaz o que não foi confirmado e libera o contexto.
    /// </summary>
    public sealed class DBScope : IDBScope
    {
        private readonly ObjectContext _context;
        private readonly IsolationLevel _isolationLevel;
        private DbTransaction _transaction;
        private bool _disposed;

        private DBScope(ObjectContext context, IsolationLevel isolationLevel, bool mustOpenTransaction)
        {
            _context = context;
            _isolationLevel = isolationLevel;
            if (mustOpenTransaction)
            {
                OpenTransaction();
            }
        }

        /// <summary>
        /// Abre o contexto <typeparamref name="TContext"/>; com <paramref name="mustOpenTransaction"/> a transacção
        /// (no nível <paramref name="isolationLevel"/>) é aberta já, senão o contexto trabalha sem ela e o Commit grava
        /// as alterações numa só vez.
        /// </summary>
        public static IDBScope Begin<TContext>(IsolationLevel isolationLevel = IsolationLevel.ReadCommitted, bool mustOpenTransaction = true)
            where TContext : ObjectContext, new()
        {
            return new DBScope(new TContext(), isolationLevel, mustOpenTransaction);
        }

        /// <summary>
        /// Abre o contexto <typeparamref name="TContext"/> sem transacção (leituras, validações); com
        /// <paramref name="mustOpenTransaction"/> abre uma no nível padrão da conexão.
        /// </summary>
        public static IDBScope BeginNoTransaction<TContext>(bool mustOpenTransaction = false)
            where TContext : ObjectContext, new()
        {
            return new DBScope(new TContext(), IsolationLevel.Unspecified, mustOpenTransaction);
        }

        private void OpenTransaction()
        {
            if (_context.Connection.State != ConnectionState.Open)
            {
                _context.Connection.Open();
            }

            _transaction = _isolationLevel == IsolationLevel.Unspecified
                ? _context.Connection.BeginTransaction()
                : _context.Connection.BeginTransaction(_isolationLevel);
        }

        public TContext ObjectContextAs<TContext>() where TContext : ObjectContext
        {
            ThrowIfDisposed();
            var context = _context as TContext;
            if (context == null)
            {
                throw new InvalidOperationException(string.Format(
                    "O escopo foi aberto com {0}, não com {1}.", _context.GetType().Name, typeof(TContext).Name));
            }

            return context;
        }

        public void Commit()
        {
            ThrowIfDisposed();
            _context.SaveChanges();
            if (_transaction != null)
            {
                _transaction.Commit();
                _transaction.Dispose();
                _transaction = null;
            }
        }

        public void RollBack()
        {
            ThrowIfDisposed();
            if (_transaction != null)
            {
                _transaction.Rollback();
                _transaction.Dispose();
                _transaction = null;
            }
        }

        public void Dispose()
        {
            if (_disposed)
            {
                return;
            }

            _disposed = true;
            if (_transaction != null)
            {
                _transaction.Rollback();
                _transaction.Dispose();
                _transaction = null;
            }

            _context.Dispose();
        }

        private void ThrowIfDisposed()
        {
            if (_disposed)
            {
                throw new ObjectDisposedException(typeof(DBScope).Name);
            }
        }
    }
}
