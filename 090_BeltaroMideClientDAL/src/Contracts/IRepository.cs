using System;
using System.Collections.Generic;

namespace Beltaro.Mid_e.Client.DAL.Contracts
{
    public interface IRepository<T>
    {
        T Add(T entityObject);
        T Delete(T entityObject);
        IEnumerable<T> Get(Func<T, bool> expression);
    }
}
