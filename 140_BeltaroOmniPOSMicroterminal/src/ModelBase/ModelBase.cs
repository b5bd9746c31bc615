using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;

namespace Beltaro.OmniPOS.Microterminal.ModelBase
{
    /// <summary>
    /// Row of a table of the microterminal's own database (SQLiteMicroterminal.DatabaseModel):
    /// query, save (update, or insert when no row has its key) and delete.
    /// </summary>
    public class ModelBase<T> : BindableBase where T : new()
    {
        public static ObservableCollection<T> Query(Expression<Func<T, bool>> predicate = null)
        {
            return new ObservableCollection<T>(SQLiteMicroterminal.DatabaseModel.Connection.Table<T>().Where(predicate));
        }

        public static ObservableCollection<U> Query<U>(Expression<Func<U, bool>> predicate = null) where U : ModelBase<T>, new()
        {
            return new ObservableCollection<U>(SQLiteMicroterminal.DatabaseModel.Connection.Table<U>().Where(predicate));
        }

        public virtual bool Save()
        {
            try
            {
                lock (SQLiteMicroterminal.DatabaseModel.Connection)
                {
                    if (SQLiteMicroterminal.DatabaseModel.Connection.Update(this) == 0)
                        SQLiteMicroterminal.DatabaseModel.Connection.Insert(this);
                }
                ObjectModified = false;
                return true;
            }
            catch (Exception ex)
            {
                SaveException = ex;
                return false;
            }
        }

        public virtual bool Delete()
        {
            try
            {
                lock (SQLiteMicroterminal.DatabaseModel.Connection)
                    SQLiteMicroterminal.DatabaseModel.Connection.Delete(this);
                return true;
            }
            catch (Exception ex)
            {
                SaveException = ex;
                return false;
            }
        }
    }
}
