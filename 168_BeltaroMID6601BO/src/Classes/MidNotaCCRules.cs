/*
 * Inserts, updates and queries correction-letter notes (MidNotaCc) through
 * MidNotaCCDSDomainService. Each operation creates its own service with the caller's IsSecure
 * flag. The insert and update helpers are static, dispose their service before returning, and
 * commit with SaveCustomChanges. Dispose releases only the instance field service, if one was
 * assigned.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;

using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidNotaDS;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO.MidNotaCCDS;
using Beltaro.MID6601.BO.MidParamDS;

using Beltaro.Tools;
using System.ServiceModel.Security;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Regras para manipulação de Nota de Carta de Correção.
    /// </summary>
    public class MidNotaCCRules : IDisposable
    {
        #region Variaveis

        private MidNotaCCDSDomainService service;

        #endregion

        #region Construtor

        public MidNotaCCRules()
        { }

        #endregion

        #region MidNotaCC

        public static MidNotaCc InsertNotaCC(MidNotaCc midNotaCC, bool secure = true)
        {
            using (MidNotaCCDSDomainService domainService = new MidNotaCCDSDomainService())
            {
                domainService.IsSecure = secure;
                domainService.InsertMidNotaCc(midNotaCC);
                domainService.SaveCustomChanges();
                // After the save, RefreshKeys copies the generated keys into the same object that
                // is returned to the caller.
                midNotaCC.RefreshKeys();
            }

            return midNotaCC;
        }

        public static void UpdateNotaCC(MidNotaCc midNotaCC, bool secure = true)
        {
            MidNotaCc originalMidNotaCC = new MidNotaCc { IdNotaCc = midNotaCC.IdNotaCc, Correcao = "" };
            // A null Correcao is replaced with the empty string, so the updated entity never sends
            // null for that field.
            if (midNotaCC.Correcao == null)
            {
                midNotaCC.Correcao = originalMidNotaCC.Correcao; 
            }

            MidNotaCCDSDomainService domainService = new MidNotaCCDSDomainService();
            try
            {
                domainService.IsSecure = secure;
                domainService.AddCustomChanges(midNotaCC, originalMidNotaCC, ChangeOperation.Update);
                domainService.SaveCustomChanges();
            }
            finally
            {
                if (domainService != null)
                {
                    domainService.Dispose();
                }
            }
        }

        public IQueryable<MidNotaCc> GetNotasCC(bool secure = true)
        {
            // The service is not disposed here, so the returned deferred query can still run when
            // the caller enumerates it.
            return new MidNotaCCDSDomainService() { IsSecure = secure }.GetMidNotaCc();
        }
        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            if (service != null)
            { service.Dispose(); }
        }

        #endregion
    }
}
