using Beltaro.MID6601.BO.Classes.Contracts;
using System;
using System.Linq;
using Beltaro.MID6601.EDM;
using System.Linq.Expressions;
using Beltaro.MID6601.BO.Classes.SincronizarNota;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Owns the context it creates, so callers must dispose this object to release it.
    /// </summary>
    public class TbcGrupoEconomicoRules : ITbcGrupoEconomicoRules, IDisposable
    {
        private ExtendedMID6601 _MID6601;
        public TbcGrupoEconomicoRules()
        {
            _MID6601 = new ExtendedMID6601();
        }

        #region ITbcGrupoEconomicoRules Members

        /// Pega o grupo econômico que começa com esse nome em TBC_GRUPO_ECONOMICO.
        /// Assumindo que o grupo econômico foi cadastrado com um número no início
        /// @param parte do nome do banco sem "MID6601_"
        public int GetIdGpecon(string descGrupoEconomico)
        {
                // Returns 0 when no group matches. If several descriptions share the prefix, the
                // result depends on the database's row order, since no ordering is applied. An
                // empty prefix matches every row.
                return _MID6601.TBC_GRUPO_ECONOMICO.AsNoTracking().Where(x => x.DESC_GRUPO_ECONOMICO.StartsWith(descGrupoEconomico)).Select(x => x.ID_GPECON).FirstOrDefault();
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Safe to call more than once only if the context's own Dispose tolerates repeated calls.
        /// </summary>
        public void Dispose()
        {
            if (_MID6601 != null)
                _MID6601.Dispose();
        }

        #endregion

    }
}
