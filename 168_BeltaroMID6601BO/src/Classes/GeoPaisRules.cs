/*
 * Looks up a country's numeric identifier from its code, using a data context that each instance
 * creates when constructed and releases in Dispose, so instances should be disposed after use.
 */
using System;
using System.Linq;
using n = Beltaro.MID6601.EDM;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Transactions;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes
{
    public class GeoPaisRules : Beltaro.MID6601.BO.Classes.Contracts.IGeoPaisRules, IDisposable
    {
        #region Atributos

        private Beltaro.MID6601.EDM.ExtendedMID6601 _MID6601;

        #endregion Atributos

        #region Contrutores

        public GeoPaisRules()
        {
            _MID6601 = new Beltaro.MID6601.EDM.ExtendedMID6601();
        }

        #endregion Contrutores

        #region Métodos

        public short GetIdPais(string siglaPais)
        {
            // The query runs without change tracking and returns 0 (the default for short) when no
            // row has a matching SIGLA_PAIS.
            return _MID6601.GEO_PAIS
                .AsNoTracking()
                .Where(x => x.SIGLA_PAIS == siglaPais)
                .Select(x => x.ID_PAIS)
                .FirstOrDefault();
        }

        public void Dispose()
        {
            // Releases the context opened in the constructor; GetIdPais should not be called after
            // this.
            if (_MID6601 != null)
            {
                _MID6601.Dispose();
            }
        }

        #endregion Métodos
    }
}
