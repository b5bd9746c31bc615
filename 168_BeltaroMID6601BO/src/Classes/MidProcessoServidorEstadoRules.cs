/*
 * Loads the UF links of a set of process-server ids straight from the ExtendedMID6601 entity
 * context. It maps them into MidProcessoServidorEstado objects that carry SiglaUf. Rows are copied
 * into a list before the context is disposed, so the result stays usable after return. Dispose has
 * nothing to release.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.MID6601.BO.MidProcessoServidorDS;
using System.Linq.Expressions;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidProcessoServidorEstadoRules : IDisposable
    {

        public IEnumerable<MidProcessoServidorEstado> GetByProcessoServidorId(IEnumerable<int> idProcessoServidor)
        {
            List<MidProcessoServidorEstado> retorno = new List<MidProcessoServidorEstado>();
            using (ExtendedMID6601 edm = new ExtendedMID6601())
            {                
                // Include loads GEO_UNIDADE_FEDERACAO in the same query, so SIGLA_UF is available
                // after ToList. Contains becomes an IN filter on ID_PROCESSO_SERVIDOR, and
                // AsNoTracking keeps the rows out of change tracking.
                foreach (var item in edm.MID_PROCESSO_SERVIDOR_ESTADO.Include(o => o.GEO_UNIDADE_FEDERACAO).Where(o => idProcessoServidor.Contains(o.ID_PROCESSO_SERVIDOR)).AsNoTracking().ToList())
                {
                    retorno.Add(new MidProcessoServidorEstado() { IdProcessoServidorEstado = item.ID_PROCESSO_SERVIDOR_ESTADO, IdUf = item.ID_UF, IdProcessoServidor = item.ID_PROCESSO_SERVIDOR, SiglaUf = item.GEO_UNIDADE_FEDERACAO.SIGLA_UF });
                }
            }
            // The list is never null; it is empty when no id matches or the id list is empty.
            return retorno;
        }

        public void Dispose()
        {
        }
    }
}
