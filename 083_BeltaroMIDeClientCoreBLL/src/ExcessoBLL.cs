/*
 * Wraps the DAL for Excesso records built on a shared context. Its methods read the first record,
 * return a composable query, update a record, and dispose the DAL.
 */
using System.Linq;

using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL;

namespace Beltaro.MIDe.Client.Core.BLL
{
    public class ExcessoBLL
    {
        private readonly ClientCoreDBContext _db;
        private ExcessoDAL _excessoDAL;

        /// <summary>
        /// The class declaration lists no IDisposable, so a using block will not call this method;
        /// callers must call it explicitly to dispose the DAL.
        /// </summary>
        public void Dispose()
        {
            this._excessoDAL.Dispose();
        }

        public ExcessoBLL(ClientCoreDBContext db)
        {
            this._db = db;
            this._excessoDAL = new ExcessoDAL(_db);
        }

        public Excesso GetFirstOrDefault()
        {
            // Returns whatever the DAL yields first, which is null when nothing is stored.
            return _excessoDAL.GetFirstOrDefault();
        }

        public IQueryable<Excesso> GetQuery()
        {
            return this._excessoDAL.GetQuery();
        }

        public void Update(Excesso excesso)
        {
            this._excessoDAL.Update(excesso);
        }
    }
}
