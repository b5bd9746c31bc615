/*
 * Disposable transaction scope over an Entity Framework ObjectContext. It can commit or roll back,
 * and it hands out the context as a chosen ObjectContext subtype through two generic accessors.
 */
using System.Data.Objects;

namespace Beltaro.MID6601.BO.Classes
{
    using System;

    /// <summary>
    /// Transacção que será aberta com o DAO
    /// </summary>
    /// <remarks>
    ///   Interface criada para facilitar a troca do DBScope por sua
    ///   versão de testes em alguns testes. 
    ///   
    /// </remarks>
    public interface IDBScope : IDisposable
    {
        void Commit();

        void RollBack();

        TContext ObjectContextAs<TContext>() where TContext : ObjectContext;

        TContext Context<TContext>() where TContext : ObjectContext;
    }
}
