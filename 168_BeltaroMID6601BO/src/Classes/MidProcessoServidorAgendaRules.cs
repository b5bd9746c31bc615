/*
 * Reads and updates MidProcessoServidorAgenda records through MidProcessoServidorDSDomainService.
 * The two query methods each create a new service, keep it in the agendas field and return an
 * IQueryable that has not run yet. The caller must enumerate the results before Dispose releases
 * that service. The static update does not use the field: it opens its own service, saves at once
 * and disposes it.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.MID6601.BO.MidProcessoServidorDS;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidProcessoServidorAgendaRules : IDisposable
    {
        private MidProcessoServidorDSDomainService agendas;

        public MidProcessoServidorAgendaRules()
        {
        }

        public IQueryable<MidProcessoServidorAgenda> GetAgendasDoProcesso(int idProcessoServidor, bool secure = true)
        {            
            // A fresh service is created on every call and replaces whatever the field held. The
            // returned query depends on this service, so it must stay undisposed until the query
            // is enumerated.
            agendas = new MidProcessoServidorDSDomainService();
            agendas.IsSecure = secure;
            IQueryable<MidProcessoServidorAgenda> retorno = agendas.GetMidProcessoServidorAgenda().Where(p => p.IdProcessoServidor == idProcessoServidor);
            return retorno;
        }

        public IQueryable<MidProcessoServidorAgenda> GetAgendasDoProcesso(bool secure = true)
        {
            agendas = new MidProcessoServidorDSDomainService();
            agendas.IsSecure = secure;
            IQueryable<MidProcessoServidorAgenda> retorno = agendas.GetMidProcessoServidorAgenda();
            return retorno;
        }


        /// <summary>
        /// The update is saved by SaveCustomChanges inside the using block, so the change is
        /// persisted before the service is disposed.
        /// </summary>
        public static void UpdateAgendaDoProcesso(MidProcessoServidorAgenda agenda, bool secure = true)
        {
            using (MidProcessoServidorDSDomainService serv = new MidProcessoServidorDSDomainService())
            {
                serv.IsSecure = secure;
                serv.UpdateMidProcessoServidorAgenda(agenda);
                serv.SaveCustomChanges();
            }
        }

        public void Dispose()
        {
            // The field stays null when no query method was called, because the constructor
            // creates no service.
            if (agendas != null)
            {
                agendas.Dispose();
            }
        }

    }
}
