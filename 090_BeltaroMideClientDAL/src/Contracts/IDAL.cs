using System.Collections.Generic;

namespace Beltaro.Mid_e.Client.DAL.Contracts
{
    /// <summary>
    /// Generic data-access contract for one entity type; Delete takes an int id, a long id or the
    /// entity itself.
    /// </summary>
    public interface IDAL<T>
    {
        void Delete(int id);
        void Delete(T valnenex);
        void Delete(long id);
        IList<T> GetAll();
        T GetBydId(int id);
        System.Linq.IQueryable<T> GetQuery();
        void Save(T dto);
        void Update(T dto);
    }
}
